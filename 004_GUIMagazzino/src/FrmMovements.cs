/*
 * Lists warehouse movements in a filterable grid and acts on the rows shown. FilterValues turns
 * the filter controls into a SelectQueryBuilder query over the movements table, with joins to
 * customers, suppliers and warehouses, and passes it to Filter. The grid's link columns hold raw
 * codes, and OnGridCellPainting and OnCellContentClick turn those codes into descriptions and
 * detail forms. The grid source m_DtGridSource, once filled, feeds month-end customer invoicing,
 * the two exports and GetDataRow. Deleting a movement also deletes its detail rows and reverses
 * their effect on warehouse stock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using QueryBuilder;
using BusinessMagazzino;
using DALMagazzino;
using SharedMagazzino;
using System.Data.SqlClient;

namespace GUIMagazzino
{
    public partial class FrmMovements : FrmContent
    {
        #region Membri

        /// <summary>
        /// Owner-type codes as stored in TMovimenti.TipoIntestatario; the CASE in FilterValues uses
        /// the same letters as literals.
        /// </summary>
        protected const string C_INTSUPPLIER = "F";
        protected const string C_INTCUSTOMER = "C";
        protected const string C_INTWAREHOUSE = "W";
        /// <summary>
        /// An empty owner type means the movement has no owner; the grid draws an empty cell for
        /// it.
        /// </summary>
        protected const string C_INTNOBODY = "";

        /// <summary>
        /// Set during cell painting to the owner type of the row being painted; each switch reads
        /// it straight after it is written.
        /// </summary>
        protected string m_Owner = "";
        /// <summary>
        /// Display position of the owner link column, captured on Load and restored on every cell
        /// paint.
        /// </summary>
        protected int m_StartIndexCodiceIntestatario;

        #region Componenti Windows Form

        /// <summary>
        /// Shown with a checkbox; FilterValues adds the matching date bound only when the box is
        /// checked.
        /// </summary>
        private DateTimePicker dtpDataDal;
        private Label lblDataDal;
        private DateTimePicker dtpAl;
        private Label lblAl;
        private Button btnPulisciCausali;
        private GroupBox gbSospesi;
        private RadioButton rbEntrambiSos;
        private RadioButton rbSospesi;
        private RadioButton rbNoSospesi;
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambiAn;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private ComboBox cboCausale;
        private Label lblCausale;
        private Button btnPulisciMagazzini;
        private Button btnCercaFornitore;
        private Button btnCercaCliente;
        private ComboBox cboMagazzino;
        private Label lblMagazzino;
        private TextBox txtFornitoreRagSoc;
        private Label lblFornitore;
        private TextBox txtClienteRagSoc;
        private Label lblCliente;
        private Button btnPulisciMagOrigine;
        private ComboBox cboMagOrigine;
        private Label lblMagOr;
        private Button btnClearCustomer;  //bottoni per eliminare le scelte di cliente e fornitore precedenti
        private Button btnClearSupplier;
        /// <summary>
        /// Filled either by typing or from the customer search dialog; a non-empty value restricts
        /// the grid to customer movements with this code.
        /// </summary>
        protected TextBox txtCodiceCliente;
        protected TextBox txtCodiceFornitore;
        private GroupBox groupBox1;
        protected RadioButton rbFatturati;
        protected RadioButton rbNoFatturati;
        protected RadioButton rbEntrambiFatt;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Zero means no bound on the movement number; the designer caps both number fields at
        /// 1000000.
        /// </summary>
        private NumericUpDown numNumeroAl;
        private NumericUpDown numNumeroDal;

        private System.ComponentModel.IContainer components = null;        

        #endregion

        #endregion

        #region Costruttori

        public FrmMovements()
        {
            // Creates and lays out the designer controls; the data-bound setup happens later in
            // Init, BeforeShow and Load.
            InitializeComponent();         
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Adds three link columns that show descriptions in place of the codes in id_magazzino,
        /// id_causale and CodiceIntestatario. It presets the from-date to 1 January of the current
        /// year and enables the month-end invoicing tool. Base initialisation runs last.
        /// </summary>
        public override bool Init(BusinessTable table)
        {
            tsDelete.Visible = false;

            Common.AddLinkColumn(theGrid, "MagazzinoLink", "id_magazzino", "Magazzino");
            Common.AddLinkColumn(theGrid, "CausaleLink", "id_causale", "Causale");
            Common.AddLinkColumn(theGrid, "CodiceIntestatarioLink", "CodiceIntestatario", "Intestatario");

            // "01/01/yyyy" reads as 1 January under either day-first or month-first culture, so
            // the parse gives the same date everywhere; for example, in 2024 the filter starts at
            // 01/01/2024.
            DateTime dtpDal = Convert.ToDateTime("01/01/" + DateTime.Today.Year);
            this.dtpDataDal.Checked = true;
            this.dtpDataDal.Value = dtpDal;

            this.ToolFatturazioneFineMeseVisible = true;
            // The handler is attached here, in code, so it is wired once for each Init call.
            this.tsFatturazioneFineMese.Click += new EventHandler(tsFatturazioneFineMese_Click);

            return base.Init(table);
        }

 

        /// <summary>
        /// Creates one customer invoice for each customer from the uninvoiced customer delivery
        /// notes now in the grid. The view sorts by CodiceIntestatario, so the notes of one
        /// customer arrive together. A new invoice form opens on the first row and whenever the
        /// customer code changes, and the previous form is saved first. For example, rows for
        /// customers A, A, B give two invoices, with both A notes on the first.
        /// </summary>
        private void tsFatturazioneFineMese_Click(object sender, EventArgs e)
        {

            // Only rows with TipoIntestatario 'C' and bFatturata false qualify; the Id_Movimento
            // sort keeps the notes in number order within each customer.
            DataView viewBolleClienti = new DataView(
                m_DtGridSource, "TipoIntestatario='" + C_INTCUSTOMER + "' AND bFatturata=False", "CodiceIntestatario,Id_Movimento ASC", DataViewRowState.CurrentRows);
           
            // A count mismatch means some grid rows are suppliers, warehouses, ownerless or
            // already invoiced; the user may cancel before anything is created.
            if (m_DtGridSource.Rows.Count != viewBolleClienti.Count)
            {
                DialogResult esito = MessageBox.Show(
                    "Alcune bolle non verranno incluse poichè non sono bolle clienti oppure sono già fatturate. Vuoi proseguire comunque?",
                    "Attenzione",  MessageBoxButtons.YesNo);

                if (esito == DialogResult.No)
                {
                    return;
                }

            }


            string codIntestatario = string.Empty;
            string codIntestatarioPrecedente = string.Empty;

            // Every invoice in this run is created as a customer document.
            DocumentOwner documentOwner = DocumentOwner.Customer;
            FrmFattCustomer frmFattura = null;
            List<Guid> bolleDaAggiungere = null;
            // Collects each created invoice number with a trailing ';' for the final message.
            List<string> numDocumentiFatt = new List<string>();

            foreach (DataRowView viewRow in viewBolleClienti)
            {
                codIntestatario = viewRow["CodiceIntestatario"].ToString();

                // First qualifying row: open a fresh invoice form for this customer and attach the
                // note.
                if (codIntestatarioPrecedente == string.Empty)
                {
                    frmFattura = new FrmFattCustomer();
                    frmFattura.Init(SingleTonInstance.BusinessManager.FattCustomers);
                    frmFattura.setNewDocument(documentOwner, codIntestatario);

                    bolleDaAggiungere = new List<Guid>();
                    bolleDaAggiungere.Add((Guid)viewRow["CodMovimento"]);
                    // IncludiDocumento takes a list, but each call here passes exactly one note
                    // GUID.
                    frmFattura.IncludiDocumento(bolleDaAggiungere);
                }
                else if (codIntestatarioPrecedente != string.Empty && codIntestatarioPrecedente == codIntestatario)
                {
                   
                    bolleDaAggiungere = new List<Guid>();
                    bolleDaAggiungere.Add((Guid)viewRow["CodMovimento"]);
                    frmFattura.IncludiDocumento(bolleDaAggiungere);                   
                }
                else if (codIntestatarioPrecedente != string.Empty && codIntestatarioPrecedente != codIntestatario)
                {

                    codIntestatarioPrecedente = string.Empty;
                    // The false argument is passed to every save in this loop.
                    frmFattura.saveFattCustomer(false);
                    numDocumentiFatt.Add(frmFattura.NumeroDocumento.ToString() + ";");
                    frmFattura.Close();

                    frmFattura = new FrmFattCustomer();
                    frmFattura.Init(SingleTonInstance.BusinessManager.FattCustomers);
                    frmFattura.setNewDocument(documentOwner, codIntestatario);

                    bolleDaAggiungere = new List<Guid>();
                    bolleDaAggiungere.Add((Guid)viewRow["CodMovimento"]);
                    frmFattura.IncludiDocumento(bolleDaAggiungere);

                }

                // Remembered so the next row can tell whether the customer changed.
                codIntestatarioPrecedente = codIntestatario;
            }

            // The last customer's invoice is still open after the loop; it is null only when no
            // row qualified.
            if (frmFattura != null)
            {
                frmFattura.saveFattCustomer(false);
                numDocumentiFatt.Add( frmFattura.NumeroDocumento.ToString() + ";" );
                frmFattura.Close();
            }

            if (numDocumentiFatt.Count > 0)
            {
                // Joined with no separator, because each entry already ends in ';', for example
                // "12;13;".
                string numerificatti = string.Join("", numDocumentiFatt.ToArray());
                MessageBox.Show(
                               "Sono state create le seguenti fatture clienti: " + numerificatti,
                               "Operazione completata");
            }
            else
            {
                MessageBox.Show(
                               "Nessuna fattura creata",
                               "Operazione completata");
            }

        }

   #endregion

        #region Override

        /// <summary>
        /// Fills the cause combo and both warehouse combos before the base class shows the form, so
        /// the combos have their lists when the user first sees them.
        /// </summary>
        protected override void BeforeShow()
        {
            setCausesToCombo();
            setStoresToCombo(cboMagOrigine);
            setStoresToCombo(cboMagazzino);
            base.BeforeShow();
        }

        /// <summary>
        /// Binds the cause combo to non-cancelled causes (Annullato=0), sorted by CodCausale,
        /// showing Descrizione and returning CodCausale as its value.
        /// </summary>
        protected void setCausesToCombo()
        {
            DataView dvCausaliPdV = new DataView(SingleTonInstance.BusinessManager.WarehouseCauses.GetEntrys("Annullato=0"), "",
                                "CodCausale", DataViewRowState.CurrentRows);

            cboCausale.DataSource = dvCausaliPdV;
            cboCausale.DisplayMember = "Descrizione";
            cboCausale.ValueMember = "CodCausale";

            // No item is selected at start, so SelectedValue is null and FilterValues applies no
            // cause filter.
            cboCausale.SelectedIndex = -1;
        }

        /// <summary>
        /// Binds the given combo to non-cancelled warehouses, sorted by CodMagazzino; it is used
        /// for both the origin and the final warehouse combos, each with its own DataView.
        /// </summary>
        protected void setStoresToCombo(ComboBox ctrl)
        {
            DataView dvMagazzini = new DataView(SingleTonInstance.BusinessManager.Stores.GetEntrys("Annullato=0"), "",
                                "CodMagazzino", DataViewRowState.CurrentRows);

            ctrl.DataSource = dvMagazzini;
            ctrl.DisplayMember = "Descrizione";
            ctrl.ValueMember = "CodMagazzino";

            ctrl.SelectedIndex = -1;
        }
                
        /// <summary>
        /// New movements are entered through FrmMovementWizard, which receives this list form as
        /// its owner.
        /// </summary>
        protected override void showFormDetail()
        {
            FrmMovementWizard frm = new FrmMovementWizard();
            frm.Init(this, SingleTonInstance.BusinessManager.Movements);
            ShowFormDetailOnNew(frm);
        }

        /// <summary>
        /// Builds the SELECT for the grid from the filter controls and passes it to Filter. The
        /// cause, origin warehouse, cancelled, closed and invoiced filters are always added, with
        /// an empty value when their control has no selection or 'Entrambi' is checked. Date,
        /// number, final warehouse, customer and supplier filters are added only when set. The
        /// owner description column DesInt is computed in SQL from the owner type.
        /// </summary>
        protected override void FilterValues()
        {
            string CausaleId = string.Empty;
            if (cboCausale.SelectedValue != null) CausaleId = cboCausale.SelectedValue.ToString();

            string MagOrigineId = string.Empty;
            if (cboMagOrigine.SelectedValue != null) MagOrigineId = cboMagOrigine.SelectedValue.ToString();

            string hideCancelled = string.Empty;
            // "Non annullati" maps to False and "Annullati" to True; "Entrambi" leaves the value
            // empty.
            if (rbNNAnnullato.Checked) hideCancelled = bool.FalseString;
            else if (rbAnnullati.Checked) hideCancelled = bool.TrueString;

            string hideClosed = "";
            if (rbNoSospesi.Checked) hideClosed = bool.FalseString;
            else if (rbSospesi.Checked) hideClosed = bool.TrueString;

            string hideInvoiced = "";
            // Same mapping as the two groups above, but written as literals; "Entrambi" is checked
            // by default in the designer.
            if (rbNoFatturati.Checked) hideInvoiced = "False";
            else if (rbFatturati.Checked) hideInvoiced = "True";

            SelectQueryBuilder q = new SelectQueryBuilder();
            q.SelectFromTable(m_Table.TableName);
            q.SelectAllColumns();
            // All column names carry the TMovimenti prefix because the query joins several tables
            // that share column names.
            q.AddWhere(new WhereClause("TMovimenti.id_causale", Comparison.Equals, CausaleId));
            q.AddWhere(new WhereClause("TMovimenti.id_magazzino", Comparison.Equals, MagOrigineId));
            q.AddWhere(new WhereClause("TMovimenti.Annullato", Comparison.Equals, hideCancelled));
            q.AddWhere(new WhereClause("TMovimenti.Chiuso", Comparison.Equals, hideClosed));
            q.AddWhere(new WhereClause("TMovimenti.bFatturata", Comparison.Equals, hideInvoiced));

            // Destination tables are joined on CodDestinazione; their columns take part in the
            // SELECT through SelectAllColumns.
            q.AddJoin(JoinType.LeftJoin, "TDestinazioniClienti", "CodDestinazione", Comparison.Equals, "TMovimenti", "CodDestinazione");
            q.AddJoin(JoinType.LeftJoin, "TDestinazioniFornitori", "CodDestinazione", Comparison.Equals, "TMovimenti", "CodDestinazione");

            if (dtpDataDal.Checked)
            {
                // Both date bounds are inclusive and compare TMovimenti.Data_Inserimento.
                q.AddWhere(new WhereClause("TMovimenti.Data_Inserimento", Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
            }

            if (dtpAl.Checked)
            {
                q.AddWhere(new WhereClause("TMovimenti.Data_Inserimento", Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));
            }

            // A zero field means no bound; for example, from 10 and to 20 keep movement numbers 10
            // through 20 inclusive.
            if (numNumeroDal.Value != 0)
            {
                q.AddWhere(new WhereClause("TMovimenti.Id_Movimento", Comparison.GreaterOrEquals, Convert.ToInt32(numNumeroDal.Value)));
            }

            if (numNumeroAl.Value != 0)
            {
                q.AddWhere(new WhereClause("TMovimenti.Id_Movimento", Comparison.LessOrEquals, Convert.ToInt32(numNumeroAl.Value)));
            }

            string JoinedOwnerType = string.Empty;

            // The final warehouse is matched as the movement owner: the owner code must equal the
            // warehouse code and the owner type must be 'W'.
            if (cboMagazzino.SelectedValue != null)
            {
                q.AddWhere(new WhereClause("TMovimenti.CodiceIntestatario", Comparison.Equals, cboMagazzino.SelectedValue.ToString()));
                q.AddWhere(new WhereClause("TMovimenti.TipoIntestatario", Comparison.Equals, C_INTWAREHOUSE));
            }

            // A customer code gives an exact match, and a name gives a Like match on RagSoc
            // followed by Cognome. Either one limits the results to owner type 'C'.
            if (txtCodiceCliente.Text != string.Empty || txtClienteRagSoc.Text != string.Empty)
            {
                if (txtCodiceCliente.Text != string.Empty)
                {
                    q.AddWhere(new WhereClause("TMovimenti.CodiceIntestatario", Comparison.Equals, txtCodiceCliente.Text));
                }

                if (txtClienteRagSoc.Text != string.Empty)
                {
                    // The isnull keeps RagSoc comparable when Cognome is NULL, because NULL
                    // concatenation would otherwise make the whole expression NULL.
                    q.AddWhere(new WhereClause("TClienti.RagSoc + ' ' + isnull(TClienti.Cognome,'')", Comparison.Like, txtClienteRagSoc.Text));
                }

                q.AddWhere(new WhereClause("TMovimenti.TipoIntestatario", Comparison.Like, C_INTCUSTOMER));
            }

            // Supplier filter, built like the customer filter, but the name is matched on
            // TFornitori.RagSoc alone and the owner type uses Equals 'F'.
            if (txtCodiceFornitore.Text != string.Empty || txtFornitoreRagSoc.Text != string.Empty)
            {
                if (txtCodiceFornitore.Text != string.Empty)
                {
                    q.AddWhere(new WhereClause("TMovimenti.CodiceIntestatario", Comparison.Equals, txtCodiceFornitore.Text));
                }

                if (txtFornitoreRagSoc.Text != string.Empty)
                {
                    q.AddWhere(new WhereClause("TFornitori.RagSoc", Comparison.Like, txtFornitoreRagSoc.Text));
                }

                q.AddWhere(new WhereClause("TMovimenti.TipoIntestatario", Comparison.Equals, C_INTSUPPLIER));
            }                        

            // Picks the owner name by type: the warehouse description for 'W', Cognome plus RagSoc
            // for 'C', supplier RagSoc for 'F', and empty otherwise. isnull drops the Cognome part
            // when it is NULL.
            string selectString = "CASE WHEN TMovimenti.TipoIntestatario='W'"
               + " THEN TMagazzini.Descrizione" +
               " ELSE CASE WHEN TMovimenti.TipoIntestatario='C'"
               + " THEN isnull(TClienti.Cognome + ' ','') + TClienti.RagSoc" +
               " ELSE CASE WHEN TMovimenti.TipoIntestatario='F'"
               + " THEN TFornitori.RagSoc" +
               " ELSE '' END END END AS DesInt";

            q.SelectColumns(selectString, "TFornitori.RagSoc");

            // These three left joins on CodiceIntestatario feed the DesInt CASE and the name
            // filters; being left joins, they keep movements whose owner has no match in a table.
            q.AddJoin(JoinType.LeftJoin, "TClienti", "CodCliente", Comparison.Equals, "TMovimenti", "CodiceIntestatario");
            q.AddJoin(JoinType.LeftJoin, "TFornitori", "CodForn", Comparison.Equals, "TMovimenti", "CodiceIntestatario");
            q.AddJoin(JoinType.LeftJoin, "TMagazzini", "CodMagazzino", Comparison.Equals, "TMovimenti", "CodiceIntestatario");


            // Runs the query and refreshes the grid; the visible columns are then set again so the
            // refreshed grid keeps the chosen columns and headers.
            Filter(q);

            if (m_VisibleColumns != null)
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        /// <summary>
        /// Paints descriptions in place of raw codes in the link and owner-type cells. Each painted
        /// data cell does its own business-manager lookup of the store, cause, customer or
        /// supplier. Header cells (RowIndex -1) and owner codes outside the four known values go
        /// straight to base painting.
        /// </summary>
        protected override void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                ManageDataEntry dataEntry;
                if (e.ColumnIndex == theGrid.Columns["MagazzinoLink"].Index)
                {
                    dataEntry = SingleTonInstance.BusinessManager.Stores.GetEntry(false, new object[] { e.Value });
                    string desMagazzino = dataEntry.DataEntryDataRow["Descrizione"].ToString();
                    Common.DrawStringInCell(theGrid, e, desMagazzino);
                }
                else if (e.ColumnIndex == theGrid.Columns["CausaleLink"].Index)
                {
                    dataEntry = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntry(false, new object[] { e.Value });
                    string desCausale = dataEntry.DataEntryDataRow["Descrizione"].ToString();
                    Common.DrawStringInCell(theGrid, e, desCausale);
                }
                else if (e.ColumnIndex == theGrid.Columns["TipoIntestatario"].Index)
                {
                    // The owner-type cell shows an Italian word in place of its one-letter code.
                    m_Owner = e.Value.ToString();

                    switch (m_Owner)
                    {
                        case C_INTCUSTOMER:
                            Common.DrawStringInCell(theGrid, e, "Cliente");
                            break;
                        case C_INTNOBODY:
                            Common.DrawStringInCell(theGrid, e, "");
                            break;
                        case C_INTSUPPLIER:
                            Common.DrawStringInCell(theGrid, e, "Fornitore");
                            break;
                        case C_INTWAREHOUSE:
                            Common.DrawStringInCell(theGrid, e, "Magazzino");
                            break;
                    }
                }
                else if (e.ColumnIndex == theGrid.Columns["CodiceIntestatarioLink"].Index)
                {
                    // The owner link column holds only a code, so the row's TipoIntestatario
                    // decides which table the code is looked up in.
                    m_Owner = theGrid.Rows[e.RowIndex].Cells["TipoIntestatario"].Value.ToString();

                    switch (m_Owner)
                    {
                        case C_INTCUSTOMER:
                            dataEntry = SingleTonInstance.BusinessManager.Customers.GetEntry(false, new object[] { e.Value });

                            string nomeCognomeCliente = "";

                            // The surname is printed before RagSoc, followed by a space, only when
                            // it is non-empty, for example "Rossi ACME".
                            if (dataEntry.DataEntryDataRow["Cognome"].ToString() != "")
                            {
                                nomeCognomeCliente = dataEntry.DataEntryDataRow["Cognome"].ToString() + " ";
                            }

                            nomeCognomeCliente += dataEntry.DataEntryDataRow["RagSoc"].ToString();

                            Common.DrawStringInCell(theGrid, e, nomeCognomeCliente);
                            break;
                        case C_INTNOBODY: Common.DrawStringInCell(theGrid, e, "");
                            break;
                        case C_INTSUPPLIER:
                            dataEntry = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, new object[] { e.Value });
                            string rsFornitore = dataEntry.DataEntryDataRow["RagSoc"].ToString();
                            Common.DrawStringInCell(theGrid, e, rsFornitore);
                            break;
                        case C_INTWAREHOUSE:
                            dataEntry = SingleTonInstance.BusinessManager.Stores.GetEntry(false, new object[] { e.Value });
                            string nomeMagazzino = dataEntry.DataEntryDataRow["Descrizione"].ToString();
                            Common.DrawStringInCell(theGrid, e, nomeMagazzino);
                            break;
                    }
                }
            }

            // Restored on every paint so the owner link column stays at the position recorded on
            // Load.
            theGrid.Columns["CodiceIntestatarioLink"].DisplayIndex = m_StartIndexCodiceIntestatario;

            base.OnGridCellPainting(sender, e);
        }

        /// <summary>
        /// Opens the detail form of the store, cause or owner whose link was clicked. The key comes
        /// from the first selected row, not from e.RowIndex. Only customer and supplier owners open
        /// a form; warehouse owners and ownerless rows do nothing here.
        /// </summary>
        protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == theGrid.Columns["MagazzinoLink"].Index && e.RowIndex != -1)
            {
                DataGridViewRow dgRow = theGrid.SelectedRows[0];
                ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Stores.GetEntry(new object[] { dgRow.Cells["MagazzinoLink"].Value });
                csCommonGui.ShowFormDetail(new FrmStore(), SingleTonInstance.BusinessManager.Stores, dataEntry);
            }
            else if (e.ColumnIndex == theGrid.Columns["CausaleLink"].Index && e.RowIndex != -1)
            {
                DataGridViewRow dgRow = theGrid.SelectedRows[0];
                ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntry(new object[] { dgRow.Cells["CausaleLink"].Value });
                csCommonGui.ShowFormDetail(new FrmWarehouseCause(), SingleTonInstance.BusinessManager.WarehouseCauses, dataEntry);
            }
            else if (e.ColumnIndex == theGrid.Columns["CodiceIntestatarioLink"].Index && e.RowIndex != -1)
            {
                DataGridViewRow dgRow = theGrid.SelectedRows[0];
                string tipoInt = dgRow.Cells["TipoIntestatario"].Value.ToString();
                if (tipoInt == C_INTCUSTOMER)
                {
                    ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Customers.GetEntry(new object[] { dgRow.Cells["CodiceIntestatarioLink"].Value });
                    csCommonGui.ShowFormDetail(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers, dataEntry);
                }
                else if (tipoInt == C_INTSUPPLIER)
                {
                    ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Suppliers.GetEntry(new object[] { dgRow.Cells["CodiceIntestatarioLink"].Value });
                    csCommonGui.ShowFormDetail(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers, dataEntry);
                }
            }
            base.OnCellContentClick(sender, e);
        }




        /// <summary>
        /// Loads the movement entry for the row, then opens the single-movement form FrmMovement in
        /// modify mode.
        /// </summary>
        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry dataEntryMov = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmMovement(), SingleTonInstance.BusinessManager.Movements);
        
        }

        /// <summary>
        /// Movements are keyed by the CodMovimento value held in the row.
        /// </summary>
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            return SingleTonInstance.BusinessManager.Movements.GetEntry(
                   new object[] { gridRow.Cells["CodMovimento"].Value });
        }

        /// <summary>
        /// DataRowCollection.Find works on the table's primary key, so m_DtGridSource needs
        /// CodMovimento as its key for this lookup to succeed.
        /// </summary>
        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            return m_DtGridSource.Rows.Find(gridRow.Cells["CodMovimento"].Value);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Clearing the selection leaves SelectedValue null, which removes the final-warehouse
        /// filter at the next search.
        /// </summary>
        private void btnPulisciMagazzini_Click(object sender, EventArgs e)
        {
            cboMagazzino.SelectedIndex = -1;
        }

        private void btnPulisciCausali_Click(object sender, EventArgs e)
        {
            cboCausale.SelectedIndex = -1;
        }

        /// <summary>
        /// Opens the customer search and copies its result into the filter boxes. If the search
        /// returns neither a code nor a name, for example when it is cancelled, the current boxes
        /// are kept.
        /// </summary>
        private void btnCercaCliente_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch find = new FrmCustomerSearch();
            find.Init(SingleTonInstance.BusinessManager.Customers);
            find.BeforeContentShow();
            Common.ShowWindow(find);

            if (find.CustomerCode != "" || find.CustomerRagSoc != "")
            {
                this.txtCodiceCliente.Text = find.CustomerCode;
                this.txtClienteRagSoc.Text = find.CustomerRagSoc;
            }
        }

        /// <summary>
        /// Same as the customer search, but shown with ShowDialog and then closed explicitly.
        /// </summary>
        private void btnCercaFornitore_Click(object sender, EventArgs e)
        {
            FrmSupplierSearch find = new FrmSupplierSearch();
            find.Init(SingleTonInstance.BusinessManager.Suppliers);
            find.BeforeContentShow();
            find.ShowDialog();

            if (find.SupplierCode != "" || find.SupplierRagSoc != "")
            {
                this.txtCodiceFornitore.Text = find.SupplierCode;
                this.txtFornitoreRagSoc.Text = find.SupplierRagSoc;
            }
            find.Close();
        }

        /// <summary>
        /// Sets the default filters and the visible grid columns, skipping all of it at design
        /// time. m_VisibleColumns and m_NameHeader are parallel lists: the eight column names and
        /// the eight headers match by position.
        /// </summary>
        private void FrmMovements_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Sets default filters of non-cancelled movements and both closed and open ones;
                // the designer default for the closed group is "Non chiusi", so this line replaces
                // it.
                rbNNAnnullato.Checked = true;  //metto di default a 0 i movimenti annullati
                rbEntrambiSos.Checked = true;  // di default mostro tutti i mov.sospesi e non sospesi

                m_VisibleColumns.AddRange(new String[] {"id_movimento", "Data_Inserimento", "CausaleLink", 
                                                      "MagazzinoLink", "TipoIntestatario", "DesInt","CodiceIntestatarioLink","Annullato"});
                m_NameHeader.AddRange(new String[] {"Numero", "Data", "Causale", 
                                                   "Magazzino", "Tipo intestatario", "Descrizione","Intestatario","Annullato" });

                SetVisibleColumn(m_VisibleColumns, m_NameHeader);

                // Captured after SetVisibleColumn so the painting code restores the layout as it
                // is after the columns are set.
                m_StartIndexCodiceIntestatario = theGrid.Columns["CodiceIntestatarioLink"].DisplayIndex;
            }

        }        

        private void btnPulisciMagOrigine_Click(object sender, EventArgs e)
        {
            cboMagOrigine.SelectedIndex = -1;
        }

        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            txtClienteRagSoc.Text = "";
            txtCodiceCliente.Text = "";
        }

        private void btnClearSupplier_Click(object sender, EventArgs e)
        {
            txtCodiceFornitore.Text = "";
            txtFornitoreRagSoc.Text = "";
        }

        /// <summary>
        /// Shared KeyDown handler of the four customer and supplier text boxes; Enter runs the
        /// search. The m_Table check stops a search before Init has set the table.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (m_Table != null)
                    FilterValues();
            }
        }

        #endregion

        #region Export

        /// <summary>
        /// Exports revenue data for the movements now in the grid. It builds an SQL IN list of
        /// their CodMovimento values, loads View_Bolle_Export_Header for them and opens it in the
        /// report form. With an empty grid it returns before querying.
        /// </summary>
        private void btnEsportazioneRicavi_Click(object sender, EventArgs e)
        {
            string strCodMovimenti = "";

            foreach (DataRow dr in m_DtGridSource.Rows)
            {
                // Each code is quoted with its single quotes doubled, so two rows give "'a','b',";
                // the trailing comma is trimmed next.
                strCodMovimenti = strCodMovimenti + "'" + dr["CodMovimento"].ToString().Replace("'", "''") + "',";
            }

            strCodMovimenti = strCodMovimenti.TrimEnd(",".ToCharArray());

            if (strCodMovimenti == "")
                return;

            DataSet ds = new DataSet();
            SqlHelper.FillDataset(
                SingleTonInstance.BusinessManager.Connection, 
                System.Data.CommandType.Text, 
                string.Format("SELECT * FROM View_Bolle_Export_Header WHERE [CodMovimento] IN ({0})", strCodMovimenti),
                ds, new string[1] { "View_Bolle_Export_Header" });

            NewOnReports(ds, "View_Bolle_Export_Header");
        }

        /// <summary>
        /// Uses one shared report form: it loads the dataset and table name, shows the form
        /// modally, then hides it.
        /// </summary>
        protected virtual void NewOnReports(DataSet ds, string GetTableGridName)
        {
            csCommonGui.FrmReport.LoadData(SingleTonInstance.BusinessManager, ds, GetTableGridName);
            csCommonGui.FrmReport.ShowDialog();
            csCommonGui.FrmReport.Hide();
        }

        #endregion

        #region Remove

        /// <summary>
        /// Deletes the movement header, logically or physically, then reads its key, warehouse and
        /// cause from the entry's row to remove the detail rows and adjust stock.
        /// </summary>
        protected override void OnDeleteDataEntry(ManageDataEntry dataEntry, bool logical)
        {
            dataEntry.deleteDataEntry(logical);

            string idMovement = dataEntry.DataEntryDataRow["CodMovimento"].ToString();
            string movWarehouse = dataEntry.DataEntryDataRow["id_magazzino"].ToString();
            string causale = dataEntry.DataEntryDataRow["id_causale"].ToString();

            RemoveDetails(idMovement, movWarehouse, causale, logical);
        }

        /// <summary>
        /// Deletes every detail row of a movement and, for stock article rows, posts a stock change
        /// to the movement's warehouse. If the cause code is not found, the method returns and the
        /// details are left in place.
        /// </summary>
        public void RemoveDetails(String idMovement, string movWarehouse, String causale, bool logical)
        {
            DataRow myWarehouseCause;            
            DataTable dtTemp = SingleTonInstance.BusinessManager.WarehouseCauses.GetEntrys("CodCausale='" + causale.Replace("'", "''") + "'");

            if (dtTemp.Rows.Count == 0)
                return;

            myWarehouseCause = dtTemp.Rows[0];
            // The cause sign decides below whether the stock change is inverted.
            int segno = Convert.ToInt32(myWarehouseCause["Segno"]);

            ManageDataEntry myMovementsDetail = null;
            // Detail rows are found by the movement key with braces trimmed and single quotes
            // doubled; the per-row GetEntry below uses idMovement unchanged.
            DataTable gridItems = SingleTonInstance.BusinessManager.MovementsDetails.GetEntrys("Id_Movimento='" + idMovement.ToString().Trim("{}".ToCharArray()).Replace("'", "''") + "'");

            foreach (DataRow myRow in gridItems.Rows)
            {
                Boolean isMaterialAsset = false;
                decimal cambiamento = 0;

                Guid articleId;
                // Id_CodArticolo is read as text and parsed into a Guid for the article and stock
                // lookups.
                articleId = (Guid)new GuidConverter().ConvertFromString(myRow["Id_CodArticolo"].ToString());

                // The quantity after removal is zero, so a stored quantity of 5 gives a change of
                // 0 - 5 = -5.
                decimal dRowQty = 0;
                cambiamento = dRowQty;
                myMovementsDetail = SingleTonInstance.BusinessManager.MovementsDetails.GetEntry(new object[] { idMovement,
                                                                                                                Convert.ToInt32(myRow["Riga"])});

                // A detail entry not found in the store (IsNewEntry) starts as a candidate with a
                // change of 0.
                isMaterialAsset=myMovementsDetail.IsNewEntry;

                if (!myMovementsDetail.IsNewEntry)
                {
                    decimal dbQty = Convert.ToDecimal(myMovementsDetail.DataEntryDataRow["Quantita"]);

                    // A stored quantity of zero means no stock change, and the row is not treated
                    // as stock.
                    if (dRowQty == dbQty)
                    {
                        isMaterialAsset = false;
                    }
                    else
                    {
                        cambiamento = dRowQty - dbQty;
                        isMaterialAsset = true;
                    }
                }

                // For a candidate, a non-empty BeneMateriale flag on the article decides whether
                // stock is touched; the article record is unlocked afterwards.
                if (isMaterialAsset)
                {
                    ManageDataEntry myArticlesManager = SingleTonInstance.BusinessManager.Articles.GetEntry(new object[] { articleId });
                    if (myArticlesManager.DataEntryDataRow["BeneMateriale"] != null &&
                        myArticlesManager.DataEntryDataRow["BeneMateriale"] != DBNull.Value &&
                        myArticlesManager.DataEntryDataRow["BeneMateriale"].ToString() != "")
                    {
                        isMaterialAsset = Convert.ToBoolean(myArticlesManager.DataEntryDataRow["BeneMateriale"]);
                    }
                    myArticlesManager.UnlockRecord();
                }

                // Only rows of type "A" move stock.
                if (isMaterialAsset && myRow["cDTipoRiga"].ToString() == "A")
                {
                    // For a negative cause the sign flips, so removing a 5-unit negative movement
                    // adds +5 back to stock.
                    if (segno == Constants.C_SIGNNEGATIVE) cambiamento = cambiamento * -1; //è il contrario in caso di rimozione della bolla

                    ManageDataEntry warehouseStock = SingleTonInstance.BusinessManager.StockValues.GetEntry(new object[] { articleId, movWarehouse });
                    // Applies the change to the stock of this article in this warehouse, then
                    // saves and unlocks the stock record.
                    SingleTonInstance.BusinessManager.StockValues.InsertUpdate(null, false, warehouseStock, articleId, cambiamento, movWarehouse);
                    warehouseStock.save();
                    warehouseStock.UnlockRecord();
                }

                // The detail row is deleted with the same logical or physical mode as the header,
                // whether or not stock was changed.
                myMovementsDetail.deleteDataEntry(logical);
            }
        }

        #endregion

        #region Meccanico Export

        /// <summary>
        /// Builds the same quoted IN list as the revenue export and opens
        /// View_Meccanico_Export_Header for the grid's movements in the shared report form; this
        /// handler has no empty-grid check.
        /// </summary>
        private void btnEsportaOreMeccanici_Click(object sender, EventArgs e)
        {
            string strCodMovimenti = "";

            foreach (DataRow dr in m_DtGridSource.Rows)
            {
                strCodMovimenti = strCodMovimenti + "'" + dr["CodMovimento"].ToString().Replace("'", "''") + "',";
            }

            strCodMovimenti = strCodMovimenti.TrimEnd(",".ToCharArray());

            DataSet ds = new DataSet();

            SqlHelper.FillDataset(SingleTonInstance.BusinessManager.Connection, System.Data.CommandType.Text,
                                    string.Format("SELECT * FROM View_Meccanico_Export_Header WHERE [CodMovimento] IN ({0})", strCodMovimenti), ds,
                                    new string[1] { "View_Meccanico_Export_Header" });
            NewOnReports(ds, "View_Meccanico_Export_Header");
        }
        #endregion

        /// <summary>

        /// Clean up any resources being used.

        /// </summary>

        protected override void Dispose(bool disposing)
        {

            // Designer components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare il contenuto del metodo con l'editor di codice
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIMagazzino.FrmMovements));
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.btnPulisciCausali = new System.Windows.Forms.Button();
            this.gbSospesi = new System.Windows.Forms.GroupBox();
            this.rbEntrambiSos = new System.Windows.Forms.RadioButton();
            this.rbSospesi = new System.Windows.Forms.RadioButton();
            this.rbNoSospesi = new System.Windows.Forms.RadioButton();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambiAn = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            this.cboCausale = new System.Windows.Forms.ComboBox();
            this.lblCausale = new System.Windows.Forms.Label();
            this.btnPulisciMagazzini = new System.Windows.Forms.Button();
            this.btnCercaFornitore = new System.Windows.Forms.Button();
            this.btnCercaCliente = new System.Windows.Forms.Button();
            this.cboMagazzino = new System.Windows.Forms.ComboBox();
            this.lblMagazzino = new System.Windows.Forms.Label();
            this.txtFornitoreRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceFornitore = new System.Windows.Forms.TextBox();
            this.lblFornitore = new System.Windows.Forms.Label();
            this.txtClienteRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.btnPulisciMagOrigine = new System.Windows.Forms.Button();
            this.cboMagOrigine = new System.Windows.Forms.ComboBox();
            this.lblMagOr = new System.Windows.Forms.Label();
            this.btnClearSupplier = new System.Windows.Forms.Button();
            this.btnClearCustomer = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbEntrambiFatt = new System.Windows.Forms.RadioButton();
            this.rbFatturati = new System.Windows.Forms.RadioButton();
            this.rbNoFatturati = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numNumeroAl = new System.Windows.Forms.NumericUpDown();
            this.numNumeroDal = new System.Windows.Forms.NumericUpDown();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbSospesi.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroDal)).BeginInit();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 185);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 185);
            this.groupBox2.Size = new System.Drawing.Size(747, 307);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.btnPulisciMagOrigine);
            this.splitContainer1.Panel1.Controls.Add(this.cboMagOrigine);
            this.splitContainer1.Panel1.Controls.Add(this.lblMagOr);            
            this.splitContainer1.Panel1.Controls.Add(this.btnPulisciCausali);
            this.splitContainer1.Panel1.Controls.Add(this.gbSospesi);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.cboCausale);
            this.splitContainer1.Panel1.Controls.Add(this.lblCausale);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.numNumeroAl);
            this.splitContainer1.Panel2.Controls.Add(this.numNumeroDal);
            this.splitContainer1.Panel2.Controls.Add(this.btnClearCustomer);
            this.splitContainer1.Panel2.Controls.Add(this.btnClearSupplier);
            this.splitContainer1.Panel2.Controls.Add(this.btnPulisciMagazzini);            
            this.splitContainer1.Panel2.Controls.Add(this.btnCercaFornitore);
            this.splitContainer1.Panel2.Controls.Add(this.btnCercaCliente);
            this.splitContainer1.Panel2.Controls.Add(this.cboMagazzino);
            this.splitContainer1.Panel2.Controls.Add(this.lblMagazzino);
            this.splitContainer1.Panel2.Controls.Add(this.txtFornitoreRagSoc);
            this.splitContainer1.Panel2.Controls.Add(this.txtCodiceFornitore);
            this.splitContainer1.Panel2.Controls.Add(this.lblFornitore);
            this.splitContainer1.Panel2.Controls.Add(this.txtClienteRagSoc);
            this.splitContainer1.Panel2.Controls.Add(this.txtCodiceCliente);
            this.splitContainer1.Panel2.Controls.Add(this.lblCliente);
            this.splitContainer1.Panel2.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.dtpAl);
            this.splitContainer1.Panel2.Controls.Add(this.lblAl);
            this.splitContainer1.Size = new System.Drawing.Size(747, 157);
            this.splitContainer1.SplitterDistance = 376;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(248, 128);           
            // 
            // dtpDataDal
            // 
            this.dtpDataDal.Checked = false;
            this.dtpDataDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDal.Location = new System.Drawing.Point(73, 5);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.ShowCheckBox = true;
            this.dtpDataDal.Size = new System.Drawing.Size(115, 20);
            this.dtpDataDal.TabIndex = 8;
            // 
            // lblDataDal
            // 
            this.lblDataDal.AutoSize = true;
            this.lblDataDal.Location = new System.Drawing.Point(8, 8);
            this.lblDataDal.Name = "lblDataDal";
            this.lblDataDal.Size = new System.Drawing.Size(50, 13);
            this.lblDataDal.TabIndex = 9;
            this.lblDataDal.Text = "Data dal:";
            // 
            // dtpAl
            // 
            this.dtpAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtpAl.Checked = false;
            this.dtpAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAl.Location = new System.Drawing.Point(227, 5);
            this.dtpAl.Name = "dtpAl";
            this.dtpAl.ShowCheckBox = true;
            this.dtpAl.Size = new System.Drawing.Size(115, 20);
            this.dtpAl.TabIndex = 10;
            // 
            // lblAl
            // 
            this.lblAl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(198, 9);
            this.lblAl.Name = "lblAl";
            this.lblAl.Size = new System.Drawing.Size(18, 13);
            this.lblAl.TabIndex = 11;
            this.lblAl.Text = "al:";
            // 
            // btnPulisciCausali
            // 
            this.btnPulisciCausali.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPulisciCausali.Image = ((System.Drawing.Image)(resources.GetObject("btnPulisciCausali.Image")));
            this.btnPulisciCausali.Location = new System.Drawing.Point(330, 5);
            this.btnPulisciCausali.Name = "btnPulisciCausali";
            this.btnPulisciCausali.Size = new System.Drawing.Size(27, 21);
            this.btnPulisciCausali.TabIndex = 70;
            this.btnPulisciCausali.UseVisualStyleBackColor = true;
            this.btnPulisciCausali.Click += new System.EventHandler(this.btnPulisciCausali_Click);
            // 
            // gbSospesi
            // 
            this.gbSospesi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSospesi.Controls.Add(this.rbEntrambiSos);
            this.gbSospesi.Controls.Add(this.rbSospesi);
            this.gbSospesi.Controls.Add(this.rbNoSospesi);
            this.gbSospesi.Location = new System.Drawing.Point(13, 88);
            this.gbSospesi.Name = "gbSospesi";
            this.gbSospesi.Size = new System.Drawing.Size(344, 29);
            this.gbSospesi.TabIndex = 69;
            this.gbSospesi.TabStop = false;
            this.gbSospesi.Text = "Visualizza";
            // 
            // rbEntrambiSos
            // 
            this.rbEntrambiSos.AutoSize = true;
            this.rbEntrambiSos.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambiSos.Name = "rbEntrambiSos";
            this.rbEntrambiSos.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambiSos.TabIndex = 2;
            this.rbEntrambiSos.Text = "Entrambi";
            this.rbEntrambiSos.UseVisualStyleBackColor = true;
            // 
            // rbSospesi
            // 
            this.rbSospesi.AutoSize = true;
            this.rbSospesi.Location = new System.Drawing.Point(182, 10);
            this.rbSospesi.Name = "rbSospesi";
            this.rbSospesi.Size = new System.Drawing.Size(53, 17);
            this.rbSospesi.TabIndex = 1;
            this.rbSospesi.Text = "Chiusi";
            this.rbSospesi.UseVisualStyleBackColor = true;
            // 
            // rbNoSospesi
            // 
            this.rbNoSospesi.AutoSize = true;
            this.rbNoSospesi.Checked = true;
            this.rbNoSospesi.Location = new System.Drawing.Point(69, 10);
            this.rbNoSospesi.Name = "rbNoSospesi";
            this.rbNoSospesi.Size = new System.Drawing.Size(75, 17);
            this.rbNoSospesi.TabIndex = 0;
            this.rbNoSospesi.TabStop = true;
            this.rbNoSospesi.Text = "Non chiusi";
            this.rbNoSospesi.UseVisualStyleBackColor = true;
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAnnullati.Controls.Add(this.rbEntrambiAn);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(13, 57);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(344, 29);
            this.gbAnnullati.TabIndex = 68;
            this.gbAnnullati.TabStop = false;
            this.gbAnnullati.Text = "Visualizza";
            // 
            // rbEntrambiAn
            // 
            this.rbEntrambiAn.AutoSize = true;
            this.rbEntrambiAn.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambiAn.Name = "rbEntrambiAn";
            this.rbEntrambiAn.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambiAn.TabIndex = 2;
            this.rbEntrambiAn.Text = "Entrambi";
            this.rbEntrambiAn.UseVisualStyleBackColor = true;
            // 
            // rbAnnullati
            // 
            this.rbAnnullati.AutoSize = true;
            this.rbAnnullati.Location = new System.Drawing.Point(182, 10);
            this.rbAnnullati.Name = "rbAnnullati";
            this.rbAnnullati.Size = new System.Drawing.Size(65, 17);
            this.rbAnnullati.TabIndex = 1;
            this.rbAnnullati.Text = "Annullati";
            this.rbAnnullati.UseVisualStyleBackColor = true;
            // 
            // rbNNAnnullato
            // 
            this.rbNNAnnullato.AutoSize = true;
            this.rbNNAnnullato.Checked = true;
            this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
            this.rbNNAnnullato.Name = "rbNNAnnullato";
            this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
            this.rbNNAnnullato.TabIndex = 0;
            this.rbNNAnnullato.TabStop = true;
            this.rbNNAnnullato.Text = "Non annullati";
            this.rbNNAnnullato.UseVisualStyleBackColor = true;
            // 
            // cboCausale
            // 
            this.cboCausale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCausale.FormattingEnabled = true;
            this.cboCausale.Location = new System.Drawing.Point(77, 5);
            this.cboCausale.Name = "cboCausale";
            this.cboCausale.Size = new System.Drawing.Size(247, 21);
            this.cboCausale.TabIndex = 67;
            // 
            // lblCausale
            // 
            this.lblCausale.AutoSize = true;
            this.lblCausale.Location = new System.Drawing.Point(10, 9);
            this.lblCausale.Name = "lblCausale";
            this.lblCausale.Size = new System.Drawing.Size(48, 13);
            this.lblCausale.TabIndex = 66;
            this.lblCausale.Text = "Causale:";
            // 
            // btnPulisciMagazzini
            // 
            this.btnPulisciMagazzini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPulisciMagazzini.Image = ((System.Drawing.Image)(resources.GetObject("btnPulisciMagazzini.Image")));
            this.btnPulisciMagazzini.Location = new System.Drawing.Point(315, 82);
            this.btnPulisciMagazzini.Name = "btnPulisciMagazzini";
            this.btnPulisciMagazzini.Size = new System.Drawing.Size(27, 21);
            this.btnPulisciMagazzini.TabIndex = 76;
            this.btnPulisciMagazzini.UseVisualStyleBackColor = true;
            this.btnPulisciMagazzini.Click += new System.EventHandler(this.btnPulisciMagazzini_Click);
            // 
            // btnCercaFornitore
            // 
            this.btnCercaFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaFornitore.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaFornitore.Image")));
            this.btnCercaFornitore.Location = new System.Drawing.Point(280, 56);
            this.btnCercaFornitore.Name = "btnCercaFornitore";
            this.btnCercaFornitore.Size = new System.Drawing.Size(28, 23);
            this.btnCercaFornitore.TabIndex = 75;
            this.btnCercaFornitore.UseVisualStyleBackColor = true;
            this.btnCercaFornitore.Click += new System.EventHandler(this.btnCercaFornitore_Click);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
            this.btnCercaCliente.Location = new System.Drawing.Point(280, 29);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 74;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
            // 
            // cboMagazzino
            // 
            this.cboMagazzino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMagazzino.FormattingEnabled = true;
            this.cboMagazzino.Location = new System.Drawing.Point(73, 82);
            this.cboMagazzino.Name = "cboMagazzino";
            this.cboMagazzino.Size = new System.Drawing.Size(235, 21);
            this.cboMagazzino.TabIndex = 73;
            // 
            // lblMagazzino
            // 
            this.lblMagazzino.Location = new System.Drawing.Point(8, 82);
            this.lblMagazzino.Name = "lblMagazzino";
            this.lblMagazzino.Size = new System.Drawing.Size(61, 37);
            this.lblMagazzino.TabIndex = 72;
            this.lblMagazzino.Text = "Magazzino finale:";
            // 
            // txtFornitoreRagSoc
            // 
            this.txtFornitoreRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornitoreRagSoc.Location = new System.Drawing.Point(151, 56);
            this.txtFornitoreRagSoc.Name = "txtFornitoreRagSoc";
            this.txtFornitoreRagSoc.Size = new System.Drawing.Size(117, 20);
            this.txtFornitoreRagSoc.TabIndex = 71;
            this.txtFornitoreRagSoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCodiceFornitore
            // 
            this.txtCodiceFornitore.Location = new System.Drawing.Point(72, 56);
            this.txtCodiceFornitore.Name = "txtCodiceFornitore";
            this.txtCodiceFornitore.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceFornitore.TabIndex = 70;
            this.txtCodiceFornitore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblFornitore
            // 
            this.lblFornitore.AutoSize = true;
            this.lblFornitore.Location = new System.Drawing.Point(8, 56);
            this.lblFornitore.Name = "lblFornitore";
            this.lblFornitore.Size = new System.Drawing.Size(51, 13);
            this.lblFornitore.TabIndex = 69;
            this.lblFornitore.Text = "Fornitore:";
            // 
            // txtClienteRagSoc
            // 
            this.txtClienteRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtClienteRagSoc.Location = new System.Drawing.Point(151, 30);
            this.txtClienteRagSoc.Name = "txtClienteRagSoc";
            this.txtClienteRagSoc.Size = new System.Drawing.Size(117, 20);
            this.txtClienteRagSoc.TabIndex = 68;
            this.txtClienteRagSoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(72, 30);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 67;
            this.txtCodiceCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(8, 33);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 66;
            this.lblCliente.Text = "Cliente:";
            // 
            // btnPulisciMagOrigine
            // 
            this.btnPulisciMagOrigine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPulisciMagOrigine.Image = ((System.Drawing.Image)(resources.GetObject("btnPulisciMagOrigine.Image")));
            this.btnPulisciMagOrigine.Location = new System.Drawing.Point(330, 30);
            this.btnPulisciMagOrigine.Name = "btnPulisciMagOrigine";
            this.btnPulisciMagOrigine.Size = new System.Drawing.Size(27, 21);
            this.btnPulisciMagOrigine.TabIndex = 79;
            this.btnPulisciMagOrigine.UseVisualStyleBackColor = true;
            this.btnPulisciMagOrigine.Click += new System.EventHandler(this.btnPulisciMagOrigine_Click);
            // 
            // cboMagOrigine
            // 
            this.cboMagOrigine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboMagOrigine.FormattingEnabled = true;
            this.cboMagOrigine.Location = new System.Drawing.Point(77, 30);
            this.cboMagOrigine.Name = "cboMagOrigine";
            this.cboMagOrigine.Size = new System.Drawing.Size(247, 21);
            this.cboMagOrigine.TabIndex = 78;
            // 
            // lblMagOr
            // 
            this.lblMagOr.Location = new System.Drawing.Point(10, 29);
            this.lblMagOr.Name = "lblMagOr";
            this.lblMagOr.Size = new System.Drawing.Size(61, 27);
            this.lblMagOr.TabIndex = 77;
            this.lblMagOr.Text = "Magazzino origine:";
            // 
            // btnClearSupplier
            // 
            this.btnClearSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSupplier.Image = ((System.Drawing.Image)(resources.GetObject("btnClearSupplier.Image")));
            this.btnClearSupplier.Location = new System.Drawing.Point(315, 56);
            this.btnClearSupplier.Name = "btnClearSupplier";
            this.btnClearSupplier.Size = new System.Drawing.Size(27, 21);
            this.btnClearSupplier.TabIndex = 77;
            this.btnClearSupplier.UseVisualStyleBackColor = true;
            this.btnClearSupplier.Click += new System.EventHandler(this.btnClearSupplier_Click);
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCustomer.Image")));
            this.btnClearCustomer.Location = new System.Drawing.Point(315, 29);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(27, 21);
            this.btnClearCustomer.TabIndex = 78;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rbEntrambiFatt);
            this.groupBox1.Controls.Add(this.rbFatturati);
            this.groupBox1.Controls.Add(this.rbNoFatturati);
            this.groupBox1.Location = new System.Drawing.Point(12, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 29);
            this.groupBox1.TabIndex = 80;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Visualizza";
            // 
            // rbEntrambiFatt
            // 
            this.rbEntrambiFatt.AutoSize = true;
            this.rbEntrambiFatt.Checked = true;
            this.rbEntrambiFatt.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambiFatt.Name = "rbEntrambiFatt";
            this.rbEntrambiFatt.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambiFatt.TabIndex = 2;
            this.rbEntrambiFatt.TabStop = true;
            this.rbEntrambiFatt.Text = "Entrambi";
            this.rbEntrambiFatt.UseVisualStyleBackColor = true;
            // 
            // rbFatturati
            // 
            this.rbFatturati.AutoSize = true;
            this.rbFatturati.Location = new System.Drawing.Point(182, 10);
            this.rbFatturati.Name = "rbFatturati";
            this.rbFatturati.Size = new System.Drawing.Size(63, 17);
            this.rbFatturati.TabIndex = 1;
            this.rbFatturati.Text = "Fatturati";
            this.rbFatturati.UseVisualStyleBackColor = true;
            // 
            // rbNoFatturati
            // 
            this.rbNoFatturati.AutoSize = true;
            this.rbNoFatturati.Location = new System.Drawing.Point(69, 10);
            this.rbNoFatturati.Name = "rbNoFatturati";
            this.rbNoFatturati.Size = new System.Drawing.Size(83, 17);
            this.rbNoFatturati.TabIndex = 0;
            this.rbNoFatturati.Text = "Non fatturati";
            this.rbNoFatturati.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(159, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 92;
            this.label2.Text = "al:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "Numero dal:";
            // 
            // numNumeroAl
            // 
            this.numNumeroAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numNumeroAl.Location = new System.Drawing.Point(193, 109);
            this.numNumeroAl.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numNumeroAl.Name = "numNumeroAl";
            this.numNumeroAl.Size = new System.Drawing.Size(57, 20);
            this.numNumeroAl.TabIndex = 90;
            // 
            // numNumeroDal
            // 
            this.numNumeroDal.Location = new System.Drawing.Point(93, 109);
            this.numNumeroDal.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numNumeroDal.Name = "numNumeroDal";
            this.numNumeroDal.Size = new System.Drawing.Size(52, 20);
            this.numNumeroDal.TabIndex = 89;
            // 
            // FrmMovements
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 492);
            this.Name = "FrmMovements";
            this.Text = "Movimenti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmMovements_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbSospesi.ResumeLayout(false);
            this.gbSospesi.PerformLayout();
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNumeroDal)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
