/*
 * Tab control that draws its own header tabs and page frame in a chosen background color. OnPaint
 * fills the page area, draws the unselected tabs and frames the page. It then draws the selected
 * tab last and slightly larger so that it sits on top, with DrawTab and PaintTabText handling each
 * single tab.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    internal class MyTabControl : TabControl
    {
        private Color _tabBackground = SystemColors.Control;


        public MyTabControl()
            : base()
        {
            // Fixes the header strip height at 20, which OnPaint uses to find the top of the page
            // area.
            ItemSize = new Size(0, 20);
            // UserPaint hands all drawing to OnPaint and OnPaintBackground; ResizeRedraw repaints
            // the whole control after a resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.ResizeRedraw = true;
        }

        public Color TabBackground
        {
            get => _tabBackground;

            set
            {
                _tabBackground = value;
                // Invalidate makes the new color appear at once.
                Invalidate();
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The parent's background and content are painted underneath, so areas that are not
            // filled later show the parent.
            this.InvokePaintBackground(Parent, pevent);
            this.InvokePaint(Parent, pevent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var graph = e.Graphics;
            var rect = this.ClientRectangle;
            // The page area starts ItemSize.Height + 1 below the top; with a height of 20 it is
            // moved down by 21 and made 21 shorter.
            rect.Height -= ItemSize.Height + 1;
            rect.Offset(0, ItemSize.Height + 1);
            graph.FillRectangle(new SolidBrush(_tabBackground), rect);
            if (TabCount > 0)
            {
                if (SelectedIndex >= 0)
                {
                    for (var i = 0; i < TabCount; i++)
                    {
                        if (i != SelectedIndex)
                        {
                            DrawTab(graph, GetTabRect(i), i);
                        }
                    }
                }
                else
                {
                    // With no selection, tab 0 is left to the final drawing step below.
                    for (var i = 1; i < TabCount; i++)
                    {
                        DrawTab(graph, GetTabRect(i), i);
                    }
                }
            }
            ControlPaint.DrawBorder(graph, rect, Color.White, 1, ButtonBorderStyle.Outset, Color.White, 1,
                ButtonBorderStyle.Outset, Color.Black, 1, ButtonBorderStyle.Outset, Color.Black, 1,
                ButtonBorderStyle.Outset);
            if (TabCount > 0)
            {
                // The selected tab is grown by 2 px to the left, right and top, so (10,2,80,20)
                // becomes (8,0,84,22), and it is drawn after the frame so it covers the page
                // border. With no selection, tab 0's rectangle is drawn with index -1, so it gets
                // no text.
                var rect2 = GetTabRect(SelectedIndex >= 0 ? SelectedIndex : 0);
                rect2.Offset(-2, -2);
                rect2.Width += 4;
                rect2.Height += 2;
                DrawTab(graph, rect2, SelectedIndex);
            }
        }

        private void DrawTab(Graphics graph, Rectangle rect, int index)
        {
            graph.FillRectangle(new SolidBrush(_tabBackground), rect);
            // The bottom edge uses ButtonBorderStyle.None, which leaves the tab open toward the
            // page.
            ControlPaint.DrawBorder(graph, rect, Color.White, 1, ButtonBorderStyle.Outset, Color.White, 1,
                ButtonBorderStyle.Outset, Color.Black, 1, ButtonBorderStyle.Outset, Color.Black, 1,
                ButtonBorderStyle.None);
            PaintTabText(graph, rect, index);
        }

        private void PaintTabText(Graphics graph, Rectangle rect, int index)
        {
            // A negative index draws no text; otherwise the text is centered and cut with an
            // ellipsis when the tab is too narrow.
            if (index >= 0)
            {
                var text = TabPages[index].Text;
                var sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center,
                    Trimming = StringTrimming.EllipsisCharacter
                };
                var sb = new SolidBrush(ForeColor);
                graph.DrawString(text, Font, sb, rect, sf);
                sb.Dispose();
            }
        }
    }
}
