/*
 * A picker dialog built on the article list: the user selects one row, and selectItems re-reads
 * that article through the business singleton. It stores the article's Id_Art and Descrizione as
 * strings and then closes the form. The caller reads ArticleIdAsString, ArticleId or ArticleDescr
 * after the form closes. Until a row is selected, both strings stay empty. SetArticlesSearch,
 * called before showing the form, decides which search box starts with focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GUIMagazzino
{
	public class FrmArticleSearch : FrmArticles
	{
		///STANDARD PROPERTY FORMX
		#region STANDARD PROPERTY FORM

		// Id Standard dell'Articolo.
		protected string  m_ArticleCode = "";
		protected string  m_ArticleDescr  = "";

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Funzioni inizializzazione
		public FrmArticleSearch()
		{
			// VISUAL DESIGNER
			InitializeComponent();
		}
		#endregion

		#region Proprietà
		public System.Guid ArticleId
		{
			get
			{
				// The Guid constructor parses the stored code, so it throws FormatException when
				// the code is not in GUID form, including the empty string left when nothing was
				// selected.
				return new Guid(ArticleIdAsString);
			}
		}
		public string ArticleIdAsString
		{
			get
			{
				return m_ArticleCode;
			}
		}

		public string ArticleDescr
		{
			get
			{
				return m_ArticleDescr;
			}
		}
		#endregion

		//CLIENT
		#region Funzioni di gestione pulsanti

		protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
		{
			// Only the first selected row counts; the load handler turns multiple selection off.
			DataGridViewRow  gridRow = gridRows[0];

			BusinessMagazzino.ManageDataEntry	ManageEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.Articles.GetEntry(false,gridRow.Cells["Id_Art"].Value);

			// Both values come from the re-read entry, not from the grid cells.
			m_ArticleCode = ManageEntry.DataEntryDataRow["Id_Art"].ToString();
			m_ArticleDescr  = ManageEntry.DataEntryDataRow["Descrizione"].ToString();

			this.Close();
		}

		#endregion

		#region Events

		private void FrmArticleSearch_Load(object sender, System.EventArgs e)
		{
			if (!DesignMode)
			{
				// These settings run after the designer has set every tool visible, so delete,
				// physical delete and restore end up hidden in this picker.
				this.ToolDeletePhysicalVisible	 = false;
				this.ToolDeleteVisible			 = false;
				this.ToolRestoreVisible			 = false;
				this.ToolSelectVisible			 = true;
				this.SelectMultipleRows			 = false;

				//Visualizziamo le colonne desiderate ed i titoli.
				SetVisibleColumn(m_VisibleColumns,m_NameHeader);
			}
		}

		#endregion

		/// <summary>
		/// A value of 0 focuses the description box; any other value focuses the barcode box.
		/// </summary>
		public void SetArticlesSearch(int focusSearchArticles)
		{
			//Mettiamo il focus nel contrllo desiderato
			if(focusSearchArticles == 0)
				this.ActiveControl = txtDescrizione;
			else
				this.ActiveControl = txtCodBarCode;
		}

		#region Dispose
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
		#endregion

		#region Codice generato da Visual Designer
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArticleSearch));
			this.CSgroupBox1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboUnitaDiMisura
			// 
			this.cboUnitaDiMisura.Size = new System.Drawing.Size(255, 21);
			// 
			// txtCodArt
			// 
			this.txtCodArt.Size = new System.Drawing.Size(289, 20);
			// 
			// btnClearUnityOfMeasure
			// 
			this.btnClearUnityOfMeasure.Location = new System.Drawing.Point(357, 43);
			// 
			// CSgroupBox1
			// 
			this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
			this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
			// 
			// splitContainer1
			// 
			this.splitContainer1.SplitterDistance = 393;
			// 
			// FrmArticleSearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(764, 520);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmArticleSearch";
			this.ToolCopyVisible = true;
			this.ToolDeletePhysicalVisible = true;
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolReportVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmArticleSearch_Load);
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
