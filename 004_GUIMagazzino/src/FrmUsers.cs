/*
 * Shows users in the grid inherited from FrmContent and lets the search panel narrow it.
 * FilterValues turns the two text boxes and the three radio buttons into a SelectQueryBuilder
 * query and passes it to the inherited Filter. Pressing Return in either text box runs the same
 * filter, but only once m_Table is set. Each grid row is matched back to its data by the value in
 * its cQltUtentiCode cell, both for the DataRow lookup and for the ManageDataEntry taken from
 * BusinessManager.Users.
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
	/// <summary>
	/// Elenco degli utenti, keyed by the login (cQltUtentiCode, upper case). New, copy and modify
	/// open FrmUser on the Users table.
	/// </summary>
	public class FrmUsers : GUIMagazzino.FrmContent
	{
		#region Component Designer generated code
		
		protected System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtCod;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtNome;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		private System.ComponentModel.IContainer components = null;
		
		#endregion Component Designer generated code
		// --------------------------------------------------------------------------------
		#region Constructor
		public FrmUsers()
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

		protected override DataRow GetDataRow(DataGridViewRow gridRow )
		{
			// DataRowCollection.Find searches by the table's primary key, so m_DtGridSource needs
			// PrimaryKey set on the login column. It returns null when no row has that value.
			return m_DtGridSource.Rows.Find( gridRow.Cells["cQltUtentiCode"].Value );
		}

		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmUser(), SingleTonInstance.BusinessManager.Users);
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			// This reads the same cell as GetDataRow, so both lookups refer to the same user.
			return SingleTonInstance.BusinessManager.Users.GetEntry(gridRow.Cells["cQltUtentiCode"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder query = new SelectQueryBuilder();
			query.SelectFromTable( m_Table.TableName );

			query.SelectAllColumns();

			// Both text fields are added as LIKE conditions even when they are left blank. How a
			// blank value matches is decided by WhereClause and the query builder.
			query.AddWhere( new WhereClause("cQltUtentiCode", Comparison.Like, this.txtCod.Text) );
			query.AddWhere( new WhereClause("Nome", Comparison.Like, this.txtNome.Text) );

			// Entrambi adds no condition. Otherwise the flag is compared with the text "true" or
			// "false": with the default Non annullati choice the query gets Annullato = "false".
			if( !rbEntrambi.Checked )
				query.AddWhere( new WhereClause( "Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false" ) );
			
			Filter( query );
		}
		
        private void FrmUsers_Load(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                // These two lists are parallel, so entry i of m_NameHeader is the heading for
                // column i; for example, cQltUtentiCode is shown as Utente.
                m_VisibleColumns.AddRange(new string[] { "cQltUtentiCode", "Nome", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Utente", "Nome", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }
		
		#endregion Public Methods
		// --------------------------------------------------------------------------------
		#region Protected Methods
		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmUser(), SingleTonInstance.BusinessManager.Users);

		}

		protected override void tsCopy_Click(object sender, System.EventArgs e)
		{
			ShowFormDetailOnCopy( new FrmUser() , SingleTonInstance.BusinessManager.Users );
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
			// txtCod and txtNome share this handler, and other keys are ignored. The null check
			// skips the search while m_Table is unset, since FilterValues reads m_Table.TableName.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsers));
            this.label2 = new System.Windows.Forms.Label();
            this.txtCod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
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
            this.splitContainer1.Panel2.Controls.Add(this.txtNome);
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
            this.label2.Text = "Utente:";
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
            this.label1.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNome.Location = new System.Drawing.Point(100, 16);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(261, 20);
            this.txtNome.TabIndex = 51;
            this.txtNome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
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
            // FrmUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Name = "FrmUsers";
            this.Text = "Utenti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmUsers_Load);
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
