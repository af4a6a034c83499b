/*
 * Touch label that draws Caption (also exposed as Value) inside the inner rectangle, in gray while
 * disabled. Both Click and DoubleClick raise LabelClick, so each tap of a quick pair produces
 * exactly one event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>터치용 라벨: Caption(=Value) 을 FontSize/FontStyle/TextAlign 으로 그리고, 누르면 LabelClick.</summary>
    public class TLabel : TBaseControl
    {
        string text = "";
        ContentAlignment textAlign = ContentAlignment.MiddleLeft;

        public event EventHandler LabelClick;

        /// <summary>
        /// Null becomes "", so Value and Caption never return null.
        /// </summary>
        public string Caption { get { return text; } set { text = value ?? ""; Invalidate(); } }
        public string Value { get { return text; } set { Caption = value; } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only one style of text is drawn, with the alignment and color passed to DrawText.
            DrawText(e.Graphics, text, InnerRectangle, textAlign, Enabled ? ForeColor : SystemColors.GrayText);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LabelClick != null) LabelClick(this, e);
        }

        public TLabel()
        {
            // 빠른 두 번째 탭은 DoubleClick 으로 온다 (Mono 는 이 스타일이 없으면 아무 이벤트도 보내지 않는다).
            SetStyle(ControlStyles.StandardDoubleClick, true);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // This is the second tap of a quick pair; without this override it would raise no
            // LabelClick.
            if (LabelClick != null) LabelClick(this, e);
        }
    }
}
