/*
 * Lists codes in a filterable grid and opens FrmIvaCode to create, copy or modify an entry.
 * FilterValues builds a select over the bound table, with Like conditions on the code and
 * description boxes and, unless Entrambi is chosen, an equality test on Annullato. Pressing Enter
 * in either text box runs it. Grid rows are mapped back to data through their CodiceIva cell, both
 * to fetch the business entry and to find the row in the grid's source table. Each detail action
 * passes a new FrmIvaCode and the IvaCodes business table to the base form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using QueryBuilder;

using ReportMagazzino;
using BusinessMagazzino;
using SharedMagazzino;




namespace GUIMagazzino
{
	/// <summary>
	/// Summary description for FrmIvaCodes.
	/// </summary>
	public class FrmIvaCodes : FrmContent
	{
        protected System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCod;
        protected System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDescrizione;
		private System.Windows.Forms.GroupBox gbAnnullati;
        private System.Windows.Forms.RadioButton rbEntrambi;        
        private System.Windows.Forms.RadioButton rbAnnullati;
        private System.Windows.Forms.RadioButton rbNNAnnullato;
                        
        
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
        

		public FrmIvaCodes()
		{
			
			InitializeComponent();


		}


        protected override string GetTableGridName()
        {
            return "TCodiciIva";
        }

        protected override void OnModifyRow(DataGridViewRow gridRow)
        {
            //ottengo l'entry relativa alla primary key che è stata selezionata nella grid
            ManageDataEntry dataEntry = GetManageDataEntry(gridRow);

            //mostro la pagina di dettaglio relativa alla modifica
            ShowFormDetailOnModify(new FrmIvaCode(), SingleTonInstance.BusinessManager.IvaCodes);

        }
        /// <summary>
        /// CodiceIva acts as the key. The cell value goes straight to GetEntry, so the grid's rows
        /// must carry that column.
        /// </summary>
        protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            return SingleTonInstance.BusinessManager.IvaCodes.GetEntry(gridRow.Cells["CodiceIva"].Value);

        }

        /// <summary>
        /// DataRowCollection.Find searches by the table's primary key, so m_DtGridSource needs a
        /// one-column key holding the code. A value with no match returns null.
        /// </summary>
        protected override DataRow GetDataRow(DataGridViewRow gridRow)
        {
            return m_DtGridSource.Rows.Find(gridRow.Cells["CodiceIva"].Value);
            
        }

        /// <summary>
        /// Both Like conditions are always added, even when a text box is empty. The Annullato test
        /// depends on the radio buttons: Annullati compares with "true", Non annullati (checked by
        /// default) compares with "false", and Entrambi adds no condition, so both kinds of row
        /// appear.
        /// </summary>
        protected override void FilterValues()
        {
            //creo il query builder per la select             
            SelectQueryBuilder qSel = new SelectQueryBuilder();
            // The table name comes from m_Table, so it must be assigned before filtering.
            qSel.SelectFromTable(m_Table.TableName);
            qSel.SelectAllColumns();

            //aggiungo la condizione di where per filtrare i dati
            qSel.AddWhere(new WhereClause("CodiceIva", Comparison.Like, txtCod.Text));
            qSel.AddWhere(new WhereClause("Descrizione", Comparison.Like, txtDescrizione.Text));

            if(!rbEntrambi.Checked)
				qSel.AddWhere(new WhereClause("Annullato", Comparison.Equals , rbAnnullati.Checked ? "true" : "false"));              

            //prendo i dati filtrati
            Filter(qSel);

        }

        

        #region Gestione Grid
        /// <summary>
        /// Column names and header captions are paired by index, so both lists must stay in the
        /// same order and have the same length. The step is skipped in the designer.
        /// </summary>
        private void FrmIvaCodes_Load(object sender, EventArgs e)
		{
            if (!DesignMode)
            {
                m_VisibleColumns.AddRange(new string[] { "codiceIva", "Descrizione", "Aliquota", "Predefinito", "Annullato" });
				m_NameHeader.AddRange(new string[] { "Codice Iva", "Descrizione", "Aliquota", "Predefinito", "Annullato" });

                SetVisibleColumn(m_VisibleColumns, m_NameHeader);
            }
		}

        /// <summary>
        /// New and copy both hand a fresh FrmIvaCode and the IvaCodes table to the base form; they
        /// differ only in which base method opens it.
        /// </summary>
        protected override void showFormDetail()
        {
            ShowFormDetailOnNew(new FrmIvaCode(), SingleTonInstance.BusinessManager.IvaCodes);
        }
        protected override void tsCopy_Click(object sender, EventArgs e)
        {
            ShowFormDetailOnCopy(new FrmIvaCode(), SingleTonInstance.BusinessManager.IvaCodes);
        }

        #endregion

        /// <summary>
        /// Shared KeyDown handler of txtCod and txtDescrizione. Return applies the filter, but only
        /// once m_Table has been set.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                //applico il filtro alla tabella
                if (m_Table != null)
                    FilterValues();
                    
            }
        }


        #region Dispose e Codice generato da Win Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIvaCodes));
            this.label2 = new System.Windows.Forms.Label();
            this.txtCod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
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
            this.CSgroupBox1.Size = new System.Drawing.Size(747, 118);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(0, 118);
            this.groupBox2.Size = new System.Drawing.Size(747, 355);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.txtCod);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.txtDescrizione);
            this.splitContainer1.Size = new System.Drawing.Size(747, 84);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(266, 53);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 50;
            this.label2.Text = "Codice:";
            // 
            // txtCod
            // 
            this.txtCod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCod.Location = new System.Drawing.Point(91, 11);
            this.txtCod.Name = "txtCod";
            this.txtCod.Size = new System.Drawing.Size(261, 20);
            this.txtCod.TabIndex = 49;
            this.txtCod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "Descrizione:";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescrizione.Location = new System.Drawing.Point(97, 11);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(261, 20);
            this.txtDescrizione.TabIndex = 49;
            this.txtDescrizione.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // gbAnnullati
            // 
            this.gbAnnullati.Controls.Add(this.rbEntrambi);
            this.gbAnnullati.Controls.Add(this.rbAnnullati);
            this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
            this.gbAnnullati.Location = new System.Drawing.Point(10, 37);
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
            // FrmIvaCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(747, 473);
            this.Name = "FrmIvaCodes";
            this.Text = "Codici Iva";
            this.ToolCopyVisible = true;
            this.ToolDeletePhysicalVisible = true;
            this.ToolDeleteVisible = true;
            this.ToolModifyVisible = true;
            this.ToolNewVisible = true;
            this.ToolReportVisible = true;
            this.ToolRestoreVisible = true;
            this.ToolSelectVisible = true;
            this.Load += new System.EventHandler(this.FrmIvaCodes_Load);
            this.CSgroupBox1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.gbAnnullati.ResumeLayout(false);
            this.gbAnnullati.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion        
        
    }
}
