/*
 * Lists stores in a grid and lets the user filter, open, create and copy them, on top of the
 * behaviour inherited from FrmContent. FilterValues turns the two text boxes and the "Visualizza"
 * radio group into a SelectQueryBuilder query over m_Table and hands it to Filter. Grid rows are
 * tied back to data by the CodMagazzino cell, both for the local source table and for the Stores
 * business table. New, copy and modify each open a fresh FrmStore against
 * SingleTonInstance.BusinessManager.Stores. Pressing Return in either text box runs the same
 * filter as the find button.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using System.Drawing;
using System.Data;
using System.Windows.Forms;

using QueryBuilder;
using SharedMagazzino;
using BusinessMagazzino;

#endregion Using Directives

namespace GUIMagazzino
{
	public class FrmStores : GUIMagazzino.FrmContent
	{
		#region Component Designer generated code
		
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCod;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		private System.ComponentModel.IContainer components = null;
		
		#endregion Component Designer generated code
		// --------------------------------------------------------------------------------
		#region Constructor
		public FrmStores()
		{
			InitializeComponent();			
		}
		#endregion Constructor
		// --------------------------------------------------------------------------------
		#region Public Methods

		public override bool Init(BusinessTable table)
		{
			return base.Init(table);
		}

		/// <summary>
		/// Rows.Find searches by primary key, so m_DtGridSource needs a single-column key holding
		/// the store code; it returns null when no row matches.
		/// </summary>
		protected override DataRow GetDataRow(DataGridViewRow gridRow )
		{
			return m_DtGridSource.Rows.Find( gridRow.Cells["CodMagazzino"].Value );
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
			// ShowFormDetailOnModify gets only a new FrmStore and the Stores table, not the grid
			// row.
			ShowFormDetailOnModify(new FrmStore(), SingleTonInstance.BusinessManager.Stores);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			// Looks up the business entry for the row by the same CodMagazzino cell that
			// GetDataRow uses.
			return SingleTonInstance.BusinessManager.Stores.GetEntry(gridRow.Cells["CodMagazzino"].Value);
		}

		protected override void FilterValues()
		{
			// Builds SELECT * over the bound table, adding one LIKE condition per text box and an
			// optional cancelled-flag condition.
			SelectQueryBuilder query = new SelectQueryBuilder();
			query.SelectFromTable( m_Table.TableName );

			query.SelectAllColumns();

			query.AddWhere( new WhereClause("CodMagazzino", Comparison.Like, this.txtCod.Text) );
			query.AddWhere( new WhereClause("Descrizione", Comparison.Like, this.txtDescrizione.Text) );

			// A third condition is added only when "Entrambi" is not chosen; Annullato is then
			// compared with "true" for rbAnnullati and with "false" for rbNNAnnullato, which is
			// checked by default.
			if( !rbEntrambi.Checked )
				query.AddWhere( new WhereClause( "Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false" ) );
			
			Filter( query );
		}
		
        private void FrmStores_Load(object sender, System.EventArgs e)
        {
            // Column setup is skipped while the form is open in the Windows Forms designer.
            if (!DesignMode)
            {
                // These two arrays line up by position, eight column names with eight headers, so
                // any change must keep them in the same order.
                m_VisibleColumns.AddRange(new string[] { "codMagazzino", "Descrizione", "Contatto", "Indirizzo", "Citta", "Provincia", "Telefono", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Codice magazzino", "Magazzino", "Contatto", "Indirizzo", "Città", "Provincia", "Telefono", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }
		
		#endregion Public Methods
		// --------------------------------------------------------------------------------
		#region Protected Methods
		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmStore(), SingleTonInstance.BusinessManager.Stores);

		}

		protected override void tsCopy_Click(object sender, System.EventArgs e)
		{
			ShowFormDetailOnCopy( new FrmStore() , SingleTonInstance.BusinessManager.Stores );
		}

		protected override void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			base.OnCellContentClick (sender, e);
		}
		#endregion Protected Methods
		// --------------------------------------------------------------------------------
		#region Private Methods

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Any key other than Return is ignored. The search runs only when a table is set,
			// because FilterValues reads m_Table.TableName.
			if ( e.KeyCode == Keys.Return )
			{
				// Ho premuto il Return, effettuo la ricerca
				if ( m_Table != null )
					this.FilterValues();
			}
		}
		
		#endregion Private Methods
		// --------------------------------------------------------------------------------
		#region Dispose method

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion Dispose method
		// --------------------------------------------------------------------------------
		#region
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStores));
            this.label2 = new System.Windows.Forms.Label();
            this.txtCod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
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
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 117);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 117);
            this.groupBox2.Size = new System.Drawing.Size(747, 340);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.txtCod);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.txtDescrizione);
            this.splitContainer1.Size = new System.Drawing.Size(747, 86);
            this.splitContainer1.SplitterDistance = 368;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(265, 50);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Codice:";
            // 
            // txtCod
            // 
            this.txtCod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCod.Location = new System.Drawing.Point(91, 16);
            this.txtCod.Name = "txtCod";
            this.txtCod.Size = new System.Drawing.Size(261, 20);
            this.txtCod.TabIndex = 51;
            this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Descrizione:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizione.Location = new System.Drawing.Point(100, 16);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(261, 20);
            this.txtDescrizione.TabIndex = 51;
            this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(10, 42);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
            this.gbAnnullati.TabIndex = 61;
            this.gbAnnullati.TabStop = false;
            this.gbAnnullati.Text = "Visualizza";
            // 
            // rbEntrambi
            // 
            this.rbEntrambi.AutoSize = true;
            this.rbEntrambi.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambi.Name = "rbEntrambi";
            this.rbEntrambi.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambi.TabIndex = 2;
            this.rbEntrambi.Text = "Entrambi";
            this.rbEntrambi.UseVisualStyleBackColor = true;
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
            // FrmStores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Name = "FrmStores";
            this.Text = "Magazzini";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmStores_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
