using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    /// <summary>
    /// The default trip types that the dashboard's "hide my trips" switch toggles between.
    /// </summary>
    public static class DefaultTripType
    {
        public const ulong PRIVATE = TripType.PRIVATE;
        public const ulong BUSINESS = TripType.BUSINESS;
    }
}
