// Stand-in for the Android host: Android.Content (contexts, intents, receivers, preferences).
// What reaches outside the app goes to Stubs.Android.HostHooks.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Stubs.Android;

namespace Android.Content
{
    /// <summary>
    /// Mimics Android.Content with the app's state kept in memory: a context reaches the host
    /// through HostHooks.Current, each preferences name maps to one dictionary the host holds and
    /// that every SharedPreferences and Editor on that name shares, and receivers stay in the
    /// host's list until unregistered.
    /// </summary>
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string LocationService = "location";
        public const string NotificationService = "notification";

        public Resources Resources => Resources.Instance;

        public AssetManager Assets => AssetManager.Instance;

        public PackageManager PackageManager => PackageManager.Instance;

        public string PackageName => HostHooks.Current.PackageName;

        public ContentResolver ContentResolver => ContentResolver.Instance;

        public Java.Lang.Object GetSystemService(string name) => HostHooks.Current.GetSystemService(name);

        /// <summary>The named preferences, kept in memory for the life of the host.</summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            // The mode is ignored and nothing is written to a file, unlike Android, which persists
            // preferences so they outlive the process.
            lock (HostHooks.Current.Preferences)
            {
                if (!HostHooks.Current.Preferences.TryGetValue(name, out var values))
                    HostHooks.Current.Preferences[name] = values = new Dictionary<string, string>();
                return new SharedPreferences(values);
            }
        }

        public void StartActivity(Intent intent) => HostHooks.Current.StartActivity(this, intent);

        public void StartService(Intent intent) => HostHooks.Current.StartService(this, intent);

        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (HostHooks.Current.Receivers)
                HostHooks.Current.Receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
            // Always null here, while Android returns the last sticky broadcast that matches the
            // filter, if there is one.
            return null;
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (HostHooks.Current.Receivers)
                HostHooks.Current.Receivers.RemoveAll(r => r.Key == receiver);
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x04000000,
        NewTask = 0x10000000,
    }

    /// <summary>What to start: an activity or service class, or an action on data; with flags and extras.</summary>
    public class Intent : Java.Lang.Object
    {
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionView = "android.intent.action.VIEW";

        public Intent()
        {
        }

        public Intent(string action) => Action = action;

        public Intent(Context packageContext, Type type) => ComponentType = type;

        /// <summary>
        /// The uri is dropped, unlike Android, which sets it as the intent's data.
        /// </summary>
        public Intent(string action, Android.Net.Uri uri) => Action = action;

        public string Action { get; set; }

        /// <summary>The activity or service class the intent starts, if it names one.</summary>
        public Type ComponentType { get; private set; }

        public ActivityFlags Flags { get; private set; }

        /// <summary>The extras, or null while there are none.</summary>
        public Bundle Extras { get; private set; }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        /// <summary>
        /// The package is not recorded, unlike Android, which limits the intent to that package.
        /// </summary>
        public Intent SetPackage(string packageName) => this;

        public Intent SetClass(Context packageContext, Type type)
        {
            ComponentType = type;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            (Extras ??= new Bundle()).PutString(name, value);
            return this;
        }

        public Intent PutExtra(string name, IParcelable value)
        {
            (Extras ??= new Bundle()).PutParcelable(name, value);
            return this;
        }

        public string GetStringExtra(string name) => Extras?.GetString(name);
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly string action;

        public IntentFilter(string action) => this.action = action;

        public bool HasAction(string action) => this.action == action;
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public interface ISharedPreferences
    {
        ISharedPreferencesEditor Edit();

        string GetString(string key, string defValue);

        bool Contains(string key);
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        bool Commit();
    }

    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly Dictionary<string, string> values;

        public SharedPreferences(Dictionary<string, string> values) => this.values = values;

        public ISharedPreferencesEditor Edit() => new Editor(values);

        public string GetString(string key, string defValue)
        {
            lock (values)
                return values.TryGetValue(key, out var value) ? value : defValue;
        }

        public bool Contains(string key)
        {
            lock (values)
                return values.ContainsKey(key);
        }

        /// <summary>Collects changes; Commit applies removals first, then the values put, as Android does.</summary>
        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly Dictionary<string, string> values;
            readonly Dictionary<string, string> puts = new Dictionary<string, string>();
            readonly List<string> removes = new List<string>();

            public Editor(Dictionary<string, string> values) => this.values = values;

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                puts[key] = value;
                return this;
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                removes.Add(key);
                return this;
            }

            public bool Commit()
            {
                lock (values)
                {
                    removes.ForEach(key => values.Remove(key));
                    foreach (var put in puts)
                        if (put.Value == null)
                            values.Remove(put.Key);
                        else
                            values[put.Key] = put.Value;
                }
                // Nothing reaches storage, so this is always true, while Android's Commit writes
                // to disk and returns false if the write fails.
                return true;
            }
        }
    }

    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }

        public string VersionName { get; internal set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new PackageManager();

        public Intent GetLaunchIntentForPackage(string packageName) => HostHooks.Current.GetLaunchIntent(packageName);

        /// <summary>
        /// Any package name gives an info here, and so does GetApplicationInfo below, while Android
        /// throws NameNotFoundException for a package that is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) =>
            new PackageInfo { PackageName = packageName, VersionName = HostHooks.Current.VersionName };

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags) =>
            new ApplicationInfo { PackageName = packageName };

        public string GetApplicationLabel(ApplicationInfo info) => HostHooks.Current.ApplicationLabel;
    }
}

namespace Android.Content.Res
{
    /// <summary>The app's resources, as the host reads them from the app's resource files.</summary>
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        public Android.Graphics.Color GetColor(int id) => HostHooks.Current.GetColor(id);

        public string GetString(int id) => HostHooks.Current.GetString(id);

        public int GetIdentifier(string name, string defType, string defPackage) => HostHooks.Current.GetIdentifier(name, defType, defPackage);

        public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics { Density = HostHooks.Current.Density };
    }

    public class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        public System.IO.Stream Open(string fileName) => HostHooks.Current.OpenAsset(fileName);
    }
}
