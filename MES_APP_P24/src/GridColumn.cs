/*
 * Gives grids one shared look: SetHeader restyles a grid's column headers and hides its row
 * headers, while SetColumnEdit builds a named plain-text column that the caller must add to a grid
 * itself.
 */
using System.Windows.Forms;

namespace MES_APP_P24
{
    /// <summary>
    /// 두 화면(입고등록, 재고조회) 그리드의 머리글 모양과 텍스트 컬럼.
    /// </summary>
    internal static class GridColumn
    {
        public static void SetHeader(DataGridView grid)
        {
            DataGridViewCellStyle dgvHeaderCellStyle1 = new DataGridViewCellStyle();
            dgvHeaderCellStyle1.BackColor = System.Drawing.Color.Beige;
            dgvHeaderCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 13F);
            // Assigning a new style replaces the grid's whole header style, so any bold or
            // alignment set earlier is dropped.
            grid.ColumnHeadersDefaultCellStyle = dgvHeaderCellStyle1;
            grid.RowHeadersVisible = false;
        }

        public static DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn column = new DataGridViewColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Width;
            // Without a cell template, the grid refuses the column when it is added.
            column.CellTemplate = new DataGridViewTextBoxCell();
            return column;
        }
    }
}
