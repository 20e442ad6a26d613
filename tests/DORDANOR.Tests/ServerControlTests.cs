/*
 * Drives the library's search box, area picker, payment-row list and dictionary drop-downs inside
 * windows that are really shown, and checks what each control displays and which message boxes it
 * raises. Ui.Messages runs an action and returns the message-box texts it produced, so each rule
 * is tested by comparing those texts. Holding Store.Lock delays the server's answers. Two tests
 * use this to check that the window keeps pumping while a request waits, and that a control
 * disposed before its answer arrives logs the failure. The shared Collection attribute stops xUnit
 * from running these classes in parallel with others in the same collection.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DORDANOR.Public;
using DORDANOR.Public.DictionaryService;
using DORDANOR.Public.VipUserService;
using DORDANOR.Server;
using DORDANOR.WinForm.Public;
using Xunit;

namespace DORDANOR.Tests
{
    /// <summary>
    /// The controls of the library against the server stand-in, logged in as the seeded admin.
    /// </summary>
    [Collection("Server")]
    public class ServerControlTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this login runs before each test, not
        /// once per class.
        /// </summary>
        public ServerControlTests()
        {
            Ui.Login();
        }

        [Fact]
        public void SearchVipListTextBoxFindsAndReportsMembers()
        {
            Panel panel = new Panel { Dock = DockStyle.Fill };
            SearchVipListTextBox search = new SearchVipListTextBox { Location = new System.Drawing.Point(10, 40) };
            panel.Controls.Add(search);
            using (Ui.Show(panel))
            {
                List<VipUser> picked = new List<VipUser>();
                // Each selection is appended here, so later checks read the most recent one
                // through Last().
                search.OnVipUserSelectChange += picked.Add;

                // A partial name is expected to list every matching member, in server order, by
                // the name in the first column.
                search.Text = "张";
                search.GetVipList();
                DataGridView grid = Ui.Find<DataGridView>(panel, "dgvVipUserList");
                Assert.True(grid.Visible);
                Assert.Equal(new[] { "张三", "张小红" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                // The drop-down grid is expected at the box's x of 10 and at y 65, which is 25
                // below the box's y of 40.
                Assert.Equal(new System.Drawing.Point(10, 65), grid.Location);

                // Raise calls the grid's protected OnCellDoubleClick directly; row index 1 is the
                // second row, so the second name is reported and the grid hides.
                Ui.Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
                Assert.Equal("张小红", picked.Last().VipName);
                Assert.False(grid.Visible);

                // With the argument 2, the member is expected to be reported straight away,
                // without the grid being used.
                search.GetVipList(2);
                Assert.Equal("李四", picked.Last().VipName);
                Assert.Equal("女", picked.Last().Gender);

                search.GetVipList();
                Assert.True(grid.Visible);
                // Setting the text back to Textdefault counts as no search: the grid must hide and
                // no message box may appear.
                search.Text = search.Textdefault;
                Assert.Empty(Ui.Messages(() => search.GetVipList(), 0, 300));
                Assert.False(grid.Visible);

                // A search with no match shows exactly one message and leaves the grid with zero
                // rows.
                search.Text = "不存在的会员";
                Assert.Equal(new[] { "没有找到相关的会员信息!" }, Ui.Messages(() => search.GetVipList()));
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void UCAreaCascadesAndSelectsAllThreeLevelsFromACountyCode()
        {
            UCArea area = new UCArea();
            Form form;
            // While the server holds the request, the window still answers.
            Stopwatch watch = Stopwatch.StartNew();
            lock (Store.Lock)
            {
                form = Ui.Show(area);
                // Pump keeps handling window messages until 500 ms pass. The server cannot answer
                // while this thread holds the lock, so if loading the areas blocked the UI thread,
                // the test would never get past Show.
                Ui.Pump(() => watch.ElapsedMilliseconds > 500);
                Assert.True(watch.ElapsedMilliseconds < 5000);
            }
            // The form is disposed only after the lock is released, so the pending area request
            // can complete first.
            using (form)
            {
                ComboBox province = Ui.Find<ComboBox>(area, "cbProvinceList");
                ComboBox city = Ui.Find<ComboBox>(area, "cbCityList");
                ComboBox county = Ui.Find<ComboBox>(area, "cbCountyList");
                // Once the lock is free, the province list must fill to three items before the
                // cascade can be tested.
                Assert.True(Ui.Pump(() => province.Items.Count == 3));

                province.SelectedIndex = 2;
                Assert.Equal(new[] { "请选择", "广州市", "深圳市" }, Names(city));
                city.SelectedIndex = 1;
                Assert.Equal(new[] { "请选择", "荔湾区", "天河区" }, Names(county));
                // With a city chosen but no county, AreaCode is expected to stay empty rather than
                // give a partial code.
                Assert.Equal("", area.AreaCode);

                // Setting a county code must select the province, the city and the county
                // together, and reading it back must give the same code.
                area.AreaCode = "110105";
                Assert.Equal("北京市", province.Text);
                Assert.Equal("北京市辖区", city.Text);
                Assert.Equal("朝阳区", county.Text);
                Assert.Equal("110105", area.AreaCode);
            }
        }

        [Fact]
        public void UCPaymentItemListSplitsAShortBalanceAndKeepsItsRows()
        {
            UCPaymentItemList list = new UCPaymentItemList();
            using (Ui.Show(list))
            {
                // Balance 80 against 120 receivable is expected to give two rows: type 1000 paying
                // the full 80, and a second row paying the remaining 120 − 80 = 40.
                list.BalanceMoney = 80;
                list.ReceivableMoney = 120;
                FlowLayoutPanel rows = Ui.Find<FlowLayoutPanel>(list, "pMain");
                List<UCPaymentItem> items = list.GetPaymentItemList();
                Assert.Equal(2, items.Count);
                Assert.Equal(1000L, items[0].PaymentTypeID);
                Assert.Equal(80m, items[0].PaymentMoney);
                Assert.Equal(40m, items[1].PaymentMoney);
                Assert.Equal("120", Ui.Find<Label>(list, "txtRealMoney").Text);

                // Choosing a type already used by another row is refused with one message, and the
                // row falls back to 0.
                Assert.Equal(new[] { "每种支付方式只能使用一次" }, Ui.Messages(() => items[1].PaymentTypeID = 1000L));
                Assert.Equal(0L, items[1].PaymentTypeID);

                // The rows now total 80 + 50 = 130. The change label is expected to read −10 for
                // that total against 120.
                items[1].txtReceivableMoney.Text = "50";
                Assert.Equal(130m, list.GetReceivableMoney());
                Assert.Equal("找零:-10", Ui.Find<Label>(list, "txtRetrieve").Text);

                PictureBox add = Ui.Find<PictureBox>(list, "picAdd");
                // The list already holds two rows, so three clicks make five; the fourth click
                // must be refused with the maximum-rows message.
                Ui.Click(add);
                Ui.Click(add);
                Ui.Click(add);
                Assert.Equal(5, rows.Controls.Count);
                Assert.Equal(new[] { "最多同时支持5中支付方式" }, Ui.Messages(() => Ui.Click(add)));

                // Rows are deleted from the end until one remains. Deleting that last row is
                // refused, and the first row keeps its 80.
                while (rows.Controls.Count > 1)
                {
                    Ui.Click(((UCPaymentItem)rows.Controls[rows.Controls.Count - 1]).btnDel);
                }
                Assert.Equal(new[] { "至少要保留一种支付方式！" }, Ui.Messages(() => Ui.Click(((UCPaymentItem)rows.Controls[0]).btnDel)));
                Assert.Equal(80m, list.GetReceivableMoney());
            }
        }

        [Fact]
        public void UCPaymentItemListValidationRules()
        {
            // With IsVip false, type 1000 must be absent from the first row's choices.
            UCPaymentItemList list = new UCPaymentItemList { IsVip = false };
            using (Ui.Show(list))
            {
                list.ReceivableMoney = 100;
                Assert.DoesNotContain(1000L, Ids(Ui.Find<ComboBox>(list, "cbPaymentType")));
                UCPaymentItem first = list.GetPaymentItemList()[0];
                // Each step breaks exactly one rule. Validation must then return false and show
                // only that rule's message.
                first.PaymentTypeID = 0;
                Assert.Equal(new[] { "请选择支付方式！" }, Ui.Messages(() => Assert.False(list.Validation())));

                first.PaymentTypeID = 1001L;
                first.txtReceivableMoney.Text = "0";
                Assert.Equal(new[] { "请选输入收款金额！" }, Ui.Messages(() => Assert.False(list.Validation())));

                // Type 1006 is accepted only once txtNote has text.
                first.PaymentTypeID = 1006L;
                first.txtReceivableMoney.Text = "100";
                Assert.Equal(new[] { "为了便于日后销账，选择挂账支付时请填写付款说明！" }, Ui.Messages(() => Assert.False(list.Validation())));
                first.txtNote.Text = "月结";
                Assert.True(list.Validation());

                // Paying 90 against 100 receivable is short.
                first.txtReceivableMoney.Text = "90";
                Assert.Equal(new[] { "收款金额不足,请修改付款金额！" }, Ui.Messages(() => Assert.False(list.Validation())));

                // With type 1001, paying 110 against 100 is refused, because this type may not
                // give change.
                first.PaymentTypeID = 1001L;
                first.txtReceivableMoney.Text = "110";
                Assert.Equal(new[] { "非现金支付不允许找零,请修改付款金额！" }, Ui.Messages(() => Assert.False(list.Validation())));

                Ui.Click(Ui.Find<PictureBox>(list, "picAdd"));
                UCPaymentItem cash = list.GetPaymentItemList()[1];
                cash.PaymentTypeID = 1004L;
                cash.txtReceivableMoney.Text = "10";
                first.txtReceivableMoney.Text = "100";
                // The rows total 100 + 10 = 110, so change is 10. That is not less than the row
                // paying 10 with type 1004, so the payment is refused.
                Assert.Equal(new[] { "找零金额大于等于现金付款金额,请修改付款金额或付款方式！" }, Ui.Messages(() => Assert.False(list.Validation())));
                // Now the total is 95 + 10 = 105, so change is 5, which is below the 10 paid by
                // that row, and the payment passes.
                first.txtReceivableMoney.Text = "95";
                Assert.True(list.Validation());
            }

            // A walk-in customer set up before the list is shown is offered no member card in later rows.
            list = new UCPaymentItemList { IsVip = false };
            list.LoadPaymentTypeList();
            list.ReceivableMoney = 100;
            using (Ui.Show(list))
            {
                // The check covers the row added after showing, not only the row built when the
                // list was first set up.
                Ui.Click(Ui.Find<PictureBox>(list, "picAdd"));
                Assert.DoesNotContain(1000L, Ids(Ui.Find<ComboBox>(list.GetPaymentItemList()[1], "cbPaymentType")));
            }
        }

        [Fact]
        public void DropDownListsShowWhatTheServerHoldsForTheRequest()
        {
            UCPaymentTypeComboBoxList payment = new UCPaymentTypeComboBoxList();
            var lists = new Dictionary<Control, string[]>
            {
                { payment, new[] { "全部", "现金", "银行卡", "支付宝" } },
                { new UCPositionComboBoxList(), new[] { "全部", "店长", "美发师" } },
                { new UCCommissionLevelComboBoxList(), new[] { "全部", "初级", "高级" } },
                { new UCCommissionPatternComboBoxList(), new[] { "全部", "按比例", "按固定金额" } },
                { new UCCommissionTypeComboBoxList(), new[] { "全部", "服务提成", "销售提成" } },
                { new UCCommodityTypeComboBoxList(), new[] { "全部", "洗护用品", "饮品" } },
                { new UCCommodityUnitComboBoxList(), new[] { "全部", "瓶", "盒" } },
                { new UCCompanyTypeComboBoxList(), new[] { "全部", "美容美发", "餐饮" } },
                { new UCServiceItemTypeComboBoxList(), new[] { "全部", "洗剪吹", "烫染" } },
            };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            // All nine controls are shown together, so their requests are in flight at the same
            // time.
            panel.Controls.AddRange(lists.Keys.ToArray());
            using (Ui.Show(panel))
            {
                foreach (var pair in lists)
                {
                    ComboBox combo = pair.Key.Controls.OfType<ComboBox>().Single();
                    // Each list loads on its own, so the test waits for the expected count per
                    // control; the control's Name labels any failure.
                    Assert.True(Ui.Pump(() => combo.Items.Count == pair.Value.Length), pair.Key.Name);
                    // Every list is expected to start with the same "all" entry, followed by the
                    // server's entries.
                    Assert.Equal(pair.Value, Names(combo));
                }
                payment.PaymentTypeID = 1001L;
                Assert.Equal("银行卡", Ui.Find<ComboBox>(payment, "cbPaymentType").Text);
                payment.PaymentTypeID = 1000L;
                // 1000 is not among this list's items, so assigning it leaves the earlier
                // selection of 1001 in place.
                Assert.Equal(1001L, payment.PaymentTypeID);
            }
        }

        [Fact]
        public void ListsClosedBeforeTheServerAnswersLogTheFailure()
        {
            Control[] lists = { new UCPaymentTypeComboBoxList(), new UCPositionComboBoxList(), new UCCommissionLevelComboBoxList(), new UCCommissionPatternComboBoxList(),
                new UCCommissionTypeComboBoxList(), new UCCommodityTypeComboBoxList(), new UCCommodityUnitComboBoxList(), new UCCompanyTypeComboBoxList(),
                new UCServiceItemTypeComboBoxList(), new UCArea() };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            panel.Controls.AddRange(lists);
            // The log count is taken first, so only entries written by this test are counted.
            int logged = Ui.LogEntries();
            // The server holds the requests until the window has closed, so each answer finds its
            // control gone.
            lock (Store.Lock)
            {
                Ui.Show(panel).Dispose();
            }
            // Once the lock is released, every one of the ten controls must add at least one log
            // entry.
            Assert.True(Ui.Pump(() => Ui.LogEntries() - logged >= lists.Length));
        }

        [Fact]
        public void ARequestWithAWrongPasswordIsRefused()
        {
            // Changing the stored password makes the next request be refused by the server.
            UserLoginMsg.loginResult.Pwd = "wrong";
            Panel panel = new Panel();
            SearchVipListTextBox search = new SearchVipListTextBox { Text = "张" };
            panel.Controls.Add(search);
            using (Ui.Show(panel))
            {
                // Two messages are expected in order: the server's refusal, then the search's own
                // failure notice.
                Assert.Equal(new[] { "登录账号或密码错误，或账号已禁用！", "查找会员失败,查询未完成!" }, Ui.Messages(() => search.GetVipList(), 2));
            }
        }

        private static string[] Names(ComboBox combo)
        {
            // GetItemText returns each item's display text, so the names are compared as the combo
            // box shows them.
            return combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();
        }

        private static long[] Ids(ComboBox combo)
        {
            // Cast throws if any item is not a PaymentType, so this fits only payment-type lists.
            return combo.Items.Cast<PaymentType>().Select(p => p.PaymentTypeID).ToArray();
        }
    }
}
