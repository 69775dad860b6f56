/*
 * Reads app and device details from the package manager and Build on every access, with no
 * caching.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Velnotor.Mobile.Common.Android.Util
{
    public static class VersionInfo
    {
        /// <summary>
        /// Returs the version of the App.
        /// </summary>
        public static string AppVersion
        {
            get
            {
                var packageManager = Application.Context.PackageManager;
                var packageName = Application.Context.PackageName;
                var packageInfo = packageManager.GetPackageInfo(packageName, 0);
                // VersionName is the user-visible version string, not the integer version code.
                return packageInfo.VersionName;
            }
        }

        /// <summary>
        /// Returns the AppName
        /// </summary>
        public static string AppName
        {
            get
            {
                var packageManager = Application.Context.PackageManager;
                var packageName = Application.Context.PackageName;
                var packageInfo = packageManager.GetApplicationInfo(packageName, 0);
                return packageManager.GetApplicationLabel(packageInfo);
            }
        }

        public static string OSVersion
        {
            get
            {
                return Build.VERSION.Release;
            }
        }

        public static int OSVersionMajor
        {
            get
            {
                // Takes the text before the first dot, so "8.1.0" gives 8 and "9" gives 9. If the
                // first part is not numeric, Convert.ToInt32 throws FormatException.
                return System.Convert.ToInt32(OSVersion.Split('.')[0]);
            }
        }

        public static string DeviceDescription
        {
            get
            {
                // Manufacturer and model are joined by a space, and any comma in them also becomes
                // a space.
                return $"{Build.Manufacturer} {Build.Model}".Replace(",", " ");
            }
        }
    }
}
