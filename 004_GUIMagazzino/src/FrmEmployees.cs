/*
 * Employee list form. Init hides the tsDelete toolbar item before the base setup runs.
 * FilterValues builds a select over the bound table, filtered on Annullato by the radio buttons,
 * and a Return keypress reruns it once a table is set. Grid rows are matched to records through
 * the gCodDip column, and new or edited rows open FrmEmployee on the Employees table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using QueryBuilder;
using BusinessMagazzino;
using SharedMagazzino;
using TwainGui;

namespace GUIMagazzino
{
    public class FrmEmployees : GUIMagazzino.FrmContent
    {
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        private System.ComponentModel.IContainer components = null;

        public FrmEmployees()
        {
            InitializeComponent();
        }

        public override bool Init(BusinessTable table)
        {
            tsDelete.Visible = false;
            bool ret = base.Init(table);
            return ret;
        }

        protected override void BeforeShow()
        {
            base.BeforeShow();
        }

        protected override void FilterValues()
        {
            SelectQueryBuilder qb = new SelectQueryBuilder();
            qb.SelectFromTable(m_Table.TableName);
            qb.SelectAllColumns();
            // "Entrambi" adds no condition; otherwise the Annullato column must equal "true" or
            // "false", depending on the selected button.
            if (!rbEntrambi.Checked) qb.AddWhere(new WhereClause("Annullato",
                    Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));
            Filter(qb);
        }

        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry customerToEdit = GetManageDataEntry(gridRow);
            ShowFormDetailOnModify(new FrmEmployee(), SingleTonInstance.BusinessManager.Employees);
        }

        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            return SingleTonInstance.BusinessManager.Employees.GetEntry(gridRow.Cells["gCodDip"].Value);
        }

        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // Rows.Find searches the table's primary key, so the grid source must be keyed on this
            // gCodDip value.
            return this.m_DtGridSource.Rows.Find(gridRow.Cells["gCodDip"].Value);
        }

        private void FrmEmployees_Load(object sender, EventArgs e)
        {
            // Skipped in the designer; the header names line up with the column names by position.
            if (!DesignMode)
            {
                m_VisibleColumns.AddRange(new string[] { "nome", "cognome", "Annullato" });
                m_NameHeader.AddRange(new string[] { "Nome", "Cognome", "Annullato" });
                this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
        }

        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmEmployee(), SingleTonInstance.BusinessManager.Employees);
        }

        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // m_Table is null until Init, so Return does nothing before then.
                if (this.m_Table != null) FilterValues();
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEmployees));
            this.gbAnnullati = new System.Windows.Forms.GroupBox();
            this.rbEntrambi = new System.Windows.Forms.RadioButton();
            this.rbAnnullati = new System.Windows.Forms.RadioButton();
            this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
            ((System.Windows.Forms.Control)(this.CSgroupBox1)).SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbAnnullati.SuspendLayout();
            this.SuspendLayout();
            // 
            // CSgroupBox1
            // 
            this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
            this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
            ((System.Windows.Forms.Control)(this.CSgroupBox1)).Size = new System.Drawing.Size(747, 166);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 166);
            this.groupBox2.Size = new System.Drawing.Size(747, 335);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Size = new System.Drawing.Size(747, 134);
            this.splitContainer1.SplitterDistance = 371;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(262, 98);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(12, 67);
            this.gbAnnullati.Name = "gbAnnullati";
            this.gbAnnullati.Size = new System.Drawing.Size(342, 33);
            this.gbAnnullati.TabIndex = 61;
            this.gbAnnullati.TabStop = false;
            this.gbAnnullati.Text = "Visualizza";
            // 
            // rbEntrambi
            // 
            this.rbEntrambi.AutoSize = true;
            this.rbEntrambi.Location = new System.Drawing.Point(270, 10);
            this.rbEntrambi.Name = "rbEntrambi";
            this.rbEntrambi.Size = new System.Drawing.Size(66, 17);
            this.rbEntrambi.TabIndex = 2;
            this.rbEntrambi.Text = "Entrambi";
            this.rbEntrambi.UseVisualStyleBackColor = true;
            // 
            // rbAnnullati
            // 
            this.rbAnnullati.AutoSize = true;
            this.rbAnnullati.Location = new System.Drawing.Point(182, 10);
            this.rbAnnullati.Name = "rbAnnullati";
            this.rbAnnullati.Size = new System.Drawing.Size(65, 17);
            this.rbAnnullati.TabIndex = 1;
            this.rbAnnullati.Text = "Annullati";
            this.rbAnnullati.UseVisualStyleBackColor = true;
            // 
            // rbNNAnnullato
            // 
            this.rbNNAnnullato.AutoSize = true;
            this.rbNNAnnullato.Checked = true;
            this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
            this.rbNNAnnullato.Name = "rbNNAnnullato";
            this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
            this.rbNNAnnullato.TabIndex = 0;
            this.rbNNAnnullato.TabStop = true;
            this.rbNNAnnullato.Text = "Non annullati";
            this.rbNNAnnullato.UseVisualStyleBackColor = true;
            // 
            // FrmEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 501);
            this.Name = "FrmEmployees";
            this.Text = "Dipendenti";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmEmployees_Load);
            ((System.Windows.Forms.Control)(this.CSgroupBox1)).ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
