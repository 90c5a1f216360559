/*
 * Shows prima-nota cause records in the inherited grid and opens FrmPNCause for new, copy and
 * modify actions against the BusinessManager's PNCauses table. On load it sets the visible
 * description and annulled columns and selects the non-cancelled view. FilterValues combines a
 * prefix match on caudescr, taken from txtDescrizione, with an Annullato condition chosen by the
 * radio buttons, then calls Filter. Pressing Enter in the description box reruns the filter. Grid
 * rows map back to records through their gCausalePN cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using SharedMagazzino;
using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
    public class FrmPNCauses : FrmContent
    {
        #region Metodi e proprietà  dei builder
        #region Proprietà dei builder
        /// <summary>
        /// Its text is the prefix that FilterValues matches against caudescr. The designer limits
        /// it to 5 characters.
        /// </summary>
        private TextBox txtDescrizione;

        private Label label4;
        /// <summary>
        /// rbNNAnnullato gives Annullato "false", rbAnnullati gives "true", and rbEntrambi drops
        /// the condition.
        /// </summary>
        private GroupBox gbAnnullati;
        private RadioButton rbEntrambi;
        private RadioButton rbAnnullati;
        private RadioButton rbNNAnnullato;
        #endregion

        #region Metodi/Eventi associati ai builder
        public FrmPNCauses()
        {
            InitializeComponent();
        }
        #endregion
        #endregion

        #region Metodi e proprietà proprie
        #region Proprietà proprie
        #endregion

        #region Metodi sovrapposti: CALLBACK standard
        /// <summary>
        /// Opens FrmPNCause in modify mode through the base helper, passing the PNCauses table.
        /// </summary>
        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            ManageDataEntry entry;

            // Ottengo il valore della riga della griglia (Entriamo in modifica)
            entry = GetManageDataEntry(gridRow);

            // Apro il form di dettaglio in modifica
            ShowFormDetailOnModify(new FrmPNCause(), SingleTonInstance.BusinessManager.PNCauses);
        }

        /// <summary>
        /// Uses the row's gCausalePN value as the key, so that column must be present in the grid.
        /// </summary>
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {

            // Ottengo il valore della riga della griglia
            return SingleTonInstance.BusinessManager.PNCauses.GetEntry(gridRow.Cells["gCausalePN"].Value);
        }

        /// <summary>
        /// Rows.Find needs a primary key on m_DtGridSource and returns null when no row matches.
        /// </summary>
        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            // Ottengo il valore della riga della griglia
            return m_DtGridSource.Rows.Find(gridRow.Cells["gCausalePN"].Value);
        }

        protected override void FilterValues()
        {
            SelectQueryBuilder gencq = new SelectQueryBuilder();
            gencq.SelectFromTable(m_Table.TableName);
            gencq.SelectAllColumns();
            // Prefix match on the description: typing "Ven" keeps causes whose caudescr begins
            // with "Ven".
            gencq.AddWhere(new WhereClause("caudescr", Comparison.STARTS, txtDescrizione.Text));

            // Both clauses are added to the same builder, so a row must meet the description match
            // and the annulled choice.
            if (!rbEntrambi.Checked)
                gencq.AddWhere(new WhereClause("Annullato", Comparison.Equals, rbAnnullati.Checked ? "true" : "false"));

            Filter(gencq);

            // Se ho delle colonne visibili le setto
            if (m_VisibleColumns != null)
                base.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }

        #endregion
        #endregion




        #region Metodi/Eventi COLLEGATI ALLA FORM
        /// <summary>
        /// Column names and headers are paired by position: caudescr shows as "Descrizione" and
        /// annullato as "Annullato". The block is skipped in the designer.
        /// </summary>
        private void FrmPNCauses_Load(object sender, EventArgs e)
        {
            // Ad ogni caricamento setto
            if (!this.DesignMode)
            {
                // Via i nomi delle colonne visibili
                m_VisibleColumns.AddRange(new string[] { "caudescr", "annullato"
                });

                // Metto gli header corrispondenti
                m_NameHeader.AddRange(new string[] { "Descrizione", "Annullato"
                });


                // Se ho delle colonne visibili le setto
                if (m_VisibleColumns != null)
                    base.SetVisibleColumn(m_VisibleColumns, m_NameHeader);

                // The initial view is causes that are not cancelled.
                rbNNAnnullato.Checked = true; 
            }
        }
        #endregion

        #region Metodi/Eventi sovrapposti
        #endregion

        #region Metodi/eventi per gestire la form
        // Apro la form di dettaglio in new
        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmPNCause(), SingleTonInstance.BusinessManager.PNCauses);
        }

        // Apro la form di dettaglio in copy
        protected override void tsCopy_Click(object sender, EventArgs e)
        {
            ShowFormDetailOnCopy(new FrmPNCause(), SingleTonInstance.BusinessManager.PNCauses);
        }

        /// <summary>
        /// Wired to txtDescrizione.KeyDown, so Enter in the description box applies the filter. The
        /// null check protects FilterValues, which reads m_Table.TableName.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (m_Table == null)
                    return;

                FilterValues();
            }
        }


        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPNCauses));
           this.txtDescrizione = new System.Windows.Forms.TextBox();
           this.label4 = new System.Windows.Forms.Label();
           this.gbAnnullati = new System.Windows.Forms.GroupBox();
           this.rbEntrambi = new System.Windows.Forms.RadioButton();
           this.rbAnnullati = new System.Windows.Forms.RadioButton();
           this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
           this.CSgroupBox1.SuspendLayout();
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
           this.CSgroupBox1.Size = new System.Drawing.Size(747, 139);
           // 
           // groupBox2
           // 
           this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
           this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
           this.groupBox2.Location = new System.Drawing.Point(0, 139);
           this.groupBox2.Size = new System.Drawing.Size(747, 334);
           // 
           // splitContainer1.Panel1
           // 
           this.splitContainer1.Panel1.Controls.Add(this.txtDescrizione);
           this.splitContainer1.Panel1.Controls.Add(this.label4);
           // 
           // splitContainer1.Panel2
           // 
           this.splitContainer1.Panel2.Controls.Add(this.gbAnnullati);
           // 
           // splitContainer1
           // 
           this.splitContainer1.Size = new System.Drawing.Size(747, 108);
           // 
           // btnFind
           // 
           this.btnFind.Location = new System.Drawing.Point(266, 77);
           // 
           // txtDescrizione
           // 
           this.txtDescrizione.Location = new System.Drawing.Point(81, 15);
           this.txtDescrizione.MaxLength = 5;
           this.txtDescrizione.Name = "txtDescrizione";
           this.txtDescrizione.Size = new System.Drawing.Size(225, 20);
           this.txtDescrizione.TabIndex = 64;
           this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
           // 
           // label4
           // 
           this.label4.AutoSize = true;
           this.label4.Location = new System.Drawing.Point(6, 18);
           this.label4.Name = "label4";
           this.label4.Size = new System.Drawing.Size(65, 13);
           this.label4.TabIndex = 62;
           this.label4.Text = "Descrizione:";
           // 
           // gbAnnullati
           // 
           this.gbAnnullati.Controls.Add(this.rbEntrambi);
           this.gbAnnullati.Controls.Add(this.rbAnnullati);
           this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
           this.gbAnnullati.Location = new System.Drawing.Point(20, 8);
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
           this.rbEntrambi.TabStop = true;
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
           this.rbAnnullati.TabStop = true;
           this.rbAnnullati.Text = "Annullati";
           this.rbAnnullati.UseVisualStyleBackColor = true;
           // 
           // rbNNAnnullato
           // 
           this.rbNNAnnullato.AutoSize = true;
           this.rbNNAnnullato.Location = new System.Drawing.Point(69, 10);
           this.rbNNAnnullato.Name = "rbNNAnnullato";
           this.rbNNAnnullato.Size = new System.Drawing.Size(87, 17);
           this.rbNNAnnullato.TabIndex = 0;
           this.rbNNAnnullato.TabStop = true;
           this.rbNNAnnullato.Text = "Non annullati";
           this.rbNNAnnullato.UseVisualStyleBackColor = true;
           // 
           // FrmPNCauses
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.ClientSize = new System.Drawing.Size(747, 473);
           this.Name = "FrmPNCauses";
           this.Text = "Causali Prima Nota";
           this.ToolCopyVisible = true;
           this.ToolDeletePhysicalVisible = true;
           this.ToolDeleteVisible = true;
           this.ToolModifyVisible = true;
           this.ToolNewVisible = true;
           this.ToolReportVisible = true;
           this.ToolRestoreVisible = true;
           this.ToolSelectVisible = true;
           this.Load += new System.EventHandler(this.FrmPNCauses_Load);
           this.CSgroupBox1.ResumeLayout(false);
           this.splitContainer1.Panel1.ResumeLayout(false);
           this.splitContainer1.Panel1.PerformLayout();
           this.splitContainer1.Panel2.ResumeLayout(false);
           this.splitContainer1.ResumeLayout(false);
           this.gbAnnullati.ResumeLayout(false);
           this.gbAnnullati.PerformLayout();
           this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
