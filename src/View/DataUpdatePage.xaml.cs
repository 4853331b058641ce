/*
 * Shows the date of the stored exchange-rate data and lets the user refresh it. The constructor
 * reads that date from the shared DatabaseController instance. The click handler checks
 * connectivity, awaits the controller's update, and reports the outcome on the button itself, or
 * shows an alert when offline.
 */
namespace ExchangeRatePercentage.View
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Diagnostics;
	using global::System.Diagnostics.CodeAnalysis;
	using global::System.Linq;
	using global::System.Reflection;
	using global::System.Threading.Tasks;
	using global::System.Windows.Input;

	using global::Xamarin.Forms;
	using global::Xamarin.Forms.Xaml;

	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class DataUpdatePage : ContentPage {
		
		public DataUpdatePage ()
		{
			this.InitializeComponent ();
			
			Title = AppResources.DataUpdate;

			var dataDate = Controller.DatabaseController.Instance.GetDataDate();
			// The label keeps the date read here; a later update does not change it.
			dataDateLabel.Text = AppResources.DataDate + dataDate;
		}

		async void UpdateButton_Clicked(object sender, EventArgs e)
		{
			if (App.CheckInternet())
			{
				// Disabling the button before the await stops repeated taps from starting a second
				// update, and nothing on this page enables it again.
				updateButton.IsEnabled = false;
				updateButton.Text = AppResources.Updating;
				var rates = await Controller.DatabaseController.Instance.UpdateExchangeRate(false);
				// A feed that can't be fetched, read or stored shows Error, not Updated.
				updateButton.Text = rates == null ? AppResources.Error : AppResources.Updated;
				updateButton.BackgroundColor = Color.FromRgb(50, 50, 50);
			}
			else
			{
				await DisplayAlert(AppResources.Error, AppResources.NoInternet, "OK");
			}
		}
	}
}
