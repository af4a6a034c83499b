/*
 * Touch button built on TBaseControl. OnPaint draws an optional image at the left of
 * InnerRectangle and then the caption in the space that remains, in gray text while disabled.
 * Mouse down and up set and clear a pressed flag. That flag, like ButtonSelected, darkens
 * InnerBackColor, and every state change calls Invalidate so the next paint shows it. A click
 * raises ButtonClick only while Enabled is true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>터치용 버튼: Caption (ImageButtonViewFlag 이면 ImageButton 도) 을 그리고, 사용가능할 때 누르면 ButtonClick.</summary>
    public class TButton : TBaseControl
    {
        /// <summary>
        /// Never null: the Caption setter turns null into "", so DrawText always gets a string.
        /// </summary>
        string caption = "";
        ContentAlignment textAlign = ContentAlignment.MiddleCenter;
        Image imageButton;
        bool imageButtonViewFlag, buttonSelected, pressed;

        public event EventHandler ButtonClick;

        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }
        public Image ImageButton { get { return imageButton; } set { imageButton = value; Invalidate(); } }
        public bool ImageButtonViewFlag { get { return imageButtonViewFlag; } set { imageButtonViewFlag = value; Invalidate(); } }
        /// <summary>선택된 버튼은 어둡게 그린다.</summary>
        public bool ButtonSelected { get { return buttonSelected; } set { buttonSelected = value; Invalidate(); } }
        public bool IConViewFlag { get; set; }

        protected override Color InnerBackColor
        {
            get
            {
                Color c = BackColor;
                // Neither pressed nor selected: the plain BackColor is returned unchanged.
                if (!(pressed || buttonSelected)) return c;
                // Each channel drops by 40 and stops at 0, and the three-argument FromArgb makes
                // the result opaque; for example (200, 30, 100) becomes (160, 0, 60).
                return Color.FromArgb(Math.Max(0, c.R - 40), Math.Max(0, c.G - 40), Math.Max(0, c.B - 40));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = InnerRectangle;
            if (imageButtonViewFlag && imageButton != null && r.Height > 4)
            {
                // The image is scaled to fit 4 px under the inner height but is never enlarged,
                // and its width keeps the aspect ratio. For example, with an inner height of 50
                // and a 64x32 image, h = 32 and w = 64.
                int h = Math.Min(r.Height - 4, imageButton.Height);
                int w = imageButton.Height > 0 ? imageButton.Width * h / imageButton.Height : h;
                e.Graphics.DrawImage(imageButton, r.Left + 4, r.Top + (r.Height - h) / 2, w, h);
                // The caption area starts 8 px after the image (4 px margin, image, 4 px gap), and
                // its width is clamped at 0 on narrow buttons.
                r = new Rectangle(r.Left + w + 8, r.Top, Math.Max(0, r.Width - w - 8), r.Height);
            }
            DrawText(e.Graphics, caption, r, textAlign, Enabled ? ForeColor : SystemColors.GrayText);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); pressed = true; Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Enabled && ButtonClick != null) ButtonClick(this, e);
        }
    }
}
