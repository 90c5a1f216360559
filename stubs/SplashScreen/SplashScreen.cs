// Stands in for the splash screen library (outside code, not served by any registry) that FrmMain shows while
// the main window is being built: SplashScreen.SplashScreen.ShowSplashScreen() and CloseForm().
using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>A borderless window in the middle of the screen, shown until CloseForm.</summary>
    public class SplashScreen : Form
    {
        private static SplashScreen ms_Splash;

        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(360, 120);
            BackColor = Color.White;
            Label label = new Label();
            label.Text = "Caricamento in corso...";
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(FontFamily.GenericSansSerif, 12f);
            Controls.Add(label);
        }

        /// <summary>
        /// Shows the splash on the calling thread and paints it at once, since that thread goes on
        /// building the main window without pumping messages.
        /// </summary>
        public static void ShowSplashScreen()
        {
            if (ms_Splash != null) return;
            ms_Splash = new SplashScreen();
            ms_Splash.Show();
            ms_Splash.Refresh();
        }

        public static void CloseForm()
        {
            if (ms_Splash == null) return;
            ms_Splash.Close();
            ms_Splash.Dispose();
            ms_Splash = null;
        }
    }
}
