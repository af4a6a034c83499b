/*
 * Exercises three TGSControl controls without a form: TCombo selecting by value, TOpenPopup
 * raising its Enter event after typed input, and TCheckBox mapping its state to configured
 * characters and to 1/0.
 */
using System;
using System.Data;
using TGSControl;
using Xunit;

namespace MES.Tests
{
    public class TGSControlTests
    {
        [Fact]
        public void Combo_selects_by_value_scan_field_raises_enter_and_check_box_gives_its_char()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE");
            dt.Columns.Add("CODE_NM");
            dt.Rows.Add("WORK", "작업장투입");
            dt.Rows.Add("CUST", "고객사출고");
            TCombo combo = new TCombo { ValueMember = "CODE", DisplayMember = "CODE_NM" };
            int changes = 0;
            // The handler is attached before DataSource is set, so the expected count of 4 covers
            // binding as well as every selection below.
            combo.SelectedValueChanged += delegate { changes++; };
            combo.DataSource = dt;
            Assert.Equal("", combo.Value);
            combo.Value = "CUST";
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal("고객사출고", combo.ValueName);
            // A value not found in the CODE column clears the selection: index -1, and both Value
            // and ValueName empty.
            combo.Value = "NONE";
            Assert.Equal(("", "", -1), (combo.Value, combo.ValueName, combo.SelectedIndex));
            combo.SelectedIndex = 0;
            combo.Clear();
            Assert.Equal(("", -1, 4), (combo.Value, combo.SelectedIndex, changes));

            TOpenPopup scan = new TOpenPopup();
            string scanned = null;
            scan.EnterKeyDown += delegate { scanned = scan.Value; };
            // Ui.Type fills the control's inner TextBox and sends Enter; scan.Value must already
            // hold the typed text when EnterKeyDown fires.
            Ui.Type(scan, "MX-0001");
            Assert.Equal("MX-0001", scanned);

            TCheckBox check = new TCheckBox { ValueChar_Check = "Y", ValueChar_unCheck = "N" };
            check.Checked = true;
            Assert.Equal(("Y", 1), (check.ValueChar, check.Value));
            check.Checked = false;
            Assert.Equal(("N", 0), (check.ValueChar, check.Value));
        }
    }
}
