// Stand-in for Firebase instance ids and messaging (Firebase.Iid, Firebase.Messaging) on the
// Android host: the push service is not rebuilt; the host hands a message to the app's
// messaging service by calling OnMessageReceived, and sets the token.
using System.Collections.Generic;
using Stubs.Android;

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Android.App.Service
    {
        public virtual void OnTokenRefresh()
        {
        }
    }

    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>This device's push token, or null before it has one.</summary>
        public string Token => HostHooks.Current.FirebaseToken;
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }

    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(string from, IDictionary<string, string> data)
        {
            From = from;
            Data = data;
        }

        public string From { get; }

        public IDictionary<string, string> Data { get; }
    }
}
