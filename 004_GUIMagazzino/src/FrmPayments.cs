/*
 * Lists payment records with filters for code, description and cancelled state, and shows the
 * selected payment's detail rows in a second grid below. Pressing Enter in either search box
 * builds a select query with `SelectQueryBuilder` and passes it to the inherited `Filter`. Each
 * change of the selected row queries `DetailsPayments` for that payment code and rebinds the lower
 * grid. New, modify and copy all open a `FrmPayment` dialog against `BusinessManager.Payments`,
 * through the matching `ShowFormDetailOn*` helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using SharedMagazzino;
using BusinessMagazzino;
using QueryBuilder;

namespace GUIMagazzino
{
	/// <summary>
	/// Gestione dei pagamenti.
	/// </summary>
	public class FrmPayments : FrmContent
	{
    private BindingSource bindingSourceDett;
    protected Label label2;
    private TextBox txtCodPag;
    protected Label label1;
    private TextBox txtName;
    GroupBox gbAnnullati;
    RadioButton rbEntrambi;
    RadioButton rbAnnullati;
    RadioButton rbNNAnnullato;
    private GroupBox groupBox3;
    private DataGridView dvGridDettPayment;
    private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Inizializza una nuova istanza della classe <see cref="FrmPayments"/>.
		/// </summary>
		public FrmPayments()
		{
			InitializeComponent();
		}
    /// <summary>
    /// applica la formattazione alla griglia del dettaglio
    /// </summary>
    protected void SetFormatGridDett()
    {
      Common.ApplicationFormatGrid(dvGridDettPayment);
    }
    /// <summary>
    /// Binds the given view straight to the detail grid's `DataSource`.
    /// </summary>
    protected void SetBindingSourceGridDett(DataView dt)
    {
      bindingSourceDett = new BindingSource();
      dvGridDettPayment.DataSource = dt;

    }

		/// <summary>
		/// restituisce in DataRow in funzione della riga della griglia
		/// </summary>
		/// <param name="gridRow"></param>
		/// <returns></returns>
		protected override DataRow GetDataRow(DataGridViewRow gridRow)
		{
			// `DataRowCollection.Find` with one value needs the source table's primary key to be
			// the single `CodPagamento` column; with no primary key it throws.
			return m_DtGridSource.Rows.Find(gridRow.Cells["CodPagamento"].Value);
		}

		/// <summary>
		/// Apre la schermata del dettaglio.
		/// </summary>
		/// <param name="gridRow"></param>
		protected override void OnModifyRow(DataGridViewRow gridRow)
		{
			// The entry is looked up by the row's code before the edit dialog opens.
			ManageDataEntry dataEntry = GetManageDataEntry(gridRow);
			ShowFormDetailOnModify(new FrmPayment(), SingleTonInstance.BusinessManager.Payments);
		}

		/// <summary>
		/// resituisce il manage data entry tramite la riga di grid
		/// </summary>
		/// <param name="gridRow"></param>
		/// <returns></returns>
		protected override ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
		{
			return SingleTonInstance.BusinessManager.Payments.GetEntry(new object[] { gridRow.Cells["CodPagamento"].Value });
		}

		/// <summary>
		/// Filtra i dati di input.
		/// </summary>
		protected override void FilterValues()
		{
			SelectQueryBuilder SQselect = new SelectQueryBuilder();
			SQselect.SelectFromTable(m_Table.TableName);
			SQselect.SelectAllColumns();
      // Both text filters are always added, even when a box is empty.
      SQselect.AddWhere(new WhereClause("CodPagamento", Comparison.Like, txtCodPag.Text));
			SQselect.AddWhere(new WhereClause("Descrizione", Comparison.Like, txtName.Text));
      // "Entrambi" adds no condition on `Annullato`. Otherwise the value is the string "true" or
      // "false", picked by `rbAnnullati`. The designer checks `rbNNAnnullato`, so by default only
      // non-cancelled rows are shown.
      if (!rbEntrambi.Checked)
        SQselect.AddWhere(new WhereClause("Annullato", Comparison.Equals, (rbAnnullati.Checked ? "true" : "false")));
			Filter(SQselect);
		}

    /// <summary>
    /// setto le dimensioni e le colonne visibili
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FrmPayments_Load(object sender, EventArgs e)
    {
      // These lists are appended to, not replaced. Each header in `m_NameHeader` pairs with the
      // column at the same index.
      m_VisibleColumns.AddRange(new string[]{
                                "codPagamento",
                                "Descrizione",
                                "Annullato"
                              });
      m_NameHeader.AddRange(new string[]{
                                          "Codice pagamento",
                                          "Pagamento",
                                          "Annullato"
                                        });
      SetVisibleColumn(m_VisibleColumns, m_NameHeader);
      SetFormatGridDett();
    }
    /// <summary>
    /// ricerco il dettaglio in seguito al cambio della riga selezionata
    /// </summary>
    protected override void OnRowSelectionChanged()
    {
      // With no selected row the code stays empty. The query below still runs, so the detail grid
      // is always rebound.
      string sCodPAg = "";
      IList<string> lVisColdettColli;
      IList<string> lNamColdettColli;

      if (this.theGrid.SelectedRows.Count > 0)
      {
        DataGridViewRow row = this.theGrid.SelectedRows[0];
        sCodPAg = row.Cells["codPagamento"].Value.ToString();
      }
      // Single quotes are doubled before being put into the filter, so the code O'K becomes
      // 'O''K'.
      DataTable dtDetPag = SingleTonInstance.BusinessManager.DetailsPayments.GetEntrys("CodPagamento='" + sCodPAg.Replace("'", "''") + "'");
      // The default view of a freshly loaded table replaces the previous binding each time.
      SetBindingSourceGridDett(dtDetPag.DefaultView);
      lVisColdettColli = new string[] { "Riga", "GG", "Annullato"};
      lNamColdettColli = new string[] { "Riga", "Giorni", "Annullato"};

      // Visible columns must be set again after every rebind.
      Common.SetVisibleColumn(dvGridDettPayment, lVisColdettColli, lNamColdettColli);
      // The base handling runs only after the detail grid has been refreshed.
      base.OnRowSelectionChanged();
    }
    /// <summary>
    /// Aggiunge un nuovo record.
    /// </summary>
		protected override void showFormDetail()
		{
			ShowFormDetailOnNew(new FrmPayment(), SingleTonInstance.BusinessManager.Payments);
		}
    /// <summary>
    /// Crea una copia integrale del record.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
		protected override void tsCopy_Click(object sender, EventArgs e)
		{
			ShowFormDetailOnCopy(new FrmPayment(), SingleTonInstance.BusinessManager.Payments);
		}
    /// <summary>
    /// ricerca i dati dopo aver premuto il tast. invio nella cella di ricerca
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void txt_KeyDown(object sender, KeyEventArgs e)
    {
      // Only the Return key triggers a search. The `m_Table` check stops filtering before a table
      // has been assigned.
      if (e.KeyCode == Keys.Return)
      {
        if (m_Table != null)
          FilterValues();
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // `components` stays null unless designer code creates it, so the check prevents a null
      // dereference.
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayments));
      this.label2 = new System.Windows.Forms.Label();
      this.txtCodPag = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.txtName = new System.Windows.Forms.TextBox();
      this.gbAnnullati = new System.Windows.Forms.GroupBox();
      this.rbEntrambi = new System.Windows.Forms.RadioButton();
      this.rbAnnullati = new System.Windows.Forms.RadioButton();
      this.rbNNAnnullato = new System.Windows.Forms.RadioButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.dvGridDettPayment = new System.Windows.Forms.DataGridView();
      this.CSgroupBox1.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.gbAnnullati.SuspendLayout();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvGridDettPayment)).BeginInit();
      this.SuspendLayout();
      // 
      // CSgroupBox1
      // 
      this.CSgroupBox1.CollapsedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.CollapsedImage")));
      this.CSgroupBox1.ExpandedImage = ((System.Drawing.Bitmap)(resources.GetObject("CSgroupBox1.ExpandedImage")));
      this.CSgroupBox1.Size = new System.Drawing.Size(747, 125);
      // 
      // groupBox2
      // 
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
      this.groupBox2.Location = new System.Drawing.Point(0, 125);
      this.groupBox2.Size = new System.Drawing.Size(747, 243);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.gbAnnullati);
      this.splitContainer1.Panel1.Controls.Add(this.label2);
      this.splitContainer1.Panel1.Controls.Add(this.txtCodPag);
      this.splitContainer1.Panel2.Controls.Add(this.label1);
      this.splitContainer1.Panel2.Controls.Add(this.txtName);
      this.splitContainer1.Size = new System.Drawing.Size(747, 94);
      // 
      // btnFind
      // 
      this.btnFind.Location = new System.Drawing.Point(266, 48);
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(10, 25);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(43, 13);
      this.label2.TabIndex = 50;
      this.label2.Text = "Codice:";
      // 
      // txtCodPag
      // 
      this.txtCodPag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtCodPag.Location = new System.Drawing.Point(94, 22);
      this.txtCodPag.Name = "txtCodPag";
      this.txtCodPag.Size = new System.Drawing.Size(261, 20);
      this.txtCodPag.TabIndex = 49;
      this.txtCodPag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(14, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(65, 13);
      this.label1.TabIndex = 46;
      this.label1.Text = "Descrizione:";
      // 
      // txtName
      // 
      this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtName.Location = new System.Drawing.Point(98, 22);
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size(261, 20);
      this.txtName.TabIndex = 45;
      this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
      // 
      // gbAnnullati
      // 
      this.gbAnnullati.Controls.Add(this.rbEntrambi);
      this.gbAnnullati.Controls.Add(this.rbAnnullati);
      this.gbAnnullati.Controls.Add(this.rbNNAnnullato);
      this.gbAnnullati.Location = new System.Drawing.Point(13, 48);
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
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.dvGridDettPayment);
      this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox3.Location = new System.Drawing.Point(0, 368);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(747, 105);
      this.groupBox3.TabIndex = 72;
      this.groupBox3.TabStop = false;
      // 
      // dvGridDettPayment
      // 
      this.dvGridDettPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dvGridDettPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dvGridDettPayment.Location = new System.Drawing.Point(1, 17);
      this.dvGridDettPayment.Name = "dvGridDettPayment";
      this.dvGridDettPayment.Size = new System.Drawing.Size(746, 82);
      this.dvGridDettPayment.TabIndex = 3;
      // 
      // FrmPayments
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(747, 473);
      this.Controls.Add(this.groupBox3);
      this.Name = "FrmPayments";
      this.Text = "Pagamenti";
      this.ToolCopyVisible = true;
      this.ToolDeletePhysicalVisible = true;
      this.ToolDeleteVisible = true;
      this.ToolModifyVisible = true;
      this.ToolNewVisible = true;
      this.ToolReportVisible = true;
      this.ToolRestoreVisible = true;
      this.ToolSelectVisible = true;
      this.Load += new System.EventHandler(this.FrmPayments_Load);
      this.Controls.SetChildIndex(this.CSgroupBox1, 0);
      this.Controls.SetChildIndex(this.groupBox2, 0);
      this.Controls.SetChildIndex(this.groupBox3, 0);
      this.CSgroupBox1.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.Panel2.PerformLayout();
      this.splitContainer1.ResumeLayout(false);
      this.gbAnnullati.ResumeLayout(false);
      this.gbAnnullati.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dvGridDettPayment)).EndInit();
      this.ResumeLayout(false);

    }
		#endregion
	}
}
