/*
 * Touch combo box over a DataTable. The selection is held as a row index, and Value and ValueName
 * read that row's ValueMember and DisplayMember cells. When those names are empty or missing, they
 * fall back to columns 0 and 1. Every selection change goes through SetIndex, which turns
 * out-of-range indexes into -1 and raises SelectedValueChanged only when the index really changes.
 * A click opens a modal form with a two-column grid of the table; tapping a row closes it and
 * selects that row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TGSControl
{
    /// <summary>
    /// 터치용 콤보: 선택한 행의 DisplayMember 를 크게 보여주고, 누르면 Caption 제목의 작은 창에
    /// DataSource 의 행을 (ValueCaption / DisplayCaption 머리글로) 보여 고르게 한다.
    /// Value 는 선택 행의 ValueMember 값, ValueName 은 DisplayMember 값 (없으면 "").
    /// </summary>
    public class TCombo : TBaseControl
    {
        DataTable dataSource;
        int selectedIndex = -1;
        HorizontalAlignment textAlign = HorizontalAlignment.Left;

        public event EventHandler SelectedValueChanged;

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public string Caption { get; set; }
        public string ValueCaption { get; set; }
        public string DisplayCaption { get; set; }
        public HorizontalAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }

        public TCombo()
        {
            ValueMember = DisplayMember = Caption = ValueCaption = DisplayCaption = "";
        }

        public DataTable DataSource
        {
            get { return dataSource; }
            // A new table always resets the selection, so SelectedValueChanged fires here only if
            // a row was selected before.
            set { dataSource = value; SetIndex(-1); }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { SetIndex(value); }
        }

        /// <summary>선택 행의 ValueMember 값. 넣으면 그 값의 행을 고른다 (없으면 선택 없음).</summary>
        public string Value
        {
            // Returns "" when nothing is selected or the table has no columns.
            get { return CellText(ValueMember, 0); }
            set
            {
                // The scan compares each cell's ToString with value and stops at the first match.
                // A null value, a missing table or no match leaves idx at -1, which clears the
                // selection.
                int idx = -1;
                if (dataSource != null && value != null)
                {
                    // Uses the same column resolution as the getter, so a value read from Value
                    // always finds its own row again.
                    int col = Column(ValueMember, 0);
                    for (int i = 0; col >= 0 && i < dataSource.Rows.Count; i++)
                        if (dataSource.Rows[i][col].ToString() == value) { idx = i; break; }
                }
                SetIndex(idx);
            }
        }

        /// <summary>선택 행의 DisplayMember 값 (디자이너가 넣는 값은 무시한다).</summary>
        public string ValueName
        {
            get { return CellText(DisplayMember, 1); }
            // The setter is empty, so the display text can only come from the selected row.
            set { }
        }

        /// <summary>목록을 비운다.</summary>
        public void Clear()
        {
            dataSource = null;
            SetIndex(-1);
        }

        // 범위 밖 번호는 선택 없음 (-1); 선택이 바뀌면 SelectedValueChanged
        void SetIndex(int idx)
        {
            // For example, with 3 rows, idx 3 or -5 both become -1.
            if (dataSource == null || idx < 0 || idx >= dataSource.Rows.Count) idx = -1;
            // Setting the same index again neither repaints nor raises the event.
            if (idx == selectedIndex) return;
            selectedIndex = idx;
            Invalidate();
            if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
        }

        // 이름의 열 번호; 이름이 없으면 기본 순번의 열 (없으면 -1)
        int Column(string name, int fallback)
        {
            if (dataSource == null) return -1;
            // A name that matches a column always wins over the fallback position.
            if (!string.IsNullOrEmpty(name) && dataSource.Columns.Contains(name)) return dataSource.Columns.IndexOf(name);
            if (dataSource.Columns.Count == 0) return -1;
            // The fallback is clamped to the last column. With a one-column table and no
            // DisplayMember, ValueName shows the same column as Value.
            return Math.Min(fallback, dataSource.Columns.Count - 1);
        }

        string CellText(string name, int fallback)
        {
            // Rechecks the index against the current row count, because rows may have been removed
            // from the table after the selection was made.
            if (dataSource == null || selectedIndex < 0 || selectedIndex >= dataSource.Rows.Count) return "";
            int col = Column(name, fallback);
            return col < 0 ? "" : dataSource.Rows[selectedIndex][col].ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = InnerRectangle;
            // Arrow size: an inner height of 30 gives a = 10, and 60 or more caps it at 12.
            int a = Math.Min(r.Height / 3, 12);
            // 오른쪽 아래 화살표
            if (a > 2)
            {
                int cx = r.Right - a - 6, cy = r.Top + r.Height / 2;
                e.Graphics.FillPolygon(Enabled ? Brushes.DimGray : Brushes.LightGray, new Point[] {
                    new Point(cx - a, cy - a / 2), new Point(cx + a, cy - a / 2), new Point(cx, cy + a / 2) });
                // The text area loses the arrow's width plus margins (2a + 12, that is 32 px when
                // a = 10), so long text stops short of the arrow.
                r.Width = Math.Max(0, r.Width - 2 * a - 12);
            }
            // Maps the horizontal alignment onto the middle row of ContentAlignment, so the text
            // is always vertically centered.
            ContentAlignment ca = textAlign == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter
                : textAlign == HorizontalAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            r.Inflate(-4, 0);
            DrawText(e.Graphics, ValueName, r, ca, Enabled ? ForeColor : SystemColors.GrayText);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (dataSource == null) return;
            // ShowPopup returns -1 when the window is closed without a tap, and the current
            // selection is then kept.
            int idx = ShowPopup();
            if (idx >= 0) SelectedIndex = idx;
        }

        // 목록 창: 위에 Caption, 아래 행 목록; 행을 누르면 그 행 번호를 돌려주고 닫는다 (그냥 닫으면 -1)
        int ShowPopup()
        {
            int chosen = -1;
            using (Form f = new Form())
            using (Label title = new Label())
            using (DataGridView grid = new DataGridView())
            {
                // Rows, the title and the column header share one height of at least 40 px so they
                // stay easy to tap.
                int rowH = Math.Max(40, Font.Height + 12);
                f.Text = Caption;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MinimizeBox = f.MaximizeBox = false;
                f.ShowInTaskbar = false;
                f.StartPosition = FormStartPosition.CenterParent;
                f.Font = Font;

                title.Text = Caption;
                title.Dock = DockStyle.Top;
                title.Height = rowH;
                title.TextAlign = ContentAlignment.MiddleCenter;
                title.BackColor = Color.FromArgb(31, 78, 121);
                title.ForeColor = Color.White;

                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = grid.AllowUserToResizeRows = false;
                grid.RowHeadersVisible = false;
                grid.MultiSelect = false;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.AutoGenerateColumns = false;
                grid.DefaultCellStyle.Font = Font;
                grid.ColumnHeadersDefaultCellStyle.Font = Font;
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = rowH;
                grid.RowTemplate.Height = rowH;
                // The value and display columns split the grid's width 35 to 65.
                grid.Columns.Add(GridColumn(Column(ValueMember, 0), ValueCaption, 35));
                grid.Columns.Add(GridColumn(Column(DisplayMember, 1), DisplayCaption, 65));
                grid.DataSource = dataSource;
                grid.CellClick += delegate (object s, DataGridViewCellEventArgs ce)
                {
                    // A negative RowIndex is a click on the column header, so it is ignored.
                    if (ce.RowIndex < 0) return;
                    chosen = ce.RowIndex;
                    // Setting DialogResult closes the modal form; chosen is captured by the
                    // handler and read after ShowDialog returns.
                    f.DialogResult = DialogResult.OK;
                };
                f.Shown += delegate
                {
                    // Clears the grid's default first-row selection and moves the current cell to
                    // the row that is already selected, if any.
                    grid.ClearSelection();
                    if (selectedIndex >= 0 && selectedIndex < grid.Rows.Count) grid.CurrentCell = grid.Rows[selectedIndex].Cells[0];
                };
                f.Controls.Add(grid);
                f.Controls.Add(title);
                // Height covers the title, the column header and every row, up to 600 px. For
                // example, with rowH 40 and 5 rows the height is 284, and 20 rows are capped at
                // 600 with the grid scrolling.
                f.ClientSize = new Size(520, Math.Min(600, rowH * (dataSource.Rows.Count + 2) + 4));
                f.ShowDialog(FindForm());
            }
            return chosen;
        }

        DataGridViewTextBoxColumn GridColumn(int col, string header, float weight)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            // If no column exists, an empty DataPropertyName leaves the grid column blank. With
            // AutoGenerateColumns off, only these two columns appear.
            c.DataPropertyName = col >= 0 ? dataSource.Columns[col].ColumnName : "";
            c.HeaderText = header;
            c.FillWeight = weight;
            c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            c.SortMode = DataGridViewColumnSortMode.NotSortable;
            return c;
        }
    }
}
