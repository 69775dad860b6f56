/*
 * Lets the user pick a dealer on a map and shows the distance from the current position to the
 * selected dealer. Dealers are fetched in the background and reduced to those that may be
 * selected. Location updates call UpdateDistance, which zooms the map once and refreshes the
 * distance text. Picking a non-default dealer saves it through the driver on a background task and
 * moves on to the registration-done screen.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class SelectDealer: BaseViewModel
	{
		Driver driver;
		List<Dealer> dealers;
		Dealer selectedDealer;
		/// <summary>
		/// Holds the Unknown text until UpdateDistance first runs.
		/// </summary>
		string distance = Words.Unknown;
		readonly ILocationService locationService;
		bool alreadyZoomed;

		public SelectDealer (Driver d, ISelectDealerView v, ILocationService l, TaskManager m = null): base (v, m)
		{
			View = v;
			driver = d;
			locationService = l;
			selectedDealer = d.Dealer;
			// This handler stays attached until StopUpdatingLocation removes it;
			// StartUpdatingLocation restarts the service and adds it back.
			locationService.LocationUpdate += UpdateDistance;
			GetDealers ();
		}

		public ISelectDealerView View { get; set; }

		public void UpdateView() {
			View.SetDealers (dealers, selectedDealer);
			View.SetDistanceToDealer (distance);
		}

		public void Refresh() {
			locationService.Restart ();
			GetDealers ();
		}

		public void SetDealer(Dealer dealer) {
			// Null and default dealers are ignored: nothing is saved and no navigation happens.
			if (dealer != null && !dealer.Default)
			{
				TaskManager.StartNew (() => {
					try 
					{
						View.IndicateBackgroundTaskRunning();
						driver.SetDealer (dealer);
						View.DismissBackgroundTaskRunning ();
						View.NavigateToRegistrationDone ();
					} 
					catch (Exception e) 
					{
						HandleCommonExceptions (e, View, driver);
					}
					View.DismissBackgroundTaskRunning ();
				});
			}
		}

		public void StopUpdatingLocation() {
			locationService.LocationUpdate -= UpdateDistance;
			locationService.Stop ();
		}

		public void StartUpdatingLocation() {
			// Removing before adding keeps repeated calls from attaching the handler twice.
			locationService.LocationUpdate -= UpdateDistance;
			locationService.LocationUpdate += UpdateDistance;
			locationService.Restart ();
		}

		public void SelectionChanged(Dealer dealer) {
			selectedDealer = dealer;
			// The null arguments are harmless because UpdateDistance does not read its sender or
			// event arguments.
			UpdateDistance (null, null);
		}

		void GetDealers()
		{
			LoadDataInBackground(View, () => {
				var allDealers = driver.GetDealers ();
				dealers = allDealers.Where (d => d.MayBeSelected ()).ToList ();
				UpdateView ();
			}, driver);
		}

		void UpdateDistance(object s, EventArgs e) {
			var coordinates = new List<Coordinate> ();
			var currentPosition = locationService.Position;
			if (currentPosition != null) {
				coordinates.Add (currentPosition);
				// The zoom area is the current position plus one point offset north and one offset
				// south by LatitudeDeltaInMiles(10).
				var north = new Coordinate (currentPosition.Latitude + Coordinate.LatitudeDeltaInMiles(10), currentPosition.Longitude);
				coordinates.Add (north);
				var south = new Coordinate (currentPosition.Latitude - Coordinate.LatitudeDeltaInMiles (10), currentPosition.Longitude);
				coordinates.Add (south);
			}
			// The map zooms only once, on the first update that has a position; later updates
			// leave the map where it is.
			if (!alreadyZoomed && locationService.Position != null) {
				View.Zoom (coordinates);
				alreadyZoomed = true;
			}
			distance = Coordinate.Distance (locationService.Position, selectedDealer == null ? null : selectedDealer.Location);
			View.SetDistanceToDealer (distance);
		}
	}
}
