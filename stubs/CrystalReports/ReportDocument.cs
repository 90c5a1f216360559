// Stands in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine, CrystalDecisions.Shared), a
// Windows-only report runtime that cannot be had here: a report keeps the layout file name it is given (the layout
// is not read) and the DataSet it is bound to; printing and export write that DataSet's tables as text, one table
// after another (name, a tab-separated header line, one tab-separated line per row). The printer is a device: a
// print goes to a new text file in the folder "CrystalReports.Printer" under the temporary folder.
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private DataSet dataSource;

        public string FileName { get; set; }

        internal DataSet DataSource
        {
            get { return dataSource; }
        }

        public void SetDataSource(DataSet dataSet)
        {
            if (dataSet == null)
                throw new ArgumentNullException("dataSet");
            dataSource = dataSet;
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            string folder = Path.Combine(Path.GetTempPath(), "CrystalReports.Printer");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, GetType().Name + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fffffff") + ".txt");
            using (StreamWriter writer = new StreamWriter(path))
            {
                for (int copy = 0; copy < nCopies; copy++)
                    WriteTables(writer);
            }
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
            {
                WriteTables(writer);
            }
        }

        private void WriteTables(TextWriter writer)
        {
            if (dataSource == null)
                throw new InvalidOperationException("The report " + GetType().Name + " has no data source.");
            foreach (DataTable table in dataSource.Tables)
            {
                writer.WriteLine(table.TableName);
                string[] cells = new string[table.Columns.Count];
                for (int i = 0; i < cells.Length; i++)
                    cells[i] = table.Columns[i].ColumnName;
                writer.WriteLine(string.Join("\t", cells));
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                        continue;
                    for (int i = 0; i < cells.Length; i++)
                        cells[i] = Convert.ToString(row[i]);
                    writer.WriteLine(string.Join("\t", cells));
                }
                writer.WriteLine();
            }
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        Excel
    }
}
