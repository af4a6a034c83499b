/*
 * Full-screen main frame. A 50-pixel header band is painted with an optional title image, the
 * process name and the caption, and Menu, Help and Close buttons sit at its right. Changing a
 * button's visibility calls PerformLayout, which packs the visible buttons again from the right
 * edge. OnPaint uses the leftmost visible button to limit how far the text may run. Menu and Close
 * clicks are forwarded as MenuClick and CloseClick with this control as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>
    /// 프로그램 머리띠: 화면 전체(Dock Fill) 배경과 위쪽 머리띠에 Title_Image, ProcessName, Caption,
    /// 메뉴 버튼(MenuClick), 도움말 버튼(HelpVisible), 닫기 버튼(CloseClick, CloseVisible).
    /// </summary>
    public class WindowsFormMain : UserControl
    {
        const int HeaderHeight = 50;
        static readonly Color HeaderColor = Color.FromArgb(31, 78, 121);

        readonly Button btnMenu = new Button();
        readonly Button btnHelp = new Button();
        readonly Button btnClose = new Button();
        string caption = "", processName = "";
        Image title_Image;

        public event EventHandler MenuClick;
        public event EventHandler CloseClick;

        public WindowsFormMain()
        {
            // The control paints itself with double buffering, and ResizeRedraw repaints
            // everything on resize so the header band and right-aligned text follow the new width.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.FromArgb(224, 238, 246);
            InitButton(btnMenu, "메뉴", 80);
            InitButton(btnHelp, "?", 44);
            InitButton(btnClose, "X", 44);
            // The buttons' own Click events are wrapped so that subscribers see this control as
            // sender.
            btnMenu.Click += delegate { if (MenuClick != null) MenuClick(this, EventArgs.Empty); };
            btnClose.Click += delegate { if (CloseClick != null) CloseClick(this, EventArgs.Empty); };
            // The Help button starts hidden and Close starts visible, until HelpVisible or
            // CloseVisible changes them.
            btnHelp.Visible = false;
        }

        void InitButton(Button b, string text, int width)
        {
            b.Text = text;
            // Buttons are 40 px tall; OnLayout places them 5 px from the top, which centers them
            // in the 50 px header.
            b.Size = new Size(width, HeaderHeight - 10);
            b.FlatStyle = FlatStyle.Flat;
            b.FlatAppearance.BorderColor = Color.White;
            b.BackColor = HeaderColor;
            b.ForeColor = Color.White;
            // Each button gets its own 12 pt bold font in the control's font family as it is at
            // construction time.
            b.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
            b.TabStop = false;
            Controls.Add(b);
        }

        /// <summary>
        /// Only the header strip is invalidated, because the caption and process name are drawn
        /// nowhere else.
        /// </summary>
        public string Caption { get { return caption; } set { caption = value ?? ""; Invalidate(new Rectangle(0, 0, Width, HeaderHeight)); } }
        public string ProcessName { get { return processName; } set { processName = value ?? ""; Invalidate(new Rectangle(0, 0, Width, HeaderHeight)); } }
        public Image Title_Image { get { return title_Image; } set { title_Image = value; Invalidate(); } }
        public bool CloseVisible { get { return btnClose.Visible; } set { btnClose.Visible = value; PerformLayout(); } }
        public bool HelpVisible { get { return btnHelp.Visible; } set { btnHelp.Visible = value; PerformLayout(); } }

        // 버튼을 머리띠 오른쪽에 (메뉴, 도움말, 닫기 순으로) 놓는다.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // For example, at width 800 with all buttons visible, Close goes to x 751, Help to 702
            // and Menu to 617. Hidden buttons are skipped, leaving no gap.
            int x = Width - 5;
            foreach (Button b in new Button[] { btnClose, btnHelp, btnMenu })
            {
                if (!b.Visible) continue;
                x -= b.Width;
                b.Location = new Point(x, 5);
                x -= 5;
            }
        }

        int ButtonsLeft
        {
            get
            {
                // With no visible button the result is Width, so the text may run up to 10 px from
                // the right edge.
                int x = Width;
                foreach (Button b in new Button[] { btnClose, btnHelp, btnMenu })
                    if (b.Visible) x = Math.Min(x, b.Left);
                return x;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(HeaderColor)) g.FillRectangle(b, 0, 0, Width, HeaderHeight);
            int x = 8;
            if (title_Image != null)
            {
                // The title image is at most 40 px high and is never enlarged, with its width
                // scaled to keep the aspect ratio; the text starts 10 px after it.
                int h = Math.Min(HeaderHeight - 10, title_Image.Height);
                int w = title_Image.Height > 0 ? title_Image.Width * h / title_Image.Height : h;
                g.DrawImage(title_Image, x, (HeaderHeight - h) / 2, w, h);
                x += w + 10;
            }
            int right = ButtonsLeft - 10;
            using (Font f = new Font(Font.FontFamily, 18F, FontStyle.Bold))
            using (Font fc = new Font(Font.FontFamily, 14F, FontStyle.Regular))
            using (StringFormat left = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            using (StringFormat rightFmt = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Far })
            {
                // The caption is measured in its 14 pt font so the process name can stop before
                // it. For example, with x = 8, right = 607 and a caption 120 px wide, cw = 124 and
                // the name gets 607 - 8 - 124 - 10 = 465 px.
                int cw = (int)g.MeasureString(caption, fc).Width + 4;
                // The caption is right-aligned across the whole text area, so it ends just left of
                // the buttons.
                g.DrawString(caption, fc, Brushes.White, new Rectangle(x, 0, Math.Max(0, right - x), HeaderHeight), rightFmt);
                // The process name is left-aligned and cut with an ellipsis when it would run into
                // the caption.
                g.DrawString(processName, f, Brushes.White, new Rectangle(x, 0, Math.Max(0, right - x - cw - 10), HeaderHeight), left);
            }
        }
    }
}
