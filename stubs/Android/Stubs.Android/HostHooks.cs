// Stand-in for the Android host: the hooks through which the host runtime does the host's
// work, and the records it reads (preferences, dialogs, toasts, notifications, receivers). With
// no runtime hooked in the defaults below apply: the main thread is the caller's, nothing is
// inflated or started, resources are not found, permissions are denied;
// the app's Resource.UpdateIdValues and its MainLauncher activity are found among the loaded types.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Stubs.Android
{
    /// <summary>The host's side of the stand-in; a runtime subclasses it and sets Current.</summary>
    public class HostHooks
    {
        public static HostHooks Current { get; set; } = new HostHooks();

        /// <summary>SharedPreferences: values by key, by file name.</summary>
        public readonly Dictionary<string, Dictionary<string, string>> Preferences = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>Xamarin.Essentials.SecureStorage: values by key.</summary>
        public readonly Dictionary<string, string> SecureValues = new Dictionary<string, string>();

        /// <summary>Set by a test: the keystore is unavailable, so secure storage fails to store.</summary>
        public bool SecureStorageUnavailable;

        /// <summary>The dialogs showing now, oldest first.</summary>
        public readonly List<Dialog> Dialogs = new List<Dialog>();

        /// <summary>Every toast shown, oldest first.</summary>
        public readonly List<Toast> Toasts = new List<Toast>();

        /// <summary>The notifications posted, by id.</summary>
        public readonly Dictionary<int, Notification> Notifications = new Dictionary<int, Notification>();

        /// <summary>The broadcast receivers registered, with their filters.</summary>
        public readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> Receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();

        readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();

        public string PackageName = "velnotor.mobile.triplogic";

        public string VersionName = "1.0";

        public string ApplicationLabel = "TripLogic";

        /// <summary>Settings.Secure.AndroidId.</summary>
        public string AndroidId = "0123456789abcdef";

        /// <summary>FirebaseInstanceId.Instance.Token.</summary>
        public string FirebaseToken;

        /// <summary>Pixels per dp.</summary>
        public float Density = 1;

        /// <summary>Runs the action on the main thread: Activity.RunOnUiThread.</summary>
        public virtual void RunOnUiThread(Action action) => action();

        /// <summary>Context.StartActivity: the runtime starts intent.ComponentType; an external app for the action is not there.</summary>
        public virtual void StartActivity(Context from, Intent intent)
        {
        }

        /// <summary>Context.StartService: no service is started.</summary>
        public virtual void StartService(Context from, Intent intent)
        {
        }

        /// <summary>Activity.Finish, after IsFinishing is set: the runtime pauses and destroys it.</summary>
        public virtual void Finish(Activity activity)
        {
        }

        public virtual bool MoveTaskToBack(Activity activity) => true;

        /// <summary>The view tree of a layout (Activity/Dialog.SetContentView, LayoutInflater.Inflate), not yet added to root.</summary>
        public virtual View Inflate(Context context, int layoutId, ViewGroup root) => null;

        public virtual string GetString(int id) => throw new KeyNotFoundException($"String resource ID #0x{id:x}");

        public virtual Color GetColor(int id) => throw new KeyNotFoundException($"Color resource ID #0x{id:x}");

        /// <summary>The id of the named resource, or 0.</summary>
        public virtual int GetIdentifier(string name, string defType, string defPackage) => 0;

        public virtual Stream OpenAsset(string fileName) => throw new FileNotFoundException(fileName);

        /// <summary>Runs the app's Resource.UpdateIdValues, which rewrites the library ids; false while there is none loaded.</summary>
        public virtual bool UpdateIdValues()
        {
            var update = LoadedTypes().Where(t => t.Name == "Resource")
                .Select(t => t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes))
                .FirstOrDefault(m => m != null);
            update?.Invoke(null, null);
            return update != null;
        }

        public virtual Permission CheckSelfPermission(Context context, string permission) => Permission.Denied;

        public virtual bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => false;

        /// <summary>The runtime asks the user, then calls activity.OnRequestPermissionsResult.</summary>
        public virtual void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
        }

        public virtual Task<ZXing.Result> ScanBarcode(Context context, ZXing.Mobile.MobileBarcodeScanningOptions options) =>
            Task.FromResult<ZXing.Result>(null);

        /// <summary>Java.Lang.Runtime.Exit: ends the process.</summary>
        public virtual void Exit(int status) => Environment.Exit(status);

        public virtual void Log(string priority, string tag, string message) =>
            System.Diagnostics.Debug.WriteLine($"{priority}/{tag}: {message}");

        /// <summary>Context.GetSystemService: one manager per name.</summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (systemServices)
            {
                if (!systemServices.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        Context.InputMethodService => new InputMethodManager(),
                        Context.LocationService => new LocationManager(),
                        Context.NotificationService => new NotificationManager(),
                        _ => null,
                    };
                    systemServices[name] = service;
                }
                return service;
            }
        }

        /// <summary>PackageManager.GetLaunchIntentForPackage: the activity marked MainLauncher, started in a new task.</summary>
        public virtual Intent GetLaunchIntent(string packageName)
        {
            var launcher = LoadedTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            return launcher == null ? null : new Intent(Application.Context, launcher).SetFlags(ActivityFlags.NewTask);
        }

        static IEnumerable<Type> LoadedTypes() => AppDomain.CurrentDomain.GetAssemblies().SelectMany(a =>
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
        });
    }
}
