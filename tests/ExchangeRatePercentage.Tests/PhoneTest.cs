using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xunit;

// App keeps static state (the database path, the popup stack), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExchangeRatePercentage.Tests
{
    /// <summary>Each test starts the app on the phone stand-in with a fresh temporary database.</summary>
    public abstract class PhoneTest : IDisposable
    {
        protected readonly string db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3");

        public void Dispose() => File.Delete(db);

        protected Phone.Phone Start(params string[] taps)
        {
            var phone = Phone.Phone.Start(db);
            Tap(phone, taps);
            return phone;
        }

        protected static void Tap(Phone.Phone phone, params string[] taps)
        {
            foreach (var tap in taps)
                Assert.True(phone.Tap(tap), tap);
        }

        /// <summary>Waits, letting the app's awaited steps run, until done holds or ten seconds pass.</summary>
        protected static async Task Until(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                await Task.Delay(100);
        }

        protected static string Text(Page page, string name) => page.FindByName<Label>(name).Text;
    }
}
