/*
 * Two radio buttons in a two-column table hold a gender choice that the Gender property reads and
 * writes. Setting Gender stores the value in _Gender and calls SetDefault, which checks the
 * matching button. Load calls SetDefault again outside the designer, so a value set before loading
 * is applied once more. Reading Gender ignores _Gender and asks the buttons through
 * GetSelectGender.
 */
namespace DORDANOR.WinForm.Public
{
    using DORDANOR.GlobalError;
    using DORDANOR.GlobalError.Enum;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Male/female selector exposed as the codes "M" and "W". The male button starts checked.
    /// </summary>
    public class UCGender : UserControl
    {
        private IContainer components;
        private RadioButton rbM;
        private RadioButton rbW;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Last value given to Gender. It starts empty, so SetDefault does nothing until Gender is
        /// set, and the male default stands.
        /// </summary>
        private string _Gender = string.Empty;

        public UCGender()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Never empty: whenever the male button is unchecked, the result is "W".
        /// </summary>
        private string GetSelectGender()
        {
            if (this.rbM.Checked)
            {
                return "M";
            }
            return "W";
        }

        private void InitializeComponent()
        {
            this.rbM = new RadioButton();
            this.rbW = new RadioButton();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.rbM.Checked = true;
            this.rbM.Dock = DockStyle.Fill;
            this.rbM.ForeColor = SystemColors.WindowText;
            this.rbM.Location = new Point(3, 3);
            this.rbM.Name = "rbM";
            this.rbM.Size = new Size(44, 19);
            this.rbM.TabIndex = 0;
            this.rbM.TabStop = true;
            this.rbM.Text = "男";
            this.rbM.UseVisualStyleBackColor = true;
            this.rbW.Dock = DockStyle.Fill;
            this.rbW.ForeColor = SystemColors.WindowText;
            this.rbW.Location = new Point(53, 3);
            this.rbW.Name = "rbW";
            this.rbW.Size = new Size(44, 19);
            this.rbW.TabIndex = 0;
            this.rbW.Text = "女";
            this.rbW.UseVisualStyleBackColor = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Controls.Add(this.rbM, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbW, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.MaximumSize = new Size(1000, 25);
            this.tableLayoutPanel1.MinimumSize = new Size(100, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel1.Size = new Size(100, 25);
            this.tableLayoutPanel1.TabIndex = 1;
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Margin = new System.Windows.Forms.Padding(0);
            base.MaximumSize = new Size(1000, 25);
            base.MinimumSize = new Size(100, 25);
            base.Name = "UCGender";
            base.Size = new Size(100, 25);
            base.Load += new EventHandler(this.UCGender_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Accepts either the codes or the button captions. Null, empty or any other value leaves
        /// the current choice unchanged.
        /// </summary>
        private void SetDefault()
        {
            try
            {
                if (!string.IsNullOrEmpty(this._Gender))
                {
                    switch (this._Gender)
                    {
                        case "M":
                        case "男":
                            // Checking one button unchecks the other, because both sit in the same
                            // container.
                            this.rbM.Checked = true;
                            return;

                        case "W":
                        case "女":
                            this.rbW.Checked = true;
                            return;
                    }
                }
            }
            catch
            {
            }
        }

        private void UCGender_Load(object sender, EventArgs e)
        {
            try
            {
                if (!base.DesignMode)
                {
                    // Example: Gender set to "女" before Load checks rbW at once, and this call
                    // checks it again from _Gender.
                    this.SetDefault();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception.Message, exception, RequestTypeEnum.PC);
            }
        }

        /// <summary>
        /// The getter reads the buttons rather than the value last set, so an unrecognised value
        /// reads back as the current choice.
        /// </summary>
        public string Gender
        {
            get
            {
                return this.GetSelectGender();
            }
            set
            {
                // Example: "F" is stored but matches no case, so the buttons keep their state and
                // the getter still returns "M" if the male button was checked.
                this._Gender = value;
                this.SetDefault();
            }
        }
    }
}
