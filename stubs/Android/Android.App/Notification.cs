// Stand-in for the Android host: Android.App notifications and pending intents. Notifications
// are built by NotificationCompat.Builder and recorded by NotificationManagerCompat.Notify.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Stubs.Android;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
    }

    /// <summary>An intent to start an activity or send a broadcast later, on the app's behalf.</summary>
    public sealed class PendingIntent : Java.Lang.Object, IParcelable
    {
        readonly Context context;
        readonly bool broadcast;

        PendingIntent(Context context, Intent intent, bool broadcast)
        {
            this.context = context;
            Intent = intent;
            this.broadcast = broadcast;
        }

        public Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, intent, false);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, intent, true);

        /// <summary>Starts the activity, or hands the broadcast to the receivers registered for its action.</summary>
        public void Send()
        {
            if (!broadcast)
            {
                context.StartActivity(Intent);
                return;
            }
            List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers;
            lock (HostHooks.Current.Receivers)
                receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>(HostHooks.Current.Receivers);
            foreach (var receiver in receivers)
                if (receiver.Value.HasAction(Intent.Action))
                    receiver.Key.OnReceive(context, Intent);
        }
    }

    public enum NotificationImportance
    {
        Default = 3,
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1,
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
        }

        public string Description { get; set; }
    }

    /// <summary>The notification system service; the notifications themselves go through NotificationManagerCompat.</summary>
    public class NotificationManager : Java.Lang.Object
    {
        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }
    }

    /// <summary>What a notification shows and what tapping it starts.</summary>
    public class Notification : Java.Lang.Object
    {
        public string Title { get; internal set; }

        public string Text { get; internal set; }

        public bool AutoCancel { get; internal set; }

        public PendingIntent ContentIntent { get; internal set; }
    }
}
