// Stands in for the balloon tip library Balloon.NET (outside code, not served by any registry): the
// BalloonHelp the forms show beside a field that fails validation, with a caption, an icon and the message.
// Written from the callers; it closes on a click or after a while.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Balloon.NET
{
    /// <summary>
    /// A small borderless window under the anchor control, in the tooltip colours, showing Icon and
    /// Caption on the first line and Content below.
    /// </summary>
    public class BalloonHelp : Form
    {
        private const int C_PADDING = 8;
        private const int C_MAX_TEXT_WIDTH = 300;
        private const int C_TIMEOUT_MS = 6000;
        private readonly Timer m_Timer = new Timer();
        private string m_Caption = "";
        private string m_Content = "";
        private bool m_ShowCloseButton;

        public BalloonHelp()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            m_Timer.Interval = C_TIMEOUT_MS;
            m_Timer.Tick += delegate { Close(); };
        }

        public string Caption
        {
            get { return m_Caption; }
            set { m_Caption = value ?? ""; }
        }

        public string Content
        {
            get { return m_Content; }
            set { m_Content = value ?? ""; }
        }

        /// <summary>Draws a "x" in the top right corner; a click anywhere closes the balloon anyway.</summary>
        public bool ShowCloseButton
        {
            get { return m_ShowCloseButton; }
            set { m_ShowCloseButton = value; }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>Shows the balloon just under the anchor, pointing at its middle.</summary>
        public void ShowBalloon(Control anchor)
        {
            Size = MeasureBalloon();
            Point point = anchor.PointToScreen(new Point(anchor.Width / 2, anchor.Height));
            Rectangle screen = Screen.FromControl(anchor).WorkingArea;
            Location = new Point(Math.Max(screen.Left, Math.Min(point.X, screen.Right - Width)), Math.Min(point.Y, screen.Bottom - Height));
            Form owner = anchor.FindForm();
            if (owner != null) Show(owner);
            else Show();
            m_Timer.Start();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            m_Timer.Stop();
            m_Timer.Dispose();
            base.OnFormClosed(e);
        }

        private int CaptionLeft
        {
            get { return C_PADDING + (Icon != null ? 16 + 4 : 0); }
        }

        private Font CaptionFont
        {
            get { return new Font(Font, FontStyle.Bold); }
        }

        private Size MeasureBalloon()
        {
            using (Font captionFont = CaptionFont)
            {
                Size caption = TextRenderer.MeasureText(m_Caption, captionFont);
                Size content = TextRenderer.MeasureText(m_Content, Font, new Size(C_MAX_TEXT_WIDTH, 0), TextFormatFlags.WordBreak);
                int width = Math.Max(CaptionLeft + caption.Width + (m_ShowCloseButton ? 16 : 0), C_PADDING + content.Width) + C_PADDING;
                int height = C_PADDING + Math.Max(caption.Height, 16) + 4 + content.Height + C_PADDING;
                return new Size(width, height);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.DrawRectangle(SystemPens.InfoText, 0, 0, Width - 1, Height - 1);
            if (Icon != null) g.DrawIcon(Icon, new Rectangle(C_PADDING, C_PADDING, 16, 16));
            using (Font captionFont = CaptionFont)
            {
                TextRenderer.DrawText(g, m_Caption, captionFont, new Point(CaptionLeft, C_PADDING), ForeColor);
                int top = C_PADDING + Math.Max(TextRenderer.MeasureText(m_Caption, captionFont).Height, 16) + 4;
                TextRenderer.DrawText(g, m_Content, Font, new Rectangle(C_PADDING, top, Width - 2 * C_PADDING, Height - top), ForeColor, TextFormatFlags.WordBreak);
            }
            if (m_ShowCloseButton) TextRenderer.DrawText(g, "x", Font, new Point(Width - C_PADDING - 10, C_PADDING - 2), ForeColor);
        }
    }
}
