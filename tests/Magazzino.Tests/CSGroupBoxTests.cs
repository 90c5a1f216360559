/*
 * Shows a CSGroupBox on a form and clicks its caption, which collapses it to CaptionHeight. A
 * second click brings back its 200-pixel height, and the test waits for the animation after each
 * click.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CSGroupBoxControl;
using Xunit;

namespace Magazzino.Tests
{
    public class CSGroupBoxTests
    {
        class ClickableGroupBox : CSGroupBox
        {
            /// <summary>
            /// Presses the left button at (5, 5) through the control's own mouse-down handler.
            /// </summary>
            public void ClickCaption() { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }
        }

        /// <summary>
        /// Pumps messages so the animation can advance, giving up after 5 seconds. If it times out,
        /// the asserts that follow report the unfinished state.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000) Application.DoEvents();
        }

        [Fact]
        public void CollapsesToItsCaptionAndExpandsBack()
        {
            using (var form = new Form())
            {
                var box = new ClickableGroupBox { Height = 200, CaptionText = "Filtri", AnimationTime = 10 };
                form.Controls.Add(box);
                form.Show();
                box.ClickCaption();
                WaitFor(() => !box.IsExpanded);
                Assert.False(box.IsExpanded);
                Assert.Equal(box.CaptionHeight, box.Height);
                box.ClickCaption();
                WaitFor(() => box.IsExpanded);
                Assert.True(box.IsExpanded);
                Assert.Equal(200, box.Height);
            }
        }
    }
}
