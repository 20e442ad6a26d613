/*
 * Exercises control-library rules on freshly built controls, with no server involved: the paging
 * bar's buttons and page-size box, the gender control's codes and captions, whole-day date bounds,
 * and the payment item's rounding and key filter. Page requests are observed through
 * OnPageIndexChange, and key filtering is observed through Press.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DORDANOR.WinForm.Public;
using Xunit;

namespace DORDANOR.Tests
{
    /// <summary>
    /// Rules of the control library that need no server.
    /// </summary>
    public class ControlRuleTests
    {
        /// <summary>
        /// With three pages of 120 records, Home on page 1 and Next on page 3 each give one message
        /// and request no page, so the recorded indexes are only the four real moves: 2, 3, 2, 1.
        /// </summary>
        [Fact]
        public void UCPagingButtonsMoveThePageAndStopAtTheEnds()
        {
            UCPaging paging = new UCPaging();
            using (Ui.Show(paging))
            {
                List<int> pages = new List<int>();
                // The handler casts the event's sender to the page model, so PageIndex is the page
                // being requested.
                paging.OnPageIndexChange += (s, e) => pages.Add(((UCPaging.PageModel)s).PageIndex);
                paging.LoadPaging(new UCPaging.PageModel { PageIndex = 1, TotalCount = 120, TotalPageCount = 3 });
                Assert.Equal("共120条记录，每页", paging.lbMessage.Text);

                Assert.Equal(new[] { "已经是第一页了！" }, Ui.Messages(() => Ui.Click(Ui.Find<Button>(paging, "btnHomePage"))));
                Ui.Click(Ui.Find<Button>(paging, "btnNextPage"));
                Ui.Click(Ui.Find<Button>(paging, "btnLastPage"));
                Assert.Equal("3/3", Ui.Find<Label>(paging, "lbIndexOf").Text);
                Assert.Equal(new[] { "已经是最后1页了！" }, Ui.Messages(() => Ui.Click(Ui.Find<Button>(paging, "btnNextPage"))));
                Ui.Click(Ui.Find<Button>(paging, "btnUpPage"));
                Ui.Click(Ui.Find<Button>(paging, "btnHomePage"));
                Assert.Equal("1/3", Ui.Find<Label>(paging, "lbIndexOf").Text);
                Assert.Equal(new[] { 2, 3, 2, 1 }, pages);

                // An empty model (no records, zero pages) switches the caption, and the Last
                // button then reports the end.
                paging.LoadPaging(new UCPaging.PageModel());
                Assert.Equal("没有找到任何相关信息", paging.lbMessage.Text);
                Assert.Equal(new[] { "已经是最后1页了！" }, Ui.Messages(() => Ui.Click(Ui.Find<Button>(paging, "btnLastPage"))));
            }
        }

        /// <summary>
        /// Handled true means the box refused the key, so only the digit gets through.
        /// </summary>
        [Fact]
        public void UCPagingPageSizeBoxTakesDigitsAndRequestsPageOne()
        {
            UCPaging paging = new UCPaging();
            using (Ui.Show(paging))
            {
                TextBox size = Ui.Find<TextBox>(paging, "txtPageSize");
                Assert.True(Press(size, '.'));
                Assert.True(Press(size, 'a'));
                Assert.False(Press(size, '5'));

                List<int> sizes = new List<int>();
                paging.OnPageIndexChange += (s, e) =>
                {
                    // Any change of page size must restart at page 1, whatever page was showing.
                    Assert.Equal(1, ((UCPaging.PageModel)s).PageIndex);
                    sizes.Add(paging.PageSize);
                };
                // 20 requests page 1 at size 20. An empty box is reset to 1 and requests size 1. 0
                // requests nothing, so sizes ends as 20, 1.
                size.Text = "20";
                Ui.Key(size, Keys.Return);
                size.Text = "";
                Ui.Key(size, Keys.Return);
                Assert.Equal("1", size.Text);
                size.Text = "0";
                Ui.Key(size, Keys.Return);
                Assert.Equal(new[] { 20, 1 }, sizes);
            }
        }

        /// <summary>
        /// A new control starts at M. The two captions map to the codes M and W. An unknown value
        /// such as x leaves the previous W in place.
        /// </summary>
        [Fact]
        public void UCGenderTakesCodesAndCaptionsAndIgnoresOtherValues()
        {
            UCGender gender = new UCGender();
            Assert.Equal("M", gender.Gender);
            gender.Gender = "女";
            Assert.Equal("W", gender.Gender);
            gender.Gender = "男";
            Assert.Equal("M", gender.Gender);
            gender.Gender = "W";
            gender.Gender = "x";
            Assert.Equal("W", gender.Gender);
        }

        [Fact]
        public void SuperDateTimeBoundsCoverTheWholeDay()
        {
            // From 14:35:20 the start is midnight of the same day and the end is its last whole
            // second, 23:59:59.
            SuperDateTime date = new SuperDateTime { Value = new DateTime(2024, 3, 5, 14, 35, 20) };
            Assert.Equal(new DateTime(2024, 3, 5, 0, 0, 0), date.DateStart);
            Assert.Equal(new DateTime(2024, 3, 5, 23, 59, 59), date.DateEnd);
        }

        /// <summary>
        /// The amount is rounded to two places with ties going to the even digit: 2.345 gives 2.34
        /// and 2.355 gives 2.36. A lone dot counts as zero.
        /// </summary>
        [Fact]
        public void UCPaymentItemRoundsTheAmountAndTakesOnlyMoneyKeys()
        {
            UCPaymentItem item = new UCPaymentItem();
            item.txtReceivableMoney.Text = "2.345";
            Assert.Equal(2.34m, item.PaymentMoney);
            item.txtReceivableMoney.Text = "2.355";
            Assert.Equal(2.36m, item.PaymentMoney);
            item.txtReceivableMoney.Text = ".";
            Assert.Equal(0m, item.PaymentMoney);

            // With "2" in the box, a dot and backspace are accepted and a letter is refused. Once
            // the text holds a dot, a second dot is refused.
            item.txtReceivableMoney.Text = "2";
            Assert.False(Press(item.txtReceivableMoney, '.'));
            Assert.False(Press(item.txtReceivableMoney, '\b'));
            Assert.True(Press(item.txtReceivableMoney, 'x'));
            item.txtReceivableMoney.Text = "2.3";
            Assert.True(Press(item.txtReceivableMoney, '.'));
        }

        /// <summary>
        /// Types a character and tells whether the box refused it.
        /// </summary>
        private static bool Press(Control box, char key)
        {
            // A new KeyPressEventArgs starts with Handled false, so a true result after the raise
            // can only come from the box's own handling.
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Ui.Raise(box, "OnKeyPress", e);
            return e.Handled;
        }
    }
}
