/*
 * Shows a DataTable in a grid with a navigator toolbar, and lets the host add, edit, cancel,
 * restore and reorder its rows. SetGrid keeps the table, binds it through a new BindingSource
 * filtered on the "Annullato" column by the combo choice, then reloads the saved column layout.
 * Cancel and restore only flip "Annullato", and moves swap values in the row-number column, always
 * on the kept table. Edit and new requests go to the host as events. Column widths are saved under
 * a key built from form, parent and control names, except while m_OnInitSet is true during setup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using SharedMagazzino;
using BusinessMagazzino;


namespace GUIMagazzino
{
    /// <summary>
    /// Questo Controllo è deputato alla visualizzazione dei dati della datatable
    /// passata tramite SetGridMethod
    /// </summary>
    public partial class detailsGrid : UserControl
    {
        private const string C_BASEPATHIMAGES = @"..\..\Images\";

        /// <summary>
        /// A new instance is made by every SetGrid call, so a reference taken earlier points at the
        /// old binding.
        /// </summary>
        public BindingSource m_BindingSource;

        /// <summary>
        /// Table last passed to SetGrid; moves, cancels and restores change it directly, not the
        /// filtered view shown.
        /// </summary>
        protected DataTable m_DtSource;
        /// <summary>
        /// Integer column holding each row's position; MoveUpRow, MoveDownRow and Sort all read it.
        /// </summary>
        protected string m_ColumnNumberRowName = "Riga";
        /// <summary>
        /// While true, SaveGridColumns returns at once, so widths set by setup code are not stored
        /// as the user's layout.
        /// </summary>
        protected bool m_OnInitSet = false;

        public detailsGrid()
        {
            InitializeComponent();
            // Captures the columns as they are before the new ones appear, for
            // theGrid_DataBindingComplete to put back.
            theGrid.HandleCreated += delegate { KeepColumns(); };
            theGrid.DataBindingComplete += theGrid_DataBindingComplete;
        }

        // Mono makes new columns each time the grid binds, and again when its handle is created,
        // so the settings of the columns are kept just before and put back once the binding is
        // complete, when the new columns are the same.
        private List<object[]> m_KeptColumns;

        private void KeepColumns()
        {
            // Each entry holds name, visibility, header, width and display index at positions 0 to
            // 4.
            m_KeptColumns = theGrid.Columns.Cast<DataGridViewColumn>().Select(c => new object[] { c.Name, c.Visible, c.HeaderText, c.Width, c.DisplayIndex }).ToList();
        }

        private void theGrid_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            List<object[]> kept = m_KeptColumns;
            // Cleared at once so a snapshot is applied at most once.
            m_KeptColumns = null;
            // With no earlier columns, the kept count is 0 and a table with columns differs, so
            // the binding's own layout stays.
            if (kept == null || kept.Count != theGrid.Columns.Count || !kept.All(c => theGrid.Columns.Contains((string)c[0])))
                return;
            // The layout is saved only once it is whole again.
            bool onInitSet = m_OnInitSet;
            m_OnInitSet = true;
            // Applied in ascending display index so columns are placed from left to right.
            foreach (object[] c in kept.OrderBy(c => (int)c[4]))
            {
                DataGridViewColumn column = theGrid.Columns[(string)c[0]];
                column.Visible = (bool)c[1];
                column.HeaderText = (string)c[2];
                column.Width = (int)c[3];
                column.DisplayIndex = (int)c[4];
            }
            // The earlier value is put back rather than false, because binding inside SetGrid
            // happens while SetGrid already holds the flag.
            m_OnInitSet = onInitSet;
        }

          /// <summary>
          /// Raised with the first selected row only while tsModifica is enabled.
          /// </summary>
          public event EventHandler<RowEventArgs> OnModifyRow;
   
          public delegate void NuovoClickEventHandler(object sender, EventArgs e);
          public event NuovoClickEventHandler NuovoClickEvent;
	      /// <summary>
	      /// Invoca l'evento di click sul pulsante Nuovo
	      /// </summary>
          protected virtual void RaiseNuovoClickEvent()
	      {
              // With no subscribers nothing happens.
              if (NuovoClickEvent !=null)
		      {
                  NuovoClickEvent(this, new EventArgs());
		      }
          }
         
        public string ColumnNumberRowName
        {
            get { return m_ColumnNumberRowName;}
            set { m_ColumnNumberRowName = value; }
        }

        private void theGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Index -1 is the header row, which has no data cell to test.
            if (e.RowIndex == -1)
                return;

             //Imposta lo stile sulle righe annullate se esiste la colonna (Stile di default per evitare di crearlo da gui)
            if (theGrid.Columns.Contains("Annullato"))
             {
                 object value = theGrid.Rows[e.RowIndex].Cells["Annullato"].Value;

                 // Convert.ToBoolean would throw on DBNull, so empty values keep the default
                 // colour.
                 if (value != DBNull.Value)
                 {
                     if (Convert.ToBoolean(value))
                        e.CellStyle.BackColor = Color.LightGray;
                 }
             }
        }
        /// <summary>
        /// Row is a value of the row-number column, not a grid index; e.g. with 1,2,3, MoveUpRow(3)
        /// gives the third row 2 and the second row 3. Nothing happens with no selection or when
        /// either row is absent, as for Row 1.
        /// </summary>
        public virtual void MoveUpRow(int Row)
        {
            DataRow rowtoMove = null;
            DataRow rowtoChangeMove = null;

            if (theGrid.SelectedRows.Count > 0)
            {
                foreach (DataRow row in m_DtSource.Rows)
                {
                    if (Convert.ToInt32(row[m_ColumnNumberRowName]) == Row)
                    {
                        rowtoMove = row;
                    }
                    else if (Convert.ToInt32(row[m_ColumnNumberRowName]) == Row - 1)
                    {
                        rowtoChangeMove = row;
                    }
                }

                if (rowtoMove != null && rowtoChangeMove != null)
                {
                    // Parking the neighbour at -1 means the two rows never share a number in
                    // between.
                    rowtoChangeMove[m_ColumnNumberRowName] = -1;
                    rowtoMove[m_ColumnNumberRowName] = Row - 1;
                    rowtoChangeMove[m_ColumnNumberRowName] = Row;

                    // Re-sorting makes the grid order follow the new numbers.
                    this.Sort();

                    theGrid.SelectedRows[0].Selected = false;
                    // Rows hidden by the view shift grid indexes, so the moved row is found by
                    // its bound DataRow.
                    SelectGridRowOf(rowtoMove);
                }
            }
        }
        public virtual void Sort()
        {
            theGrid.Sort(theGrid.Columns[m_ColumnNumberRowName], ListSortDirection.Ascending);
        }
        /// <summary>
        /// Only the first grid row bound to dataRow is selected; if none is, nothing is selected.
        /// </summary>
        private void SelectGridRowOf(DataRow dataRow)
        {
            foreach (DataGridViewRow gridRow in theGrid.Rows)
            {
                DataRowView view = gridRow.DataBoundItem as DataRowView;
                if (view != null && view.Row == dataRow)
                {
                    gridRow.Selected = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Mirror of MoveUpRow swapping with Row + 1; e.g. MoveDownRow(2) with 1,2,3 gives that row
        /// 3 and the old third row 2. The last row does not move.
        /// </summary>
        public virtual void MoveDownRow(int Row)
        {
            DataRow rowtoMove = null;
            DataRow rowtoChangeMove = null;

            if (theGrid.SelectedRows.Count > 0)
            {
                foreach (DataRow row in m_DtSource.Rows)
                {
                    if (Convert.ToInt32(row[m_ColumnNumberRowName]) == Row)
                    {
                        rowtoMove = row;
                    }
                    else if (Convert.ToInt32(row[m_ColumnNumberRowName]) == Row + 1)
                    {
                        rowtoChangeMove = row;
                    }
                }

                if (rowtoMove != null && rowtoChangeMove != null)
                {
                    rowtoChangeMove[m_ColumnNumberRowName] = -1;
                    rowtoMove[m_ColumnNumberRowName] = Row + 1;
                    rowtoChangeMove[m_ColumnNumberRowName] = Row;

                    this.Sort();

                    theGrid.SelectedRows[0].Selected = false;
                    // Rows hidden by the view shift grid indexes, so the moved row is found by
                    // its bound DataRow.
                    SelectGridRowOf(rowtoMove);
                }
            }
        }

        /// <summary>
        /// Find uses the table's primary key, with values in key order, and throws if the table has
        /// none; a selection is needed though the key does not come from it.
        /// </summary>
        public virtual void RestoreRow(params object[] primaryKey)
        {
            if (theGrid.SelectedRows.Count > 0)
            {
                DataRow row = m_DtSource.Rows.Find(primaryKey);
                if (row != null)
                    row["Annullato"] = false;
            }
        }

        public virtual void DeleteRow(params object[] primaryKey)
        {
            if (theGrid.SelectedRows.Count > 0)
            {
                // Only on Yes, and the row stays in the table with "Annullato" set; under the "0"
                // filter it drops out of the view.
                if (MessageBox.Show("Sei sicuro di voler eliminare la riga", "Eliminazione", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DataRow row = m_DtSource.Rows.Find(primaryKey);
                    if (row != null)
                        row["Annullato"] = true;
                }
            }
        }

        /// <summary>
        /// Order matters: the columns are snapshotted before binding, every column is set to 80,
        /// then the saved layout is loaded over that, all while m_OnInitSet keeps width changes
        /// from being saved.
        /// </summary>
        public virtual void SetGrid(DataTable dtSource)
        {
            m_OnInitSet = true;
            this.tsNuovaRigaDiNota.Visible = false;
            this.tsSeleziona.Visible = false;
            this.tsVarie.Visible = false;
            this.tsReport.Visible = false;
            this.tsCodiceABarre.Visible = false;

            this.tsNuovaRigaDiNota.Enabled = false;
            this.tsSeleziona.Enabled = false;
            this.tsVarie.Enabled = false;
            this.tsReport.Enabled = false;

            m_DtSource = dtSource;

            SetFormatGrid();
            SetBindingSourceGrid(dtSource);
            // Snapshot taken before the new DataSource so theGrid_DataBindingComplete can reapply
            // the previous columns when the new table has the same set.
            KeepColumns();
            theGrid.DataSource = m_BindingSource;

            foreach (DataGridViewColumn col in theGrid.Columns)
                col.Width = 80;

            LoadPersistentDataGridView();

            m_OnInitSet = false;
        }

        private void SetFormatGrid()
        {
            Common.ApplicationFormatGrid(theGrid);
        }

        private void SetBindingSourceGrid(DataTable dtSource)
        {
            m_BindingSource = new BindingSource();
            // The navigator follows the new source, so its position and count describe the
            // filtered rows.
            this.bindingNavigatorGrid.BindingSource = m_BindingSource;
            m_BindingSource.DataSource = dtSource;

            if (tsComboBoxVisualizza.SelectedItem != null)
            {
                // "0 - Non Annullati" splits to "0 " and " Non Annullati", giving filter
                // "Annullato=0"; "Entrambi" has no '-', so the unfiltered table stays bound, as it
                // does when nothing is selected.
                string View = tsComboBoxVisualizza.SelectedItem.ToString();
                string[] ViewArray = View.Split("-".ToCharArray());

                if (dtSource != null && ViewArray.Length > 1)
                {
                    m_BindingSource.DataSource = new DataView(dtSource, "Annullato=" + ViewArray[0].Trim(), "", DataViewRowState.CurrentRows);
                    // Mono's BindingSource gives the view its own Filter, so the filter is set there too.
                    m_BindingSource.Filter = "Annullato=" + ViewArray[0].Trim();
                }
            }
        }

        //Evento doppio click su riga
        private void theGrid_DoubleClick(object sender, EventArgs e)
        {
            // Needs a selection and an enabled tsModifica, as the button and F4 do.
            if (theGrid.SelectedRows.Count > 0 && tsModifica.Enabled == true)
            {
                //Raise modifica event
                if (OnModifyRow != null)
                    OnModifyRow(theGrid, new RowEventArgs(theGrid.SelectedRows[0]));
            }
        }

        private void tsModifica_Click(object sender, EventArgs e)
        {
            if (theGrid.SelectedRows.Count > 0 && tsModifica.Enabled == true)
            {
                //Raise modifica event
                if (OnModifyRow != null)
                    OnModifyRow(theGrid, new RowEventArgs(theGrid.SelectedRows[0]));
            }
        }

        public void LoadPersistentDataGridView()
        {
            try
            {                
                // Same key as SaveGridColumns, so loading and saving use one entry; a missing
                // ParentForm or Parent throws here and is only logged.
                string name = ParentForm.Name + "-" + Parent.Name + "-" + this.Name;
                Common.LoadPersistentDataGridView(name, theGrid);
            }
            catch (Exception ex)
            {
                SingleTonInstance.NotifyLogNet.Write(ex.Message + " " + ex.StackTrace, "Fatal Error");
            }
        }

        private void detailsGrid_Load(object sender, EventArgs e)
        {
            // Non eseguito in fase di progettazione
            if (this.DesignMode == false)
            {
                
                m_OnInitSet = true;

                // Moving from no selection to index 0 raises SelectedIndexChanged, which runs
                // SetGrid on the current table with the "0" filter.
                tsComboBoxVisualizza.SelectedIndex = 0;

                LoadPersistentDataGridView();

                // Only direct children of the parent form get the F1 to F6 handler; nested
                // controls do not.
                foreach (Control ctrl in ParentForm.Controls)
                {
                    ctrl.KeyDown += new KeyEventHandler(detailsGrid_KeyDown);
                }
                
                m_OnInitSet = false;
            }
        }

        protected void SaveGridColumns()
        {
            if (this.DesignMode == false)
            {
                // Skipped during setup so programmatic widths are not stored.
                if (m_OnInitSet)
                    return;

                string name = ParentForm.Name + "-" + Parent.Name + "-" + this.Name;
                Common.Config.InsertOrUpdateGrid(name, theGrid);
            }
        }

        private void theGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            SaveGridColumns();
        }

        private void tsDelete_Click(object sender, EventArgs e)
        {
     
        }

        private void detailsGrid_KeyDown(object sender, KeyEventArgs e)
        {
            //Evento scorciatoie tastiera
            if (e.KeyCode == Keys.F1)
            {
                // Each key clicks its button only when enabled, so keys for buttons SetGrid
                // disabled do nothing.
                if (tsNuovo2.Enabled == true)
                     tsNuovo2.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (tsNuovo.Enabled == true)
                      tsNuovo.PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (this.tsNuovaRigaDiNota.Enabled == true)
                    this.tsNuovaRigaDiNota.PerformClick();
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (tsModifica.Enabled == true)
                    tsModifica.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (toolCancella.Enabled == true)
                    toolCancella.PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                if (toolRipristina.Enabled == true)
                    toolRipristina.PerformClick();
            }
        }

        private void tsNuovo_Click(object sender, EventArgs e)
        {
            this.RaiseNuovoClickEvent();
        }

        private void tsCboAnnullati_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tsComboBoxVisualizza_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reruns all of SetGrid on the same table so the new filter is applied and the layout
            // reloaded.
            this.SetGrid(m_DtSource);
        }
    }

    /// <summary>
    /// Questo Controllo è deputato alla visualizzazione dei dati della datatable
    /// passata tramite SetGridMethod
    /// </summary>
    public partial class detailsGridDocument : detailsGrid
    {

        public detailsGridDocument()
        {
            InitializeComponent();
        }

        public override void SetGrid(DataTable dtSource)
        {
            // Base runs first so the buttons it hides and disables can be shown and enabled again
            // below.
            base.SetGrid(dtSource);

            this.tsCodiceABarre.Visible = true;
            this.tsModifica.Visible = true;
            this.tsNuovo.Visible = true;
            this.tsNuovo2.Visible = true;
            this.tsNuovaRigaDiNota.Visible = true;
            this.tsVarie.Visible = true;

            this.tsModifica.Enabled = true;
            this.tsNuovo.Enabled = true;
            this.tsNuovo2.Enabled = true;
            this.tsNuovaRigaDiNota.Enabled = true;
            this.tsVarie.Enabled = true;

            this.tsVarie.ToolTipText = "Aggiorna Totali";

            this.tsDown.Visible = true;
            this.tsUp.Visible = true;

            this.tsDown.Enabled = true;
            this.tsUp.Enabled = true;

            // Sorting by row number keeps the Up and Down moves in line with the grid order.
            Sort();

            theGrid.ReadOnly = false;
        }
    }
}
