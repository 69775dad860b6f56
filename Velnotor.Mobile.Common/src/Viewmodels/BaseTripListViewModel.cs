/*
 * Holds the trip list for a driver. It loads trips into the driver's trip cache on a background
 * task, turns the cache into TripSummary objects, filters them through Filter and groups them into
 * Sections for the view. Every load path (initial load, newer, older, refresh, jump to date) runs
 * its cache call inside LoadDataInBackground and then calls UpdateTripSummaries. That method
 * rebuilds Sections and ends with the overridable UpdateViewData hook, which subclasses override
 * to react to new data; they can also swap the view with SetView.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class BaseTripListViewModel: BaseViewModel
	{
		readonly Driver driver;
		IView view;
		List<TripSummary> tripSummaries = new List<TripSummary> ();
		bool groupMonths = true;

		public BaseTripListViewModel (Driver d, IView v, TaskManager m = null, bool groupMonths = true) : base (v, m)
		{
			view = v;
			driver = d;
			this.groupMonths = groupMonths;
			// The filter starts from the driver's valid trip types and approval levels, and the
			// map-view flag is restored from the credential store.
			Filter = new TripFilter (driver.ValidTripTypes, driver.ApprovalLevels) 
			{
				ShowMapView = driver.CurrentSession.CredentialStore.GetShowMapViewInTripList ()
			};
			Sections = new List<Section<TripSummary, DateTimeOffset>> ();
		}

		public TripFilter Filter { get; protected set; }

		public List<Section<TripSummary, DateTimeOffset>> Sections { get; protected set; }

		/// <summary>
		/// Recomputed on each read by applying the current filter to the unfiltered summaries.
		/// </summary>
		public List<TripSummary> Items { get { return Filter.Apply (tripSummaries); } }

		public void LoadInitialData (Action loadOtherData)
		{
			LoadDataInBackground (view, () => {
				// An empty cache has nothing to continue from, so it loads older trips as the
				// first page; otherwise only newer trips are fetched. loadOtherData runs as the
				// second action of the same Wait call, and the summaries are rebuilt after Wait
				// returns.
				TaskManager.Wait (
					() => 
					{ 
						if (!driver.TripCache.Any ()) 
						{
							driver.TripCache.LoadOlderTrips ();
						}
						else 
						{
							driver.TripCache.LoadNewerTrips ();
						}
					},
					() => { if (loadOtherData != null) loadOtherData (); }
				);
				UpdateTripSummaries ();
			}, driver);
		}

		public void LoadNewerTrips ()
		{
			LoadDataInBackground (view, () => { 
				driver.TripCache.LoadNewerTrips();
				UpdateTripSummaries ();
			}, driver);
		}

		public void LoadOlderTrips ()
		{
			LoadDataInBackground (view, () => { 
				driver.TripCache.LoadOlderTrips();
				UpdateTripSummaries ();
			}, driver);
		}

		public void Refresh(Action loadOtherData) 
		{
			LoadDataInBackground (view, () => {
				TaskManager.Wait (
					driver.TripCache.RefreshTrips,
					() => { if (loadOtherData != null) loadOtherData (); }
				);
				UpdateTripSummaries ();
			}, driver);
		}

		public void JumpToDate (DateTimeOffset date) 
		{
			// Only the calendar date is compared, so any later time today is still accepted, while
			// tomorrow at 00:01 is rejected.
			if (date.DateTime.Date > DateTime.Today) 
			{
				view.NotifyUser (Words.InvalidInput, Words.DateIsInTheFuture);
			}
			else 
			{
				LoadDataInBackground (view, () => {
					driver.TripCache.JumpToDate (date, view);
					UpdateTripSummaries ();
				}, driver);
			}
		}

		public void EnableFilter (TripFilter tripFilter)
		{
			Filter = tripFilter;
			UpdateTripSummaries ();
		}

		public virtual void UpdateViewData ()
		{
		}

		protected void SetView (IView v)
		{
			view = v;
		}

		protected void UpdateTripSummaries ()
		{
			if (driver.TripCache == null) {
				return;
			}
			// Summaries are recreated from the whole cache on every call, so the previous
			// TripSummary objects are discarded.
			tripSummaries = driver.TripCache.Select (t => new TripSummary (t)).ToList ();
			Sections.Clear ();
			if (groupMonths) 
			{
				// Trips are keyed by the first day of their start month, so trips on 2 March and
				// 14 March of the same year share one section. Each section is sorted newest first
				// and titled with the capitalised month name.
				var itemsByMonth = Items.GroupBy (ts => new DateTime (ts.StartTime.Year, ts.StartTime.Month, 1));
				foreach (var t in itemsByMonth) 
				{
					Sections.Add (
						new Section<TripSummary, DateTimeOffset>
						(
							t.OrderByDescending (ts => ts.StartTime),
							t.Key.ToString ("MMMM").Capitalize (),
							t.Key
						)
					);
				}
			}
			else
			{
				// Without month grouping, a single untitled section holds all filtered items,
				// newest first.
				Sections.Add (
					new Section<TripSummary, DateTimeOffset>
					(
						Items.OrderByDescending (ts => ts.StartTime),
						String.Empty,
						DateTime.Now
					)
				);
			}
			// The map-view flag is copied to every summary, whether or not the filter shows it.
			tripSummaries.ForEach (ts => ts.ShowMapView = Filter.ShowMapView);
			UpdateViewData ();
		}

		protected void DeselectAllTripSummaries () 
		{
			tripSummaries.ForEach (ts => ts.IsSelected = false);
		}
	}
}
