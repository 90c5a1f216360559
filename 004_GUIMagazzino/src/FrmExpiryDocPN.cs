/*
 * Edits one payment instalment of a registration and can mark it settled, posting the matching
 * receipt or payment registration. LoadData(DataRow) fills the controls, caches the row in
 * m_DrDocumentDetails and sets IsDataRowInMemory. OnSave then either writes the control values
 * back into that cached row or, when the form was loaded from an entry, persists them through
 * SaveRata. SaveRata upserts the instalment inside one transaction and, when settling, creates a
 * registration through the Cliente or Fornitore method; it commits both or rolls both back. The
 * Cliente or Fornitore choice comes from reganagdare and reganagavere on the parent registration,
 * which is found through regcia.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;
using System.Data;

namespace GUIMagazzino
{
    public class FrmExpiryDocPN : FrmDocumentPNDetails
    {
        /// <summary>
        /// Business table used for the lookups and the upsert; Init sets it only when the passed
        /// table is ExpiryDocPaymentsPN.
        /// </summary>
        private ExpiryDocPaymentsPN m_CsExpiryDocPaymentsPN;
        private Label label2;
        private CheckBox chkSaldato;
        private NumericUpDown numImporto;
        private Label label1;
        private Label label3;
        private NumericUpDown numNRata;
        public DateTimePicker dtDataRata;
        private Button btnSaldaRata;
        private Label lblDescrizione;
        /// <summary>
        /// Key of the instalment being edited. Guid.Empty marks a new instalment, and the first
        /// OnSave replaces it with a fresh Guid.
        /// </summary>
        private Guid m_IdExpiryDoc = System.Guid.Empty;
        private System.ComponentModel.IContainer components = null;

        // Methods
        public FrmExpiryDocPN()
        {
            this.InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            if (table is ExpiryDocPaymentsPN)
                this.m_CsExpiryDocPaymentsPN = (ExpiryDocPaymentsPN)table;

            // Applies the shared numeric formatting to the amount box before the base Init runs.
            Common.ApplicationFormatNumericUpDown(this.numImporto);

            base.Init(table);
        }

        public override void ResetPrimaryKeyData()
        {
            // Clearing both the key and the entry makes OnNewEntry fetch a fresh entry instead of
            // reusing the old one.
            m_IdExpiryDoc = System.Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow drTmp = dataEntry.DataEntryDataRow;
            // Fills the controls through the DataRow overload, which sets IsDataRowInMemory to
            // true. The flag is then reset to false, so OnSave goes through SaveRata and the
            // database instead of only updating the row.
            this.LoadData(drTmp);
            base.IsDataRowInMemory = false;
            base.LoadData(dataEntry);
        }

        public override void LoadData(DataRow drN)
        {
            // The cast needs a Guid in gCodScadenzeDocPag; a DBNull value throws
            // InvalidCastException.
            m_IdExpiryDoc = (Guid)drN["gCodScadenzeDocPag"];
            this.dtDataRata.Value = Convert.ToDateTime(drN["dDataDocPag"]);
            this.numImporto.Value = Convert.ToDecimal(drN["nImporto"]);
            this.chkSaldato.Checked = Convert.ToBoolean(drN["ratpagata"]);

            // An instalment already marked ratpagata cannot be settled again, so its button is
            // disabled.
            this.btnSaldaRata.Enabled = !Convert.ToBoolean(drN["ratpagata"]);

            this.lblDescrizione.Text = drN["ratdescr"].ToString();
            
            // Must be set before GetRegistration, which reads regcia from this row.
            this.m_DrDocumentDetails = drN;

            // The button caption depends on the parent registration: Cliente in reganagdare means
            // a receipt, otherwise Fornitore in reganagavere means a payment. With neither, the
            // caption is left unchanged.
            ManageDataEntry reg = GetRegistration();
            //Se è un incasso
            if (Convert.ToInt32(reg.DataEntryDataRow["reganagdare"]) == (int)csCommonGui.enuTipoCliFor.Cliente)
            {
                this.btnSaldaRata.Text = "Segnala Rata Incassata";
            }
            //Se è un pagamento
            else if (Convert.ToInt32(reg.DataEntryDataRow["reganagavere"]) == (int)csCommonGui.enuTipoCliFor.Fornitore)
            {
                this.btnSaldaRata.Text = "Segnala Rata Pagata";
            }

            base.IsDataRowInMemory = true;
        }

        /// <summary>
        /// Effettua il reperimento della registrazione a partire da m_DrDocumentDetails
        /// </summary>
        /// <returns></returns>
        private ManageDataEntry GetRegistration()
        {
            // Looks up the parent registration by the regcia Guid of m_DrDocumentDetails through
            // m_Transaction, so the row must be cached before this is called.
            return SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, new object[] { ((System.Guid)this.m_DrDocumentDetails["regcia"]) });
        }

        protected override void OnSave()
        {
            // Ensures a key exists before either branch writes it.
            if (m_IdExpiryDoc == Guid.Empty)
                m_IdExpiryDoc = Guid.NewGuid();

            // In in-memory mode only the cached row is edited and nothing is written to the
            // database here. Otherwise the instalment is stored at once with saldata false, so no
            // registration is created.
            if (IsDataRowInMemory)
            {
                m_DrDocumentDetails["gCodScadenzeDocPag"] = m_IdExpiryDoc;
                m_DrDocumentDetails["dDataDocPag"] = this.dtDataRata.Value;
                m_DrDocumentDetails["nImporto"] = this.numImporto.Value;
                m_DrDocumentDetails["ratpagata"] = this.chkSaldato.Checked;

            }
            else
            {
                SaveRata(false);
            }

        }

        /// <summary>
        /// Upserts the instalment with the edited date, amount and settled flag, taking the
        /// remaining fields from m_DrDocumentDetails, inside a transaction begun on the shared
        /// connection. When saldata is true, it also creates the matching registration in that same
        /// transaction. Any exception rolls everything back and is rethrown, so the instalment and
        /// the registration are saved together or not at all.
        /// </summary>
        private void SaveRata(bool saldata)
        {            
            ManageDataEntry regPNCreated = null;
            m_Transaction = SingleTonInstance.BusinessManager.Connection.BeginTransaction();
            try
            {
                // Read through the transaction so that the upsert below joins it.
                ManageDataEntry mdeTmp = this.m_CsExpiryDocPaymentsPN.GetEntry(m_Transaction, new object[] {m_IdExpiryDoc});
                
                this.m_CsExpiryDocPaymentsPN.InsertUpdate(mdeTmp,
                    m_IdExpiryDoc,
                    this.numImporto.Value,
                    Convert.ToBoolean(m_DrDocumentDetails["Annullato"]),
                    ((Guid)m_DrDocumentDetails["regcia"]),
                    (DateTime)dtDataRata.Value,
                    DateTime.Now,
                    m_DrDocumentDetails["ratnumdoc"].ToString(),
                    m_DrDocumentDetails["ratdescr"].ToString(),
                    Convert.ToInt32(m_DrDocumentDetails["ratnumrata"]),
                    Convert.ToInt32(m_DrDocumentDetails["rattotrate"]),
                    0,
                    0,
                    Convert.ToBoolean(m_DrDocumentDetails["ratscaduta"]),
                    this.chkSaldato.Checked,
                    false
                    );
                // Saved and unlocked before the optional registration but still inside the
                // transaction, so a later failure rolls the row change back.
                mdeTmp.save();
                
                //unlock the record
                mdeTmp.UnlockRecord();

                // If the parent registration is neither Cliente nor Fornitore, no registration is
                // created and regPNCreated stays null.
                if (saldata)
                {
                    //in base alla registrazione creo la registrazione di pn di pagamento o incasso
                    ManageDataEntry reg = GetRegistration();
                    //Se è un incasso
                    if (Convert.ToInt32(reg.DataEntryDataRow["reganagdare"]) == (int)csCommonGui.enuTipoCliFor.Cliente)
                    {
                        regPNCreated = SalvaRegistrazionePrimaNota_Cliente();
                    }
                    //Se è un pagamento
                    else if (Convert.ToInt32(reg.DataEntryDataRow["reganagavere"]) == (int)csCommonGui.enuTipoCliFor.Fornitore)
                    {
                        regPNCreated = SalvaRegistrazionePrimaNota_Fornitore();
                    }
                }

                m_Transaction.Commit();

                // The saved entry becomes the form's current entry for later calls.
                m_DataEntry = mdeTmp;
            }
            catch (Exception ex)
            {
                m_Transaction.Rollback();
                throw ex;
            }
            // The new registration is shown only after the commit and outside the try, so an error
            // in the dialog cannot roll back the saved data.
            if (regPNCreated != null)
            {
                FrmRegistrationPN frmPN = new FrmRegistrationPN();
                frmPN.Init(SingleTonInstance.BusinessManager.RegistrationsPN);
                frmPN.LoadData(regPNCreated);
                frmPN.ShowDialog();
                frmPN.Close();
            }
        }

        public override void OnNewEntry()
        {
            if (base.m_DataEntry == null)
                base.m_DataEntry = this.m_CsExpiryDocPaymentsPN.GetEntry(new Object[] { System.Guid.Empty });
            base.OnNewEntry();
        }

        /// <summary>
        /// Marks the instalment settled before saving, so SaveRata stores chkSaldato as true. On
        /// failure the check box and the button are restored before the exception is rethrown.
        /// </summary>
        private void btnSaldaRata_Click(object sender, EventArgs e)
        {
            this.chkSaldato.Checked = true;
            btnSaldaRata.Enabled = false;
            try
            {
                SaveRata(true);
            }
            catch
            {
                this.chkSaldato.Checked = false;
                btnSaldaRata.Enabled = true;
                throw;
            }
        }

        /// <summary>
        /// Creates the receipt registration. A fixed cause Guid selects the cause whose caudare and
        /// cauavere values are copied into the new entry. The registrant is regciadare of the
        /// parent, and the amount and the description come from this form; for instalment 2 with
        /// description text X, the description is "X - RATA: 2". Everything goes through
        /// m_Transaction, so this must be called from SaveRata, which commits the result.
        /// </summary>
        protected ManageDataEntry SalvaRegistrazionePrimaNota_Cliente()
        {
            ManageDataEntry m = GetRegistration();
            System.Guid gCodRegistrazioniDare = System.Guid.Empty;
            System.Guid gCodRegistrazioniAvere = System.Guid.Empty;
            System.Guid gMastrini = System.Guid.Empty;
            System.Guid gEsercizio = System.Guid.Empty;
            System.Guid gCodCausali = System.Guid.Empty;
            ManageDataEntry causaleRegistrazione = null;

            //id della causale di registrazione primanota cliente
            gCodCausali = (System.Guid)new GuidConverter().ConvertFromString("5cfa1ed8-d87f-4aa8-84c6-9d08ac05b17a");

            //Recupero dati causale di registrazione corrispondente
            causaleRegistrazione = SingleTonInstance.BusinessManager.PNCauses.GetEntry(m_Transaction, new object[] { gCodCausali });

            // The key starts empty, so each call creates a registration under a new Guid.
            if (gCodRegistrazioniDare == System.Guid.Empty)
                gCodRegistrazioniDare = System.Guid.NewGuid();

            //Il registrante è il cliente
            gMastrini = (System.Guid)(m.DataEntryDataRow["regciadare"]);

            // Obtained through the same transaction as the other lookups.
            gEsercizio = csCommonGui.GetEsercizioDefault(m_Transaction);

            ManageDataEntry regPNCreated =
                        SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, new object[] { gCodRegistrazioniDare });

            SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(regPNCreated,
            gCodRegistrazioniDare,
            gEsercizio,
            gCodCausali,
            System.DateTime.Now.Date,
            System.DateTime.Now,
            m.DataEntryDataRow["regnumdoc"].ToString(),
            lblDescrizione.Text + " - RATA: " + m_DrDocumentDetails["ratnumrata"].ToString(),
            numImporto.Value,            
            gCodRegistrazioniAvere,
            gMastrini,
            (int)causaleRegistrazione.DataEntryDataRow["caudare"],
            (int)causaleRegistrazione.DataEntryDataRow["cauavere"],
            System.Guid.Empty);

            // Saved and unlocked inside the transaction; SaveRata performs the commit.
            regPNCreated.save();

            regPNCreated.UnlockRecord();

            return regPNCreated;
        }

        /// <summary>
        /// Mirrors the Cliente method with its own fixed cause Guid. regciaavere of the parent is
        /// passed where the Cliente method passes its empty second key, and gMastrini stays
        /// Guid.Empty.
        /// </summary>
        protected ManageDataEntry SalvaRegistrazionePrimaNota_Fornitore()
        {
            ManageDataEntry m = GetRegistration();
            System.Guid gCodRegistrazioni = System.Guid.Empty;
            System.Guid gCodRegistrazioniProvenienza = System.Guid.Empty;
            System.Guid gMastrini = System.Guid.Empty;
            System.Guid gEsercizio = System.Guid.Empty;
            System.Guid gCodCausali = System.Guid.Empty;
            ManageDataEntry causaleRegistrazione = null;

            //id della causale di registrazione primanota fornitore
            gCodCausali = (System.Guid)new GuidConverter().ConvertFromString("6d63a991-b47b-46b7-8bfa-df2a39ab2c57");

            //Recupero dati causale di registrazione corrispondente
            causaleRegistrazione = SingleTonInstance.BusinessManager.PNCauses.GetEntry(m_Transaction, new object[] { gCodCausali });

            if (gCodRegistrazioni == System.Guid.Empty)
                gCodRegistrazioni = System.Guid.NewGuid();

            //Il registrante è il fornitore
            gCodRegistrazioniProvenienza = (System.Guid)(m.DataEntryDataRow["regciaavere"]);

            gEsercizio = csCommonGui.GetEsercizioDefault(m_Transaction);

            ManageDataEntry regPNCreated =
                        SingleTonInstance.BusinessManager.RegistrationsPN.GetEntry(m_Transaction, new object[] { gCodRegistrazioni });

            SingleTonInstance.BusinessManager.RegistrationsPN.InsertUpdate(regPNCreated,
            gCodRegistrazioni,
            gEsercizio,
            gCodCausali,
            System.DateTime.Now.Date,
            System.DateTime.Now,
            m.DataEntryDataRow["regnumdoc"].ToString(),
            lblDescrizione.Text + " - RATA: " + m_DrDocumentDetails["ratnumrata"].ToString(),
            numImporto.Value,
            gCodRegistrazioniProvenienza,
            gMastrini,
            (int)causaleRegistrazione.DataEntryDataRow["caudare"],
            (int)causaleRegistrazione.DataEntryDataRow["cauavere"],
            System.Guid.Empty);

            // Saved inside the caller's transaction; SaveRata commits or rolls it back.
            regPNCreated.save();

            //unlock the record
            regPNCreated.UnlockRecord();

            return regPNCreated;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The amount box has two decimals and a range of -10,000,000 to
        /// 10,000,000, because the -2147483648 flag word sets the decimal sign bit. The Saldata
        /// check box is hidden and disabled, so its state changes only through code. btnSaldaRata
        /// sits at nearly the same spot, and the print button is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExpiryDocPN));
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataRata = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.chkSaldato = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numNRata = new System.Windows.Forms.NumericUpDown();
            this.btnSaldaRata = new System.Windows.Forms.Button();
            this.lblDescrizione = new System.Windows.Forms.Label();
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
            this.tabPage1.Size = new System.Drawing.Size(385, 197);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 223);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 232);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(163, 233);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 233);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(229, 233);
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
            this.chkSaldato.Enabled = false;
            this.chkSaldato.Location = new System.Drawing.Point(19, 124);
            this.chkSaldato.Name = "chkSaldato";
            this.chkSaldato.Size = new System.Drawing.Size(62, 17);
            this.chkSaldato.TabIndex = 24;
            this.chkSaldato.Text = "Saldata";
            this.chkSaldato.UseVisualStyleBackColor = true;
            this.chkSaldato.Visible = false;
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
            // btnSaldaRata
            // 
            this.btnSaldaRata.Location = new System.Drawing.Point(19, 120);
            this.btnSaldaRata.Name = "btnSaldaRata";
            this.btnSaldaRata.Size = new System.Drawing.Size(178, 23);
            this.btnSaldaRata.TabIndex = 27;
            this.btnSaldaRata.Text = "Salda rata";
            this.btnSaldaRata.UseVisualStyleBackColor = true;
            this.btnSaldaRata.Click += new System.EventHandler(this.btnSaldaRata_Click);
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDescrizione.Location = new System.Drawing.Point(10, 161);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(362, 23);
            this.lblDescrizione.TabIndex = 28;
            // 
            // FrmExpiryDocPN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 268);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmExpiryDocPN";
            this.Text = "Rata Pagamento";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numImporto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNRata)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
