/*
 * Edits the Descrizione value of a DataRow that the caller supplies. Either InitNewDataRow hands
 * over a new row, or LoadData fills the text box from an existing row and keeps it.
 * OnFinalValidate rejects a value that is blank after trimming. OnSave writes the text into that
 * same row and closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// One value of a product parameter, edited in memory: OnSave writes the description into the
    /// row that FrmParameterProduct holds, which saves it with the parameter.
    /// </summary>
    public class FrmDetailsParameterProduct : FrmEntryDialog
    {
        /// <summary>
        /// Set by InitNewDataRow or LoadData; it must be set before OnSave, which writes into it.
        /// </summary>
        protected DataRow m_DrDetailsParameter;
        private GroupBox groupBox1;
        protected Label lblDescrizione;
        private TextBox txtDescrizione;

        public FrmDetailsParameterProduct()
        {
            InitializeComponent();
        }

        public void InitNewDataRow(DataRow dr)
        {
            m_DrDetailsParameter = dr;
        }

        public override void LoadData(DataRow drN)
        {
            txtDescrizione.Text = drN["Descrizione"].ToString();
            m_DrDetailsParameter = drN;
            base.LoadData(drN);
        }

        protected override bool OnFinalValidate()
        {
            // Whitespace-only input counts as empty, but OnSave stores the text untrimmed, so " a
            // " keeps its spaces.
            if (txtDescrizione.Text.Trim() == String.Empty)
            {
                csCommonGui.ShowBalloon(txtDescrizione, "Il valore non può essere vuoto.");
                return false;
            }
            return base.OnFinalValidate();
        }

        protected override void OnSave()
        {
            m_DrDetailsParameter["Descrizione"] = txtDescrizione.Text;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.txtDescrizione = new TextBox();
            this.lblDescrizione = new Label();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            // 
            // btnStampa
            // 
            this.btnStampa.Visible = false;
            // 
            // btnSalva
            // 
            this.btnSalva.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDescrizione);
            this.groupBox1.Controls.Add(this.lblDescrizione);
            this.groupBox1.Location = new Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(370, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new Point(88, 17);
            this.txtDescrizione.MaxLength = 100;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new Size(270, 20);
            this.txtDescrizione.TabIndex = 0;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Location = new Point(12, 20);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Text = "*Valore:";
            // 
            // FrmDetailsParameterProduct
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(395, 208);
            this.Name = "FrmDetailsParameterProduct";
            this.Text = "Valore parametro";
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
