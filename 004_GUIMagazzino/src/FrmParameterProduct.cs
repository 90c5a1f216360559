/*
 * Edits one product parameter, its code and description, with the value rows of its details grid,
 * and writes them together in one database transaction. Init binds the ParameterProducts table,
 * starts the grid on an empty value table and wires the grid's buttons and row edit to local
 * handlers; LoadData fills the boxes and reloads the values for the code. An enabled txtCodice
 * marks a new entry: ResetPrimaryKeyData enables it, while LoadData and a committed OnSave disable
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Parametro prodotto: codice, descrizione e i suoi valori (TDettaglioParametriProdotto), edited
	/// in the details grid as FrmPayment edits its instalments and saved with the parameter; the
	/// articles (FrmArticle) choose among them.
	/// </summary>
	public class FrmParameterProduct : FrmEntryDialog
	{
		/// <summary>
		/// Set only by Init when it receives a ParameterProducts table; OnSave reads it, so Init
		/// must come first.
		/// </summary>
		private ParameterProducts m_ParameterProducts;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtCodice;
		private System.Windows.Forms.Label lblCodice;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label lblDescrizione;
		private System.Windows.Forms.GroupBox groupBox2;
		private detailsGrid detailsGrid1;
		/// <summary>
		/// Value rows behind detailsGrid1, keyed by their Guid Codice for Rows.Find; LoadData
		/// replaces it and OnSave writes every row it holds.
		/// </summary>
		private DataTable m_DtDetailsParameter;
		private System.ComponentModel.IContainer components = null;

		public FrmParameterProduct()
		{
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			if (table is ParameterProducts)
				m_ParameterProducts = (ParameterProducts)table;
			// An empty table with the value columns, ready for a new parameter's values.
			m_DtDetailsParameter = SingleTonInstance.BusinessManager.DetailsParameterProducts.GetEntrys("1=2");
			detailsGrid1.SetGrid(m_DtDetailsParameter);
			detailsGrid1.OnModifyRow += new EventHandler<RowEventArgs>(detailsGrid1_OnModifyRow);
			detailsGrid1.tsNuovo.Click += new EventHandler(tsNuovo_Click);
			detailsGrid1.toolCancella.Click += new EventHandler(toolCancella_Click);
			detailsGrid1.toolRipristina.Click += new EventHandler(toolRipristina_Click);

			base.Init(table);
		}

		private void tsNuovo_Click(object sender, EventArgs e)
		{
			// The new row is not yet in the table, so if the dialog is cancelled it is simply
			// dropped.
			DataRow dtRow = m_DtDetailsParameter.NewRow();
			FrmDetailsParameterProduct frm = new FrmDetailsParameterProduct();
			frm.Init(SingleTonInstance.BusinessManager.DetailsParameterProducts);
			frm.InitNewDataRow(dtRow);
			if (Common.ShowWindow(frm) == DialogResult.OK)
			{
				// The Guid key is set only on OK; the parent code is attached only when OnSave
				// writes the row.
				dtRow["Codice"] = Guid.NewGuid();
				dtRow["Annullato"] = false;
				m_DtDetailsParameter.Rows.Add(dtRow);
			}
			frm.Close();
		}

		private void detailsGrid1_OnModifyRow(object sender, RowEventArgs e)
		{
			DataRow dtRow = m_DtDetailsParameter.Rows.Find(e.gridRow.Cells["Codice"].Value);
			csCommonGui.ShowFormDetail(new FrmDetailsParameterProduct(), SingleTonInstance.BusinessManager.DetailsParameterProducts, dtRow);
		}

		private void toolCancella_Click(object sender, EventArgs e)
		{
			// Only the first selected row is deleted, even when several are selected.
			if (detailsGrid1.theGrid.SelectedRows.Count > 0)
				detailsGrid1.DeleteRow(detailsGrid1.theGrid.SelectedRows[0].Cells["Codice"].Value);
		}

		private void toolRipristina_Click(object sender, EventArgs e)
		{
			if (detailsGrid1.theGrid.SelectedRows.Count > 0)
				detailsGrid1.RestoreRow(detailsGrid1.theGrid.SelectedRows[0].Cells["Codice"].Value);
		}

		private void FrmParameterProduct_Load(object sender, EventArgs e)
		{
			Common.SetVisibleColumn(detailsGrid1.theGrid, new string[] { "Descrizione", "Annullato" }, new string[] { "Valore", "Annullato" });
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

			// Reloading by code replaces the table, so any unsaved rows from before are discarded
			// and the grid rebinds to the loaded values.
			m_DtDetailsParameter = SingleTonInstance.BusinessManager.DetailsParameterProducts.GetValues(txtCodice.Text);
			detailsGrid1.SetGrid(m_DtDetailsParameter);
		}

		protected override bool OnFinalValidate()
		{
			Control[] texts = new Control[] { txtCodice, txtDescrizione };
			for (int i = 0; i < texts.Length; i++)
			{
				// Code is checked before description and only the first empty field gets a
				// balloon; text of spaces alone counts as empty.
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
				// An entry that is not new means a record with this code is already stored.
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
			// The parameter and its values are written in one transaction.
			m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
			try
			{
				ManageDataEntry dataEntry = m_ParameterProducts.GetEntry(m_Transaction, txtCodice.Text);
				m_ParameterProducts.InsertUpdate(dataEntry, txtCodice.Text, txtDescrizione.Text);
				dataEntry.save();
				dataEntry.UnlockRecord();

				// Every row still in the table is written, changed or not, with its Annullato flag
				// and the code currently in txtCodice.
				foreach (DataRow drRow in m_DtDetailsParameter.Rows)
				{
					ManageDataEntry dtManSave = SingleTonInstance.BusinessManager.DetailsParameterProducts.GetEntry(m_Transaction, drRow["Codice"]);
					SingleTonInstance.BusinessManager.DetailsParameterProducts.InsertUpdate(dtManSave, (Guid)drRow["Codice"], txtCodice.Text, drRow["Descrizione"].ToString(), Convert.ToBoolean(drRow["Annullato"]));
					dtManSave.save();
					dtManSave.UnlockRecord();
				}
				m_Transaction.Commit();
				m_DataEntry = dataEntry;
				// From here on the entry counts as existing.
				txtCodice.Enabled = false;
			}
			catch (Exception)
			{
				// On failure m_DataEntry and txtCodice are left as they were, so the entry still
				// counts as new and the rethrown exception reaches the caller.
				m_Transaction.Rollback();
				throw;
			}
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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.detailsGrid1 = new GUIMagazzino.detailsGrid();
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
			this.tabPage1.Size = new System.Drawing.Size(535, 327);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(543, 353);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(210, 362);
			this.btnStampa.Visible = false;
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(313, 363);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(379, 363);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(460, 363);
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
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.detailsGrid1);
			this.groupBox2.Location = new System.Drawing.Point(7, 85);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(520, 236);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Valori";
			// 
			// detailsGrid1
			// 
			this.detailsGrid1.Location = new System.Drawing.Point(7, 16);
			this.detailsGrid1.Name = "detailsGrid1";
			this.detailsGrid1.Size = new System.Drawing.Size(507, 214);
			this.detailsGrid1.TabIndex = 0;
			// 
			// FrmParameterProduct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(545, 398);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmParameterProduct";
			this.Text = "Parametro prodotto";
			this.Load += new System.EventHandler(this.FrmParameterProduct_Load);
			this.tabPage1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
