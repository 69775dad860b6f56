// Stand-in for the Android host: Android.App activities, services and the application context.
// The lifecycle is run by the host through the Perform* methods; the work that needs the host
// (starting, finishing, inflating, the main thread) goes to Stubs.Android.HostHooks.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Stubs.Android;

namespace Android.App
{
    public class Activity : Context
    {
        Window window;

        public Intent Intent { get; set; } = new Intent();

        public Window Window => window ??= new Window(this);

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public bool IsFinishing { get; private set; }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState)
        {
        }

        /// <summary>By default Back finishes the activity.</summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        // The host runs the lifecycle through these.
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        public void PerformResume() => OnResume();

        public void PerformPause() => OnPause();

        public void PerformDestroy() => OnDestroy();

        /// <summary>Inflates the layout into the window; with no host there is no layout and the window stays empty.</summary>
        public void SetContentView(int layoutResId)
        {
            Window.SetContent(HostHooks.Current.Inflate(this, layoutResId, null));
        }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public void Finish()
        {
            IsFinishing = true;
            HostHooks.Current.Finish(this);
        }

        public bool MoveTaskToBack(bool nonRoot) => HostHooks.Current.MoveTaskToBack(this);

        public void RunOnUiThread(Action action) => HostHooks.Current.RunOnUiThread(action);
    }

    public abstract class Service : Context
    {
    }

    public abstract class IntentService : Service
    {
        protected abstract void OnHandleIntent(Intent intent);
    }

    public class Application : Context
    {
        /// <summary>The app's Application class, which the host creates at start when the manifest names one.</summary>
        internal static Application Instance = new Application();

        public static Context Context => Instance;

        public virtual void OnCreate()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }

        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;

        public string[] Actions { get; }
    }
}
