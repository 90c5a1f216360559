/*
 * Lists supplier orders in a grid and opens one in FrmOrdSupplier for editing, or the document
 * wizard for a new one. FilterValues builds a SELECT on the bound table, joins it to TFornitori so
 * the supplier name can be shown and filtered, and narrows it by cancellation state, date range
 * and supplier. It runs when Return is pressed in either supplier text box. The load handler sets
 * the default filter state and the visible columns. Grid rows are mapped back to entries through
 * the gCodOrdineFornitore key.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using BusinessMagazzino;
using QueryBuilder;
using SharedMagazzino;

namespace GUIMagazzino
{
	public class FrmOrdSuppliers : FrmContent
	{
		protected const string C_INTSUPPLIER = "F";
		protected const string C_INTCUSTOMER = "C";
		protected const string C_INTWAREHOUSE = "W";
		protected const string C_INTNOBODY = "";
		protected int m_StartIndexCodiceIntestatario;
		#region Variabili private
		protected string m_Owner = "";
		#endregion
		private System.Windows.Forms.Button btnClearCustomer;
		private System.Windows.Forms.Button btnCercaCliente;
		private System.Windows.Forms.TextBox txtFornitoreRagSoc;
		private System.Windows.Forms.Label lblCliente;
		private System.Windows.Forms.DateTimePicker dtpDataDal;
		private System.Windows.Forms.Label lblDataDal;
		private System.Windows.Forms.DateTimePicker dtpAl;
		private System.Windows.Forms.Label lblAl;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambiAn;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		protected System.Windows.Forms.TextBox txtCodiceFornitore;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmOrdSuppliers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void BeforeShow ()
		{
			base.BeforeShow ();
		}

		protected override void showFormDetail()
		{
			// New orders go through the wizard, set up for the supplier-order document type and
			// bound to the OrdSuppliers table.
			FrmDocWizard frm = new FrmDocWizard();
			frm.SetDocument("Ordine Fornitore");
			frm.Init (this, SingleTonInstance.BusinessManager.OrdSuppliers);
			ShowFormDetailOnNew(frm);
		}

		protected override void FilterValues()
		{
			// When the third radio button is chosen, Annullato stays empty, and the Equals clause
			// is still added with that empty value.
			string Annullato = string.Empty;
			if(this.rbNNAnnullato.Checked)
				Annullato = "False";
			else if(this.rbAnnullati.Checked)
				Annullato = "True";
			SelectQueryBuilder sb = new SelectQueryBuilder();
			sb.SelectFromTable (m_Table.TableName);
			sb.SelectAllColumns ();
			sb.AddWhere (new WhereClause("TOrdiniFornitori.Annullato", Comparison.Equals, Annullato));
			// Each date bound applies only when its picker's check box is ticked, and both bounds
			// are inclusive.
			if (this.dtpDataDal.Checked)
			{
				sb.AddWhere (new WhereClause("TOrdiniFornitori.dTOrdClCData", Comparison.GreaterOrEquals, SharedMagazzino.Common.getSqlDate (dtpDataDal.Value)));
			}
			
			if (this.dtpAl.Checked)
			{
				sb.AddWhere (new WhereClause("TOrdiniFornitori.dTOrdClCData", Comparison.LessOrEquals, SharedMagazzino.Common.getSqlDate (dtpAl.Value)));
			}

				if (this.txtCodiceFornitore.Text != string.Empty || this.txtFornitoreRagSoc.Text != string.Empty)
				{
					// The supplier code is matched exactly and the name with Like.
					if (this.txtCodiceFornitore.Text != string.Empty)
					{
						sb.AddWhere (new WhereClause("TOrdiniFornitori.cFornCode", Comparison.Equals, this.txtCodiceFornitore.Text));
					}
					if (this.txtFornitoreRagSoc.Text != string.Empty)
					{
						sb.AddWhere (new WhereClause("TFornitori.RagSoc", Comparison.Like, this.txtFornitoreRagSoc.Text));
					}
				}
					// The name column and the left join are added in every case, so the grid's
					// RagSoc column is always present.
					sb.SelectColumns(new string[]{"TFornitori.RagSoc"});
					sb.AddJoin (JoinType.LeftJoin, "TFornitori", "CodForn", Comparison.Equals, "TOrdiniFornitori", "cFornCode");
			
			Filter (sb);
			// Visible columns are applied again after Filter, because Filter rebinds the grid.
			if (m_VisibleColumns != null) SetVisibleColumn (m_VisibleColumns, m_NameHeader);
		}

		protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// A click on a cFornCode cell, but not on the header (RowIndex -1), opens the supplier
			// form for the first selected row.
			if (e.ColumnIndex == theGrid.Columns["cFornCode"].Index && e.RowIndex != -1)
			{
				DataGridViewRow rowSelect = theGrid.SelectedRows[0];
				ManageDataEntry data = SingleTonInstance.BusinessManager.Suppliers.GetEntry(new object[]{rowSelect.Cells["cFornCode"].Value});
				csCommonGui.ShowFormDetail(new FrmSupplier(), SingleTonInstance.BusinessManager.Suppliers, data);	
			}
			base.OnCellContentClick (sender, e);
		}

		#region DataGrid Events

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			BusinessMagazzino.ManageDataEntry data = GetManageDataEntry (gridRow);
				 ShowFormDetailOnModify( new FrmOrdSupplier(), SingleTonInstance.BusinessManager.OrdSuppliers);
		}

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// The row is found by gCodOrdineFornitore, which must be the primary key of
			// m_DtGridSource for Find to work.
			return m_DtGridSource.Rows.Find (new object[]{gridRow.Cells["gCodOrdineFornitore"].Value});
		}

		protected override BusinessMagazzino.ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			return SingleTonInstance.BusinessManager.OrdSuppliers.GetEntry (new object[]{gridRow.Cells["gCodOrdineFornitore"].Value});
		}
		#endregion

		#region Eventi
		private void btnCercaCliente_Click(object sender, System.EventArgs e)
		{
					FrmSupplierSearch f = new FrmSupplierSearch ();
					f.Init (SingleTonInstance.BusinessManager.Suppliers);
					f.BeforeContentShow();
					SharedMagazzino.Common.ShowWindow (f);
					// The search results are copied only if the dialog returns a code or a name,
					// so cancelling leaves the current filter text unchanged.
					if (f.SupplierCode != "" || f.SupplierRagSoc != "")
					{
						txtCodiceFornitore.Text = f.SupplierCode;
						txtFornitoreRagSoc.Text = f.SupplierRagSoc;
					}
					f.Close();
		}

		private void FrmOrdSuppliers_Load(object sender, System.EventArgs e)
		{
			if (!this.DesignMode)
			{
				this.rbNNAnnullato.Checked = true;

			    // Builds the first day of the current year from text; day and month are both 01,
			    // so the culture's day/month order doesn't change the result.
			    DateTime firstDate = Convert.ToDateTime("01/01/" + DateTime.Today.Year.ToString());
				this.dtpDataDal.Checked = true;
				this.dtpDataDal.Value = firstDate;

				// Column names and headers pair by position.
				m_VisibleColumns.AddRange(new string[]{"cTOrdClAnno", "cTOrdClSerie","nTOrdClNDoc", "dTOrdClCData", "RagSoc", "Annullato"});
				m_NameHeader.AddRange(new string[]{"Anno", "Serie","Numero", "Data", "Fornitore", "Annullato"});

				SetVisibleColumn (m_VisibleColumns, m_NameHeader);
			}
		}

		private void btnClearCustomer_Click(object sender, System.EventArgs e)
		{
			txtFornitoreRagSoc.Text = "";
			txtCodiceFornitore.Text = "";
		}

		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			// Return in either supplier text box reruns the filter, but only once a table has been
			// bound.
			if (e.KeyCode == Keys.Return)
			{
				if (this.m_Table != null) FilterValues();
			}
		}
		#endregion

		#region Codice generato da Windows Form Designer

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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOrdSuppliers));
			this.btnClearCustomer = new System.Windows.Forms.Button();
			this.btnCercaCliente = new System.Windows.Forms.Button();
			this.txtFornitoreRagSoc = new System.Windows.Forms.TextBox();
			this.txtCodiceFornitore = new System.Windows.Forms.TextBox();
			this.lblCliente = new System.Windows.Forms.Label();
			this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
			this.lblDataDal = new System.Windows.Forms.Label();
			this.dtpAl = new System.Windows.Forms.DateTimePicker();
			this.lblAl = new System.Windows.Forms.Label();
			this.gbAnnullati = new System.Windows.Forms.GroupBox();
			this.rbEntrambiAn = new System.Windows.Forms.RadioButton();
			this.rbAnnullati = new System.Windows.Forms.RadioButton();
			this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
			this.CSgroupBox1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbAnnullati.SuspendLayout();
			this.SuspendLayout();
			// 
			// CSgroupBox1
			// 
			this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
			this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
			this.CSgroupBox1.Size = new System.Drawing.Size(747, 133);
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(0, 133);
			this.groupBox2.Size = new System.Drawing.Size(747, 359);
			// 
			// splitContainer1
			// 
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.btnClearCustomer);
			this.splitContainer1.Panel1.Controls.Add(this.btnCercaCliente);
			this.splitContainer1.Panel1.Controls.Add(this.txtFornitoreRagSoc);
			this.splitContainer1.Panel1.Controls.Add(this.txtCodiceFornitore);
			this.splitContainer1.Panel1.Controls.Add(this.lblCliente);
			this.splitContainer1.Panel1.Controls.Add(this.dtpDataDal);
			this.splitContainer1.Panel1.Controls.Add(this.lblDataDal);
			this.splitContainer1.Panel1.Controls.Add(this.dtpAl);
			this.splitContainer1.Panel1.Controls.Add(this.lblAl);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.gbAnnullati);
			this.splitContainer1.Size = new System.Drawing.Size(747, 103);
			this.splitContainer1.SplitterDistance = 377;
			// 
			// btnFind
			// 
			this.btnFind.Location = new System.Drawing.Point(259, 72);
			// 
			// btnClearCustomer
			// 
			this.btnClearCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClearCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCustomer.Image")));
			this.btnClearCustomer.Location = new System.Drawing.Point(325, 42);
			this.btnClearCustomer.Name = "btnClearCustomer";
			this.btnClearCustomer.Size = new System.Drawing.Size(27, 21);
			this.btnClearCustomer.TabIndex = 87;
			this.btnClearCustomer.UseVisualStyleBackColor = true;
			this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
			// 
			// btnCercaCliente
			// 
			this.btnCercaCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
			this.btnCercaCliente.Location = new System.Drawing.Point(290, 42);
			this.btnCercaCliente.Name = "btnCercaCliente";
			this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
			this.btnCercaCliente.TabIndex = 86;
			this.btnCercaCliente.UseVisualStyleBackColor = true;
			this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
			// 
			// txtFornitoreRagSoc
			// 
			this.txtFornitoreRagSoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFornitoreRagSoc.Location = new System.Drawing.Point(160, 43);
			this.txtFornitoreRagSoc.Name = "txtFornitoreRagSoc";
			this.txtFornitoreRagSoc.Size = new System.Drawing.Size(118, 20);
			this.txtFornitoreRagSoc.TabIndex = 85;
			this.txtFornitoreRagSoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// txtCodiceFornitore
			// 
			this.txtCodiceFornitore.Location = new System.Drawing.Point(81, 43);
			this.txtCodiceFornitore.Name = "txtCodiceFornitore";
			this.txtCodiceFornitore.Size = new System.Drawing.Size(73, 20);
			this.txtCodiceFornitore.TabIndex = 84;
			this.txtCodiceFornitore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
			// 
			// lblCliente
			// 
			this.lblCliente.AutoSize = true;
			this.lblCliente.Location = new System.Drawing.Point(17, 46);
			this.lblCliente.Name = "lblCliente";
			this.lblCliente.Size = new System.Drawing.Size(51, 13);
			this.lblCliente.TabIndex = 83;
			this.lblCliente.Text = "Fornitore:";
			// 
			// dtpDataDal
			// 
			this.dtpDataDal.Checked = false;
			this.dtpDataDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDataDal.Location = new System.Drawing.Point(82, 12);
			this.dtpDataDal.Name = "dtpDataDal";
			this.dtpDataDal.ShowCheckBox = true;
			this.dtpDataDal.Size = new System.Drawing.Size(115, 20);
			this.dtpDataDal.TabIndex = 79;
			// 
			// lblDataDal
			// 
			this.lblDataDal.AutoSize = true;
			this.lblDataDal.Location = new System.Drawing.Point(17, 15);
			this.lblDataDal.Name = "lblDataDal";
			this.lblDataDal.Size = new System.Drawing.Size(50, 13);
			this.lblDataDal.TabIndex = 80;
			this.lblDataDal.Text = "Data dal:";
			// 
			// dtpAl
			// 
			this.dtpAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpAl.Checked = false;
			this.dtpAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpAl.Location = new System.Drawing.Point(237, 12);
			this.dtpAl.Name = "dtpAl";
			this.dtpAl.ShowCheckBox = true;
			this.dtpAl.Size = new System.Drawing.Size(115, 20);
			this.dtpAl.TabIndex = 81;
			// 
			// lblAl
			// 
			this.lblAl.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblAl.AutoSize = true;
			this.lblAl.Location = new System.Drawing.Point(207, 16);
			this.lblAl.Name = "lblAl";
			this.lblAl.Size = new System.Drawing.Size(18, 13);
			this.lblAl.TabIndex = 82;
			this.lblAl.Text = "al:";
			// 
			// gbAnnullati
			// 
			this.gbAnnullati.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbAnnullati.Controls.Add(this.rbEntrambiAn);
			this.gbAnnullati.Controls.Add(this.rbAnnullati);
			this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
			this.gbAnnullati.Location = new System.Drawing.Point(12, 3);
			this.gbAnnullati.Name = "gbAnnullati";
			this.gbAnnullati.Size = new System.Drawing.Size(343, 29);
			this.gbAnnullati.TabIndex = 70;
			this.gbAnnullati.TabStop = false;
			this.gbAnnullati.Text = "Visualizza";
			// 
			// rbEntrambiAn
			// 
			this.rbEntrambiAn.AutoSize = true;
			this.rbEntrambiAn.Location = new System.Drawing.Point(270, 10);
			this.rbEntrambiAn.Name = "rbEntrambiAn";
			this.rbEntrambiAn.Size = new System.Drawing.Size(66, 17);
			this.rbEntrambiAn.TabIndex = 2;
			this.rbEntrambiAn.Text = "Entrambi";
			this.rbEntrambiAn.UseVisualStyleBackColor = true;
			// 
			// rbAnnullati
			// 
			this.rbAnnullati.AutoSize = true;
			this.rbAnnullati.Location = new System.Drawing.Point(182, 10);
			this.rbAnnullati.Name = "rbAnnullati";
			this.rbAnnullati.Size = new System.Drawing.Size(65, 17);
			this.rbAnnullati.TabIndex = 1;
			this.rbAnnullati.Text = "Annullati";
			this.rbAnnullati.UseVisualStyleBackColor = true;
			// 
			// rbNNAnnullato
			// 
			this.rbNNAnnullato.AutoSize = true;
			this.rbNNAnnullato.Checked = true;
			this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
			this.rbNNAnnullato.Name = "rbNNAnnullato";
			this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
			this.rbNNAnnullato.TabIndex = 0;
			this.rbNNAnnullato.TabStop = true;
			this.rbNNAnnullato.Text = "Non annullati";
			this.rbNNAnnullato.UseVisualStyleBackColor = true;
			// 
			// FrmOrdSuppliers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 492);
			this.Name = "FrmOrdSuppliers";
			this.Text = "Ordini Fornitore";
			this.ToolCopyVisible = true;
			this.ToolDeletePhysicalVisible = true;
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolReportVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmOrdSuppliers_Load);
			this.CSgroupBox1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.gbAnnullati.ResumeLayout(false);
			this.gbAnnullati.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
