// Stand-in for WindowsControlLibrary2.LineNumbers_For_RichTextBox, an outside line-number control
// that no package serves. It has only the members that EditorForm.Designer.cs sets, draws the
// numbers of ParentRichTextBox's lines that are in view, and repaints when that box's text changes,
// it scrolls or it is resized. The style members are kept as they are set; the drawing uses the
// gradient, the numbers and the margin line.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WindowsControlLibrary2
{
    public class LineNumbers_For_RichTextBox : Control
    {
        public enum LineNumberDockSide
        {
            Left,
            Right
        }

        private RichTextBox parentRichTextBox;

        public bool _SeeThroughMode_ { get; set; }
        public bool AutoSizing { get; set; }
        public Color BackgroundGradient_AlphaColor { get; set; }
        public Color BackgroundGradient_BetaColor { get; set; }
        public LinearGradientMode BackgroundGradient_Direction { get; set; }
        public Color BorderLines_Color { get; set; }
        public DashStyle BorderLines_Style { get; set; }
        public float BorderLines_Thickness { get; set; }
        public LineNumberDockSide DockSide { get; set; }
        public Color GridLines_Color { get; set; }
        public DashStyle GridLines_Style { get; set; }
        public float GridLines_Thickness { get; set; }
        public ContentAlignment LineNrs_Alignment { get; set; }
        public bool LineNrs_AntiAlias { get; set; }
        public bool LineNrs_AsHexadecimal { get; set; }
        public bool LineNrs_ClippedByItemRectangle { get; set; }
        public bool LineNrs_LeadingZeroes { get; set; }
        public Size LineNrs_Offset { get; set; }
        public Color MarginLines_Color { get; set; }
        public LineNumberDockSide MarginLines_Side { get; set; }
        public DashStyle MarginLines_Style { get; set; }
        public float MarginLines_Thickness { get; set; }
        public bool Show_BackgroundGradient { get; set; }
        public bool Show_BorderLines { get; set; }
        public bool Show_GridLines { get; set; }
        public bool Show_LineNrs { get; set; }
        public bool Show_MarginLines { get; set; }

        public LineNumbers_For_RichTextBox()
        {
            DoubleBuffered = true;
        }

        public RichTextBox ParentRichTextBox
        {
            get { return parentRichTextBox; }
            set
            {
                parentRichTextBox = value;
                parentRichTextBox.TextChanged += delegate { Invalidate(); };
                parentRichTextBox.VScroll += delegate { Invalidate(); };
                parentRichTextBox.Resize += delegate { Invalidate(); };
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (Show_BackgroundGradient && Width > 0 && Height > 0)
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BackgroundGradient_AlphaColor, BackgroundGradient_BetaColor, BackgroundGradient_Direction))
                    g.FillRectangle(brush, ClientRectangle);
            if (Show_MarginLines)
                using (Pen pen = new Pen(MarginLines_Color, MarginLines_Thickness) { DashStyle = MarginLines_Style })
                {
                    int x = MarginLines_Side == LineNumberDockSide.Right ? Width - 1 : 0;
                    g.DrawLine(pen, x, 0, x, Height);
                }
            if (!Show_LineNrs || parentRichTextBox == null)
                return;
            int lineCount = parentRichTextBox.Lines.Length;
            string digits = (LineNrs_AsHexadecimal ? "X" : "D") + (LineNrs_LeadingZeroes ? Math.Max(lineCount, 1).ToString(LineNrs_AsHexadecimal ? "X" : "D").Length : 1);
            int first = parentRichTextBox.GetLineFromCharIndex(parentRichTextBox.GetCharIndexFromPosition(new Point(0, 0)));
            int top = parentRichTextBox.Top - Top;
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far })
                for (int line = first; line < lineCount; line++)
                {
                    int y = top + parentRichTextBox.GetPositionFromCharIndex(parentRichTextBox.GetFirstCharIndexFromLine(line)).Y;
                    if (y > Height)
                        break;
                    RectangleF item = new RectangleF(0, y + LineNrs_Offset.Height, Width - Padding.Right + LineNrs_Offset.Width, parentRichTextBox.Font.Height);
                    g.DrawString((line + 1).ToString(digits), parentRichTextBox.Font, brush, item, format);
                }
        }
    }
}
