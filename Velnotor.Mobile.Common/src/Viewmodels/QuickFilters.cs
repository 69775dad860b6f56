/*
 * Builds the quick-filter checklist for a trip list and turns the user's choices back into a
 * TripFilter. The constructor fills View.Items with groups in a fixed order: trip types, the two
 * remark options, an optional map-view group and, for approvers, an approval group. EnableFilter
 * reads the same positions back, so both methods must keep this layout in step. A valid filter is
 * handed to the trip list and the view is dismissed; an invalid one shows a warning.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.Common.Viewmodels
{
	public class QuickFilters
	{
		readonly Driver driver;
		readonly BaseTripListViewModel triplist;
		bool canShowMapView;

		public QuickFilters(Driver driver, IQuickFilterView view, BaseTripListViewModel triplist, bool canShowMapView)
		{
			this.driver = driver;
			this.triplist = triplist;
			this.canShowMapView = canShowMapView;

			View = view;

			List<List<Tuple<string, bool>>> items = new List<List<Tuple<string, bool>>> ();
			var filter = triplist.Filter;
			items.Add (new List<Tuple<string, bool>> ());
			driver.ValidTripTypes.ForEach (tt => items [0].Add (new Tuple<string, bool> (tt.Name, filter.ShowTripType (tt))));
			items.Add (new List<Tuple<string, bool>> ());
			items [1].Add (new Tuple<String, bool> (Words.WithRemark, filter.ShowWithRemark));
			items [1].Add (new Tuple<string, bool> (Words.WithoutRemark, filter.ShowWithoutRemark));
			if (this.canShowMapView)
			{
				var showMapViewInTripList = driver.CurrentSession.CredentialStore.GetShowMapViewInTripList ();
				items.Add (new List<Tuple<string, bool> > ());
				items [2].Add (new Tuple<string, bool> (Words.MapView, showMapViewInTripList));
			}
			if (driver.IsAuthorizedToApprove) 
			{
				items.Add (new List<Tuple<string, bool>> ());
				foreach (var al in driver.ApprovalLevels.OrderBy (al => al.Level))
				{
					// Levels are ordered by Level, and each level yields an approved entry
					// followed by an unapproved one, so two levels give four entries.
					items.Last ().Add (new Tuple<string, bool> (al.Name + " " + Words.Approved.ToLower (), filter.ShowApprovalLevel (al.Level, true)));
					items.Last ().Add (new Tuple<string, bool> (al.Name + " " + Words.Unapproved.ToLower (), filter.ShowApprovalLevel (al.Level, false)));
				}
			}
			view.Items = items;
		}

		public IQuickFilterView View { get; set; }

		public void EnableFilter ()
		{
			var f = new TripFilter (driver.ValidTripTypes, driver.ApprovalLevels);

			var items = View.Items;

			f.ShowTripTypes.Clear ();
			for (var i = 0; i < driver.ValidTripTypes.Count; i++) {
				// Index i in the first group matches ValidTripTypes[i], because the constructor
				// added the entries in list order.
				if (items [0] [i].Item2) {
					f.ShowTripTypes.Add (driver.ValidTripTypes [i]);
				}
			}
			f.ShowWithRemark = items [1] [0].Item2;
			f.ShowWithoutRemark = items [1] [1].Item2;
			if (canShowMapView)
			{
				// The map-view choice is saved to the credential store before validation, so it is
				// kept even if the filter is then rejected.
				var showMapView = items [2] [0].Item2;
				driver.CurrentSession.CredentialStore.SaveShowMapViewInTripList (showMapView);
				f.ShowMapView = showMapView;
			}
			if (driver.IsAuthorizedToApprove) 
			{
				f.ShowApproved.Clear ();
				f.ShowUnapproved.Clear ();
				var i = 0;
				foreach (var al in driver.ApprovalLevels.OrderBy (al => al.Level))
				{
					// The approval group is read with Last(), which for approvers is the group the
					// constructor appended last; i advances twice per level to step over each
					// approved and unapproved pair.
					if (items.Last()[i].Item2)
					{
						f.ShowApproved.Add (al);
					}
					i++;
					if (items.Last()[i].Item2)
					{
						f.ShowUnapproved.Add (al);
					}
					i++;
				}
			}
			if (f.IsValid ())
			{
				triplist.EnableFilter (f);
				View.Dismiss ();
			}
			else
			{
				View.NotifyUser (Words.InvalidFilter, Words.InvalidFilterMessage);
			}
		}
	}
}
