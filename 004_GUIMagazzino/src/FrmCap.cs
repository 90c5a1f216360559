/*
 * An edit dialog for one cap record: postal code, city, province code and description, and prefix.
 * Init keeps the Cap business table, ResetPrimaryKeyData prepares a new entry, and LoadData fills
 * the boxes from an existing row. The Enabled state of txtCap doubles as the new-or-existing flag.
 * While it is enabled, OnFinalValidate checks for duplicates, and OnSave passes its negation to
 * InsertUpdate. OnSave also creates the Guid key for a new record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using SharedMagazzino;

using BusinessMagazzino;

namespace GUIMagazzino 
{
	/// <summary>
	/// Summary description for FrmCap.
	/// </summary>
	public class FrmCap : FrmEntryDialog
	{
		/// <summary>
		/// Set only by Init when it receives a Cap table; OnSave and OnNewEntry dereference it.
		/// </summary>
		private BusinessMagazzino.Cap m_CsCap;

		//Identificativo del dettaglio
		private System.Guid m_IdCap  = System.Guid.Empty;

		private System.Windows.Forms.TextBox txtDescrizioneProv;
		private System.Windows.Forms.TextBox txtCodProvincia;
		private System.Windows.Forms.Label lblDescrizione;
		private System.Windows.Forms.Label lblProvincia;
		private System.Windows.Forms.TextBox txtCitta;
		private System.Windows.Forms.TextBox txtCap;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCapPrefix;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Funzioni inizializzazione
		public FrmCap()
		{
			// VISUAL DESIGNER
			InitializeComponent();
		}
		
		public override void Init(BusinessMagazzino.BusinessTable table)
		{
			// Any other table type leaves the field unchanged, while the base still gets the
			// table.
			if(table is BusinessMagazzino.Cap)
				m_CsCap	= (BusinessMagazzino.Cap)table;

			base.Init(table);
		}
		#endregion

		#region Funzioni riferite al tasto Nuovo
		///ENTRY POINT (Assegna i dati della tabella)
		/// <summary>
		/// Pronti per il nuovo inserimento.
		/// </summary>
		public override void ResetPrimaryKeyData()
		{
			// Clearing the id and the entry makes OnNewEntry fetch a fresh entry and OnSave
			// generate a new Guid.
			this.txtCap.Enabled = true;
			m_IdCap				= System.Guid.Empty;
			m_DataEntry			= null;
			OnNewEntry();
		}
		#endregion

		#region Funzioni riferite al tasto Modifica
		///ENTRY POINT (Assegna i dati della tabella)
		/// <summary>
		/// Assegnamo i valori al filedservice
		/// </summary>
		public override void LoadData(ManageDataEntry	dataEntry)
		{
			DataRow DrCap = dataEntry.DataEntryDataRow;
			// Locking the cap marks the record as existing, so the duplicate check is skipped and
			// InsertUpdate receives true.
			this.txtCap.Enabled	= false;

			// A direct cast: the key column must hold a Guid, and DBNull would throw
			// InvalidCastException.
			m_IdCap							= (System.Guid)DrCap["gCodPkCap"];
			this.txtCap.Text				= DrCap["cCapcap"].ToString();
			this.txtCitta.Text				= DrCap["cCapcity"].ToString();
			this.txtCodProvincia.Text		= DrCap["CodProvincia"].ToString();
			this.txtDescrizioneProv.Text	= DrCap["DescrizioneProv"].ToString();
			this.txtCapPrefix.Text			= DrCap["ccapprefix"].ToString();

			//Eventuali cose di base
			base.LoadData(dataEntry);
		}
		#endregion

		#region Funzioni di validazione
		protected override bool OnFinalValidate()
		{
			// The prefix is optional. The first of these four that is blank or whitespace-only
			// gets a balloon, and validation stops there.
			Control [] CtrlsToControl = {this.txtCap, this.txtCitta, this.txtCodProvincia, this.txtDescrizioneProv};

			//Richiamiamo il validate di base dal quale prelevare l'evento.
			foreach (Control ctrl in CtrlsToControl)
			{
				if(ctrl.Text.Trim() == string.Empty)
				{
					csCommonGui.ShowBalloon(ctrl, "Il valore non può essere vuoto.");
					return false;
				}
			}
			if(this.txtCap.Enabled)
			{
				// Duplicate check on cap plus city. Single quotes are doubled for the filter text,
				// so a city typed as D'Ala is searched as D''Ala.
				DataTable DtCap = BusinessMagazzino.SingleTonInstance.BusinessManager.Cap.GetEntrys("cCapcap='" + this.txtCap.Text.Replace("'", "''") + "' and cCapcity='" + this.txtCitta.Text.Replace("'", "''") + "'");
				
				//Se è un inserimento Nuovo ed abbiamo gia un valore in tabella allora ritorniamo falso.
				if(DtCap.Rows.Count > 0)
				{
					csCommonGui.ShowBalloon(txtCodProvincia, "Il cap (cap + città) specificato esiste già nel database.");
					return false;
				}
			}


			
			// Base validation runs only after every local check has passed.
			return base.OnFinalValidate();
		}
		#endregion

		#region Dati dalla Maschera verso la tabella BusinessMagazzino
		/// <summary>
		/// Assegnamo i dati della maschera con quelli della BusinessMagazzino
		/// </summary>
		protected override void OnSave()
		{
			//Se l'identificativo viene ad essere vuoto allora creiamo un nuovo guid 
			//che sarà quello da utilizzare per tutta la fase di inserimento tramite il command query.
			if(m_IdCap == System.Guid.Empty)
				m_IdCap  = Guid.NewGuid();

			// Tramite il Business andremo a aggiornare il nostro valore
			m_CsCap.InsertUpdate(m_DataEntry,m_IdCap,this.txtCap.Text, this.txtCitta.Text,this.txtCapPrefix.Text, this.txtCodProvincia.Text,this.txtDescrizioneProv.Text,!txtCap.Enabled);
			
			// The record now exists, so locking the cap makes a later save on this same dialog an
			// update that skips the duplicate check.
			this.txtCap.Enabled	= false;
			base.OnSave();
		}
		#endregion
		
		#region Eventi (Quando ho bisogno di assegnargli valori particolari di default)
		public override void OnNewEntry()
		{
			// An entry kept from an earlier call is reused; otherwise one is requested with
			// Guid.Empty.
			if (m_DataEntry == null)
				m_DataEntry = m_CsCap.GetEntry(System.Guid.Empty);
			base.OnNewEntry();
		}
		#endregion

		#region Dispose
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
		#endregion
	
		#region Codice generato da Visual Designer
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCap));
			this.txtDescrizioneProv = new System.Windows.Forms.TextBox();
			this.txtCodProvincia = new System.Windows.Forms.TextBox();
			this.lblDescrizione = new System.Windows.Forms.Label();
			this.lblProvincia = new System.Windows.Forms.Label();
			this.txtCitta = new System.Windows.Forms.TextBox();
			this.txtCap = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtCapPrefix = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.txtCapPrefix);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.txtCitta);
			this.tabPage1.Controls.Add(this.txtCap);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.txtDescrizioneProv);
			this.tabPage1.Controls.Add(this.txtCodProvincia);
			this.tabPage1.Controls.Add(this.lblDescrizione);
			this.tabPage1.Controls.Add(this.lblProvincia);
			this.tabPage1.Size = new System.Drawing.Size(385, 189);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(393, 215);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(60, 224);
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(163, 225);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(310, 225);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(229, 225);
			// 
			// txtDescrizioneProv
			// 
			this.txtDescrizioneProv.Location = new System.Drawing.Point(127, 107);
			this.txtDescrizioneProv.MaxLength = 50;
			this.txtDescrizioneProv.Name = "txtDescrizioneProv";
			this.txtDescrizioneProv.Size = new System.Drawing.Size(251, 20);
			this.txtDescrizioneProv.TabIndex = 3;
			// 
			// txtCodProvincia
			// 
			this.txtCodProvincia.Location = new System.Drawing.Point(127, 75);
			this.txtCodProvincia.MaxLength = 5;
			this.txtCodProvincia.Name = "txtCodProvincia";
			this.txtCodProvincia.Size = new System.Drawing.Size(124, 20);
			this.txtCodProvincia.TabIndex = 2;
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.AutoSize = true;
			this.lblDescrizione.Location = new System.Drawing.Point(17, 110);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(111, 13);
			this.lblDescrizione.TabIndex = 16;
			this.lblDescrizione.Text = "Descrizione provincia:";
			// 
			// lblProvincia
			// 
			this.lblProvincia.AutoSize = true;
			this.lblProvincia.Location = new System.Drawing.Point(17, 78);
			this.lblProvincia.Name = "lblProvincia";
			this.lblProvincia.Size = new System.Drawing.Size(80, 13);
			this.lblProvincia.TabIndex = 15;
			this.lblProvincia.Text = "Sigla Provincia:";
			// 
			// txtCitta
			// 
			this.txtCitta.Location = new System.Drawing.Point(127, 45);
			this.txtCitta.MaxLength = 50;
			this.txtCitta.Name = "txtCitta";
			this.txtCitta.Size = new System.Drawing.Size(251, 20);
			this.txtCitta.TabIndex = 1;
			// 
			// txtCap
			// 
			this.txtCap.Location = new System.Drawing.Point(127, 14);
			this.txtCap.MaxLength = 5;
			this.txtCap.Name = "txtCap";
			this.txtCap.Size = new System.Drawing.Size(124, 20);
			this.txtCap.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "*Città:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(33, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "*Cap:";
			// 
			// txtCapPrefix
			// 
			this.txtCapPrefix.Location = new System.Drawing.Point(127, 140);
			this.txtCapPrefix.MaxLength = 5;
			this.txtCapPrefix.Name = "txtCapPrefix";
			this.txtCapPrefix.Size = new System.Drawing.Size(124, 20);
			this.txtCapPrefix.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(17, 143);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 13);
			this.label3.TabIndex = 22;
			this.label3.Text = "Cap prefix:";
			// 
			// FrmCap
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(395, 260);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmCap";
			this.Text = "Cap";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
