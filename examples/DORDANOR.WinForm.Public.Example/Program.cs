/*
 * A console demo that prints what the utility helpers return for sample inputs. It then logs in
 * from the arguments the same way the main program does, exiting with 1 on failure, and opens
 * ExampleForm. ExampleForm places each labelled control in rows through Add, which moves _Top down
 * after each row. It fills a left column, then resets _Top and fills a second column of combo-box
 * lists at x 730. Control events are wired to labels, so their effects can be seen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Utils;

namespace DORDANOR.WinForm.Public.Example
{
    /// <summary>
    /// Example of the utilities and the control library: prints what the utilities give, logs in
    /// like the program and shows one form with each control.
    /// </summary>
    static class Program
    {
        enum PayKind
        {
            [Description("会员卡支付")]
            Card
        }

        [STAThread]
        static int Main(string[] args)
        {
            Console.WriteLine("ToDouble: \"3.7\" -> {0}, \"abc\" -> {1}; ToInt: \"3.7\" -> {2}, \"12\" -> {3}", "3.7".ToDouble(), "abc".ToDouble(), "3.7".ToInt(), "12".ToInt());
            Console.WriteLine("GetEnumDescription: " + PayKind.Card.GetEnumDescription());
            Console.WriteLine("GetRedisKeyByEnum: " + new RedisHelper().GetRedisKeyByEnum(null, null, null, "42"));
            Console.WriteLine("ConfigHelper.GetValue(\"ShopName\"): " + ConfigHelper.GetValue("ShopName"));

            Application.EnableVisualStyles();
            if (!UserLoginMsg.UserLogin(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : ""))
            {
                return 1;
            }
            Application.Run(new ExampleForm());
            return 0;
        }
    }

    class ExampleForm : Form
    {
        /// <summary>
        /// This is the y of the next row. Add increases it by each row's height.
        /// </summary>
        private int _Top = 10;

        public ExampleForm()
        {
            Text = "控件示例";
            ClientSize = new Size(1080, 620);

            SearchVipListTextBox search = new SearchVipListTextBox();
            Label picked = new Label { AutoSize = true };
            // A null selection clears the label instead of showing a name.
            search.OnVipUserSelectChange += vip => picked.Text = vip == null ? "" : "已选择：" + vip.VipName + " " + vip.VipPhone;
            Add("会员查询", search, 30);
            Add("选中会员", picked, 20);
            Add("地区", new UCArea(), 35);
            Add("性别", new UCGender(), 30);
            Add("日期", new SuperDateTime(), 30);

            UCPaging paging = new UCPaging();
            Label page = new Label { AutoSize = true };
            paging.OnPageIndexChange += (sender, e) => page.Text = "请求第 " + ((UCPaging.PageModel)sender).PageIndex + " 页";
            Add("分页", paging, 35);
            Add("", page, 20);
            // The handler casts sender to PageModel, so the control must raise the event with a
            // PageModel as sender. The sample gives 120 records over 3 pages, starting on page 1.
            paging.LoadPaging(new UCPaging.PageModel { PageIndex = 1, TotalCount = 120, TotalPageCount = 3 });

            UCPaymentItemList payment = new UCPaymentItemList();
            Label validation = new Label { AutoSize = true };
            Button validate = new Button { Text = "验证" };
            validate.Click += (sender, e) => validation.Text = payment.Validation() ? "验证通过" : "验证未通过";
            Add("付款", payment, 310);
            Add("", validate, 30);
            Controls.Add(validation);
            // The label is added directly, not through Add, so it does not take a row. It sits
            // beside the button using the position Add gave the button. In the left column, the
            // payment list starts at y 210 and runs to 520, where the button is placed, so _Top
            // ends at 550.
            validation.Location = new Point(validate.Right + 10, validate.Top + 5);
            // The amounts are set once the list has loaded its payment types: 120 due on a card
            // holding 80.
            Shown += (sender, e) =>
            {
                payment.BalanceMoney = 80;
                payment.ReceivableMoney = 120;
            };

            // The reset starts the second column back at the top. Rows there are 30 apart, so the
            // ninth list sits at y 250, with its label at x 730 and the control at x 830.
            _Top = 10;
            Control[] lists =
            {
                new UCPaymentTypeComboBoxList(), new UCPositionComboBoxList(), new UCCommissionLevelComboBoxList(),
                new UCCommissionPatternComboBoxList(), new UCCommissionTypeComboBoxList(), new UCCommodityTypeComboBoxList(),
                new UCCommodityUnitComboBoxList(), new UCCompanyTypeComboBoxList(), new UCServiceItemTypeComboBoxList()
            };
            string[] captions = { "付款方式", "职位", "佣金等级", "佣金模式", "佣金类型", "商品分类", "商品单位", "店面类型", "服务项目分类" };
            for (int i = 0; i < lists.Length; i++)
            {
                Add(captions[i], lists[i], 30, 730);
            }
        }

        /// <summary>
        /// The caption is drawn 4 pixels lower than the control and 90 wide, and the control starts
        /// 100 to its right. For example, the first row puts its label at (10, 14) and its control
        /// at (110, 10), then moves _Top to 40.
        /// </summary>
        private void Add(string caption, Control control, int height, int left = 10)
        {
            Controls.Add(new Label { Text = caption, Location = new Point(left, _Top + 4), Size = new Size(90, 20) });
            control.Location = new Point(left + 100, _Top);
            Controls.Add(control);
            _Top += height;
        }
    }
}
