/*
 * Implements a collapsible group box: a rounded, gradient caption bar with text and a chevron
 * image, above a gradient pane that holds child controls. A left click on the caption calls
 * ChangeHeight, which records the target state and starts tmrTick. Each tick resizes the control
 * in growing steps and fades the pane colours, until the height reaches either the caption height
 * or the stored full height _Height. OnPaint reads the shared colour, state and height fields to
 * redraw each frame. Mouse movement over the caption switches the caption text to the highlight
 * colour.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;

namespace CSGroupBoxControl
{
    /// <summary>
    /// ParentControlDesigner lets child controls be dropped onto this control at design time, as
    /// with a panel.
    /// </summary>
    [System.ComponentModel.Designer("System.Windows.Forms.Design.ParentControlDesigner,System.Design", typeof(System.ComponentModel.Design.IDesigner))]
    public class CSGroupBox : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Animation phase that tmrTick_Tick acts on; Standby means the next tick only stops the
        /// timer.
        /// </summary>
        private enum GroupState
        {
            Expanding,
            Collapsing,
            Standby
        }

        /// <summary>
        /// Horizontal gap, in pixels, before the caption text on the left and after the chevron on
        /// the right.
        /// </summary>
        private int _ImageOffset = 10;
        private int _CaptionHeight = 25;
        private int _CaptionCurveRadius = 7;
        private string _CaptionText = "CSGroupBox";

        private Font _CaptionFont = 
            new Font("Microsoft Sans Serif", 8.0f, FontStyle.Bold);
        private Color _CaptionTextColor = 
            Color.FromArgb(33, 93, 198);
        private Color _CaptionColor =
            Color.FromArgb(198, 210, 248);
        private Color _CaptionLeftColor =
            Color.White;
        private Color _CaptionRightColor =
            Color.FromArgb(198, 210, 248);
        private Color _CaptionTextHighlightColor =
            Color.FromArgb(66, 142, 255);
        private Color _PaneOutlineColor =
            Color.White;
        private Color _PaneTopLeftColor = 
            Color.White;
        private Color _PaneBottomRightColor = 
            Color.FromArgb(214, 223, 247);
        /// <summary>
        /// Full expanded height: the target of an expansion, captured at Load and again when a
        /// collapse starts from rest.
        /// </summary>
        private int _Height;
        /// <summary>
        /// Pixels added or removed per tick; it starts at 1 and grows by 2 each tick once the
        /// interval has settled, so the motion accelerates.
        /// </summary>
        private int _TransitionSizeDelta = 0;
        /// <summary>
        /// Fade amount subtracted from the pane colours' alpha while collapsing; it rises by 10 per
        /// tick and stops at 250.
        /// </summary>
        private int _TransitionAlphaChannel = 0;
        /// <summary>
        /// Initial timer interval in milliseconds; after the first tick the interval drops by half
        /// of this value.
        /// </summary>
        private int _AnimationTime = 100;
        private bool _IsCaptionHighlighted = false;
        private bool _Expanded = true;
        private Bitmap _CollapsedImage =
            new System.Drawing.Bitmap(typeof(CSGroupBox), "collapse_h.bmp");
        private Bitmap _ExpandedImage =
            new System.Drawing.Bitmap(typeof(CSGroupBox), "expand_h.bmp");

        private System.Windows.Forms.Timer tmrTick;
        private System.ComponentModel.IContainer components;

        private bool allowExpandingCollapse = true;

        public bool AllowExpandingCollapse
        {
            get { return this.allowExpandingCollapse; }
            set { this.allowExpandingCollapse = value; }
        }
        /// <summary>
        /// Standby until a caption click; reset to Standby by the tick that finishes the resize.
        /// </summary>
        private GroupState _GroupState = GroupState.Standby;

        /// <summary>
        /// Description: Constuctor for this object
        /// </summary>
        public CSGroupBox()
        {
            InitializeComponent();
            // UserPaint, AllPaintingInWmPaint and double buffering let OnPaint draw every frame
            // off-screen, so the resize animation does not flicker; ResizeRedraw repaints on each
            // height change.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.ContainerControl, true);
            // Docked children are pushed below the caption. The padding uses the caption height at
            // construction time, and the CaptionHeight setter does not change it.
            this.DockPadding.Top = _CaptionHeight;
            this.BackColor = Color.FromArgb(214, 223, 247);
        }

        /// <summary>
        /// Description: Dispose of components in this object
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes tmrTick, which was created inside it.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Description: Initialize components in this object
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tmrTick = new System.Windows.Forms.Timer(this.components);
            this.tmrTick.Tick += new System.EventHandler(this.tmrTick_Tick);
            this.Load += new EventHandler(CSGroupBox_Load);
            this.Name = "CSGroupBox";
        }

        #region Properties

        /// <summary>
        /// Description: Image offset from left or right of caption 
        /// </summary>
        public int ImageOffset
        {
            get { return _ImageOffset; }
            // Property setters here only store the value; nothing is repainted until the next
            // Invalidate or resize.
            set { _ImageOffset = value; }
        }

        /// <summary>
        /// Description: Caption height
        /// </summary>
        public int CaptionHeight
        {
            get { return _CaptionHeight; }
            // Used for hit testing, the caption shape, the pane's top edge and the collapsed
            // height.
            set { _CaptionHeight = value; }
        }

        /// <summary>
        /// Description: Curve radius for caption
        /// </summary>
        public int CaptionCurveRadius
        {
            get { return _CaptionCurveRadius; }
            set { _CaptionCurveRadius = value; }
        }

        /// <summary>
        /// Description: Text shown on caption
        /// </summary>
        public string CaptionText
        {
            get { return _CaptionText; }
            set { _CaptionText = value; }
        }

        /// <summary>
        /// Description: Animation time of expanding/collapsing
        /// </summary>
        public int AnimationTime
        {
            get { return _AnimationTime; }
            // Assigned to Timer.Interval on each click, so it has to be at least 1 millisecond.
            set { _AnimationTime = value; }
        }

        /// <summary>
        /// Description: Font of caption (including size, bold, italic)
        /// </summary>
        public Font CaptionFont
        {
            get { return _CaptionFont; }
            set { _CaptionFont = value; }
        }

        /// <summary>
        /// Description: Color of caption
        /// </summary>
        public Color CaptionColor
        {
            get { return _CaptionColor; }
            set { _CaptionColor = value; }
        }

        /// <summary>
        /// Description: Caption upper color used for gradient, Left Color
        /// </summary>
        public Color CaptionLeftColor
        {
            get { return _CaptionLeftColor; }
            set { _CaptionLeftColor = value; }
        }

        /// <summary>
        /// Description: Caption lower color used for gradient, Right Color
        /// </summary>
        public Color CaptionRightColor
        {
            get { return _CaptionRightColor; }
            set { _CaptionRightColor = value; }
        }

        /// <summary>
        /// Description: Color of outline around body of control
        /// </summary>
        public Color PaneOutlineColor
        {
            get { return _PaneOutlineColor; }
            set { _PaneOutlineColor = value; }
        }

        /// <summary>
        /// Description: Upper color of body, Left color
        /// </summary>
        public Color PaneTopLeftColor
        {
            get { return _PaneTopLeftColor; }
            set { _PaneTopLeftColor = value; }
        }

        /// <summary>
        /// Description: Lower color of body, Right color
        /// </summary>
        public Color PaneBottomRightColor
        {
            get { return _PaneBottomRightColor; }
            set { _PaneBottomRightColor = value; }
        }

        /// <summary>
        /// Description: Color of caption text when mouse highlight
        /// </summary>
        public Color CaptionTextHighlightColor
        {
            get { return _CaptionTextHighlightColor; }
            set { _CaptionTextHighlightColor = value; }
        }

        /// <summary>
        /// Description: Indicate if object is expanded or not
        /// </summary>
        public bool IsExpanded
        {
            get { return _Expanded; }
        }

        /// <summary>
        /// Description: Image on caption when object is expanded
        /// </summary>
        public Bitmap CollapsedImage
        {
            get
            {
                // The getter loads a fresh bitmap from the embedded resource on each call rather
                // than returning the stored field.
                return new System.Drawing.Bitmap(typeof(CSGroupBox), "collapse_h.bmp");
            }
            set { _CollapsedImage = value; }
        }

        /// <summary>
        /// Description: Image on caption when object is collapsed
        /// </summary>
        public Bitmap ExpandedImage
        {
            get
            {
                return new System.Drawing.Bitmap(typeof(CSGroupBox), "expand_h.bmp");
            }
            set { _ExpandedImage = value; }
        }

        #endregion

        /// <summary>
        /// Runs once the control is loaded; after this the background is transparent, replacing the
        /// colour set in the constructor.
        /// </summary>
        private void CSGroupBox_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ContainerControl, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            // Records the designed height as the size an expansion returns to.
            _Height = this.Height; 
        }

        /// <summary>
        /// override onPaint event
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            // A zero width skips all drawing, so no shape or gradient is built from an empty
            // rectangle.
            if (this.Width != 0)
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Color captioncolor = new Color();
                if (_IsCaptionHighlighted)
                {
                    captioncolor = _CaptionTextHighlightColor;
                }
                else
                {
                    captioncolor = _CaptionTextColor;
                }
                DrawCaption(e.Graphics, captioncolor);

                // The pane gradient and outline are drawn only when the control is taller than its
                // caption, which is not the case once it is fully collapsed.
                if (this.Height > _CaptionHeight)
                {
                    // The pane fills everything below the caption; for example, a height of 120
                    // with a caption of 25 gives a 95-pixel-tall rectangle starting at y 25.
                    Rectangle rect = new Rectangle(0, _CaptionHeight, this.Width, this.Height - _CaptionHeight);
                    System.Drawing.Drawing2D.LinearGradientBrush linear =
                    new System.Drawing.Drawing2D.LinearGradientBrush(rect, _PaneTopLeftColor,
                    _PaneBottomRightColor, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    e.Graphics.FillRectangle(linear, rect);
                    // The outline has left, right and bottom edges only; the caption covers the
                    // top.
                    e.Graphics.DrawLine(new Pen(_PaneOutlineColor), 1, _CaptionHeight, 1, this.Height);
                    e.Graphics.DrawLine(new Pen(_PaneOutlineColor), this.Width - 1, _CaptionHeight, this.Width - 1, this.Height);
                    e.Graphics.DrawLine(new Pen(_PaneOutlineColor), 0, this.Height - 1, this.Width - 1, this.Height - 1);
                }
                // When expanding and collapsing are disabled, no chevron is drawn and caption
                // clicks are ignored in OnMouseDown.
                if (this.allowExpandingCollapse)
                    DrawChevronImage(e.Graphics);
            }
        }

        /// <summary>
        /// Draw the graphics for the caption
        /// </summary>
        private void DrawCaption(Graphics g, Color captioncolor)
        {
            //caption gradient
            Rectangle rectcaption = new Rectangle(0, 0, this.Width, _CaptionHeight);
            // The path runs clockwise: along the top edge, round the top-right corner, down the
            // right side, across the bottom, up the left side, then round the top-left corner.
            // Only the top corners are rounded. For example, with a width of 200 and a radius of
            // 7, the top edge runs from x 7 to 186 and the right arc's box starts at x 185.
            System.Drawing.Drawing2D.GraphicsPath background = new System.Drawing.Drawing2D.GraphicsPath();
            background.AddLine(_CaptionCurveRadius, 0, this.Width - _CaptionCurveRadius * 2, 0);
            background.AddArc(this.Width - _CaptionCurveRadius * 2 - 1, 0, _CaptionCurveRadius * 2, _CaptionCurveRadius * 2, 270, 90);
            background.AddLine(this.Width, _CaptionCurveRadius, this.Width, _CaptionHeight);
            background.AddLine(this.Width, _CaptionHeight, 0, _CaptionHeight);
            background.AddLine(0, _CaptionHeight, 0, _CaptionCurveRadius);
            background.AddArc(0, 0, _CaptionCurveRadius * 2, _CaptionCurveRadius * 2, 180, 90);
            // A vertical gradient, so the left colour is at the top of the caption and the right
            // colour is at the bottom.
            System.Drawing.Drawing2D.LinearGradientBrush linear =
            new System.Drawing.Drawing2D.LinearGradientBrush(rectcaption, _CaptionLeftColor, _CaptionRightColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            g.FillPath(linear, background);
            // The text box starts at the image offset horizontally and 7 pixels down from the top.
            DrawCaptionText(g, new RectangleF(_ImageOffset, 7, this.Width - _ImageOffset, _CaptionHeight), captioncolor);
        }

        /// <summary>
        /// Draw the chevron image on the caption at the right
        /// </summary>
        private void DrawChevronImage(Graphics g)
        {
            // Chooses the image from the expanded state. The x position right-aligns the image
            // inside the offset, and y centres it in the caption; for example, an image 17 pixels
            // high in a 25-pixel caption is drawn at y 4.
            if (_Expanded)
            {
                Point ptimage = new Point(this.Width -
                this._ImageOffset - _ExpandedImage.Width,
                (_CaptionHeight - _ExpandedImage.Height) / 2);
                // Magenta pixels are made transparent on every paint, so the bitmaps can use
                // magenta as their background key.
                _CollapsedImage.MakeTransparent(Color.Magenta);
                g.DrawImage(_CollapsedImage, ptimage);
            }
            else
            {
                Point ptimage = new Point(this.Width - _ImageOffset - _CollapsedImage.Width, (_CaptionHeight - _CollapsedImage.Height) / 2);
                _ExpandedImage.MakeTransparent(Color.Magenta);
                g.DrawImage(_ExpandedImage, ptimage);
            }
        }

        /// <summary>
        /// When the mouse leave this object
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the control clears the highlight and hand cursor, which OnMouseMove cannot
            // do once the pointer is outside.
            Cursor.Current = Cursors.Default;
            _IsCaptionHighlighted = false;
            this.Invalidate();
        }

        /// <summary>
        /// When the mouse move in this object
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Points down to and including the caption's bottom row count as the caption. The
            // control is invalidated on every move so the text colour follows the pointer.
            if (e.Y <= _CaptionHeight)
            {
                Cursor.Current = Cursors.Hand;
                _IsCaptionHighlighted = true;
            }
            else
            {
                Cursor.Current = Cursors.Default;
                _IsCaptionHighlighted = false;
            }
            this.Invalidate();
        }

        /// <summary>
        /// When mouse button down is pressed
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left-button press inside the caption toggles the group; any other press is
            // just passed to the base handler.
            if (e.Button != MouseButtons.Left) { return; }
            if (e.Y > _CaptionHeight) { return; }
            if (this.allowExpandingCollapse)
                ChangeHeight();
        }

        /// <summary>
        /// Change the height of this object to make it smaller or bigger
        /// </summary>
        private void ChangeHeight()
        {
            // _Expanded changes only when an animation finishes. A click during a collapse
            // therefore stays in this branch, and a click during an expansion goes to the else
            // branch.
            if (_Expanded)
            {
                // Layout is suspended only once per collapse, so repeated clicks during a collapse
                // do not nest SuspendLayout calls; it is resumed when an expansion starts.
                if (_GroupState != GroupState.Collapsing)
                {
                    this.SuspendLayout();
                }
                // While the timer runs, the height is mid-animation, so _Height is refreshed only
                // when the collapse starts from rest.
                if (!tmrTick.Enabled)
                {
                    _Height = this.Height;
                }
                _GroupState = GroupState.Collapsing;
            }
            else
            {
                this.ResumeLayout();
                _GroupState = GroupState.Expanding;
            }
            // Each click restarts the timer at the full animation time; tmrTick_Tick then shortens
            // the interval.
            tmrTick.Interval = _AnimationTime;
            tmrTick.Enabled = true;
        }

        /// <summary>
        /// Draw caption text and return text rectangle
        /// </summary>
        private RectangleF DrawCaptionText(Graphics g, RectangleF rect, Color captioncolor)
        {
            
            // NoWrap with ellipsis trimming keeps the caption to one line and cuts long text with
            // "...".
            StringFormat strfmt = new StringFormat(StringFormatFlags.NoWrap);
            strfmt.Trimming = StringTrimming.EllipsisCharacter;
            Color shadowcolor = Color.FromArgb(70, (int)captioncolor.R, (int)captioncolor.G, (int)captioncolor.B);

            //source of issue: Rect sized according to font size, Not because of CaptionFont size, But because of the Trimming is based on StringFormat
            SizeF sizef = g.MeasureString(_CaptionText, _CaptionFont, new SizeF(rect.Width, rect.Height), strfmt);
            RectangleF newrect = new RectangleF(rect.Left, rect.Top, sizef.Width, rect.Height);

            g.DrawString(_CaptionText, _CaptionFont, new SolidBrush(captioncolor), newrect, strfmt);

            return newrect;
        }

        private void tmrTick_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while this tick runs and is re-enabled at the end of the
            // Expanding or Collapsing branch, so ticks never overlap.
            tmrTick.Enabled = false;
            if (_TransitionSizeDelta == 0)
            {
                _TransitionSizeDelta = 1;
            }
            // Interval trace with AnimationTime 100: the first tick cuts the interval from 100 to
            // 50. From then on 50 is not above 50, so this branch adds 2 to the step instead,
            // giving steps of 1, 3, 5, 7 and so on.
            if (tmrTick.Interval > (_AnimationTime / 2))
            {
                if (tmrTick.Interval - (_AnimationTime / 2) > 0)
                {
                    tmrTick.Interval = tmrTick.Interval - (_AnimationTime / 2);
                }
                else
                {
                    tmrTick.Interval = 1;
                }
            }
            else
            {
                _TransitionSizeDelta = _TransitionSizeDelta + 2;
            }
            if (_TransitionAlphaChannel == 0)
            {
                _TransitionAlphaChannel = 10;
            }
            else
            {
                // Alpha climbs 10, 20 and so on up to 250, and stays there because 260 would
                // exceed 255.
                if (_TransitionAlphaChannel + 10 < 255)
                {
                    _TransitionAlphaChannel = _TransitionAlphaChannel + 10;
                }
            }
            if (_GroupState.Equals(GroupState.Expanding))
            {
                // The step is taken only while it does not reach the target. Otherwise the height
                // snaps to _Height, the state becomes Standby and the pane colours are fully
                // opaque again.
                if ((this.Height + _TransitionSizeDelta) < _Height)
                {
                    // Expanding always restores full opacity, undoing any fade left from a
                    // collapse.
                    _PaneBottomRightColor = Color.FromArgb(255, _PaneBottomRightColor);
                    _PaneTopLeftColor = Color.FromArgb(255, _PaneTopLeftColor);
                    _PaneOutlineColor = Color.FromArgb(255, _PaneOutlineColor);
                    this.Height = this.Height + _TransitionSizeDelta;
                }
                else
                {
                    _PaneBottomRightColor = Color.FromArgb(255, _PaneBottomRightColor);
                    _PaneTopLeftColor = Color.FromArgb(255, _PaneTopLeftColor);
                    _PaneOutlineColor = Color.FromArgb(255, _PaneOutlineColor);
                    _TransitionAlphaChannel = 0;
                    // Stores the final remaining gap as the step; the Standby tick that follows
                    // resets it to 0.
                    _TransitionSizeDelta = _Height - this.Height;
                    this.Height = _Height;
                    _Expanded = true;
                    _GroupState = GroupState.Standby;
                }
                this.Invalidate();
                // Re-enabled even after finishing, so one more tick runs in Standby to stop the
                // timer and reset the step.
                tmrTick.Enabled = true;
            }
            else if (_GroupState.Equals(GroupState.Collapsing))
            {
                // Shrinks while the new height would still be above the caption, fading the pane
                // alpha to 255 minus the fade amount. For example, at the second tick the alpha is
                // 235.
                if ((this.Height - _TransitionSizeDelta) > _CaptionHeight)
                {
                    this.Height = this.Height - _TransitionSizeDelta;
                    _PaneBottomRightColor = Color.FromArgb(255 - _TransitionAlphaChannel, _PaneBottomRightColor);
                    _PaneTopLeftColor = Color.FromArgb(255 - _TransitionAlphaChannel, _PaneTopLeftColor);
                    _PaneOutlineColor = Color.FromArgb(255 - _TransitionAlphaChannel, _PaneOutlineColor);
                }
                else
                {
                    // The last step snaps to exactly the caption height and makes the pane fully
                    // transparent.
                    _TransitionAlphaChannel = 0;
                    _PaneBottomRightColor = Color.FromArgb(0, _PaneBottomRightColor);
                    _PaneTopLeftColor = Color.FromArgb(0, _PaneTopLeftColor);
                    _PaneOutlineColor = Color.FromArgb(0, _PaneOutlineColor);
                    // Stores the final step as a positive number (height minus caption height)
                    // before the height is set.
                    _TransitionSizeDelta = (_CaptionHeight - this.Height) * -1;
                    this.Height = _CaptionHeight;
                    _Expanded = false;
                    _GroupState = GroupState.Standby;
                }
                this.Invalidate();
                tmrTick.Enabled = true;
            }
            else if (_GroupState.Equals(GroupState.Standby))
            {
                // Ends the animation: the timer stays off and the step is reset, so the next click
                // starts again from a step of 1.
                tmrTick.Enabled = false;
                _TransitionSizeDelta = 0;
                this.Invalidate();
            }
        }
    }
}
