/*
 * Reuses the parameter list as a selection window: the Load handler hides delete, physical delete
 * and restore and shows Select, and selecting rows only closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Parametri prodotto aperti dalla scheda articolo: the caller reads nothing back, it rebuilds
	/// its parameter grid once this window closes, so parameters added here show up there.
	/// </summary>
	public class FrmParameterProductSearch : FrmParametersProduct
	{
		private System.ComponentModel.IContainer components = null;

        public FrmParameterProductSearch()
		{
			InitializeComponent();
		}

        protected override void selectItems(System.Windows.Forms.DataGridViewSelectedRowCollection gridRows)
        {
            Close();
        }

		private void FrmParameterProductSearch_Load(object sender, EventArgs e)
		{
			// Skipped in the designer, so the designed tool settings stay editable there.
			if(!DesignMode)
			{
                ToolDeletePhysicalVisible = false;
                ToolDeleteVisible = false;
                ToolRestoreVisible = false;
                ToolSelectVisible = true;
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

		/// <summary>
		/// The restore and delete tools set visible here are hidden again at run time by the Load
		/// handler, which runs after construction.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParameterProductSearch));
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
            // FrmParameterProductSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 457);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmParameterProductSearch";
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmParameterProductSearch_Load);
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
