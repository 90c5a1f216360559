/*
 * Static helpers shared by the Windows Forms screens: one lazily created configuration object,
 * embedded images, centred modal dialogs, simple string checks, DataGridView styling and column
 * visibility, and a SQL date fragment. Grid layouts make a round trip through the shared Config.
 * ConfigurationManager.InsertOrUpdateGrid saves them, and LoadPersistentDataGridView reads them
 * back, ordering the saved columns with SortColumnsByDisplayIndex before applying them. Config
 * must have had its Init called before any grid method runs, since that is what loads the XML
 * file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace SharedMagazzino
{
    public class Common
    {
        /// <summary>
        /// Backing field for Config; it stays null until the getter is first read.
        /// </summary>
        private static ConfigurationManager m_Config;
        public static ConfigurationManager Config
        {
            get
            {
                // The first read creates the instance and every later read returns that same
                // object. It has no file loaded until its Init is called.
                if (m_Config == null)
                {
                    m_Config = new ConfigurationManager();
                }
                return m_Config;
            }
        }

        /// <summary>
        /// Restituisce una Immagine Embedded senza file System
        /// </summary>
        public static Image GetImage(System.Reflection.Assembly assembly, string name)
        {
            // A missing resource name makes GetManifestResourceStream return null, which makes
            // Image.FromStream throw. That exception, like one for data that is not an image, is
            // caught, so the caller gets null either way.
            try
            {
                return Image.FromStream(assembly.GetManifestResourceStream(name));
            }
            catch { return null; }

        }

        #region API window positioning
        /// <summary>
        /// Use Showwindow(forms) isteade of forms.show it serves the positioning of form in the center of Screen
        /// </summary>
        /// <param name="form"></param>
        public static DialogResult ShowWindow(Form form)
        {
            // Centres the form on screen and shows it modally, so the call blocks until the form
            // closes and then returns its DialogResult.
            form.StartPosition = FormStartPosition.CenterScreen;
            return form.ShowDialog();
        }

        #endregion

        #region Semantic Control
        public static bool IsNumeric(string text)
        {
            // Accepts only whole numbers that fit in a 64-bit signed integer. For example "-7"
            // passes, while "12.5" and a 20-digit string fail.
            long temp = 0;
            return Int64.TryParse(text, out temp);
        }

        public static bool IsValidEmailAddress(string sEmail)
        {

            // Returns true for any string that is neither null nor empty.
            if (sEmail == null || sEmail == string.Empty)
                return false;
            else
                return true;

        }

        public static bool IsValidPI(string PartitaIva)
        {

            // Rejects text containing '@', '.' or ','; otherwise it requires at least one digit
            // anywhere, so "AB1" passes and "ABC" fails. A null argument throws at the first
            // Contains call.
            if (PartitaIva.Contains("@") || PartitaIva.Contains(".") || PartitaIva.Contains(","))
                return false;
            else
                if (!(PartitaIva.Contains("0") || PartitaIva.Contains("1") || PartitaIva.Contains("2") || PartitaIva.Contains("3") || PartitaIva.Contains("4") || PartitaIva.Contains("5") || PartitaIva.Contains("6") || PartitaIva.Contains("7") || PartitaIva.Contains("8") || PartitaIva.Contains("9")))
                    return false;
                else
                    return true;
        }

        public static bool IsValidCF(string code)
        {
            // Applies the same character and digit rules as IsValidPI, then also requires exactly
            // 11 or 16 characters. For example "12345678901" passes, while "1234" fails on length.
            if (code.Contains("@") || code.Contains(".") || code.Contains(","))
                return false;
            else
                if (!(code.Contains("0") || code.Contains("1") || code.Contains("2") || code.Contains("3") || code.Contains("4") || code.Contains("5") || code.Contains("6") || code.Contains("7") || code.Contains("8") || code.Contains("9")))
                    return false;
                else
                    if (code.Length == 16 || code.Length == 11)
                        return true;
                    else
                        return false;
        }

        #endregion

        /// <summary>
        /// Serve per creare un effetto grafico per le colonne di tipo Link
        /// </summary>
        /// <param name="theGrid"></param>
        /// <param name="e"></param>
        /// <param name="text"></param>
        public static void DrawStringInCell(DataGridView theGrid, DataGridViewCellPaintingEventArgs e, string text)
        {
            // Paints one cell's text itself, coloured and underlined like a link when the column
            // is a link column, and marks the event handled so the grid skips its own content
            // painting.
            Color fg;
            Font f = e.CellStyle.Font;
            // draw text using ForeColor
            if (e.RowIndex == -1)
                return;

            // change ForeColor if it is a link column
            if (theGrid.Columns[e.ColumnIndex] is DataGridViewLinkColumn)
            {
                DataGridViewLinkColumn linkColumn = (DataGridViewLinkColumn)theGrid.Columns[e.ColumnIndex];
                // In link columns a selected row takes ActiveLinkColor and an unselected one
                // LinkColor. The font is rebuilt with the same family and size but underlined.
                if (theGrid.Rows[e.RowIndex].Selected)
                    fg = linkColumn.ActiveLinkColor;
                else
                    fg = linkColumn.LinkColor;
                f = new Font(f.FontFamily, f.Size, FontStyle.Underline);
            }
            else // not a link column.  Use default drawing.
            {
                if (theGrid.Rows[e.RowIndex].Selected)
                    fg = e.CellStyle.SelectionForeColor;
                else
                    fg = e.CellStyle.ForeColor;
            }

            // Paints the background, including the selection highlight, before the text so the
            // text stays on top.
            e.PaintBackground(e.ClipBounds, true);

            // The height is measured with the cell style font, not the underlined copy, and the
            // text is centred vertically. For example, a 22-pixel cell with 14-pixel text gives
            // top = Y + 4.
            SizeF sz = e.Graphics.MeasureString(text, e.CellStyle.Font);
            float top = e.CellBounds.Y + (e.CellBounds.Height - sz.Height) / 2.0f;
            e.Graphics.DrawString(text, f, new SolidBrush(fg), new RectangleF(e.CellBounds.X, top, e.CellBounds.Width, e.CellBounds.Height), new StringFormat(StringFormatFlags.NoWrap));

            // Without this the grid would paint its default content over the custom text.
            e.Handled = true;
        }

        public static void SetVisibleColumnAndRemoveLink(DataGridView theGrid, IList<string> columnToVis, IList<string> columnHeader)
        {
            // For every column named "XLink", removes the plain column "X" so only the link
            // version remains. Removing an earlier column shifts indexes, so the loop index is
            // stepped back to match.
            for (int I = 0; I < theGrid.Columns.Count; I++)
            {
                if (theGrid.Columns[I].Name.EndsWith("Link"))
                {
                    string sNome = theGrid.Columns[I].Name;
                    // Strips the suffix, so "PrezzoLink" is matched against a plain column named
                    // "Prezzo".
                    sNome = sNome.Substring(0, sNome.Length - "Link".Length);
                    if (theGrid.Columns.Contains(sNome))
                    {
                        int removedIndex = theGrid.Columns[sNome].Index;
                        theGrid.Columns.Remove(sNome);
                        if (removedIndex < I)
                            I--;
                    }
                }
            }
            // Visibility and headers are applied only after the duplicate plain columns are gone,
            // so names in columnToVis should refer to the surviving link columns.
            SetVisibleColumn(theGrid, columnToVis, columnHeader);
        }

        public static void SetVisibleColumn(DataGridView theGrid, IList<string> columnToVis, IList<string> columnHeader)
        {
            int I;
            // Every column is hidden first, so only the names listed in columnToVis end up
            // visible.
            for (I = 0; I < theGrid.Columns.Count; I++)
                theGrid.Columns[I].Visible = false;
            try
            {
                // columnHeader is read by the same index as columnToVis, so it must be at least as
                // long.
                for (int J = 0; J < columnToVis.Count; J++)
                {

                    theGrid.Columns[columnToVis[J]].Visible = true;
                    theGrid.Columns[columnToVis[J]].HeaderText = columnHeader[J];
                }
            }
            catch
            {
                // An unknown column name or a short header list throws and lands here. Columns
                // handled before the failure stay visible, and the rest stay hidden.
                MessageBox.Show("Errore colonne");
            }
        }


        /// <summary>
        /// Server per caricare da file le impostazioni grafiche dei datagridview
        /// </summary>
        /// <param name="containerUniqueName"></param>
        /// <param name="theGrid"></param>
       public static void LoadPersistentDataGridView(string containerUniqueName, DataGridView theGrid)
        {
            // Restores order, width and sort saved by ConfigurationManager.InsertOrUpdateGrid;
            // with no saved node the grid keeps its current layout. Only visible columns are
            // saved, so the columns a saved layout does not hold are hidden.
            XmlNode nodeGrid = Config.GetGridNode(containerUniqueName, theGrid.Name);
            if (nodeGrid != null)
            {
                // Only the visible columns are saved, so any column the saved layout does not hold
                // ends up hidden.
                foreach (DataGridViewColumn column in theGrid.Columns)
                    column.Visible = false;
                XmlNode nodeColumns = nodeGrid.SelectSingleNode("Columns");
                List<XmlNode> lstColumnsSorted = SortColumnsByDisplayIndex(nodeColumns);

                foreach (XmlNode nodeColumn in lstColumnsSorted)
                {
                    if (theGrid.Columns.Contains(nodeColumn.Attributes["Name"].Value))
                    {
                        theGrid.Columns[nodeColumn.Attributes["Name"].Value].Visible = true;
                        // Positions are applied in ascending order. Setting a DisplayIndex shifts
                        // the columns at or after it, so placing lower positions first keeps
                        // earlier placements where they were put.
                        theGrid.Columns[nodeColumn.Attributes["Name"].Value].DisplayIndex = System.Convert.ToInt32(nodeColumn.Attributes["Position"].Value);
                        theGrid.Columns[nodeColumn.Attributes["Name"].Value].Width = System.Convert.ToInt32(nodeColumn.Attributes["Width"].Value);
                    }
                }
                // InsertOrUpdateGrid writes an empty SortedColumn when the grid was unsorted. An
                // empty name matches no column, so no sort is applied.
                if (nodeGrid.Attributes.GetNamedItem("SortedColumn") != null)
                {
                    if (theGrid.Columns.Contains(nodeGrid.Attributes["SortedColumn"].Value))
                    {
                        // The saved text is a SortOrder name. Both "None" and "Ascending" give an
                        // ascending sort.
                        SortOrder sortOrder = (SortOrder)Enum.Parse(typeof(SortOrder), nodeGrid.Attributes["SortOrder"].Value);
                        ListSortDirection direction;
                        if (sortOrder == SortOrder.Descending)
                            direction = ListSortDirection.Descending;
                        else
                            direction = ListSortDirection.Ascending;
                        theGrid.Sort(theGrid.Columns[nodeGrid.Attributes["SortedColumn"].Value], direction);
                    }
                }
            }
        }

        /// <summary>
        /// Ordina le colonne di un datagridView in base alla posizione su cui sono state spostate dall'utente
        /// </summary>
        /// <param name="nodeColumns"></param>
        /// <returns></returns>
        public static List<XmlNode> SortColumnsByDisplayIndex(XmlNode nodeColumns)
        {

            // Works on a clone, so the caller's Columns node keeps all its children.
            XmlNode tmpNodeColumns = nodeColumns.Clone();
            XmlNode nodeMin = null;

            List<XmlNode> lstColumnsSorted = new List<XmlNode>();
            // Each pass selects the child with the smallest Position, removes it from the clone
            // and appends it. Positions 2, 0, 1 therefore come out in the order 0, 1, 2.
            for (int i = tmpNodeColumns.ChildNodes.Count - 1; i >= 0; i--)
            {
                nodeMin = tmpNodeColumns.ChildNodes[i];
                for (int j = tmpNodeColumns.ChildNodes.Count - 1; j >= 0; j--)
                {
                    // A child lacking Position is never compared. If it is the starting candidate,
                    // it is taken as that pass's minimum.
                    if (nodeMin.Attributes["Position"] != null && tmpNodeColumns.ChildNodes[j].Attributes["Position"] != null)
                    {
                        // Uses "not greater than", so when two children share a Position the one
                        // with the lower index wins.
                        if (!(System.Convert.ToInt32(tmpNodeColumns.ChildNodes[j].Attributes["Position"].Value) > System.Convert.ToInt32(nodeMin.Attributes["Position"].Value)))
                        {
                            nodeMin = tmpNodeColumns.ChildNodes[j];
                        }
                    }
                }
                if (!lstColumnsSorted.Contains(nodeMin))
                {
                    tmpNodeColumns.RemoveChild(nodeMin);
                    lstColumnsSorted.Add(nodeMin);
                }
            }
            return lstColumnsSorted;
        }

        /// <summary>
        /// Formattazione grafica con effetti di selezione degli elementi nelle griglie
        /// </summary>
        public static void ApplicationFormatGrid(DataGridView theGrid)
        {
            // Users may drag columns into a new order; that order is what InsertOrUpdateGrid saves
            // as Position.
            theGrid.AllowUserToOrderColumns = true;
            theGrid.AllowUserToAddRows = false;
            theGrid.AllowUserToDeleteRows = false;
            // The grid is read-only with full-row selection and multi-select enabled.
            theGrid.ReadOnly = true;
            theGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            theGrid.MultiSelect = true;
            theGrid.RowHeadersWidth = 18;
        }

        public static void AddLinkColumn(DataGridView dgv, string columnName, string DataPropertyName, string captionName)
        {
            // The column is bound to DataPropertyName, and its HeaderText is the caption.
            DataGridViewLinkColumn linkColumn = new DataGridViewLinkColumn();
            linkColumn.Name = columnName;
            linkColumn.HeaderText = captionName;
            linkColumn.DataPropertyName = DataPropertyName;
            // Added before the link colours are set: under Mono setting them on a column outside a
            // grid throws.
            dgv.Columns.Add(linkColumn);
            linkColumn.DefaultCellStyle.SelectionForeColor = Color.White;
            linkColumn.ActiveLinkColor = Color.White;
            linkColumn.LinkColor = Color.DodgerBlue;
            linkColumn.TrackVisitedState = false;
            linkColumn.DefaultCellStyle.SelectionForeColor = Color.White;
        }
        public static void ApplicationFormatNumericUpDown(NumericUpDown numericUpDown)
        {
            // Sets three decimal places on the control.
            numericUpDown.DecimalPlaces = 3;
        }
        //Metodo per ritornare la data in formato database
        public static string getSqlDate(DateTime dtime)
        {

            // Builds SQL Server CONVERT text for midnight of the given date. Month and day are not
            // zero-padded, so day 5 is written as "5".
            return ("CONVERT(DATETIME, '" + dtime.Year + "-" + dtime.Month + "-" + dtime.Day + " 00:00:00', 102)");
        }
    }
}
