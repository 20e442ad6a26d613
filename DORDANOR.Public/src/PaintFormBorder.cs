/*
 * Draws a one-pixel steel-blue frame around a form's client area, using one shared instance that
 * is created on the first request.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.Public
{
    /// <summary>
    /// 为无边框窗体绘制边框
    /// </summary>
    public class PaintFormBorder
    {
        private static PaintFormBorder _Instance;

        public static PaintFormBorder Instance()
        {
            if (_Instance == null)
            {
                _Instance = new PaintFormBorder();
            }
            return _Instance;
        }

        public void Form_Paint(Form form, object sender, PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.SteelBlue))
            {
                // Subtracting one from width and height keeps the right and bottom lines inside
                // the client area, since DrawRectangle spans width plus one pixels.
                e.Graphics.DrawRectangle(pen, 0, 0, form.ClientSize.Width - 1, form.ClientSize.Height - 1);
            }
        }
    }
}
