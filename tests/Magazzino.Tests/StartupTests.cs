using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GUIMagazzino;
using Xunit;

namespace Magazzino.Tests
{
    /// <summary>
    /// Starts FrmMain in-process as Program.Main does, in a temporary copy of the GUI's output folder as working
    /// directory. A timer answers the modal windows: the login (passwords in turn), message boxes (Yes/OK, their
    /// text is kept) and any entry dialog (closed).
    /// </summary>
    [Collection("Database")]
    public class StartupTests
    {
        private readonly SqlServerFixture m_Fixture;
        private readonly List<string> m_Messages = new List<string>();
        private readonly Queue<string> m_Passwords = new Queue<string>();
        private Timer m_Timer;
        /// <summary>
        /// Prefixes each recorded message with the icon being opened.
        /// </summary>
        private string m_Key;

        public StartupTests(SqlServerFixture fixture)
        {
            m_Fixture = fixture;
        }

        [Fact]
        public void FirstStartCreatesDatabaseAndRefusesWrongPasswordThenOpensAllBands()
        {
            string dir = CopyOutputFolder();
            FrmMain main = null;
            m_Passwords.Enqueue("wrong");
            m_Passwords.Enqueue("admin");
            // The start runs inside CreateMagazzino when it creates the database; otherwise it
            // runs here against the existing one.
            bool created = m_Fixture.CreateMagazzino(() => main = Start(dir));
            if (!created) main = Start(dir);
            try
            {
                Assert.True(File.Exists(Path.Combine(dir, "Configuration.xml")));
                Assert.Contains("Utente o password non validi.", m_Messages);
                // Unexpected errors are ruled out only on the run that created the database.
                if (created) Assert.DoesNotContain(m_Messages, m => m.StartsWith("Errore imprevisto"));
                Assert.True(main.Visible);
                Assert.Equal("ADMIN", BusinessMagazzino.SingleTonInstance.LoginClass.LogIn);
                var bar = (OutlookBar.ZOutlookBar)Field(main, "m_ZOutlookBar");
                Assert.Equal(9, All(bar).OfType<OutlookBar.IconPanel>().Count());
            }
            finally
            {
                Close(main, dir);
            }
        }

        [Fact]
        public void EveryIconAndNewOpensItsWindowAndClosingReleasesLocksAndStoresLayout()
        {
            Exception ex = m_Fixture.CreateMagazzino(Path.Combine(m_Fixture.RepositoryRoot, "004_GUIMagazzino"));
            if (ex != null) throw ex;
            string dir = CopyOutputFolder();
            // CopyOutputFolder removes every root Configuration*.xml, so this test starts from the
            // setup copy.
            File.Copy(Path.Combine(dir, "Setup", "Configuration.xml"), Path.Combine(dir, "Configuration.xml"));
            m_Passwords.Enqueue("admin");
            FrmMain main = Start(dir);
            try
            {
                var bar = (OutlookBar.ZOutlookBar)Field(main, "m_ZOutlookBar");
                var newButton = (ToolStripButton)Field(main, "newToolStripButton");
                foreach (OutlookBar.PanelIcon icon in All(bar).OfType<OutlookBar.PanelIcon>().ToList())
                {
                    m_Key = icon.Key;
                    // OnClick is protected, so reflection raises the same click a user gives the
                    // icon.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(icon, new object[] { EventArgs.Empty });
                    // Each icon must leave exactly one visible MDI child, and a failure names the
                    // icon.
                    Assert.True(main.MdiChildren.Count(f => f.Visible) == 1, icon.Key);
                    m_Key = icon.Key + "/Nuovo";
                    newButton.PerformClick();
                }
                Assert.Empty(m_Messages);
                // Strumenti > Centro Estetico starts CentroEstetico\BeltadeManager.exe (its stand-in) from the working folder
                ((ToolStripMenuItem)Field(main, "centroEsteticoToolStripMenuItem")).PerformClick();
                KillChild("BeltadeManager.exe");
                // Marks every warehouse as locked by ADMIN, so closing must release them all, as
                // checked after finally.
                Sql("UPDATE TMagazzini SET cQltUtentiCodeCorrente = 'ADMIN'");
            }
            finally
            {
                Close(main, dir);
            }
            Assert.Equal("0", Sql("SELECT COUNT(*) FROM TMagazzini WHERE cQltUtentiCodeCorrente = 'ADMIN'"));
            // Closing stores ADMIN's layout as XML in the user row.
            Assert.StartsWith("<", Sql("SELECT Configuration FROM TQltUtenti WHERE cQltUtentiCode = 'ADMIN'").TrimStart());
        }

