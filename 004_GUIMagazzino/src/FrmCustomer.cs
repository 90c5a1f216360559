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
	/// Cliente: the customer twin of FrmSupplier. Customers have a surname beside the company
	/// name, a "new customer" flag and destinations, but no contacts.
	/// </summary>
	public class FrmCustomer : GUIMagazzino.FrmSubject
	{
		/// <summary>
		/// Set only when Init receives a Customers table. OnSave writes the customer through it.
		/// </summary>
		private BusinessMagazzino.Customers m_Customers;
		private System.Windows.Forms.Label lblCognome;
		private System.Windows.Forms.TextBox txtCognome;
		private System.Windows.Forms.CheckBox chkClienteNuovo;
		private IContainer components = null;

		public FrmCustomer()
		{
			InitializeComponent();
		}


		public override void Init (BusinessTable table)
		{
			if( table is Customers )
				m_Customers = (Customers)table;

			this.Text = "Cliente";

			// The "1=2" filter matches no row, so a new customer starts with an empty destination
			// table that still has its columns. LoadDetails replaces it with the saved rows.
			dtDetailsDestination = SingleTonInstance.BusinessManager.DestinationCustomers.GetEntrys( "1=2" );
			detailsGridDestinations.SetGrid(dtDetailsDestination);

			base.Init (table);
		}

		/// <summary>
		/// Creates and saves a customer from a typed name without showing the form. The first word
		/// is the surname and the rest the name, so "Rossi Mario" is shown again as "Rossi Mario";
		/// a single word becomes the name only. The customer gets the first free code CLI&lt;n&gt;
		/// and is marked as new, its other data still to be completed.
		/// </summary>
		public void SetNOME_COGNOME(string text)
		{
			string nome = text.Trim();
			int space = nome.IndexOf(' ');
			if (space > 0)
			{
				txtCognome.Text = nome.Substring(0, space);
				txtRagioneSociale.Text = nome.Substring(space + 1).Trim();
			}
			else
			{
				txtCognome.Text = "";
				txtRagioneSociale.Text = nome;
			}

			int number = SingleTonInstance.BusinessManager.Customers.GetCountValue() + 1;
			while (!SingleTonInstance.BusinessManager.Customers.GetEntry(false, "CLI" + number).IsNewEntry)
				number++;
			txtCodice.Text = "CLI" + number;
			chkClienteNuovo.Checked = true;

			OnSave();
		}

		protected override void detailsGrid2_OnModifyRow(object sender, RowEventArgs e)
		{
			// A disabled New button means the detail grid is read-only, so the edit is ignored.
			if( !detailsGridDestinations.tsNuovo.Enabled )
				return;

			DataRow dr = dtDetailsDestination.Rows.Find( new object[]{e.gridRow.Cells["CodDestinazione"].Value.ToString()} );
			DialogResult dialWin = csCommonGui.ShowFormDetail( new FrmDestination() , SingleTonInstance.BusinessManager.DestinationCustomers , dr );

			if( dialWin == DialogResult.OK )
			{
				// Devo aggiornare il codice del cliente
				dr["CodCliente"] = txtCodice.Text;
			}
		}

		protected override void tsNuovo2_Click(object sender, System.EventArgs e)
		{
			FrmDestination frmDestination = new FrmDestination();
			frmDestination.Init( SingleTonInstance.BusinessManager.DestinationCustomers );

			// The new row is attached to the table only on OK, so Cancel leaves the table
			// unchanged.
			DataRow dr = dtDetailsDestination.NewRow();
			frmDestination.InitNewDataRow( dr );
			frmDestination.SetCode( m_DataEntry.DataEntryDataRow );

			if( Common.ShowWindow( frmDestination ) == DialogResult.OK )
			{
				// Devo aggiornare il codice del cliente
				dr["CodCliente"] = txtCodice.Text;
				dr["Annullato"] = false;
				dtDetailsDestination.Rows.Add( dr );
			}
			frmDestination.Close();
		}

		#region Common methods

		public override void ResetPrimaryKeyData()
		{
			// Only the key is cleared and re-enabled; the next save goes through the
			// new-customer checks.
			txtCodice.Enabled = true;
			txtCodice.Text = "";
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow dw = dataEntry.DataEntryDataRow;

			// A locked code box marks an existing customer.
			txtCodice.Enabled = false;
			txtCodice.Text = dw["CodCliente"].ToString();
			txtRagioneSociale.Text = dw["RagSoc"].ToString();
			txtCognome.Text = dw["Cognome"].ToString();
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
			cboPayments.SelectedValue = dw["Id_Pagamento"];
			cboBanks.SelectedValue = dw["Id_Banca"];
			txtCcn.Text = dw["Ccn"].ToString();
			txtIban.Text = dw["cIban"].ToString();
			txtAttachment.Text = dw["cPathAllegato"].ToString();
			chkClienteNuovo.Checked = dw["bClienteNuovo"] is bool && (bool)dw["bClienteNuovo"];

			// Carico i dettagli del cliente
			base.LoadData (dataEntry);
		}

		/// <summary>
		/// Se il record è stato salvato sul database allora posso caricare i dettagli
		/// </summary>
		public override void LoadDetails()
		{
			string codice = txtCodice.Text.Replace( "'", "''" );

			dtDetailsDestination = SingleTonInstance.BusinessManager.DestinationCustomers.GetEntrys( string.Concat( "CodCliente='",codice,"'" ) );
			detailsGridDestinations.SetGrid(dtDetailsDestination);
		}

		protected override bool OnFinalValidate()
		{
			// Blank or whitespace-only values count as empty. The first one found shows a balloon
			// and stops validation.
			Control[] ctrl = new Control[] { txtCodice, txtRagioneSociale };

			for( int i = 0  ; i < ctrl.Length ; i++ )
			{
				if( ctrl[i].Text.Trim() == string.Empty )
				{
					// Il valore non può essere vuoto
					csCommonGui.ShowBalloon( ctrl[i],"Il valore non può essere vuoto." );
					return false;
				}
			}

			if( txtEmail.Text.Trim() != string.Empty )
				if( !Common.IsValidEmailAddress( this.txtEmail.Text) )
				{
					csCommonGui.ShowBalloon(txtEmail,"Il valore deve essere un indirizzo email valido.");
					return false;
				}

			if( txtPIva.Text.Trim() != string.Empty )
				if( !Common.IsValidPI( this.txtPIva.Text ) )
				{
					csCommonGui.ShowBalloon(txtPIva,"Il valore della partita iva deve essere di 11 cifre e valido.");
					return false;
				}

			if( txtCodFiscale.Text.Trim() != string.Empty )
				if( !Common.IsValidCF( this.txtCodFiscale.Text ) )
				{
					csCommonGui.ShowBalloon(txtCodFiscale,"Il valore del codice fiscale deve essere di 11 cifre e valido.");
					return false;
				}

			// Runs for new customers only: an existing code refuses the save.
			if( txtCodice.Enabled == true )
			{
				ManageDataEntry check = SingleTonInstance.BusinessManager.Customers.GetEntry( false , txtCodice.Text );
				if( !check.IsNewEntry )
				{
					csCommonGui.ShowBalloon(txtCodice,"Il cliente specificato esiste già nel database.");
					return false;
				}
			}

			return base.OnFinalValidate();
		}


		protected override void OnSave()
		{
			string idPay = "";
			if( cboPayments.SelectedItem != null && cboPayments.SelectedItem.ToString() != "" )
				idPay = cboPayments.SelectedValue.ToString();

			Guid idPayBank = Guid.Empty;
			if( cboBanks.SelectedItem != null )
				idPayBank = (Guid)cboBanks.SelectedValue;

			// The customer and every destination row share this transaction. Any exception rolls
			// all of them back and is rethrown.
			m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
			try
			{
				ManageDataEntry maNewEntry = SingleTonInstance.BusinessManager.Customers.GetEntry( m_Transaction, txtCodice.Text );

				m_Customers.InsertUpdate( maNewEntry,
					txtCodice.Text,
					txtRagioneSociale.Text,
					txtCognome.Text,
					txtCodFiscale.Text,
					txtPIva.Text,
					txtIndirizzo.Text,
					cboLocalita.Text,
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
					txtAttachment.Text,
					chkClienteNuovo.Checked);

				maNewEntry.save();
				maNewEntry.UnlockRecord();

				foreach( DataRow dw in dtDetailsDestination.Rows )
				{
					ManageDataEntry maDestinations = SingleTonInstance.BusinessManager.DestinationCustomers.GetEntry( m_Transaction, dw["CodDestinazione"] );
					SingleTonInstance.BusinessManager.DestinationCustomers.InsertUpdate( maDestinations,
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

				// The entry and the locked code box are set only after commit.
				m_Transaction.Commit();

				m_DataEntry = maNewEntry;
				txtCodice.Enabled = false;
			}
			catch(Exception err)
			{
				m_Transaction.Rollback();
				throw err;
			}
		}

		protected override object[] GetDetailsPrimaryKey2(DataGridViewRow gridRow)
		{
			return new object[]{gridRow.Cells["CodDestinazione"].Value.ToString()};
		}

		#endregion Common methods
		protected override void OnLoad(EventArgs e)
		{
			string[] vColumns = new string[] { "RagSoc", "Indirizzo", "Citta", "CAP", "Provincia", "Telefono", "EMail", "Fax", "Annullato" };
			string[] vHeader = new string[] { "Ragione Sociale", "Indirizzo", "Città", "Cap", "Provincia", "Telefono", "Email", "Fax", "Annullato" };
			Common.SetVisibleColumn( detailsGridDestinations.theGrid, vColumns, vHeader );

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustomer));
			this.lblCognome = new System.Windows.Forms.Label();
			this.txtCognome = new System.Windows.Forms.TextBox();
			this.chkClienteNuovo = new System.Windows.Forms.CheckBox();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			// Customers have no contacts table.
			this.tabControl1.Controls.Remove(this.tabPage2);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblCognome);
			this.tabPage1.Controls.Add(this.txtCognome);
			this.tabPage1.Controls.Add(this.chkClienteNuovo);
			// 
			// lblCognome
			// 
			this.lblCognome.AutoSize = true;
			this.lblCognome.Location = new System.Drawing.Point(280, 18);
			this.lblCognome.Name = "lblCognome";
			this.lblCognome.Text = "Cognome:";
			// 
			// txtCognome
			// 
			this.txtCognome.Location = new System.Drawing.Point(345, 15);
			this.txtCognome.MaxLength = 100;
			this.txtCognome.Name = "txtCognome";
			this.txtCognome.Size = new System.Drawing.Size(205, 20);
			this.txtCognome.TabIndex = 1;
			// 
			// chkClienteNuovo
			// 
			this.chkClienteNuovo.AutoSize = true;
			this.chkClienteNuovo.Location = new System.Drawing.Point(380, 179);
			this.chkClienteNuovo.Name = "chkClienteNuovo";
			this.chkClienteNuovo.Text = "Cliente nuovo";
			this.chkClienteNuovo.UseVisualStyleBackColor = true;
			// 
			// FrmCustomer
			// 
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmCustomer";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Component Designer generated code
	}
}
