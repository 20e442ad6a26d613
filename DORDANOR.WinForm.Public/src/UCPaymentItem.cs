/*
 * Holds one payment row in a four-column table: a payment-type picker, an amount box, a note box
 * and a delete button. The amount box filters keys as they are typed, and on every text change
 * parses and rounds the text into paymentMoney, which PaymentMoney exposes. PaymentTypeID reads
 * and writes the picker directly. The delete button has no click handler here, so the hosting form
 * wires it up.
 */
namespace DORDANOR.WinForm.Public
{
    using DORDANOR.Public;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 付款项
    /// </summary>
    public class UCPaymentItem : UserControl
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public and unhandled inside this control, so removing the row is up to whatever
        /// subscribes to its Click.
        /// </summary>
        public Button btnDel;
        public TextBox txtNote;
        public TextBox txtReceivableMoney;
        public UCPaymentTypeComboBoxList ucPaymentType;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolTip toolTip1;
        /// <summary>
        /// Rounded amount, refreshed on every text change of txtReceivableMoney.
        /// </summary>
        private decimal paymentMoney;

        public UCPaymentItem()
        {
            // The amount box gets its initial "0" before TextChanged is wired, so paymentMoney
            // stays at its default 0 without the handler running.
            this.InitializeComponent();
        }

        public long PaymentTypeID
        {
            get 
            {
                return this.ucPaymentType.PaymentTypeID;
            }
            set 
            {
                this.ucPaymentType.PaymentTypeID=value;
            }
        }

        public decimal PaymentMoney
        {
            get { return paymentMoney; }
            // Setting this does not change the text box, and the next edit overwrites it.
            set { paymentMoney = value; }
        }

        private void txtReceivableMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes true where the page-size box in UCPaging passes false.
            IsMathChecked.NumberAccpter(sender, e, true);
        }

        private void txtReceivableMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Math.Round defaults to rounding half to even: 2.345 becomes 2.34 and 2.355
                // becomes 2.36.
                this.paymentMoney =Math.Round(Convert.ToDecimal(this.txtReceivableMoney.Text.Trim()),2);
            }
            catch
            {
                // Empty text or text that does not parse, such as ".", leaves the amount at 0.
                this.paymentMoney = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DORDANOR.WinForm.Public.UCPaymentItem));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.btnDel = new System.Windows.Forms.Button();
            this.txtReceivableMoney = new System.Windows.Forms.TextBox();
            this.ucPaymentType = new DORDANOR.WinForm.Public.UCPaymentTypeComboBoxList();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40f));
            this.tableLayoutPanel1.Controls.Add(this.txtNote, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtReceivableMoney, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucPaymentType, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(370, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Location = new System.Drawing.Point(203, 3);
            this.txtNote.MaxLength = 50;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(124, 21);
            this.txtNote.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtNote, "备注");
            this.btnDel.BackgroundImage = (System.Drawing.Image) componentResourceManager.GetObject("btnDel.BackgroundImage");
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDel.ForeColor = System.Drawing.Color.Transparent;
            this.btnDel.Location = new System.Drawing.Point(333, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(34, 24);
            this.btnDel.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnDel, "删除该支付项");
            this.btnDel.UseVisualStyleBackColor = true;
            this.txtReceivableMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceivableMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceivableMoney.Location = new System.Drawing.Point(103, 3);
            this.txtReceivableMoney.MaxLength = 10;
            this.txtReceivableMoney.Name = "txtReceivableMoney";
            this.txtReceivableMoney.Size = new System.Drawing.Size(94, 21);
            this.txtReceivableMoney.TabIndex = 0;
            this.txtReceivableMoney.Text = "0";
            this.txtReceivableMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtReceivableMoney, "输入付款金额");
            this.txtReceivableMoney.TextChanged += new System.EventHandler(this.txtReceivableMoney_TextChanged);
            this.txtReceivableMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceivableMoney_KeyPress);
            this.ucPaymentType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucPaymentType.DefaultItemText = "请选择";
            this.ucPaymentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPaymentType.LoadData = false;
            this.ucPaymentType.Location = new System.Drawing.Point(3, 3);
            this.ucPaymentType.MaximumSize = new System.Drawing.Size(1000, 22);
            this.ucPaymentType.MinimumSize = new System.Drawing.Size(10, 20);
            this.ucPaymentType.Name = "ucPaymentType";
            this.ucPaymentType.PaymentTypeID = 0L;
            this.ucPaymentType.Size = new System.Drawing.Size(94, 22);
            this.ucPaymentType.TabIndex = 1;
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 100;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            base.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.Transparent;
            base.Margin = new System.Windows.Forms.Padding(0);
            base.MaximumSize = new System.Drawing.Size(1024, 30);
            base.MinimumSize = new System.Drawing.Size(300, 28);
            base.Name = "UCPaymentItem";
            base.Size = new System.Drawing.Size(370, 30);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
