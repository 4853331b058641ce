/*
 * Supplies translated text to XAML by looking up the Text key in the AppResources resource set for
 * the culture the Multilingual plugin reports, falling back to the key itself when no entry
 * exists.
 */
using System;
using Xamarin.Forms;
using System.Resources;
using System.Globalization;
using System.Reflection;
using Plugin.Multilingual;
using Xamarin.Forms.Xaml;

namespace ExchangeRatePercentage.Helpers
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        const string ResourceId = "ExchangeRatePercentage.AppResources";
        /// <summary>
        /// Created once on first use and shared by all instances.
        /// </summary>
        static readonly Lazy<ResourceManager> resmgr = new Lazy<ResourceManager>(() => new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));
        public string Text { get; set; }
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A missing key in XAML yields an empty string.
            if (Text == null)
            {
                return "";
            }

            CultureInfo ci = CrossMultilingual.Current.CurrentCultureInfo;
            string translation = resmgr.Value.GetString(Text, ci);
            if (translation == null)
            {
                translation = Text;
            }
            return translation;
        }
    }
}
