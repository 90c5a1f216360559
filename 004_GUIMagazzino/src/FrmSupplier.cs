/*
 * Edits one supplier together with two detail tables, its contacts and its delivery destinations,
 * each shown in a details grid. Init starts both tables empty. LoadData fills the controls from an
 * existing row, and LoadDetails reloads the tables filtered by the supplier code. New and modified
 * detail rows are edited in FrmSupplierContact or FrmDestinationSupplier and kept only in the
 * local DataTables. OnSave then writes the supplier and every detail row inside one database
 * transaction, committing all of them or rolling all of them back. The txtCodice.Enabled flag
 * marks a new supplier: it is set by ResetPrimaryKeyData and cleared by LoadData and after a
 * successful save. It decides whether OnFinalValidate checks for a duplicate code.
 */
#region Using Directives

using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using SharedMagazzino;
using BusinessMagazzino;

#endregion Using Directives

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmSupplier.
	/// </summary>
	public class FrmSupplier : GUIMagazzino.FrmSubject
	{
		/// <summary>
		/// Set only when Init receives a Suppliers table; OnSave calls InsertUpdate on it.
		/// </summary>
		private BusinessMagazzino.Suppliers m_Suppliers;
        private IContainer components = null;

		public FrmSupplier()
		{
			InitializeComponent();
		}
		

		public override void Init (BusinessTable table)
		{
			if( table is Suppliers )
				m_Suppliers = (Suppliers)table;

			this.Text = "Fornitore";

			// The condition 1=2 matches no row, so each detail table starts empty but with its
			// schema, ready to take rows before the supplier is saved.
			dtDetailsContact = SingleTonInstance.BusinessManager.SuppliersContacts.GetEntrys( "1=2" );
			detailsGridContacts.SetGrid(dtDetailsContact);

			dtDetailsDestination = SingleTonInstance.BusinessManager.DestinationSuppliers.GetEntrys( "1=2" );
			detailsGridDestinations.SetGrid(dtDetailsDestination);
			
			// Base initialisation runs after both detail grids are bound.
			base.Init (table);
		}

		protected override void detailsGrid2_OnModifyRow(object sender, RowEventArgs e)
		{
			// Edits are ignored while the grid's new button is disabled, which here stands for a
			// read-only details grid.
			if( !detailsGridDestinations.tsNuovo.Enabled )
				return;

			// The key is taken from the grid cell as a string; Rows.Find needs the table's primary
			// key on CodDestinazione.
			DataRow dr = dtDetailsDestination.Rows.Find( new object[]{e.gridRow.Cells["CodDestinazione"].Value.ToString()} );
			DialogResult dialWin = csCommonGui.ShowFormDetail( new FrmDestinationSupplier() , SingleTonInstance.BusinessManager.DestinationSuppliers , dr );

			if( dialWin == DialogResult.OK )
			{
				// Devo aggiornare il codice del fornitore
				dr["CodForn"] = txtCodice.Text;
			}
		}
		protected override void tsNuovo2_Click(object sender, System.EventArgs e)
		{
			FrmDestinationSupplier frmDestinationSupp = new FrmDestinationSupplier();
			frmDestinationSupp.Init( SingleTonInstance.BusinessManager.DestinationSuppliers );

			// NewRow only creates a detached row with the table schema; it joins the table only
			// after OK, so cancelling leaves the table unchanged.
			DataRow dr = dtDetailsDestination.NewRow();
			frmDestinationSupp.InitNewDataRow( dr );
			frmDestinationSupp.SetCode( m_DataEntry.DataEntryDataRow );
			
			// If the dialog is cancelled the row is simply dropped.
			if( Common.ShowWindow( frmDestinationSupp ) == DialogResult.OK )
			{
				// Devo aggiornare il codice del fornitore
				dr["CodForn"] = txtCodice.Text;
				// New destinations start not cancelled, because OnSave converts Annullato with
				// Convert.ToBoolean and needs a value there.
				dr["Annullato"] = false;
				dtDetailsDestination.Rows.Add( dr );
			}
			// The dialog is closed whatever its result.
			frmDestinationSupp.Close();
		}


		protected override void tsNuovo_Click(object sender, System.EventArgs e)
		{
			// Same pattern as for destinations: a detached row is added to the contacts table only
			// after OK, with the supplier code and Annullato false.
			FrmSupplierContact frmSuppContact = new FrmSupplierContact();
			frmSuppContact.Init( SingleTonInstance.BusinessManager.SuppliersContacts );

			DataRow dr = dtDetailsContact.NewRow();
			frmSuppContact.InitNewDataRow( dr );
			
			if( Common.ShowWindow( frmSuppContact ) == DialogResult.OK )
			{
				// Devo aggiornare il codice del fornitore
				dr["cIdFornitore"] = txtCodice.Text;
				dr["Annullato"] = false;
				dtDetailsContact.Rows.Add(dr);
			}
			frmSuppContact.Close();			
		}

		protected override void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
		{
			if( !detailsGridContacts.tsNuovo.Enabled )
				return;

			// Contacts are keyed by gCodContatto, read as a string as in GetDetailsPrimaryKey.
			DataRow dr = dtDetailsContact.Rows.Find( new object[]{e.gridRow.Cells["gCodContatto"].Value.ToString()} );
			DialogResult dialWin = csCommonGui.ShowFormDetail( new FrmSupplierContact() , SingleTonInstance.BusinessManager.SuppliersContacts , dr );

			if( dialWin == DialogResult.OK )
			{
				// Devo aggiornare il codice del fornitore
				dr["cIdFornitore"] = txtCodice.Text;
			}
		}

		#region Common methods

		public override void ResetPrimaryKeyData()
		{
			// Re-enabling the code box marks the form as a new supplier, so the key can be typed
			// and OnFinalValidate checks it for duplicates.
			txtCodice.Enabled = true;
			txtCodice.Text = "";
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow dw = dataEntry.DataEntryDataRow;

			// A disabled code box marks an existing record: the key can't be edited and the
			// duplicate check is skipped.
			txtCodice.Enabled = false;
			txtCodice.Text = dw["CodForn"].ToString();
			txtRagioneSociale.Text = dw["RagSoc"].ToString();
			txtCodFiscale.Text = dw["CodiceFiscale"].ToString();
			txtPIva.Text = dw["PIva"].ToString();
			txtIndirizzo.Text = dw["Indirizzo"].ToString();
			txtCAP.Text = dw["CAP"].ToString();
			txtProvincia.Text = dw["Provincia"].ToString();
			cboLocalita.Text = dw["Citta"].ToString();
			txtTelefono.Text = dw["Telefono"].ToString();
			txtEmail.Text = dw["Email"].ToString();
			txtFax.Text = dw["Fax"].ToString();
			txtNote.Text = dw["Note"].ToString();
			// The combo boxes are set through SelectedValue with the raw column values, so they
			// find their item by value, not by text.
			cboPayments.SelectedValue = dw["Id_Pagamento"];
			cboBanks.SelectedValue = dw["Id_Banca"];
			txtCcn.Text = dw["Ccn"].ToString();
			txtIban.Text = dw["cIban"].ToString();
			txtAttachment.Text = dw["cPathAllegato"].ToString();

			// Carico i dettagli del fornitore
			base.LoadData (dataEntry);
		}

		/// <summary>
		/// Se il record è stato salvato sul database allora posso caricare i dettagli
		/// </summary>
		public override void LoadDetails()
		{
			// Single quotes are doubled so the code can sit inside a quoted filter; for example
			// O'Neil becomes cIdFornitore='O''Neil'.
			string codice = txtCodice.Text.Replace( "'", "''" );

			dtDetailsContact = SingleTonInstance.BusinessManager.SuppliersContacts.GetEntrys( string.Concat( "cIdFornitore='" , codice , "'" ) );
			detailsGridContacts.SetGrid(dtDetailsContact);

			dtDetailsDestination = SingleTonInstance.BusinessManager.DestinationSuppliers.GetEntrys( string.Concat( "codForn='",codice,"'" ) );
			detailsGridDestinations.SetGrid(dtDetailsDestination);
		}

		protected override bool OnFinalValidate()
		{
			Control[] ctrl = new Control[] { txtCodice, txtRagioneSociale };
			
			// The checks return on the first failure, so only one balloon is shown at a time,
			// starting with code and then company name.
			for( int i = 0  ; i < ctrl.Length ; i++ )
			{
				if( ctrl[i].Text.Trim() == string.Empty )
				{					
					// Il valore non può essere vuoto
					csCommonGui.ShowBalloon( ctrl[i],"Il valore non può essere vuoto." );
					return false;
				}
			}

			// A city typed into the combo box is not enough; an item must be selected, and OnSave
			// relies on this when it casts SelectedItem.
			if( this.cboLocalita.SelectedItem == null || this.cboLocalita.SelectedItem.ToString()=="" )
			{
				// Il valore non può essere vuoto
				csCommonGui.ShowBalloon(cboLocalita,"Il valore non può essere vuoto.");
				return false;
			}

			// Email, VAT number and tax code are optional, and each is checked only when it is not
			// blank.
			if( txtEmail.Text.Trim() != string.Empty )
				if( !Common.IsValidEmailAddress( this.txtEmail.Text) )
				{
					// L'indirizzo email non è valido
					csCommonGui.ShowBalloon(txtEmail,"Il valore deve essere un indirizzo email valido.");
					return false;
				}

			if( txtPIva.Text.Trim() != string.Empty )
				if( !Common.IsValidPI( this.txtPIva.Text ) )
				{
					// La partita iva non è valida
					csCommonGui.ShowBalloon(txtPIva,"Il valore della partita iva deve essere di 11 cifre e valido.");
					return false;
				}
			
			if( txtCodFiscale.Text.Trim() != string.Empty )
				if( !Common.IsValidCF( this.txtCodFiscale.Text ) )
				{
					// Il codice fiscale non è valido
					csCommonGui.ShowBalloon(txtCodFiscale,"Il valore del codice fiscale deve essere di 11 cifre e valido.");
					return false;
				}

			// Only a new supplier is checked against the database; a loaded one has its code box
			// disabled.
			if( txtCodice.Enabled == true )
			{
				ManageDataEntry check = SingleTonInstance.BusinessManager.Suppliers.GetEntry( false , txtCodice.Text );
				if( !check.IsNewEntry )
				{
					csCommonGui.ShowBalloon(txtCodice,"Il fornitore specificato esiste già nel database.");
					return false;
				}
			}
			
			// Base validation runs only after every check here has passed.
			return base.OnFinalValidate();
		}

       

		protected override void OnSave()
		{
			// Se il combo box è selezionato allora posso ricavare l'id del pagamento
			string idPay = "";
			// idPay stays empty when no payment is selected.
			if( cboPayments.SelectedItem != null && cboPayments.SelectedItem.ToString() != "" )
				idPay = cboPayments.SelectedValue.ToString();

			Guid idPayBank = Guid.Empty;
			
			// With no bank selected, Guid.Empty is passed; otherwise SelectedValue must be a Guid
			// for the cast to succeed.
			if( cboBanks.SelectedItem != null )
				idPayBank = (Guid)cboBanks.SelectedValue;

			// The supplier and all detail rows are written in this one transaction.
			m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();			
			try
			{
				// Aggiorno la trasizione base
				ManageDataEntry maNewEntry = SingleTonInstance.BusinessManager.Suppliers.GetEntry( m_Transaction, txtCodice.Text );

				m_Suppliers.InsertUpdate( maNewEntry,
					txtCodice.Text,
					txtRagioneSociale.Text,
					txtCodFiscale.Text,
					txtPIva.Text,
					txtIndirizzo.Text,
					((DataRowView)cboLocalita.SelectedItem)["cCapcity"].ToString(),
					txtCAP.Text,
					txtProvincia.Text,
					txtTelefono.Text,
					txtEmail.Text,
					txtNote.Text,
					txtFax.Text,
					idPay,
					idPayBank,
                    txtCcn.Text,
                    txtIban.Text,
                    txtAttachment.Text);

				// Each entry is saved and then unlocked before moving on.
				maNewEntry.save();
				maNewEntry.UnlockRecord();
				
				// Aggiorno le tabelle di dettaglio
				foreach( DataRow dw in dtDetailsContact.Rows )
				{
					// Recupero la riga e la aggiorno
					ManageDataEntry maContacts = SingleTonInstance.BusinessManager.SuppliersContacts.GetEntry( m_Transaction, dw["gCodContatto"] );
					SingleTonInstance.BusinessManager.SuppliersContacts.InsertUpdate( maContacts,
						(Guid)dw["gCodContatto"],
						txtCodice.Text,
						dw["cCognome"].ToString(),
						dw["cNome"].ToString(),
						dw["cTelefono"].ToString(),
						dw["cCellulare"].ToString(),
						dw["cEmail"].ToString(),
						dw["cFax"].ToString(),
						Convert.ToBoolean(dw["Annullato"])
						);
					maContacts.save();
					maContacts.UnlockRecord();
				}

				foreach( DataRow dw in dtDetailsDestination.Rows )
				{
					// Recupero la riga e la aggiorno
					ManageDataEntry maDestinations = SingleTonInstance.BusinessManager.DestinationSuppliers.GetEntry( m_Transaction, dw["CodDestinazione"] );
					SingleTonInstance.BusinessManager.DestinationSuppliers.InsertUpdate( maDestinations,
						(Guid)dw["CodDestinazione"],
						txtCodice.Text,
						dw["RagSoc"].ToString(),
						dw["Indirizzo"].ToString(),
						dw["Citta"].ToString(),
						dw["CAP"].ToString(),
						dw["Provincia"].ToString(),
						dw["Telefono"].ToString(),
						dw["EMail"].ToString(),
						dw["Fax"].ToString(),
						dw["CodiceFiscale"].ToString(),
						dw["PIva"].ToString(),
						Convert.ToBoolean(dw["Annullato"])
						);
					maDestinations.save();
					maDestinations.UnlockRecord();
				}

                // Commit only after all three tables have been written.
                m_Transaction.Commit();

				// After commit the form holds the saved entry and the code is locked, so saving
				// again updates the supplier instead of checking for a duplicate.
				m_DataEntry = maNewEntry;
				txtCodice.Enabled = false;
			}
			catch(Exception err)
			{
				// Rollback undoes any partial writes; the exception is rethrown to the caller.
				m_Transaction.Rollback();
				throw err;
			}
		}

		/// <summary>
		/// Returns the contact key as a one-element array, in the same string form used by
		/// detailsGrid1_OnModifyRow.
		/// </summary>
		protected override object[] GetDetailsPrimaryKey(DataGridViewRow gridRow)
		{
			return new object[]{gridRow.Cells["gCodContatto"].Value.ToString()};
		}

		protected override object[] GetDetailsPrimaryKey2(DataGridViewRow gridRow)
		{
			return new object[]{gridRow.Cells["CodDestinazione"].Value.ToString()};
		}

		#endregion Common methods
		protected override void OnLoad(EventArgs e)
		{
			string[] vColumns;
			string[] vHeader;

			vColumns = new string[] { "cCognome", "cNome", "cTelefono", "cCellulare", "cEmail", "cFax", "Annullato" };
			vHeader = new string[] { "Cognome", "Nome", "Telefono", "Cellulare", "Email", "Fax", "Annullato" };
			// Each column is paired with the header at the same index: seven for contacts and nine
			// for destinations.
			Common.SetVisibleColumn( detailsGridContacts.theGrid, vColumns, vHeader );

			vColumns = new string[] { "RagSoc", "Indirizzo", "Citta", "Cap", "Provincia", "Telefono", "Email", "Fax", "Annullato" };
			vHeader = new string[] { "Ragione Sociale", "Indirizzo", "Città", "Cap", "Provincia", "Telefono", "Email", "Fax", "Annullato" };
			Common.SetVisibleColumn( detailsGridDestinations.theGrid, vColumns, vHeader );
			
			// base.OnLoad raises the Load event, so the columns are configured before any Load
			// handlers run.
			base.OnLoad (e);
		}

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion Component Designer generated code
    }
}
