// Stands in for the Code 39 bar code control DSBarCode (outside code, not served by any registry) that
// FrmArticle shows and prints: BarCodeCtrl with the properties its designer sets, drawing the Code 39
// symbol of BarCode between an optional header and footer.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DSBarCode
{
    public class BarCodeCtrl : UserControl
    {
        /// <summary>Horizontal placement of the symbol in the control.</summary>
        public enum AlignType
        {
            Left,
            Middle,
            Right
        }

        /// <summary>Width in pixels of a narrow element; a wide element is three narrow ones.</summary>
        public enum BarCodeWeight
        {
            Small = 1,
            Medium,
            Wide
        }

        // Code 39: every character is 9 elements (bar, space, bar, ... bar), three of them wide. Each
        // pattern is 9 bits, the first element being the highest bit, 1 meaning wide.
        private const string C_CHARS = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";
        private static readonly int[] ms_Patterns =
        {
            0x034, 0x121, 0x061, 0x160, 0x031, 0x130, 0x070, 0x025, 0x124, 0x064,
            0x109, 0x049, 0x148, 0x019, 0x118, 0x058, 0x00D, 0x10C, 0x04C, 0x01C,
            0x103, 0x043, 0x142, 0x013, 0x112, 0x052, 0x007, 0x106, 0x046, 0x016,
            0x181, 0x0C1, 0x1C0, 0x091, 0x190, 0x0D0, 0x085, 0x184, 0x0C4, 0x094,
            0x0A8, 0x0A2, 0x08A, 0x02A
        };

        private string m_BarCode = "1234567890";
        private int m_BarCodeHeight = 50;
        private Font m_HeaderFont;
        private Font m_FooterFont;
        private string m_HeaderText = "BarCode Demo";
        private int m_LeftMargin = 10;
        private int m_TopMargin = 10;
        private bool m_ShowHeader;
        private bool m_ShowFooter;
        private AlignType m_VertAlign = AlignType.Middle;
        private BarCodeWeight m_Weight = BarCodeWeight.Small;

        public BarCodeCtrl()
        {
            m_HeaderFont = Font;
            m_FooterFont = Font;
            BackColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>The text to encode; lower case is encoded as upper case.</summary>
        public string BarCode
        {
            get { return m_BarCode; }
            set { m_BarCode = value ?? ""; Invalidate(); }
        }

        public int BarCodeHeight
        {
            get { return m_BarCodeHeight; }
            set { m_BarCodeHeight = value; Invalidate(); }
        }

        public Font HeaderFont
        {
            get { return m_HeaderFont; }
            set { m_HeaderFont = value; Invalidate(); }
        }

        public Font FooterFont
        {
            get { return m_FooterFont; }
            set { m_FooterFont = value; Invalidate(); }
        }

        public string HeaderText
        {
            get { return m_HeaderText; }
            set { m_HeaderText = value ?? ""; Invalidate(); }
        }

        public int LeftMargin
        {
            get { return m_LeftMargin; }
            set { m_LeftMargin = value; Invalidate(); }
        }

        public int TopMargin
        {
            get { return m_TopMargin; }
            set { m_TopMargin = value; Invalidate(); }
        }

        public bool ShowHeader
        {
            get { return m_ShowHeader; }
            set { m_ShowHeader = value; Invalidate(); }
        }

        /// <summary>Shows the encoded text under the bars.</summary>
        public bool ShowFooter
        {
            get { return m_ShowFooter; }
            set { m_ShowFooter = value; Invalidate(); }
        }

        public AlignType VertAlign
        {
            get { return m_VertAlign; }
            set { m_VertAlign = value; Invalidate(); }
        }

        public BarCodeWeight Weight
        {
            get { return m_Weight; }
            set { m_Weight = value; Invalidate(); }
        }

        /// <summary>Asks for a printer and prints the bar code as it is drawn on screen.</summary>
        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DocumentName = m_BarCode;
                document.PrintPage += delegate (object sender, PrintPageEventArgs e)
                {
                    Draw(e.Graphics, new Rectangle(e.MarginBounds.Location, Size));
                };
                dialog.Document = document;
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK) document.Print();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>The symbol: start "*", the text, stop "*"; characters Code 39 cannot encode are left out.</summary>
        private string Symbol()
        {
            System.Text.StringBuilder symbol = new System.Text.StringBuilder("*");
            foreach (char c in m_BarCode.ToUpperInvariant())
                if (c != '*' && C_CHARS.IndexOf(c) >= 0) symbol.Append(c);
            return symbol.Append('*').ToString();
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            string symbol = Symbol();
            int narrow = (int)m_Weight;
            int wide = 3 * narrow;
            // Each character is 6 narrow and 3 wide elements, followed by a narrow gap.
            int width = symbol.Length * (6 * narrow + 3 * wide + narrow) - narrow;

            int x;
            if (m_VertAlign == AlignType.Left) x = bounds.Left + m_LeftMargin;
            else if (m_VertAlign == AlignType.Right) x = bounds.Right - m_LeftMargin - width;
            else x = bounds.Left + (bounds.Width - width) / 2;

            int y = bounds.Top + m_TopMargin;
            using (Brush text = new SolidBrush(ForeColor))
            {
                if (m_ShowHeader)
                {
                    DrawCentered(g, m_HeaderText, m_HeaderFont, text, x, width, y);
                    y += m_HeaderFont.Height;
                }

                foreach (char c in symbol)
                {
                    int pattern = ms_Patterns[C_CHARS.IndexOf(c)];
                    for (int element = 0; element < 9; element++)
                    {
                        int elementWidth = (pattern & (1 << (8 - element))) != 0 ? wide : narrow;
                        if (element % 2 == 0) g.FillRectangle(Brushes.Black, x, y, elementWidth, m_BarCodeHeight);
                        x += elementWidth;
                    }
                    x += narrow;
                }
                x -= narrow + width;
                y += m_BarCodeHeight;

                if (m_ShowFooter) DrawCentered(g, m_BarCode, m_FooterFont, text, x, width, y);
            }
        }

        private static void DrawCentered(Graphics g, string text, Font font, Brush brush, int x, int width, int y)
        {
            SizeF size = g.MeasureString(text, font);
            g.DrawString(text, font, brush, x + (width - size.Width) / 2, y);
        }
    }
}
