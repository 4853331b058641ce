using Xunit;

namespace ExchangeRatePercentage.Tests
{
    public class AppTests : PhoneTest
    {
        [Fact]
        public void FirstStartConvertsTypedDollarsToYenWithTheOfflineRate()
        {
            var phone = Start("1", "0", "0");

            Assert.Equal("100", Text(phone.Current, "numberLabel1"));
            Assert.Equal("15700", Text(phone.Current, "numberLabel2"));
        }
    }
}
