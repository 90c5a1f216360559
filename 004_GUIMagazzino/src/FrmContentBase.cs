using System;
using WeifenLuo.WinFormsUI.Docking;

namespace GUIMagazzino
{
    /// <summary>
    /// Base of every list window. FrmMain shows them as maximised MDI children of its dock
    /// panel, calls BeforeContentShow each time one is shown and ClosingForm before closing them
    /// at exit.
    /// </summary>
    public class FrmContentBase : DockContent
    {
        public FrmContentBase()
        {
        }

        /// <summary>
        /// Runs before each Show, so the window can load or refresh its rows.
        /// </summary>
        public virtual void BeforeContentShow()
        {
        }

        /// <summary>
        /// Runs when the program closes, before the window itself is closed.
        /// </summary>
        public virtual void ClosingForm()
        {
        }
    }
}
