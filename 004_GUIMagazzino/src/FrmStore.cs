/*
 * Edits one store record in a Windows Forms entry dialog: code, description, contact, address with
 * a locality chosen from a postal-code list, phone numbers and notes. Init keeps the Stores table
 * and fills the locality list before the base dialog initialises. LoadData copies a row into the
 * fields, OnFinalValidate checks them, and OnSave passes them to InsertUpdate. The enabled state
 * of txtCodMag is the shared flag for a new (enabled) versus existing (disabled) record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
	public class FrmStore : FrmEntryDialog
	{
		/// <summary>
		/// Assigned only in Init when the table is a Stores; OnSave and btnGeneraCod_Click call
		/// through it.
		/// </summary>
		private Stores m_CsStores;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.TextBox txtCodMag;
		private System.Windows.Forms.Label lblDesc;
		private System.Windows.Forms.Label lblCodMag;
		protected System.Windows.Forms.GroupBox groupBox2;
		protected System.Windows.Forms.Label lblNote;
		protected System.Windows.Forms.TextBox txtNote;
		protected System.Windows.Forms.TextBox txtEmail;
		protected System.Windows.Forms.Label lblEmail;
		protected System.Windows.Forms.TextBox txtFax;
		protected System.Windows.Forms.Label lblFax;
		protected System.Windows.Forms.TextBox txtCellulare;
		protected System.Windows.Forms.TextBox txtTelefono;
		protected System.Windows.Forms.Label lblCellulare;
		protected System.Windows.Forms.Label lblTelefono;
		protected System.Windows.Forms.TextBox txtIndirizzo;
		protected System.Windows.Forms.Label lblIndirizzo;
		private System.Windows.Forms.TextBox txtContatto;
		private System.Windows.Forms.Label lblContatto;
		private System.Windows.Forms.LinkLabel linkPath;
		private System.Windows.Forms.Button btnCercaCAP;
		protected System.Windows.Forms.ComboBox cboLocalita;
		protected System.Windows.Forms.Label lblProv;
		protected System.Windows.Forms.TextBox txtProvincia;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.TextBox txtCAP;
		protected System.Windows.Forms.Label lblLocalita;
		private System.Windows.Forms.Button btnGeneraCod;

		private System.ComponentModel.IContainer components = null;

		public FrmStore()
		{
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			if (table is BusinessMagazzino.Stores)
				m_CsStores = (Stores)table;
			setCountriesToCombo();
			base.Init (table);
		}

		protected void setCountriesToCombo()
		{
			// Lists only rows with Annullato=0, sorted by cCapcity; index -1 leaves no locality
			// chosen, so the user must pick one before validation passes.
			cboLocalita.DataSource = new DataView (SingleTonInstance.BusinessManager.Cap.GetEntrys("Annullato=0"),"", "cCapcity", DataViewRowState.CurrentRows);	
			cboLocalita.DisplayMember = "cCapcity";
			cboLocalita.ValueMember = "gCodPkCap";
			cboLocalita.SelectedIndex = -1;
		}
	
		/// <summary>
		/// Re-enabling the code marks the form as a new record, which turns on the duplicate-code
		/// check and makes OnSave pass false as its last argument.
		/// </summary>
		public override void ResetPrimaryKeyData()
		{
			txtCodMag.Enabled = true;
			txtCodMag.Text = "";
			m_DataEntry		= null;
			OnNewEntry ();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow dr = dataEntry.DataEntryDataRow;
			// A disabled code marks an existing record, so validation skips the duplicate check
			// and the code cannot be edited.
			txtCodMag.Enabled	= false;
			txtCodMag.Text		= dr["CodMagazzino"].ToString();
			txtContatto.Text	= dr["Contatto"].ToString();
			txtDesc.Text		= dr["Descrizione"].ToString();
			txtIndirizzo.Text	= dr["Indirizzo"].ToString();
			cboLocalita.Text	= dr["Citta"].ToString();
			// CAP and province are assigned after the city, so the stored values replace whatever
			// the locality selection handler may have filled in.
			txtCAP.Text			= dr["CAP"].ToString();
			txtProvincia.Text	= dr["Provincia"].ToString();
			txtTelefono.Text	= dr["Telefono"].ToString();
			txtCellulare.Text	= dr["Cellulare"].ToString();
			txtFax.Text			= dr["Fax"].ToString();
			txtEmail.Text		= dr["EMail"].ToString();
			txtNote.Text		= dr["Note"].ToString();

			base.LoadData (dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			Control[] ControlArray = new Control[] 
				{ 
					txtCodMag,
					txtDesc,
					txtIndirizzo,
					txtCAP,
					txtProvincia,
					cboLocalita
				};

			// Stops at the first control whose trimmed text is empty, so the array order decides
			// which field is reported.
			for (int i = 0; i < ControlArray.Length; i++)
			{
				if (ControlArray[i].Text.Trim() == String.Empty)
				{
					csCommonGui.ShowBalloon(ControlArray[i], "Il valore non può essere vuoto.");
					return false;
				}
			}

			// Typed text that matches no list item leaves SelectedItem null; OnSave needs it
			// because it reads the city from the selected DataRowView.
			if (cboLocalita.SelectedItem == null)
			{
				csCommonGui.ShowBalloon(cboLocalita, "Selezionare una località dall'elenco.");
				return false;
			}

			// Per un nuovo magazzino verifico che il codice
			// non sia già esistente nel database
			if (txtCodMag.Enabled)
			{
				ManageDataEntry tmpEntry = SingleTonInstance.BusinessManager.Stores.GetEntry(false, new object[] { txtCodMag.Text });
				
				// IsNewEntry false means a store with this code already exists.
				if (tmpEntry.IsNewEntry == false)
				{
					csCommonGui.ShowBalloon(txtCodMag,"Il codice magazzino specificato esiste già nel database.");
					return false;
				}
			}

			return base.OnFinalValidate();
		}

		protected override void OnSave()
		{
			// The city is taken from the selected list row, not the typed text, and only the code
			// is trimmed.
			m_CsStores.InsertUpdate (
				m_DataEntry,
				txtCodMag.Text.Trim(), 
				txtDesc.Text,
				txtContatto.Text,
				txtIndirizzo.Text,
				((DataRowView)cboLocalita.SelectedItem)["cCapcity"].ToString(), 
				txtCAP.Text,
				txtProvincia.Text,
				txtTelefono.Text,
				txtEmail.Text,
				txtCellulare.Text,
				txtNote.Text,
				txtFax.Text,
				!txtCodMag.Enabled 
				);
			
			// Once saved the record exists, so later saves update it and skip the duplicate check.
			txtCodMag.Enabled = false;
			base.OnSave ();
		}

		private void btnAnnulla_Click(object sender, System.EventArgs e)
		{
			cboLocalita.SelectedIndex = -1;
		}

		private void linkPath_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			FrmMaps m = new FrmMaps();
			m.LoadMaps("", txtIndirizzo.Text, cboLocalita.Text + " " +txtProvincia.Text, "Italy");
			m.ShowDialog();
			m.Close();
		}

		private void btnCercaCAP_Click(object sender, System.EventArgs e)
		{
			FrmCapSearch ofrmSearch = new FrmCapSearch();

			ofrmSearch.Init (BusinessMagazzino.SingleTonInstance.BusinessManager.Cap);
			ofrmSearch.BeforeContentShow();
			SharedMagazzino.Common.ShowWindow(ofrmSearch);

			// An empty CountryCode means nothing was picked; otherwise it is parsed into a Guid to
			// match the gCodPkCap value member.
			if (ofrmSearch.CountryCode != "")
			{
				// Carico dalla combobox il codice preso dalla ricerca
				cboLocalita.SelectedValue = new Guid(ofrmSearch.CountryCode);			
			}

			ofrmSearch.Close ();
		}

		private void cboLocalita_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Acts only when a list row with a Guid key is selected, so a cleared selection leaves
			// CAP and province as they are.
			if (cboLocalita.SelectedValue is Guid)
			{
				ManageDataEntry tmpEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.Cap.GetEntry(false, new object[] { (Guid)cboLocalita.SelectedValue });
				if (!tmpEntry.IsNewEntry)
				{
					txtCAP.Text = tmpEntry.DataEntryDataRow["cCapcap"].ToString();
					txtProvincia.Text = tmpEntry.DataEntryDataRow["codProvincia"].ToString();
				}
			}
		}

		private void btnGeneraCod_Click(object sender, EventArgs e)
		{
			if (txtCodMag.Enabled)
				txtCodMag.Text = "CPA"+m_CsStores.GetCountValue().ToString();
		}

		#region Codice generato da Progettazione Windows Form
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
        
		/// <summary>
		/// The tab page, tab control and dialog buttons belong to the base dialog and are only
		/// resized or moved here.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIMagazzino.FrmStore));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnGeneraCod = new System.Windows.Forms.Button();
            this.txtContatto = new System.Windows.Forms.TextBox();
            this.lblContatto = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtCodMag = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblCodMag = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCercaCAP = new System.Windows.Forms.Button();
            this.cboLocalita = new System.Windows.Forms.ComboBox();
            this.lblProv = new System.Windows.Forms.Label();
            this.txtProvincia = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCAP = new System.Windows.Forms.TextBox();
            this.lblLocalita = new System.Windows.Forms.Label();
            this.linkPath = new System.Windows.Forms.LinkLabel();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtCellulare = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblCellulare = new System.Windows.Forms.Label();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.txtIndirizzo = new System.Windows.Forms.TextBox();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Size = new System.Drawing.Size(740, 373);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(748, 399);
            this.tabControl1.TabIndex = 0;
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(426, 406);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(529, 406);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(676, 406);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(595, 406);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnGeneraCod);
            this.groupBox1.Controls.Add(this.txtContatto);
            this.groupBox1.Controls.Add(this.lblContatto);
            this.groupBox1.Controls.Add(this.txtDesc);
            this.groupBox1.Controls.Add(this.txtCodMag);
            this.groupBox1.Controls.Add(this.lblDesc);
            this.groupBox1.Controls.Add(this.lblCodMag);
            this.groupBox1.Location = new System.Drawing.Point(7, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(726, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnGeneraCod
            // 
            this.btnGeneraCod.Location = new System.Drawing.Point(213, 12);
            this.btnGeneraCod.Name = "btnGeneraCod";
            this.btnGeneraCod.Size = new System.Drawing.Size(23, 20);
            this.btnGeneraCod.TabIndex = 19;
            this.btnGeneraCod.Text = "V";
            this.btnGeneraCod.UseVisualStyleBackColor = true;
            this.btnGeneraCod.Click += new System.EventHandler(this.btnGeneraCod_Click);
            // 
            // txtContatto
            // 
            this.txtContatto.Location = new System.Drawing.Point(88, 41);
            this.txtContatto.Name = "txtContatto";
            this.txtContatto.Size = new System.Drawing.Size(632, 20);
            this.txtContatto.TabIndex = 3;
            // 
            // lblContatto
            // 
            this.lblContatto.AutoSize = true;
            this.lblContatto.Location = new System.Drawing.Point(10, 44);
            this.lblContatto.Name = "lblContatto";
            this.lblContatto.Size = new System.Drawing.Size(50, 13);
            this.lblContatto.TabIndex = 0;
            this.lblContatto.Text = "Contatto:";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(344, 12);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(376, 20);
            this.txtDesc.TabIndex = 2;
            // 
            // txtCodMag
            // 
            this.txtCodMag.Location = new System.Drawing.Point(87, 12);
            this.txtCodMag.MaxLength = 5;
            this.txtCodMag.Name = "txtCodMag";
            this.txtCodMag.Size = new System.Drawing.Size(120, 20);
            this.txtCodMag.TabIndex = 0;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(257, 15);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(69, 13);
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "*Descrizione:";
            // 
            // lblCodMag
            // 
            this.lblCodMag.AutoSize = true;
            this.lblCodMag.Location = new System.Drawing.Point(10, 15);
            this.lblCodMag.Name = "lblCodMag";
            this.lblCodMag.Size = new System.Drawing.Size(47, 13);
            this.lblCodMag.TabIndex = 0;
            this.lblCodMag.Text = "*Codice:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCercaCAP);
            this.groupBox2.Controls.Add(this.cboLocalita);
            this.groupBox2.Controls.Add(this.lblProv);
            this.groupBox2.Controls.Add(this.txtProvincia);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtCAP);
            this.groupBox2.Controls.Add(this.lblLocalita);
            this.groupBox2.Controls.Add(this.linkPath);
            this.groupBox2.Controls.Add(this.lblNote);
            this.groupBox2.Controls.Add(this.txtNote);
            this.groupBox2.Controls.Add(this.txtEmail);
            this.groupBox2.Controls.Add(this.lblEmail);
            this.groupBox2.Controls.Add(this.txtFax);
            this.groupBox2.Controls.Add(this.lblFax);
            this.groupBox2.Controls.Add(this.txtCellulare);
            this.groupBox2.Controls.Add(this.txtTelefono);
            this.groupBox2.Controls.Add(this.lblCellulare);
            this.groupBox2.Controls.Add(this.lblTelefono);
            this.groupBox2.Controls.Add(this.txtIndirizzo);
            this.groupBox2.Controls.Add(this.lblIndirizzo);
            this.groupBox2.Location = new System.Drawing.Point(7, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(726, 285);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // btnCercaCAP
            // 
            this.btnCercaCAP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCercaCAP.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCAP.Image")));
            this.btnCercaCAP.Location = new System.Drawing.Point(398, 14);
            this.btnCercaCAP.Name = "btnCercaCAP";
            this.btnCercaCAP.Size = new System.Drawing.Size(28, 23);
            this.btnCercaCAP.TabIndex = 84;
            this.btnCercaCAP.UseVisualStyleBackColor = true;
            this.btnCercaCAP.Click += new System.EventHandler(this.btnCercaCAP_Click);
            // 
            // cboLocalita
            // 
            this.cboLocalita.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLocalita.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLocalita.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocalita.FormattingEnabled = true;
            this.cboLocalita.Location = new System.Drawing.Point(88, 15);
            this.cboLocalita.Name = "cboLocalita";
            this.cboLocalita.Size = new System.Drawing.Size(304, 21);
            this.cboLocalita.TabIndex = 0;
            this.cboLocalita.SelectedIndexChanged += new System.EventHandler(this.cboLocalita_SelectedIndexChanged);
            // 
            // lblProv
            // 
            this.lblProv.AutoSize = true;
            this.lblProv.Location = new System.Drawing.Point(391, 44);
            this.lblProv.Name = "lblProv";
            this.lblProv.Size = new System.Drawing.Size(58, 13);
            this.lblProv.TabIndex = 78;
            this.lblProv.Text = "*Provincia:";
            // 
            // txtProvincia
            // 
            this.txtProvincia.Location = new System.Drawing.Point(455, 41);
            this.txtProvincia.MaxLength = 5;
            this.txtProvincia.Name = "txtProvincia";
            this.txtProvincia.Size = new System.Drawing.Size(268, 20);
            this.txtProvincia.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "*CAP:";
            // 
            // txtCAP
            // 
            this.txtCAP.Location = new System.Drawing.Point(87, 44);
            this.txtCAP.MaxLength = 50;
            this.txtCAP.Name = "txtCAP";
            this.txtCAP.Size = new System.Drawing.Size(128, 20);
            this.txtCAP.TabIndex = 1;
            // 
            // lblLocalita
            // 
            this.lblLocalita.AutoSize = true;
            this.lblLocalita.Location = new System.Drawing.Point(9, 18);
            this.lblLocalita.Name = "lblLocalita";
            this.lblLocalita.Size = new System.Drawing.Size(51, 13);
            this.lblLocalita.TabIndex = 80;
            this.lblLocalita.Text = "*Località:";
            // 
            // linkPath
            // 
            this.linkPath.AutoSize = true;
            this.linkPath.Location = new System.Drawing.Point(533, 76);
            this.linkPath.Name = "linkPath";
            this.linkPath.Size = new System.Drawing.Size(49, 13);
            this.linkPath.TabIndex = 53;
            this.linkPath.TabStop = true;
            this.linkPath.Text = "Percorso";
            this.linkPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPath_LinkClicked);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(9, 176);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(33, 13);
            this.lblNote.TabIndex = 0;
            this.lblNote.Text = "Note:";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(12, 192);
            this.txtNote.MaxLength = 250;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(708, 79);
            this.txtNote.TabIndex = 12;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(467, 99);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(253, 20);
            this.txtEmail.TabIndex = 5;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(391, 102);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 0;
            this.lblEmail.Text = "Email:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(88, 149);
            this.txtFax.MaxLength = 30;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(206, 20);
            this.txtFax.TabIndex = 7;
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(9, 152);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(27, 13);
            this.lblFax.TabIndex = 0;
            this.lblFax.Text = "Fax:";
            // 
            // txtCellulare
            // 
            this.txtCellulare.Location = new System.Drawing.Point(88, 124);
            this.txtCellulare.MaxLength = 30;
            this.txtCellulare.Name = "txtCellulare";
            this.txtCellulare.Size = new System.Drawing.Size(206, 20);
            this.txtCellulare.TabIndex = 6;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(88, 98);
            this.txtTelefono.MaxLength = 30;
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(206, 20);
            this.txtTelefono.TabIndex = 4;
            // 
            // lblCellulare
            // 
            this.lblCellulare.AutoSize = true;
            this.lblCellulare.Location = new System.Drawing.Point(9, 127);
            this.lblCellulare.Name = "lblCellulare";
            this.lblCellulare.Size = new System.Drawing.Size(50, 13);
            this.lblCellulare.TabIndex = 0;
            this.lblCellulare.Text = "Cellulare:";
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(8, 102);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 0;
            this.lblTelefono.Text = "Telefono:";
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Location = new System.Drawing.Point(87, 73);
            this.txtIndirizzo.MaxLength = 70;
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(440, 20);
            this.txtIndirizzo.TabIndex = 3;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(8, 73);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(48, 13);
            this.lblIndirizzo.TabIndex = 0;
            this.lblIndirizzo.Text = "Indirizzo:";
            // 
            // FrmStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(761, 441);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStore";
            this.Text = "Magazzino";
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
