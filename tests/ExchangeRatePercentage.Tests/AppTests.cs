using System.Linq;
using System.Threading.Tasks;
using ExchangeRatePercentage.Controller;
using ExchangeRatePercentage.Model;
using ExchangeRatePercentage.View;
using Xamarin.Forms;
using Xunit;

namespace ExchangeRatePercentage.Tests
{
    public class AppTests : PhoneTest
    {
        /// <summary>
        /// The ten common currencies a first start stores, in stored order; the picker at 589 shows
        /// the same ten sorted alphabetically instead.
        /// </summary>
        static readonly string[] Defaults = { "CNY", "USD", "EUR", "GBP", "AUD", "JPY", "CAD", "NZD", "HKD", "TWD" };

        [Fact]
        public void FirstStartConvertsTypedDollarsToYenWithTheOfflineRate()
        {
            // 100 is typed into the top row (USD). With the offline rate of 157 yen a dollar, the
            // bottom row gives 100 × 157 = 15700.
            var phone = Start("1", "0", "0");

            Assert.Equal("100", Text(phone.Current, "numberLabel1"));
            Assert.Equal("15700", Text(phone.Current, "numberLabel2"));
        }

        [Fact]
        public void FirstStartSeedsTheDefaultCommonCurrenciesAndALaterStartKeepsThePickedPair()
        {
            // Tapping JPY opens the picker for the bottom button, and GBP replaces JPY there.
            Start("JPY", "GBP");
            Assert.Equal(Defaults, DatabaseController.Instance.GetCommonCurrency());

            // A second Start on the same db file finds the file, so App skips CreateDatabase and
            // the GBP picked before is still on button2.
            var phone = Start();

            Assert.Equal("  GBP", phone.Current.FindByName<Button>("button2").Text);
            Assert.Equal(Defaults, DatabaseController.Instance.GetCommonCurrency());
        }

        [Fact]
        public void PickerListsCommonCurrenciesFirstMarkedAndAPickChangesTheRowAndIsSaved()
        {
            var phone = Start("USD");
            // Tapping the USD button opened the picker. Its first ten rows are the common
            // currencies in alphabetical order, marked with a dot, and the rest follow unmarked
            // from AED.
            var rows = phone.Current.FindByName<ListView>("currencyList").ItemsSource.Cast<CurrencyItem>().ToList();

            Assert.Equal(new[] { "AUD", "CAD", "CNY", "EUR", "GBP", "HKD", "JPY", "NZD", "TWD", "USD" }, rows.Take(10).Select(r => r.CurrencyName));
            Assert.All(rows.Take(10), r => Assert.Equal("•", r.IsCommonText));
            Assert.Equal("AED", rows[10].CurrencyName);
            Assert.Equal("", rows[10].IsCommonText);

            // Picking EUR returns to the converter with EUR on the top button and stores the new
            // pair.
            Tap(phone, "EUR");

            Assert.IsType<View.MainPage>(phone.Current);
            Assert.Equal("  EUR", phone.Current.FindByName<Button>("button1").Text);
            Assert.Equal(new[] { "USDEUR", "USDJPY" }, DatabaseController.Instance.GetCompareCurrencyName());
        }

        [Fact]
        public void MenuRowsAndToolbarAndOptionsRowsOpenTheirPages()
        {
            var phone = Start("Percentage");
            // Opens each row's page, checks its type, then goes back so the next row is tapped on
            // the same menu.
            void EachOpens(params (string Tap, System.Type Page)[] rows)
            {
                foreach (var (tap, page) in rows)
                {
                    Tap(phone, tap);
                    Assert.IsType(page, phone.Current);
                    Tap(phone, "back");
                }
            }

            EachOpens(("Increase by Percentage", typeof(PercentageIncrease)), ("Percentage of a Total", typeof(CalculatePercentage)),
                ("Percentage of a Value", typeof(CalculateProfession)), ("Percentage Change", typeof(PercentageChange)));
            // Setting.png is tapped by its image file name, which is how Phone names an item that
            // has no text.
            Tap(phone, "Setting.png");
            Assert.IsType<OptionsPage>(phone.Current);
            EachOpens(("Data Update", typeof(DataUpdatePage)), ("Common Currencies", typeof(SettingCommonCurrencyPage)),
                ("Disclaimer", typeof(DisclaimerPage)), ("Feedback", typeof(FeedbackPage)));
        }

        [Theory]
        [InlineData("Percentage", "Increase by Percentage", "220")]
        [InlineData("Percentage", "Percentage of a Total", "5")]
        [InlineData("Percentage", "Percentage of a Value", "20")]
        [InlineData("Percentage", "Percentage Change", "-95")]
        [InlineData("Discount", "", "20")]
        public void EachCalculatorComputesItsResultFromBothFields(string tab, string row, string result)
        {
            // Each calculator gets 200 in its first field and, after the switch key, 10 in its
            // second. The empty row name is a no-op tap, so Discount is used straight from its
            // tab. 220 is 200 raised by 10%, 5 is 10 as a percent of 200, 20 is 10% of 200, and
            // -95 is (10 - 200) / 200 × 100.
            var phone = Start(tab, row, "2", "0", "0", "↑↓", "1", "0");

            Assert.Equal(result, Text(phone.Current, "equalLabel"));
        }

        [Fact]
        public async Task TogglingACommonCurrencySavesItAndThePickerFollows()
        {
            var phone = Start("Percentage", "Setting.png", "Common Currencies", "AED");
            var list = phone.Current.FindByName<ListView>("currencyList");
            // Waits until ItemsSource is no longer an int array, so the toggle's awaited work has
            // finished before the next tap or the asserts.
            await Until(() => !(list.ItemsSource is int[]));
            Tap(phone, "USD");
            await Until(() => !(list.ItemsSource is int[]));

            Assert.Contains("AED", DatabaseController.Instance.GetCommonCurrency());
            Assert.DoesNotContain("USD", DatabaseController.Instance.GetCommonCurrency());
            // The converter's picker now counts AED among the common ten and no longer counts USD,
            // so row 10 is unmarked.
            Tap(phone, "Exchange Rate", "JPY");
            var rows = phone.Current.FindByName<ListView>("currencyList").ItemsSource.Cast<CurrencyItem>().ToList();
            Assert.Equal(new[] { "AED", "AUD", "CAD", "CNY", "EUR", "GBP", "HKD", "JPY", "NZD", "TWD" }, rows.Take(10).Select(r => r.CurrencyName));
            Assert.Equal("", rows[10].IsCommonText);
        }

        [Fact]
        public void DisclaimerShowsItsTextAndFeedbackRowsOpenTheWebPageAndTheMailAddress()
        {
            // OpenUriAction writes to PhonePlatform.Display, so pointing Display at a StringWriter
            // captures the addresses the feedback rows open.
            var display = new System.IO.StringWriter();
            Phone.PhonePlatform.Display = display;
            var phone = Start("Percentage", "Setting.png", "Disclaimer");
            Assert.StartsWith("The exchange rates in this app", Text(phone.Current, "label"));

            Tap(phone, "back", "Feedback", "Fackbook", "E-mail");

            Assert.Contains("[phone opens https://social.example/feedback-page/]", display.ToString());
            Assert.Contains("[phone opens mailto:feedback@mail.example]", display.ToString());
        }
    }
}
