/*
 * Edits one Macas entry: a date, a dare amount, an avere amount and a cash desk. The desk is
 * chosen from the non-annulled CashDesks, sorted by casdescr. LoadData(DataRow) fills the
 * controls, caches the row in m_DrDocumentDetails, sets IsDataRowInMemory and fetches
 * m_DataEntryTmp for the row's key. OnSave writes the control values back into that cached row
 * only in that in-memory mode. Loading from an entry instead clears the flag and does not fill the
 * controls.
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
    public class FrmMacas : FrmDocumentPNDetails
    {
        /// <summary>
        /// Set by Init only for a Macas table; LoadData and OnNewEntry dereference it.
        /// </summary>
        private Macas m_Macas;
        private Label label2;
        private NumericUpDown numImporto;
        private Label label1;
        private Label label3;
        private NumericUpDown numNRata;
        public DateTimePicker dtDataRata;
        private NumericUpDown numImportoAvere;
        private Label label4;
        protected System.Windows.Forms.ComboBox cboCassa;
        protected System.Windows.Forms.Label lblSerie;
        /// <summary>
        /// Key of the edited entry; Guid.Empty until it is read from gMacas or generated by OnSave.
        /// </summary>
        private Guid m_IdMacas = System.Guid.Empty;
        private System.ComponentModel.IContainer components = null;

        // Methods
        public FrmMacas()
        {
            this.InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            if (table is Macas)
                this.m_Macas = (Macas)table;
            // The combo is bound before base.Init runs.
            setCassaPNToCombo();

            Common.ApplicationFormatNumericUpDown(this.numImporto);

            base.Init(table);
        }

        protected void setCassaPNToCombo()
        {
            // Binds to a view of the desks with Annullato=0, sorted by casdescr. SelectedIndex -1
            // leaves nothing chosen until LoadData sets a value.
            this.cboCassa.DataSource = new DataView(SingleTonInstance.BusinessManager.CashDesks.GetEntrys("Annullato=0"), "", "casdescr", DataViewRowState.CurrentRows);
            this.cboCassa.DisplayMember = "casdescr";
            this.cboCassa.ValueMember = "gCodCassa";
            this.cboCassa.SelectedIndex = -1;
        }

        public override void ResetPrimaryKeyData()
        {
            m_IdMacas = System.Guid.Empty;            
            m_DataEntry = null;
            OnNewEntry();
        }

        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow drTmp = dataEntry.DataEntryDataRow;            
            // Unlike FrmExpiryDocPN, the controls are not filled here; the row is only cached and
            // the flag cleared before the base load.
            base.IsDataRowInMemory = false;
            m_DrDocumentDetails = drTmp;
            base.LoadData(dataEntry);
        }

        public override void LoadData(DataRow drN)
        {

            m_IdMacas = (Guid)drN["gMacas"];
            this.dtDataRata.Value = Convert.ToDateTime(drN["mcadtdoc"]);
            this.numImporto.Value = Convert.ToDecimal(drN["mcadare"]);
            this.numImportoAvere.Value = Convert.ToDecimal(drN["mcaAvere"]);
            // The cast requires cascia to hold a Guid; a DBNull value throws.
            this.cboCassa.SelectedValue = (Guid)drN["cascia"];

            base.IsDataRowInMemory = true;
            this.m_DrDocumentDetails = drN;

            // Fetches the entry for the row's key, with true as the first argument, into
            // m_DataEntryTmp.
            m_DataEntryTmp = m_Macas.GetEntry(true, new object[] { this.m_IdMacas });
        }

        protected override void OnSave()
        {

            if (m_IdMacas == Guid.Empty)
                m_IdMacas = Guid.NewGuid();

            // Without the in-memory flag this override writes nothing, so an entry loaded through
            // the ManageDataEntry overload is left as it is here.
            if (IsDataRowInMemory)
            {
                m_DrDocumentDetails["gMacas"] = m_IdMacas;                
                m_DrDocumentDetails["mcadtdoc"] = this.dtDataRata.Value;
                m_DrDocumentDetails["mcadare"] = this.numImporto.Value;
                m_DrDocumentDetails["mcaAvere"] = this.numImportoAvere.Value;
                m_DrDocumentDetails["cascia"] = this.cboCassa.SelectedValue;
            }
        }

        public override void OnNewEntry()
        {
            if (base.m_DataEntry == null)
                base.m_DataEntry = this.m_Macas.GetEntry(new Object[] { System.Guid.Empty });
            base.OnNewEntry();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMacas));
            this.label2 = new System.Windows.Forms.Label();
            this.dtDataRata = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.numImporto = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numNRata = new System.Windows.Forms.NumericUpDown();
            this.cboCassa = new System.Windows.Forms.ComboBox();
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
            this.tabPage1.Controls.Add(this.cboCassa);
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
            this.label2.Location = new System.Drawing.Point(16, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Data:";
            // 
            // dtDataRata
            // 
            this.dtDataRata.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataRata.Location = new System.Drawing.Point(105, 74);
            this.dtDataRata.Name = "dtDataRata";
            this.dtDataRata.Size = new System.Drawing.Size(92, 20);
            this.dtDataRata.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Importo:";
            // 
            // numImporto
            // 
            this.numImporto.DecimalPlaces = 2;
            this.numImporto.Location = new System.Drawing.Point(105, 109);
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
            // cboCassa
            // 
            this.cboCassa.FormattingEnabled = true;
            this.cboCassa.Location = new System.Drawing.Point(105, 39);
            this.cboCassa.Name = "cboCassa";
            this.cboCassa.Size = new System.Drawing.Size(216, 21);
            this.cboCassa.TabIndex = 102;
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(16, 42);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(39, 13);
            this.lblSerie.TabIndex = 101;
            this.lblSerie.Text = "Cassa:";
            // 
            // numImportoAvere
            // 
            this.numImportoAvere.DecimalPlaces = 2;
            this.numImportoAvere.Location = new System.Drawing.Point(105, 139);
            this.numImportoAvere.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numImportoAvere.Name = "numImportoAvere";
            this.numImportoAvere.Size = new System.Drawing.Size(92, 20);
            this.numImportoAvere.TabIndex = 104;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 13);
            this.label4.TabIndex = 103;
            this.label4.Text = "Importo Avere:";
            // 
            // FrmMacas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(395, 260);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMacas";
            this.Text = "Effetti";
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
