using System;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Plain OK/Cancel dialog. OK runs OnAccept_Click and then closes with OK.
    /// </summary>
    public partial class FrmDialog : Form
    {
        public FrmDialog()
        {
            InitializeComponent();
        }

        protected virtual void OnAccept_Click()
        {
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            OnAccept_Click();
            this.DialogResult = DialogResult.OK;
        }
    }
}
