using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Xunit;
using Trip = Velnotor.API.ServiceModel.Trip;

namespace Velnotor.Tests.Mobile
{
    public static class Dtos
    {
        /// <summary>A 30-minute trip from Utrecht to Amsterdam.</summary>
        public static Trip Trip(ulong id, DateTimeOffset start, ulong tripTypeId = 1, string remarks = null) => new Trip
        {
            Id = id,
            StartTimestamp = start,
            EndTimestamp = start.AddMinutes(30),
            TripTypeId = tripTypeId,
            Remarks = remarks,
            Length = 40,
            Origin = new Velnotor.API.ServiceModel.Address { Street = "Demostraat 2", City = "Utrecht" },
            Destination = new Velnotor.API.ServiceModel.Address { Street = "Voorbeeldkade 1", City = "Amsterdam" },
            ApprovalState = new Velnotor.API.ServiceModel.ApprovalState { ApprovalLevel = new Velnotor.API.ServiceModel.ApprovalLevel { Level = 1 } },
        };
    }

    /// <summary>Tests that change or share the app's process-wide state (units, environment, user agent, the Android host and its secure storage) run one at a time.</summary>
    [CollectionDefinition("Mobile statics", DisableParallelization = true)]
    public class MobileStatics { }

    /// <summary>A data store kept in memory.</summary>
    public class MemoryDataStore : BaseDataStore
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        public override void Set(string key, string value) => values[key] = value;
        public override string Get(string key) => values[key];
        public override bool HasKey(string key) => values.ContainsKey(key);
        public override void DeleteKey(string key) => values.Remove(key);
    }

    /// <summary>The demo trip service, with GetTrips and UpdateTrip answered by the test and recorded.</summary>
    public class TripServiceProbe : DemoTripService, ITripService
    {
        public readonly List<(DateTimeOffset? Before, DateTimeOffset? After, bool Descending)> Queries = new List<(DateTimeOffset?, DateTimeOffset?, bool)>();
        public Func<DateTimeOffset?, DateTimeOffset?, List<Trip>> Trips = (before, after) => new List<Trip>();
        public Func<TripUpdateRequest, Trip> Update = update => update;
        public TripUpdateRequest Sent;

        public new List<Trip> GetTrips(DateTimeOffset? before, DateTimeOffset? after, int limit, Session session, bool descending = false, bool retry = true)
        {
            lock (Queries) Queries.Add((before, after, descending));
            return Trips(before, after);
        }

        public override Trip UpdateTrip(TripUpdateRequest update, Session session, bool retry = true)
        {
            Sent = update;
            return Update(update);
        }
    }

    /// <summary>Any view interface: records the methods called, keeps the properties set.</summary>
    public class ViewProbe<T> : DispatchProxy where T : class
    {
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, object> Properties = new Dictionary<string, object>();

        public static (T View, ViewProbe<T> Probe) Create()
        {
            var view = DispatchProxy.Create<T, ViewProbe<T>>();
            return (view, (ViewProbe<T>)(object)view);
        }

        protected override object Invoke(MethodInfo method, object[] args)
        {
            lock (Calls)
            {
                if (method.Name.StartsWith("set_")) { Properties[method.Name.Substring(4)] = args[0]; return null; }
                if (method.Name.StartsWith("get_"))
                    return Properties.TryGetValue(method.Name.Substring(4), out var v) ? v : Default(method.ReturnType);
                Calls.Add(method.Name + "(" + string.Join(", ", args.Select(a => a?.ToString())) + ")");
                if (method.Name == "RunOnMainThread") ((Action)args[0])();
                return Default(method.ReturnType);
            }
        }

        private static object Default(Type type) => type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }
}
