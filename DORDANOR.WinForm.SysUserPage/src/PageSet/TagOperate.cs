/*
 * Switches, closes and restyles the tabs that CreteNewPage builds. It treats tabPageItems as a row
 * of Labels and formItems as their body panels, with each body matched to its label by an
 * identical Name. UserPage.NowSelectMark is shared static state that holds the Name of the
 * selected tab; SetMarkActivation and activeForm set it and then update the images and body
 * visibility to match. ClosePage removes a label and its body, moves the remaining labels left to
 * close the gap, and picks a new selection only when the closed tab was the selected one. The
 * hover handlers change images only on tabs that are not selected.
 */
using DORDANOR.Public;
using DORDANOR.WinForm.SysUserPage.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.WinForm.SysUserPage.PageSet
{
    public class TagOperate
    {
        /// <summary>
        /// 实现Tab选项卡的切换
        /// </summary>
        public static void ChangeTabPage(Label clickMark, Panel markContainer, Panel formItem)
        {
            // Tabs are compared by Name, not by reference, so a click on the tab that is already
            // selected does no work.
            if (clickMark.Name == UserPage.NowSelectMark)
            {
                return;
            }
            SetMarkActivation(clickMark, markContainer, formItem);
        }

        /// <summary>
        /// 设置前台展示背景图片和切换底层模块窗体
        /// 将变为显示的标记赋值给当前显示窗体模块的标记
        /// </summary>
        /// <param name="nowSelectMark">按钮标记</param>
        /// <param name="markContainer">按钮容器</param>
        /// <param name="formItem">模块容器</param>
        private static void SetMarkActivation(Label nowSelectMark, Panel markContainer, Panel formItem)
        {
            nowSelectMark.Image = Resources.Choice;
            UserPage.NowSelectMark = nowSelectMark.Name;
            // The foreach casts every child of markContainer to Label, so any other control type
            // in that panel throws. Each label must also have a body of the same name in formItem.
            foreach (Label mark in markContainer.Controls)
            {
                if (mark != null && mark.Name != nowSelectMark.Name)
                {
                    mark.Image = Resources.ChoiceNone;
                    // At most one body stays visible: the body whose name matches the selected
                    // label.
                    formItem.Controls[formItem.Controls.IndexOfKey(mark.Name)].Visible = false;
                }
                else
                {
                    formItem.Controls[formItem.Controls.IndexOfKey(mark.Name)].Visible = true;
                }
            }
        }

        /// <summary>
        /// 关闭某个label标记
        /// </summary>
        /// <param name="shutDownLabel">将要被关闭的Label</param>
        /// <param name="tabPageItems">标记容器</param>
        /// <param name="formItems">每个标记对应的窗体容器</param>
        public static void ClosePage(Label shutDownLabel, Panel tabPageItems, Panel formItems)
        {
            // Trim strips the three leading spaces that the creators add to every caption.
            if (shutDownLabel.Text.Trim() == "控制台")
            {
                MessageBoxForm.ShowMessage("不能关闭主控制台区!");
                return;
            }

            tabPageItems.Controls.Remove(shutDownLabel);
            // Looking up the body by the label's name throws a NullReferenceException if no body
            // has that name.
            formItems.Controls[shutDownLabel.Name].Tag = false;
            formItems.Controls.RemoveByKey(shutDownLabel.Name);

            // The tabs are repacked before reselection, so the label chosen next is already in its
            // new position.
            ChangePageLocationAndTabIndex(tabPageItems);

            SetMarkBackColor(shutDownLabel, tabPageItems, formItems, false);
        }

        private static void ChangePageLocationAndTabIndex(Panel tabPageItems)
        {
            int IndexAll = tabPageItems.Controls.Count;
            int Index = 0;
            // Labels are placed in collection order. If three tabs sit at x 0, 132 and 264 and the
            // middle one is closed, the last tab moves from 264 to 132.
            foreach (Label LabelItem in tabPageItems.Controls)
            {
                if (Index < IndexAll)
                {
                    LabelItem.Location = new Point(Index * 130 + Index * 2, 0);
                    Index++;
                }
            }
        }
        /// <summary>
        /// 用于设置切换或关闭标记界面
        /// </summary>
        public static void SetMarkBackColor(Label nowLabel, Panel panelItems, Panel formItem, bool createNew)
        {
            //当选项卡是新建的，就实现Tab选项卡的切换
            if (createNew)
            {
                SetMarkActivation(nowLabel, panelItems, formItem);
            }
            else
            {
                // Closing a tab that is not selected keeps the current selection and changes no
                // images.
                if (UserPage.NowSelectMark != nowLabel.Name)
                {
                    return;
                }
                // When the selected tab is closed, the label added last to the strip, which is the
                // rightmost after repacking, becomes the new selection.
                SetMarkActivation((Label)panelItems.Controls[panelItems.Controls.Count - 1], panelItems, formItem);
            }
        }
        #region 图片切换
        /// <summary>
        /// 鼠标移动到关闭按钮
        /// </summary>
        public static void PicClose_MouseEnter(PictureBox picControl, object sender, EventArgs e)
        {
            picControl.Image = Resources.CloseClick;
        }

        /// <summary>
        /// 鼠标移动出关闭按钮
        /// </summary>
        public static void PicClose_MouseLeave(PictureBox picControl, object sender, EventArgs e)
        {
            picControl.Image = Resources.Close;
        }

        /// <summary>
        /// 鼠标移进按钮
        /// </summary>
        public static void TabBottomLabel_MouseEnter(Label tabBottomLabel, object sender, EventArgs e)
        {
            // The selected tab keeps its Choice image, so hovering over it does not replace that
            // image.
            if (tabBottomLabel.Name != UserPage.NowSelectMark)
            {
                tabBottomLabel.Image = Resources.ChoiceClick;
            }
        }

        /// <summary>
        /// 鼠标移动出按钮
        /// </summary>
        public static void TabBottomLabel_MouseLeave(Label tabBottomLabel, object sender, EventArgs e)
        {
            if (tabBottomLabel.Name != UserPage.NowSelectMark)
            {
                tabBottomLabel.Image = Resources.ChoiceNone;
            }
        }
        #endregion

        /// <summary>
        /// 系统提供的一个用于选择Tab被激活的选项卡模块
        /// </summary>
        public static void activeForm(string tabName, Panel markPanel, Panel formItem)
        {
            //激活
            foreach (Label mark in markPanel.Controls)
            {
                // Both loops compare the trimmed Text, since CreatePage puts three leading spaces
                // before the title. If several tabs match, the last one wins.
                if (mark != null && mark.Text.Trim() == tabName)
                {
                    UserPage.NowSelectMark = mark.Name;
                }
            }
            //设置背景，切换窗体
            foreach (Label mark in markPanel.Controls)
            {
                if (mark != null && mark.Text.Trim() != tabName)
                {
                    mark.Image = Resources.ChoiceNone;
                    formItem.Controls[formItem.Controls.IndexOfKey(mark.Name)].Visible = false;
                }
                else
                {
                    mark.Image = Resources.Choice;
                    formItem.Controls[formItem.Controls.IndexOfKey(mark.Name)].Visible = true;
                }
            }
        }

    }
}
