/*
 * A 100 by 100 tile, with an image above a caption, that opens a module when its picture is
 * clicked. The overload taking a key/value pair parses the value into a namespace and a display
 * name, loads the image named by the key from the project resources, and attaches a click handler
 * that raises clickQuickmodules with those values. The QuickModules overload only sets the image
 * and caption and attaches no click handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Public.UserLoginService;
using DORDANOR.Utils;


namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 快捷菜单控件
    /// </summary>
    public partial class UCQuickModules : UserControl
    {
        /// <summary>
        /// Caption text; written by the key/value Initialization overload and passed as the title
        /// when clicked.
        /// </summary>
        private string _ShowName = string.Empty;
        /// <summary>
        /// 窗体名称（中文）
        /// </summary>
        public string ShowName
        {
            get { return _ShowName; }
            set { _ShowName = value; }
        }
        /// <summary>
        /// Passed as the nameSpace argument of clickQuickmodules.
        /// </summary>
        private string _NameSpace = string.Empty;
        /// <summary>
        /// 窗体名称（全码）
        /// </summary>
        public string NameSpace
        {
            get { return _NameSpace; }
            set { _NameSpace = value; }
        }

        /// <summary>
        /// Arguments: the type to open, the key used as the tab's name, the tab's caption, and
        /// whether the tab can be closed.
        /// </summary>
        public delegate void showQuickModules(string nameSpace, string titleNameForCode, string titleText, bool showCloseButton);
        public event showQuickModules clickQuickmodules;

        public UCQuickModules()
        {
            InitializeComponent();

        }
        /// <summary>
        /// 初始化对应模块权限快捷菜单信息（默认显示）
        /// </summary>
        public void Initialization(KeyValuePair<string, string> quickList)
        {
            try
            {
                string strModuleCode = quickList.Key;
                string strValue = quickList.Value;
                // The value is expected as "prefix#namespace&name". Example: "A#Ns.Form&Orders"
                // yields namespace "Ns.Form" and show name "Orders". A missing '#' makes IndexOf
                // return -1, Substring throws, and the error is logged.
                string strSuperCode = strValue.Substring(0, strValue.IndexOf("#"));
                _ShowName = strValue.Substring(strValue.IndexOf("&") + 1, strValue.Length - strValue.IndexOf("&") - 1);
                _NameSpace = strValue.Substring(strValue.IndexOf("#") + 1, strValue.IndexOf("&") - strValue.IndexOf("#") - 1);
                //根据当前code获取图片ModulesCode
                picMian.Image = GetResourceImage(strModuleCode);
                //根据当前code获取菜单ModulesName
                lbMain.Text = _ShowName;
                // The lambda reads _NameSpace and _ShowName when clicked, so later writes to
                // NameSpace or ShowName change what is sent; the module code is captured once. The
                // close flag is always true.
                picMian.Click += new EventHandler(
                    (sender, e) => PicMain_Click(sender, e, _NameSpace, strModuleCode, _ShowName, true)
                );
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }
        /// <summary>
        /// 模块图片单机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="nameSpace">指定调用类名</param>
        /// <param name="titleNameForCode">TagPage的Name属性</param>
        /// <param name="titleText">控制项标题</param>
        /// <param name="showCloseButton">是否可关闭</param>
        private void PicMain_Click(object sender, EventArgs e, string nameSpace, string titleNameForCode, string titleText, bool showCloseButton)
        {
            try
            {
                // Subscribers receive the values bound in Initialization and open the module.
                clickQuickmodules(nameSpace, titleNameForCode, titleText, showCloseButton);//打开模块界面
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }
        private void UCQuickModules_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 初始化快捷菜单信息
        /// </summary>
        public void Initialization(QuickModules quickmodule)
        {
            // Sets only the image and caption; ShowName and NameSpace keep their values and no
            // click handler is attached.
            try
            {
                //根据当前code获取图片ModulesCode
                picMian.Image = GetResourceImage(quickmodule.ModulesCode);
                //根据当前code获取菜单ModulesName
                lbMain.Text = quickmodule.ModulesName;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
            }
        }

        /// <summary>
        /// 资源文件根据名字获取图片
        /// </summary>
        /// <param name="strImageName">图片名称</param>
        /// <returns>资源图片</returns>
        private Image GetResourceImage(string strImageName)
        {
            try
            {
                // ResourceManager returns null for an unknown name, which leaves the picture
                // empty. A resource that is not an image fails the cast and is logged, and null is
                // returned.
                return (Image)Properties.Resources.ResourceManager.GetObject(strImageName,
                    Properties.Resources.Culture);
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex, GlobalError.Enum.RequestTypeEnum.WINFORMEXCEPTION);
                return null;
            }
        }
    }
}
