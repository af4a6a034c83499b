/*
 * Base for custom-drawn touch controls: it enables double-buffered user painting and paints a
 * three-layer background, with optional one-pixel edge lines in BorderColor over a band of
 * BorderBackColor and the inner area in InnerBackColor. Derived controls get InnerRectangle to lay
 * out their content and DrawText for aligned, ellipsis-trimmed text in the control's font. Every
 * border property setter invalidates, so changes repaint at once.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>
    /// 터치용 컨트롤 공통: 테두리(BorderTop/Bottom/Left/Right, BorderColor, BorderBackColor)와 글꼴(FontSize, FontStyle).
    /// 바깥 1px 선은 BorderColor, 그 안쪽 Padding 띠는 BorderBackColor, 안쪽은 BackColor 로 칠한다.
    /// </summary>
    public abstract class TBaseControl : UserControl
    {
        bool borderTop, borderBottom, borderLeft, borderRight;
        Color borderColor = SystemColors.ActiveBorder;
        Color borderBackColor = SystemColors.Control;

        protected TBaseControl()
        {
            // ResizeRedraw is needed because the border lines sit on the last row and column of
            // pixels, which move with every resize; the other flags reduce flicker.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // 터치에서 빠른 두 번 누름도 각각 클릭이 되도록
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public bool BorderTop { get { return borderTop; } set { borderTop = value; Invalidate(); } }
        public bool BorderBottom { get { return borderBottom; } set { borderBottom = value; Invalidate(); } }
        public bool BorderLeft { get { return borderLeft; } set { borderLeft = value; Invalidate(); } }
        public bool BorderRight { get { return borderRight; } set { borderRight = value; Invalidate(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        public Color BorderBackColor { get { return borderBackColor; } set { borderBackColor = value; Invalidate(); } }

        public float FontSize
        {
            get { return Font.Size; }
            // Font objects are immutable, so size and style changes build a new Font from the
            // current family.
            set { Font = new Font(Font.FontFamily, value, Font.Style); }
        }

        public FontStyle FontStyle
        {
            get { return Font.Style; }
            set { Font = new Font(Font.FontFamily, Font.Size, value); }
        }

        /// <summary>
        /// Mono 의 UserControl.Focus() 는 폼의 ActiveControl 을 바꾸지 않아 Enter/Leave 가 나지 않으므로 Select() 를 먼저 한다.
        /// </summary>
        public new bool Focus()
        {
            Select();
            return base.Focus();
        }

        /// <summary>테두리와 Padding 을 뺀 안쪽 영역</summary>
        protected Rectangle InnerRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                // A drawn edge takes one pixel on top of the Padding; e.g. a 100x40 client with
                // Padding 4 and only the left and top borders gives (5, 5, 91, 31).
                int l = Padding.Left + (borderLeft ? 1 : 0), t = Padding.Top + (borderTop ? 1 : 0);
                int w = r.Width - l - Padding.Right - (borderRight ? 1 : 0);
                int h = r.Height - t - Padding.Bottom - (borderBottom ? 1 : 0);
                // Clamped to zero so that a control smaller than its padding yields an empty area
                // instead of a negative size.
                return new Rectangle(l, t, w < 0 ? 0 : w, h < 0 ? 0 : h);
            }
        }

        /// <summary>안쪽 영역의 색 (버튼은 눌림 표시에 바꾼다)</summary>
        protected virtual Color InnerBackColor { get { return BackColor; } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            // Painting order matters: the whole client is filled with BorderBackColor, the inner
            // area is painted over it, and the edge lines go last so nothing covers them.
            using (SolidBrush b = new SolidBrush(borderBackColor)) g.FillRectangle(b, r);
            using (SolidBrush b = new SolidBrush(InnerBackColor)) g.FillRectangle(b, InnerRectangle);
            using (Pen p = new Pen(borderColor))
            {
                if (borderTop) g.DrawLine(p, 0, 0, r.Width - 1, 0);
                if (borderBottom) g.DrawLine(p, 0, r.Height - 1, r.Width - 1, r.Height - 1);
                if (borderLeft) g.DrawLine(p, 0, 0, 0, r.Height - 1);
                if (borderRight) g.DrawLine(p, r.Width - 1, 0, r.Width - 1, r.Height - 1);
            }
        }

        /// <summary>ContentAlignment 에 맞춘 문자열 서식</summary>
        protected static StringFormat Format(ContentAlignment a)
        {
            StringFormat f = new StringFormat();
            int v = (int)a;
            // 0x007 위, 0x070 가운데, 0x700 아래 / 0x111 왼쪽, 0x222 가운데, 0x444 오른쪽
            f.LineAlignment = (v & 0x007) != 0 ? StringAlignment.Near : (v & 0x070) != 0 ? StringAlignment.Center : StringAlignment.Far;
            // E.g. MiddleRight (0x040) fails 0x007 but matches 0x070, giving a centered line, then
            // fails both 0x111 and 0x222, leaving Far, so the text sits at the right.
            f.Alignment = (v & 0x111) != 0 ? StringAlignment.Near : (v & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
            f.Trimming = StringTrimming.EllipsisCharacter;
            return f;
        }

        protected void DrawText(Graphics g, string text, Rectangle r, ContentAlignment a, Color color)
        {
            using (StringFormat f = Format(a))
            using (SolidBrush b = new SolidBrush(color))
                g.DrawString(text ?? "", Font, b, r, f);
        }
    }
}
