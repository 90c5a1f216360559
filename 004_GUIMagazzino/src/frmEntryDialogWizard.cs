/*
 * Adds Back and Next buttons to the entry dialog so its tab pages are walked like a wizard. On
 * load and after every tab change, the buttons are re-enabled from the current page index. Back is
 * off on the first page, and Next is off and OK on only on the last page. Back and Next move the
 * selected tab by one, and the resulting tab-change event refreshes the buttons.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using QueryBuilder;

using SharedMagazzino;

using BusinessMagazzino;

namespace GUIMagazzino
{
	public class FrmEntryDialogWizard : FrmEntryDialog
	{
		protected System.Windows.Forms.Button btnBack;
		protected System.Windows.Forms.Button btnNext;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmEntryDialogWizard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		

		#region Metodi relativi agli eventi

		private void FrmEntryDialogWizard_Load(object sender, System.EventArgs e)
		{
			// Skipped in the designer so the button state is only computed at run time.
			if ( !this.DesignMode )
			{                                
                
                ManageTabControlWizardButton();
			}
		}

		#endregion


        #region Gestione Wizard

        /// <summary>
        /// Example with three pages: index 0 disables Back, enables Next and disables OK, while
        /// index 2 disables Next and enables OK. Back is switched on only at index 1 and otherwise
        /// keeps its previous state. With a single page, index 0 is both first and last, so Back
        /// and Next are off and OK is on.
        /// </summary>
        private void ManageTabControlWizardButton ()
        {
            int maxTabPageIndex = this.tabControl1.TabPages.Count -1;
            int currTabPageIndex = this.tabControl1.SelectedIndex;                
            if ( currTabPageIndex == 0 )
            {
                this.btnBack.Enabled = false;
            }
            else
                if ( currTabPageIndex == 1 )
            {
                this.btnBack.Enabled = true;
            }

            if ( currTabPageIndex == maxTabPageIndex )
            {
                this.btnNext.Enabled = false;
                this.btnOk.Enabled = true;
            }
            else
            {
                this.btnNext.Enabled = true;
                this.btnOk.Enabled = false;
            }            
        }
        #endregion

        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ManageTabControlWizardButton();
        }

        /// <summary>
        /// Next is disabled on the last page, which keeps this increment within the tab range.
        /// </summary>
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedIndex = this.tabControl1.SelectedIndex + 1;
        }

        /// <summary>
        /// Back is disabled on the first page, so this decrement does not go below zero.
        /// </summary>
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            this.tabControl1.SelectedIndex = this.tabControl1.SelectedIndex - 1;
        }
        

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Codice generato da Progettazione Windows Form

		/// <summary>
		/// The SetChildIndex calls each bring the listed control to the front of the z-order in
		/// turn, leaving btnBack on top.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(498, 287);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(506, 313);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(12, 323);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(115, 323);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(182, 323);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(426, 323);
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.BackColor = System.Drawing.Color.Snow;
            this.btnBack.Location = new System.Drawing.Point(263, 323);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 19;
            this.btnBack.Text = "< &Indietro";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.BackColor = System.Drawing.Color.Snow;
            this.btnNext.Location = new System.Drawing.Point(343, 323);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 20;
            this.btnNext.Text = "&Prossimo >";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmEntryDialogWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(508, 358);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Name = "FrmEntryDialogWizard";
            this.Load += new System.EventHandler(this.FrmEntryDialogWizard_Load);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnStampa, 0);
            this.Controls.SetChildIndex(this.btnSalva, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnNext, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion		

	}
}
