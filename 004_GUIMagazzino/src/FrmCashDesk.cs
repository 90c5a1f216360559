/*
 * Edits a single cash-desk record in a dialog built on FrmEntryDialog. Init stores the CashDesks
 * table, and OnNewEntry or LoadData fills the dialog's state from a data entry. OnFinalValidate
 * checks the fields, and OnSave writes them back through InsertUpdate. The key in m_IdCashDesk and
 * the entry in m_DataEntry are shared by these steps. ResetPrimaryKeyData clears both, so the next
 * save creates a new record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCashDesk.
	/// </summary>
	public class FrmCashDesk : GUIMagazzino.FrmEntryDialog
	{
		private BusinessMagazzino.CashDesks m_CsCashDesks;
		private System.Windows.Forms.TextBox txtSigla;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox chkBloccoCassa;
		protected System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numSaldoIniziale;
		/// <summary>
		/// Guid.Empty marks a record that has no key yet; LoadData sets it from the row, and
		/// otherwise OnSave replaces it with a new Guid.
		/// </summary>
		private Guid m_IdCashDesk = Guid.Empty;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmCashDesk()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			// The field stays unset for any other table, yet OnNewEntry and OnSave read it, so
			// Init must get a CashDesks table before those run.
			if(table is BusinessMagazzino.CashDesks)
				m_CsCashDesks = (BusinessMagazzino.CashDesks)table;	
			base.Init (table);
		}

		public override void ResetPrimaryKeyData()
		{
			txtDescrizione.Enabled = true;
			m_IdCashDesk = Guid.Empty;
			// Clearing the entry first makes OnNewEntry fetch a fresh one instead of reusing the
			// loaded row.
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow getRow = dataEntry.DataEntryDataRow;
			
			m_IdCashDesk = (System.Guid)getRow["gCodCassa"];
			txtDescrizione.Text = getRow["casdescr"].ToString();
			txtSigla.Text = getRow["cassigla"].ToString();
			// Convert.ToBoolean on the text accepts only "True" or "False" (any case, spaces
			// trimmed); any other text throws.
			chkBloccoCassa.Checked = Convert.ToBoolean(getRow["casstato"].ToString());
			// The text is parsed with the current culture.
			numSaldoIniziale.Value = Convert.ToDecimal(getRow["cassaldoini"].ToString());
			base.LoadData (dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			Control[] ctrsValidate = new Control[] {txtDescrizione, txtSigla };
			for(int i = 0; i < ctrsValidate.Length; i++)
			{
				if(ctrsValidate[i].Text.Trim() == String.Empty)
				{
					csCommonGui.ShowBalloon(ctrsValidate[i], "Il valore non può essere vuoto.");
					return false;	
				}
			}

			if(!m_IsEntryModifyMode)
			{
				// Runs only outside modify mode; quotes are doubled so a code such as O'K becomes
				// the filter cassigla='O''K'.
				DataTable getTable =	SingleTonInstance.BusinessManager.CashDesks.GetEntrys("cassigla='" + txtSigla.Text.Replace("'", "''") + "'");
				if(getTable.Rows.Count > 0)
				{
					csCommonGui.ShowBalloon(txtSigla, "La cassa specificata esiste già nel database.");
					return false;	
				}
			}
			return base.OnFinalValidate ();
		}

		protected override void OnSave()
		{
			if(m_IdCashDesk == Guid.Empty) 
				m_IdCashDesk = Guid.NewGuid();
			m_CsCashDesks.InsertUpdate(m_DataEntry, m_IdCashDesk, txtDescrizione.Text, txtSigla.Text, Convert.ToBoolean(chkBloccoCassa.Checked), numSaldoIniziale.Value,true );
			base.OnSave ();
		}

		public override void OnNewEntry()
		{
			if(m_DataEntry == null)
				m_DataEntry = m_CsCashDesks.GetEntry(Guid.Empty);		
			base.OnNewEntry ();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCashDesk));
			this.txtSigla = new System.Windows.Forms.TextBox();
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.chkBloccoCassa = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.numSaldoIniziale = new System.Windows.Forms.NumericUpDown();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSaldoIniziale)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.chkBloccoCassa);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.numSaldoIniziale);
			this.tabPage1.Controls.Add(this.txtSigla);
			this.tabPage1.Controls.Add(this.txtDescrizione);
			this.tabPage1.Controls.Add(this.label1);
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
			// txtSigla
			// 
			this.txtSigla.Location = new System.Drawing.Point(127, 45);
			this.txtSigla.MaxLength = 3;
			this.txtSigla.Name = "txtSigla";
			this.txtSigla.Size = new System.Drawing.Size(124, 20);
			this.txtSigla.TabIndex = 1;
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(127, 14);
			this.txtDescrizione.MaxLength = 100;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(238, 20);
			this.txtDescrizione.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "*Sigla:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(69, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "*Descrizione:";
			// 
			// chkBloccoCassa
			// 
			this.chkBloccoCassa.AutoSize = true;
			this.chkBloccoCassa.Location = new System.Drawing.Point(127, 94);
			this.chkBloccoCassa.Name = "chkBloccoCassa";
			this.chkBloccoCassa.Size = new System.Drawing.Size(99, 17);
			this.chkBloccoCassa.TabIndex = 107;
			this.chkBloccoCassa.Text = "Cassa bloccata";
			this.chkBloccoCassa.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(16, 78);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(71, 13);
			this.label11.TabIndex = 106;
			this.label11.Text = "Saldo iniziale:";
			// 
			// numSaldoIniziale
			// 
			this.numSaldoIniziale.DecimalPlaces = 2;
			this.numSaldoIniziale.Location = new System.Drawing.Point(18, 94);
			this.numSaldoIniziale.Maximum = 99999999999999.9999m;
			this.numSaldoIniziale.Minimum = -99999999999999.9999m;
			this.numSaldoIniziale.Name = "numSaldoIniziale";
			this.numSaldoIniziale.Size = new System.Drawing.Size(102, 20);
			this.numSaldoIniziale.TabIndex = 105;
			this.numSaldoIniziale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// FrmCashDesk
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(395, 260);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmCashDesk";
			this.Text = "Cassa";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numSaldoIniziale)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
