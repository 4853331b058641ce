/*
 * Gives stack layouts the app's DarkColor resource as background, or transparent if it isn't a
 * Color.
 */
using Xamarin.Forms;

namespace ExchangeRatePercentage.AppBase
{
	public class StackLayoutBase : StackLayout
	{
		public StackLayoutBase()
		{
			BackgroundColor = Application.Current.Resources["DarkColor"] as Color? ?? Color.Transparent;
		}
	}
}
