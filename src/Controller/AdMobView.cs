/*
 * Declares a Xamarin.Forms view with one bindable string property, AdUnitId, read and written
 * through GetValue and SetValue.
 */
using Xamarin.Forms;

namespace ExchangeRatePercentage.Controller
{
    public class AdMobView : Xamarin.Forms.View
    {
        public static readonly BindableProperty AdUnitIdProperty = BindableProperty.Create(nameof(AdUnitId), typeof(string), typeof(AdMobView), string.Empty);

        public string AdUnitId
        {
            get { return (string)GetValue(AdUnitIdProperty); }
            set { SetValue(AdUnitIdProperty, value); }
        }
    }
}
