/*
 * Loads exchange-rate data into an ExchangeRateRoot from one of two JSON sources: a copy embedded
 * as a manifest resource in this assembly, or a live HTTP GET to requestURL. Both methods read the
 * whole payload as text and deserialize it with Json.NET, so they yield the same shape and a
 * caller can use either one.
 */
using System;
using ExchangeRatePercentage.Model;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Reflection;
using System.IO;

namespace ExchangeRatePercentage.API
{
    public class ExchangeRateAPI
    {
        public static string requestURL = "https://tw.rter.info/capi.php";

        public static ExchangeRateRoot GetOfflineExchangeRateData() {
            Console.WriteLine("開始取得本機舊資料");
            ExchangeRateRoot exchangeRate = new ExchangeRateRoot();
            var assembly = typeof(ExchangeRateAPI).GetTypeInfo().Assembly;
            // The name is the full manifest resource name, built from the namespace and folder
            // path, and it is looked up in the assembly that holds this class.
            Stream stream = assembly.GetManifestResourceStream("ExchangeRatePercentage.Assets.OfflineData.txt");
            string text = "";
            using (var reader = new System.IO.StreamReader(stream))
            {
                text = reader.ReadToEnd();
            }
            exchangeRate = JsonConvert.DeserializeObject<ExchangeRateRoot>(text);
            return exchangeRate;
        }

        public static async Task<ExchangeRateRoot> GetExchangeRate() {
            Console.WriteLine("開始更新資料");
            string text = "";
            ExchangeRateRoot exchangeRate = new ExchangeRateRoot();
            using (HttpClient client = new HttpClient())
            {
                // Network and JSON errors surface as exceptions from the awaited task.
                // UpdateExchangeRate catches these for the web path.
                HttpResponseMessage response = await client.GetAsync(requestURL);
                text = await response.Content.ReadAsStringAsync();
            }
            exchangeRate =  JsonConvert.DeserializeObject<ExchangeRateRoot>(text);
            return exchangeRate;
        }
    }
}

/// <summary>
/// None comes first, so it is the enum's default value (0).
/// </summary>
public enum CalculationMode
{
    None,
    Plus,
    Less,
    Multiply,
    Division,
}
