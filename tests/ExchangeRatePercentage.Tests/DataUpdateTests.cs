/*
 * Tests the Data Update page against a rate feed. One test serves a changed copy of the app's
 * embedded offline data from a local HttpListener; the other points the app at a port where
 * nothing listens. ExchangeRateAPI.requestURL is set before the app starts, so the update uses the
 * chosen address.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ExchangeRatePercentage.API;
using ExchangeRatePercentage.Controller;
using Xamarin.Forms;
using Xunit;

namespace ExchangeRatePercentage.Tests
{
    public class DataUpdateTests : PhoneTest
    {
        [Fact]
        public async Task UpdateStoresTheFeedsRatesAndDateAndTheConverterUsesThem()
        {
            int port = FreePort();
            // The served feed is the offline data with the USD-to-JPY rate lowered from 157 to 150
            // and the data date replaced. Both changes can then be told apart from the offline
            // values.
            var feed = new StreamReader(typeof(App).Assembly.GetManifestResourceStream("ExchangeRatePercentage.Assets.OfflineData.txt")).ReadToEnd()
                .Replace("\"Exrate\": 157.0", "\"Exrate\": 150").Replace("2024-06-03 08:00:00", "2026-12-01 00:00:00");
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            // BeginGetContext is called once, so the listener answers a single request.
            listener.BeginGetContext(result =>
            {
                var response = listener.EndGetContext(result).Response;
                var body = Encoding.UTF8.GetBytes(feed);
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }, null);
            ExchangeRateAPI.requestURL = "http://127.0.0.1:" + port + "/capi.php";
            try
            {
                var phone = Start("Percentage", "Setting.png", "Data Update", "Update");
                var button = phone.Current.FindByName<Button>("updateButton");
                // The update runs asynchronously, and Until polls for up to ten seconds until the
                // button shows Updated.
                await Until(() => button.Text == "Updated");

                Assert.Equal("Updated", button.Text);
                Assert.Equal("2026-12-01 00:00:00", DatabaseController.Instance.GetDataDate());
                Assert.Equal(150, DatabaseController.Instance.GetLocalExchangeRateData()["USDJPY"]);
                Tap(phone, "Exchange Rate", "1", "0", "0");
                // 100 typed on the converter now gives 100 × 150 = 15000 instead of the offline
                // 15700.
                Assert.Equal("15000", Text(phone.Current, "numberLabel2"));
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public async Task UpdateWithTheFeedUnreachableShowsErrorAndKeepsTheDataDate()
        {
            // The probe has released this port, so nothing listens there and the request fails.
            ExchangeRateAPI.requestURL = "http://127.0.0.1:" + FreePort() + "/capi.php";

            var phone = Start("Percentage", "Setting.png", "Data Update", "Update");
            var button = phone.Current.FindByName<Button>("updateButton");
            await Until(() => button.Text != "Updating...");

            Assert.Equal("Error", button.Text);
            // The failed update leaves the offline data's date in place.
            Assert.Equal("2024-06-03 08:00:00", DatabaseController.Instance.GetDataDate());
        }

        static int FreePort()
        {
            // Port 0 lets the operating system pick a free loopback port. The test reads that port
            // back and releases it for its own use.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
