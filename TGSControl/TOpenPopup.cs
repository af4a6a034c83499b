/*
 * Input field made of a borderless TextBox that holds Value and an optional read-only TextBox that
 * shows ValueName, both placed inside TBaseControl's inner rectangle. Focus requests and mouse
 * presses on the control are passed on to the value box. An Enter key press in that box is
 * swallowed and raised as EnterKeyDown. LayoutBoxes runs again on layout, on font change and
 * whenever the name box is shown or hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>
    /// 입력칸: 안의 TextBox 글자가 Value, Enter 키를 누르면 EnterKeyDown.
    /// ValueName_Visuble 이면 오른쪽에 읽기전용 이름칸(ValueName)을 보인다.
    /// </summary>
    public class TOpenPopup : TBaseControl
    {
        readonly TextBox txtValue = new TextBox();
        readonly TextBox txtName = new TextBox();
        bool valueName_Visuble;

        public event EventHandler EnterKeyDown;

        public string Caption { get; set; }
        public string DefaultPopup { get; set; }

        public TOpenPopup()
        {
            Caption = DefaultPopup = "";
            txtValue.BorderStyle = BorderStyle.None;
            txtValue.KeyDown += txtValue_KeyDown;
            txtName.BorderStyle = BorderStyle.None;
            // The name box is for display only: it cannot be edited and Tab skips it.
            txtName.ReadOnly = true;
            txtName.TabStop = false;
            txtName.Visible = false;
            // Both boxes take the control's color here. Later BackColor changes reach only the
            // value box, and the name box keeps whatever BorderNameBackColor sets.
            txtValue.BackColor = BackColor;
            txtName.BackColor = BackColor;
            Controls.Add(txtValue);
            Controls.Add(txtName);
        }

        public string Value { get { return txtValue.Text; } set { txtValue.Text = value ?? ""; } }
        public string ValueName { get { return txtName.Text; } set { txtName.Text = value ?? ""; } }
        public bool ValueName_Visuble
        {
            get { return valueName_Visuble; }
            // Relayout is needed because the value box's width halves or doubles with this flag.
            set { valueName_Visuble = value; txtName.Visible = value; LayoutBoxes(); }
        }
        public Color TextColor { get { return txtValue.ForeColor; } set { txtValue.ForeColor = value; } }
        public Color TextNameColor { get { return txtName.ForeColor; } set { txtName.ForeColor = value; } }
        public Color BorderNameBackColor { get { return txtName.BackColor; } set { txtName.BackColor = value; } }
        public HorizontalAlignment TextAlign
        {
            get { return txtValue.TextAlign; }
            set { txtValue.TextAlign = value; txtName.TextAlign = value; }
        }

        /// <summary>배경색은 입력칸에도 칠한다.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; if (txtValue != null) txtValue.BackColor = value; }
        }

        /// <summary>포커스는 입력칸으로 (커서가 입력칸에 선다).</summary>
        public new bool Focus()
        {
            // Selects the control itself first, then moves the caret into the value box; the
            // result comes from the inner box's Focus.
            Select();
            return txtValue.Focus();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            txtValue.Focus();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            txtValue.Focus();
        }

        void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            // Handled and SuppressKeyPress keep the Enter from reaching the text box as a key
            // press, so only the event is raised.
            e.SuppressKeyPress = true;
            if (EnterKeyDown != null) EnterKeyDown(this, EventArgs.Empty);
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutBoxes(); }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); LayoutBoxes(); }

        // 글자칸을 세로 가운데에, 이름칸이 보이면 오른쪽 절반에 둔다.
        void LayoutBoxes()
        {
            if (txtValue == null) return;
            Rectangle r = InnerRectangle;
            r.Inflate(-4, 0);
            // The box height follows the text box's preferred height for its font, which is why a
            // font change relays the boxes.
            int h = txtValue.PreferredHeight;
            // When the inner height is smaller than the box height, top stays at r.Top and the box
            // extends past the bottom.
            int top = r.Top + Math.Max(0, (r.Height - h) / 2);
            // For example, an inner width of 200 after the 4 px side margins gives, with the name
            // box shown, a 98 px value box and a 98 px name box starting 102 px in. Without it,
            // the value box is 198 px wide.
            int w = valueName_Visuble ? r.Width / 2 : r.Width;
            txtValue.SetBounds(r.Left, top, Math.Max(0, w - 2), h);
            txtName.SetBounds(r.Left + w + 2, top, Math.Max(0, r.Width - w - 2), h);
        }
    }
}
