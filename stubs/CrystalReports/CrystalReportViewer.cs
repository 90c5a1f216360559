// Stands in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms.CrystalReportViewer): it shows the
// tables of the DataSet its report was bound to, one tab per table, each in a read-only grid.
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly TabControl tabControl = new TabControl();
        private object reportSource;

        public CrystalReportViewer()
        {
            tabControl.Dock = DockStyle.Fill;
            Controls.Add(tabControl);
        }

        public int ActiveViewIndex { get; set; }

        /// <summary>
        /// The flag and both formulas below are only stored; the Crystal Reports viewer shows a
        /// group tree and filters records by the formulas, while this stub does neither.
        /// </summary>
        public bool DisplayGroupTree { get; set; }

        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                tabControl.TabPages.Clear();
                ReportDocument report = value as ReportDocument;
                if (report == null || report.DataSource == null)
                    return;
                foreach (DataTable table in report.DataSource.Tables)
                {
                    DataGridView grid = new DataGridView();
                    grid.Dock = DockStyle.Fill;
                    grid.ReadOnly = true;
                    grid.AllowUserToAddRows = false;
                    grid.DataSource = table;
                    TabPage page = new TabPage(table.TableName);
                    page.Controls.Add(grid);
                    tabControl.TabPages.Add(page);
                }
            }
        }
    }
}
