/*
 * Dialog for editing the days value (GG) of one payment detail row. Init builds a data entry with
 * an empty code and row -1 before the base setup runs. LoadData reads the code, row number and GG
 * from a row, shows GG in the numeric box and fetches a second entry, which OnClosing unlocks.
 * OnSave copies the box value back into the same row and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    public class FrmDetailsPayments : FrmEntryDialog
    {
        protected BusinessTable m_CsDetailsPayments;
		/// <summary>
		/// True only while Init runs, so code run by base.Init can see that the form is still
		/// loading.
		/// </summary>
		protected bool m_Loading = false;
        protected DataRow m_DrDetailsPayments;
        protected string m_IdCodPayments = "";
        private int m_IdRigaPayments = -1;
        private ManageDataEntry m_DataEntryTmp;
        private GroupBox groupBox1;
        protected Label lblCognome;
        private NumericUpDown numGGRata;
        private IContainer components = null;

        public FrmDetailsPayments()
        {
            InitializeComponent();
        }

        public override void Init(BusinessTable table)
        {
            this.m_CsDetailsPayments = table;
            m_Loading = true;
            this.m_DataEntry = table.GetEntry(new object[] { String.Empty, -1 });

            base.Init(table);
            m_Loading = false;
        }

        public void InitNewDataRow(DataRow dr)
        {
            m_DrDetailsPayments = dr;
        }

        public override void LoadData(DataRow drN)
        {
            m_IdCodPayments = drN["CodPagamento"].ToString();
            // The unboxing cast needs Riga to hold an int, or it throws.
            m_IdRigaPayments = (int)drN["Riga"];
            // NumericUpDown throws if GG is below Minimum (0 by default) or above the Maximum of
            // 100000.
            numGGRata.Value = Convert.ToDecimal(drN["GG"]);
            
            m_DrDetailsPayments = drN;            

            m_DataEntryTmp = m_CsDetailsPayments.GetEntry(true, m_IdCodPayments, m_IdRigaPayments);            
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Null if LoadData never ran.
            if (m_DataEntryTmp != null) m_DataEntryTmp.UnlockRecord();
            base.OnClosing(e);
        }
		
        public override void LoadData(ManageDataEntry dataEntry)
        {
            DataRow dr = dataEntry.DataEntryDataRow;
            // Fills the fields and controls from the row before the base class handles the entry.
            this.LoadData(dr);
            base.LoadData(dataEntry);
        }

        protected override void OnSave()
        {            
            // Needs a row from LoadData or InitNewDataRow first. Only GG is written.
            m_DrDetailsPayments["GG"] = numGGRata.Value;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDetailsPayments));
            this.groupBox1 = new GroupBox();
            this.numGGRata = new NumericUpDown();
            this.lblCognome = new Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.numGGRata)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Size = new Size(339, 170);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new Size(347, 196);
            // 
            // btnStampa
            // 
            this.btnStampa.Location = new Point(14, 206);
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Location = new Point(117, 206);
            this.btnSalva.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(264, 206);
            this.btnCancel.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(183, 206);
            this.btnOk.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numGGRata);
            this.groupBox1.Controls.Add(this.lblCognome);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(326, 158);
            this.groupBox1.TabIndex = 67;
            this.groupBox1.TabStop = false;
            // 
            // numGGRata
            // 
            this.numGGRata.Location = new Point(137, 14);
            this.numGGRata.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numGGRata.Name = "numGGRata";
            this.numGGRata.Size = new Size(141, 20);
            this.numGGRata.TabIndex = 14;
            // 
            // lblCognome
            // 
            this.lblCognome.AutoSize = true;
            this.lblCognome.Location = new Point(6, 16);
            this.lblCognome.Name = "lblCognome";
            this.lblCognome.Size = new Size(107, 13);
            this.lblCognome.TabIndex = 9;
            this.lblCognome.Text = "Giorni rata scadenza:";
            // 
            // FrmDetailsPayments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(349, 241);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDetailsPayments";
            this.Text = "Dettaglio Pagamenti";
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.numGGRata)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
