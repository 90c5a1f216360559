using System;
using System.Reflection;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Informazioni sul programma: name and version of the running program.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            lblVersion.Text = "Versione " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
