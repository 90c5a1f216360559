/*
 * Acts as a base list screen: a grid bound to query results, a navigator toolbar of record
 * commands, and a collapsible search panel whose Cerca button reruns the filter. A subclass calls
 * Init with its business table, fills the column lists, and overrides the hooks
 * (GetManageDataEntry, GetDataRow, FilterValues, OnModifyRow, showFormDetail and others);
 * FilterValues usually ends in Filter or DoFilter, which runs SQL and rebinds the grid through
 * SetBindingSourceGrid. Detail dialogs opened through the ShowFormDetail helpers are watched by
 * frm_VisibleChanged, which refreshes the list and closes them when hidden. Grid layout is saved
 * under the form's Name whenever columns change or the form closes, and reloaded on load and after
 * each rebind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GUIMagazzino.csCommonGui;
using SharedMagazzino;

namespace GUIMagazzino
{
    public partial class FrmContent : FrmContentBase
    {

        /// <summary>
        /// Business table passed to Init; DoFilter and btnFind_Click do nothing while it is null.
        /// </summary>
        protected BusinessMagazzino.BusinessTable m_Table;
        protected System.Windows.Forms.BindingSource m_BindingSource;
        /// <summary>
        /// Last DataTable bound to the grid; report and totals read it, so they need at least one
        /// completed filter first.
        /// </summary>
        protected System.Data.DataTable m_DtGridSource;

        protected const string C_BASEPATHIMAGES = "Images\\";

        protected SharedMagazzino.Common2 Common2 = new SharedMagazzino.Common2();
        /// <summary>
        /// While true, DoFilter skips the query; set by BeforeContentShow and cleared by the base
        /// BeforeShow.
        /// </summary>
        protected bool m_BeforeShow = false;
        protected QueryBuilder.SelectQueryBuilder query;

        /// <summary>
        /// Column names to show and their header texts, reapplied on every rebind; subclasses fill
        /// them before the first filter.
        /// </summary>
        protected List<String> m_VisibleColumns = new List<String>();
        protected List<String> m_NameHeader = new List<string>();
        private ColorDialog colorDialog1;
        protected CSGroupBoxControl.CSGroupBox CSgroupBox1;
        protected GroupBox groupBox2;
        protected SplitContainer splitContainer1;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton tsModifica;
        protected DataGridView theGrid;
        private ToolStripButton toolCancella;
        private ToolStripButton toolRipristina;
        private ToolStripButton tsNuovo;
        private ToolStripButton tsReport;
        protected Button btnFind;
        protected ToolStripButton tsVarie;
        private ToolStripButton tsCopy;
        private ToolStripButton tsSelectGridColumns;
        protected System.Windows.Forms.BindingNavigator bindingNavigatorGrid;
        protected ToolStripButton tsFatturazioneFineMese;
        protected System.Windows.Forms.ToolStripButton tsDelete;
        protected ToolStripButton tsStampaDocumentiVisibili;
        protected ToolStripButton tsSeleziona;
        protected ToolStripButton tsContabilizzaDocumentiVisibili;
        protected ToolStripButton tsTotali;

        public FrmContent()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Must run before any filter: it creates the BindingSource that SetBindingSourceGrid binds
        /// to. Select and misc buttons start hidden and disabled; a subclass turns them on later
        /// through ToolSelectVisible or directly. Returns true in every case.
        /// </summary>
        public virtual Boolean Init(BusinessMagazzino.BusinessTable table)
        {
            m_Table = table;
            m_BindingSource = new BindingSource();
            SetFormatGrid();

            CSgroupBox1.CaptionText = this.Text;

            tsSeleziona.Visible = false;
            tsVarie.Visible = false;
            tsSeleziona.Enabled = false;
            tsVarie.Enabled = false;

            // F-key shortcuts are wired only when the form is not inside a parent form. Top-level
            // controls get the handler on KeyUp and all nested controls on KeyDown, through the
            // recursive SetKeyDownEvent.
            if (this.ParentForm == null)
            {
                foreach (Control ctrl in Controls)
                {
                    ctrl.KeyUp += new KeyEventHandler(FrmContent_KeyDown);
                    SetKeyDownEvent(ctrl);
                }
                
            }
            return true;
        }
        
        /// <summary>
        /// Walks the control tree depth first, hooking KeyDown on every descendant of Parent; the
        /// return value is always false.
        /// </summary>
        private Boolean SetKeyDownEvent(Control Parent)
        {
            foreach (Control ctrl in Parent.Controls)
            {
                ctrl.KeyDown += new KeyEventHandler(FrmContent_KeyDown);
                SetKeyDownEvent(ctrl);
            }
            return false;
        }

        public Boolean SelectMultipleRows
        {
            get { return theGrid.MultiSelect; }
            set { theGrid.MultiSelect = value; }
        }


        /// <summary>
        /// Assigning the navigator source before the grid source keeps position and count in step.
        /// Rebinding rebuilds the grid columns, so column visibility and the saved layout are
        /// applied again at the end.
        /// </summary>
        protected virtual void SetBindingSourceGrid(System.Data.DataTable dt)
        {
            this.bindingNavigatorGrid.BindingSource = m_BindingSource;

            this.m_BindingSource.DataSource = dt;
            this.theGrid.DataSource = m_BindingSource;
            m_DtGridSource = dt;
            this.SetVisibleColumn(m_VisibleColumns, m_NameHeader);
        }



        /// <summary>
        /// Applies the shared grid format, then anchors the navigator bottom-left only, replacing
        /// the designer's left-right stretch.
        /// </summary>
        protected virtual Boolean SetFormatGrid()
        {
            theGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            SharedMagazzino.Common.ApplicationFormatGrid(this.theGrid);

            bindingNavigatorGrid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;

            return true;
        }


        /// <summary>
        /// Reads the first selected row, so it needs at least one selected row; with MultiSelect on
        /// it is the first in SelectedRows order.
        /// </summary>
        protected virtual BusinessMagazzino.ManageDataEntry CurrentManageDataEntry
        {
            get { return GetManageDataEntry(theGrid.SelectedRows[0]); }
        }

        /// <summary>
        /// Base version always throws; every subclass that uses delete, restore, copy, modify or
        /// batch actions must override it to map a grid row to its data entry.
        /// </summary>
        protected virtual BusinessMagazzino.ManageDataEntry GetManageDataEntry(DataGridViewRow gridRow)
        {
            throw new Exception("The method or operation is not implemented.");

        }
        protected virtual System.Data.DataRow CurrentDataRow
        {
            get { return GetDataRow(theGrid.SelectedRows[0]); }
        }
        
        protected virtual System.Data.DataRow GetDataRow(DataGridViewRow gridRow)
        {
            throw new Exception("The method or operation is not implemented.");

        }


        /// <summary>
        /// Used as the report DataTable name and report name; subclasses may override for a
        /// different label.
        /// </summary>
        protected virtual String GetTableGridName()
        {
            return m_Table.TableName;
        }
        

        /// <summary>
        /// Double-click and the modify button both forward only the first selected row to
        /// OnModifyRow; with no selection nothing happens.
        /// </summary>
        private void theGrid_DoubleClick(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0)
                OnModifyRow(theGrid.SelectedRows[0]);
        }

        protected virtual void OnModifyRow(DataGridViewRow gridRow)
        {
            
        }

        private void tsModifica_Click(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0)
                OnModifyRow(theGrid.SelectedRows[0]);
            
        }

        /// <summary>
        /// Turns the builder into SQL text and hands it to DoFilter, so overrides of DoFilter see
        /// every filter request.
        /// </summary>
        protected virtual void Filter(QueryBuilder.SelectQueryBuilder SelectQueryBuilder)
        {
            String sSqlFilter = SelectQueryBuilder.BuildQuery();
            DoFilter(sSqlFilter);

        }

        protected virtual void FilterValues()
        {
        }


        /// <summary>
        /// Runs the SQL through the shared business manager and rebinds the grid with the returned
        /// table.
        /// </summary>
        protected virtual void DoFilter(String sSqlFilter)
        {
            if (m_Table != null
                && !m_BeforeShow
                )
            {
                System.Data.DataTable dataTable = null;
                dataTable = BusinessMagazzino.SingleTonInstance.BusinessManager.ExecuteSql(sSqlFilter);
                SetBindingSourceGrid(dataTable);
            }
        }

        /// <summary>
        /// Loads the current row into the dialog, then clears the primary key data it copied from
        /// the source row. The visibility handler is attached after the window is shown, and
        /// frm_VisibleChanged closes the dialog once it is hidden.
        /// </summary>
        protected void ShowFormDetailOnCopy(FrmEntryDialog frm)
        {

            BusinessMagazzino.ManageDataEntry DataEntry = CurrentManageDataEntry;
            frm.Init(m_Table);
            frm.LoadData(DataEntry);
            frm.ResetPrimaryKeyData();
            Common2.ShowWindow(frm);
            frm.VisibleChanged += new EventHandler(frm_VisibleChanged);

        }

        /// <summary>
        /// Same as the one-argument overload, but initialises the dialog with the given table
        /// instead of m_Table.
        /// </summary>
        protected void ShowFormDetailOnCopy(FrmEntryDialog frm, BusinessMagazzino.BusinessTable table)
        {

            BusinessMagazzino.ManageDataEntry DataEntry = CurrentManageDataEntry;
            frm.Init(table);
            frm.LoadData(DataEntry);
            frm.ResetPrimaryKeyData();
            Common2.ShowWindow(frm);
            frm.VisibleChanged += new EventHandler(frm_VisibleChanged);

        }

        /// <summary>
        /// Calls the visibility handler directly once the call returns, passing null event data, so
        /// the refresh, unlock and close steps run for this path too.
        /// </summary>
        public DialogResult ShowDialogWindow(FrmEntryDialog frm)
        {
            DialogResult ret = SharedMagazzino.Common.ShowWindow(frm);
            this.frm_VisibleChanged(frm, null);
            return ret;
        }

        /// <summary>
        /// Runs only when the window has just been hidden. For an entry dialog the list is
        /// refreshed only if the entry was modified, then the record is unlocked and the dialog
        /// closed; any other form is just closed.
        /// </summary>
        private void frm_VisibleChanged(Object sender, EventArgs e)
        {
            if (sender is FrmEntryDialog)
            {
                FrmEntryDialog frm = (FrmEntryDialog)sender;
                if (!frm.Visible)
                {
                    if (frm.IsEntryModifyModified)
                    {
                        FilterValues();
                    }
                    frm.DataEntry.UnlockRecord();
                    frm.Close();
                }
            }
            else if (sender is Form)
            {
                Form form = (Form)sender;
                if (!form.Visible)
                {
                    form.Close();
                }
            }

            

        }

        /// <summary>
        /// Unlike the copy variant it keeps the primary key, so the dialog edits the selected
        /// record.
        /// </summary>
        protected void ShowFormDetailOnModify(FrmEntryDialog frm, BusinessMagazzino.BusinessTable table)
        {
            BusinessMagazzino.ManageDataEntry DataEntry = CurrentManageDataEntry;
            frm.Init(table);
            frm.LoadData(DataEntry);
            Common2.ShowWindow(frm);
            frm.VisibleChanged += new EventHandler(frm_VisibleChanged);
        }


        /// <summary>
        /// Layout reload comes after the visibility change so saved widths and order apply to the
        /// final column set.
        /// </summary>
        protected void SetVisibleColumn(IList<String> columnToVis, IList<String> columnHeader)
        {
            SharedMagazzino.Common.SetVisibleColumnAndRemoveLink(theGrid, columnToVis, columnHeader);
            LoadPersistentDataGridView();
        }

        /// <summary>
        /// Deletes with logical set to true for every selected row after one confirmation, then
        /// refreshes the list once after the loop rather than per row.
        /// </summary>
        private void toolCancella_Click(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Sei sicuro di voler eliminare la riga o le righe selezionate?", "Eliminazione", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BusinessMagazzino.ManageDataEntry dataEntry = null;
                    foreach (DataGridViewRow dr in theGrid.SelectedRows)
                    {
                        dataEntry = GetManageDataEntry(dr);
                        OnDeleteDataEntry(dataEntry, true);
                    }
                    FilterValues();
                }
            }
        }

        

        /// <summary>
        /// Restores every selected row without asking, then refreshes once.
        /// </summary>
        private void toolRipristina_Click(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0)
            {
                BusinessMagazzino.ManageDataEntry dataEntry=null;
                foreach (DataGridViewRow dr in theGrid.SelectedRows)
                {
                    dataEntry = GetManageDataEntry(dr);
                    dataEntry.restoreDataEntry();
                }
                FilterValues();
            }
        }

        private void tsNuovo_Click(object sender, EventArgs e)
        {
            showFormDetail();

        }

        private void tsSeleziona_Click(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0)
            {
                selectItems(theGrid.SelectedRows);
            }
        }


        /// <summary>
        /// For forms that are not entry dialogs; the same handler closes them when hidden, without
        /// refresh or unlock.
        /// </summary>
        protected void ShowFormDetailOnNew(System.Windows.Forms.Form frm)
        {
            Common2.ShowWindow(frm);
            frm.VisibleChanged += new EventHandler(frm_VisibleChanged);
        }

        protected void ShowFormDetailOnNew(FrmEntryDialog frm, BusinessMagazzino.BusinessTable table)
        {
            frm.Init(table);
            Common2.ShowWindow(frm);
            frm.VisibleChanged += new EventHandler(frm_VisibleChanged);
        }
        protected virtual void showFormDetail()
        {

        }
        /// <summary>
        /// Sets the flag and calls BeforeShow; the base BeforeShow clears it and filters, so an
        /// override that does not clear it keeps DoFilter from querying.
        /// </summary>
        public override void BeforeContentShow()
        {
            m_BeforeShow = true;
            this.BeforeShow();
        }

        protected virtual void BeforeShow()
        {
            m_BeforeShow = false;
            FilterValues();
        }

        protected virtual void selectItems(DataGridViewSelectedRowCollection gridRows)
        {
            
        }

        /// <summary>
        /// Abilita o disabilita pulsante di rimozione fisica
        /// </summary>
        public Boolean ToolDeletePhysicalVisible
        {
            get { return tsDelete.Visible; }
            set
            {
                tsDelete.Visible = value;
                tsDelete.Enabled = value;
            }
        }

        /// <summary>
        /// Abilita o disabilita pulsante copia
        /// </summary>
        public Boolean ToolCopyVisible
        {
            get { return tsCopy.Visible; }
            set
            {
                tsCopy.Visible = value;
                tsCopy.Enabled = value;
            }
        }

        /// <summary>
        /// Abilita o disabilita pulsante nuovo
        /// </summary>
        public Boolean ToolNewVisible
        {
            get { return tsNuovo.Visible; }
            set {
                tsNuovo.Visible = value;
                tsNuovo.Enabled = value;
            }
        }

        /// <summary>
        /// Abilita o disabilita pulsante cancella 
        /// </summary>
        public Boolean ToolDeleteVisible
        {
            get { return toolCancella.Visible; }
            set
            {
                toolCancella.Visible = value;
                toolCancella.Enabled = value;
            }
        }
        
        /// <summary>
        /// Abilita o disabilita pulsante ripristina
        /// </summary>
        public Boolean ToolRestoreVisible
        {
            get { return toolRipristina.Visible; }
            set {
                toolRipristina.Visible = value;
                toolRipristina.Enabled = value;
           }
        }
        /// <summary>
        /// Abilita o disabilita pulsante modifica 
        /// </summary>
        public Boolean ToolModifyVisible
        {
            get { return tsModifica.Visible; }
            set {
                tsModifica.Visible = value;
                tsModifica.Enabled = value;
            }
        }

        /// <summary>
        /// Abilita o disabilita pulsante fatturazione di fine mese 
        /// </summary>
        public Boolean ToolFatturazioneFineMeseVisible
        {
            get { return tsFatturazioneFineMese.Visible; }
            set
            {
                tsFatturazioneFineMese.Visible = value;
                tsFatturazioneFineMese.Enabled = value;
            }
        }



        /// <summary>
        /// Abilita o disabilita pulsante selezione record 
        /// </summary>
        public Boolean ToolSelectVisible
        {
            get { return tsSeleziona.Visible; }
            set
            {
                tsSeleziona.Visible = value;
                tsSeleziona.Enabled = value;
            }
        }

        /// <summary>
        /// Abilita o disabilita pulsante stampa 
        /// </summary>
        public Boolean ToolReportVisible
        {
            get { return tsReport.Visible; }
            set {
                tsReport.Visible = value;
                tsReport.Enabled = value;
            }
        }


        private void theGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            OnGridCellPainting(sender, e);
        }

        protected virtual void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            
        }
        protected virtual void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// RowIndex -1 is the header row and is skipped. When an Annullato column exists and its
        /// value is true, the row cell gets a light gray background; null and DBNull leave the
        /// style untouched. Subclass formatting runs afterwards, so it can override the gray.
        /// </summary>
        private void theGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (theGrid.Columns.Contains("Annullato"))
                {
                    if (theGrid.Rows[e.RowIndex].Cells["Annullato"].Value != null && theGrid.Rows[e.RowIndex].Cells["Annullato"].Value != DBNull.Value)
                    {
                        Object value = theGrid.Rows[e.RowIndex].Cells["Annullato"].Value;
                        if (value != DBNull.Value && Convert.ToBoolean(value))
                        e.CellStyle.BackColor = Color.LightGray;
                    }

                }
            }

            OnGridCellFormatting(sender, e);
            
        }

        private void theGrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            OnCellContentClick(sender, e);
        }

        protected virtual void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void theGrid_SelectionChanged(object sender, EventArgs e)
        {
            OnRowSelectionChanged();
        }

        protected virtual void OnRowSelectionChanged()
        {
            
        }


        /// <summary>
        /// Salva la configurazione della griglia
        /// </summary>
        public override void ClosingForm()
        {
            SharedMagazzino.Common.Config.InsertOrUpdateGrid(this.Name, theGrid);
        }

        /// <summary>
        /// Ricarica la configurazione della griglia
        /// </summary>
        public void LoadPersistentDataGridView()
        {
            try
            {
                SharedMagazzino.Common.LoadPersistentDataGridView(this.Name, theGrid);
            }
            catch (Exception ex)
            {
                BusinessMagazzino.SingleTonInstance.NotifyLogNet.Write(ex.Message + " " + ex.StackTrace, "Fatal Error");
            }
        }


        protected virtual void OnFormLoad()
        {
        }

        protected virtual void OnAfterFormLoad()
        {
        }


        /// <summary>
        /// Skipped in the designer so the hooks and saved-layout lookup run only at run time; the
        /// order is subclass load, then layout, then the after-load hook.
        /// </summary>
        private void FrmContent_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                OnFormLoad();
                LoadPersistentDataGridView();
                OnAfterFormLoad();
            }

        }


        /// <summary>
        /// Works on a copy so renaming the table does not touch the grid's source and the copy can
        /// join the new DataSet without belonging to another one. Needs m_DtGridSource, which is
        /// set only after a rebind.
        /// </summary>
        private void tsReport_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable dataSource = m_DtGridSource.Copy();
            dataSource.TableName = GetTableGridName();            
            ds.Tables.Add(dataSource);
            OnReports(ds);
        }

        /// <summary>
        /// Loads the data set into FrmReport, shows it modally, then hides it once the dialog
        /// returns.
        /// </summary>
        protected virtual void OnReports(DataSet ds)
        {
            FrmReport.LoadData(BusinessMagazzino.SingleTonInstance.BusinessManager, ds, GetTableGridName());
            FrmReport.ShowDialog();
            FrmReport.Hide();
        }

        /// <summary>
        /// Ignored until Init has supplied a table; otherwise reruns the subclass filter.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            if (m_Table != null)
                FilterValues();
        }

        private void theGrid_SizeChanged(object sender, EventArgs e)
        {
            GridOnSizeChanged();
        }

        protected virtual void GridOnSizeChanged()
        {
            
        }

        private void tsVarie_Click(object sender, EventArgs e)
        {
            OnTsVarieClick();
        }

        protected virtual void OnTsVarieClick()
        {
            
        }

        /// <summary>
        /// logical is true for the cancel button and false for permanent removal; the meaning of
        /// the flag is left to deleteDataEntry.
        /// </summary>
        protected virtual void OnDeleteDataEntry(BusinessMagazzino.ManageDataEntry dataEntry, Boolean logical)
        {
            dataEntry.deleteDataEntry(logical);
        }

        /// <summary>
        /// Same flow as toolCancella but with logical false and a stronger warning.
        /// </summary>
        private void tsDelete_Click(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0)
            {
                if (MessageBox.Show("Sei sicuro di voler eliminare PERMANENTEMENTE la riga? ATTENZIONE: E' altamente sconsigliato.", "Eliminazione", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    BusinessMagazzino.ManageDataEntry dataEntry = null;
                    foreach (DataGridViewRow dr in theGrid.SelectedRows)
                    {
                        dataEntry = GetManageDataEntry(dr);
                        OnDeleteDataEntry(dataEntry, false);
                    }
                    FilterValues();
                }
            }
        }

        /// <summary>
        /// Virtual so a subclass can replace the placeholder message with a real copy, typically
        /// through ShowFormDetailOnCopy.
        /// </summary>
        protected virtual void tsCopy_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Funzionalità non disponibile", "Copia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);            
        }



        /// <summary>
        /// Layout is saved only when the column dialog returns OK; cancelling leaves the stored
        /// configuration as it was.
        /// </summary>
        private void tsSelectGridColumns_Click(object sender, EventArgs e)
        {
            FrmSelectGridColumns frm = new FrmSelectGridColumns();
            frm.Init(theGrid);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SharedMagazzino.Common.Config.InsertOrUpdateGrid(this.Name, theGrid);
            }
            frm.Close();
        }

        /// <summary>
        /// Return acts as selection only while the select tool is visible, so plain list screens
        /// ignore Enter here.
        /// </summary>
        private void theGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ToolSelectVisible)
                {
                    if (theGrid.SelectedRows.Count > 0)
                    {
                        selectItems(theGrid.SelectedRows);
                    }
                }
            }
        }

        /// <summary>
        /// Header clicks and column width changes both save the layout right away, so sort and
        /// widths survive even without ClosingForm.
        /// </summary>
        private void theGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SharedMagazzino.Common.Config.InsertOrUpdateGrid(this.Name, theGrid);
        }

        /// <summary>
        /// F1 to F6 map to the navigator buttons in the order shown in their captions; each click
        /// fires only if that button is enabled.
        /// </summary>
        private void FrmContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                if (bindingNavigatorAddNewItem.Enabled)
                    bindingNavigatorAddNewItem.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (tsNuovo.Enabled)
                    tsNuovo.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (tsCopy.Enabled)
                    tsCopy.PerformClick();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (tsModifica.Enabled)
                    tsModifica.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (toolCancella.Enabled)
                    toolCancella.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                if (toolRipristina.Enabled)
                    toolRipristina.PerformClick();
            }
        }

        /// <summary>
        /// MultiSelect is turned off so selecting each row clears the previous one, leaving
        /// SelectedRows[0] equal to the current row for overrides that read CurrentManageDataEntry.
        /// The original setting is put back after the loop.
        /// </summary>
        private void tsStampaDocumentiVisibili_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == (MessageBox.Show("Sei sicuro di volere stampare tutti i documenti visibili in lista?", "Domanda", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
            {
                Boolean orig = theGrid.MultiSelect;
                BusinessMagazzino.ManageDataEntry dataEntry = null;

                theGrid.MultiSelect = false;
                foreach (DataGridViewRow row in theGrid.Rows)
                {
                    row.Selected = true;
                    dataEntry = GetManageDataEntry(row);
                    PrintDocument(dataEntry);
                }
                theGrid.MultiSelect = orig;
            }
        }

        protected virtual void PrintDocument(BusinessMagazzino.ManageDataEntry dataEntry)
        {
            MessageBox.Show("Funzionalità non disponibile", "Stampa multipla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);            
        }

        private void theGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SharedMagazzino.Common.Config.InsertOrUpdateGrid(this.Name, theGrid);
        }

        /// <summary>
        /// Uses the same one-row-at-a-time selection trick as the print batch.
        /// </summary>
        private void tsContabilizzaDocumentiVisibili_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == (MessageBox.Show("Sei sicuro di volere contabilizzare tutti i documenti visibili in lista?", "Domanda", MessageBoxButtons.YesNo, MessageBoxIcon.Question)))
            {
                List<string> fatturePermanentiSenzaNumero = new List<string>();

                Boolean orig = theGrid.MultiSelect;
                BusinessMagazzino.ManageDataEntry dataEntry = null;

                theGrid.MultiSelect = false;
                foreach (DataGridViewRow row in theGrid.Rows)
                {
                    row.Selected = true;
                    dataEntry = GetManageDataEntry(row);
                    // Any exception from one row is caught and the loop goes on; that row's
                    // nTFatClNDoc value is kept with a trailing semicolon, so failures 12 and 15
                    // give the text "12;15;" in the final message.
                    try
                    {
                        ContabilizzaDocument(dataEntry);
                    }
                    catch
                    {
                        fatturePermanentiSenzaNumero.Add(dataEntry.DataEntryDataRow["nTFatClNDoc"].ToString() + ";");
                    }
                }
                if (fatturePermanentiSenzaNumero.Count != 0)
                {
                    string output = string.Concat(fatturePermanentiSenzaNumero.ToArray());
                    MessageBox.Show("ATTENZIONE! NON Sono state contabilizzate le seguenti fatture: " + output, "Operazione completata");

                }
                else
                {
                    MessageBox.Show("Operazione completata con successo", "Operazione completata");
                }

                theGrid.MultiSelect = orig;
            }
        }

        /// <summary>
        /// Base version only shows a message and never throws, so with no override every row counts
        /// as a success.
        /// </summary>
        protected virtual void ContabilizzaDocument(BusinessMagazzino.ManageDataEntry dataEntry)
        {
            MessageBox.Show("Funzionalità non disponibile", "Contabilizza multipla", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Passes the last bound table to the totals dialog, shown modally; it needs at least one
        /// completed filter first.
        /// </summary>
        private void tsTotali_Click(object sender, EventArgs e)
        {
            FrmDocsTotals frm = new FrmDocsTotals();
            frm.LoadData(m_DtGridSource);
            frm.ShowDialog();
            frm.Close();
        }

    }

}
