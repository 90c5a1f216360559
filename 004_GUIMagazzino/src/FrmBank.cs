/*
 * Shows a dialog for entering or editing one bank: a name and its Cin, Abi and Cab codes. Init
 * keeps the Banks business table. LoadData copies an existing row's key and fields into the text
 * boxes, while OnNewEntry and ResetPrimaryKeyData prepare a blank entry. On saving,
 * OnFinalValidate requires all four fields and, for new entries, a name not already stored. OnSave
 * then writes through InsertUpdate. The key m_IdBank is shared state: Guid.Empty means a record
 * not yet saved.
 */
using System;
using System.Windows.Forms;
using BusinessMagazzino;
using SharedMagazzino;

namespace GUIMagazzino
{
    public class FrmBank : FrmEntryDialog
    {
        private System.ComponentModel.IContainer components = null;
        #region "Variabili Private"
        /// <summary>
        /// Set only by Init when the table is a Banks; OnSave and OnNewEntry rely on it, so Init
        /// must run first with a Banks table.
        /// </summary>
        private Banks m_CsBanks;
        private TextBox txtCab;
        private TextBox txtAbi;
        private Label lblDescrizione;
        private Label lblProvincia;
        /// <summary>
        /// Guid.Empty marks an unsaved entry; OnSave swaps it for a fresh Guid on the first save.
        /// </summary>
        private Guid m_IdBank = Guid.Empty;
        private TextBox txtCin;
        private TextBox txtNome;
        private Label label1;
        private Label label2;
        #endregion
        #region "Metodi Publici"
        public FrmBank()
        {
            InitializeComponent();
        }
        public override void Init(BusinessTable table)
        {
            if (table is Banks) m_CsBanks = (Banks)table;
            base.Init(table);
        }
        public override void ResetPrimaryKeyData()
        {
            // Clears the key and the held entry so the next save inserts a new record. Nulling
            // m_DataEntry makes OnNewEntry fetch a blank entry instead of reusing the loaded one.
            txtNome.Enabled = true;
            m_IdBank = Guid.Empty;
            m_DataEntry = null;
            OnNewEntry();
        }
        public override void LoadData(ManageDataEntry dataEntry)
        {
            System.Data.DataRow myDr = dataEntry.DataEntryDataRow;
            // The row's gCodBanca must hold a Guid; keeping it means OnSave updates this bank
            // rather than creating another.
            m_IdBank = (Guid)myDr["gCodBanca"];
            txtNome.Text = myDr["cNome"].ToString();
            txtCin.Text = myDr["cCin"].ToString();
            txtAbi.Text = myDr["cAbi"].ToString();
            txtCab.Text = myDr["cCab"].ToString();
            base.LoadData(dataEntry);
        }
        #endregion
        #region "Metodi Protetti"
        protected override bool OnFinalValidate()
        {
            // Checked in this order and stopping at the first blank, so only one balloon shows;
            // whitespace counts as blank, e.g. "  " trims to empty.
            Control[] ctrls = new[] { txtNome, txtCin, txtAbi, txtCab };
            for (int i = 0; i < ctrls.Length; i++)
            {
                if (ctrls[i].Text.Trim() == String.Empty)
                {
                    csCommonGui.ShowBalloon(ctrls[i], "Il valore non può essere vuoto.");
                    return false;
                }
            }
            if (!m_IsEntryModifyMode)
            {
                // Single quotes are doubled for the filter string, e.g. a'b becomes a''b. Only new
                // entries are checked against existing names.
                System.Data.DataTable myTb = SingleTonInstance.BusinessManager.Banks.GetEntrys("cNome='" + txtNome.Text.Replace("'", "''") + "'");
                if (myTb.Rows.Count > 0)
                {
                    csCommonGui.ShowBalloon(txtAbi, "La banca specificata esiste già nel database.");
                    return false;
                }
            }
            return base.OnFinalValidate();
        }
        protected override void OnSave()
        {
            // Edits keep the loaded key; only a new record gets a newly generated one.
            if (m_IdBank == Guid.Empty) m_IdBank = Guid.NewGuid();
            m_CsBanks.InsertUpdate(m_DataEntry, m_IdBank, txtNome.Text, txtCin.Text, txtAbi.Text, txtCab.Text);
            base.OnSave();
        }
        public override void OnNewEntry()
        {
            // Only fetches a blank entry when none is held, so an entry already present is kept.
            if (m_DataEntry == null) m_DataEntry = m_CsBanks.GetEntry(Guid.Empty);
            base.OnNewEntry();
        }
        #endregion
        #region "Dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region "Codice generato da Progettazione Windows"
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBank));
            this.txtCab = new System.Windows.Forms.TextBox();
            this.txtAbi = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblProvincia = new System.Windows.Forms.Label();
            this.txtCin = new System.Windows.Forms.TextBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtCin);
            this.tabPage1.Controls.Add(this.txtNome);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtCab);
            this.tabPage1.Controls.Add(this.txtAbi);
            this.tabPage1.Controls.Add(this.lblDescrizione);
            this.tabPage1.Controls.Add(this.lblProvincia);
            this.tabPage1.Size = new System.Drawing.Size(385, 189);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(393, 215);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(60, 224);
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
            // txtCab
            // 
            this.txtCab.Location = new System.Drawing.Point(127, 107);
            this.txtCab.MaxLength = 5;
            this.txtCab.Name = "txtCab";
            this.txtCab.Size = new System.Drawing.Size(124, 20);
            this.txtCab.TabIndex = 3;
            // 
            // txtAbi
            // 
            this.txtAbi.Location = new System.Drawing.Point(127, 75);
            this.txtAbi.MaxLength = 5;
            this.txtAbi.Name = "txtAbi";
            this.txtAbi.Size = new System.Drawing.Size(124, 20);
            this.txtAbi.TabIndex = 2;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(17, 110);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(33, 13);
            this.lblDescrizione.TabIndex = 16;
            this.lblDescrizione.Text = "*Cab:";
            // 
            // lblProvincia
            // 
            this.lblProvincia.AutoSize = true;
            this.lblProvincia.Location = new System.Drawing.Point(17, 78);
            this.lblProvincia.Name = "lblProvincia";
            this.lblProvincia.Size = new System.Drawing.Size(29, 13);
            this.lblProvincia.TabIndex = 15;
            this.lblProvincia.Text = "*Abi:";
            // 
            // txtCin
            // 
            this.txtCin.Location = new System.Drawing.Point(127, 45);
            this.txtCin.MaxLength = 1;
            this.txtCin.Name = "txtCin";
            this.txtCin.Size = new System.Drawing.Size(124, 20);
            this.txtCin.TabIndex = 1;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(127, 14);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(238, 20);
            this.txtNome.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "*Cin:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "*Nome:";
            // 
            // FrmBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 260);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmBank";
            this.Text = "Banca";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
