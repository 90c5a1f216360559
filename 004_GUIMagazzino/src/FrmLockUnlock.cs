/*
 * Unlock dialog that shows the volume serial number of drive C: as the machine code and closes
 * with OK only when AppLockUnlock.CheckSerialNumber accepts the typed serial.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace GUIMagazzino
{
    public partial class FrmLockUnlock : Form
    {
        public FrmLockUnlock()
        {
            InitializeComponent();
        }

        private void FrmLockUnlock_Load(object sender, EventArgs e)
        {
            ManagementObject disk =
                new ManagementObject("Win32_LogicalDisk.DeviceID='C:'");

            PropertyData pd = disk.Properties["VolumeSerialNumber"];
            txtMachineCode.Text = pd.Value.ToString();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
          
            // A rejected code keeps the dialog open; Annulla is the cancel button, so leaving that
            // way returns Cancel.
            if (AppLockUnlock.CheckSerialNumber(txtSeriale.Text))
            {
              
                DialogResult = DialogResult.OK;
                Close();

            }
            else
            {
                MessageBox.Show("Codice errato");
            }
        }

     
    }
}
