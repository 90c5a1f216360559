using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Parametro prodotto: codice e descrizione. The values of a parameter are kept with the
	/// articles (FrmArticle), not here.
	/// </summary>
	public class FrmParameterProduct : FrmEntryDialog
	{
		private ParameterProducts m_ParameterProducts;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtCodice;
		private System.Windows.Forms.Label lblCodice;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label lblDescrizione;
		private System.ComponentModel.IContainer components = null;

		public FrmParameterProduct()
		{
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			if (table is ParameterProducts)
				m_ParameterProducts = (ParameterProducts)table;

			base.Init(table);
		}

		/// <summary>
		/// Clears the code so the current values save as a new parameter. An enabled code box is
		/// what OnFinalValidate treats as a new entry.
		/// </summary>
		public override void ResetPrimaryKeyData()
		{
			txtCodice.Enabled = true;
			txtCodice.Text = "";

			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow row = dataEntry.DataEntryDataRow;

			// A loaded parameter keeps its code.
			txtCodice.Enabled = false;
			txtCodice.Text = row["Codice"].ToString();
			txtDescrizione.Text = row["Descrizione"].ToString();

			base.LoadData(dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			Control[] texts = new Control[] { txtCodice, txtDescrizione };
			for (int i = 0; i < texts.Length; i++)
			{
				if (texts[i].Text.Trim() == String.Empty)
				{
					csCommonGui.ShowBalloon(texts[i], "Il valore non può essere vuoto.");
					return false;
				}
			}

			// Duplicate codes are checked only for new parameters.
			if (txtCodice.Enabled)
			{
				ManageDataEntry check = SingleTonInstance.BusinessManager.ParameterProducts.GetEntry(false, txtCodice.Text);
				if (!check.IsNewEntry)
				{
					csCommonGui.ShowBalloon(txtCodice, "Il parametro specificato esiste già nel database.");
					return false;
				}
			}

			return base.OnFinalValidate();
		}

		protected override void OnSave()
		{
			m_ParameterProducts.InsertUpdate(m_DataEntry, txtCodice.Text, txtDescrizione.Text);
			// From here on the entry counts as existing.
			txtCodice.Enabled = false;
			base.OnSave();
		}

		#region Codice generato da Progettazione Windows Form
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParameterProduct));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtCodice = new System.Windows.Forms.TextBox();
			this.lblCodice = new System.Windows.Forms.Label();
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.lblDescrizione = new System.Windows.Forms.Label();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox1);
			// 
			// btnStampa
			// 
			this.btnStampa.Visible = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtCodice);
			this.groupBox1.Controls.Add(this.lblCodice);
			this.groupBox1.Controls.Add(this.txtDescrizione);
			this.groupBox1.Controls.Add(this.lblDescrizione);
			this.groupBox1.Location = new System.Drawing.Point(7, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(370, 73);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// txtCodice
			// 
			this.txtCodice.Location = new System.Drawing.Point(88, 13);
			this.txtCodice.MaxLength = 50;
			this.txtCodice.Name = "txtCodice";
			this.txtCodice.Size = new System.Drawing.Size(120, 20);
			this.txtCodice.TabIndex = 0;
			// 
			// lblCodice
			// 
			this.lblCodice.AutoSize = true;
			this.lblCodice.Location = new System.Drawing.Point(12, 16);
			this.lblCodice.Name = "lblCodice";
			this.lblCodice.Text = "*Codice:";
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(88, 39);
			this.txtDescrizione.MaxLength = 100;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(270, 20);
			this.txtDescrizione.TabIndex = 1;
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.AutoSize = true;
			this.lblDescrizione.Location = new System.Drawing.Point(12, 42);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Text = "*Descrizione:";
			// 
			// FrmParameterProduct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(395, 208);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmParameterProduct";
			this.Text = "Parametro prodotto";
			this.tabPage1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
