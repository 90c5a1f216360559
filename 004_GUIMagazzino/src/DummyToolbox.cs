using System;
using WeifenLuo.WinFormsUI.Docking;

namespace GUIMagazzino
{
    /// <summary>
    /// Dockable window on the left of the main window; FrmMain puts the navigation bar in it and
    /// rebuilds the bar when the window is resized.
    /// </summary>
    public partial class DummyToolbox : DockContent
    {
        public DummyToolbox()
        {
            InitializeComponent();
        }
    }
}
