/*
 * Lets the user choose which columns of a DataGridView are visible. Init must be called first: it
 * keeps the grid and lists every column, checked when currently visible. On accept, each item's
 * checked state is written back to the matching column's Visible.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmSelectGridColumns.
	/// </summary>
	public class FrmSelectGridColumns : FrmDialog
	{
		DataGridView theGrid;
		private System.Windows.Forms.CheckedListBox chkLstColumns;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FrmSelectGridColumns()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void Init(DataGridView theGrid)
		{
			this.theGrid = theGrid;
			foreach(DataGridViewColumn dgvCol in theGrid.Columns)
			{
				// Wrapping the column lets the list display its HeaderText while keeping the
				// column for the write-back.
				objItem oi = new objItem(dgvCol);
				chkLstColumns.Items.Add(oi, dgvCol.Visible);
			}
		}
		protected override void OnAccept_Click()
		{
			foreach(objItem oi in chkLstColumns.Items)
			{
				// The column is found again by Name, and IndexOf gives the item's position for
				// GetItemChecked.
				theGrid.Columns[oi.col.Name].Visible = chkLstColumns.GetItemChecked(chkLstColumns.Items.IndexOf(oi));
			}
		}
		#region Codice generato da Progettazione Windows Form
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ToString supplies the text the CheckedListBox shows for each column.
		/// </summary>
		public class objItem
		{
			public DataGridViewColumn col;
			public objItem(DataGridViewColumn col)
			{
				this.col = col;
			}
			public override string ToString()
			{
				return col.HeaderText;
			}
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkLstColumns = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(327, 264);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(246, 264);
			// 
			// chkLstColumns
			// 
			this.chkLstColumns.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkLstColumns.FormattingEnabled = true;
			this.chkLstColumns.Location = new System.Drawing.Point(0, 0);
			this.chkLstColumns.Name = "chkLstColumns";
			this.chkLstColumns.Size = new System.Drawing.Size(412, 259);
			this.chkLstColumns.TabIndex = 15;
			// 
			// FrmSelectGridColumns
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(412, 299);
			this.Controls.Add(this.chkLstColumns);
			this.Name = "FrmSelectGridColumns";
			this.Text = "Selezione colonne";
			this.Controls.SetChildIndex(this.chkLstColumns, 0);
			this.Controls.SetChildIndex(this.btnOk, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