        /// <summary>Starts FrmMain; the timer answering the modal windows runs until Close.</summary>
        private FrmMain Start(string dir)
        {
            Environment.CurrentDirectory = dir;
            // A Windows Forms timer ticks on the UI thread, so it keeps answering while a modal
            // loop runs.
            m_Timer = new Timer { Interval = 100 };
            m_Timer.Tick += (s, e) => Answer();
            m_Timer.Start();
            return new FrmMain();
        }

        private void Answer()
        {
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            // Message boxes are recognised only by their type name.
            Form box = open.FirstOrDefault(f => f.GetType().FullName.Contains("MessageBox"));
            if (box != null)
            {
                // The text is gathered from every non-empty string field of the box.
                m_Messages.Add((m_Key == null ? "" : m_Key + ": ") + string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box) as string).Where(t => !string.IsNullOrEmpty(t))));
                box.DialogResult = DialogResult.Yes;
                return;
            }
            foreach (Form f in open)
            {
                // Passwords are used in queue order. Once the queue is empty, a login window is
                // left alone.
                if (f is FrmLogin && m_Passwords.Count > 0)
                {
                    ((TextBox)Field(f, "txtUser")).Text = "admin";
                    ((TextBox)Field(f, "txtPassword")).Text = m_Passwords.Dequeue();
                    // posted, not called: the timer does not tick again while its handler runs
                    f.BeginInvoke((Action)((Button)Field(f, "btnOk")).PerformClick);
                    return;
                }
                // Any other modal dialog is closed through a posted Close.
                if (f.Modal && !(f is FrmLogin))
                    f.BeginInvoke((Action)f.Close);
            }
        }

        private void Close(FrmMain main, string dir)
        {
            if (main != null)
                main.Close();
            if (m_Timer != null)
                m_Timer.Dispose();
            // Moves the working directory out of the copied folder.
            Environment.CurrentDirectory = Path.GetTempPath();
        }

        private string CopyOutputFolder()
        {
            string from = Path.GetDirectoryName(new Uri(typeof(FrmMain).Assembly.CodeBase).LocalPath);
            // Configuration name from the folder above the test output: bin/Debug/net48 gives
            // Debug.
            string gui = Path.Combine(m_Fixture.RepositoryRoot, "004_GUIMagazzino", "bin", Path.GetFileName(Path.GetDirectoryName(from)), "net48");
            string dir = Path.Combine(Path.GetTempPath(), "magazzino-gui-" + Guid.NewGuid().ToString("N"));
            // cp keeps the files named "Images\32x32\<name>.gif" that MONO_IOMAP would map into the folders
            using (var cp = System.Diagnostics.Process.Start("cp", "-r \"" + gui + "\" \"" + dir + "\"")) cp.WaitForExit();
            // Without a configuration file the first start must create one.
            foreach (string file in Directory.GetFiles(dir, "Configuration*.xml")) File.Delete(file);
            return dir;
        }

        /// <summary>Waits for the program this process started with exe on its command line and ends it.</summary>
        private static void KillChild(string exe)
        {
            string me = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            // Up to 50 scans 100 ms apart, about five seconds.
            for (int i = 0; i < 50; i++)
            {
                foreach (string proc in Directory.GetDirectories("/proc").Where(d => Path.GetFileName(d).All(char.IsDigit)))
                {
                    // A process may end between listing /proc and reading its files.
                    try
                    {
                        // After the ')' ending the command name, stat reads " S 456 …", which
                        // splits to "", state, parent id, so index 2 is the parent.
                        if (File.ReadAllText(proc + "/stat").Split(')')[1].Split(' ')[2] == me && File.ReadAllText(proc + "/cmdline").Contains(exe))
                        {
                            System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(proc))).Kill();
                            return;
                        }
                    }
                    catch (IOException) { }
                }
                System.Threading.Thread.Sleep(100);
            }
            // The child never appeared within the wait.
            throw new Xunit.Sdk.XunitException(exe + " was not started");
        }

        private string Sql(string sql)
        {
            using (var conn = new SqlConnection(m_Fixture.ConnectionString("MAGAZZINO")))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Depth first: each control is yielded before its descendants.
        /// </summary>
        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in All(child)) yield return d;
            }
        }
    }
}
