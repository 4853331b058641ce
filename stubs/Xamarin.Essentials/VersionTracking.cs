// Stand-in for Xamarin.Essentials (its netstandard build is a reference assembly that throws off a
// phone): VersionTracking.CurrentVersion, the version of the program the phone started.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion => Assembly.GetEntryAssembly()?.GetName().Version?.ToString() ?? "";
    }
}
