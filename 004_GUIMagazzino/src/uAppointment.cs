using System;
using System.Windows.Forms;

namespace GUIMagazzino
{
    /// <summary>
    /// Fields of an appointment: start and end, and a subject that follows the customer name the
    /// caller puts in lblClienteAuto.
    /// </summary>
    public partial class uAppointment : UserControl
    {
        public uAppointment()
        {
            InitializeComponent();
            dtpFine.Value = dtpInizio.Value.AddHours(1);
        }

        public DateTime DataInizio
        {
            get { return dtpInizio.Value; }
        }

        public DateTime DataFine
        {
            get { return dtpFine.Value; }
        }

        /// <summary>
        /// The customer name and the typed subject, e.g. "Rossi " + "consegna" gives
        /// "Rossi consegna".
        /// </summary>
        public string Oggetto
        {
            get { return (lblClienteAuto.Text + txtOggetto.Text).Trim(); }
        }

        public string Note
        {
            get { return txtNote.Text; }
        }
    }
}
