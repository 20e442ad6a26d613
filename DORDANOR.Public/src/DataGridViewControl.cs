/*
 * Applies a shared look to WinForms grids. SetDataGridViewStype sets editing, selection,
 * background and optional column sizing, then always calls SetSelectRowBackColor, so every grid
 * styled here also gets the same highlight colours.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.Public
{
    /// <summary>
    /// 列表样式
    /// </summary>
    public static class DataGridViewControl
    {
        /// <summary>
        /// 设置选中行的颜色
        /// </summary>
        public static void SetSelectRowBackColor(DataGridView dataGridView)
        {
            // Only the grid's default cell style changes, so a column or cell with its own
            // SelectionBackColor keeps it.
            dataGridView.DefaultCellStyle.SelectionBackColor = Color.LightSteelBlue;
            dataGridView.DefaultCellStyle.SelectionForeColor = Color.Black;
        }

        /// <summary>
        /// 设置列表样式：整行单选、无新增行、无行头；isFill 时列宽填满列表
        /// </summary>
        public static void SetDataGridViewStype(DataGridView dataGridView, bool isFill)
        {
            dataGridView.AllowUserToAddRows = false;
            dataGridView.AllowUserToDeleteRows = false;
            dataGridView.RowHeadersVisible = false;
            // With MultiSelect off and FullRowSelect on, at most one whole row is selected at a
            // time.
            dataGridView.MultiSelect = false;
            dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView.BackgroundColor = Color.White;
            if (isFill)
            {
                // When isFill is false, AutoSizeColumnsMode is left as it was and is not reset.
                dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            SetSelectRowBackColor(dataGridView);
        }
    }
}
