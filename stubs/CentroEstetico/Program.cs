// Stands in for the Centro Estetico program, CentroEstetico\BeltadeManager.exe: a separate program, not part of
// this project, that FrmMain's Strumenti > Centro Estetico starts. This window only says so.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CentroEstetico
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Form form = new Form();
            form.Text = "Centro Estetico";
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ClientSize = new Size(380, 120);
            Label label = new Label();
            label.Text = "Questa finestra sostituisce il programma Centro Estetico, un programma separato che non fa parte di Magazzino.";
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            form.Controls.Add(label);
            Application.Run(form);
        }
    }
}
