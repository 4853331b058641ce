/*
 * Sets the disclaimer page's title and label text from AppResources strings once
 * InitializeComponent has built the XAML controls.
 */
using Xamarin.Forms;

namespace ExchangeRatePercentage.View
{
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class DisclaimerPage : ContentPage
	{
        public DisclaimerPage ()
		{
			InitializeComponent ();
			Title = AppResources.Disclaimer;
            label.Text = AppResources.DisclaimerLabel;
		}
	}
}
