/*
 * Provides the detail dialog for creating or editing one owner record of prima nota causes, made
 * of a number and a description. Init keeps the business table, OnNewEntry or LoadData prepare the
 * entry, OnFinalValidate checks the fields and, for new entries, that the number is unused, and
 * OnSave writes through InsertUpdate. The value -1 in m_IdOwnerPNCause marks a record that has no
 * number yet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Descrizione di riepilogo per FrmOwnerPNCause.
	/// </summary>
	public class FrmOwnerPNCause : FrmEntryDialog
	{
		private OwnerPNCauses m_CsOwnerPNCauses;
		private TextBox txtDescrizione;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numIntCausaliPrimaNota;
		/// <summary>
		/// Stays -1 until LoadData reads the stored number or OnSave takes it from the numeric
		/// field.
		/// </summary>
		private int m_IdOwnerPNCause = -1;
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmOwnerPNCause()
		{
			//
			// Necessario per il supporto di Progettazione Windows Form
			//
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			// OnNewEntry and OnSave call m_CsOwnerPNCauses, so they need a table of this type.
			if (table is OwnerPNCauses)
				m_CsOwnerPNCauses = (OwnerPNCauses)table;

			base.Init(table);
		}

		/// <summary>
		/// Clearing m_DataEntry makes OnNewEntry fetch a fresh empty entry with GetEntry(-1).
		/// </summary>
		public override void ResetPrimaryKeyData()
		{
			numIntCausaliPrimaNota.Enabled = true;
			m_IdOwnerPNCause = -1;
			this.m_DataEntry = null;
			this.OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow dataRow = dataEntry.DataEntryDataRow;
			m_IdOwnerPNCause = ((int)dataRow["ID_IntestatariCausaliPN"]);
			txtDescrizione.Text = dataRow["Descrizione"].ToString();
			// The number is the record key, so it is locked once an existing row is loaded.
			numIntCausaliPrimaNota.Enabled=false;
			base.LoadData(dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			Control[] arrayControl = new Control[]{this.numIntCausaliPrimaNota,
												  this.txtDescrizione};

			for (int index = 0; index < arrayControl.Length; index++)
			{
				// The first empty control gets the balloon and validation stops there.
				if (arrayControl[index].Text.Trim() == string.Empty)
				{
					csCommonGui.ShowBalloon(arrayControl[index], "Il valore non può essere vuoto.");
					return false;
				}
			}

			if (!m_IsEntryModifyMode)
			{
				// The filter is built from the field value, so 12 gives
				// "ID_IntestatariCausaliPN=12"; any row found means the number is taken.
				DataTable dt = SingleTonInstance.BusinessManager.OwnerPNCauses.GetEntrys("ID_IntestatariCausaliPN=" + this.numIntCausaliPrimaNota.Value);

				if (dt.Rows.Count > 0)
				{
					csCommonGui.ShowBalloon(numIntCausaliPrimaNota, "Il numero intestatario specificato esiste già nel database.");
					return false;
				}
			}

			return base.OnFinalValidate();
		}

		protected override void OnSave()
		{
			// Only a new entry takes its number from the field, for example 12; a loaded entry
			// keeps its stored number.
			if (m_IdOwnerPNCause == -1)
			{
				m_IdOwnerPNCause = (int)numIntCausaliPrimaNota.Value;
			}

			m_CsOwnerPNCauses.InsertUpdate(m_DataEntry ,m_IdOwnerPNCause,txtDescrizione.Text);
			// Locks the number after saving, as LoadData does for an existing row.
			numIntCausaliPrimaNota.Enabled=false;
			base.OnSave();
		}

		public override void OnNewEntry()
		{
			if (m_DataEntry == null)
				m_DataEntry = m_CsOwnerPNCauses.GetEntry(-1);

			base.OnNewEntry();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOwnerPNCause));
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.numIntCausaliPrimaNota = new System.Windows.Forms.NumericUpDown();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numIntCausaliPrimaNota)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.numIntCausaliPrimaNota);
			this.tabPage1.Controls.Add(this.txtDescrizione);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Size = new System.Drawing.Size(385, 148);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(393, 174);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(60, 183);
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(163, 184);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(310, 184);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(229, 184);
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(107, 45);
			this.txtDescrizione.MaxLength = 250;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(260, 20);
			this.txtDescrizione.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "*Descrizione:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(17, 17);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(51, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "*Numero:";
			// 
			// numIntCausaliPrimaNota
			// 
			this.numIntCausaliPrimaNota.Location = new System.Drawing.Point(107, 17);
			this.numIntCausaliPrimaNota.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.numIntCausaliPrimaNota.Name = "numIntCausaliPrimaNota";
			this.numIntCausaliPrimaNota.Size = new System.Drawing.Size(91, 20);
			this.numIntCausaliPrimaNota.TabIndex = 21;
			this.numIntCausaliPrimaNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// FrmOwnerPNCause
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(395, 219);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmOwnerPNCause";
			this.Text = "Intestatari Causali Prima Nota";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numIntCausaliPrimaNota)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
