/*
 * A base class for home-screen layouts that meets IView by passing every call to the hosting
 * BaseActivity. That activity is taken from the view's Context, so the view must be inflated or
 * created with a BaseActivity as its context.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Velnotor.Mobile.Common.Android.Activities;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Android.Views
{
    public abstract class BaseHomeView : global::Android.Widget.LinearLayout, IView
    {
        protected BaseHomeView(Context context) : base(context) { }
        protected BaseHomeView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected BaseHomeView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void RunOnMainThread(Action action)
        {
            // RunOnUiThread runs the action at once when called on the UI thread, and otherwise
            // posts it to that thread.
            Activity.RunOnUiThread(action);
        }

        public void ShowDatePicker(DateTimeOffset originalDate, Action<DateTimeOffset> resultCallback)
        {
            Activity.ShowDatePicker(originalDate, resultCallback);
        }

        public void NotifyUser(string title, string text)
        {
            Activity.NotifyUser(title, text);
        }

        public void NotifyServerDownForMaintenance()
        {
            Activity.NotifyServerDownForMaintenance();
        }

        public void NotifyParkMobileTokenRevoked()
        {
            Activity.NotifyParkMobileTokenRevoked();
        }

        public void NotifyTokenExpired()
        {
            Activity.NotifyTokenExpired();
        }

        public void NotifyNoAppAccess()
        {
            Activity.NotifyNoAppAccess();
        }

        public void IndicateBackgroundTaskRunning()
        {
            Activity.IndicateBackgroundTaskRunning();
        }

        public void DismissBackgroundTaskRunning()
        {
            Activity.DismissBackgroundTaskRunning();
        }

        /// <summary>
        /// If the Context is not a BaseActivity, this returns null, and each forwarding method
        /// above then throws a NullReferenceException.
        /// </summary>
        protected BaseActivity Activity
        {
            get { return Context as BaseActivity; }
        }
    }
}
