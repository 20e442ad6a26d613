/*
 * A key-press filter for text boxes that lets through only digits, backspace and, when allowed, a
 * single decimal point.
 */
using System.Windows.Forms;

namespace DORDANOR.Public
{
    /// <summary>
    /// 数字输入检查
    /// </summary>
    public static class IsMathChecked
    {
        /// <summary>
        /// 只接受数字、退格，allowDecimal 时再接受一个小数点
        /// </summary>
        public static void NumberAccpter(object sender, KeyPressEventArgs e, bool allowDecimal)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '\b')
            {
                return;
            }
            // Setting Handled drops the key. For example, with allowDecimal true and Text "1.5",
            // '.' is rejected. sender must be a TextBox or the cast throws.
            e.Handled = !(allowDecimal && e.KeyChar == '.' && !((TextBox)sender).Text.Contains("."));
        }
    }
}
