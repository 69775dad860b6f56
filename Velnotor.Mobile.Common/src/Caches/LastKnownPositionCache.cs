/*
 * Caches the driver's last known position from the driver service and refetches it only when it is
 * missing or older than RefreshInterval, which defaults to one minute. RefreshIfNeeded checks
 * NeedsRefresh first. Refresh makes a caller that arrives during a fetch wait for that fetch
 * instead of starting a second one.
 */
using System;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Util;
using System.Threading;
using WayPoint = Velnotor.Mobile.Common.Models.WayPoint;

namespace Velnotor.Mobile.Common.Caches
{
	public class LastKnownPositionCache
	{
		private readonly DriverBase driver;
		private readonly IDriverService service;

		public WayPoint LastKnownPosition { get; private set; }

		private DateTime lastRefreshed;

		public TimeSpan RefreshInterval { get; set; }

		/// <summary>
		/// A null position always needs a refresh. With the default interval, a position fetched 59
		/// seconds ago is fresh and one fetched 61 seconds ago is stale.
		/// </summary>
		public bool NeedsRefresh => LastKnownPosition == null || (DateTime.Now - lastRefreshed) > RefreshInterval;

		public LastKnownPositionCache(DriverBase d, IDriverService s) {
			driver = d;
			service = s;
			RefreshInterval = TimeSpan.FromMinutes(1);
		}

		public void Reset() => LastKnownPosition = null;

		public void RefreshIfNeeded() {
			if (NeedsRefresh)
			{
				Refresh();
			}
		}

		private bool refreshing;

		public void Refresh() {
			if (refreshing)
			{
				// A second caller polls every 100 ms until the running fetch ends, then returns
				// without fetching again.
				while (refreshing)
				{
					Thread.Sleep(100);
				}
				return;
			}

			refreshing = true;
			try
			{
				if (service != null)
				{
					var lastKnownPosTuple = service.GetLastKnownPosition(driver.CurrentSession);
					// A null tuple from the service clears the cached position, so NeedsRefresh
					// stays true even though lastRefreshed is updated.
					LastKnownPosition = lastKnownPosTuple == null ? null : Models.WayPoint.FromDto(lastKnownPosTuple.Item1, lastKnownPosTuple.Item2);
					lastRefreshed = DateTime.Now;
				}
			}
			finally
			{
				// The flag is reset in finally so that a service exception does not leave waiting
				// callers polling forever.
				refreshing = false;
			}
		}
	}
}
