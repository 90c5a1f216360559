/*
 * Modal dialog that checks the times entered in the embedded uAppointment control and, on OK,
 * writes them as a single appointment record through the shared business manager. Cancel only
 * closes the dialog with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using BusinessMagazzino;

namespace GUIMagazzino
{
    /// <summary>
    /// Fissa un appuntamento: the caller fills uAppointment1.lblClienteAuto with the customer's
    /// name; OK stores the appointment in the calendar (Appointments).
    /// </summary>
    public partial class FrmUAppuntamento : Form
    {
        public FrmUAppuntamento()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only an end strictly before the start is refused, so equal times pass. Returning
            // without setting DialogResult keeps the dialog open.
            if (uAppointment1.DataFine < uAppointment1.DataInizio)
            {
                csCommonGui.ShowBalloon(btnOk, "La fine deve seguire l'inizio dell'appuntamento.");
                return;
            }

            ManageDataEntry entry = SingleTonInstance.BusinessManager.Appointments.GetEntry(Guid.Empty);
            // The key passed to InsertUpdate is read back from the entry's own row.
            SingleTonInstance.BusinessManager.Appointments.InsertUpdate(entry, (Guid)entry.DataEntryDataRow["gCodAppuntamento"],
                uAppointment1.DataInizio, uAppointment1.DataFine, uAppointment1.Oggetto, uAppointment1.Note);
            // Save comes before UnlockRecord, so the record is released only after it has been
            // written.
            entry.save();
            entry.UnlockRecord();

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
