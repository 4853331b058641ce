/*
 * Holds one currency's name, detail text, image and flag. It derives a marker string from the
 * flag.
 */
namespace ExchangeRatePercentage.Model
{
    using Xamarin.Forms;

    public class CurrencyItem
    {
        public string CurrencyName { get; set; }
        public string CurrencyDetail { get; set; }
        public ImageSource CurrencyImage { get; set; }
        public bool IsCommon { get; set; }
        /// <summary>
        /// Computed on every read and never stored. It returns a bullet when IsCommon is true and
        /// an empty string otherwise, and the class raises no change notice when IsCommon changes.
        /// </summary>
        public string IsCommonText
        {
            get
            {
                if (IsCommon)
                    return "•";

                return "";
            }
        }
    }
}
