/*
 * The cap list reused as a picker. On load it hides delete and restore, allows a single selected
 * row and sets the visible columns. selectItems re-reads the chosen entry through the business
 * singleton, keeps its key and province code as strings, and closes. Callers read CountryCode and
 * CountryCodProvincia after closing, and both are empty if nothing was chosen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SharedMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
	public class FrmCapSearch : FrmCaps
	{
		#region STANDARD PROPERTY FORM

		// Id Standard del Cap.
		protected string  m_CountryCode = "";
		protected string  m_CountryCodProvincia = "";

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Funzioni inizializzazione
		public FrmCapSearch()
		{
			// VISUAL DESIGNER
			InitializeComponent();
		}
		#endregion

		#region Proprietà
		public string CountryCode
		{
			get
			{
				return m_CountryCode;
			}
		}

		public string CountryCodProvincia
		{
			get
			{
				return m_CountryCodProvincia;
			}
		}
		#endregion

		#region Funzioni di gestione pulsanti
		// selectItems viene richiamata quando si seleziona un oggetto 
		protected override void selectItems(DataGridViewSelectedRowCollection gridRows)
		{
			//Prelevo i dati dalle righe che ho selezionato e lo 
			//vado a riempire in record set
			DataGridViewRow  gridRow = gridRows[0];

			// The key passed here comes from the gCodPkCap cell of the first selected row only.
			BusinessMagazzino.ManageDataEntry	ManageEntry = BusinessMagazzino.SingleTonInstance.BusinessManager.Cap.GetEntry(false,gridRow.Cells["gCodPkCap"].Value);

			// CountryCode receives the Guid key as text, not the postal code from cCapcap.
			m_CountryCode				= ManageEntry.DataEntryDataRow["gCodPkCap"].ToString();
			m_CountryCodProvincia		= ManageEntry.DataEntryDataRow["CodProvincia"].ToString();
			this.Close();
		}

		#endregion

		#region Eventi

		/// <summary>
		/// Evento per il caricamento iniziale della maschera.
		/// </summary>
		private void FrmCapSearch_Load(object sender, System.EventArgs e)
		{
			//ENTRY POINT
			if (!DesignMode)
			{
				// Applied in Load, which overrides the designer values that make these tools
				// visible.
				this.ToolDeleteVisible	 = false;
				this.ToolRestoreVisible	 = false;
				this.ToolSelectVisible	 = true;
				this.SelectMultipleRows	 = false;

				//Aggiungiamo le colonne desiderate.
				this.m_VisibleColumns.AddRange(new string[] {"cCapcap", "cCapcity", "codprovincia","descrizioneProv", "annullato"});
				// This handler runs after FrmCaps_Load, which the base constructor subscribed
				// first and which adds the same names to these lists.
				this.m_NameHeader.AddRange(new string[] {"Cap","Città","Codice provincia","DescrizioneProv", "Annullato"});
				
				//Visualizziamo le colonne desiderate ed i titoli.
				SetVisibleColumn(m_VisibleColumns,m_NameHeader);
			}
		}
		#endregion

		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCapSearch));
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
			// 
			// FrmCountrySearch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(747, 473);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmCountrySearch";
			this.ToolDeleteVisible = true;
			this.ToolModifyVisible = true;
			this.ToolNewVisible = true;
			this.ToolRestoreVisible = true;
			this.ToolSelectVisible = true;
			this.Load += new System.EventHandler(this.FrmCapSearch_Load);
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
