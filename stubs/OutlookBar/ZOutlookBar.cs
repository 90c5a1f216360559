// Stands in for the Outlook-style navigation bar library (outside code, not served by any registry) that
// FrmMain fills: ZOutlookBar with its bands, IconPanel holding the icons, PanelIcon. Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OutlookBar
{
    /// <summary>
    /// A stack of bands: each band is a caption button and a panel. The buttons of the bands up to the
    /// selected one sit at the top, the others at the bottom, and the selected band's panel fills the rest.
    /// </summary>
    public class ZOutlookBar : Panel
    {
        private const int C_BUTTON_HEIGHT = 24;
        private readonly List<Button> m_Buttons = new List<Button>();
        private readonly List<IconPanel> m_Panels = new List<IconPanel>();
        private int m_SelectedBand = -1;

        /// <summary>Starts an empty bar.</summary>
        public void Initialize()
        {
            Controls.Clear();
            m_Buttons.Clear();
            m_Panels.Clear();
            m_SelectedBand = -1;
        }

        /// <summary>Adds a band and returns its index; band 0 is the first one added.</summary>
        public int AddBand(string caption, IconPanel panel)
        {
            int index = m_Buttons.Count;
            Button button = new Button();
            button.Text = caption;
            button.FlatStyle = FlatStyle.Flat;
            button.Click += delegate { SelectBand(index); };
            panel.Visible = false;
            m_Buttons.Add(button);
            m_Panels.Add(panel);
            Controls.Add(button);
            Controls.Add(panel);
            if (m_SelectedBand < 0) SelectBand(index);
            else ArrangeBands();
            return index;
        }

        public void SelectBand(int index)
        {
            m_SelectedBand = index;
            for (int i = 0; i < m_Panels.Count; i++) m_Panels[i].Visible = i == index;
            ArrangeBands();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            ArrangeBands();
        }

        private void ArrangeBands()
        {
            Rectangle area = ClientRectangle;
            int count = m_Buttons.Count;
            int top = area.Top;
            int panelHeight = Math.Max(0, area.Height - count * C_BUTTON_HEIGHT);
            for (int i = 0; i < count; i++)
            {
                m_Buttons[i].SetBounds(area.Left, top, area.Width, C_BUTTON_HEIGHT);
                top += C_BUTTON_HEIGHT;
                if (i == m_SelectedBand)
                {
                    m_Panels[i].SetBounds(area.Left, top, area.Width, panelHeight);
                    top += panelHeight;
                }
            }
        }
    }

    /// <summary>The content of one band: icons with their captions, one under the other.</summary>
    public class IconPanel : Panel
    {
        private const int C_ICON_SIZE = 32;
        private const int C_ROW_HEIGHT = 64;
        private int m_IconCount;

        public IconPanel()
        {
            AutoScroll = true;
            BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Adds an icon; clicking its image or caption calls onClick with the clicked control as sender,
        /// whose Tag is the PanelIcon (its Key is the key given here).
        /// </summary>
        public void AddIcon(string caption, Image image, string key, EventHandler onClick)
        {
            PanelIcon icon = new PanelIcon(key);
            icon.Image = image;
            icon.SizeMode = PictureBoxSizeMode.StretchImage;
            icon.Size = new Size(C_ICON_SIZE, C_ICON_SIZE);
            icon.Tag = icon;
            icon.Cursor = Cursors.Hand;
            icon.Click += onClick;

            Label label = new Label();
            label.Text = caption;
            label.TextAlign = ContentAlignment.TopCenter;
            label.ForeColor = Color.White;
            label.Tag = icon;
            label.Cursor = Cursors.Hand;
            label.Click += onClick;

            icon.Top = 8 + m_IconCount * C_ROW_HEIGHT;
            label.Top = icon.Bottom + 2;
            m_IconCount++;
            Controls.Add(icon);
            Controls.Add(label);
            CenterIcons();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            CenterIcons();
        }

        private void CenterIcons()
        {
            int width = ClientSize.Width;
            foreach (Control c in Controls)
            {
                if (c is PanelIcon) c.Left = Math.Max(0, (width - c.Width) / 2);
                else c.SetBounds(0, c.Top, width, C_ROW_HEIGHT - C_ICON_SIZE - 4);
            }
        }
    }

    /// <summary>The image of one icon; Key identifies what the icon opens.</summary>
    public class PanelIcon : PictureBox
    {
        private readonly string m_Key;

        public PanelIcon(string key)
        {
            m_Key = key;
        }

        public string Key
        {
            get { return m_Key; }
        }
    }
}
