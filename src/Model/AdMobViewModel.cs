/*
 * Picks an ad unit identifier by runtime platform when constructed, then writes it to the console.
 */
using System;
using Xamarin.Forms;

namespace ExchangeRatePercentage.Model
{
    class AdMobViewModel : BindableObject
    {
        public string AdUnitId { get; set; }
        public AdMobViewModel()
        {
            // On any platform besides iOS and Android, AdUnitId stays null.
            if (Device.RuntimePlatform == "iOS")
            {
                AdUnitId = "YOUR_IOS_AD_UNIT_ID";
            }
            else if (Device.RuntimePlatform == "Android")
            {
                AdUnitId = "YOUR_ANDROID_AD_UNIT_ID";
            }
            Console.WriteLine(AdUnitId);
        }
    }
}
