/*
 * Edits one supplier order: the header fields plus a grid of detail rows held in
 * m_DtDetailsDocument. Init binds an empty details table so the grid has its columns, and LoadData
 * then fills the header controls from the order's data row and reloads its details. saveOffer
 * writes the header and every detail row inside one transaction, which is committed only if all of
 * them succeed and rolled back otherwise. All of this shares m_IdOrder, which stays Guid.Empty for
 * a new order until the first save, and which forms each detail key together with "Riga".
 * FrmOrdSupplierDetails is the dialog that edits a single article row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
	public class FrmOrdSupplier : FrmDocument
	{
		/// <summary>
		/// Business table received by Init and used by saveOffer to insert or update the header; it
		/// is assigned only when the table passed in is an OrdSuppliers, and stays null otherwise.
		/// </summary>
		private OrdSuppliers m_CsOrders;
		/// <summary>
		/// Key of the order being edited; Guid.Empty marks an order that has not been saved yet.
		/// </summary>
		private Guid m_IdOrder = Guid.Empty;
		private System.ComponentModel.IContainer components = null;

		public FrmOrdSupplier()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void Init(BusinessMagazzino.BusinessTable table)
		{
			// m_Loading stays true while the grid is rebound and base.Init runs, and is cleared
			// only after both finish.
			m_Loading = true;
			if (table is OrdSuppliers) m_CsOrders = (OrdSuppliers)(table);
			this.Text = "Ordine Fornitore";
			// The "1=2" filter matches no row, so this returns an empty table that has the details
			// schema, which gives the grid its columns before any order is loaded.
			m_DtDetailsDocument =
				SingleTonInstance.BusinessManager.OrdersSuppliersDetails.GetEntrys("1=2");
			detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);

			// The link column is named "ArticoloLink", the name OnFormLoad lists among the visible
			// columns.
			SharedMagazzino.Common.AddLinkColumn(detailsGridRowsDoc.theGrid, "ArticoloLink", "Id_CodArticolo", "Articolo");

			base.Init(table);
			m_Loading = false;
		}

		protected override Guid GetIDDocument()
		{
			return m_IdOrder;
		}

		protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
		{
			// The detail key is the pair (order id, Riga), the same pair used by Find in
			// detailsGrid1_OnModifyRow and by GetEntry in saveOffer.
			return new object[] { m_IdOrder, gridRow.Cells["Riga"].Value };
		}

		protected override void detailsGrid1_OnModifyRow (object sender, RowEventArgs e)
		{
			// Editing is ignored while the grid's new-row button is disabled.
			if (detailsGridRowsDoc.tsNuovo.Enabled == false) return;

			DataRow drN = this.m_DtDetailsDocument.Rows.Find (new object[] {m_IdOrder, e.gridRow.Cells["Riga"].Value});
			// A row of type "A" opens the article form and recalculates totals on OK; any other
			// type opens the note form, and OK there triggers nothing on this form.
			if (e.gridRow.Cells["cDTipoRiga"].Value.ToString() == "A")
			{
				DialogResult res = csCommonGui.ShowFormDetail (new FrmOrdSupplierDetails(),
					SingleTonInstance.BusinessManager.OrdersSuppliersDetails, drN);
				if (res == DialogResult.OK) 
				{
					calculatePrice ();
				}
			}
			else
			{
				DialogResult res = csCommonGui.ShowFormDetail (new FrmDocumentDetailsNote(), 
					SingleTonInstance.BusinessManager.OrdersSuppliersDetails, drN);
				if (res == DialogResult.OK) 
				{
				}
			}

		}

		/// <summary>
		/// Clears the key and the loaded entry before OnNewEntry, so the next save creates a new
		/// Guid instead of overwriting the old order.
		/// </summary>
		public override void ResetPrimaryKeyData()
		{
			m_IdOrder = Guid.Empty;
			m_DataEntry = null;
			OnNewEntry();
		}
		public override void LoadData(BusinessMagazzino.ManageDataEntry dataEntry)
		{
			DataRow dRow = dataEntry.DataEntryDataRow;

			m_Loading = true;
			// The key is parsed from the text of gCodOrdineFornitore, so the column value must
			// render as a valid Guid string.
			m_IdOrder = (Guid)(new System.ComponentModel.GuidConverter().ConvertFromString(dRow["gCodOrdineFornitore"].ToString()));
			m_CodOwner = dRow["cFornCode"].ToString();
			m_MovOwner = DocumentOwner.Supplier;
			DateTime movementDate = Convert.ToDateTime (dRow["dTOrdClCData"]);
			m_MovementDate = movementDate;
			dtpDataMovimento.Value = m_MovementDate;
			lblQtaTot.Text = dRow["QtaTotale"].ToString();
			lblPrezzoLordo.Text = dRow["PrezzoTotaleLordo"].ToString();
			lblPrezzoNetto.Text = dRow["PrezzoTotaleNetto"].ToString();
			// The numeric controls receive the stored decimals directly, so the values must fall
			// within each control's Minimum and Maximum.
			numPrezzoFinale.Value = Convert.ToDecimal (dRow["PrezzoFinale"]);
			numScontoPerc.Value = Convert.ToDecimal (dRow["ScontoPerc"]);
			txtNote.Text = dRow["Note"].ToString();
			txtNumero.Text = dRow["nTOrdClNDoc"].ToString();
			cboPayments.SelectedValue = dRow["Id_Pagamento"].ToString();
			txtAttachment.Text = dRow["cPathAllegato"].ToString();
			txtOggetto.Text = dRow["cTorderOggetto"].ToString();
			txtIntestazione.Text = dRow["cTorderIntest"].ToString();
			txtPiedeDiPagina.Text = dRow["cTorderPiede"].ToString();
			loadFormatView();

			// Details are loaded last, after base.LoadData, because LoadDetails queries by the
			// m_IdOrder set above and then recalculates the prices.
			m_Loading = false;
			base.LoadData(dataEntry);
			LoadDetails ();
		}

		protected override void OnSave()
		{
			saveOffer (false);
		}

		protected override void OnModifyMode()
		{
			// The series cannot change on an existing order, and the combo is disabled before the
			// base switches mode.
			cboSerie.Enabled = false;
			base.OnModifyMode ();

			// The stored destination and series are selected while m_Loading is true.
			m_Loading = true;
			cboDestination.SelectedValue = m_DataEntry.DataEntryDataRow["CodDestinazione"];
			cboSerie.SelectedValue = m_DataEntry.DataEntryDataRow["cTOrdClSerie"].ToString();
			m_Loading = false;
		}

		/// <summary>
		/// Reads the combo selections and falls back to "" or Guid.Empty when nothing is selected,
		/// then saves the header and all detail rows in one transaction.
		/// </summary>
		protected void saveOffer(bool suspend)
		{
			string codSerie = "";
			string codPagamento = "";
			Guid codDestinazione = Guid.Empty;
			if (cboSerie.SelectedValue != null) codSerie  = cboSerie.SelectedValue.ToString();
			if (cboDestination.SelectedValue != null) codDestinazione  = (Guid)cboDestination.SelectedValue;
			if (cboPayments.SelectedValue != null) codPagamento  = cboPayments.SelectedValue.ToString();

			// Only a new order runs OnSerieChanged, and it runs before the transaction is opened.
			if (m_IsEntryModifyMode == false) OnSerieChanged();

			m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
			try
			{
				// The new Guid stays on the form even if the transaction later rolls back, so a
				// retry reuses it.
				if (m_IdOrder == Guid.Empty) m_IdOrder = Guid.NewGuid();
				// The picker date is taken only when the picker is visible; otherwise
				// m_MovementDate keeps its loaded value.
				if (dtpDataMovimento.Visible == true) m_MovementDate = dtpDataMovimento.Value;
				ManageDataEntry data = SingleTonInstance.BusinessManager.OrdSuppliers.GetEntry (m_Transaction, new object[] {m_IdOrder});
				// The year is passed as the text of m_MovementDate.Year, and the label texts are
				// converted back to decimals. txtNumero must parse as an Int32; a conversion
				// failure throws inside the try and rolls back the transaction.
				m_CsOrders.InsertUpdate(data,
					this.m_IdOrder,
					m_MovementDate,
					this.m_CodOwner,
					Convert.ToString(m_MovementDate.Year),
					codSerie,
					Convert.ToInt32(txtNumero.Text),
					this.txtNote.Text,
					Convert.ToDecimal (numScontoPerc.Value),
					0,
					Convert.ToDecimal (lblQtaTot.Text),
					Convert.ToDecimal (lblPrezzoLordo.Text),
					Convert.ToDecimal (lblPrezzoNetto.Text),
					numPrezzoFinale.Value,
					codDestinazione,
					codPagamento,
					txtAttachment.Text,
					txtOggetto.Text,
					txtIntestazione.Text,
					txtPiedeDiPagina.Text);
				data.save ();
				data.UnlockRecord ();
				// For a new order, the series counter is incremented inside the same transaction,
				// so it rolls back together with the order if a detail row fails.
				if (m_IsEntryModifyMode == false) UpdateRowSourceTbNmrDoc();
				// Each row in the in-memory table is written under (m_IdOrder, Riga); rows added
				// since the last load are inserted and existing ones updated.
				foreach (DataRow drRow in m_DtDetailsDocument.Rows)
				{
					Guid gCodArticolo = (Guid)(new System.ComponentModel.GuidConverter().ConvertFromString(drRow["Id_CodArticolo"].ToString()));
					decimal quantita = Convert.ToDecimal (drRow["Quantita"]);
					ManageDataEntry dataD =
						SingleTonInstance.BusinessManager.OrdersSuppliersDetails.GetEntry (m_Transaction, new object[] {m_IdOrder, Convert.ToInt32 (drRow["Riga"])});
					SingleTonInstance.BusinessManager.OrdersSuppliersDetails.InsertUpdate(dataD,
						Convert.ToInt32 (drRow["Riga"]),
						m_IdOrder,
						gCodArticolo,
						quantita,
						drRow["Id_UnitaMisura"].ToString(),
						drRow["Id_CodiceIva"].ToString(),
						0,
						Convert.ToDecimal (drRow["Prezzo_Netto"]),
						Convert.ToInt32 (drRow["Sconto"]),
						drRow["Note"].ToString(),
						drRow["cDescrizione"].ToString (),
						drRow["cDTipoRiga"].ToString (),
						Convert.ToBoolean (drRow["Annullato"]));
					dataD.save ();
					dataD.UnlockRecord ();
				}
				m_Transaction.Commit();
				// After commit, the header entry becomes the current entry and the details are
				// reread from the database, replacing the in-memory table.
				m_DataEntry = data;

				LoadDetails();
			}
			catch (Exception e)
			{
				// On any failure, the whole transaction is undone and the exception is passed on
				// to the caller.
				m_Transaction.Rollback();
				throw(e);
			}
		}

		protected override string GetFieldNameProgressivoSerie()
		{
			// Flag column in TbNmrDoc that marks a series row as belonging to supplier orders; the
			// counter queries below test this same column.
			return "lNmrDocOrdFor";
		}

		protected override void GetDefaultValueForNewDetailsEntry(DataRow dr)
		{
			dr["gCodOrdine"] = m_IdOrder;
			// The next line number follows the current row count; with 3 rows the new one gets
			// Riga 4.
			dr["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
		}

		protected override void btnAdd_Click(object sender, EventArgs e)
		{
			// The two add commands differ only in the status given to the detail dialog: one
			// starts with an article search, the other with direct article entry.
			AddNewRow (FrmDocumentDetails.EntryStatus.NewArticleSearch);
		}

		protected override void tsNuovo2_Click(object sender, EventArgs e)
		{
			AddNewRow(FrmDocumentDetails.EntryStatus.NewArticle);
		}

		/// <summary>
		/// The new row is created from the table but is keyed, added and priced only on OK; on
		/// cancel it is discarded. The dialog is closed in both cases.
		/// </summary>
		private void AddNewRow(FrmDocumentDetails.EntryStatus status)
		{
			FrmOrdSupplierDetails frmDetDoc = new FrmOrdSupplierDetails ();
			frmDetDoc.Init (SingleTonInstance.BusinessManager.OrdersSuppliersDetails);
			DataRow drNew = m_DtDetailsDocument.NewRow ();
			frmDetDoc.InitNewDataRow (drNew, status);
			DialogResult res = Common.ShowWindow(frmDetDoc);
			if (res == DialogResult.OK)
			{
				drNew["gCodOrdine"] = m_IdOrder;
				drNew["Riga"] = m_DtDetailsDocument.Rows.Count + 1;
				drNew["Annullato"] = false;
				m_DtDetailsDocument.Rows.Add (drNew);
				calculatePrice();
			}
			frmDetDoc.Close ();
		}

		public void LoadDetails ()
		{
			// Replaces the grid's source with the stored rows of the current order; for a new
			// order the query uses the empty Guid.
			m_DtDetailsDocument =
				SingleTonInstance.BusinessManager.OrdersSuppliersDetails.GetEntrys("gCodOrdine='" + m_IdOrder + "'");
			detailsGridRowsDoc.SetGrid(m_DtDetailsDocument);
			calculatePrice();
		}

		protected void UpdateRowSourceTbNmrDoc()
		{
			// Raises nNmrDocPKeyword by one on the supplier-order series row for the movement year
			// and the selected series, inside the open transaction; cboSerie must have a selection
			// here.
			DALMagazzino.SqlHelper.ExecuteNonQuery (m_Transaction, CommandType.Text, 
				"UPDATE TbNmrDoc SET nNmrDocPKeyword=nNmrDocPKeyword+1 " + 
				"WHERE cNmrDocAnno='" + Convert.ToString(m_MovementDate.Year) + "' " +
				"AND cNmrDocSerie='" + cboSerie.SelectedValue.ToString().Replace("'", "''") + "' AND lNmrDocOrdFor=1");
		}

		protected override string GetDocNumberOnSerieChange (string anno, string serie)
		{
			// Proposes the stored counter plus one; for example, a counter of 41 gives "42". Only
			// the first matching row is read, so at least one must exist or Rows[0] throws.
			DataTable dt = SingleTonInstance.BusinessManager.NmrDoc.GetEntrys(
				"cNmrDocAnno='" + (anno ?? "").Replace("'", "''") + "' AND cNmrDocSerie='" + (serie ?? "").Replace("'", "''") + 
				"' AND lNmrDocOrdFor=1");
			return (Convert.ToInt32(dt.Rows[0]["nNmrDocPKeyword"]) + 1).ToString();
		}
		
		#region Private & Event handler Functions

		protected override void OnFormLoad ()
		{
			// The two arrays pair by position: each column name gets the header at the same index.
			string[] visibleColumns = new string[]{"Riga", "ArticoloLink","cDescrizione", "Quantita", "Id_UnitaMisura", "Sconto", "Prezzo_Netto", "Note", "Annullato"};
			string[] headerName = new string[]{"Riga", "Articolo", "Descrizione", "Quantità", "Unità di misura", "Sconto", "Prezzo Unitario", "Nota di riga", "Annullato"};
			SharedMagazzino.Common.SetVisibleColumn(detailsGridRowsDoc.theGrid, visibleColumns, headerName);
			base.OnFormLoad ();
		}

		protected override string GetTypeDoc ()
		{
			return "Ordine Fornitore";
		}

		protected override void btnIncludiDoc_Click(object sender, EventArgs e)
		{
			List<Guid> listOffers = ShowBrowseInclusionDoc ("Ordine Fornitore");
			foreach (Guid gCodOffer in listOffers)
			{
				// Empty ids in the chosen list are skipped.
				if (gCodOffer == Guid.Empty) continue;
				ManageDataEntry data = SingleTonInstance.BusinessManager.OffersSuppliers.GetEntry (new object[] {gCodOffer});
				// An offer from a different supplier stops the loop with a balloon; offers already
				// copied stay, and the base handler is not called on this path.
				if (data.DataEntryDataRow["cFornCode"].ToString () != this.m_CodOwner)
				{
					csCommonGui.ShowBalloon (btnIncludiDoc, "Impossibile inserire l'offerta. Il fornitore è differente.");
					calculatePrice ();
					return;
				}
				// Each accepted offer overwrites discount, note and payment, so when several
				// offers are chosen the last one wins.
				numScontoPerc.Value = Convert.ToDecimal (data.DataEntryDataRow["ScontoPerc"]);
				txtNote.Text = data.DataEntryDataRow["Note"].ToString();
				cboPayments.SelectedValue = data.DataEntryDataRow["Id_Pagamento"].ToString();

				// Only the offer's rows that are not cancelled are copied into this order's
				// details.
				DataTable dt = SingleTonInstance.BusinessManager.OffersSuppliersDetails.GetEntrys ("gCodOfferta='" + gCodOffer.ToString() + "' AND Annullato=0");
				foreach (DataRow drCustomer in dt.Rows)
				{
					CopyRow (drCustomer);
				}
			}
			calculatePrice ();
			base.btnIncludiDoc_Click(sender,e);
		}
		#endregion
		#region Codice generato da Windows Form Designer

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// Article detail dialog; after the base loads the row, it fetches a temporary entry keyed by
	/// the row's (gCodOrdine, Riga).
	/// </summary>
	public class FrmOrdSupplierDetails : FrmDocumentDetails
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmOrdSupplierDetails()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void LoadData(DataRow drN)
		{
			base.LoadData(drN);
			m_DataEntryTmp = m_CsDocumentDetails.GetEntry (true, new object[]{drN["gCodOrdine"], drN["Riga"]});
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
