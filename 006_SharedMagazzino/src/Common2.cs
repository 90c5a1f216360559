using System.Windows.Forms;

namespace SharedMagazzino
{
    /// <summary>
    /// Instance variant of the centring helper that opens the form modeless.
    /// </summary>
    public class Common2
    {
        #region API window positioning
        /// <summary>
        /// Use Showwindow(forms) isteade of forms.show it serves the positioning of form in the center of Screen
        /// </summary>
        /// <param name="FrmEntryDialog"></param>
        public void ShowWindow(Form FrmEntryDialog)
        {
            // StartPosition must be set before Show, because it is read only when the form is
            // first displayed.
            FrmEntryDialog.StartPosition = FormStartPosition.CenterScreen;
            FrmEntryDialog.Show();
        }
        #endregion
    }
}
