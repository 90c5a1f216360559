using System;
using System.Data;
using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Destinazione di un fornitore. FrmDestination edits the row; the supplier dialog that opens
	/// this one writes the supplier code and saves the row with the supplier.
	/// </summary>
	public class FrmDestinationSupplier : FrmDestination
	{
		private System.ComponentModel.IContainer components = null;

		public FrmDestinationSupplier()
		{
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			this.Text = "Destinazione fornitore";
			base.Init(table);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Codice generato da Progettazione Windows Form
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDestinationSupplier));
			this.SuspendLayout();
			// 
			// FrmDestinationSupplier
			// 
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmDestinationSupplier";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
