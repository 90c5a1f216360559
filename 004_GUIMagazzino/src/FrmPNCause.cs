/*
 * Edits one PN cause record in a dialog. Init stores the PNCauses table and fills the three
 * combos, and LoadData copies an existing row into the controls. OnFinalValidate refuses empty
 * required fields, and OnSave writes everything back through m_CsPNCauses.InsertUpdate. The key
 * m_IdPNCauses stays Guid.Empty for a new record until OnSave assigns a fresh Guid. Init has to
 * run before OnNewEntry or OnSave, since both use m_CsPNCauses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

using BusinessMagazzino;

namespace GUIMagazzino
{
    public class FrmPNCause : FrmEntryDialog
    {
        #region Declaration

        /// <summary>
        /// Set only by Init, and only when the table passed in is a PNCauses; otherwise it stays
        /// null.
        /// </summary>
        BusinessMagazzino.PNCauses m_CsPNCauses;

        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Label lblAssociate;
        private System.Windows.Forms.ComboBox cboAvere;
        private System.Windows.Forms.ComboBox cboDare;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCausaleCorr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkPag_inc;
        private System.Windows.Forms.CheckBox chkRd_eff_riba;
        private System.Windows.Forms.CheckBox chkPF;
        private System.Windows.Forms.CheckBox chkObbNumDoc;
        private System.Windows.Forms.CheckBox chkUnicaRimDirScad;
        private System.Windows.Forms.CheckBox chkRicFatt;
        private System.Windows.Forms.CheckBox chkEmessaFatt;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Guid.Empty marks a record with no key yet; OnSave replaces it with a new Guid before
        /// saving.
        /// </summary>
        private Guid m_IdPNCauses = Guid.Empty;

        #endregion

        public FrmPNCause()
        {
            InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            if (table is PNCauses)
                m_CsPNCauses = (PNCauses)table;

            setOwnerPNToCombo();
            setCausesPNToCombo();

            base.Init(table);
        }

        /// <summary>
        /// Clearing both key and entry makes OnNewEntry fetch the blank entry for Guid.Empty, and
        /// the next save then generates a new Guid.
        /// </summary>
        public override void ResetPrimaryKeyData()
        {
            m_IdPNCauses = Guid.Empty;
            m_DataEntry = null;

            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow editRow = dataEntry.DataEntryDataRow;

            // The cast needs gCausalePN to hold a Guid; a DBNull there throws.
            m_IdPNCauses = (Guid)editRow["gCausalePN"];
            txtDescrizione.Text = editRow["caudescr"].ToString();
            // SelectedValue is matched against each combo's ValueMember; a value not in the list,
            // such as a cancelled owner filtered out in setOwnerPNToCombo, leaves that combo
            // without a selection.
            cboDare.SelectedValue = editRow["caudare"];
            cboAvere.SelectedValue = editRow["cauavere"];
            cboCausaleCorr.SelectedValue = editRow["cauciacorr"];
            // These three columns go straight to Convert.ToBoolean, so unlike the four below they
            // must not be DBNull.
            chkPF.Checked = Convert.ToBoolean(editRow["caupf"]);
            chkObbNumDoc.Checked = Convert.ToBoolean(editRow["cauobbdoc"]);
            chkUnicaRimDirScad.Checked = Convert.ToBoolean(editRow["cauobbscad"]);
            // These four columns can hold DBNull, which Convert.ToBoolean rejects. In that case the
            // checkbox keeps its current state.
            if (editRow["cau_pag_inc"] != null && editRow["cau_pag_inc"] != DBNull.Value)
                chkPag_inc.Checked = Convert.ToBoolean(editRow["cau_pag_inc"]);
            if (editRow["cau_rd_eff_riba"] != null && editRow["cau_rd_eff_riba"] != DBNull.Value)
                chkRd_eff_riba.Checked = Convert.ToBoolean(editRow["cau_rd_eff_riba"]);
            if (editRow["cau_emessa_fattura"] != null && editRow["cau_emessa_fattura"] != DBNull.Value)
                chkEmessaFatt.Checked = Convert.ToBoolean(editRow["cau_emessa_fattura"]);
            if (editRow["cau_ricezione_fattura"] != null && editRow["cau_ricezione_fattura"] != DBNull.Value)
                chkRicFatt.Checked = Convert.ToBoolean(editRow["cau_ricezione_fattura"]);

            base.LoadData(dataEntry);
        }

        // metodo che riempie la combo degli intestatari
        protected void setOwnerPNToCombo()
        {
            // GetEntrys("Annullato=0") keeps only uncancelled owners, and the DataView sorts them
            // by Descrizione.
            DataView dv = new DataView(SingleTonInstance.BusinessManager.OwnerPNCauses.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboDare.DataSource = dv;
            cboDare.DisplayMember = "Descrizione";
            cboDare.ValueMember = "ID_IntestatariCausaliPN";
            // SelectedIndex -1 leaves the combo blank, so OnFinalValidate rejects the form until a
            // value is picked.
            cboDare.SelectedIndex = -1;

            // A second DataView gives cboAvere its own binding position; sharing dv with cboDare
            // would make the two combos move together.
            DataView dv1 = new DataView(SingleTonInstance.BusinessManager.OwnerPNCauses.GetEntrys("Annullato=0"), "", "Descrizione", DataViewRowState.CurrentRows);
            cboAvere.DataSource = dv1;
            cboAvere.DisplayMember = "Descrizione";
            cboAvere.ValueMember = "ID_IntestatariCausaliPN";
            cboAvere.SelectedIndex = -1;
        }

        // metodo che riempie la combo delle causali di pn
        protected void setCausesPNToCombo()
        {
            // The related-cause list is built the same way from the shared PNCauses table, sorted
            // by caudescr.
            DataView dv = new DataView(SingleTonInstance.BusinessManager.PNCauses.GetEntrys("Annullato=0"), "", "caudescr", DataViewRowState.CurrentRows);
            cboCausaleCorr.DataSource = dv;
            cboCausaleCorr.DisplayMember = "caudescr";
            cboCausaleCorr.ValueMember = "gCausalePN";
            cboCausaleCorr.SelectedIndex = -1;
        }

        protected override bool OnFinalValidate()
        {
            // For these combos Text is the displayed item, so an unselected DropDownList combo
            // reads as empty and fails here.
            Control[] toCheck = new Control[] 
            {
                txtDescrizione,
                cboDare,
                cboAvere,
                cboCausaleCorr
            };

            // Avvia il metodo di check
            for (int i = 0; i < toCheck.Length; ++i)
            {
                // Trim makes a whitespace-only description fail too; the first empty control gets
                // the balloon and ends validation, so base validation is skipped.
                if (toCheck[i].Text.Trim() == string.Empty)
                {
                    csCommonGui.ShowBalloon(toCheck[i], "Il valore non può essere vuoto.");
                    return false;
                }
            }

            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            if (m_IdPNCauses == Guid.Empty)
                m_IdPNCauses = Guid.NewGuid();

            // Convert.ToInt32 on the Dare and Avere values and the Guid cast on the related cause
            // need each combo to have a selected item; the literal arguments are passed the same
            // on every save.
            m_CsPNCauses.InsertUpdate(m_DataEntry, m_IdPNCauses, txtDescrizione.Text, Convert.ToInt32(cboDare.SelectedValue), Convert.ToInt32(cboAvere.SelectedValue), (Guid)cboCausaleCorr.SelectedValue, chkPF.Checked, true, chkObbNumDoc.Checked, true, chkUnicaRimDirScad.Checked, true, 0, chkRd_eff_riba.Checked, chkPag_inc.Checked, chkRicFatt.Checked, chkEmessaFatt.Checked);
            base.OnSave();
        }

        public override void OnNewEntry()
        {
            // A blank entry for Guid.Empty is fetched only when none is held, so an existing
            // m_DataEntry is left in place.
            if (m_DataEntry == null)
                m_DataEntry = m_CsPNCauses.GetEntry(Guid.Empty);

            base.OnNewEntry();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPNCause));
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.lblAssociate = new System.Windows.Forms.Label();
            this.cboAvere = new System.Windows.Forms.ComboBox();
            this.cboDare = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCausaleCorr = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRd_eff_riba = new System.Windows.Forms.CheckBox();
            this.chkPag_inc = new System.Windows.Forms.CheckBox();
            this.chkPF = new System.Windows.Forms.CheckBox();
            this.chkObbNumDoc = new System.Windows.Forms.CheckBox();
            this.chkUnicaRimDirScad = new System.Windows.Forms.CheckBox();
            this.chkRicFatt = new System.Windows.Forms.CheckBox();
            this.chkEmessaFatt = new System.Windows.Forms.CheckBox();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkRicFatt);
            this.tabPage1.Controls.Add(this.chkEmessaFatt);
            this.tabPage1.Controls.Add(this.chkUnicaRimDirScad);
            this.tabPage1.Controls.Add(this.chkObbNumDoc);
            this.tabPage1.Controls.Add(this.chkPF);
            this.tabPage1.Controls.Add(this.chkPag_inc);
            this.tabPage1.Controls.Add(this.chkRd_eff_riba);
            this.tabPage1.Controls.Add(this.cboCausaleCorr);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.cboDare);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cboAvere);
            this.tabPage1.Controls.Add(this.lblAssociate);
            this.tabPage1.Controls.Add(this.txtDescrizione);
            this.tabPage1.Controls.Add(this.lblDescrizione);
            this.tabPage1.Size = new System.Drawing.Size(493, 218);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(501, 244);
            this.tabControl1.TabIndex = 0;
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new System.Drawing.Point(167, 254);
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new System.Drawing.Point(271, 254);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(418, 254);
            this.btnCancel.TabIndex = 11;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(337, 254);
            this.btnOk.TabIndex = 10;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(84, 15);
            this.txtDescrizione.MaxLength = 50;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(399, 20);
            this.txtDescrizione.TabIndex = 2;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new System.Drawing.Point(9, 18);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(69, 13);
            this.lblDescrizione.TabIndex = 0;
            this.lblDescrizione.Text = "*Descrizione:";
            // 
            // lblAssociate
            // 
            this.lblAssociate.AutoSize = true;
            this.lblAssociate.Location = new System.Drawing.Point(266, 48);
            this.lblAssociate.Name = "lblAssociate";
            this.lblAssociate.Size = new System.Drawing.Size(46, 13);
            this.lblAssociate.TabIndex = 10;
            this.lblAssociate.Text = "AVERE:";
            // 
            // cboAvere
            // 
            this.cboAvere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAvere.FormattingEnabled = true;
            this.cboAvere.Location = new System.Drawing.Point(319, 45);
            this.cboAvere.Name = "cboAvere";
            this.cboAvere.Size = new System.Drawing.Size(164, 21);
            this.cboAvere.TabIndex = 83;
            // 
            // cboDare
            // 
            this.cboDare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDare.FormattingEnabled = true;
            this.cboDare.Location = new System.Drawing.Point(84, 45);
            this.cboDare.Name = "cboDare";
            this.cboDare.Size = new System.Drawing.Size(164, 21);
            this.cboDare.TabIndex = 86;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "DARE:";
            // 
            // cboCausaleCorr
            // 
            this.cboCausaleCorr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCausaleCorr.FormattingEnabled = true;
            this.cboCausaleCorr.Location = new System.Drawing.Point(84, 77);
            this.cboCausaleCorr.Name = "cboCausaleCorr";
            this.cboCausaleCorr.Size = new System.Drawing.Size(164, 21);
            this.cboCausaleCorr.TabIndex = 88;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(22, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 30);
            this.label2.TabIndex = 87;
            this.label2.Text = "Causale Correlata:";
            // 
            // chkRd_eff_riba
            // 
            this.chkRd_eff_riba.AutoSize = true;
            this.chkRd_eff_riba.Location = new System.Drawing.Point(25, 121);
            this.chkRd_eff_riba.Name = "chkRd_eff_riba";
            this.chkRd_eff_riba.Size = new System.Drawing.Size(200, 17);
            this.chkRd_eff_riba.TabIndex = 89;
            this.chkRd_eff_riba.Text = "Gestione Rimessa Diretta Effetti Riba";
            this.chkRd_eff_riba.UseVisualStyleBackColor = true;
            // 
            // chkPag_inc
            // 
            this.chkPag_inc.AutoSize = true;
            this.chkPag_inc.Location = new System.Drawing.Point(25, 144);
            this.chkPag_inc.Name = "chkPag_inc";
            this.chkPag_inc.Size = new System.Drawing.Size(157, 17);
            this.chkPag_inc.TabIndex = 90;
            this.chkPag_inc.Text = "Gestione Pagamenti Incassi";
            this.chkPag_inc.UseVisualStyleBackColor = true;
            // 
            // chkPF
            // 
            this.chkPF.AutoSize = true;
            this.chkPF.Location = new System.Drawing.Point(283, 121);
            this.chkPF.Name = "chkPF";
            this.chkPF.Size = new System.Drawing.Size(99, 17);
            this.chkPF.TabIndex = 91;
            this.chkPF.Text = "PF (Fuori Cassi)";
            this.chkPF.UseVisualStyleBackColor = true;
            // 
            // chkObbNumDoc
            // 
            this.chkObbNumDoc.AutoSize = true;
            this.chkObbNumDoc.Location = new System.Drawing.Point(283, 144);
            this.chkObbNumDoc.Name = "chkObbNumDoc";
            this.chkObbNumDoc.Size = new System.Drawing.Size(156, 17);
            this.chkObbNumDoc.TabIndex = 92;
            this.chkObbNumDoc.Text = "Obbligo numero documento";
            this.chkObbNumDoc.UseVisualStyleBackColor = true;
            // 
            // chkUnicaRimDirScad
            // 
            this.chkUnicaRimDirScad.AutoSize = true;
            this.chkUnicaRimDirScad.Location = new System.Drawing.Point(283, 167);
            this.chkUnicaRimDirScad.Name = "chkUnicaRimDirScad";
            this.chkUnicaRimDirScad.Size = new System.Drawing.Size(179, 17);
            this.chkUnicaRimDirScad.TabIndex = 93;
            this.chkUnicaRimDirScad.Text = "Unica rimessa diretta (scadenza)";
            this.chkUnicaRimDirScad.UseVisualStyleBackColor = true;
            // 
            // chkRicFatt
            // 
            this.chkRicFatt.AutoSize = true;
            this.chkRicFatt.Location = new System.Drawing.Point(25, 190);
            this.chkRicFatt.Name = "chkRicFatt";
            this.chkRicFatt.Size = new System.Drawing.Size(146, 17);
            this.chkRicFatt.TabIndex = 95;
            this.chkRicFatt.Text = "Causale Ricevuta Fattura";
            this.chkRicFatt.UseVisualStyleBackColor = true;
            // 
            // chkEmessaFatt
            // 
            this.chkEmessaFatt.AutoSize = true;
            this.chkEmessaFatt.Location = new System.Drawing.Point(25, 167);
            this.chkEmessaFatt.Name = "chkEmessaFatt";
            this.chkEmessaFatt.Size = new System.Drawing.Size(140, 17);
            this.chkEmessaFatt.TabIndex = 94;
            this.chkEmessaFatt.Text = "Causale Emessa Fattura";
            this.chkEmessaFatt.UseVisualStyleBackColor = true;
            // 
            // FrmPNCause
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(503, 289);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmPNCause";
            this.Text = "Causale Prima Nota";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
