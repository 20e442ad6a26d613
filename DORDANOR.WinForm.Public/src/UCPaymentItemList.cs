/*
 * A payment panel that splits an amount due across up to five payment rows (UCPaymentItem
 * controls) stacked in pMain. On Load it fetches the payment types from the dictionary service and
 * wires the designer's default row; rows added with picAdd get the same handlers, which block a
 * repeated payment type and recompute totals whenever an amount changes. Setting ReceivableMoney
 * runs SetDefault, which fills the default row (and for a member whose card balance is short, a
 * second row), so IsVip and BalanceMoney must be set before it. GetReceivableMoney keeps the paid
 * total and change label current, and callers run Validation before reading rows through
 * GetPaymentItemList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DORDANOR.Public;

namespace DORDANOR.WinForm.Public
{
    public partial class UCPaymentItemList : UserControl
    {
        /// <summary>
        /// Type list handed to every row's type picker: empty until LoadPaymentTypeList succeeds,
        /// and SetDefault drops 1000L from it for non-members.
        /// </summary>
        private List<DORDANOR.Public.DictionaryService.PaymentType> _PaymentTypeList = new List<DORDANOR.Public.DictionaryService.PaymentType>();
        private long _DefaultPaymentTypeID; 
        /// <summary>
        /// 默认支付方式
        /// </summary>
        public long DefaultPaymentTypeID
        {
            get { return _DefaultPaymentTypeID; }
            set { _DefaultPaymentTypeID = value; }
        }

        /// <summary>
        /// Defaults to true; read only by LoadPaymentTypeList and SetDefault, so changing it
        /// refreshes nothing until ReceivableMoney is assigned again.
        /// </summary>
        private bool _IsVip = true;
        /// <summary>
        /// 是否会员
        /// </summary>
        public bool IsVip
        {
            get { return _IsVip; }
            set { _IsVip = value; }
        }

        /// <summary>
        /// Overwritten by GetReceivableMoney with the sum of all row amounts, so a value set here
        /// lasts only until the next recompute.
        /// </summary>
        private decimal _RealMoney;
        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal RealMoney
        {
            get { return _RealMoney; }
            set { _RealMoney = value; }
        }

        private decimal _ReceivableMoney;
        /// <summary>
        /// 应收金额
        /// </summary>
        public decimal ReceivableMoney
        {
            get { return _ReceivableMoney; }
            set 
            { 
                // The setter also rebuilds the rows through SetDefault, which reads _IsVip,
                // _BalanceMoney and the loaded type list at that moment.
                _ReceivableMoney = value;
                this.SetDefault();
            }
        }

        /// <summary>
        /// Shown in the card-balance label and used by SetDefault to cap the member row when the
        /// balance is below the amount due.
        /// </summary>
        private decimal _BalanceMoney;
        /// <summary>
        /// 余额
        /// </summary>
        public decimal BalanceMoney
        {
            get { return _BalanceMoney; }
            set { _BalanceMoney = value; }
        }

        public UCPaymentItemList()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        public bool Validation()
        {
            try
            {
                decimal cashMoney = 0;
                decimal paymentMoney = 0;
                // The foreach casts every control in pMain to UCPaymentItem; any other control
                // would throw and be caught below as a failed validation.
                foreach (UCPaymentItem paymentItem in this.pMain.Controls)
                {
                    // With nothing due, the row checks are skipped and paymentMoney stays 0, so
                    // the checks after the loop all pass (0 - 0 is not above 0, and 0 is not below
                    // 0).
                    if (this._ReceivableMoney > 0)
                    {
                        if (paymentItem.ucPaymentType.PaymentTypeID == 0)
                        {
                            MessageBoxForm.ShowMessage("请选择支付方式！");
                            paymentItem.ucPaymentType.Focus();
                            return false;
                        }
                        if (paymentItem.PaymentMoney <= 0)
                        {
                            MessageBoxForm.ShowMessage("请选输入收款金额！");
                            paymentItem.txtReceivableMoney.Focus();
                            return false;
                        }

                        if (paymentItem.ucPaymentType.PaymentTypeID == 1006L
                            && string.IsNullOrEmpty(paymentItem.txtNote.Text.Trim()))
                        {
                            MessageBoxForm.ShowMessage("为了便于日后销账，选择挂账支付时请填写付款说明！");
                            paymentItem.txtNote.Focus();
                            return false;
                        }


                        // Only 1004L amounts go into cashMoney, the one bucket the change rules
                        // below accept as the source of change.
                        paymentMoney += paymentItem.PaymentMoney;
                        if (paymentItem.ucPaymentType.PaymentTypeID == 1004L)
                        {
                            cashMoney += paymentItem.PaymentMoney;
                        }
                    }
                }
                // Change is paymentMoney minus the amount due; for example due 100 and a single
                // 1004L-free row of 120 gives change 20 with cashMoney 0, which is rejected.
                if (paymentMoney - this._ReceivableMoney > 0 && cashMoney == 0)
                {
                    MessageBoxForm.ShowMessage("非现金支付不允许找零,请修改付款金额！");
                    return false;
                }
                // Change must be strictly below the 1004L total: due 100 with 30 in 1004L and 90
                // in another type gives change 20 < 30 and passes, while 20 in 1004L and 100 in
                // another gives change 20 >= 20 and fails.
                if ((paymentMoney - this._ReceivableMoney > 0)
                    && paymentMoney - this._ReceivableMoney >= cashMoney)
                {
                    MessageBoxForm.ShowMessage("找零金额大于等于现金付款金额,请修改付款金额或付款方式！");
                    return false;
                }
                // The rows together must cover the amount due.
                if (paymentMoney < this._ReceivableMoney)
                {
                    MessageBoxForm.ShowMessage("收款金额不足,请修改付款金额！");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as a failed validation.
                GlobalError.LogHelper.Error(ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// 获得实际已收款
        /// </summary>
        public decimal GetReceivableMoney()
        {
            // Returns the amount actually paid, not the amount due: it sums every row into
            // _RealMoney and refreshes the paid and change labels; for example due 80 with rows 50
            // and 50 gives 100 and the label "找零:-20".
            decimal ret;
            try
            {
                this._RealMoney = 0;
                foreach (UCPaymentItem paymentItem in this.pMain.Controls)
                {
                    this._RealMoney += paymentItem.PaymentMoney;
                }
                this.txtRealMoney.Text = this._RealMoney.ToString();
                if (this._RealMoney > this._ReceivableMoney)
                {
                    this.txtRetrieve.Text = "找零:-" + (this._RealMoney - this._ReceivableMoney);
                }
                else
                {
                    this.txtRetrieve.Text = "找零:0";
                }
                ret = this._RealMoney;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
                // On an exception the result is 0 and _RealMoney keeps whatever partial sum had
                // been reached.
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// 返回支付列表项目
        /// </summary>
        /// <returns></returns>
        public List<UCPaymentItem> GetPaymentItemList()
        {
            try
            {

                // The list holds the live row controls in pMain order, so callers read each row's
                // type, amount and note straight from them.
                List<UCPaymentItem> paymentItemList = new List<UCPaymentItem>();
                foreach (UCPaymentItem paymentItem in this.pMain.Controls)
                {
                    paymentItemList.Add(paymentItem);
                }
                return paymentItemList;
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
                return new List<UCPaymentItem>();
            }
        }

        /// <summary>
        /// 加载支付方式数据
        /// </summary>
        public void LoadPaymentTypeList()
        {
            try
            {
                DORDANOR.Public.DictionaryService.GetPaymentTypeRequest reqServ = new DORDANOR.Public.DictionaryService.GetPaymentTypeRequest();
                reqServ.reqModel = new DORDANOR.Public.DictionaryService.GetPayTypeReqModel() { Status = "T" };
                DORDANOR.Public.DictionaryService.GetPaymentTypeResponse respServ = Utils.WcfHelper<DORDANOR.Public.DictionaryService.IDictionaryService>.UseService<DORDANOR.Public.DictionaryService.GetPaymentTypeResponse>(a => a.GetPaymentType(reqServ));
                // The list is replaced only when the result parses as a success; otherwise the
                // previous list (empty at first) stays in use.
                if (DORDANOR.Public.ResultMsgController.ParsingResultMsg(respServ.GetPaymentTypeResult))
                {
                    // A walk-in customer (IsVip false) is not offered 1000L, as in SetDefault.
                    this._PaymentTypeList = respServ.resModel.PaymentTypeList.Where(p => this._IsVip || p.PaymentTypeID != 1000L).ToList();
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 增加按钮点击
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The limit counts the default row too, so at most four rows can be added to it.
                if (this.pMain.Controls.Count >= 5)
                {
                    MessageBoxForm.ShowMessage("最多同时支持5中支付方式");
                    return;
                }
                UCPaymentItem paymentItem = new UCPaymentItem();
                // Rows take pMain's width so they fill the top-down flow; pMain_SizeChanged keeps
                // that width in step later.
                paymentItem.Width = this.pMain.Width;
                // The lambdas capture paymentItem, so delete and amount changes act on this row
                // whatever sender the inner controls raise.
                paymentItem.btnDel.Click += (payment, ex) => { this.BtnDel_Click(paymentItem, e); };
                paymentItem.ucPaymentType.SetPaymentTypeList(this._PaymentTypeList);
                // The same handler is attached to every row, which is what keeps each payment type
                // on one row only.
                paymentItem.ucPaymentType.OnPaymentTypeChange += this.UcPaymentType_OnPaymentTypeChange;
                paymentItem.txtReceivableMoney.TextChanged += (payment, ex) => { this.ReceivableMoney_TextChanged(paymentItem, e); };
                this.pMain.Controls.Add(paymentItem);
                paymentItem.txtReceivableMoney.Focus();
                paymentItem.txtReceivableMoney.SelectAll();
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 支付方式改变
        /// </summary>
        private void UcPaymentType_OnPaymentTypeChange(UCPaymentTypeComboBoxList paymentType)
        {
            try
            {
                List<UCPaymentItem> paymentItemList = new List<UCPaymentItem>();
                foreach (UCPaymentItem paymentItem in this.pMain.Controls)
                {
                    paymentItemList.Add(paymentItem);
                }
                // The count includes the row just changed and skips type 0 (nothing chosen); for
                // example two rows both set to 1004L give a count of 2, so the changed row is
                // reset to 0.
                int cnt = paymentItemList.Where(p => p.PaymentTypeID == paymentType.PaymentTypeID && p.PaymentTypeID != 0).Count();
                if (cnt > 1)
                {
                    paymentType.PaymentTypeID = 0;
                    MessageBoxForm.ShowMessage("每种支付方式只能使用一次");
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 删除按钮点击
        /// </summary>
        private void BtnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Deleting the last remaining row is refused, so pMain always holds at least one
                // row.
                if (this.pMain.Controls.Count <= 1)
                {
                    MessageBoxForm.ShowMessage("至少要保留一种支付方式！");
                    return;
                }
                this.pMain.Controls.Remove(sender as UCPaymentItem);
                // Totals are recomputed because the removed row's amount no longer counts.
                this.GetReceivableMoney();
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 收款金额改变
        /// </summary>
        private void ReceivableMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.GetReceivableMoney();
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void UCPaymentItemList_Load(object sender, EventArgs e)
        {
            try
            {
                // In the designer the service call and event wiring are skipped.
                if (this.DesignMode)
                {
                    return;
                }
                this.LoadPaymentTypeList();
                // The default row is created by InitializeComponent, so its handlers are attached
                // here, once, mirroring what btnAdd_Click does for new rows.
                this.ucPaymentItemDefault.btnDel.Click += (payment, ex) => { this.BtnDel_Click(this.ucPaymentItemDefault, e); };
                this.ucPaymentItemDefault.ucPaymentType.OnPaymentTypeChange += this.UcPaymentType_OnPaymentTypeChange;
                this.ucPaymentItemDefault.txtReceivableMoney.TextChanged += (payment, ex) => { this.ReceivableMoney_TextChanged(this.ucPaymentItemDefault, e); };
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// 设置默认值
        /// </summary>
        private void SetDefault()
        {
            // Labels are written before the branches; the member branch then uses _BalanceMoney to
            // size the default row.
            this.txtReceivableMoney.Text = this._ReceivableMoney.ToString();
            this.lbBalanceMoney.Text = "卡余额：" + this._BalanceMoney;
            if (this._IsVip)
            {
                this.ucPaymentItemDefault.ucPaymentType.PaymentTypeID = 1000L;
                this.ucPaymentItemDefault.ucPaymentType.SetPaymentTypeList(this._PaymentTypeList);
                this.ucPaymentItemDefault.txtReceivableMoney.Text = this._ReceivableMoney.ToString();
                this.lbBalanceMoney.Visible = true;
                // The member row is capped at the balance and the rest goes to a new row: due 150
                // with balance 100 leaves 100 on the default row and 50 on the added one.
                if (this._ReceivableMoney > this._BalanceMoney)
                {

                    this.ucPaymentItemDefault.Text = "会员卡余额不足！";
                    this.ucPaymentItemDefault.txtReceivableMoney.Text = this._BalanceMoney.ToString();

                    // Built the same way as in btnAdd_Click but without its five-row check;
                    // SetDefault does not remove rows already in pMain.
                    UCPaymentItem paymentItem = new UCPaymentItem();
                    paymentItem.Width = this.pMain.Width;
                    paymentItem.btnDel.Click += (payment, ex) => { this.BtnDel_Click(paymentItem, new EventArgs()); };
                    paymentItem.ucPaymentType.SetPaymentTypeList(this._PaymentTypeList);
                    paymentItem.ucPaymentType.OnPaymentTypeChange += this.UcPaymentType_OnPaymentTypeChange;
                    paymentItem.txtReceivableMoney.TextChanged += (payment, ex) => { this.ReceivableMoney_TextChanged(paymentItem, new EventArgs()); };
                    paymentItem.txtReceivableMoney.Text = (this._ReceivableMoney - this._BalanceMoney).ToString();
                    paymentItem.txtNote.Text = "请添加其他支付方式！";
                    this.pMain.Controls.Add(paymentItem);
                    paymentItem.txtReceivableMoney.Focus();
                    paymentItem.txtReceivableMoney.SelectAll();
                }
                else
                {
                    this.ucPaymentItemDefault.txtReceivableMoney.Text = this._ReceivableMoney.ToString();
                    this.ucPaymentItemDefault.txtReceivableMoney.SelectAll();
                }

                // With nothing due the default row is locked to 1000L and adding rows is disabled;
                // any other amount unlocks both again.
                if (this._ReceivableMoney == 0)
                {
                    this.ucPaymentItemDefault.txtNote.Text = "仅计次消费";
                    this.ucPaymentItemDefault.ucPaymentType.PaymentTypeID = 1000L;
                    this.ucPaymentItemDefault.ucPaymentType.Enabled = false;
                    this.picAdd.Enabled = false;
                }
                else
                {
                    this.ucPaymentItemDefault.txtNote.Text = "";
                    this.ucPaymentItemDefault.ucPaymentType.Enabled = true;
                    this.picAdd.Enabled = true;
                }
            }
            else
            {
                // For a non-member the default row starts with no type chosen, and the balance
                // label is hidden.
                this.ucPaymentItemDefault.txtReceivableMoney.Text = this._ReceivableMoney.ToString();
                this.ucPaymentItemDefault.txtNote.Text = "";
                this.picAdd.Enabled = true;
                this.ucPaymentItemDefault.ucPaymentType.Enabled = true;
                this.lbBalanceMoney.Text = "散客";
                this.lbBalanceMoney.Visible = false;
                this.ucPaymentItemDefault.ucPaymentType.PaymentTypeID = 0;
                // The filtered list replaces _PaymentTypeList itself, so rows added later also
                // lack 1000L until LoadPaymentTypeList runs again.
                this._PaymentTypeList = this._PaymentTypeList.Where(p => p.PaymentTypeID != 1000L).ToList<DORDANOR.Public.DictionaryService.PaymentType>();
                this.ucPaymentItemDefault.ucPaymentType.SetPaymentTypeList(this._PaymentTypeList);
            }
            // Refreshes the paid total and change label from the amounts just placed in the rows.
            this.GetReceivableMoney();
        }

        /// <summary>
        /// Keeps every row as wide as pMain whenever the panel is resized.
        /// </summary>
        private void pMain_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (UCPaymentItem p in this.pMain.Controls)
                {
                    p.Width = this.pMain.Width;
                }
            }
            catch (Exception ex)
            {
                GlobalError.LogHelper.Error(ex.Message, ex);
            }
        }

    }
}
