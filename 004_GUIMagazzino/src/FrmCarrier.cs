/*
 * Edits a single carrier record: a name keyed by a Guid. Init captures the Carriers business
 * table. LoadData fills the form from an existing row and locks the name. ResetPrimaryKeyData
 * clears the key and entry, then calls OnNewEntry to fetch a blank entry. OnFinalValidate rejects
 * an empty name and, only while the name is editable, a name already stored. OnSave assigns a new
 * Guid when needed, writes through InsertUpdate, then locks the name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessMagazzino;
using System.Data;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCarrier.
	/// </summary>
	public class FrmCarrier : FrmEntryDialog
	{
		/// <summary>
		/// Guid.Empty marks a record not yet saved; OnSave replaces it with a freshly generated
		/// Guid.
		/// </summary>
		Guid m_IdCarrier               = Guid.Empty;
		/// <summary>
		/// Set only by Init when the table passed is a Carriers; OnSave and OnNewEntry call through
		/// it, so Init must run before them.
		/// </summary>
		private BusinessMagazzino.Carriers  m_CsCarriers;

		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmCarrier()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			// Any other table type leaves m_CsCarriers unchanged, while base.Init still runs.
			if (table is Carriers)
				m_CsCarriers = (Carriers)table;
			base.Init(table);
		}

		public override void ResetPrimaryKeyData()
		{
			// Re-enabling the name also makes OnFinalValidate run the duplicate-name check again.
			txtName.Enabled   = true;
			m_IdCarrier       = Guid.Empty;
			// Clearing the entry makes OnNewEntry fetch a new one instead of reusing the
			// previously loaded row.
			m_DataEntry			= null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow dr = dataEntry.DataEntryDataRow;
			// A disabled name skips the duplicate check in OnFinalValidate, since this record
			// already owns that name.
			txtName.Enabled    = false;
			m_IdCarrier        = (System.Guid)dr["gCodVettore"];
			txtName.Text       = dr["cNome"].ToString();

			base.LoadData(dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			// Required controls: the first one that is blank or only whitespace gets a balloon,
			// and validation stops there.
			foreach (Control ctrl in new Control[] { txtName})
			{
				if (ctrl.Text.Trim() == String.Empty)
				{
					csCommonGui.ShowBalloon(ctrl, "Il valore non può essere vuoto.");
					return false;
				}
			}
			
			//controllo che il vettore che si stia inserendo non sia duplicato e non sia nemmeno annullato
			if (txtName.Enabled == true)
			{
				// Single quotes are doubled, so O'Neil becomes the filter cNome='O''Neil'. The
				// match uses the text as typed, untrimmed.
				DataTable dtClientiDest = BusinessMagazzino.SingleTonInstance.BusinessManager.Carriers.GetEntrys("cNome='"+ txtName.Text.Replace("'", "''") + "'");
				if (dtClientiDest.Rows.Count > 0) 
				{
					csCommonGui.ShowBalloon(txtName,"Il vettore specificato esiste già nel database."); 
					return false;
				} 
			}
			
			return base.OnFinalValidate();
		}

		protected override void OnSave()
		{
			if (m_IdCarrier == Guid.Empty)
				m_IdCarrier = Guid.NewGuid();

			m_CsCarriers.InsertUpdate( m_DataEntry, m_IdCarrier, txtName.Text);
			// Locking the name after saving means a second save from the same form skips the
			// duplicate check.
			txtName.Enabled = false;

			base.OnSave();
		}

		public override void OnNewEntry()
		{
            // An entry already set is reused; otherwise the table is asked for the entry under
            // Guid.Empty.
            if (m_DataEntry == null)
                m_DataEntry = m_CsCarriers.GetEntry(Guid.Empty);
			
            base.OnNewEntry();
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCarrier));
			this.txtName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.txtName);
			this.tabPage1.Controls.Add(this.label2);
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
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(127, 14);
			this.txtName.MaxLength = 80;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(124, 20);
			this.txtName.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "*Nome:";
			// 
			// FrmCarrier
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(395, 260);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmCarrier";
			this.Text = "Vettore";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
