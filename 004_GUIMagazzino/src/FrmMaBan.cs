/*
 * Edits one bank movement row: a date, a dare amount, an avere amount and a bank chosen from a
 * combo of non-cancelled banks. Init keeps the Maban table and fills the combo. LoadData(DataRow)
 * copies a row's columns into the controls and marks the row as held in memory, and OnSave writes
 * the controls back into that same row, m_DrDocumentDetails. ResetPrimaryKeyData and OnNewEntry
 * clear the key and ask the table for an empty entry, so Init must have set m_Maban before they
 * run.
 */
using System;
using System.Data;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Form dettaglio movimento banca
    /// </summary>
    public class FrmMaBan : FrmDocumentPNDetails
    {
        #region variabili 
        /// <summary>
        /// Set by Init only when the table is a Maban; LoadData(DataRow) and OnNewEntry call
        /// methods on it, so they throw NullReferenceException while it is still null.
        /// </summary>
        private BusinessMagazzino.Maban m_Maban = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numImporto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numNRata;
        public System.Windows.Forms.DateTimePicker dtDataRata;
        protected System.Windows.Forms.ComboBox cboBancaPN;
        protected System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.NumericUpDown numImportoAvere;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Key of the row being edited; Guid.Empty marks a new row, for which OnSave creates a
        /// fresh Guid.
        /// </summary>
        private System.Guid m_IdMaban = System.Guid.Empty;
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region COSTRUTTORI
        public FrmMaBan()
            : base()
        {
           
            InitializeComponent();
        }
        public override void Init(BusinessTable table)
        {
            if (table is Maban)
                m_Maban = (Maban)table;

            setBancaPNToCombo();
            SharedMagazzino.Common.ApplicationFormatNumericUpDown(numImporto);


            base.Init(table);
        }

        protected void setBancaPNToCombo()
        {

            // Only banks with Annullato=0 are listed, sorted by banagenzia, and SelectedIndex -1
            // leaves none chosen until a loaded row sets SelectedValue to its bancia Guid.
            cboBancaPN.DataSource = new DataView(BusinessMagazzino.SingleTonInstance.BusinessManager.BanksPN.GetEntrys("Annullato=0"), "", "banagenzia", DataViewRowState.CurrentRows);
            cboBancaPN.DisplayMember = "banagenzia";
            cboBancaPN.ValueMember = "gCodBancaPN";
            cboBancaPN.SelectedIndex = -1;

          
        }
        #endregion
        /// <summary>
        /// reset primary key entry to null
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            // m_DataEntry is cleared before OnNewEntry so that it fetches a fresh empty entry
            // instead of keeping the old one.
            m_IdMaban = System.Guid.Empty;
            this.m_DataEntry = null;
            OnNewEntry();
        }

        /// <summary>
        /// Load single data
        /// </summary>
        /// <param name="dataEntry"></param>
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;
            this.IsDataRowInMemory = false;
            m_DrDocumentDetails = dr;

            base.LoadData(dataEntry);

        }
        /// <summary>
        /// Carica la tsessa datarow in momeoria
        /// </summary>
        /// <param name="drN"></param>
        public override void LoadData(DataRow drN)
        {
            // The cast needs gMaban to hold a Guid; the Convert calls below throw
            // InvalidCastException on DBNull, and an amount below 0 or above 10,000,000 lies
            // outside the NumericUpDown range and throws.
            m_IdMaban = (Guid)drN["gMaban"];

            dtDataRata.Value = Convert.ToDateTime(drN["mbadtdoc"]);
            numImporto.Value = Convert.ToDecimal(drN["mbadare"]);
            numImportoAvere.Value = Convert.ToDecimal(drN["mbaAvere"]);

            // A bancia without a Guid leaves the bank empty.
            if (drN["bancia"] is Guid) cboBancaPN.SelectedValue = (Guid)drN["bancia"]; else cboBancaPN.SelectedIndex = -1;


            // IsDataRowInMemory makes OnSave write the controls back into this row.
            this.IsDataRowInMemory = true;
            m_DrDocumentDetails = drN;
            this.m_DataEntryTmp = m_Maban.GetEntry(true, m_IdMaban);

        }
        /// <summary>
        /// On save is called when user press the save image in a Frm
        /// </summary>
        protected override void OnSave()
        {
            // A new row gets its key here, before the key is stored in gMaban.
            if (m_IdMaban == System.Guid.Empty)
                m_IdMaban = Guid.NewGuid();
            if (this.IsDataRowInMemory)
            {
                m_DrDocumentDetails["gMaban"] = m_IdMaban;



                m_DrDocumentDetails["mbadtdoc"] = dtDataRata.Value;
                m_DrDocumentDetails["mbadare"] = numImporto.Value;
                m_DrDocumentDetails["mbaAvere"] = numImportoAvere.Value;

                m_DrDocumentDetails["bancia"] = cboBancaPN.SelectedValue;




            }


        }
       

       

   
        /// <summary>
        /// on new entry is called when user press new button
        /// </summary>
        public override void OnNewEntry()
        {
            if (this.m_DataEntry == null)
                this.m_DataEntry = this.m_Maban.GetEntry(Guid.Empty);

            base.OnNewEntry();
        }

    

  


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaBan));
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataRata = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numNRata = new System.Windows.Forms.NumericUpDown();
            this.cboBancaPN = new System.Windows.Forms.ComboBox();
            this.lblSerie = new System.Windows.Forms.Label();
            this.numImportoAvere = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImportoAvere)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.numImportoAvere);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cboBancaPN);
            this.tabPage1.Controls.Add(this.lblSerie);
            this.tabPage1.Controls.Add(this.numNRata);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.numImporto);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtDataRata);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Size = new System.Drawing.Size(385, 189);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 215);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 224);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(163, 225);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 225);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 225);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Data:";
            // 
            // dtDataRata
            // 
            this.dtDataRata.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataRata.Location = new System.Drawing.Point(105, 81);
            this.dtDataRata.Name = "dtDataRata";
            this.dtDataRata.Size = new System.Drawing.Size(92, 20);
            this.dtDataRata.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Importo dare:";
            // 
            // numImporto
            // 
            this.numImporto.DecimalPlaces = 2;
            this.numImporto.Location = new System.Drawing.Point(105, 116);
            this.numImporto.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numImporto.Name = "numImporto";
            this.numImporto.Size = new System.Drawing.Size(92, 20);
            this.numImporto.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Rata:";
            // 
            // numNRata
            // 
            this.numNRata.Enabled = false;
            this.numNRata.Location = new System.Drawing.Point(105, 13);
            this.numNRata.Name = "numNRata";
            this.numNRata.ReadOnly = true;
            this.numNRata.Size = new System.Drawing.Size(92, 20);
            this.numNRata.TabIndex = 26;
            // 
            // cboBancaPN
            // 
            this.cboBancaPN.FormattingEnabled = true;
            this.cboBancaPN.Location = new System.Drawing.Point(105, 44);
            this.cboBancaPN.Name = "cboBancaPN";
            this.cboBancaPN.Size = new System.Drawing.Size(216, 21);
            this.cboBancaPN.TabIndex = 100;
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(16, 47);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(41, 13);
            this.lblSerie.TabIndex = 99;
            this.lblSerie.Text = "Banca:";
            // 
            // numImportoAvere
            // 
            this.numImportoAvere.DecimalPlaces = 2;
            this.numImportoAvere.Location = new System.Drawing.Point(105, 142);
            this.numImportoAvere.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numImportoAvere.Name = "numImportoAvere";
            this.numImportoAvere.Size = new System.Drawing.Size(92, 20);
            this.numImportoAvere.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 101;
            this.label4.Text = "Importo avere:";
            // 
            // FrmMaBan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 260);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMaBan";
            this.Text = "Riba";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImportoAvere)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
