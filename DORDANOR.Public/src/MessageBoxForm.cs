/*
 * A modal replacement for the system message box. ShowMessage builds a fixed-size dialog, shows it
 * and returns the DialogResult of the button clicked. The constructor maps the icon to a system
 * icon. It then takes the button list from GetResults and each caption from GetButtonText, laying
 * the buttons out right-aligned along one row.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DORDANOR.Public
{
    /// <summary>
    /// 系统提示框
    /// </summary>
    public class MessageBoxForm : Form
    {
        /// <summary>
        /// The constructor is private, so the dialog is only created through ShowMessage, which
        /// also disposes it.
        /// </summary>
        private MessageBoxForm(string message, MessageBoxIcon icon, MessageBoxButtons buttons)
        {
            Text = "系统提示";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // TopMost keeps the prompt above other windows even when the calling form is not
            // active.
            TopMost = true;
            ClientSize = new Size(340, 130);
            BackColor = Color.White;

            // MessageBoxIcon shares values among names, so Hand and Stop reach the Error case and
            // Asterisk the Information case. None gives null, and the label then stays at the same
            // x position as when an icon is shown.
            Icon systemIcon = GetSystemIcon(icon);
            if (systemIcon != null)
            {
                Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Location = new Point(15, 20), Size = new Size(32, 32) });
            }
            // The label is a fixed 265×60 box; the form does not grow for longer text.
            Controls.Add(new Label { Text = message, Location = new Point(60, 20), Size = new Size(265, 60) });

            DialogResult[] results = GetResults(buttons);
            for (int i = 0; i < results.Length; i++)
            {
                // Each button sits 85 pixels further left for every button after it. With three
                // buttons on the 340-wide client, i = 0, 1, 2 give x = 85, 170, 255, so the last
                // button ends at 330, 10 pixels from the edge.
                Button button = new Button
                {
                    Text = GetButtonText(results[i]),
                    DialogResult = results[i],
                    Size = new Size(75, 25),
                    Location = new Point(ClientSize.Width - (results.Length - i) * 85, 95)
                };
                Controls.Add(button);
                // The first button answers Enter, for example Yes in YesNo.
                if (i == 0)
                {
                    AcceptButton = button;
                }
                // Esc closes the dialog only when a Cancel button exists; YesNo and
                // AbortRetryIgnore have none.
                if (results[i] == DialogResult.Cancel)
                {
                    CancelButton = button;
                }
            }
        }

        public static DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, MessageBoxIcon.Information, MessageBoxButtons.OK);
        }

        public static DialogResult ShowMessage(string message, MessageBoxIcon icon, MessageBoxButtons buttons)
        {
            // The using block disposes the form once ShowDialog returns the clicked result.
            using (MessageBoxForm form = new MessageBoxForm(message, icon, buttons))
            {
                return form.ShowDialog();
            }
        }

        private static Icon GetSystemIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Information: return SystemIcons.Information;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }

        private static DialogResult[] GetResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                // OK and any value not listed fall back to a single OK button.
                default: return new[] { DialogResult.OK };
            }
        }

        private static string GetButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.OK: return "确定";
                case DialogResult.Cancel: return "取消";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                case DialogResult.Retry: return "重试";
                case DialogResult.Abort: return "中止";
                // Ignore and any result not listed, such as None, get this caption.
                default: return "忽略";
            }
        }
    }
}
