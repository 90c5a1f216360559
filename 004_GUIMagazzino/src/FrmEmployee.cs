/*
 * Employee edit dialog: LoadData copies one record's row into the controls and OnFinalValidate
 * requires a non-blank surname, name and attachment path. OnSave reads the attachment file into
 * photo bytes and passes every field to InsertUpdate on the Employees table given to Init. Init
 * must run first, since OnNewEntry and OnSave use that table. Choosing or typing a customer code
 * rebinds the destination combo to that customer's non-cancelled destinations and fills in the
 * customer name. m_gCodDip and m_imgFoto carry the record key and the loaded photo from loading to
 * saving.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;
using System.IO;

namespace GUIMagazzino
{
    public class FrmEmployee : GUIMagazzino.FrmEntryDialog
    {
        /// <summary>
        /// Set only by Init, and only when the table given is Employees.
        /// </summary>
        private Employees m_CsDipendenti;
        protected TextBox txtCognome;
        protected Label lblCognome;
        protected TextBox txtNome;
        protected Label lblRagioneSociale;
        protected TextBox txtAttachment;
        protected Label lblAttachment;
        protected Button button1;
        protected Label lblDestination;
        protected ComboBox cboDestination;
        protected Button btnDestinationSearch;
        private Button btnClearCustomer;
        private Button btnCercaCliente;
        private TextBox txtClienteRagSoc;
        protected TextBox txtCodiceCliente;
        private Label lblCliente;
        private DateTimePicker dtpDataAssunzione;
        private DateTimePicker dtpDataNascita;
        protected Label label2;
        protected Label label1;
        private RadioButton rbSubAppalto;
        private RadioButton rbAppalto;
        protected Label label3;
        private TextBox txtAutorizzazione;
        /// <summary>
        /// Guid.Empty marks a record that has not been saved yet, so OnSave generates a key for it.
        /// </summary>
        private Guid m_gCodDip = Guid.Empty;
        /// <summary>
        /// The photo bytes from the loaded row, which OnSave keeps when the attachment path names
        /// no existing file.
        /// </summary>
        private byte[] m_imgFoto = null;
        private System.ComponentModel.IContainer components = null;

        public FrmEmployee()
        {
            InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            // Any other table type leaves this field unset, and OnNewEntry and OnSave depend on
            // it.
            if (table is Employees) this.m_CsDipendenti = (Employees)table;
            base.Init(table);
        }

        public override void ResetPrimaryKeyData()
        {
            // With the key cleared, the next save creates a new Guid, so it inserts a copy rather
            // than updating the loaded record.
            m_gCodDip = Guid.Empty;
            // Nulled so that OnNewEntry fetches a fresh blank entry instead of reusing the loaded
            // one.
            m_DataEntry = null;
            OnNewEntry();
        }

        private void btnAllegato_Click(object sender, EventArgs e)
        {
            OpenFileDialog op = new OpenFileDialog();
            op.CheckFileExists = true;
            op.CheckPathExists = true;
            op.Multiselect = false;
            op.Title = "Scegliere un file da allegare";
            op.FileName = txtAttachment.Text;
            if (op.ShowDialog() == DialogResult.OK)
            {
                txtAttachment.Text = op.FileName;
            }
            op = null;
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow row = dataEntry.DataEntryDataRow;
            m_gCodDip = (Guid)row["gCodDip"];
            txtNome.Text = row["nome"].ToString();
            txtCognome.Text = row["cognome"].ToString();
            // A byte[] value gives the array type's name here, which is non-blank and so passes
            // validation; a DBNull gives an empty string.
            txtAttachment.Text = row["foto"].ToString();
            m_imgFoto = row["foto"] as byte[];
            // Setting the code fires txtCodiceCliente_TextChanged, which rebinds the destination
            // combo and clears its selection, so this must come before the destination is selected
            // below.
            txtCodiceCliente.Text = row["Cod_Cliente"].ToString();
            // A DBNull destination is skipped and the combo stays unselected.
            if (row["Cod_Destinazione"] is Guid)
                cboDestination.SelectedValue = (Guid)row["Cod_Destinazione"];
            txtAutorizzazione.Text = row["Autorizzazione"].ToString();
            // Both date columns must hold values Convert.ToDateTime accepts, because a DBNull
            // throws here.
            dtpDataAssunzione.Value = Convert.ToDateTime(row["Data_Assunzione"]);
            dtpDataNascita.Value = Convert.ToDateTime(row["Data_Nascita"]);
            // Any value other than "A", including empty or DBNull, selects SubAppalto, which
            // OnSave then writes back as "S".
            string strAppalto = row["Tipo_Appalto"].ToString();
            if (strAppalto == "A")
            {
                rbAppalto.Checked = true;
            }
            else
            {
                rbSubAppalto.Checked = true;
            }
            base.LoadData(dataEntry);
        }

        protected override bool OnFinalValidate()
        {
            // The attachment path must not be blank. If no file exists at that path, OnSave keeps
            // the loaded photo, or stores an empty byte array when none was loaded.
            Control[] tbctrls = new Control[]{txtCognome,txtNome, txtAttachment};
            // Stops at the first blank control, checking surname, then name, then attachment, and
            // shows the balloon on that control only.
            for(int i=0;i<tbctrls.Length;i++)
            {
                if (tbctrls[i].Text.Trim() == String.Empty)
                {
                    csCommonGui.ShowBalloon(tbctrls[i], "Il valore non può essere vuoto.");
                    return false;
                }
            }
            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            if (m_gCodDip == Guid.Empty) m_gCodDip = Guid.NewGuid();
            Guid CodDestinazione = Guid.Empty;
            // Starts from the loaded photo, or an empty array for a new record, so InsertUpdate
            // never receives null.
            byte[] imgBin = m_imgFoto ?? new byte[0];
            // With no destination selected, Guid.Empty is passed.
            if (cboDestination.SelectedValue != null)
                CodDestinazione = (Guid)cboDestination.SelectedValue;

            //Lettura Immagine
            if (File.Exists(txtAttachment.Text))
            {
                FileStream fs = new FileStream(txtAttachment.Text, FileMode.Open);
                BinaryReader br = new BinaryReader((Stream)fs);
                // ReadBytes replaces this buffer with the whole file; Convert.ToInt32 throws for a
                // file longer than int.MaxValue bytes.
                imgBin = new byte[fs.Length];
                imgBin = br.ReadBytes(Convert.ToInt32(fs.Length));
                br.Close();
                fs.Close();
            }
            string strTipoAppalto;
            strTipoAppalto = rbAppalto.Checked ? "A" : "S";
            m_CsDipendenti.InsertUpdate(m_DataEntry, m_gCodDip, txtNome.Text, txtCognome.Text, imgBin, txtCodiceCliente.Text, CodDestinazione, 
                dtpDataAssunzione.Value, dtpDataNascita.Value, strTipoAppalto, txtAutorizzazione.Text);
            // The base save step runs only after InsertUpdate has returned.
            base.OnSave();
        }

        public override void OnNewEntry()
        {
            // A blank entry, keyed by Guid.Empty, is fetched only when none is held; after
            // LoadData the loaded entry is reused.
            if (m_DataEntry == null)
                m_DataEntry = m_CsDipendenti.GetEntry(Guid.Empty);
            base.OnNewEntry();
        }

        private void btnDestinationSearch_Click(object sender, EventArgs e)
        {
            DialogResult res = this.OnDestinationSearch();
            if (res == DialogResult.OK)
            {
                SetDestinationToCombo();
            }
        }

        /// <summary>
        /// Opens the customer detail form for the current code; on OK the caller rebuilds the combo
        /// so destination edits appear.
        /// </summary>
        protected virtual DialogResult OnDestinationSearch()
        {
            ManageDataEntry editCustomer = SingleTonInstance.BusinessManager.Customers.GetEntry(txtCodiceCliente.Text);
            DialogResult res = csCommonGui.ShowFormDetail(new FrmCustomer(), SingleTonInstance.BusinessManager.Customers, editCustomer);
            return res;
        }

        private void btnCercaCliente_Click(object sender, EventArgs e)
        {
            FrmCustomerSearch frm = new FrmCustomerSearch();
            frm.Init(SingleTonInstance.BusinessManager.Customers);
            frm.BeforeContentShow();
            Common.ShowWindow(frm);
            // The code and name are copied only if the search returned at least one of them;
            // setting the code triggers the destination reload and the name lookup.
            if ((frm.CustomerCode != "") || (frm.CustomerRagSoc != ""))
            {
                txtCodiceCliente.Text = frm.CustomerCode;
                txtClienteRagSoc.Text = frm.CustomerRagSoc;
            }
            frm.Close();
            frm.Dispose();
        }

        private void btnClearCustomer_Click(object sender, EventArgs e)
        {
            // Each assignment fires its TextChanged handler, so the combo is rebuilt and the name
            // is looked up with an empty code.
            txtClienteRagSoc.Text = "";
            txtCodiceCliente.Text = "";
        }

        protected virtual void SetDestinationToCombo()
        {
            // Single quotes are doubled so the filter stays well formed, e.g. O'X becomes 'O''X';
            // rows are sorted by RagSoc and limited to current, non-cancelled ones.
            this.cboDestination.DataSource = new DataView(SingleTonInstance.BusinessManager.DestinationCustomers.GetEntrys("codCliente='" + txtCodiceCliente.Text.Replace("'", "''") + "' AND Annullato=0"), "", "RagSoc", DataViewRowState.CurrentRows);
            this.cboDestination.DisplayMember = "RagSoc";
            this.cboDestination.ValueMember = "CodDestinazione";
            // Cleared so that no destination is preselected after a rebind.
            this.cboDestination.SelectedIndex = -1;
        }

        private void txtClienteRagSoc_TextChanged(object sender, EventArgs e)
        {
            this.SetDestinationToCombo();
        }

        private void txtCodiceCliente_TextChanged(object sender, EventArgs e)
        {
            this.SetDestinationToCombo();
            ManageDataEntry cust = SingleTonInstance.BusinessManager.Customers.GetEntry(false, txtCodiceCliente.Text);
            // Writing the name fires txtClienteRagSoc_TextChanged, which rebinds the combo a
            // second time.
            txtClienteRagSoc.Text = cust.DataEntryDataRow["RagSoc"].ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of these controls, only the attachment button, the destination and customer buttons, and
        /// the two customer text boxes get event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmployee));
            this.txtCognome = new System.Windows.Forms.TextBox();
            this.lblCognome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblRagioneSociale = new System.Windows.Forms.Label();
            this.txtAttachment = new System.Windows.Forms.TextBox();
            this.lblAttachment = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.lblDestination = new System.Windows.Forms.Label();
            this.cboDestination = new System.Windows.Forms.ComboBox();
            this.btnDestinationSearch = new System.Windows.Forms.Button();
            this.btnClearCustomer = new System.Windows.Forms.Button();
            this.btnCercaCliente = new System.Windows.Forms.Button();
            this.txtClienteRagSoc = new System.Windows.Forms.TextBox();
            this.txtCodiceCliente = new System.Windows.Forms.TextBox();
            this.lblCliente = new System.Windows.Forms.Label();
            this.dtpDataNascita = new System.Windows.Forms.DateTimePicker();
            this.dtpDataAssunzione = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rbAppalto = new System.Windows.Forms.RadioButton();
            this.rbSubAppalto = new System.Windows.Forms.RadioButton();
            this.txtAutorizzazione = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(588, 397);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txtAutorizzazione);
            this.tabPage1.Controls.Add(this.rbSubAppalto);
            this.tabPage1.Controls.Add(this.rbAppalto);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.dtpDataAssunzione);
            this.tabPage1.Controls.Add(this.dtpDataNascita);
            this.tabPage1.Controls.Add(this.btnClearCustomer);
            this.tabPage1.Controls.Add(this.btnCercaCliente);
            this.tabPage1.Controls.Add(this.txtClienteRagSoc);
            this.tabPage1.Controls.Add(this.txtCodiceCliente);
            this.tabPage1.Controls.Add(this.lblCliente);
            this.tabPage1.Controls.Add(this.btnDestinationSearch);
            this.tabPage1.Controls.Add(this.lblDestination);
            this.tabPage1.Controls.Add(this.cboDestination);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.txtAttachment);
            this.tabPage1.Controls.Add(this.lblAttachment);
            this.tabPage1.Controls.Add(this.txtCognome);
            this.tabPage1.Controls.Add(this.lblCognome);
            this.tabPage1.Controls.Add(this.txtNome);
            this.tabPage1.Controls.Add(this.lblRagioneSociale);
            this.tabPage1.Size = new System.Drawing.Size(580, 371);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(255, 406);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(358, 407);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(505, 407);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(424, 407);
            // 
            // txtCognome
            // 
            this.txtCognome.Location = new System.Drawing.Point(124, 22);
            this.txtCognome.MaxLength = 50;
            this.txtCognome.Name = "txtCognome";
            this.txtCognome.Size = new System.Drawing.Size(327, 20);
            this.txtCognome.TabIndex = 5;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new System.Drawing.Point(19, 25);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new System.Drawing.Size(55, 13);
            this.lblCognome.TabIndex = 4;
            this.lblCognome.Text = "Cognome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(124, 51);
            this.txtNome.MaxLength = 50;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(327, 20);
            this.txtNome.TabIndex = 6;
            // 
            // lblRagioneSociale
            // 
            this.lblRagioneSociale.AutoSize = true;
            this.lblRagioneSociale.Location = new System.Drawing.Point(19, 54);
            this.lblRagioneSociale.Name = "lblRagioneSociale";
            this.lblRagioneSociale.Size = new System.Drawing.Size(35, 13);
            this.lblRagioneSociale.TabIndex = 3;
            this.lblRagioneSociale.Text = "Nome";
            // 
            // txtAttachment
            // 
            this.txtAttachment.Location = new System.Drawing.Point(124, 83);
            this.txtAttachment.Name = "txtAttachment";
            this.txtAttachment.Size = new System.Drawing.Size(211, 20);
            this.txtAttachment.TabIndex = 88;
            // 
            // lblAttachment
            // 
            this.lblAttachment.AutoSize = true;
            this.lblAttachment.Location = new System.Drawing.Point(19, 86);
            this.lblAttachment.Name = "lblAttachment";
            this.lblAttachment.Size = new System.Drawing.Size(48, 13);
            this.lblAttachment.TabIndex = 87;
            this.lblAttachment.Text = "Allegato:";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(342, 81);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(28, 23);
            this.button1.TabIndex = 89;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnAllegato_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.Location = new System.Drawing.Point(19, 159);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Size = new System.Drawing.Size(71, 13);
            this.lblDestination.TabIndex = 92;
            this.lblDestination.Text = "Destinazione:";
            // 
            // cboDestination
            // 
            this.cboDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDestination.FormattingEnabled = true;
            this.cboDestination.Location = new System.Drawing.Point(124, 156);
            this.cboDestination.Name = "cboDestination";
            this.cboDestination.Size = new System.Drawing.Size(410, 21);
            this.cboDestination.TabIndex = 90;
            // 
            // btnDestinationSearch
            // 
            this.btnDestinationSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnDestinationSearch.Image")));
            this.btnDestinationSearch.Location = new System.Drawing.Point(541, 154);
            this.btnDestinationSearch.Name = "btnDestinationSearch";
            this.btnDestinationSearch.Size = new System.Drawing.Size(28, 23);
            this.btnDestinationSearch.TabIndex = 93;
            this.btnDestinationSearch.UseVisualStyleBackColor = true;
            this.btnDestinationSearch.Click += new System.EventHandler(this.btnDestinationSearch_Click);
            // 
            // btnClearCustomer
            // 
            this.btnClearCustomer.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCustomer.Image")));
            this.btnClearCustomer.Location = new System.Drawing.Point(541, 118);
            this.btnClearCustomer.Name = "btnClearCustomer";
            this.btnClearCustomer.Size = new System.Drawing.Size(27, 24);
            this.btnClearCustomer.TabIndex = 98;
            this.btnClearCustomer.UseVisualStyleBackColor = true;
            this.btnClearCustomer.Click += new System.EventHandler(this.btnClearCustomer_Click);
            // 
            // btnCercaCliente
            // 
            this.btnCercaCliente.Image = ((System.Drawing.Image)(resources.GetObject("btnCercaCliente.Image")));
            this.btnCercaCliente.Location = new System.Drawing.Point(506, 118);
            this.btnCercaCliente.Name = "btnCercaCliente";
            this.btnCercaCliente.Size = new System.Drawing.Size(28, 24);
            this.btnCercaCliente.TabIndex = 97;
            this.btnCercaCliente.UseVisualStyleBackColor = true;
            this.btnCercaCliente.Click += new System.EventHandler(this.btnCercaCliente_Click);
            // 
            // txtClienteRagSoc
            // 
            this.txtClienteRagSoc.Location = new System.Drawing.Point(203, 118);
            this.txtClienteRagSoc.Name = "txtClienteRagSoc";
            this.txtClienteRagSoc.Size = new System.Drawing.Size(297, 20);
            this.txtClienteRagSoc.TabIndex = 96;
            this.txtClienteRagSoc.TextChanged += new System.EventHandler(this.txtClienteRagSoc_TextChanged);
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(124, 118);
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(73, 20);
            this.txtCodiceCliente.TabIndex = 95;
            this.txtCodiceCliente.TextChanged += new System.EventHandler(this.txtCodiceCliente_TextChanged);
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(19, 121);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(42, 13);
            this.lblCliente.TabIndex = 94;
            this.lblCliente.Text = "Cliente:";
            // 
            // dtpDataNascita
            // 
            this.dtpDataNascita.Checked = false;
            this.dtpDataNascita.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataNascita.Location = new System.Drawing.Point(124, 198);
            this.dtpDataNascita.Name = "dtpDataNascita";
            this.dtpDataNascita.Size = new System.Drawing.Size(115, 20);
            this.dtpDataNascita.TabIndex = 99;
            // 
            // dtpDataAssunzione
            // 
            this.dtpDataAssunzione.Checked = false;
            this.dtpDataAssunzione.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataAssunzione.Location = new System.Drawing.Point(124, 234);
            this.dtpDataAssunzione.Name = "dtpDataAssunzione";
            this.dtpDataAssunzione.ShowCheckBox = true;
            this.dtpDataAssunzione.Size = new System.Drawing.Size(115, 20);
            this.dtpDataAssunzione.TabIndex = 100;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 205);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 101;
            this.label1.Text = "Data nascita:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 238);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 13);
            this.label2.TabIndex = 102;
            this.label2.Text = "Data assunzione::";
            // 
            // rbAppalto
            // 
            this.rbAppalto.AutoSize = true;
            this.rbAppalto.Location = new System.Drawing.Point(19, 279);
            this.rbAppalto.Name = "rbAppalto";
            this.rbAppalto.Size = new System.Drawing.Size(61, 17);
            this.rbAppalto.TabIndex = 103;
            this.rbAppalto.TabStop = true;
            this.rbAppalto.Text = "Appalto";
            this.rbAppalto.UseVisualStyleBackColor = true;
            // 
            // rbSubAppalto
            // 
            this.rbSubAppalto.AutoSize = true;
            this.rbSubAppalto.Location = new System.Drawing.Point(124, 279);
            this.rbSubAppalto.Name = "rbSubAppalto";
            this.rbSubAppalto.Size = new System.Drawing.Size(80, 17);
            this.rbSubAppalto.TabIndex = 104;
            this.rbSubAppalto.TabStop = true;
            this.rbSubAppalto.Text = "SubAppalto";
            this.rbSubAppalto.UseVisualStyleBackColor = true;
            // 
            // txtAutorizzazione
            // 
            this.txtAutorizzazione.Location = new System.Drawing.Point(124, 314);
            this.txtAutorizzazione.Name = "txtAutorizzazione";
            this.txtAutorizzazione.Size = new System.Drawing.Size(327, 20);
            this.txtAutorizzazione.TabIndex = 105;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 317);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 106;
            this.label3.Text = "Autorizzazione";
            // 
            // FrmEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(590, 442);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmEmployee";
            this.Text = "Dipendente";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
