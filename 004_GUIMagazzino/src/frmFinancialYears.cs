/*
 * Shows financial-year records in the inherited grid and opens FrmFinancialYear for new, copy and
 * modify actions, all against the BusinessManager's FinancialYear table. On load it pairs the
 * visible column names with their headers and selects the non-cancelled view. FilterValues builds
 * a select-all query on m_Table, adds an Annullato condition unless "both" is chosen, and passes
 * it to Filter. Grid rows map back to records through their gEsercizio cell.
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
   public class FrmFinancialYears : FrmContent
   {
#region Metodi e proprietà  dei builder
      #region Proprietà dei builder
      /// <summary>
      /// The radio buttons decide the Annullato condition in FilterValues: rbNNAnnullato gives
      /// "false", rbAnnullati gives "true", and rbEntrambi adds no condition.
      /// </summary>
      private GroupBox gbAnnullati;
      private RadioButton rbEntrambi;
      private RadioButton rbAnnullati;
      private RadioButton rbNNAnnullato;
      #endregion

      #region Metodi/Eventi associati ai builder
      public FrmFinancialYears()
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
      /// Opens the detail form in modify mode through the base helper, passing the FinancialYear
      /// table that the form's Init will receive.
      /// </summary>
      protected override void OnModifyRow(DataGridViewRow gridRow)
      {
         ManageDataEntry entry;

         // Ottengo il valore della riga della griglia (Entriamo in modifica)
         entry = GetManageDataEntry(gridRow);

         // Apro il form di dettaglio in modifica
         ShowFormDetailOnModify(new FrmFinancialYear(), SingleTonInstance.BusinessManager.FinancialYear);
      }

      /// <summary>
      /// Looks the entry up by the row's gEsercizio value, so that column must exist in the grid.
      /// </summary>
      protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
      {
         // Ottengo il valore della riga della griglia
         return SingleTonInstance.BusinessManager.FinancialYear.GetEntry(gridRow.Cells["gEsercizio"].Value);
      }

      /// <summary>
      /// Rows.Find throws MissingPrimaryKeyException when m_DtGridSource has no primary key, and it
      /// returns null when no row matches the value.
      /// </summary>
      protected override DataRow GetDataRow(DataGridViewRow gridRow)
      {
         // Ottengo il valore della riga della griglia
         return m_DtGridSource.Rows.Find(gridRow.Cells["gEsercizio"].Value);
      }

      protected override void FilterValues()
      {
          SelectQueryBuilder gencq = new SelectQueryBuilder();
          gencq.SelectFromTable(m_Table.TableName);
          gencq.SelectAllColumns();

          // For example, with rbAnnullati checked the clause is Annullato = "true". With
          // rbEntrambi checked, no clause is added and all rows are returned.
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
      /// The two lists are paired by position: eseanno shows as "Anno", esenote as "Note" and
      /// annullato as "Annullato". The block is skipped in the designer.
      /// </summary>
      private void FrmFinancialYears_Load(object sender, EventArgs e)
      {
         // Ad ogni caricamento setto
         if (!this.DesignMode)
         {
            // Via i nomi delle colonne visibili
            m_VisibleColumns.AddRange(new string[] { "eseanno", "esenote", "annullato"
            });

            // Metto gli header corrispondenti
            m_NameHeader.AddRange(new string[] { "Anno", "Note", "Annullato"
            });


            // Se ho delle colonne visibili le setto
            if (m_VisibleColumns != null)
               base.SetVisibleColumn(m_VisibleColumns, m_NameHeader);

            // The initial view is records that are not cancelled.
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
         ShowFormDetailOnNew(new FrmFinancialYear(), SingleTonInstance.BusinessManager.FinancialYear);
      }

      // Apro la form di dettaglio in copy
      protected override void tsCopy_Click(object sender, EventArgs e)
      {
         ShowFormDetailOnCopy(new FrmFinancialYear(), SingleTonInstance.BusinessManager.FinancialYear);
      }


      /// <summary>
      /// Return triggers FilterValues. The null guard is needed because FilterValues reads
      /// m_Table.TableName.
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
         // Managed components are disposed only when disposing is true.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFinancialYears));
         this.gbAnnullati = new System.Windows.Forms.GroupBox();
         this.rbEntrambi = new System.Windows.Forms.RadioButton();
         this.rbAnnullati = new System.Windows.Forms.RadioButton();
         this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
         this.CSgroupBox1.SuspendLayout();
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
         // FrmFinancialYears
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.ClientSize = new System.Drawing.Size(747, 473);
         this.Name = "FrmFinancialYears";
         this.Text = "Esercizi";
         this.ToolCopyVisible = true;
         this.ToolDeletePhysicalVisible = true;
         this.ToolDeleteVisible = true;
         this.ToolModifyVisible = true;
         this.ToolNewVisible = true;
         this.ToolReportVisible = true;
         this.ToolRestoreVisible = true;
         this.ToolSelectVisible = true;
         this.Load += new System.EventHandler(this.FrmFinancialYears_Load);
         this.CSgroupBox1.ResumeLayout(false);
         this.splitContainer1.Panel2.ResumeLayout(false);
         this.splitContainer1.ResumeLayout(false);
         this.gbAnnullati.ResumeLayout(false);
         this.gbAnnullati.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion

   }
}
