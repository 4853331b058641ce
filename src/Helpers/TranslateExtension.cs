using System;
using System.Globalization;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Multilingual;
using System.Reflection;

namespace ExchangeRatePercentage.Helpers
{
  /// <summary>
  /// Lets XAML write the resource key as the sole argument, as in Translate Price, which sets Text.
  /// </summary>
  [ContentProperty("Text")]
  public class TranslateExtension : IMarkupExtension
  {
    readonly CultureInfo ci;

    public string Text { get; set; }

    public TranslateExtension()
    {
      // The culture is read once per extension instance, so a language change applies only to
      // markup parsed afterwards.
      ci = CrossMultilingual.Current.CurrentCultureInfo;
    }

    public object ProvideValue(IServiceProvider serviceProvider)
    {
      if (Text == null)
        return "";

      ResourceManager resmgr = new ResourceManager("ExchangeRatePercentage.Resources.Resx.Localization.Localization", typeof(TranslateExtension).GetTypeInfo().Assembly);
      var translation = resmgr.GetString(Text, ci);

      // A missing resource falls back to the key itself rather than showing an empty label.
      return translation == null ? Text : translation;
    }
  }
}
