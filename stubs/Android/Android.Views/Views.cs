// Stand-in for the Android host: the rest of Android.Views (inflater, window, touch input),
// Android.Views.InputMethods and Android.Webkit.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Widget;
using Stubs.Android;

namespace Android.Views
{
    /// <summary>Builds views from the app's layouts; the host reads the layout files.</summary>
    public class LayoutInflater : Java.Lang.Object
    {
        LayoutInflater(Context context) => Context = context;

        public Context Context { get; }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

        /// <summary>The layout's root view; with a root given, the view is added to it and the root is returned.</summary>
        public View Inflate(int resource, ViewGroup root)
        {
            var view = HostHooks.Current.Inflate(Context, resource, root);
            if (root == null || view == null)
                return view;
            root.AddView(view);
            return root;
        }
    }

    /// <summary>An activity's or dialog's window: its decor view holds the content.</summary>
    public class Window : Java.Lang.Object
    {
        public Window(Context context) => Decor = new FrameLayout(context);

        public View DecorView => Decor;

        internal FrameLayout Decor { get; }

        /// <summary>Puts the view in the window in place of what it held.</summary>
        internal void SetContent(View content)
        {
            Decor.RemoveAllViews();
            if (content != null)
                Decor.AddView(content);
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
        }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        DimBehind = 2,
    }

    [Flags]
    public enum GravityFlags
    {
        Center = 17,
    }

    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    [Flags]
    public enum MetaKeyStates
    {
        None = 0,
    }

    public sealed class MotionEvent : Java.Lang.Object
    {
        float x;

        public MotionEventActions Action { get; private set; }

        public long DownTime { get; private set; }

        public long EventTime { get; private set; }

        public float GetX() => x;

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState) =>
            new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x };
    }

    /// <summary>Velocity from the first and last movement added, in pixels per the given units of milliseconds.</summary>
    public sealed class VelocityTracker : Java.Lang.Object
    {
        readonly List<MotionEvent> movements = new List<MotionEvent>();

        public float XVelocity { get; private set; }

        public static VelocityTracker Obtain() => new VelocityTracker();

        public void AddMovement(MotionEvent e) => movements.Add(e);

        public void ComputeCurrentVelocity(int units, float maxVelocity)
        {
            XVelocity = 0;
            if (movements.Count < 2)
                return;
            MotionEvent first = movements[0], last = movements[movements.Count - 1];
            long time = last.EventTime - first.EventTime;
            if (time > 0)
                XVelocity = Math.Clamp((last.GetX() - first.GetX()) * units / time, -maxVelocity, maxVelocity);
        }
    }

    public class ViewConfiguration : Java.Lang.Object
    {
        float density;

        public static ViewConfiguration Get(Context context) => new ViewConfiguration { density = context.Resources.DisplayMetrics.Density };

        public int ScaledMaximumFlingVelocity => (int)(8000 * density);

        public int ScaledMinimumFlingVelocity => (int)(50 * density);
    }

    /// <summary>Listeners on a view tree; the host calls DispatchOnGlobalLayout after each layout pass.</summary>
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> listeners = new List<IOnGlobalLayoutListener>();

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => listeners.Add(listener);

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => listeners.Remove(listener);

        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener listener) => listeners.Remove(listener);

        public void DispatchOnGlobalLayout() => Array.ForEach(listeners.ToArray(), l => l.OnGlobalLayout());

        public interface IOnGlobalLayoutListener
        {
            void OnGlobalLayout();
        }
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
    }

    public enum ShowFlags
    {
        Implicit = 1,
    }

    /// <summary>The soft keyboard: shown or hidden.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool SoftInputShown { get; private set; }

        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            bool wasShown = SoftInputShown;
            SoftInputShown = false;
            return wasShown;
        }

        public bool ShowSoftInput(View view, ShowFlags flags) => SoftInputShown = true;
    }
}

namespace Android.Webkit
{
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    /// <summary>Keeps the page it is given; renders nothing.</summary>
    public class WebView : Android.Views.View
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Data { get; private set; }

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Data = data;
        }
    }
}

namespace Android.Views.Animations
{
    /// <summary>The app imports this namespace and uses nothing from it.</summary>
    public abstract class Animation : Java.Lang.Object
    {
    }
}
