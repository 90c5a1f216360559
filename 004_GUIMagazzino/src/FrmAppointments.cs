/*
 * Lists appointments filtered by subject, start-date range and cancelled state. FilterValues turns
 * the filter controls into a SelectQueryBuilder query on the base form's table and passes it to
 * Filter. The GetDataRow and GetManageDataEntry overrides map a grid row back to its data row and
 * business entry through the gCodAppuntamento cell. Load sets the starting filter and the visible
 * columns, and Return in the subject box reruns the search.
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
	/// Elenco degli appuntamenti. No entry dialog edits them from here, so new, copy and modify stay
	/// hidden; delete and restore work on the selected rows.
	/// </summary>
	public class FrmAppointments : GUIMagazzino.FrmContent
	{
		#region Component Designer generated code
		
		protected System.Windows.Forms.Label lblDataDal;
		private System.Windows.Forms.DateTimePicker dtpDataDal;
		protected System.Windows.Forms.Label lblAl;
		private System.Windows.Forms.DateTimePicker dtpAl;
		private System.Windows.Forms.GroupBox gbAnnullati;
		private System.Windows.Forms.RadioButton rbEntrambi;
		private System.Windows.Forms.RadioButton rbAnnullati;
		private System.Windows.Forms.RadioButton rbNNAnnullato;
		protected System.Windows.Forms.Label lblOggetto;
		private System.Windows.Forms.TextBox txtOggetto;
		private System.ComponentModel.IContainer components = null;
		
		#endregion Component Designer generated code
		// --------------------------------------------------------------------------------
		#region Constructor
		public FrmAppointments()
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
			// Rows.Find needs a primary key on the source table, matched here by the appointment
			// code. It returns null when no row has that key.
			return m_DtGridSource.Rows.Find( gridRow.Cells["gCodAppuntamento"].Value );
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			// Reads the same gCodAppuntamento cell as GetDataRow, so both overrides must change
			// together if the column is renamed.
			return SingleTonInstance.BusinessManager.Appointments.GetEntry(gridRow.Cells["gCodAppuntamento"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder query = new SelectQueryBuilder();
			query.SelectFromTable( m_Table.TableName );

			query.SelectAllColumns();

			// Added on every search, even when the subject box is empty.
			query.AddWhere( new WhereClause("Oggetto", Comparison.Like, this.txtOggetto.Text) );

			// A bound applies only while its picker is checked; both bounds are inclusive.
			if (dtpDataDal.Checked)
				query.AddWhere( new WhereClause("DataInizio", Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)) );
			// With a from date of 1 March and a to date of 31 March, both clauses apply. If only
			// one picker is checked, the range is open on the other side.
			if (dtpAl.Checked)
				query.AddWhere( new WhereClause("DataInizio", Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)) );

			// Entrambi adds no clause. Annullati compares the column to "true" and Non annullati
			// to "false".
			if( !rbEntrambi.Checked )
				query.AddWhere( new WhereClause( "TAppuntamenti.Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false" ) );

			Filter( query );
		}
		
        private void FrmAppointments_Load(object sender, System.EventArgs e)
        {
            // Skipped in the designer so that the column lists and picker values are only set at
            // run time.
            if (!DesignMode)
            {
                // The designer leaves this picker unchecked. Checking it here at today's date
                // makes the first search show appointments from today onward.
                dtpDataDal.Checked = true;
                dtpDataDal.Value = DateTime.Today;
                // The two lists run in parallel: header i labels column i, so they must keep the
                // same length and order.
                m_VisibleColumns.AddRange(new string[] { "DataInizio", "DataFine", "Oggetto", "Note", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Inizio", "Fine", "Oggetto", "Note", "Annullato" });
                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }
		
		#endregion Public Methods
		// --------------------------------------------------------------------------------
		#region Private Methods

		private void txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Return starts a search. Without a table set there is nothing to query, so the
			// key is ignored.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAppointments));
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            this.lblOggetto = new System.Windows.Forms.Label();
            this.txtOggetto = new System.Windows.Forms.TextBox();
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
            this.groupBox2.Location = new System.Drawing.Point(0, 117);
            this.groupBox2.Size = new System.Drawing.Size(747, 340);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel1.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel1.Controls.Add(this.lblAl);
            this.splitContainer1.Panel1.Controls.Add(this.dtpAl);
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblOggetto);
            this.splitContainer1.Panel2.Controls.Add(this.txtOggetto);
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
            // lblOggetto
            // 
            this.lblOggetto.AutoSize = true;
            this.lblOggetto.Location = new System.Drawing.Point(16, 19);
            this.lblOggetto.Name = "lblOggetto";
            this.lblOggetto.TabIndex = 55;
            this.lblOggetto.Text = "Oggetto:";
            // 
            // txtOggetto
            // 
            this.txtOggetto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOggetto.Location = new System.Drawing.Point(91, 16);
            this.txtOggetto.Name = "txtOggetto";
            this.txtOggetto.Size = new System.Drawing.Size(261, 20);
            this.txtOggetto.TabIndex = 56;
            this.txtOggetto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // FrmAppointments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Name = "FrmAppointments";
            this.Text = "Appuntamenti";
            this.ToolCopyVisible = false;
            this.ToolDeletePhysicalVisible = false;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = false;
            this.ToolNewVisible = false;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = false;
            this.Load += new System.EventHandler(this.FrmAppointments_Load);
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
