using System;
using System.IO;
using Xamarin.Forms;
using Xunit;

// App keeps static state (the database path, the popup stack), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExchangeRatePercentage.Tests
{
    public class AppTests : IDisposable
    {
        protected readonly string db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3");

        public void Dispose() => File.Delete(db);

        protected static string Text(Page page, string name) => page.FindByName<Label>(name).Text;

        [Fact]
        public void FirstStartConvertsTypedDollarsToYenWithTheOfflineRate()
        {
            var phone = Phone.Phone.Start(db);
            foreach (var key in new[] { "1", "0", "0" })
                Assert.True(phone.Tap(key));

            Assert.Equal("100", Text(phone.Current, "numberLabel1"));
            Assert.Equal("15700", Text(phone.Current, "numberLabel2"));
        }
    }
}
