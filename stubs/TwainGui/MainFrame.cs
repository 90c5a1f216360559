// Stands in for the TWAIN scanner front end TwainGui (outside code, not served by any registry): the scanner
// is a device that is not attached here, so MainFrame is a plain window saying so.
using System.Drawing;
using System.Windows.Forms;

namespace TwainGui
{
    public class MainFrame : Form
    {
        public MainFrame()
        {
            Text = "Scanner";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            Label label = new Label();
            label.Text = "Nessuno scanner collegato: l'acquisizione di immagini non è disponibile.";
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(label);
        }

        /// <summary>The one window is kept for the next Show: closing it only hides it.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
    }
}
