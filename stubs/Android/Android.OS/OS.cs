// Stand-in for the Android host: Android.OS, Android.Util, Android.Net and Android.Provider.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Content;
using Stubs.Android;

namespace Android.OS
{
    /// <summary>
    /// Mimics Android.OS and related namespaces with fixed device facts, an uptime clock started on
    /// first use, and log lines sent to the host.
    /// </summary>
    public interface IParcelable
    {
    }

    public interface IBinder
    {
    }

    /// <summary>Values by key, for saved state and intent extras.</summary>
    public class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void PutBoolean(string key, bool value) => values[key] = value;

        public void PutString(string key, string value) => values[key] = value;

        public void PutParcelable(string key, IParcelable value) => values[key] = value;

        public bool GetBoolean(string key) => values.TryGetValue(key, out var value) && value is bool b && b;

        public string GetString(string key) => values.TryGetValue(key, out var value) ? value as string : null;

        public ICollection<string> KeySet() => values.Keys;
    }

    public enum BuildVersionCodes
    {
        Honeycomb = 11,
        Lollipop = 21,
        O = 26,
    }

    /// <summary>The device the app believes it runs on.</summary>
    public static class Build
    {
        public static string Manufacturer => "Stand-in";

        public static string Model => "Android host";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.O;

            public static string Release => "8.0";
        }
    }

    [Flags]
    public enum WakeLockFlags
    {
        Partial = 1,
    }

    public class PowerManager : Java.Lang.Object
    {
        static readonly PowerManager instance = new PowerManager();

        public static PowerManager FromContext(Context context) => instance;

        public WakeLock NewWakeLock(WakeLockFlags levelAndFlags, string tag) => new WakeLock();

        public class WakeLock : Java.Lang.Object
        {
            /// <summary>
            /// Acquire and Release do nothing, so an unbalanced Release does not throw as it does
            /// on Android.
            /// </summary>
            public void Acquire()
            {
            }

            public void Release()
            {
            }
        }
    }

    public static class SystemClock
    {
        /// <summary>
        /// Both clocks count from this class's first use, not from boot, and UptimeMillis does not
        /// leave out deep sleep as Android does.
        /// </summary>
        static readonly Stopwatch uptime = Stopwatch.StartNew();

        public static long UptimeMillis() => uptime.ElapsedMilliseconds;

        public static long ElapsedRealtime() => uptime.ElapsedMilliseconds;
    }
}

namespace Android.Util
{
    /// <summary>The attributes a layout gives a view; the host's inflater supplies them.</summary>
    public interface IAttributeSet
    {
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; }
    }

    /// <summary>The system log; lines go to the host.</summary>
    public static class Log
    {
        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Debug(string tag, string format, params object[] args) => Write("D", tag, string.Format(format, args));

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);

        static int Write(string priority, string tag, string msg)
        {
            HostHooks.Current.Log(priority, tag, msg);
            return msg?.Length ?? 0;
        }
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) => this.text = text;

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => text;
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name) =>
                name == AndroidId ? HostHooks.Current.AndroidId : null;
        }
    }
}
