// Stand-in for the Plugin.Multilingual library (not served by any registry here): the device's
// UI culture, the one member the app reads.
using System.Globalization;

namespace Plugin.Multilingual
{
    public static class CrossMultilingual
    {
        public static Multilingual Current { get; } = new Multilingual();
    }

    public class Multilingual
    {
        public CultureInfo CurrentCultureInfo => CultureInfo.CurrentUICulture;
    }
}
