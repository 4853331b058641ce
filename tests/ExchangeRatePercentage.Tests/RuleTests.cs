using System.Globalization;
using Xamarin.Forms;
using Xunit;

namespace ExchangeRatePercentage.Tests
{
    /// <summary>The keypad's rules, on the converter (1 USD = 157 JPY offline) and on every page, and the percentage change's.</summary>
    public class RuleTests : PhoneTest
    {
        /// <summary>
        /// For 220, the keys 200 + 10 % turn the 10 into 10% of 200 = 20, and = gives 200 + 20. For
        /// 5, the sum 2 + 3 is shown as soon as the second + arrives.
        /// </summary>
        [Theory]
        [InlineData("5", "2", "+", "3", "+")]               // a second operator first finishes 2 + 3
        [InlineData("220", "2", "0", "0", "+", "1", "0", "%", "=")] // % during + is a share of the first operand
        [InlineData("0.05", "5", "%")]                        // % alone divides by 100
        [InlineData("3", "5", "+", "C", "3", "=")]          // C drops the pending +
        [InlineData("1.5", "1", ".", ".", "5")]              // a second point is ignored
        [InlineData("0.5", ".", "5")]                         // a point on 0 keeps the 0
        public void KeypadGivesTheTopRow(string shown, params string[] keys)
        {
            var phone = Start(keys);

            Assert.Equal(shown, Text(phone.Current, "numberLabel1"));
        }

        [Theory]
        [InlineData("Exchange Rate", "", "numberLabel1")]
        [InlineData("Percentage", "Increase by Percentage", "numberLabel")]
        [InlineData("Percentage", "Percentage of a Total", "numberLabel")]
        [InlineData("Percentage", "Percentage of a Value", "numberLabel")]
        [InlineData("Percentage", "Percentage Change", "number1Label")]
        [InlineData("Discount", "", "priceLabel")]
        public void EveryKeypadFinishesAStepOnATypedZeroAndStartsANewNumberWithAPoint(string tab, string row, string field)
        {
            // 5 - 0 is finished by + to give 5. The point then starts a new number, 0.5, and =
            // gives 5 + 0.5 = 5.5 in the page's first field.
            var phone = Start(tab, row, "5", "-", "0", "+", ".", "5", "=");

            Assert.Equal("5.5", Text(phone.Current, field));
        }

        [Fact]
        public void OnACommaLocaleTheTypedPointIsStillTheDecimalPoint()
        {
            // App's constructor sets the current culture back to invariant after this line, so
            // 12.5 is still read as twelve and a half, and 20 in the second field then gives 2.5.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");

            var phone = Start("Discount", "1", "2", ".", "5", "↑↓", "2", "0");

            Assert.Equal("2.5", Text(phone.Current, "equalLabel"));
        }

        [Fact]
        public void OtherRowIsConvertedRoundedToOneDecimalOnlyWhenNoOperationIsPending()
        {
            // The keys . 5 2 make 0.52, and 0.52 × 157 = 81.64 is shown as 81.6.
            var phone = Start(".", "5", "2");
            Assert.Equal("81.6", Text(phone.Current, "numberLabel2"));

            // With + pending, the bottom row keeps its last value. = then gives 0.52 + 1 = 1.52,
            // and 1.52 × 157 = 238.64 is shown as 238.6.
            Tap(phone, "+", "1");
            Assert.Equal("81.6", Text(phone.Current, "numberLabel2"));
            Tap(phone, "=");
            Assert.Equal("1.52", Text(phone.Current, "numberLabel1"));
            Assert.Equal("238.6", Text(phone.Current, "numberLabel2"));
        }

        [Fact]
        public void FocusSwitchesByTheKeyAndByATapOnARowAndDropsThePendingOperation()
        {
            // The switch key moves typing to the bottom row, and 314 yen converts back to 314 /
            // 157 = 2 dollars in the top row.
            var phone = Start("↑↓", "3", "1", "4");
            Assert.Equal("2", Text(phone.Current, "numberLabel1"));

            // The first target reading 2 is the keypad key, since controls come before tappable
            // labels, so "2 #2" taps the top row's label. That moves focus there and drops the +;
            // 1 then replaces the 2, giving 157 below.
            Tap(phone, "+", "2 #2", "1");

            Assert.Equal("1", Text(phone.Current, "numberLabel1"));
            Assert.Equal("157", Text(phone.Current, "numberLabel2"));
        }

        [Fact]
        public void PercentageChangeShowsSignAndColourAndZeroWhenEitherValueIsZero()
        {
            // The change from 4 to 5 is (5 - 4) / 4 = +25%. After C, a second value of 3 gives
            // -25, and 0 gives 0.
            var phone = Start("Percentage", "Percentage Change", "4", "↑↓", "5");
            var result = phone.Current.FindByName<Label>("equalLabel");
            Assert.Equal("+25", result.Text);
            Assert.Equal(Color.LightGreen, result.TextColor);

            Tap(phone, "C", "3");
            Assert.Equal("-25", result.Text);
            Assert.Equal(Color.Red, result.TextColor);

            Tap(phone, "C", "0");
            Assert.Equal("0", result.Text);
            Assert.Equal(Color.Red, result.TextColor);
        }
    }
}
