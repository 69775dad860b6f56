// Stand-in for the Android host: Java.Lang, Java.Util and Java.Util.Concurrent.Atomic as the app calls them.
using System;
using System.Globalization;
using System.Threading;

namespace Java.Lang
{
    /// <summary>Base of every Android object; values of .NET types are boxed in it where Java would box them.</summary>
    public class Object : IDisposable
    {
        public Object()
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static explicit operator string(Object value) => value?.ToString();

        public static explicit operator int(Object value) => (int)((Boxed)value).Value;

        /// <summary>The Java object for a .NET value: itself if it is one, a String for a string, else a box.</summary>
        internal static Object Wrap(object value) =>
            value as Object ?? (value is string s ? new String(s) : value == null ? null : new Boxed(value));

        sealed class Boxed : Object
        {
            public readonly object Value;

            public Boxed(object value) => Value = value;

            public override string ToString() => Value.ToString();
        }
    }

    public interface ICharSequence
    {
        string ToString();
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) => this.value = value ?? "";

        public override string ToString() => value;
    }

    public class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();

        public static Runtime GetRuntime() => runtime;

        /// <summary>Ends the app; the host decides what that means.</summary>
        public void Exit(int status) => Stubs.Android.HostHooks.Current.Exit(status);
    }
}

namespace Java.Util
{
    public enum CalendarField
    {
        DayOfMonth = 5,
    }

    /// <summary>A point in local time, counted in milliseconds since 1970.</summary>
    public class Calendar : Java.Lang.Object
    {
        DateTimeOffset time = DateTimeOffset.Now;

        public static Calendar Instance => new Calendar();

        public long TimeInMillis => time.ToUnixTimeMilliseconds();

        public void Add(CalendarField field, int amount)
        {
            if (field == CalendarField.DayOfMonth)
                time = time.AddDays(amount);
        }
    }

    public class Locale : Java.Lang.Object
    {
        readonly string country;

        public Locale(string language, string country) => this.country = country ?? "";

        /// <summary>The country's name, or its code when the code names no country.</summary>
        public string DisplayCountry
        {
            get
            {
                try { return new RegionInfo(country).DisplayName; }
                catch (ArgumentException) { return country; }
            }
        }
    }
}

namespace Java.Util.Concurrent.Atomic
{
    public class AtomicInteger : Java.Lang.Object
    {
        int value;

        public AtomicInteger(int initialValue) => value = initialValue;

        public int Get() => Volatile.Read(ref value);

        public bool CompareAndSet(int expect, int update) => Interlocked.CompareExchange(ref value, update, expect) == expect;
    }
}
