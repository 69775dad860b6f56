// Stand-in for the Android host: Android.Animation and Android.Locations. With no frame clock,
// an animation jumps to its end when started; the host delivers locations through
// LocationManager.SetTestProviderLocation.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Animation
{
    /// <summary>
    /// Mimics Android.Animation and Android.Locations: an animator jumps to its last value on
    /// Start, and a location manager hands each fix the host sets to the listeners on that
    /// provider.
    /// </summary>
    public class Animator : Java.Lang.Object
    {
        public event EventHandler AnimationEnd;

        public void RemoveAllListeners() => AnimationEnd = null;

        private protected void End() => AnimationEnd?.Invoke(this, EventArgs.Empty);
    }

    public class ValueAnimator : Animator
    {
        int[] values;
        bool running;

        public Java.Lang.Object AnimatedValue { get; private set; }

        public event EventHandler<AnimatorUpdateEventArgs> Update;

        public static ValueAnimator OfInt(params int[] values) =>
            new ValueAnimator { values = values, AnimatedValue = Java.Lang.Object.Wrap(values[0]) };

        /// <summary>Runs to the last value at once: one update, then the end.</summary>
        public void Start()
        {
            running = true;
            AnimatedValue = Java.Lang.Object.Wrap(values[values.Length - 1]);
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
            if (running)
            {
                running = false;
                End();
            }
        }

        /// <summary>Stops where it is; a running animation still ends.</summary>
        public void Cancel()
        {
            if (!running)
                return;
            running = false;
            End();
        }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation) => Animation = animation;

            public ValueAnimator Animation { get; }
        }
    }
}

namespace Android.Locations
{
    public enum Availability
    {
        OutOfService = 0,
        TemporarilyUnavailable = 1,
        Available = 2,
    }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);

        void OnProviderDisabled(string provider);

        void OnProviderEnabled(string provider);

        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) => Provider = provider;

        public string Provider { get; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public float Accuracy { get; set; }

        /// <summary>Milliseconds since 1970.</summary>
        public long Time { get; set; }
    }

    /// <summary>The location system service: providers that are on, and listeners per provider.</summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        /// <summary>
        /// Both providers always report on here, unlike Android, where the device's settings
        /// decide.
        /// </summary>
        readonly HashSet<string> enabled = new HashSet<string> { GpsProvider, NetworkProvider };
        readonly List<KeyValuePair<string, ILocationListener>> listeners = new List<KeyValuePair<string, ILocationListener>>();

        public bool IsProviderEnabled(string provider)
        {
            lock (listeners)
                return enabled.Contains(provider);
        }

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            // minTime and minDistance are ignored, so every fix reaches every listener on its
            // provider.
            lock (listeners)
                listeners.Add(new KeyValuePair<string, ILocationListener>(provider, listener));
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (listeners)
                listeners.RemoveAll(l => l.Value == listener);
        }

        /// <summary>The host reports a fix: each listener on the location's provider gets it.</summary>
        public void SetTestProviderLocation(string provider, Location location)
        {
            List<KeyValuePair<string, ILocationListener>> current;
            lock (listeners)
                current = listeners.FindAll(l => l.Key == provider);
            current.ForEach(l => l.Value.OnLocationChanged(location));
        }
    }
}
