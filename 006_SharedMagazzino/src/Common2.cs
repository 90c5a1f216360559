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
        /// <param name="form"></param>
        public void ShowWindow(Form form)
        {
            // StartPosition must be set before Show, because it is read only when the form is
            // first displayed.
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }
        #endregion
    }
}
