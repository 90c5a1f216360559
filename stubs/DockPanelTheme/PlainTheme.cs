// Stands in for a DockPanelSuite theme package (DockPanelSuite.ThemeVS*, not served by the registry).
// DockPanelSuite 3.1.1 refuses to show a DockContent until DockPanel.Theme is set, and it refuses its own
// internal DefaultTheme; this theme takes the factories and services of that internal theme instead.
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DockPanelTheme
{
    /// <summary>
    /// The library's internal default look under a public theme type: FrmMain sets
    /// <c>dockPanel.Theme = new PlainTheme()</c> once after InitializeComponent.
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            Type defaultType = typeof(ThemeBase).Assembly.GetType("WeifenLuo.WinFormsUI.Docking.DefaultTheme", true);
            ThemeBase theme = (ThemeBase)Activator.CreateInstance(defaultType, true);

            Skin = theme.Skin;
            ColorPalette = theme.ColorPalette;
            ImageService = theme.ImageService;
            PaintingService = theme.PaintingService;

            DockPanelExtender from = theme.Extender;
            Extender.AutoHideStripFactory = new MonoAutoHideStripFactory(from.AutoHideStripFactory);
            Extender.AutoHideWindowFactory = from.AutoHideWindowFactory;
            Extender.DockIndicatorFactory = from.DockIndicatorFactory;
            Extender.DockOutlineFactory = from.DockOutlineFactory;
            Extender.DockPaneCaptionFactory = from.DockPaneCaptionFactory;
            Extender.DockPaneFactory = from.DockPaneFactory;
            Extender.DockPaneSplitterControlFactory = from.DockPaneSplitterControlFactory;
            Extender.DockPaneStripFactory = from.DockPaneStripFactory;
            Extender.DockWindowFactory = from.DockWindowFactory;
            Extender.FloatWindowFactory = from.FloatWindowFactory;
            Extender.PaneIndicatorFactory = from.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = from.PanelIndicatorFactory;
            Extender.WindowSplitterControlFactory = from.WindowSplitterControlFactory;
        }
    }

    /// <summary>
    /// Mono draws a child control over all of its bounds, ignoring its Region: the auto-hide strip (as large as
    /// the panel, cut down to its tabs by a Region) would hide every docked window, and under SystemMdi the panel
    /// (cut around the documents) would hide the MdiClient. The strip is kept hidden (the program docks, it does
    /// not auto-hide) and the MdiClient is kept in front of the panel.
    /// </summary>
    internal class MonoAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
    {
        private readonly DockPanelExtender.IAutoHideStripFactory m_From;

        public MonoAutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory from)
        {
            m_From = from;
        }

        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
        {
            AutoHideStripBase strip = m_From.CreateAutoHideStrip(panel);
            strip.Visible = false;
            panel.Layout += (s, e) =>
            {
                if (panel.DocumentStyle == DocumentStyle.SystemMdi && panel.Parent != null)
                    foreach (Control c in panel.Parent.Controls)
                        if (c is MdiClient) c.BringToFront();
            };
            return strip;
        }
    }
}
