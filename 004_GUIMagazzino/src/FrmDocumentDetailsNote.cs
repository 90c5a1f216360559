/*
 * Edits one document detail row as a text-only line. The caller hands over the row through
 * InitNewDataRow or LoadData, and the user types a description. OnSave writes the description
 * back, sets the row type to "D" and clears the article, quantity, unit, price, discount, supplier
 * code and note columns. It then closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
	public class FrmDocumentDetailsNote : FrmEntryDialog
	{
        /// <summary>
        /// Set by Init to the table the dialog was opened on.
        /// </summary>
        protected BusinessTable m_CsDocumentDetails = null;
        /// <summary>
        /// Row that OnSave writes into; it must be set by InitNewDataRow or LoadData before saving,
        /// otherwise OnSave's first assignment hits a null reference.
        /// </summary>
        protected DataRow m_DrDocumentDetails = null;

        protected ManageDataEntry m_DataEntryTmp = null;
		
		protected System.Windows.Forms.Label lblNote;
		protected System.Windows.Forms.TextBox txtDescr;		

		/// <summary>
		/// Raised for the whole of Init, including the base Init call, and lowered once
		/// initialisation ends.
		/// </summary>
		protected bool m_Loading = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Costruttore

		public FrmDocumentDetailsNote()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		#endregion

		#region Metodi

		

		public override void Init ( BusinessTable table )
		{
            this.m_CsDocumentDetails = table;

			this.m_Loading = true;

			// Fetched before base.Init so that m_DataEntry is already set when the base class
			// initialises.
			this.m_DataEntry = table.GetEntry ( Guid.Empty, 0 );
			
			base.Init ( table );

			this.m_Loading = false;
		}


        /// <summary>
        /// Points the dialog at a freshly created row; no control is filled, so the description box
        /// keeps whatever it held.
        /// </summary>
        public void InitNewDataRow(DataRow dr)
        {
            this.m_DrDocumentDetails = dr;
        }


		/// <summary>
		/// Shows cDescrizione (a DBNull value becomes an empty string through ToString) and keeps
		/// the row so OnSave updates that same row.
		/// </summary>
		public override void LoadData ( DataRow drN )
		{                       
			this.txtDescr.Text = drN["cDescrizione"].ToString();				

			this.m_DrDocumentDetails = drN;			
		}


		/// <summary>
		/// Loads the entry's row locally first, then lets the base class process the entry.
		/// </summary>
		public override void LoadData ( ManageDataEntry dataEntry )
		{
			

			DataRow dr = dataEntry.DataEntryDataRow;
			this.LoadData ( dr );
			base.LoadData (dataEntry);
		}


		

		/// <summary>
		/// Turns the row into a description-only line. For example, a row with Quantita 3 and
		/// Prezzo_Netto 10 ends with both at 0, empty unit and codes, and cDTipoRiga "D".
		/// </summary>
		protected override void OnSave ()
		{
			
            this.m_DrDocumentDetails["cDescrizione"] = this.txtDescr.Text;
            this.m_DrDocumentDetails["cDTipoRiga"] = "D";

            this.m_DrDocumentDetails["Id_CodArticolo"] = Guid.Empty;
            this.m_DrDocumentDetails["Quantita"] = 0;
            this.m_DrDocumentDetails["Id_UnitaMisura"] = "";
            this.m_DrDocumentDetails["Prezzo_Lordo"] = 0;
            this.m_DrDocumentDetails["Prezzo_Netto"] = 0;
            this.m_DrDocumentDetails["Sconto"] = 0;
            this.m_DrDocumentDetails["Sconto2"] = 0;
            this.m_DrDocumentDetails["cFornCodeArt"] = "";
            this.m_DrDocumentDetails["Note"] = "";
			

            // DialogResult is set before Close so the caller sees the edit as accepted.
            this.DialogResult = DialogResult.OK;
            this.Close();
		}						

		#endregion	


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
        /// The description box is multiline, scrolls vertically and holds at most 250 characters;
        /// the inherited Stampa and Salva buttons are hidden, leaving OK and Cancel.
        /// </summary>
        private void InitializeComponent()
		{
			this.lblNote = new System.Windows.Forms.Label();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblNote);
			this.tabPage1.Controls.Add(this.txtDescr);
			this.tabPage1.Size = new System.Drawing.Size(537, 281);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(545, 307);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(212, 317);
			this.btnStampa.Visible = false;
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(315, 317);
			this.btnSalva.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(462, 317);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(381, 317);
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Location = new System.Drawing.Point(6, 21);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(65, 13);
			this.lblNote.TabIndex = 21;
			this.lblNote.Text = "Descrizione:";
			// 
			// txtDescr
			// 
			this.txtDescr.Location = new System.Drawing.Point(9, 49);
			this.txtDescr.MaxLength = 250;
			this.txtDescr.Multiline = true;
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescr.Size = new System.Drawing.Size(517, 57);
			this.txtDescr.TabIndex = 22;
			// 
			// FrmDocumentDetailsNote
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(547, 352);
			this.Name = "FrmDocumentDetailsNote";
			this.Text = "Dettaglio";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
