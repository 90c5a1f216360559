using System;
using System.Data;
using System.Windows.Forms;
using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
  /// <summary>
  /// Gestisce i pagamenti.
  /// </summary>
  public partial class FrmPayment : FrmEntryDialog
  {
	Payments m_Payments;
    protected DataTable m_DtDetailsPayments;
    protected Label label11;
    protected TextBox txtCodicePag;
    protected TextBox txtDescr;
    protected Label label10;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private detailsGrid detailsGrid1;
    private CheckBox chkCoordinate;
    private Button btnGeneraCod;
    private CheckBox chkCoordinateCliente;
    protected Label label1;
    protected TextBox txtModPagFattPA;

		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="FrmPayment"/>.
		/// </summary>
		public FrmPayment()
		{
			InitializeComponent();
		}

    /// <summary>
    /// Inizializza il form utilizzando una tabella specificata.
    /// 
    /// Imposta e popola la tabella del dettaglio dei pagamenti
    /// </summary>
    /// <param name="table">
    /// Tabella dei pagamenti
    /// </param>
    public override void Init(BusinessTable table)
    {
      if (table is Payments) m_Payments = (Payments)table;
      // The condition is never true, so this gives an empty table that still has the detail
      // columns, ready for a new term.
      m_DtDetailsPayments = SingleTonInstance.BusinessManager.DetailsPayments.GetEntrys("1=2");
      detailsGrid1.SetGrid(m_DtDetailsPayments);
      detailsGrid1.OnModifyRow += new EventHandler<RowEventArgs>(detailsGrid1_OnModifyRow);
      detailsGrid1.tsNuovo.Click += new EventHandler(tsNuovo_Click);
      detailsGrid1.toolCancella.Click += new EventHandler(toolCancella_Click);
      detailsGrid1.toolRipristina.Click += new EventHandler(toolRipristina_Click);
      detailsGrid1.tsUp.Click += new EventHandler(tsUp_Click);
      detailsGrid1.tsDown.Click += new EventHandler(tsDown_Click);
      detailsGrid1.tsDown.Visible = true;
      detailsGrid1.tsUp.Visible = true;
      detailsGrid1.Sort();
      base.Init(table);
    }

    /// <summary>
    /// Sposta giù una riga selezionata.
    /// </summary>
    /// <param name="sender">
    /// Lo stato dell'oggetto (non utilizzato).
    /// </param>
    /// <param name="e">
    /// Argomenti dell'evento (non utilizzato).
    /// </param>
    private void tsDown_Click(object sender, EventArgs e)
    {
      if (detailsGrid1.theGrid.SelectedRows.Count > 0)
      {
        // Rows are moved by their Riga value, not by their position in the grid.
        detailsGrid1.MoveDownRow(Convert.ToInt32(detailsGrid1.theGrid.SelectedRows[0].Cells["Riga"].Value));
      }
    }

    /// <summary>
    /// Sposta su una riga selezionata.
    /// </summary>
    /// <param name="sender">
    /// Lo stato dell'oggetto (non utilizzato).
    /// </param>
    /// <param name="e">
    /// Argomenti dell'evento (non utilizzato).
    /// </param>
    private void tsUp_Click(object sender, EventArgs e)
    {
      if (detailsGrid1.theGrid.SelectedRows.Count > 0)
      {
        detailsGrid1.MoveUpRow(Convert.ToInt32(detailsGrid1.theGrid.SelectedRows[0].Cells["Riga"].Value));
      }
    }
/// <summary>
/// carica il dettaglio del pagamento filtrato per codice pagamento
/// </summary>
    public void LoadDetails()
    {
      // Apostrophes are doubled so the code stays inside the SQL literal: O'K becomes 'O''K'.
      m_DtDetailsPayments = SingleTonInstance.BusinessManager.DetailsPayments.GetEntrys("CodPagamento='" + txtCodicePag.Text.Replace("'", "''") + "' ");
      detailsGrid1.SetGrid(m_DtDetailsPayments);
      detailsGrid1.Sort();
    }
    /// <summary>
    /// restituisce il primary key del dettaglio
    /// </summary>
    /// <param name="gridRow"></param>
    /// <returns></returns>
    protected virtual object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
    {
      // The detail key is the term code plus the row number, the same pair that OnSave uses to
      // look up each row.
      return new object[] { txtCodicePag.Text, gridRow.Cells["Riga"].Value };
    }

    /// <summary>
    /// ripristina le righe cancellate logicamente.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void toolRipristina_Click(object sender, EventArgs e)
    {
      if (detailsGrid1.theGrid.SelectedRows.Count > 0)
      {
        detailsGrid1.RestoreRow(GetDetailsPrimaryKey(detailsGrid1.theGrid.SelectedRows[0]));
      }
    }
    /// <summary>
    /// elimina la riga
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void toolCancella_Click(object sender, EventArgs e)
    {
      if (detailsGrid1.theGrid.SelectedRows.Count > 0)
      {
        detailsGrid1.DeleteRow(GetDetailsPrimaryKey(detailsGrid1.theGrid.SelectedRows[0]));
      }
    }
    /// <summary>
    /// aggiunge una riga
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void tsNuovo_Click(object sender, EventArgs e)
    {
      DataRow dtRow;

      FrmDetailsPayments FrmPay = new FrmDetailsPayments();
      FrmPay.Init(SingleTonInstance.BusinessManager.DetailsPayments);
      dtRow = m_DtDetailsPayments.NewRow();
      FrmPay.InitNewDataRow(dtRow);

      if (Common.ShowWindow(FrmPay) == DialogResult.OK){
        // add the payments details
        dtRow["CodPagamento"] = txtCodicePag.Text;
        // New rows are numbered after the rows already in the table: with 3 rows, the new one gets
        // Riga 4.
        dtRow["Riga"] = m_DtDetailsPayments.Rows.Count + 1;
        dtRow["Annullato"] = false;
        m_DtDetailsPayments.Rows.Add(dtRow);
      }
      FrmPay.Close();
    }
    /// <summary>
    /// mostra in modifica la riga selezionata
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected virtual void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
    {
      DataRow dtRow;

      // Rows can be edited only while adding rows is enabled in the grid.
      if (!detailsGrid1.tsNuovo.Enabled) return;

      dtRow = m_DtDetailsPayments.Rows.Find(new object[] { e.gridRow.Cells["CodPagamento"].Value.ToString(), e.gridRow.Cells["Riga"].Value.ToString() });

      DialogResult res = csCommonGui.ShowFormDetail((FrmEntryDialog)new GUIMagazzino.FrmDetailsPayments(), BusinessMagazzino.SingleTonInstance.BusinessManager.DetailsPayments, dtRow);

      if (res == DialogResult.OK)
      {
        // The row is stamped again with the code now in the text box.
        dtRow["CodPagamento"] = txtCodicePag.Text;
      }
    }

    /// <summary>
    /// Reimpostando il formato dei dati chiave primaria .
    /// </summary>
    public override void ResetPrimaryKeyData()
    {
      // The key becomes editable again and the entry is cleared, so the next save inserts a new
      // term.
      txtCodicePag.Enabled = true;
      txtCodicePag.Text = "";
      m_DataEntry = null;
      OnNewEntry();
    }
    /// <summary>
    /// Carica i dati e li mostra a video
    /// </summary>
    /// <param name="dataEntry"></param>
    public override void LoadData(ManageDataEntry dataEntry)
    {
      DataRow dataRow;
      dataRow = dataEntry.DataEntryDataRow;
      // set the primary key data
      txtCodicePag.Enabled = false;
      // LoadDetails filters on this text, so it must be set before the details are loaded.
      txtCodicePag.Text = dataRow["CodPagamento"].ToString();

      txtDescr.Text = dataRow["Descrizione"].ToString();
      chkCoordinate.Checked = Convert.ToBoolean(dataRow["lCoordinateBancarie"]);
      chkCoordinateCliente.Checked = Convert.ToBoolean(dataRow["lCoordinateBancarieCliente"]);
      // A DBNull value passes this check and shows as an empty string, which final validation then
      // rejects.
      if (dataRow["ModPagamentoFattPA"] != null)
        txtModPagFattPA.Text = dataRow["ModPagamentoFattPA"].ToString();
     
      // call the base class
      base.LoadData(dataEntry);
      
      //carica il dettaglio
      LoadDetails();

    }
		/// <summary>
		/// valida i dati
		/// </summary>
		/// <returns></returns>
		protected override bool OnFinalValidate()
		{
			Control[] controlsToValidate = new Control[] { txtCodicePag, 
                                                     txtDescr, 
                                                     txtModPagFattPA, 
                                                   };
			foreach (Control ctl in controlsToValidate)
			{
				// Whitespace alone counts as empty. The first empty field stops validation, in the
				// order listed.
				if (ctl.Text.Trim() == string.Empty)
				{
					csCommonGui.ShowBalloon(ctl, "Il valore non può essere vuoto.");
					return false;
				}
			}
			// validate primary key data entry
			if (txtCodicePag.Enabled)
			{
				// check if already exists
				ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Payments.GetEntry(false, new object[] 
				{ 
					txtCodicePag.Text, 
				});
				// This check runs only while the code is editable, that is, for a new term.
				if (!dataEntry.IsNewEntry)
				{
					csCommonGui.ShowBalloon(txtCodicePag, "Il pagamento specificato esiste già nel database.");
					return false;
				}
			}
			return base.OnFinalValidate();
		}
		/// <summary>
		/// Salva i dettagli.
		/// 
		/// Salva nel database tutti i dati nuovi o modificati.
		/// </summary>
		protected override void OnSave()
		{
			// The header and every instalment row are written in this one transaction. Any
			// exception rolls all of it back and is passed on to the caller, so the database never
			// holds a term without its rows.
			m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
      try
      {
        ManageDataEntry dataEntry = SingleTonInstance.BusinessManager.Payments.GetEntry(m_Transaction, new object[] 
        { 
          txtCodicePag.Text
        });
        m_Payments.InsertUpdate(dataEntry, 
                                txtCodicePag.Text,
                                txtDescr.Text,
                                chkCoordinate.Checked,
                                chkCoordinateCliente.Checked,
                                txtModPagFattPA.Text);
				// The record is saved before its lock is released.
				dataEntry.save();
        dataEntry.UnlockRecord();

        //salvataggio del dettaglio
        ManageDataEntry dtManSave;
        // Every row in the table is written, changed or not, including rows marked cancelled. Each
        // row is first stamped with the code in the text box and saved under that code.
        foreach (DataRow drRow in m_DtDetailsPayments.Rows)
        {
          drRow["CodPagamento"] = txtCodicePag.Text;
          dtManSave = SingleTonInstance.BusinessManager.DetailsPayments.GetEntry(m_Transaction, new object[] 
          { 
            drRow["CodPagamento"].ToString(), 
            drRow["Riga"] 
          });
          SingleTonInstance.BusinessManager.DetailsPayments.InsertUpdate(dtManSave,
                                                                         drRow["CodPagamento"].ToString(),
                                                                         Convert.ToInt32(drRow["Riga"]),
                                                                         Convert.ToInt32(drRow["GG"]), 
                                                                         Convert.ToBoolean(drRow["Annullato"]));
          dtManSave.save();
          dtManSave.UnlockRecord();
        }

				// The form switches to edit mode only after the commit. If the save fails, the
				// code stays editable and the form's entry is left as it was.
				m_Transaction.Commit();
				m_DataEntry = dataEntry;
				txtCodicePag.Enabled = false;

			}
			catch (Exception e)
			{
				m_Transaction.Rollback();
				throw e;
			}
		}
    /// <summary>
    /// impostazione delle colonne visibili
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FrmPayment_Load(object sender, EventArgs e)
    {
      // Column names and headers are paired by position.
      string[] sColDett = new string[] { "Riga", "GG", "Annullato" };
      string[] sHeaderDett = new string[] { "Riga", "Giorni", "Annullato" };
      Common.SetVisibleColumn(detailsGrid1.theGrid, sColDett, sHeaderDett);      
    }
    /// <summary>
    /// genera il codice pagamento
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnGeneraCod_Click(object sender, EventArgs e)
    {
      // The code is built only while it is editable; with a count of 12 it becomes "CPA12".
      if (txtCodicePag.Enabled) txtCodicePag.Text = "CPA" + m_Payments.GetCountValue().ToString();
    }

    private void chkCoordinate_CheckedChanged(object sender, EventArgs e)
    {
      // The two bank-detail options exclude each other, though both may be off. Unchecking the
      // other box fires its handler, which does nothing when unchecked, so the two handlers do not
      // loop.
      if (chkCoordinate.Checked)
      {
        chkCoordinateCliente.Checked = false;
      }
    }

    private void chkCoordinateCliente_CheckedChanged(object sender, EventArgs e)
    {
      if (chkCoordinateCliente.Checked)
      {
        chkCoordinate.Checked = false;
      }
    }
  }
}
