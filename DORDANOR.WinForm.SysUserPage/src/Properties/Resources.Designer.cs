using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DORDANOR.WinForm.SysUserPage.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx），图片均为空白占位图。
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("DORDANOR.WinForm.SysUserPage.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap MarkICon
        {
            get { return (Bitmap)ResourceManager.GetObject("MarkICon", resourceCulture); }
        }

        internal static Bitmap Close
        {
            get { return (Bitmap)ResourceManager.GetObject("Close", resourceCulture); }
        }

        internal static Bitmap CloseClick
        {
            get { return (Bitmap)ResourceManager.GetObject("CloseClick", resourceCulture); }
        }

        internal static Bitmap Choice
        {
            get { return (Bitmap)ResourceManager.GetObject("Choice", resourceCulture); }
        }

        internal static Bitmap ChoiceNone
        {
            get { return (Bitmap)ResourceManager.GetObject("ChoiceNone", resourceCulture); }
        }

        internal static Bitmap ChoiceClick
        {
            get { return (Bitmap)ResourceManager.GetObject("ChoiceClick", resourceCulture); }
        }
    }
}
