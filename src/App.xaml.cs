using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using ExchangeRatePercentage.Controller;
using ExchangeRatePercentage.View;
using Xamarin.Forms;

namespace ExchangeRatePercentage
{
    public partial class App : Application
    {
        /// <summary>
        /// Path of the SQLite database file, handed in by the platform at start.
        /// </summary>
        public static string DatabaseLocation = string.Empty;

        /// <summary>
        /// Height of the device's status bar, set by the platform; pages keep clear of it.
        /// </summary>
        public static double StatusBarHeight;

        public App(string databaseLocation)
        {
            InitializeComponent();

            // The keypads always type a point, so numbers are read and shown in the invariant
            // culture: a comma locale read "1.5" as 15, or failed on it.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

            DatabaseLocation = databaseLocation;
            // Only a first run creates the database: CreateUserInfo would overwrite the saved pair.
            if (!File.Exists(databaseLocation))
            {
                DatabaseController.Instance.CreateDatabase();
            }

            MainPage = new TabbedPage
            {
                Children =
                {
                    new View.MainPage { Title = AppResources.Converter },
                    new NavigationPage(new PercentageMenuPage()) { Title = AppResources.Percentage },
                    new DiscountPage { Title = AppResources.Discount },
                },
            };
        }

        public static bool CheckInternet()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
