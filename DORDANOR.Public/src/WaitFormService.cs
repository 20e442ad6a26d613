/*
 * Shows and removes a single borderless "please wait" window from any thread. Show and Close both
 * route their work through OnUiThread. OnUiThread picks an open form other than the wait window
 * that already has a handle. It posts the work to that form's thread with BeginInvoke, or runs it
 * directly when already there. With no such form open, both calls do nothing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DORDANOR.Public
{
    /// <summary>
    /// “请稍候”提示窗。Show 与 Close 多在工作线程里调用，所以窗体的创建和关闭都交给界面线程（已打开窗体所在的线程）。
    /// </summary>
    public static class WaitFormService
    {
        private static Form _WaitForm;

        public static void Show()
        {
            OnUiThread(() =>
            {
                // Repeated Show calls leave the one existing window in place instead of stacking
                // new ones.
                if (_WaitForm != null)
                {
                    return;
                }
                _WaitForm = new Form
                {
                    FormBorderStyle = FormBorderStyle.None,
                    StartPosition = FormStartPosition.CenterScreen,
                    ShowInTaskbar = false,
                    TopMost = true,
                    Size = new Size(200, 50),
                    BackColor = Color.White
                };
                _WaitForm.Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                _WaitForm.Show();
            });
        }

        public static void Close()
        {
            OnUiThread(() =>
            {
                if (_WaitForm != null)
                {
                    // Disposed rather than closed: Mono ignores Close on a disabled form, and on any
                    // form while another, modal one is active.
                    _WaitForm.Dispose();
                    _WaitForm = null;
                }
            });
        }

        private static void OnUiThread(Action action)
        {
            // Skipping _WaitForm keeps the wait window from being chosen to marshal its own
            // disposal.
            Form owner = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != _WaitForm && f.IsHandleCreated);
            if (owner == null)
            {
                return;
            }
            if (owner.InvokeRequired)
            {
                owner.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
