using System;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Shows an address and the map link it would open. No map service is called: the link is
    /// only shown, to be copied into a browser.
    /// </summary>
    public partial class FrmMaps : Form
    {
        private const string C_MAPS_URL = "https://www.google.com/maps/search/?api=1&query=";

        public FrmMaps()
        {
            InitializeComponent();
        }

        /// <summary>
        /// name, address, "city province" and country, as FrmStore passes them; empty parts are
        /// left out. Example: ("", "Via Roma 1", "Milano MI", "Italy") gives "Via Roma 1, Milano MI,
        /// Italy".
        /// </summary>
        public void LoadMaps(string name, string address, string cityAndProvince, string country)
        {
            string text = "";
            foreach (string part in new string[] { name, address, cityAndProvince, country })
            {
                if (part == null || part.Trim() == "")
                    continue;
                text += (text == "" ? "" : ", ") + part.Trim();
            }

            txtAddress.Text = text;
            txtLink.Text = C_MAPS_URL + Uri.EscapeDataString(text);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
