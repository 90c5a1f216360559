using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Registrazione di prima nota with its lines: cash movements (FrmMacas), bank movements
    /// (FrmMaBan), instalments (FrmExpiryDocPN) and effects (FrmEffect). The lines are edited in memory
    /// and saved with the registration in one transaction. The causale decides whether the dare and avere accounts
    /// are a customer (1) or a supplier (2), as TIntestatariCausaliPN numbers them.
    /// </summary>
    public partial class FrmRegistrationPN : FrmEntryDialog
    {
        private RegistrationsPN m_RegistrationsPN;
        /// <summary>
        /// The business manager has no property for the line tables, so the dialog makes its own
        /// on the same connection.
        /// </summary>
        private Macas m_Macas;
        private Maban m_Maban;
        /// <summary>
        /// Guid.Empty until the registration is first saved.
        /// </summary>
        private Guid m_IdRegistrazione = Guid.Empty;
        private DataTable m_DtCassa;
        private DataTable m_DtBanca;
        private DataTable m_DtScadenze;
        private DataTable m_DtEffetti;
        private bool m_Loading = false;

        public FrmRegistrationPN()
        {
            InitializeComponent();
            JoinDeleteRestore(detailsGridCassa, "gMacas");
            JoinDeleteRestore(detailsGridBanca, "gMaban");
            JoinDeleteRestore(detailsGridScadenze, "gCodScadenzeDocPag");
            JoinDeleteRestore(detailsGridEffetti, "gEffetti");
        }

        /// <summary>
        /// F5 annuls and F6 restores the selected line, as in every window with a details grid.
        /// </summary>
        private static void JoinDeleteRestore(detailsGrid grid, string keyColumn)
        {
            grid.toolCancella.Click += delegate
            {
                if (grid.theGrid.SelectedRows.Count > 0)
                    grid.DeleteRow(grid.theGrid.SelectedRows[0].Cells[keyColumn].Value);
            };
            grid.toolRipristina.Click += delegate
            {
                if (grid.theGrid.SelectedRows.Count > 0)
                    grid.RestoreRow(grid.theGrid.SelectedRows[0].Cells[keyColumn].Value);
            };
        }

        public override void Init(BusinessTable table)
        {
            if (table is RegistrationsPN)
                m_RegistrationsPN = (RegistrationsPN)table;

            m_Macas = new Macas(SingleTonInstance.BusinessManager.Connection);
            m_Maban = new Maban(SingleTonInstance.BusinessManager.Connection);

            m_Loading = true;
            cboCausale.DataSource = new DataView(SingleTonInstance.BusinessManager.PNCauses.GetEntrys("Annullato=0"), "", "caudescr", DataViewRowState.CurrentRows);
            cboCausale.DisplayMember = "caudescr";
            cboCausale.ValueMember = "gCausalePN";
            cboCausale.SelectedIndex = -1;
            m_Loading = false;

            LoadDetails();
            base.Init(table);
        }

        public override void ResetPrimaryKeyData()
        {
            m_IdRegistrazione = Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;

            m_IdRegistrazione = (Guid)dr["gRegistrazione"];
            cboCausale.SelectedValue = dr["regcausale"];
            if (dr["regdtreg"] != DBNull.Value)
                dtpDataReg.Value = Convert.ToDateTime(dr["regdtreg"]);
            if (dr["regdtdoc"] != DBNull.Value)
                dtpDataDoc.Value = Convert.ToDateTime(dr["regdtdoc"]);
            txtNumDoc.Text = dr["regnumdoc"].ToString();
            txtDescr.Text = dr["regdescr"].ToString();
            numImporto.Value = Convert.ToDecimal(dr["regimporto"]);
            cboDare.SelectedValue = dr["regciadare"];
            cboAvere.SelectedValue = dr["regciaavere"];

            base.LoadData(dataEntry);
            LoadDetails();
        }

        /// <summary>
        /// Lines of the saved registration; a new one starts with empty tables that have the
        /// columns ("1=2" matches no row).
        /// </summary>
        private void LoadDetails()
        {
            string where = m_IdRegistrazione == Guid.Empty ? "1=2" : "regcia='" + m_IdRegistrazione + "'";
            m_DtCassa = m_Macas.GetEntrys(where);
            detailsGridCassa.SetGrid(m_DtCassa);
            m_DtBanca = m_Maban.GetEntrys(where);
            detailsGridBanca.SetGrid(m_DtBanca);
            m_DtScadenze = SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN.GetEntrys(where);
            detailsGridScadenze.SetGrid(m_DtScadenze);
            m_DtEffetti = SingleTonInstance.BusinessManager.Effects.GetEntrys(where);
            detailsGridEffetti.SetGrid(m_DtEffetti);
        }

        /// <summary>
        /// The accounts that the causale names: customers for 1, suppliers for 2, none otherwise.
        /// </summary>
        private void cboCausale_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_Loading)
                return;
            DataRowView causale = cboCausale.SelectedItem as DataRowView;
            SetAnagrafica(cboDare, causale == null ? 0 : Convert.ToInt32(causale["caudare"]));
            SetAnagrafica(cboAvere, causale == null ? 0 : Convert.ToInt32(causale["cauavere"]));
        }

        private static void SetAnagrafica(ComboBox cbo, int tipo)
        {
            DataTable dt = null;
            if (tipo == (int)csCommonGui.enuTipoCliFor.Cliente)
            {
                dt = SingleTonInstance.BusinessManager.Customers.GetEntrys("Annullato=0");
                cbo.ValueMember = "gCliente";
            }
            else if (tipo == (int)csCommonGui.enuTipoCliFor.Fornitore)
            {
                dt = SingleTonInstance.BusinessManager.Suppliers.GetEntrys("Annullato=0");
                cbo.ValueMember = "gFornitore";
            }
            cbo.Tag = tipo;
            cbo.Enabled = dt != null;
            if (dt == null)
            {
                cbo.DataSource = null;
                return;
            }
            cbo.DataSource = new DataView(dt, "", "RagSoc", DataViewRowState.CurrentRows);
            cbo.DisplayMember = "RagSoc";
            cbo.SelectedIndex = -1;
        }

        protected override bool OnFinalValidate()
        {
            DataRowView causale = cboCausale.SelectedItem as DataRowView;
            if (causale == null)
            {
                csCommonGui.ShowBalloon(cboCausale, "Il valore non può essere vuoto.");
                return false;
            }

            // The causale says which fields it requires.
            if (IsTrue(causale["cauobbdoc"]) && txtNumDoc.Text.Trim() == String.Empty)
            {
                csCommonGui.ShowBalloon(txtNumDoc, "La causale richiede il numero del documento.");
                return false;
            }
            if (IsTrue(causale["cauobbdescr"]) && txtDescr.Text.Trim() == String.Empty)
            {
                csCommonGui.ShowBalloon(txtDescr, "La causale richiede la descrizione.");
                return false;
            }

            return base.OnFinalValidate();
        }

        private static bool IsTrue(object value)
        {
            return value != DBNull.Value && Convert.ToBoolean(value);
        }

        /// <summary>
        /// The chosen account; with none chosen the stored one is kept, as registrations made by
        /// the instalment dialogs hold accounts that the lists do not show.
        /// </summary>
        private static Guid SelectedGuid(ComboBox cbo, object stored)
        {
            if (cbo.SelectedValue is Guid)
                return (Guid)cbo.SelectedValue;
            return stored is Guid ? (Guid)stored : Guid.Empty;
        }

        protected override void OnSave()
        {
            DataRowView causale = (DataRowView)cboCausale.SelectedItem;

            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                if (m_IdRegistrazione == Guid.Empty)
                    m_IdRegistrazione = Guid.NewGuid();

                ManageDataEntry registration = SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, m_IdRegistrazione);
                // A registration keeps the financial year it was made in.
                Guid esercizio = registration.IsNewEntry || registration.DataEntryDataRow["regesercizio"] == DBNull.Value
                    ? csCommonGui.GetEsercizioDefault(m_Transaction) : (Guid)registration.DataEntryDataRow["regesercizio"];
                Guid padre = registration.DataEntryDataRow["regpadre"] is Guid ? (Guid)registration.DataEntryDataRow["regpadre"] : Guid.Empty;

                m_RegistrationsPN.InsertUpdate(registration, m_IdRegistrazione, esercizio, (Guid)causale["gCausalePN"],
                    dtpDataDoc.Value.Date, dtpDataReg.Value.Date, txtNumDoc.Text, txtDescr.Text, numImporto.Value,
                    SelectedGuid(cboDare, registration.DataEntryDataRow["regciadare"]), SelectedGuid(cboAvere, registration.DataEntryDataRow["regciaavere"]), Convert.ToInt32(causale["caudare"]), Convert.ToInt32(causale["cauavere"]), padre);
                registration.save();
                registration.UnlockRecord();

                SaveLines(m_Macas, m_DtCassa, "gMacas", "regcia");
                SaveLines(m_Maban, m_DtBanca, "gMaban", "regcia");
                SaveLines(SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN, m_DtScadenze, "gCodScadenzeDocPag", "regcia");
                SaveLines(SingleTonInstance.BusinessManager.Effects, m_DtEffetti, "gEffetti", "regcia");

                m_Transaction.Commit();
                m_DataEntry = registration;
            }
            catch (Exception err)
            {
                m_Transaction.Rollback();
                throw err;
            }
            LoadDetails();
        }

        /// <summary>
        /// Writes every line, new or changed, into its stored row; the editors leave the other
        /// columns of a new row to the table's defaults. An unchanged line is left as stored, so
        /// an instalment marked paid from its dialog keeps that flag.
        /// </summary>
        private void SaveLines(BusinessTable table, DataTable lines, string keyColumn, string linkColumn)
        {
            foreach (DataRow line in lines.Rows)
            {
                if (line.RowState == DataRowState.Unchanged)
                    continue;
                ManageDataEntry entry = table.GetEntry(m_Transaction, line[keyColumn]);
                DataRow dr = entry.DataEntryDataRow;
                foreach (DataColumn col in lines.Columns)
                {
                    if (col.ColumnName.StartsWith("cQltUtentiCode") || line[col] == DBNull.Value)
                        continue;
                    dr[col.ColumnName] = line[col];
                }
                dr[linkColumn] = m_IdRegistrazione;
                // An instalment falls due on its date, as posting writes it.
                if (dr.Table.Columns.Contains("ratdtscad") && dr["ratdtscad"] == DBNull.Value)
                    dr["ratdtscad"] = dr["dDataDocPag"];
                entry.save();
                entry.UnlockRecord();
            }
        }

        #region Lines

        /// <summary>
        /// The new row is added to its table only on OK. It names the registration at once, as an
        /// instalment's dialog reads the registration from it when the line is opened again.
        /// </summary>
        private void AddLine(FrmDocumentPNDetails frm, BusinessTable table, DataTable lines)
        {
            frm.Init(table);
            DataRow dr = lines.NewRow();
            dr["regcia"] = m_IdRegistrazione;
            frm.InitNewDataRow(dr);
            if (Common.ShowWindow(frm) == DialogResult.OK)
            {
                dr["Annullato"] = false;
                lines.Rows.Add(dr);
            }
            frm.Close();
        }

        private void ModifyLine(FrmDocumentPNDetails frm, BusinessTable table, DataTable lines, string keyColumn, RowEventArgs e)
        {
            DataRow dr = lines.Rows.Find(e.gridRow.Cells[keyColumn].Value);
            if (dr != null)
                csCommonGui.ShowFormDetail(frm, table, dr);
        }

        private void detailsGridCassa_NuovoClickEvent(object sender, EventArgs e)
        {
            AddLine(new FrmMacas(), m_Macas, m_DtCassa);
        }

        private void detailsGridCassa_OnModifyRow(object sender, RowEventArgs e)
        {
            ModifyLine(new FrmMacas(), m_Macas, m_DtCassa, "gMacas", e);
        }

        private void detailsGridBanca_NuovoClickEvent(object sender, EventArgs e)
        {
            AddLine(new FrmMaBan(), m_Maban, m_DtBanca);
        }

        private void detailsGridBanca_OnModifyRow(object sender, RowEventArgs e)
        {
            ModifyLine(new FrmMaBan(), m_Maban, m_DtBanca, "gMaban", e);
        }

        private void detailsGridScadenze_NuovoClickEvent(object sender, EventArgs e)
        {
            AddLine(new FrmExpiryDocPN(), SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN, m_DtScadenze);
        }

        private void detailsGridScadenze_OnModifyRow(object sender, RowEventArgs e)
        {
            ModifyLine(new FrmExpiryDocPN(), SingleTonInstance.BusinessManager.ExpiryDocPaymentsPN, m_DtScadenze, "gCodScadenzeDocPag", e);
        }

        private void detailsGridEffetti_NuovoClickEvent(object sender, EventArgs e)
        {
            AddLine(new FrmEffect(), SingleTonInstance.BusinessManager.Effects, m_DtEffetti);
        }

        private void detailsGridEffetti_OnModifyRow(object sender, RowEventArgs e)
        {
            ModifyLine(new FrmEffect(), SingleTonInstance.BusinessManager.Effects, m_DtEffetti, "gEffetti", e);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // Headers pair with columns by position.
            Common.SetVisibleColumn(detailsGridCassa.theGrid, new string[] { "mcadtdoc", "mcadare", "mcaAvere", "Annullato" },
                new string[] { "Data", "Dare", "Avere", "Annullato" });
            Common.SetVisibleColumn(detailsGridBanca.theGrid, new string[] { "mbadtdoc", "mbadare", "mbaAvere", "Annullato" },
                new string[] { "Data", "Dare", "Avere", "Annullato" });
            Common.SetVisibleColumn(detailsGridScadenze.theGrid, new string[] { "dDataDocPag", "nImporto", "ratpagata", "Annullato" },
                new string[] { "Data", "Importo", "Pagata", "Annullato" });
            Common.SetVisibleColumn(detailsGridEffetti.theGrid, new string[] { "effdtdoc", "effimporto", "Annullato" },
                new string[] { "Data", "Importo", "Annullato" });

            base.OnLoad(e);
        }
    }
}
