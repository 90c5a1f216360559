/*
 * A read-only browser for the application log, built on FrmContent, which provides the grid, the
 * filter panel and the toolbar. FilterValues builds a SELECT over m_Table that matches the
 * message, user and level boxes with LIKE. It adds optional inclusive date bounds, then hands the
 * query to Filter. The Load handler checks the start date, sets it to today, and chooses the
 * visible columns and their captions. Pressing Return in any text box runs the same search. Grid
 * rows are mapped back to data rows and entries through their gCodLog value.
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
	/// Log dell'applicazione, written by NotifyLogNet.Write: a read-only list, so every tool that
	/// adds, changes or deletes rows stays hidden.
	/// </summary>
	public class FrmLog : GUIMagazzino.FrmContent
	{
		#region Component Designer generated code
		
		protected System.Windows.Forms.Label lblDataDal;
		private System.Windows.Forms.DateTimePicker dtpDataDal;
		protected System.Windows.Forms.Label lblAl;
		private System.Windows.Forms.DateTimePicker dtpAl;
		protected System.Windows.Forms.Label lblMessaggio;
		private System.Windows.Forms.TextBox txtMessaggio;
		protected System.Windows.Forms.Label lblUtente;
		private System.Windows.Forms.TextBox txtUtente;
		protected System.Windows.Forms.Label lblLivello;
		private System.Windows.Forms.TextBox txtLivello;
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and Dispose only
		/// passes on to the base.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#endregion Component Designer generated code
		// --------------------------------------------------------------------------------
		#region Constructor
		public FrmLog()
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
			// Find searches by the primary key of m_DtGridSource, so gCodLog must be that key; it
			// returns null when no row matches.
			return m_DtGridSource.Rows.Find( gridRow.Cells["gCodLog"].Value );
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			// The entry is loaded through the business manager by the same gCodLog value, not
			// taken from the grid's table.
			return SingleTonInstance.BusinessManager.Log.GetEntry(gridRow.Cells["gCodLog"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder query = new SelectQueryBuilder();
			query.SelectFromTable( m_Table.TableName );

			query.SelectAllColumns();

			// These three LIKE clauses are added on every search, even when a box is empty.
			query.AddWhere( new WhereClause("Messaggio", Comparison.Like, this.txtMessaggio.Text) );
			query.AddWhere( new WhereClause("Utente", Comparison.Like, this.txtUtente.Text) );
			query.AddWhere( new WhereClause("Livello", Comparison.Like, this.txtLivello.Text) );

			// A bound applies only while its picker is checked; both bounds are inclusive.
			if (dtpDataDal.Checked)
				query.AddWhere( new WhereClause("DataLog", Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)) );
			if (dtpAl.Checked)
				query.AddWhere( new WhereClause("DataLog", Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)) );

			Filter( query );
		}
		
        /// <summary>
        /// Runs on Load; the DesignMode check keeps this setup from running inside the designer.
        /// </summary>
        private void FrmLog_Load(object sender, System.EventArgs e)
        {
            if (!DesignMode)
            {
                // Checking the start picker and setting it to today makes the default search cover
                // today onward, while the end bound stays off.
                dtpDataDal.Checked = true;
                dtpDataDal.Value = DateTime.Today;
                // The two lists are parallel: the nth column gets the nth caption, so DataLog is
                // shown as "Data".
                m_VisibleColumns.AddRange(new string[] { "DataLog", "Livello", "Utente", "Messaggio" });
                m_NameHeader.AddRange(new string[] { "Data", "Livello", "Utente", "Messaggio" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }
		
		#endregion Public Methods
		// --------------------------------------------------------------------------------
		#region Private Methods

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// This handler is wired to all three text boxes; m_Table is null until Init, so Return
			// does nothing before then.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLog));
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            this.lblMessaggio = new System.Windows.Forms.Label();
            this.txtMessaggio = new System.Windows.Forms.TextBox();
            this.lblUtente = new System.Windows.Forms.Label();
            this.txtUtente = new System.Windows.Forms.TextBox();
            this.lblLivello = new System.Windows.Forms.Label();
            this.txtLivello = new System.Windows.Forms.TextBox();
            this.CSgroupBox1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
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
            this.groupBox2.Location = new System.Drawing.Point(0, 117);
            this.groupBox2.Size = new System.Drawing.Size(747, 340);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel1.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel1.Controls.Add(this.lblAl);
            this.splitContainer1.Panel1.Controls.Add(this.dtpAl);
            this.splitContainer1.Panel1.Controls.Add(this.lblMessaggio);
            this.splitContainer1.Panel1.Controls.Add(this.txtMessaggio);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblUtente);
            this.splitContainer1.Panel2.Controls.Add(this.txtUtente);
            this.splitContainer1.Panel2.Controls.Add(this.lblLivello);
            this.splitContainer1.Panel2.Controls.Add(this.txtLivello);
            this.splitContainer1.Size = new System.Drawing.Size(747, 86);
            this.splitContainer1.SplitterDistance = 368;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(265, 50);
            // 
            // lblDataDal
            // 
            this.lblDataDal.AutoSize = true;
            this.lblDataDal.Location = new System.Drawing.Point(16, 15);
            this.lblDataDal.Name = "lblDataDal";
            this.lblDataDal.TabIndex = 51;
            this.lblDataDal.Text = "Data dal:";
            // 
            // dtpDataDal
            // 
            this.dtpDataDal.Checked = false;
            this.dtpDataDal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataDal.Location = new System.Drawing.Point(82, 12);
            this.dtpDataDal.Name = "dtpDataDal";
            this.dtpDataDal.ShowCheckBox = true;
            this.dtpDataDal.Size = new System.Drawing.Size(115, 20);
            this.dtpDataDal.TabIndex = 52;
            // 
            // lblAl
            // 
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(207, 15);
            this.lblAl.Name = "lblAl";
            this.lblAl.TabIndex = 53;
            this.lblAl.Text = "al:";
            // 
            // dtpAl
            // 
            this.dtpAl.Checked = false;
            this.dtpAl.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpAl.Location = new System.Drawing.Point(237, 12);
            this.dtpAl.Name = "dtpAl";
            this.dtpAl.ShowCheckBox = true;
            this.dtpAl.Size = new System.Drawing.Size(115, 20);
            this.dtpAl.TabIndex = 54;
            // 
            // lblMessaggio
            // 
            this.lblMessaggio.AutoSize = true;
            this.lblMessaggio.Location = new System.Drawing.Point(7, 45);
            this.lblMessaggio.Name = "lblMessaggio";
            this.lblMessaggio.TabIndex = 55;
            this.lblMessaggio.Text = "Messaggio:";
            // 
            // txtMessaggio
            // 
            this.txtMessaggio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessaggio.Location = new System.Drawing.Point(91, 42);
            this.txtMessaggio.Name = "txtMessaggio";
            this.txtMessaggio.Size = new System.Drawing.Size(261, 20);
            this.txtMessaggio.TabIndex = 56;
            this.txtMessaggio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblUtente
            // 
            this.lblUtente.AutoSize = true;
            this.lblUtente.Location = new System.Drawing.Point(16, 15);
            this.lblUtente.Name = "lblUtente";
            this.lblUtente.TabIndex = 57;
            this.lblUtente.Text = "Utente:";
            // 
            // txtUtente
            // 
            this.txtUtente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUtente.Location = new System.Drawing.Point(91, 12);
            this.txtUtente.Name = "txtUtente";
            this.txtUtente.Size = new System.Drawing.Size(261, 20);
            this.txtUtente.TabIndex = 58;
            this.txtUtente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblLivello
            // 
            this.lblLivello.AutoSize = true;
            this.lblLivello.Location = new System.Drawing.Point(16, 45);
            this.lblLivello.Name = "lblLivello";
            this.lblLivello.TabIndex = 59;
            this.lblLivello.Text = "Livello:";
            // 
            // txtLivello
            // 
            this.txtLivello.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLivello.Location = new System.Drawing.Point(91, 42);
            this.txtLivello.Name = "txtLivello";
            this.txtLivello.Size = new System.Drawing.Size(160, 20);
            this.txtLivello.TabIndex = 60;
            this.txtLivello.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // FrmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Name = "FrmLog";
            this.Text = "Log";
            this.ToolCopyVisible = false;
            this.ToolDeletePhysicalVisible = false;
            this.ToolDeleteVisible = false;
            this.ToolModifyVisible = false;
            this.ToolNewVisible = false;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = false;
            this.ToolSelectVisible = false;
            this.Load += new System.EventHandler(this.FrmLog_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
