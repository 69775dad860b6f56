/*
 * Keeps trip models sorted by StartTime, newest first, and extends the list by paging trips from
 * the trip service. Pages can come from before the oldest held trip, after the newest one, or
 * around a chosen date. Every fetch goes through Update. Update skips trips whose Id is already
 * held, wraps the rest with the driver and service, and re-sorts the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Tasks;

namespace Velnotor.Mobile.Common.Caches
{
	public class TripCache: List<Trip>
	{
		private readonly Driver driver;
		private readonly ITripService service;

		public bool ContainsNewestTrip {
			get {
				Trip firstTrip = this.FirstOrDefault();
				// Because the list is kept in descending StartTime order, the first trip is the
				// newest. It counts as recent if it ended within the last 24 hours.
				return firstTrip != null && firstTrip.EndTime > (DateTimeOffset.Now - new TimeSpan(24, 0, 0));
			}
		}

		public TripCache(Driver d, ITripService s) {
			driver = d;
			service = s;
		}

		public void LoadOlderTrips(int limit = 10, DateTimeOffset? before = null) {
			var trips = this.OrderByDescending(trip => trip.StartTime);
			
			if (before == null) {
				// trips is ordered newest first, so LastOrDefault is the trip with the earliest
				// StartTime. Its start becomes the upper bound of the next page, and with no trips
				// held, paging starts from now.
				Trip lastTrip = trips.LastOrDefault();
				before = lastTrip == null ? DateTimeOffset.Now : lastTrip.StartTime;
			}

			List<API.ServiceModel.Trip> loadedTrips = service.GetTrips(
				before, after: null, limit: limit, session: driver.CurrentSession, descending: true
			);
			Update(loadedTrips);
		}

		public void LoadNewerTrips(int limit = 10, DateTimeOffset? after = null) {
			// The upper bound is always the current time. The lower bound defaults to the end of
			// the newest held trip, or to now when the list is empty.
			var before = DateTimeOffset.Now;
			
			var trips = this.OrderByDescending(trip => trip.StartTime);

			if (after == null) {
				Trip firstTrip = trips.Any() ? trips.First() : null;
				after = firstTrip == null ? DateTimeOffset.Now : firstTrip.EndTime;
			}

			List<API.ServiceModel.Trip> loadedTrips = service.GetTrips(
				before, after: after, limit: limit, session: driver.CurrentSession
			);
			Update(loadedTrips);
		}

		public void JumpToDate(DateTimeOffset date, IView view) {
			// A future date is clamped to now, so the day window below never starts ahead of
			// today.
			if (date > DateTime.Now) {
				date = DateTime.Now;
			}

			var taskManager = new TaskManager();
			// The window spans the whole calendar day of date, from 00:00:00 to 23:59:59.
			var dateEnd = date.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
			var dateStart = date.Date.AddHours(0).AddMinutes(0).AddSeconds(0);
			// Fetch a list of trips on the chosen date
			var searchedTrips = new List<API.ServiceModel.Trip>();
			// Wait runs the fetch on the thread pool and blocks until it finishes. If the fetch
			// fails, Wait rethrows the first inner exception.
			taskManager.Wait(new Action[] {
				() => {
					searchedTrips = service.GetTrips(before: dateEnd, after: dateStart, limit: 10, session: driver.CurrentSession);
				}
			});

			// If there are trips for the searching date, replace the current list to that
			if (searchedTrips.Count > 0)
			{
				// Clearing first makes the list hold only that day's trips, at most 10.
				this.Clear();
				Update(searchedTrips);
			}
			else
			{
				// Show a dialog to the user that there are no trips for the searching date.
				view.NotifyUser(string.Empty, Words.NoTripsForThisDate);
			
				var tripsAfter = new List<API.ServiceModel.Trip>();
				var tripsBefore = new List<API.ServiceModel.Trip>();

				// Fetch the trips before the searching date and after the current date
				taskManager.Wait(new Action[] {
					() => {
						// When the chosen day is today, nothing lies between its end and now, so
						// tripsAfter stays empty.
						if (date.Date != System.DateTime.Now.Date)
						{
							tripsAfter = service.GetTrips(before: DateTime.Now, after: dateEnd, limit: 10, session: driver.CurrentSession);
						}
					},
					() => {
						tripsBefore = service.GetTrips(before: dateStart, after: null, limit: 10, session: driver.CurrentSession, descending: true);
					}
				});

				// Make sure that recent trips are the ones with the most recent dates
				this.Clear();
				// Update re-sorts on every call, so the final order does not depend on which batch
				// is added first.
				Update(tripsAfter);
				Update(tripsBefore);
			}
		}

		public void RefreshTrips() {
			// Starting from an empty list makes LoadOlderTrips fetch the 10 newest trips before
			// now.
			this.Clear();
			LoadOlderTrips();
		}

		private void Update(List<API.ServiceModel.Trip> trips) {
			var currentIds = this.Select(t => t.Id);
			var newTrips = trips.Where(t => !currentIds.Contains(t.Id)).Select(t => new Trip(t, driver, service));
			
			var updatedCollection = new List<Trip>();
			updatedCollection.AddRange(this);
			// newTrips is enumerated here, while this list still holds its trips, so the Id filter
			// sees them. Clear runs only after both sets have been copied.
			updatedCollection.AddRange(newTrips);
			
			this.Clear();
			AddRange(updatedCollection.OrderByDescending(trip => trip.StartTime));
		}
	}
}
