/*
 * Provides the event type by which a screen hands a DataSet command to the main form, and a helper
 * that rescales the visible columns of a grid to fill its client width.
 */
using System;
using System.Windows.Forms;

namespace TGSClass
{
    public delegate void CommandRunEventHandler(object sender, CommandRunEventArgs e);

    /// <summary>
    /// 화면에서 메인폼으로 보내는 명령 (COMMAND 테이블)
    /// </summary>
    public class CommandRunEventArgs : EventArgs
    {
        public System.Data.DataSet SendData;

        public CommandRunEventArgs(System.Data.DataSet ds)
        {
            SendData = ds;
        }
    }

    public class Util
    {
        /// <summary>
        /// 보이는 컬럼들의 폭을 비율대로 늘이거나 줄여 그리드 폭에 맞춘다.
        /// </summary>
        public static void Grid_Resize(DataGridView grid)
        {
            int total = 0;
            DataGridViewColumn last = null;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (!col.Visible) continue;
                total += col.Width;
                last = col;
            }

            int width = grid.ClientSize.Width - 2;
            if (grid.RowHeadersVisible) width -= grid.RowHeadersWidth;
            foreach (Control c in grid.Controls)
                if (c is VScrollBar && c.Visible) width -= c.Width;
            // Returning here also guarantees that last is set below, since a positive total needs
            // at least one visible column.
            if (total <= 0 || width <= 0) return;

            int used = 0;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                if (!col.Visible || col == last) continue;
                col.Width = Math.Max(col.MinimumWidth, col.Width * width / total);
                used += col.Width;
            }
            // The last visible column absorbs the integer-division remainder; e.g. widths 50, 70
            // and 80 (total 200) in a 300 px area become 75, 105 and 300-180=120.
            last.Width = Math.Max(last.MinimumWidth, width - used);
        }
    }
}
