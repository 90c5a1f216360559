/*
 * Edits one extra-charge row of a document in memory. Init takes a blank entry from the details
 * table, and InitNewDataRow or LoadData then names the row to edit and fills the controls from it.
 * On OK, OnFinalValidate requires a description. OnSave then writes description, quantity and
 * amount into that row, blanks the article, unit, VAT, discount and note fields, and closes with
 * OK. OnSave never calls the base save, so the row is only changed in memory.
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
	/// <summary>
	/// Dialog for an extra-charge document line (cDTipoRiga "S"): a description, a quantity and a
	/// unit price, with no article and no VAT code, so the document totals count quantity times
	/// price. The row is written on OK and the caller recomputes the totals.
	/// </summary>
	public class FrmDocumentDetailsAltro : FrmEntryDialog
	{
        /// <summary>
        /// Typed details table kept by Init; it also supplies the blank entry.
        /// </summary>
        protected BusinessTable m_CsDocumentDetails = null;
        /// <summary>
        /// Row that OnSave writes. InitNewDataRow or LoadData must set it before OK is pressed, or
        /// OnSave fails on a null row.
        /// </summary>
        protected DataRow m_DrDocumentDetails = null;

		protected System.Windows.Forms.Label lblDescr;
		protected System.Windows.Forms.TextBox txtDescr;
		protected System.Windows.Forms.Label lblQuantita;
		protected System.Windows.Forms.NumericUpDown numQuantita;
		protected System.Windows.Forms.Label lblPrezzo;
		protected System.Windows.Forms.NumericUpDown numPrezzo;

		/// <summary>
		/// True only while Init fetches the blank entry and runs the base Init.
		/// </summary>
		protected bool m_Loading = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Costruttore

		public FrmDocumentDetailsAltro()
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

			// m_DataEntry is set before base.Init, so the base already sees an entry and skips its
			// own OnNewEntry.
			this.m_DataEntry = table.GetEntry ( Guid.Empty, 0 );

			base.Init ( table );

			this.m_Loading = false;
		}


        public void InitNewDataRow(DataRow dr)
        {
            this.m_DrDocumentDetails = dr;
        }


		/// <summary>
		/// drN must contain cDescrizione, Quantita and Prezzo_Netto.
		/// </summary>
		public override void LoadData ( DataRow drN )
		{
			this.txtDescr.Text = drN["cDescrizione"].ToString();
			// A null column leaves the control as it is; on a fresh dialog that means quantity 1
			// and amount 0. A value outside the control's Minimum..Maximum makes the Value setter
			// throw.
			if ( drN["Quantita"] != DBNull.Value )
				this.numQuantita.Value = Convert.ToDecimal ( drN["Quantita"] );
			if ( drN["Prezzo_Netto"] != DBNull.Value )
				this.numPrezzo.Value = Convert.ToDecimal ( drN["Prezzo_Netto"] );

			this.m_DrDocumentDetails = drN;
			base.LoadData ( drN );
		}


		public override void LoadData ( ManageDataEntry dataEntry )
		{
			DataRow dr = dataEntry.DataEntryDataRow;
			// The row overload runs first, so the edited row is the entry's own row. The base call
			// then stores the entry and sets modify mode.
			this.LoadData ( dr );
			base.LoadData (dataEntry);
		}


		protected override bool OnFinalValidate ()
		{
			// A description of only spaces counts as empty.
			if ( this.txtDescr.Text.Trim() == string.Empty )
			{
				csCommonGui.ShowBalloon ( this.txtDescr, "Il valore non può essere vuoto." );
				return false;
			}

			return base.OnFinalValidate ();
		}


		protected override void OnSave ()
		{
            this.m_DrDocumentDetails["cDescrizione"] = this.txtDescr.Text;
            // An extra charge has no article and no VAT code: the totals take quantity times the
            // net price as it is.
            this.m_DrDocumentDetails["cDTipoRiga"] = "S";

            this.m_DrDocumentDetails["Id_CodArticolo"] = Guid.Empty;
            this.m_DrDocumentDetails["Quantita"] = this.numQuantita.Value;
            this.m_DrDocumentDetails["Id_UnitaMisura"] = "";
            this.m_DrDocumentDetails["Id_CodiceIva"] = "";
            // Gross and net get the same amount and both discounts are zeroed. For example,
            // quantity 2.500 at 10.00 gives a line of 25.00 with nothing left to discount.
            this.m_DrDocumentDetails["Prezzo_Lordo"] = this.numPrezzo.Value;
            this.m_DrDocumentDetails["Prezzo_Netto"] = this.numPrezzo.Value;
            this.m_DrDocumentDetails["Sconto"] = 0;
            this.m_DrDocumentDetails["Sconto2"] = 0;
            this.m_DrDocumentDetails["cFornCodeArt"] = "";
            this.m_DrDocumentDetails["Note"] = "";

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
        /// Stampa and Salva are hidden, so OK is the only button that writes the row. The amount's
        /// Minimum is negative, while quantity keeps the default minimum of zero.
        /// </summary>
        private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentDetailsAltro));
			this.lblDescr = new System.Windows.Forms.Label();
			this.txtDescr = new System.Windows.Forms.TextBox();
			this.lblQuantita = new System.Windows.Forms.Label();
			this.numQuantita = new System.Windows.Forms.NumericUpDown();
			this.lblPrezzo = new System.Windows.Forms.Label();
			this.numPrezzo = new System.Windows.Forms.NumericUpDown();
			this.tabPage1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numQuantita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPrezzo)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lblDescr);
			this.tabPage1.Controls.Add(this.txtDescr);
			this.tabPage1.Controls.Add(this.lblQuantita);
			this.tabPage1.Controls.Add(this.numQuantita);
			this.tabPage1.Controls.Add(this.lblPrezzo);
			this.tabPage1.Controls.Add(this.numPrezzo);
			this.tabPage1.Size = new System.Drawing.Size(537, 181);
			// 
			// tabControl1
			// 
			this.tabControl1.Size = new System.Drawing.Size(545, 207);
			// 
			// btnStampa
			// 
			this.btnStampa.Location = new System.Drawing.Point(212, 217);
			this.btnStampa.Visible = false;
			// 
			// btnSalva
			// 
			this.btnSalva.Location = new System.Drawing.Point(315, 217);
			this.btnSalva.Visible = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(462, 217);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(381, 217);
			// 
			// lblDescr
			// 
			this.lblDescr.AutoSize = true;
			this.lblDescr.Location = new System.Drawing.Point(6, 21);
			this.lblDescr.Name = "lblDescr";
			this.lblDescr.Size = new System.Drawing.Size(72, 13);
			this.lblDescr.TabIndex = 21;
			this.lblDescr.Text = "*Descrizione:";
			// 
			// txtDescr
			// 
			this.txtDescr.Location = new System.Drawing.Point(9, 40);
			this.txtDescr.MaxLength = 250;
			this.txtDescr.Multiline = true;
			this.txtDescr.Name = "txtDescr";
			this.txtDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDescr.Size = new System.Drawing.Size(517, 57);
			this.txtDescr.TabIndex = 22;
			// 
			// lblQuantita
			// 
			this.lblQuantita.AutoSize = true;
			this.lblQuantita.Location = new System.Drawing.Point(6, 115);
			this.lblQuantita.Name = "lblQuantita";
			this.lblQuantita.Text = "Quantità:";
			// 
			// numQuantita
			// 
			this.numQuantita.DecimalPlaces = 3;
			this.numQuantita.Location = new System.Drawing.Point(90, 113);
			this.numQuantita.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.numQuantita.Name = "numQuantita";
			this.numQuantita.Size = new System.Drawing.Size(120, 20);
			this.numQuantita.TabIndex = 23;
			this.numQuantita.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// lblPrezzo
			// 
			this.lblPrezzo.AutoSize = true;
			this.lblPrezzo.Location = new System.Drawing.Point(6, 145);
			this.lblPrezzo.Name = "lblPrezzo";
			this.lblPrezzo.Text = "Importo:";
			// 
			// numPrezzo
			// 
			this.numPrezzo.DecimalPlaces = 2;
			this.numPrezzo.Location = new System.Drawing.Point(90, 143);
			this.numPrezzo.Maximum = new decimal(new int[] { 10000000, 0, 0, 0 });
			this.numPrezzo.Minimum = new decimal(new int[] { 10000000, 0, 0, -2147483648 });
			this.numPrezzo.Name = "numPrezzo";
			this.numPrezzo.Size = new System.Drawing.Size(120, 20);
			this.numPrezzo.TabIndex = 24;
			// 
			// FrmDocumentDetailsAltro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(547, 252);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FrmDocumentDetailsAltro";
			this.Text = "Spese e altri importi";
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numQuantita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPrezzo)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
