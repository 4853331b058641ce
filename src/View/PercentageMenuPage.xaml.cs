/*
 * Shows the main menu of four percentage calculators, each cell with a localized title and detail
 * line, and pushes the chosen calculator page when a row is tapped. The ad view gets its own view
 * model as binding context. A toolbar handler opens the settings page. Row indices in the
 * selection handler follow the order the constructor adds the cells.
 */
using ExchangeRatePercentage.Custom;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PercentageMenuPage : ContentPage
    {
        List<CustomTextCell> percentageMenu;

        public PercentageMenuPage()
        {
            InitializeComponent();

            // The ad view binds to a new view model of its own rather than to the page.
            admobView.BindingContext = new Model.AdMobViewModel();

            percentageMenu = new List<CustomTextCell>();
            percentageMenu.Add(new CustomTextCell { Text = AppResources.Increase, Detail = AppResources.IncreaseDetail });
            percentageMenu.Add(new CustomTextCell { Text = AppResources.CalculatePercentage, Detail = AppResources.CalculatePercentageDetail });
            percentageMenu.Add(new CustomTextCell { Text = AppResources.CalculateProfession, Detail = AppResources.CalculateProfessionDetail });
            percentageMenu.Add(new CustomTextCell { Text = AppResources.Change, Detail = AppResources.ChangeDetail });

            listView.ItemsSource = percentageMenu;
        }

        /// <summary>
        /// Index 0 opens increase, 1 the percentage calculation, 2 the profession calculation and 3
        /// change; other indices push nothing.
        /// </summary>
        private void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItemIndex == 0)
            {
                Navigation.PushAsync(new PercentageIncrease());
            }
            else if (e.SelectedItemIndex == 1)
            {
                Navigation.PushAsync(new CalculatePercentage());
            }
            else if (e.SelectedItemIndex == 2)
            {
                Navigation.PushAsync(new CalculateProfession());
            }
            else if (e.SelectedItemIndex == 3)
            {
                Navigation.PushAsync(new PercentageChange());
            }

            // Clearing the selection lets a repeated tap on the same row navigate again.
            listView.SelectedItem = null;
        }

        private void OptionsItem_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new OptionsPage());
        }
    }
}
