/*
 * Edits a single credit-card record in a dialog built on FrmEntryDialog, linked to one bank chosen
 * from a combo. Init binds the combo to the BanksPN entries that are not annulled, and LoadData
 * copies a record into the controls. OnFinalValidate requires every text field and a real bank
 * choice, and it rejects a repeated code for new cards. OnSave then sends the values to
 * InsertUpdate. m_IdCreditCards and m_DataEntry carry the record between these steps, and
 * ResetPrimaryKeyData clears both so the next save creates a record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BusinessMagazzino;

namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmCreditCard.
	/// </summary>
	public class FrmCreditCard : GUIMagazzino.FrmEntryDialog
	{
		private BusinessMagazzino.CreditCards m_CsCreditCards;
		private System.Windows.Forms.TextBox txtSigla;
		private System.Windows.Forms.Label lblProvincia;
		private System.Windows.Forms.TextBox txtNumeroCarta;
		private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		protected System.Windows.Forms.ComboBox cboBanksPN;
		protected System.Windows.Forms.Label label3;
		protected System.Windows.Forms.Button button2;
		private System.Windows.Forms.CheckBox chkBloccoCarta;
		private Label label4;
        private DateTimePicker dtFineValidita;
        /// <summary>
        /// Stays Guid.Empty until LoadData reads the key or OnSave creates one.
        /// </summary>
        private Guid m_IdCreditCards = Guid.Empty;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmCreditCard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public override void Init(BusinessTable table)
		{
			if(table is BusinessMagazzino.CreditCards)
				m_CsCreditCards = (BusinessMagazzino.CreditCards)table;	
			// The view shows the current rows sorted by banagenzia and adds no row filter of its
			// own.
			cboBanksPN.DataSource = new DataView(SingleTonInstance.BusinessManager.BanksPN.GetEntrys("Annullato=0"), "", "banagenzia", DataViewRowState.CurrentRows);
			cboBanksPN.DisplayMember = "banagenzia";
			cboBanksPN.ValueMember = "gCodBancaPN";
			// Starting at index -1 leaves no bank chosen, so a new card needs an explicit pick.
			cboBanksPN.SelectedIndex = -1;
			base.Init (table);
		}

		public override void ResetPrimaryKeyData()
		{
			txtDescrizione.Enabled = true;
			m_IdCreditCards = Guid.Empty;
			m_DataEntry = null;
			OnNewEntry();
		}

		public override void LoadData(ManageDataEntry dataEntry)
		{
			DataRow getRow = dataEntry.DataEntryDataRow;

			m_IdCreditCards = (Guid)getRow["gCodCarta"];
			// Setting SelectedValue selects the combo item whose gCodBancaPN equals the stored
			// key.
			cboBanksPN.SelectedValue = getRow["gCodBancaPN"];
			txtDescrizione.Text = getRow["cardescr"].ToString();
			txtNumeroCarta.Text = getRow["carnumero"].ToString();
			txtSigla.Text = getRow["carsigla"].ToString();
			// Convert.ToDateTime throws if the column holds DBNull.
			dtFineValidita.Value = Convert.ToDateTime(getRow["cardtfine"]);
			chkBloccoCarta.Checked = Convert.ToBoolean(getRow["carstato"]);
			base.LoadData (dataEntry);
		}

		protected override bool OnFinalValidate()
		{
			// The combo's Text is checked too, so an empty combo is reported here before the
			// SelectedValue test.
			Control[] ctrsValidate = new Control[] {cboBanksPN, txtDescrizione, txtNumeroCarta, txtSigla };
			for(int i = 0; i < ctrsValidate.Length; i++)
			{
				if(ctrsValidate[i].Text.Trim() == String.Empty)
				{
					csCommonGui.ShowBalloon(ctrsValidate[i], "Il valore non può essere vuoto.");
					return false;	
				}
			}
			// Typed text that names no bank in the list leaves no bank selected.
			if (cboBanksPN.SelectedValue == null)
			{
				csCommonGui.ShowBalloon(cboBanksPN, "E' obbligatorio specificare una banca.");
				return false;
			}

			if(!m_IsEntryModifyMode)
			{
				// Doubling single quotes keeps a code like A'B from ending the string early,
				// giving the filter carsigla='A''B'.
				DataTable getTable =	SingleTonInstance.BusinessManager.CreditCards.GetEntrys("carsigla='" + txtSigla.Text.Replace("'", "''") + "'");
				if(getTable.Rows.Count > 0)
				{
					csCommonGui.ShowBalloon(txtSigla, "La banca specificata esiste già nel database.");
					return false;	
				}
			}
			return base.OnFinalValidate ();
		}

		protected override void OnSave()
		{
			if(m_IdCreditCards == Guid.Empty) 
				m_IdCreditCards = Guid.NewGuid();
            // OnFinalValidate has made sure a bank is selected in the combo.
            m_CsCreditCards.InsertUpdate(m_DataEntry, m_IdCreditCards,
                (Guid)cboBanksPN.SelectedValue,txtDescrizione.Text,txtSigla.Text,
                txtNumeroCarta.Text,String.Empty,dtFineValidita.Value,chkBloccoCarta.Checked);
            base.OnSave();
        }

		public override void OnNewEntry()
		{
			// A fresh entry is fetched only when none is held, which is why ResetPrimaryKeyData
			// sets it to null first.
			if(m_DataEntry == null)
				m_DataEntry = m_CsCreditCards.GetEntry(Guid.Empty);		
			base.OnNewEntry ();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCreditCard));
            this.txtSigla = new System.Windows.Forms.TextBox();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtNumeroCarta = new System.Windows.Forms.TextBox();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBanksPN = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.chkBloccoCarta = new System.Windows.Forms.CheckBox();
            this.dtFineValidita = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.dtFineValidita);
            this.tabPage1.Controls.Add(this.chkBloccoCarta);
            this.tabPage1.Controls.Add(this.cboBanksPN);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.button2);
            this.tabPage1.Controls.Add(this.txtNumeroCarta);
            this.tabPage1.Controls.Add(this.txtDescrizione);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtSigla);
            this.tabPage1.Controls.Add(this.lblProvincia);
            this.tabPage1.Size = new System.Drawing.Size(388, 189);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(396, 215);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(63, 224);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(166, 225);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 225);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(232, 225);
            // 
            // txtSigla
            // 
            this.txtSigla.Location = new System.Drawing.Point(127, 40);
            this.txtSigla.MaxLength = 5;
            this.txtSigla.Name = "txtSigla";
            this.txtSigla.Size = new System.Drawing.Size(124, 20);
            this.txtSigla.TabIndex = 2;
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(17, 43);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(37, 13);
            this.lblProvincia.TabIndex = 15;
            this.lblProvincia.Text = "*Sigla:";
            // 
            // txtNumeroCarta
            // 
            this.txtNumeroCarta.Location = new System.Drawing.Point(127, 66);
            this.txtNumeroCarta.MaxLength = 50;
            this.txtNumeroCarta.Name = "txtNumeroCarta";
            this.txtNumeroCarta.Size = new System.Drawing.Size(124, 20);
            this.txtNumeroCarta.TabIndex = 1;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(127, 14);
            this.txtDescrizione.MaxLength = 100;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(238, 20);
            this.txtDescrizione.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 69);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "*Numero:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "*Descrizione:";
            // 
            // cboBanksPN
            // 
            this.cboBanksPN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboBanksPN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBanksPN.FormattingEnabled = true;
            this.cboBanksPN.Location = new System.Drawing.Point(127, 121);
            this.cboBanksPN.Name = "cboBanksPN";
            this.cboBanksPN.Size = new System.Drawing.Size(206, 21);
            this.cboBanksPN.TabIndex = 87;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 89;
            this.label3.Text = "Banca PN:";
            // 
            // button2
            // 
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(337, 119);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 23);
            this.button2.TabIndex = 88;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // chkBloccoCarta
            // 
            this.chkBloccoCarta.AutoSize = true;
            this.chkBloccoCarta.Location = new System.Drawing.Point(20, 159);
            this.chkBloccoCarta.Name = "chkBloccoCarta";
            this.chkBloccoCarta.Size = new System.Drawing.Size(141, 17);
            this.chkBloccoCarta.TabIndex = 108;
            this.chkBloccoCarta.Text = "Carta di credito bloccata";
            this.chkBloccoCarta.UseVisualStyleBackColor = true;
            // 
            // dtFineValidita
            // 
            this.dtFineValidita.Location = new System.Drawing.Point(127, 95);
            this.dtFineValidita.Name = "dtFineValidita";
            this.dtFineValidita.Size = new System.Drawing.Size(200, 20);
            this.dtFineValidita.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 13);
            this.label4.TabIndex = 110;
            this.label4.Text = "Data fine validità:";
            // 
            // FrmCreditCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(398, 260);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmCreditCard";
            this.Text = "Carta di credito";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
