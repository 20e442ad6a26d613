/*
 * Enter and Leave handlers that show a grey placeholder in an empty search box and remove it when
 * the box gets focus. Both cast sender to TextBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.Public
{
    /// <summary>
    /// 查询框的提示文字
    /// </summary>
    public static class SearchTextControl
    {
        /// <summary>
        /// 进入时清掉提示文字
        /// </summary>
        public static void txtKeyWord_Enter(object sender, EventArgs e, string defaultText)
        {
            TextBox textBox = (TextBox)sender;
            // The comparison is exact, so text the user typed that equals the placeholder is
            // cleared as well.
            if (textBox.Text == defaultText)
            {
                textBox.Text = "";
                textBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 离开时为空则显示提示文字
        /// </summary>
        public static void txtKeyWord_Leave(object sender, EventArgs e, string defaultText)
        {
            TextBox textBox = (TextBox)sender;
            // Text made only of spaces counts as empty and is replaced by the placeholder.
            if (string.IsNullOrEmpty(textBox.Text.Trim()))
            {
                textBox.Text = defaultText;
                textBox.ForeColor = Color.DimGray;
            }
        }
    }
}
