/*
 * Touch check box. A click flips Checked, and Value (1/0) and ValueChar (one of two configurable
 * strings) are two views of that same flag. OnPaint draws a white square sized to the font, a
 * three-point tick when checked, and the caption to the right of the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>터치용 체크박스: 누르면 Checked 가 바뀌고, ValueChar 는 ValueChar_Check/ValueChar_unCheck, Value 는 1/0.</summary>
    public class TCheckBox : TBaseControl
    {
        string caption = "";
        ContentAlignment textAlign = ContentAlignment.MiddleLeft;
        bool isChecked;
        string valueChar_Check = "Y", valueChar_unCheck = "N";

        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(); } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }

        public bool Checked { get { return isChecked; } set { isChecked = value; Invalidate(); } }
        /// <summary>
        /// Any nonzero number checks the box, so both -1 and 5 read back as Value 1.
        /// </summary>
        public int Value { get { return isChecked ? 1 : 0; } set { Checked = value != 0; } }
        public string ValueChar
        {
            get { return isChecked ? valueChar_Check : valueChar_unCheck; }
            // The match uses exact, case-sensitive string equality. Any other text unchecks the
            // box, including ValueChar_unCheck, null, or "y" against the default "Y".
            set { Checked = value == valueChar_Check; }
        }
        /// <summary>
        /// Changing either string does not change Checked and does not repaint; it only changes
        /// what ValueChar reads and matches from then on.
        /// </summary>
        public string ValueChar_Check { get { return valueChar_Check; } set { valueChar_Check = value ?? ""; } }
        public string ValueChar_unCheck { get { return valueChar_unCheck; } set { valueChar_unCheck = value ?? ""; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle r = InnerRectangle;
            // For example, Font.Height 16 and an inner height of 40 give a 16 px box whose top
            // sits 12 px down.
            int s = Math.Min(Font.Height, r.Height - 2);
            // Below 6 px nothing past the base paint is drawn, so the caption is skipped as well.
            if (s < 6) return;
            Rectangle box = new Rectangle(r.Left + 4, r.Top + (r.Height - s) / 2, s, s);
            g.FillRectangle(Brushes.White, box);
            g.DrawRectangle(Pens.Gray, box);
            if (isChecked)
            {
                // The tick's line width scales with the box: s = 16 gives 2, and s = 32 gives 4.
                using (Pen p = new Pen(Color.Black, Math.Max(2, s / 8)))
                    g.DrawLines(p, new Point[] {
                        new Point(box.Left + s / 5, box.Top + s / 2),
                        new Point(box.Left + s * 2 / 5, box.Bottom - s / 4),
                        new Point(box.Right - s / 5, box.Top + s / 5) });
            }
            // The caption starts 6 px right of the box and takes the rest of the inner width, or 0
            // if none is left.
            Rectangle t = new Rectangle(box.Right + 6, r.Top, Math.Max(0, r.Right - box.Right - 6), r.Height);
            DrawText(g, caption, t, textAlign, Enabled ? ForeColor : SystemColors.GrayText);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Checked = !Checked;
        }
    }
}
