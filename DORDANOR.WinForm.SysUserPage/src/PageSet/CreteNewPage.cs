/*
 * Builds one tab from a caption and either a Form or a UserControl. The tab has two parts: a
 * 130×30 label in the tab strip, which holds an icon and a close box, and a body panel in the
 * module container. The label, its close box and its body panel are all named "Tab" plus a counter
 * value, and TagOperate finds the body for a label through that shared name. The handlers on the
 * label, icon and close box pass hover, switch and close events to TagOperate. Both creators
 * finish by calling SetMarkBackColor with createNew true, which selects the new tab and hides
 * every other body.
 */
using DORDANOR.Public;
using DORDANOR.WinForm.SysUserPage.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.WinForm.SysUserPage.PageSet
{
    /// <summary>
    /// All state lives in static fields and both creators are static, so every caller shares one
    /// counter whether or not it goes through Instance.
    /// </summary>
    public sealed class CreteNewPage
    {
        #region 私有字段

        /// <summary>
        /// 声明私有字段
        /// </summary>
        private static CreteNewPage _Instance = null;
        /// <summary>
        /// Counts up for each tab created and is never decremented, so a closed tab's name is never
        /// reused. Body panels are found by name, so two tabs with the same name would be confused.
        /// </summary>
        private static int PageIndex = 0;
        private static string PageleftName = "Tab";
        #endregion

        #region 创建单例实例
        /// <summary>
        /// Creates the object on the first call and returns that same object on every later call.
        /// </summary>
        public static CreteNewPage Instance()
        {
            if (_Instance == null)
            {
                _Instance = new CreteNewPage();
            }
            return _Instance;
        }
        #endregion


        /// <summary>
        /// Here the close box gets no image, and only the close box, not the label or icon, has a
        /// Click handler.
        /// </summary>
        public static void CreatePage(string showText, Form showForm, Panel tabPageItems, Panel formItems, bool closeButton)
        {
          Label TabBottomLabel= new Label();
          PictureBox SFunctionIcon = new PictureBox();
          SFunctionIcon.Image = Resources.MarkICon;
          SFunctionIcon.Size = new Size(12, 15);
          SFunctionIcon.BackColor = Color.Transparent;
          SFunctionIcon.SizeMode = PictureBoxSizeMode.StretchImage;
          SFunctionIcon.Location = new Point(5, 8);
            // With PageIndex at 3 the tab is named "Tab3", and the next tab will be "Tab4". The
            // Tag and the close box's Name copy this name.
            TabBottomLabel.Name = PageleftName + PageIndex;
            PageIndex++;
            // The three leading spaces move the caption right so it clears the icon, which sits at
            // x=5 and is 12 px wide.
            TabBottomLabel.Text = "   " + showText;
            TabBottomLabel.Tag = TabBottomLabel.Name;
            PictureBox PicClose = new PictureBox();
            PicClose.Name = System.Convert.ToString(TabBottomLabel.Tag);

            TabBottomLabel.Size = new Size(130, 30);
            TabBottomLabel.BorderStyle = BorderStyle.None;
            TabBottomLabel.TextAlign = ContentAlignment.MiddleLeft;
            // Each tab is 130 px wide with a 2 px gap, so x = count × 132. With two tabs already
            // in the strip, the new one goes at x=264.
            TabBottomLabel.Location = new Point(tabPageItems.Controls.Count * 130 + tabPageItems.Controls.Count * 2, 0);
            PicClose.Size = new Size(8, 7);
            PicClose.BackColor = Color.Transparent;
            PicClose.SizeMode = PictureBoxSizeMode.StretchImage;
            PicClose.BorderStyle = BorderStyle.None;
            // The 8×7 box at (114,12) sits near the right edge of the 130×30 label and roughly in
            // the middle of its height.
            PicClose.Location = new Point(114, 12);
            // Each lambda captures this tab's own label and panels, so clicking the box closes
            // this tab and no other.
            PicClose.Click += (sender, e) => TagOperate.ClosePage(TabBottomLabel, tabPageItems, formItems);
            PicClose.MouseEnter += (sender, e) => TagOperate.PicClose_MouseEnter(PicClose, sender, e);
            PicClose.MouseLeave += (sender, e) => TagOperate.PicClose_MouseLeave(PicClose, sender, e);
            TabBottomLabel.MouseEnter += (sender, e) => TagOperate.TabBottomLabel_MouseEnter(TabBottomLabel, sender, e);
            TabBottomLabel.MouseLeave += (sender, e) => TagOperate.TabBottomLabel_MouseLeave(TabBottomLabel, sender, e);
            PicClose.MouseEnter += (sender, e) => TagOperate.TabBottomLabel_MouseEnter(TabBottomLabel, sender, e);

            //关闭按钮添加MouseLeave事件,这样可以防止移动到关闭按钮标签闪屏的问题
            PicClose.MouseLeave += (sender, e) => TagOperate.TabBottomLabel_MouseLeave(TabBottomLabel, sender, e);
            // The close box and icon are child controls of the label, so their positions are
            // measured from the label's top-left corner.
            TabBottomLabel.Controls.Add(PicClose);
            TabBottomLabel.Controls.Add(SFunctionIcon);
            tabPageItems.Controls.Add(TabBottomLabel);
            // The body must be in formItems before the next call. SetMarkActivation looks up each
            // label's body with IndexOfKey, which returns -1 for a missing name, and indexing with
            // -1 throws.
            CreatePageBody(showForm, TabBottomLabel, formItems);
            TagOperate.SetMarkBackColor(TabBottomLabel, tabPageItems, formItems, true);
        }

        /// <summary>
        /// 创建以用户控件为内容的选项卡页面
        /// </summary>
        /// <param name="showText">选项卡显示文本</param>
        /// <param name="showClose">选项按钮是否显示关闭按钮</param>
        public static void CreatePageUC(string showText, UserControl uControl, Panel tabPageItems, Panel formItems, bool closeButton, bool showClose)
        {
            Label TabBottomLabel = new Label();
            PictureBox SFunctionIcon = new PictureBox();
            SFunctionIcon.Image = Resources.MarkICon;
            SFunctionIcon.Size = new Size(12, 15);
            SFunctionIcon.BackColor = Color.Transparent;
            SFunctionIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            SFunctionIcon.Location = new Point(5, 8);
            TabBottomLabel.Name = PageleftName + PageIndex;
            // This marks the tab as selected straight away. SetMarkActivation, called at the end
            // of this method, sets the same value again along with the images and body visibility.
            UserPage.NowSelectMark = TabBottomLabel.Name;
            PageIndex++;
            TabBottomLabel.Text = "   " + showText;
            TabBottomLabel.Tag = TabBottomLabel.Name;
            PictureBox PicClose = new PictureBox();
            // When showClose is false the button is hidden, but ClosePage can still close the tab
            // by other callers. Only the text "控制台" is refused.
            PicClose.Visible = showClose;
            PicClose.Name = System.Convert.ToString(TabBottomLabel.Tag);
            TabBottomLabel.Size = new Size(130, 30);
            TabBottomLabel.BorderStyle = BorderStyle.None;
            TabBottomLabel.TextAlign = ContentAlignment.MiddleLeft;
            TabBottomLabel.Location = new Point(tabPageItems.Controls.Count * 130 + tabPageItems.Controls.Count * 2, 0);
            // The 20×18 box at (106,6) fills x 106–126 of the 130 px label and y 6–24 of its 30 px
            // height, so it is centered vertically.
            PicClose.Size = new Size(20, 18);
            PicClose.BackColor = System.Drawing.Color.Transparent;
            PicClose.SizeMode = PictureBoxSizeMode.CenterImage;
            PicClose.BorderStyle = BorderStyle.None;
            PicClose.Image = Resources.Close;
            PicClose.Location = new Point(106, 6);
            PicClose.Click += (sender, e) => TagOperate.ClosePage(TabBottomLabel, tabPageItems, formItems);
            PicClose.MouseEnter += (sender, e) => TagOperate.PicClose_MouseEnter(PicClose, sender, e);
            PicClose.MouseLeave += (sender, e) => TagOperate.PicClose_MouseLeave(PicClose, sender, e);
            TabBottomLabel.MouseEnter += (sender, e) => TagOperate.TabBottomLabel_MouseEnter(TabBottomLabel, sender, e);
            TabBottomLabel.MouseLeave += (sender, e) => TagOperate.TabBottomLabel_MouseLeave(TabBottomLabel, sender, e);
            PicClose.MouseEnter += (sender, e) => TagOperate.TabBottomLabel_MouseEnter(TabBottomLabel, sender, e);

            //关闭按钮添加MouseLeave事件,这样可以防止移动到关闭按钮标签闪屏的问题
            PicClose.MouseLeave += (sender, e) => TagOperate.TabBottomLabel_MouseLeave(TabBottomLabel, sender, e);
            // The icon sits on top of the label, so without these handlers, moving onto the icon
            // would remove the label's hover image.
            SFunctionIcon.MouseEnter += (sender, e) => TagOperate.TabBottomLabel_MouseEnter(TabBottomLabel, sender, e);
            SFunctionIcon.MouseLeave += (sender, e) => TagOperate.TabBottomLabel_MouseLeave(TabBottomLabel, sender, e);
            // A click on either the label or its icon switches to this tab. ChangeTabPage ignores
            // the click if the tab is already selected.
            TabBottomLabel.Click += (sender, e) => TagOperate.ChangeTabPage(TabBottomLabel, tabPageItems, formItems);
            SFunctionIcon.Click += (sender, e) => TagOperate.ChangeTabPage(TabBottomLabel, tabPageItems, formItems);
            TabBottomLabel.Controls.Add(PicClose);
            TabBottomLabel.Controls.Add(SFunctionIcon);
            tabPageItems.Controls.Add(TabBottomLabel);
            CreatePageBodyUC(uControl, TabBottomLabel, formItems);
            TagOperate.SetMarkBackColor(TabBottomLabel, tabPageItems, formItems, true);
        }

        /// <summary>
        /// 一般主窗体是非Dock属性的顶层窗体
        /// 1需要将窗体设置为Dock填充，并取消顶层窗体属性
        /// 2添加到模块面板容器中
        /// </summary>
        /// <param name="ShowForm">窗体</param>
        private static void CreatePageBody(Form ShowForm, Label TabPageItem, Panel MdiPanel)
        {
            Panel BodyPanel = new Panel();
            BodyPanel.Name = TabPageItem.Name;
            BodyPanel.Dock = DockStyle.Fill;
            ShowForm.Dock = DockStyle.Fill;
            ShowForm.TopLevel = false;
            ShowForm.Show();
            BodyPanel.Controls.Add(ShowForm);
            MdiPanel.Controls.Add(BodyPanel);
        }


        private static void CreatePageBodyUC(UserControl ShowUserControl, Label TabPageItem, Panel MdiPanel)
        {
            Panel BodyPanel = new Panel();
            // The panel takes the label's name so that TagOperate can find it with IndexOfKey and
            // RemoveByKey.
            BodyPanel.Name = TabPageItem.Name;
            BodyPanel.Dock = DockStyle.Fill;
            // Tag true marks the body as open. ClosePage sets it to false just before removing the
            // panel.
            BodyPanel.Tag = true;
            ShowUserControl.Dock = DockStyle.Fill;
            ShowUserControl.Show();
            MdiPanel.Controls.Add(BodyPanel);
            BodyPanel.Controls.Add(ShowUserControl);
        }
    }
}
