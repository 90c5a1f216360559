/*
 * Lists the non-cancelled movement detail rows of one article with their movement number, date and
 * supplier, so a caller can take over the price, discounts and supplier of an earlier movement.
 * SetArticlesSearch stores the article id and writes the supplier code into the filter box. It
 * must come before any search, since FilterValues filters on that id. Selecting a row makes
 * selectItems copy values from the stored detail and movement rows into fields exposed by
 * read-only properties, then close the form. Grid rows map to data by the pair Id_Movimento and
 * Riga.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QueryBuilder;
using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Righe di movimento di un articolo, opened from a document row to take over the price and the
	/// discounts of an earlier movement. SetArticlesSearch fixes the article (and proposes the
	/// supplier) before Init; selecting a row fills the values the caller reads back and closes.
	/// </summary>
	public class FrmStockValuesArticleSearch : GUIMagazzino.FrmContent
	{
        /// <summary>
        /// Empty until a row is selected, so the caller can tell a pick from a closed window.
        /// </summary>
        public string m_ArticleCode = "";

        /// <summary>
        /// Results of a selection, copied as strings from the detail row. They stay empty until
        /// selectItems runs, and m_DescrizioneFornitore also stays empty when the chosen row has no
        /// supplier code.
        /// </summary>
        protected string m_Prezzo_Netto = "";
        protected string m_Sconto = "";
        protected string m_Sconto2 = "";
        protected string m_CodiceFornitore = "";
        protected string m_DescrizioneFornitore = "";
        /// <summary>
        /// Null and DateTime.MinValue until a row is selected. Both come from the movement header
        /// row, not from the detail row.
        /// </summary>
        protected object m_Id_Movimento = null;
        protected DateTime m_dateMovMa = DateTime.MinValue;

        /// <summary>
        /// Article the search is restricted to. It is set by SetArticlesSearch and compared for
        /// equality in every query FilterValues builds.
        /// </summary>
        private string m_ArticleId = "";

		protected System.Windows.Forms.Label lblFornitore;
		private System.Windows.Forms.TextBox txtFornitore;
		protected System.Windows.Forms.Label lblDataDal;
		private System.Windows.Forms.DateTimePicker dtpDataDal;
		protected System.Windows.Forms.Label lblAl;
		private System.Windows.Forms.DateTimePicker dtpAl;
		private System.ComponentModel.IContainer components = null;

		public FrmStockValuesArticleSearch()
		{
			InitializeComponent();
		}

        public string Prezzo_Netto
        {
            get { return m_Prezzo_Netto; }
        }

        public string Sconto
        {
            get { return m_Sconto; }
        }

        public string Sconto2
        {
            get { return m_Sconto2; }
        }

        public string CodiceFornitore
        {
            get { return m_CodiceFornitore; }
        }

        public string DescrizioneFornitore
        {
            get { return m_DescrizioneFornitore; }
        }

        /// <summary>
        /// Number of the chosen movement (TMovimenti.Id_Movimento), null when nothing was chosen.
        /// </summary>
        public object Id_Movimento
        {
            get { return m_Id_Movimento; }
        }

        public DateTime dateMovMa
        {
            get { return m_dateMovMa; }
        }

        /// <summary>
        /// Lists the movement rows of the article; the supplier code is only proposed in the filter
        /// and can be cleared to see every supplier.
        /// </summary>
        public void SetArticlesSearch(string articleId, string supplierCode)
        {
            m_ArticleId = articleId;
            // Only fills the filter box; the supplier condition takes effect on the next
            // FilterValues call.
            txtFornitore.Text = supplierCode;
        }

		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// Find with an array matches the key columns in order, so the primary key of
			// m_DtGridSource must be Id_Movimento followed by Riga.
			return m_DtGridSource.Rows.Find(new object[] { gridRow.Cells["Id_Movimento"].Value, gridRow.Cells["Riga"].Value });
		}

		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			// Uses the same Id_Movimento and Riga pair as GetDataRow to fetch the detail entry
			// from the business layer.
			return SingleTonInstance.BusinessManager.MovementsDetails.GetEntry(false, gridRow.Cells["Id_Movimento"].Value, gridRow.Cells["Riga"].Value);
		}

		protected override void FilterValues()
		{
			SelectQueryBuilder query = new SelectQueryBuilder();
			query.SelectFromTable(m_Table.TableName);
			query.SelectAllColumns();
			// TDettaglioMovimenti.Id_Movimento is the movement's key; its number has another name
			// here.
			query.SelectColumns("TMovimenti.Id_Movimento AS NumeroMovimento", "TMovimenti.Data_Inserimento", "TFornitori.RagSoc");
			query.AddJoin(JoinType.InnerJoin, "TMovimenti", "CodMovimento", Comparison.Equals, "TDettaglioMovimenti", "Id_Movimento");
			// A left join keeps detail rows whose supplier code matches no supplier; RagSoc is
			// then without a value for them.
			query.AddJoin(JoinType.LeftJoin, "TFornitori", "CodForn", Comparison.Equals, "TDettaglioMovimenti", "cFornCodeArt");

			query.AddWhere(new WhereClause("TDettaglioMovimenti.Id_CodArticolo", Comparison.Equals, m_ArticleId));
			query.AddWhere(new WhereClause("TDettaglioMovimenti.cFornCodeArt", Comparison.Equals, txtFornitore.Text));
			// Both the movement header and the detail row must be non-cancelled for a row to
			// appear.
			query.AddWhere(new WhereClause("TMovimenti.Annullato", Comparison.Equals, "False"));
			query.AddWhere(new WhereClause("TDettaglioMovimenti.Annullato", Comparison.Equals, "False"));
			// Date bounds use the header's insertion date and are inclusive. Each applies only
			// while its picker is checked, and the designer leaves both pickers unchecked.
			if (dtpDataDal.Checked)
				query.AddWhere(new WhereClause("TMovimenti.Data_Inserimento", Comparison.GreaterOrEquals, Common.getSqlDate(dtpDataDal.Value)));
			if (dtpAl.Checked)
				query.AddWhere(new WhereClause("TMovimenti.Data_Inserimento", Comparison.LessOrEquals, Common.getSqlDate(dtpAl.Value)));

			Filter(query);
		}

        /// <summary>
        /// Only the first selected row is used; the values are read from the stored rows, not from
        /// the grid cells.
        /// </summary>
        protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            DataRow dr = GetManageDataEntry(gridRows[0]).DataEntryDataRow;
            // The header row is fetched separately because the number and date returned to the
            // caller come from TMovimenti, found by the detail's Id_Movimento.
            DataRow drMov = SingleTonInstance.BusinessManager.Movements.GetEntry(false, dr["Id_Movimento"]).DataEntryDataRow;

            m_ArticleCode = dr["Id_CodArticolo"].ToString();
            m_Prezzo_Netto = dr["Prezzo_Netto"].ToString();
            m_Sconto = dr["Sconto"].ToString();
            m_Sconto2 = dr["Sconto2"].ToString();
            m_CodiceFornitore = dr["cFornCodeArt"].ToString();
            // The supplier name is looked up only for a non-empty code; otherwise
            // m_DescrizioneFornitore keeps its current value.
            if (m_CodiceFornitore != "")
                m_DescrizioneFornitore = SingleTonInstance.BusinessManager.Suppliers.GetEntry(false, m_CodiceFornitore).DataEntryDataRow["RagSoc"].ToString();
            m_Id_Movimento = drMov["Id_Movimento"];
            m_dateMovMa = Convert.ToDateTime(drMov["Data_Inserimento"]);

            // Closing is the last step, so every result field is already set when the caller reads
            // the properties.
            Close();
        }

		private void FrmStockValuesArticleSearch_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
			{
                // Single selection matches selectItems, which reads only the first selected row.
                SelectMultipleRows = false;
                // NumeroMovimento is the alias given in FilterValues. Names and headers are paired
                // by position, so both arrays must keep the same order.
                m_VisibleColumns.AddRange(new string[] { "NumeroMovimento", "Data_Inserimento", "RagSoc", "Quantita", "Prezzo_Netto", "Sconto", "Sconto2" });
                m_NameHeader.AddRange(new string[] { "Numero", "Data", "Fornitore", "Quantità", "Prezzo netto", "Sconto", "Sconto 2" });
				SetVisibleColumn(m_VisibleColumns, m_NameHeader);
			}
		}

		private void txt_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// The m_Table check stops a search before Init has set the table, because
				// FilterValues reads m_Table.TableName.
				if (m_Table != null)
					FilterValues();
			}
		}

        #region Dispose e Codice generato da Win Form Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStockValuesArticleSearch));
            this.lblFornitore = new System.Windows.Forms.Label();
            this.txtFornitore = new System.Windows.Forms.TextBox();
            this.lblDataDal = new System.Windows.Forms.Label();
            this.dtpDataDal = new System.Windows.Forms.DateTimePicker();
            this.lblAl = new System.Windows.Forms.Label();
            this.dtpAl = new System.Windows.Forms.DateTimePicker();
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
            this.splitContainer1.Panel1.Controls.Add(this.lblFornitore);
            this.splitContainer1.Panel1.Controls.Add(this.txtFornitore);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lblDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.dtpDataDal);
            this.splitContainer1.Panel2.Controls.Add(this.lblAl);
            this.splitContainer1.Panel2.Controls.Add(this.dtpAl);
            this.splitContainer1.Size = new System.Drawing.Size(747, 86);
            this.splitContainer1.SplitterDistance = 368;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(265, 50);
            // 
            // lblFornitore
            // 
            this.lblFornitore.AutoSize = true;
            this.lblFornitore.Location = new System.Drawing.Point(7, 19);
            this.lblFornitore.Name = "lblFornitore";
            this.lblFornitore.TabIndex = 52;
            this.lblFornitore.Text = "Fornitore:";
            // 
            // txtFornitore
            // 
            this.txtFornitore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFornitore.Location = new System.Drawing.Point(91, 16);
            this.txtFornitore.Name = "txtFornitore";
            this.txtFornitore.Size = new System.Drawing.Size(261, 20);
            this.txtFornitore.TabIndex = 51;
            this.txtFornitore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblDataDal
            // 
            this.lblDataDal.AutoSize = true;
            this.lblDataDal.Location = new System.Drawing.Point(16, 15);
            this.lblDataDal.Name = "lblDataDal";
            this.lblDataDal.TabIndex = 53;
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
            this.dtpDataDal.TabIndex = 54;
            // 
            // lblAl
            // 
            this.lblAl.AutoSize = true;
            this.lblAl.Location = new System.Drawing.Point(207, 15);
            this.lblAl.Name = "lblAl";
            this.lblAl.TabIndex = 55;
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
            this.dtpAl.TabIndex = 56;
            // 
            // FrmStockValuesArticleSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStockValuesArticleSearch";
            this.Text = "Movimenti dell'articolo";
            this.ToolCopyVisible = false;
            this.ToolDeletePhysicalVisible = false;
            this.ToolDeleteVisible = false;
            this.ToolModifyVisible = false;
            this.ToolNewVisible = false;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = false;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmStockValuesArticleSearch_Load);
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
