/*
 * Extends DateTimePicker in Short format and turns the chosen day into the first and last whole
 * second of that day, as bounds for a date-range query.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;

namespace DORDANOR.WinForm.Public
{
    /// <summary>
    /// 查询类型选择日期控件DateTimePicker控件扩展
    /// </summary>
    public class SuperDateTime : DateTimePicker
    {
        private System.ComponentModel.IContainer components;

        public SuperDateTime()
        {
            this.InitializeComponent();
        }

        public SuperDateTime(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        //获取开始时间(年月日0时0分0秒)
        public DateTime DateStart
        {
            get
            {
                // Formats only the date part and parses it back with a fixed time, so a Value at
                // 14:20:33 gives the same day at 00:00:00.
                return Convert.ToDateTime(this.Value.ToString("yyyy-MM-dd") + " 00:00:00");
            }
        }

        //获取结束时间(年月日23时59分59秒)
        public DateTime DateEnd
        {
            get
            {
                // Same round trip, giving the same day at 23:59:59.
                return Convert.ToDateTime(this.Value.ToString("yyyy-MM-dd") + " 23:59:59");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Format = DateTimePickerFormat.Short;
            this.ResumeLayout(false);
        }
    }
}
