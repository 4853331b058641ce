/*
 * Builds a settings menu of four localized text cells and, when a row is tapped, pushes the page
 * for that row onto the navigation stack. The order in which the constructor adds the cells
 * decides which index opens which page in the selection handler, so the two must be edited
 * together.
 */
using ExchangeRatePercentage.Custom;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OptionsPage : ContentPage
    {
        List<CustomTextCell> options;

        public OptionsPage()
        {
            InitializeComponent();

            this.Title = AppResources.Setting;

            options = new List<CustomTextCell>();
            options.Add(new CustomTextCell { Text = AppResources.DataUpdate });
            options.Add(new CustomTextCell { Text = AppResources.SetCommonCurrency });
            options.Add(new CustomTextCell { Text = AppResources.Disclaimer });
            options.Add(new CustomTextCell { Text = AppResources.Feedback });

            listView.ItemsSource = options;
        }

        /// <summary>
        /// Index 0 opens data update, 1 the common-currency setting, 2 the disclaimer and 3
        /// feedback; any other index pushes nothing.
        /// </summary>
        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItemIndex == 0)
            {
                Navigation.PushAsync(new DataUpdatePage());
            }
            else if (e.SelectedItemIndex == 1)
            {
                Navigation.PushAsync(new SettingCommonCurrencyPage());
            }
            else if (e.SelectedItemIndex == 2)
            {
                Navigation.PushAsync(new DisclaimerPage());
            }
            else if (e.SelectedItemIndex == 3)
            {
                Navigation.PushAsync(new FeedbackPage());
            }

            // Clearing the selection lets the same row be tapped again to reopen its page.
            listView.SelectedItem = null;
        }
    }
}
