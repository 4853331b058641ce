/*
 * Lists every currency, marks those stored as common, and lets a tap toggle that mark in the
 * database. OnAppearing loads the stored names, flags matching items and binds the list; the
 * selection handler flips the mark, saves it and rebinds the list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ExchangeRatePercentage.Controller;
using ExchangeRatePercentage.Model;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingCommonCurrencyPage : ContentPage
    {
        List<string> commonCurrency;
        List<CurrencyItem> currencyItem;
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ExchangeRatePercentage.View.SettingCommonCurrencyPage"/> class.
        /// </summary>
        public SettingCommonCurrencyPage()
        {
            
            InitializeComponent();
            Title = AppResources.SetCommonCurrency;
        }
        int[] emptyArray;
        /// <summary>
        /// Raised when the page is about to be displayed, but is not yet visible.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            commonCurrency = new List<string>();
            currencyItem = new List<CurrencyItem>();
            commonCurrency = DatabaseController.Instance.GetCommonCurrency();
            // The loop below only sets IsCommon to true, so an item missing from the stored names
            // keeps whatever flag it already had.
            currencyItem = Currency.AllCurrency;
            // Each item is compared with each stored name, so 150 currencies and 5 names give 750
            // checks.
            for (int i = 0; i < currencyItem.Count; i++)
            {
                for (int j = 0; j < commonCurrency.Count; j++)
                {
                    System.Console.WriteLine(currencyItem[i].CurrencyName + commonCurrency[j]);
                    if (currencyItem[i].CurrencyName == commonCurrency[j])
                    {
                        currencyItem[i].IsCommon = true;
                    }
                }
            }
            // Sized to the list and never filled, it serves only as a temporary ItemsSource for
            // the rebind in the selection handler.
            emptyArray = new int[currencyItem.Count];
            currencyList.ItemsSource = currencyItem;
            label.Text = AppResources.DisplayCurrency;
        }
        /// <summary>
        /// Toggles whether the selected currency is common and refreshes the list.
        /// </summary>
        async void CurrencyList_ItemSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem below raises this event again with a null item, which this
            // check skips.
            if (e.SelectedItem != null)
            {
                var selected = e.SelectedItem as CurrencyItem;
                selected.IsCommon = !selected.IsCommon;
                DatabaseController.Instance.UpdateCommonCurrency(selected.CurrencyName, selected.IsCommon);
                currencyItem[e.SelectedItemIndex].IsCommon = selected.IsCommon;
                currencyList.SelectedItem = null;
                // Swapping to the empty array and back after 50 ms makes the list rebuild its
                // rows, so the new IsCommon state shows.
                currencyList.ItemsSource = emptyArray;
                await Task.Delay(50);
                currencyList.ItemsSource = currencyItem;
            }
        }
    }
}
