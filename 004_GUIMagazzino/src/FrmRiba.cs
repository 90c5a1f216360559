/*
 * Shows one Riba instalment, with its due date, amount and settled flag, and can mark it settled.
 * A row passed in as a DataRow stays in memory, and OnSave only writes the controls back into it.
 * A row passed in as a ManageDataEntry is saved through SaveRiba in its own database transaction.
 * Settling from the button also adds a prima nota registration for a customer or a supplier inside
 * that same transaction and then opens it in FrmRegistrationPN. The field m_Transaction is shared:
 * SaveRiba opens it, and GetRegistration and the two registration builders read it while it is
 * open.
 */
using System;
using System.Data;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Form dettaglio rata Riba
    /// </summary>
    public class FrmRiba : FrmDocumentPNDetails
    {
        #region variabili 
        /// <summary>
        /// Set by Init only when the table is a Riba; OnNewEntry and SaveRiba call methods on it.
        /// </summary>
        private BusinessMagazzino.Riba m_CsRiba = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkSaldato;
        private System.Windows.Forms.NumericUpDown numImporto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numNRata;
        public System.Windows.Forms.DateTimePicker dtDataRata;
        /// <summary>
        /// Key of the instalment; Guid.Empty means new, and OnSave then creates a key before either
        /// save path runs.
        /// </summary>
        private System.Guid m_IdRiba = System.Guid.Empty;
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Button btnSaldaRata;

        #endregion
        #region COSTRUTTORI
        public FrmRiba()
            : base()
        {
            
            InitializeComponent();
        }
        public override void Init(BusinessTable table)
        {
            if (table is Riba)
                m_CsRiba = (Riba)table;

           

            SharedMagazzino.Common.ApplicationFormatNumericUpDown(numImporto);
          

            base.Init(table);
        }
        #endregion
        /// <summary>
        /// reset primary key entry to null
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            // m_DataEntry must be null before OnNewEntry, because that method fetches an empty
            // entry only when none is held.
            m_IdRiba = System.Guid.Empty;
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
            // LoadData(DataRow) ends by setting IsDataRowInMemory to true, so the flag is reset to
            // false after the call; this sends OnSave and the settle button through SaveRiba to
            // the database.
            LoadData(dr);
            this.IsDataRowInMemory = false;
            base.LoadData(dataEntry);
           
        }
        /// <summary>
        /// Carica la tsessa datarow in momeoria
        /// </summary>
        /// <param name="drN"></param>
        public override void LoadData(DataRow drN)
        {
            m_IdRiba = (Guid)drN["gRiba"];

            dtDataRata.Value = Convert.ToDateTime(drN["ribdtscad"]);
            numImporto.Value = Convert.ToDecimal(drN["ribimporto"]);
            chkSaldato.Checked = Convert.ToBoolean(drN["ribincpag"]);
            // An instalment that is already settled cannot be settled again from the button.
            this.btnSaldaRata.Enabled = !chkSaldato.Checked;

            // m_DrDocumentDetails must be set before GetRegistration runs, because it reads the
            // regcia column of this row.
            m_DrDocumentDetails = drN;

            //capisco se si tratta di una riba pagata o incassata
            ManageDataEntry reg = this.GetRegistration();
            // A customer on the dare side labels the button as a collected Riba and a supplier on
            // the avere side as a paid one; if neither matches, the button keeps its current text.
            if (Convert.ToInt32(reg.DataEntryDataRow["reganagdare"]) == (int)csCommonGui.enuTipoCliFor.Cliente)
            {
                this.btnSaldaRata.Text = "Segnala Riba Incassata";
            }
            else if (Convert.ToInt32(reg.DataEntryDataRow["reganagavere"]) == (int)csCommonGui.enuTipoCliFor.Fornitore)
            {
                this.btnSaldaRata.Text = "Segnala Riba Pagata";
            }
            this.IsDataRowInMemory = true;
        }
        /// <summary>
        /// On save is called when user press the save image in a Frm
        /// </summary>
        protected override void OnSave()
        {
            if (m_IdRiba == System.Guid.Empty)
                m_IdRiba = Guid.NewGuid();
            if (this.IsDataRowInMemory)
            {
                m_DrDocumentDetails["gRiba"] = m_IdRiba;

                
             
                m_DrDocumentDetails["ribdtscad"] = dtDataRata.Value;
                m_DrDocumentDetails["ribimporto"] = numImporto.Value;
                m_DrDocumentDetails["ribincpag"] = chkSaldato.Checked;
         
              
            }
            else
            {
                // A database-backed row is saved at once, without a ledger entry.
                SaveRiba(false);
            }

            
        }
        private BusinessMagazzino.ManageDataEntry GetRegistration()
        {
            // Loads the registration this instalment belongs to through its regcia, within
            // m_Transaction.
            return BusinessMagazzino.SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(this.m_Transaction, (System.Guid)m_DrDocumentDetails["regcia"]);
        }

        private void SaveRiba(bool saldata)
        {

            BusinessMagazzino.ManageDataEntry dataRET = null;
            // The transaction is kept in m_Transaction so that GetRegistration and the
            // registration builders work inside it; an exception in any step rolls all of them
            // back and is thrown again.
            m_Transaction = BusinessMagazzino.SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                ManageDataEntry dataEntryRiba = this.m_CsRiba.GetEntry(m_Transaction, m_IdRiba);


                // ribnumdoc, ribdescr, ribnumriba, ribtotriba and ribscaduto are copied unchanged
                // from the current row; the date, amount and settled flag come from the controls,
                // and the second date is the current time.
                this.m_CsRiba.InsertUpdate(dataEntryRiba,m_IdRiba, (System.Guid)m_DrDocumentDetails["regcia"], dtDataRata.Value, System.DateTime.Now, m_DrDocumentDetails["ribnumdoc"].ToString(),m_DrDocumentDetails["ribdescr"].ToString(),
                    numImporto.Value, Convert.ToInt32(m_DrDocumentDetails["ribnumriba"]), Convert.ToInt32(m_DrDocumentDetails["ribtotriba"]), Convert.ToBoolean(m_DrDocumentDetails["ribscaduto"]),
                    chkSaldato.Checked, false);

               
                dataEntryRiba.save();
                dataEntryRiba.UnlockRecord();


                // Only the button path adds a ledger entry; when the registration has neither a
                // customer on dare nor a supplier on avere, dataRET stays null.
                if (saldata)
                {
                    //capisco se sono in avere o dare
                    ManageDataEntry reg = this.GetRegistration();
                    if (Convert.ToInt32(reg.DataEntryDataRow["reganagdare"]) == (int)csCommonGui.enuTipoCliFor.Cliente)
                    {
                        dataRET = SalvaRegistrazionePrimaNota_Cliente();
                    }
                    else if (Convert.ToInt32(reg.DataEntryDataRow["reganagavere"]) == (int)csCommonGui.enuTipoCliFor.Fornitore)
                    {
                        dataRET = SalvaRegistrazionePrimaNota_Fornitore();
                    }
                }
                // m_DataEntry takes the saved entry only after the commit succeeds.
                m_Transaction.Commit();
                m_DataEntry = dataEntryRiba;
            }
            catch (Exception ex)
            {
                m_Transaction.Rollback();
                throw ex;
            }

            // The new registration is shown only after the commit and outside the try, so an error
            // in the dialog cannot roll the save back.
            if (dataRET != null)
            {
                FrmRegistrationPN frm = new FrmRegistrationPN();
                frm.Init(BusinessMagazzino.SingleTonInstance.BusinessManager.RegistrationsPN);
                frm.LoadData(dataRET);
                frm.ShowDialog();
                frm.Close();
            }
        }
       
        protected BusinessMagazzino.ManageDataEntry SalvaRegistrazionePrimaNota_Cliente()
        {
            ManageDataEntry reg = this.GetRegistration();

            // gReg starts empty, so the check below always creates a new Guid, and each settlement
            // makes a new registration.
            Guid gReg = Guid.Empty;
            Guid gCiaDare = Guid.Empty;
            // For a customer only the dare account is copied from the original registration;
            // gCiaAvere stays Guid.Empty.
            Guid gCiaAvere = Guid.Empty;
            Guid gEsercizio = Guid.Empty;
            ManageDataEntry dataCausale = null;
            Guid G = new Guid("b3fc5013-0344-417f-a354-a3321a3195b8");
            // The causale is looked up by a fixed Guid and supplies the caudare and cauavere
            // values that are cast to int below; an exception here rolls back SaveRiba.
            dataCausale = BusinessMagazzino.SingleTonInstance.BusinessManager.PNCauses.GetEntry(this.m_Transaction, G);

           
            if (gReg == System.Guid.Empty)
                gReg = Guid.NewGuid();
            gCiaDare = (Guid)reg.DataEntryDataRow["regciadare"];
            gEsercizio = csCommonGui.GetEsercizioDefault(m_Transaction);

            ManageDataEntry dataPN = BusinessMagazzino.SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(this.m_Transaction, gReg );
            // The entry is dated today and reuses the original regnumdoc. Its description is the
            // label text plus the instalment number, so a label "X" and ribnumriba 2 give "X -
            // RIBA: 2", and the amount is the form's current numImporto.
            BusinessMagazzino.SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(dataPN, gReg, gEsercizio, G,System.DateTime.Now.Date, System.DateTime.Now, reg.DataEntryDataRow["regnumdoc"].ToString(),
                lblDescrizione.Text + " - RIBA: " + m_DrDocumentDetails["ribnumriba"].ToString(), numImporto.Value, gCiaAvere, gCiaDare, (int)dataCausale.DataEntryDataRow["caudare"],(int) dataCausale.DataEntryDataRow["cauavere"], Guid.Empty);



            dataPN.save();
            dataPN.UnlockRecord();
            return dataPN;
        }
        /// <summary>
        /// Follows the same steps as the customer version, but with a different fixed causale, and
        /// only the avere account is copied, so gCiaDare stays Guid.Empty.
        /// </summary>
        protected BusinessMagazzino.ManageDataEntry SalvaRegistrazionePrimaNota_Fornitore()
        {
            ManageDataEntry reg = this.GetRegistration();

            Guid gReg = Guid.Empty;
            Guid gCiaDare = Guid.Empty;
            Guid gCiaAvere = Guid.Empty;
            Guid gEsercizio = Guid.Empty;
            ManageDataEntry dataCausale = null;

            Guid G = new Guid("ef852300-3efe-4703-bc63-89e5b93c5344");
            dataCausale = BusinessMagazzino.SingleTonInstance.BusinessManager.PNCauses.GetEntry(this.m_Transaction, G);

            if (gReg == System.Guid.Empty)
                gReg = Guid.NewGuid();
            gCiaAvere = (Guid)reg.DataEntryDataRow["regciaavere"];
            gEsercizio = csCommonGui.GetEsercizioDefault(m_Transaction);

            ManageDataEntry dataPN = BusinessMagazzino.SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(this.m_Transaction, gReg );
            BusinessMagazzino.SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(dataPN, gReg, gEsercizio, G, System.DateTime.Now.Date, System.DateTime.Now, reg.DataEntryDataRow["regnumdoc"].ToString(),
                lblDescrizione.Text + " - RIBA: " + m_DrDocumentDetails["ribNumriba"].ToString(), numImporto.Value, gCiaAvere, gCiaDare, (int)dataCausale.DataEntryDataRow["caudare"], (int)dataCausale.DataEntryDataRow["cauavere"],Guid.Empty);




            dataPN.save();
            dataPN.UnlockRecord();
            return dataPN;
        }
        /// <summary>
        /// on new entry is called when user press new button
        /// </summary>
        public override void OnNewEntry()
        {
            // An empty entry is fetched only when none is held, so an entry loaded earlier is
            // kept.
            if (this.m_DataEntry == null)
                this.m_DataEntry = this.m_CsRiba.GetEntry(Guid.Empty);

            base.OnNewEntry();
        }

        private void btnSaldaRata_Click(object sender, EventArgs e)
        {
            // The box is checked before saving so InsertUpdate stores the instalment as settled.
            // The button is disabled first so a second click cannot create a second ledger entry.
            // An in-memory row is only marked here; OnSave writes the mark into the row.
            this.chkSaldato.Checked = true;
            this.btnSaldaRata.Enabled = false;
            if (!this.IsDataRowInMemory)
                SaveRiba(true);
        }

        #region CODICE GENERATO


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

        /// <summary>
        /// numImporto is set to a range of -10,000,000 to 10,000,000 with two decimals, so LoadData
        /// throws for a ribimporto outside that range.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRiba));
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataRata = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.chkSaldato = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numNRata = new System.Windows.Forms.NumericUpDown();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.btnSaldaRata = new System.Windows.Forms.Button();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblDescrizione);
            this.tabPage1.Controls.Add(this.btnSaldaRata);
            this.tabPage1.Controls.Add(this.numNRata);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.chkSaldato);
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
            this.label2.Location = new System.Drawing.Point(16, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Data:";
            // 
            // dtDataRata
            // 
            this.dtDataRata.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataRata.Location = new System.Drawing.Point(105, 47);
            this.dtDataRata.Name = "dtDataRata";
            this.dtDataRata.Size = new System.Drawing.Size(92, 20);
            this.dtDataRata.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Importo:";
            // 
            // numImporto
            // 
            this.numImporto.DecimalPlaces = 2;
            this.numImporto.Location = new System.Drawing.Point(105, 82);
            this.numImporto.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numImporto.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numImporto.Name = "numImporto";
            this.numImporto.Size = new System.Drawing.Size(92, 20);
            this.numImporto.TabIndex = 22;
            // 
            // chkSaldato
            // 
            this.chkSaldato.AutoSize = true;
            this.chkSaldato.Location = new System.Drawing.Point(19, 124);
            this.chkSaldato.Name = "chkSaldato";
            this.chkSaldato.Size = new System.Drawing.Size(62, 17);
            this.chkSaldato.TabIndex = 24;
            this.chkSaldato.Text = "Saldata";
            this.chkSaldato.UseVisualStyleBackColor = true;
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
            // lblDescrizione
            // 
            this.lblDescrizione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDescrizione.Location = new System.Drawing.Point(10, 159);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(362, 23);
            this.lblDescrizione.TabIndex = 30;
            // 
            // btnSaldaRata
            // 
            this.btnSaldaRata.Location = new System.Drawing.Point(19, 118);
            this.btnSaldaRata.Name = "btnSaldaRata";
            this.btnSaldaRata.Size = new System.Drawing.Size(178, 23);
            this.btnSaldaRata.TabIndex = 29;
            this.btnSaldaRata.Text = "Salda rata";
            this.btnSaldaRata.UseVisualStyleBackColor = true;
            this.btnSaldaRata.Click += new System.EventHandler(this.btnSaldaRata_Click);
            // 
            // FrmRiba
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 260);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmRiba";
            this.Text = "Riba";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
