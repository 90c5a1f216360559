using System;
using System.IO;
using System.Windows.Forms;
using SharedMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    public class SharedMagazzinoTests
    {
        /// <summary>
        /// Smallest settings file: a connection string and empty Grids and Forms nodes to persist
        /// into.
        /// </summary>
        const string Settings = "<Configuration><AppData ConnectionString=\"server=x\" /><Persistence><Grids /><Forms /></Persistence></Configuration>";

        /// <summary>
        /// The grid must sit on a created form with a BindingContext, or no columns are generated
        /// from the table.
        /// </summary>
        static DataGridView Grid()
        {
            var grid = new DataGridView { Name = "dgvTest" };
            var table = new System.Data.DataTable();
            foreach (var c in new[] { "A", "B", "C" }) table.Columns.Add(c);
            // Rows start unsorted ("2" before "1"), so the sort has an effect to restore.
            table.Rows.Add("2", "x", "y");
            table.Rows.Add("1", "z", "w");
            var form = new Form();
            form.Controls.Add(grid);
            form.CreateControl();
            grid.DataSource = table;
            form.BindingContext = new BindingContext();
            return grid;
        }

        [Fact]
        public void GridLayoutSurvivesTheSettingsFile()
        {
            // The trailing separator lets dir + file name form a path.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "Configuration.xml", Settings);
            Common.Config.Init(dir, "Configuration.xml");
            Assert.Equal("server=x", Common.Config.GetConnectionString());

            var saved = Grid();
            saved.Columns["A"].Width = 77;
            saved.Columns["B"].Visible = false;
            saved.Sort(saved.Columns["A"], System.ComponentModel.ListSortDirection.Descending);
            Common.Config.InsertOrUpdateGrid("FrmTest", saved);
            // Only Y=20 is checked after reloading.
            Common.Config.InsertOrUpdateForm("FrmTest", new System.Drawing.Point(10, 20), new System.Drawing.Size(1, 1));
            Common.Config.Save();

            // Reloads from disk, so the layout must have reached the file.
            Common.Config.Init(dir, "Configuration.xml");
            var restored = Grid();
            Common.LoadPersistentDataGridView("FrmTest", restored);
            Assert.Equal(77, restored.Columns["A"].Width);
            Assert.False(restored.Columns["B"].Visible);
            Assert.Equal(SortOrder.Descending, restored.SortOrder);
            Assert.Equal("A", restored.SortedColumn.Name);
            Assert.Equal("20", Common.Config.GetFormNode("FrmTest").Attributes["Y"].Value);
        }

        [Fact]
        public void MissingSettingsFileIsRefused()
        {
            // Assert.Throws needs exactly Exception, not a subclass.
            Assert.Throws<Exception>(() => new ConfigurationManager().Init(Path.GetTempPath(), Guid.NewGuid() + ".xml"));
        }

        [Fact]
        public void CodeChecksFollowTheirRules()
        {
            Assert.True(Common.IsNumeric("-42"));
            Assert.False(Common.IsNumeric("1.5"));
            Assert.False(Common.IsNumeric(""));
            Assert.True(Common.IsValidPI("01234567890"));
            Assert.False(Common.IsValidPI("0123.456"));
            Assert.False(Common.IsValidPI("ABCDEF"));
            Assert.True(Common.IsValidCF("RSSMRA80A01H501U"));
            Assert.False(Common.IsValidCF("RSSMRA80A01H501"));
            // The time is dropped and month and day are not padded: 5 March 2024 at 17:00 becomes
            // '2024-3-5 00:00:00'.
            Assert.Equal("CONVERT(DATETIME, '2024-3-5 00:00:00', 102)", Common.getSqlDate(new DateTime(2024, 3, 5, 17, 0, 0)));
        }
    }
}
