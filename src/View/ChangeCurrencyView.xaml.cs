/*
 * Shows a popup list of currencies with the ones stored as common placed at the top. When an item
 * is picked, it is passed with the index given at construction to the main page, and the popup
 * closes.
 */
using System;
using System.Collections.Generic;
using ExchangeRatePercentage.Helpers;
using Rg.Plugins.Popup.Pages;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Animations;
using ExchangeRatePercentage.Controller;
using ExchangeRatePercentage.Model;

namespace ExchangeRatePercentage.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangeCurrencyView : PopupPage
    {
        private MainPage page;
        private int index;

        public ChangeCurrencyView()
        {
            InitializeComponent();
        }

        public ChangeCurrencyView(MainPage mainPage, int i)
        {
            InitializeComponent();
            page = mainPage;
            index = i;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var commonCurrencyName = DatabaseController.Instance.GetCommonCurrency();
            var allCurrency = Currency.AllCurrency;
            var commonCurrencyList = new List<CurrencyItem>();

            commonCurrencyName.Sort();
            for (int i = 0; i < allCurrency.Count; i++)
            {
                for (int j = 0; j < commonCurrencyName.Count; j++)
                {
                    if (allCurrency[i].CurrencyName == commonCurrencyName[j])
                    {
                        CurrencyItem commonCurrency = new CurrencyItem
                        {
                            CurrencyName = allCurrency[i].CurrencyName,
                            CurrencyDetail = allCurrency[i].CurrencyDetail,
                            CurrencyImage = allCurrency[i].CurrencyImage,
                            IsCommon = true
                        };

                        // The matched copy goes to the front, so this list ends up in the reverse
                        // of the order in which the currencies appear in the full list.
                        commonCurrencyList.Insert(0, commonCurrency);
                        break;
                    }
                }
            }

            // Each copy is inserted at the front, which reverses the order again. The copies stay
            // ahead of the original entries, which remain in the list. For example, [A,B,C] with
            // common {A,C} gives a list of [C,A] and then a source of [A,C,A,B,C].
            foreach (var item in commonCurrencyList)
            {
                allCurrency.Insert(0, item);
            }

            currencyList.ItemsSource = allCurrency;
        }

        private async void CurrencyList_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var item = e.SelectedItem as CurrencyItem;
            // The index tells the main page which of its currency slots to replace.
            page.ChangeCurrency(index, item);
            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.RemovePageAsync(this);
        }
    }
}
