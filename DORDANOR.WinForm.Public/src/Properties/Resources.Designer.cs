using System.Drawing;
using System.Globalization;
using System.Resources;

namespace DORDANOR.WinForm.Public.Properties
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
                    resourceMan = new ResourceManager("DORDANOR.WinForm.Public.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap 尾页
        {
            get { return (Bitmap)ResourceManager.GetObject("尾页", resourceCulture); }
        }

        internal static Bitmap 下一页
        {
            get { return (Bitmap)ResourceManager.GetObject("下一页", resourceCulture); }
        }

        internal static Bitmap 上一页
        {
            get { return (Bitmap)ResourceManager.GetObject("上一页", resourceCulture); }
        }

        internal static Bitmap 首页
        {
            get { return (Bitmap)ResourceManager.GetObject("首页", resourceCulture); }
        }
    }
}
