/*
 * Edits one destination row: name, tax codes, address, city, postal code, province and contacts.
 * Init fills the city list from the postal-code records matching Annullato=0. Choosing a city,
 * directly or through the search dialog, fills the postal code and province from that record.
 * LoadData or InitNewDataRow supplies the row, OnFinalValidate demands the five starred fields,
 * and OnSave writes every field back. OnClosing releases the entry that LoadData fetched.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
	public class FrmDestination : FrmEntryDialog
	{
		protected BusinessTable m_CsDestination = null;
		/// <summary>
		/// Row that OnSave writes into; set by InitNewDataRow for a new destination or by LoadData
		/// for an existing one.
		/// </summary>
		protected DataRow m_DrDestination = null;		
		/// <summary>
		/// Entry fetched in LoadData for the loaded destination's id; OnClosing unlocks it.
		/// </summary>
		private ManageDataEntry m_DataEntryTmp = null;
		/// <summary>
		/// Row given by SetCode; OnDataCopy copies its name, tax, address and contact columns into
		/// the form.
		/// </summary>
		protected DataRow m_DrParent;

		protected System.Windows.Forms.TextBox txtRagioneSociale;
		protected System.Windows.Forms.Label lblRagioneSociale;
		protected System.Windows.Forms.ComboBox cboLocalita;
		protected System.Windows.Forms.TextBox txtEmail;
		protected System.Windows.Forms.Label label6;
		protected System.Windows.Forms.TextBox txtFax;
		protected System.Windows.Forms.Label label7;
		protected System.Windows.Forms.TextBox txtTelefono;
		protected System.Windows.Forms.Label label8;
		protected System.Windows.Forms.Label label9;
		protected System.Windows.Forms.TextBox txtProvincia;
		protected System.Windows.Forms.Label label10;
		protected System.Windows.Forms.TextBox txtCAP;
		protected System.Windows.Forms.Label label11;
		protected System.Windows.Forms.TextBox txtIndirizzo;
		protected System.Windows.Forms.Label label12;
		protected System.Windows.Forms.LinkLabel linkLabel1;
		protected System.Windows.Forms.Button btnCercaCAP;
		private System.Windows.Forms.Button btnCopiaDatiCliente;
		protected System.Windows.Forms.TextBox txtPIva;
		protected System.Windows.Forms.Label lblPIva;
		protected System.Windows.Forms.TextBox txtCodFiscale;
		protected System.Windows.Forms.Label lblCodiceFiscale;

		protected bool m_Loading = false;

		/// <summary>
		/// Guid.Empty until LoadData reads an existing id; OnSave replaces an empty value with a
		/// new Guid, so a new destination gets its key only when saved.
		/// </summary>
		protected Guid m_IdDestination = Guid.Empty;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Costruttore

		public FrmDestination()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		#endregion

		#region Metodi

		public virtual void SetCode ( DataRow drParent )
		{
			this.m_DrParent = drParent;
		}

        /// <summary>
        /// Requires SetCode to have been called, since it reads m_DrParent directly; every column
        /// goes through ToString, so DBNull values become empty strings.
        /// </summary>
        protected virtual void OnDataCopy()
        {
            DataRow dr = this.m_DrParent;
            this.txtRagioneSociale.Text = dr["RagSoc"].ToString();
            this.txtIndirizzo.Text = dr["Indirizzo"].ToString();
            this.txtCAP.Text = dr["CAP"].ToString();
            this.txtProvincia.Text = dr["Provincia"].ToString();
            this.cboLocalita.Text = dr["Citta"].ToString();
            this.txtTelefono.Text = dr["Telefono"].ToString();
            this.txtFax.Text = dr["Fax"].ToString();
            this.txtEmail.Text = dr["EMail"].ToString();
            this.txtCodFiscale.Text = dr["CodiceFiscale"].ToString();
            this.txtPIva.Text = dr["PIva"].ToString();
        }


		public override void Init ( BusinessTable table )
		{
			this.m_CsDestination = table;

			this.m_Loading = true;

			// The city list is bound while m_Loading is true, before the entry is fetched and
			// base.Init runs.
			this.setCountriesToCombo();

			this.m_DataEntry = table.GetEntry ( Guid.Empty, 0 );

			base.Init ( table );

			this.m_Loading = false;
		}


		public void InitNewDataRow ( DataRow dr )
		{
			this.m_DrDestination = dr;
		}


		protected void setCountriesToCombo ()
		{
			// Each item shows cCapcity and carries gCodPkCap as its value, which is the Guid the
			// selection handler looks up.
			this.cboLocalita.DataSource = new DataView ( SingleTonInstance.BusinessManager.Cap.GetEntrys("Annullato=0") , "", "cCapcity" , DataViewRowState.CurrentRows );
			this.cboLocalita.DisplayMember= "cCapcity";
			this.cboLocalita.ValueMember = "gCodPkCap";

			// Clears the automatic first selection made by binding, so no city, postal code or
			// province is chosen until the user picks one.
			this.cboLocalita.SelectedIndex = -1;
		}


		/// <summary>
		/// Shows the postal-code search dialog and then reads its CountryCode. A non-empty code
		/// must be a GUID string, because it is parsed with new Guid. Selecting it in the combo can
		/// fire the selection handler, which fills CAP and province.
		/// </summary>
		private void btnCercaCAP_Click(object sender, System.EventArgs e)
		{
			FrmCapSearch frm = new FrmCapSearch();
			
			frm.Init ( SingleTonInstance.BusinessManager.Cap );
			frm.BeforeContentShow ();

			Common.ShowWindow ( frm );

			if ( frm.CountryCode != string.Empty )
			{
				this.cboLocalita.SelectedValue = new Guid(frm.CountryCode);
			}

			// The search form is closed only after its result has been read.
			frm.Close();
		}



		/// <summary>
		/// CodDestinazione must hold a Guid, since it is cast directly. The row is kept for OnSave,
		/// and the entry for that id is fetched with true as the first argument and held until
		/// OnClosing unlocks it.
		/// </summary>
		public override void LoadData ( DataRow drN )
		{
			this.m_IdDestination = (Guid)drN["CodDestinazione"];
			
			this.txtRagioneSociale.Text = drN["RagSoc"].ToString();
			this.txtIndirizzo.Text = drN["Indirizzo"].ToString();
			this.txtCodFiscale.Text = drN["CodiceFiscale"].ToString();
			this.txtPIva.Text = drN["PIva"].ToString();
			this.txtCAP.Text = drN["CAP"].ToString();
			this.txtProvincia.Text = drN["Provincia"].ToString();
			this.cboLocalita.Text = drN["Citta"].ToString();

			this.txtTelefono.Text = drN["Telefono"].ToString();
			this.txtFax.Text = drN["Fax"].ToString();
			this.txtEmail.Text = drN["EMail"].ToString();			

			this.m_DrDestination = drN;
			this.m_DataEntryTmp = this.m_CsDestination.GetEntry (true, this.m_IdDestination );
		}

		/// <summary>
		/// When no destination was loaded, m_DataEntryTmp is null and nothing is unlocked.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if ( this.m_DataEntryTmp != null )
				this.m_DataEntryTmp.UnlockRecord ();
			
			base.OnClosing (e);
		}


		/// <summary>
		/// Goes through the row overload, which also fetches m_DataEntryTmp, before handing the
		/// entry to the base class.
		/// </summary>
		public override void LoadData ( ManageDataEntry dataEntry )
		{
			DataRow dr = dataEntry.DataEntryDataRow;
			this.LoadData ( dr );
			base.LoadData (dataEntry);
		}


		/// <summary>
		/// Checks the five required fields in order and stops at the first blank one, counting text
		/// made only of spaces as blank. For example, a filled name and address with CAP set to two
		/// spaces shows the balloon on txtCAP and returns false without reaching the base
		/// validation.
		/// </summary>
		protected override bool OnFinalValidate ()
		{
			Control[] txtArray = {	this.txtRagioneSociale, 
									 this.txtIndirizzo, this.txtCAP, this.txtProvincia, this.cboLocalita };

			for ( int i = 0; i < txtArray.Length; i++ )
			{
				if ( txtArray[i].Text.Trim() == string.Empty ) 
				{
					csCommonGui.ShowBalloon ( txtArray[i] , "Il valore non può essere vuoto." );
					return false;
				}								
			}			

			return base.OnFinalValidate ();
		}


		protected override void OnSave ()
		{
            // A loaded destination keeps its id, and only an unsaved one gets a fresh Guid. The
            // field keeps that Guid, so saving again reuses the same key.
            if (m_IdDestination == Guid.Empty) m_IdDestination = Guid.NewGuid();

			this.m_DrDestination["CodDestinazione"] = this.m_IdDestination;

			this.m_DrDestination["CodiceFiscale"] = this.txtCodFiscale.Text;
			this.m_DrDestination["PIva"] = this.txtPIva.Text;
			this.m_DrDestination["Indirizzo"] = this.txtIndirizzo.Text;
			this.m_DrDestination["RagSoc"] = this.txtRagioneSociale.Text;
			this.m_DrDestination["CAP"] = this.txtCAP.Text;
			this.m_DrDestination["Provincia"] = this.txtProvincia.Text;
			// Città is taken from the combo's text, so a city typed without choosing a list item
			// is stored as typed.
			this.m_DrDestination["Citta"] = this.cboLocalita.Text;
			this.m_DrDestination["Telefono"] = this.txtTelefono.Text;
			this.m_DrDestination["Fax"] = this.txtFax.Text;
			this.m_DrDestination["EMail"] = this.txtEmail.Text;
		}


		protected override void OnAcceptClose ()
		{
			this.DialogResult = DialogResult.OK;
			this.Close ();
		}


		/// <summary>
		/// Fetches an entry only when none exists yet, so the entry prepared in Init is reused.
		/// </summary>
		public override void OnNewEntry ()
		{
			if ( this.m_DataEntry == null )
				this.m_DataEntry = this.m_CsDestination.GetEntry ( Guid.Empty );

			base.OnNewEntry ();
		}

		#endregion

		#region Gestione Controlli EVENTI

		private void btnCopiaDatiCliente_Click(object sender, System.EventArgs e)
		{
            this.OnDataCopy();
		}

		/// <summary>
		/// SelectedValue is a Guid only while a bound item is selected; otherwise the type test
		/// fails and the fields stay as they are. For a record that is not new, cCapcap fills CAP
		/// and codProvincia fills the province.
		/// </summary>
		private void cboLocalita_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
            if (this.cboLocalita.SelectedValue is Guid)
            {
                ManageDataEntry mgd = SingleTonInstance.BusinessManager.Cap.GetEntry(false, (Guid)this.cboLocalita.SelectedValue);
                if (!mgd.IsNewEntry)
                {
                    this.txtCAP.Text = mgd.DataEntryDataRow["cCapcap"].ToString();
                    this.txtProvincia.Text = mgd.DataEntryDataRow["codProvincia"].ToString();
                }
            }
		}
		

		#endregion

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

		#region Codice generato da Progettazione Windows Form

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDestination));
			this.txtRagioneSociale = new System.Windows.Forms.TextBox();
			this.lblRagioneSociale = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.cboLocalita = new System.Windows.Forms.ComboBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtFax = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtTelefono = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtProvincia = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtCAP = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtIndirizzo = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.btnCercaCAP = new System.Windows.Forms.Button();
			this.btnCopiaDatiCliente = new System.Windows.Forms.Button();
			this.txtPIva = new System.Windows.Forms.TextBox();
			this.lblPIva = new System.Windows.Forms.Label();
			this.txtCodFiscale = new System.Windows.Forms.TextBox();
			this.lblCodiceFiscale = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.txtPIva);
			this.tabPage1.Controls.Add(this.lblPIva);
			this.tabPage1.Controls.Add(this.txtCodFiscale);
			this.tabPage1.Controls.Add(this.lblCodiceFiscale);
			this.tabPage1.Controls.Add(this.btnCopiaDatiCliente);
			this.tabPage1.Controls.Add(this.btnCercaCAP);
			this.tabPage1.Controls.Add(this.txtRagioneSociale);
			this.tabPage1.Controls.Add(this.lblRagioneSociale);
			this.tabPage1.Controls.Add(this.linkLabel1);
			this.tabPage1.Controls.Add(this.cboLocalita);
			this.tabPage1.Controls.Add(this.txtEmail);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Controls.Add(this.txtFax);
			this.tabPage1.Controls.Add(this.label7);
			this.tabPage1.Controls.Add(this.txtTelefono);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.label9);
			this.tabPage1.Controls.Add(this.txtProvincia);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.txtCAP);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.txtIndirizzo);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Size = new System.Drawing.Size(666, 281);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(674, 307);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(342, 317);
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(445, 317);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(592, 317);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(511, 317);
			// 
			// txtRagioneSociale
			// 
			this.txtRagioneSociale.Location = new System.Drawing.Point(141, 17);
			this.txtRagioneSociale.MaxLength = 50;
			this.txtRagioneSociale.Name = "txtRagioneSociale";
			this.txtRagioneSociale.Size = new System.Drawing.Size(519, 20);
			this.txtRagioneSociale.TabIndex = 114;
			// 
			// lblRagioneSociale
			// 
			this.lblRagioneSociale.AutoSize = true;
			this.lblRagioneSociale.Location = new System.Drawing.Point(10, 20);
			this.lblRagioneSociale.Name = "lblRagioneSociale";
			this.lblRagioneSociale.Size = new System.Drawing.Size(90, 13);
			this.lblRagioneSociale.TabIndex = 113;
			this.lblRagioneSociale.Text = "*Ragione sociale:";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(440, 137);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(49, 13);
			this.linkLabel1.TabIndex = 112;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Percorso";
			// 
			// cboLocalita
			// 
			this.cboLocalita.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
			this.cboLocalita.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboLocalita.FormattingEnabled = true;
			this.cboLocalita.Location = new System.Drawing.Point(89, 77);
			this.cboLocalita.Name = "cboLocalita";
			this.cboLocalita.Size = new System.Drawing.Size(369, 21);
			this.cboLocalita.TabIndex = 105;
			this.cboLocalita.SelectedIndexChanged += new System.EventHandler(this.cboLocalita_SelectedIndexChanged_1);
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(456, 161);
			this.txtEmail.MaxLength = 50;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(204, 20);
			this.txtEmail.TabIndex = 110;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(392, 164);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 13);
			this.label6.TabIndex = 99;
			this.label6.Text = "Email:";
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(89, 188);
			this.txtFax.MaxLength = 30;
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(206, 20);
			this.txtFax.TabIndex = 111;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 191);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 101;
			this.label7.Text = "Fax:";
			// 
			// txtTelefono
			// 
			this.txtTelefono.Location = new System.Drawing.Point(89, 160);
			this.txtTelefono.MaxLength = 30;
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Size = new System.Drawing.Size(206, 20);
			this.txtTelefono.TabIndex = 109;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(9, 164);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(52, 13);
			this.label8.TabIndex = 98;
			this.label8.Text = "Telefono:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(392, 106);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(58, 13);
			this.label9.TabIndex = 102;
			this.label9.Text = "*Provincia:";
			// 
			// txtProvincia
			// 
			this.txtProvincia.Location = new System.Drawing.Point(456, 103);
			this.txtProvincia.MaxLength = 5;
			this.txtProvincia.Name = "txtProvincia";
			this.txtProvincia.Size = new System.Drawing.Size(204, 20);
			this.txtProvincia.TabIndex = 107;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(10, 106);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 13);
			this.label10.TabIndex = 100;
			this.label10.Text = "*CAP:";
			// 
			// txtCAP
			// 
			this.txtCAP.Location = new System.Drawing.Point(88, 106);
			this.txtCAP.MaxLength = 50;
			this.txtCAP.Name = "txtCAP";
			this.txtCAP.Size = new System.Drawing.Size(128, 20);
			this.txtCAP.TabIndex = 106;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(10, 80);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(51, 13);
			this.label11.TabIndex = 104;
			this.label11.Text = "*Località:";
			// 
			// txtIndirizzo
			// 
			this.txtIndirizzo.Location = new System.Drawing.Point(89, 134);
			this.txtIndirizzo.MaxLength = 70;
			this.txtIndirizzo.Name = "txtIndirizzo";
			this.txtIndirizzo.Size = new System.Drawing.Size(338, 20);
			this.txtIndirizzo.TabIndex = 108;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(10, 134);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(52, 13);
			this.label12.TabIndex = 103;
			this.label12.Text = "*Indirizzo:";
			// 
			// btnCercaCAP
			// 
			this.btnCercaCAP.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnCercaCAP.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCAP.Image")));
			this.btnCercaCAP.Location = new System.Drawing.Point(968, 53);
			this.btnCercaCAP.Name = "btnCercaCAP";
			this.btnCercaCAP.Size = new System.Drawing.Size(28, 23);
			this.btnCercaCAP.TabIndex = 115;
			this.btnCercaCAP.UseVisualStyleBackColor = true;
			this.btnCercaCAP.Click += new System.EventHandler(this.btnCercaCAP_Click);
			// 
			// btnCopiaDatiCliente
			// 
			this.btnCopiaDatiCliente.Location = new System.Drawing.Point(13, 242);
			this.btnCopiaDatiCliente.Name = "btnCopiaDatiCliente";
			this.btnCopiaDatiCliente.Size = new System.Drawing.Size(143, 20);
			this.btnCopiaDatiCliente.TabIndex = 116;
			this.btnCopiaDatiCliente.Text = "Copia Dati Base Soggetto";
			this.btnCopiaDatiCliente.UseVisualStyleBackColor = true;
			this.btnCopiaDatiCliente.Click += new System.EventHandler(this.btnCopiaDatiCliente_Click);
			// 
			// txtPIva
			// 
			this.txtPIva.Location = new System.Drawing.Point(453, 47);
			this.txtPIva.MaxLength = 11;
			this.txtPIva.Name = "txtPIva";
			this.txtPIva.Size = new System.Drawing.Size(207, 20);
			this.txtPIva.TabIndex = 120;
			// 
			// lblPIva
			// 
			this.lblPIva.AutoSize = true;
			this.lblPIva.Location = new System.Drawing.Point(393, 50);
			this.lblPIva.Name = "lblPIva";
			this.lblPIva.Size = new System.Drawing.Size(32, 13);
			this.lblPIva.TabIndex = 118;
			this.lblPIva.Text = "PIva:";
			// 
			// txtCodFiscale
			// 
			this.txtCodFiscale.Location = new System.Drawing.Point(141, 47);
			this.txtCodFiscale.MaxLength = 16;
			this.txtCodFiscale.Name = "txtCodFiscale";
			this.txtCodFiscale.Size = new System.Drawing.Size(207, 20);
			this.txtCodFiscale.TabIndex = 119;
			// 
			// lblCodiceFiscale
			// 
			this.lblCodiceFiscale.AutoSize = true;
			this.lblCodiceFiscale.Location = new System.Drawing.Point(10, 50);
			this.lblCodiceFiscale.Name = "lblCodiceFiscale";
			this.lblCodiceFiscale.Size = new System.Drawing.Size(76, 13);
			this.lblCodiceFiscale.TabIndex = 117;
			this.lblCodiceFiscale.Text = "Codice fiscale:";
			// 
			// FrmDestination
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(677, 352);
			this.Name = "FrmDestination";
			this.Text = "Destinazione";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
