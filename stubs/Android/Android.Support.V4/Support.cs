// Stand-in for the Android support library v4 (Android.Support.V4.App, .Content) on the Android
// host: fragments, permissions and notifications. A notification posted through
// NotificationManagerCompat stands in Stubs.Android.HostHooks.Current.Notifications.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Stubs.Android;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
        FragmentManager fragmentManager;

        public FragmentManager SupportFragmentManager => fragmentManager ??= new FragmentManager(this);
    }

    /// <summary>The fragments of an activity, by the id of the view they stand in.</summary>
    public class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager(FragmentActivity activity) => Activity = activity;

        internal FragmentActivity Activity { get; }

        public List<Fragment> Fragments { get; } = new List<Fragment>();

        public Fragment FindFragmentById(int id) => Fragments.FindLast(f => f.Id == id);

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        internal FragmentTransaction(FragmentManager manager) => Manager = manager;

        internal FragmentManager Manager { get; }

        /// <summary>Adds the fragment to the activity under the id; its view, a frame, goes into the activity's view with
        /// that id if there is one (else the host's inflater puts it in the place of the layout's fragment element).</summary>
        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            // Android queues the add and runs it on Commit; this stub attaches the fragment at
            // once and gives it an empty frame as its view.
            fragment.Attach(Manager, containerViewId);
            fragment.View = new FrameLayout(Manager.Activity)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };
            (Manager.Activity.FindViewById(containerViewId) as ViewGroup)?.AddView(fragment.View);
            return this;
        }

        /// <summary>
        /// Always 0 here; Android returns the back stack id, or a negative number when the
        /// transaction was not added to the back stack.
        /// </summary>
        public int Commit() => 0;
    }

    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; private set; }

        public View View { get; internal set; }

        public int Id { get; private set; }

        public Bundle Arguments { get; set; }

        internal void Attach(FragmentManager manager, int id)
        {
            Activity = manager.Activity;
            Id = id;
            manager.Fragments.Add(this);
        }
    }

    /// <summary>A fragment that shows the dialog it creates.</summary>
    public class DialogFragment : Fragment
    {
        public bool Cancelable { get; set; } = true;

        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Activity);

        public int Show(FragmentTransaction transaction, string tag)
        {
            Attach(transaction.Manager, View.NoId);
            // The dialog is made and shown at once, while Android makes it later when the commit
            // runs; the tag is ignored.
            Dialog = OnCreateDialog(null);
            Dialog.SetCancelable(Cancelable);
            Dialog.Show();
            return transaction.Commit();
        }

        /// <summary>
        /// Only closes the dialog; Android also removes the fragment, which stays in the manager's
        /// list here.
        /// </summary>
        public void Dismiss() => Dialog?.Dismiss();
    }

    public static class ActivityCompat
    {
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) =>
            HostHooks.Current.ShouldShowRequestPermissionRationale(activity, permission);

        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) =>
            HostHooks.Current.RequestPermissions(activity, permissions, requestCode);
    }

    public static class NotificationCompat
    {
        public class Style : Java.Lang.Object
        {
        }

        public class BigTextStyle : Style
        {
            public BigTextStyle BigText(string cs) => this;
        }

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId)
            {
            }

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Text = text;
                return this;
            }

            public Builder SetStyle(Style style) => this;

            public Builder SetAutoCancel(bool autoCancel)
            {
                notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            /// <summary>
            /// Defaults, small icon, color and style are dropped and kept nowhere in the
            /// notification.
            /// </summary>
            public Builder SetDefaults(int defaults) => this;

            public Builder SetSmallIcon(int icon) => this;

            public Builder SetColor(int argb) => this;

            public Notification Build() => new Notification
            {
                Title = notification.Title, Text = notification.Text, AutoCancel = notification.AutoCancel, ContentIntent = notification.ContentIntent,
            };
        }
    }

    public class NotificationManagerCompat : Java.Lang.Object
    {
        static readonly NotificationManagerCompat instance = new NotificationManagerCompat();

        public static NotificationManagerCompat From(Context context) => instance;

        /// <summary>Posts the notification; one posted earlier with the same id is replaced.</summary>
        public void Notify(int id, Notification notification)
        {
            lock (HostHooks.Current.Notifications)
                HostHooks.Current.Notifications[id] = notification;
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) =>
            HostHooks.Current.CheckSelfPermission(context, permission);
    }
}
