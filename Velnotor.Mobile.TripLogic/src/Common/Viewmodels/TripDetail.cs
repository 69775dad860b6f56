/*
 * Edits a single trip. The constructor clones the trip so that view edits can be compared against
 * the untouched original. UpdateView renders the clone, fuel consumption, route and editability,
 * then UpdatePreview compares each editable view value with the original and sets changesPending.
 * Ok runs as a task: when changes are pending it copies the view values into the clone, sends the
 * update with the original, copies the result back into the original and returns to the trip list.
 * Known exceptions show messages, and the rest go to HandleCommonExceptions.
 */
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using System;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
	public class TripDetail : BaseViewModel
	{
		private readonly Trip originalTrip;
		private readonly Driver driver;
		private Trip editedTrip;
		/// <summary>
		/// Set only by UpdatePreview. Ok sends nothing while it is false.
		/// </summary>
		private bool changesPending;

		public TripDetail(Driver driver, Trip trip, ITripDetailView view, TaskManager manager = null) : base(view, manager)
		{
			this.originalTrip = trip;
			this.driver = driver;
			View = view;

			editedTrip = trip.Clone();
		}

		public ITripDetailView View { get; set; }

		public void UpdateView()
		{
			View.Approved = originalTrip.ApprovalState.ApprovedByDriver;
			View.ApprovalEnabled = driver.IsAuthorizedToApprove;
			View.TripType = editedTrip.TripType;
			View.Purpose = editedTrip.Purpose;
			View.Contact = editedTrip.Contact;
			View.Remarks = editedTrip.Remarks;
			View.DetourDistance = UnitConverter.ConvertFromKm(editedTrip.DetourDistance, false);
			var ts = new TripSummary(editedTrip);
			View.TripData = new Dictionary<string, string> 
			{
				{ Words.key_Origin, ts.FormattedOrigin },
				{ Words.key_TimeOfDeparture, ts.FormattedStartTime },
				{ Words.key_Destination, ts.FormattedDestination },
				{ Words.key_TimeOfArrival, ts.FormattedEndTime },
				{ Words.key_Length, UnitConverter.ConvertFromKm(editedTrip.Length, false).ToString("0.0") },
				{ Words.key_Duration, ts.Duration },
				{ Words.key_MaxSpeed, UnitConverter.ConvertFromKmPerHourToMPH(editedTrip.DrivingStyle.MaxSpeed).ToString("0") },
				{ Words.key_AverageSpeed, UnitConverter.ConvertFromKmPerHourToMPH(editedTrip.DrivingStyle.AvgSpeed).ToString("0") },
				{ Words.key_TripPurpose, editedTrip.Purpose },
				{ Words.key_TripContact, editedTrip.Contact },
				{ Words.key_Remarks, editedTrip.Remarks },
				{ "DrivenMileageAtStart", UnitConverter.ConvertFromKm(editedTrip.DrivenMileageAtStart, false).ToString("0") + " " + DistanceUnit.GetDistanceUnitNameAbbreviation() },
				{ "DrivenMileageAtEnd", UnitConverter.ConvertFromKm(editedTrip.DrivenMileageAtEnd, false).ToString("0") + " " + DistanceUnit.GetDistanceUnitNameAbbreviation() }
			};
			View.SetDrivingStyleScore(editedTrip.DrivingStyle.Score, editedTrip.IsA1);
			// The rounded length must be above zero because it is the divisor below. A trip of
			// 0.04 km rounds to 0.0 and falls through to the other branches.
			if(originalTrip.FuelConsumptionAbsolute.HasValue && (Math.Round(originalTrip.Length , 1) > 0) )
			{
				// Litres per 100 km are computed from rounded inputs before unit conversion: 4.567
				// l over 62.34 km becomes 100 × 4.57 / 62.3, about 7.34.
				var fuelConsumption = UnitConverter.ConvertFromLitrePer100KmToMPG(100 * Math.Round(originalTrip.FuelConsumptionAbsolute.Value, 2, MidpointRounding.AwayFromZero) / Math.Round(originalTrip.Length, 1, MidpointRounding.AwayFromZero)).ToString("0.0") + " " + DistanceUnit.GetFuelUnitNameAbbreviation();
				var fuelConsumptionDeviation = originalTrip.FuelConsumptionDeviation.HasValue ? originalTrip.FuelConsumptionDeviation.Value : 0;
				View.SetFuelConsumption(fuelConsumption, fuelConsumptionDeviation);
			}
			else if (originalTrip.FuelConsumption.HasValue &&  originalTrip.FuelConsumption.Value > 0)
			{
				// Used when no absolute figure is available. 100 divided by FuelConsumption is
				// passed as litres per 100 km, so 20 becomes 5.
				var fuelConsumption = UnitConverter.ConvertFromLitrePer100KmToMPG(100/originalTrip.FuelConsumption.Value).ToString("0.0") + " " + DistanceUnit.GetFuelUnitNameAbbreviation();
				var fuelConsumptionDeviation = originalTrip.FuelConsumptionDeviation.HasValue ? originalTrip.FuelConsumptionDeviation.Value : 0;
				View.SetFuelConsumption(fuelConsumption, fuelConsumptionDeviation);
			}
			else
			{
				View.SetFuelConsumption(Words.Unknown, 0);
			}
			var licensePlate = originalTrip?.Vehicle?.LicensePlate ?? "-";
			View.SetLicensePlate(licensePlate);
			DisplayRoute();
			UpdateViewEditability();
			UpdatePreview();
		}
		public void Ok()
		{
			TaskManager.StartNew(() => 
            {
                try
                {
                    // With nothing pending, no request is made and the screen just returns to the
                    // trip list.
                    if(changesPending)
	                {
	                DoIfNotInDemoMode(View, originalTrip.Driver.IsDemoAccount,
		                () =>
		                {
			                    // Unapproval is applied to the clone before the edited fields are
			                    // copied, and approval only after them. Each needs approval
			                    // rights, an updatable approval and a checkbox state that differs
			                    // from the original.
			                    if (driver.IsAuthorizedToApprove && originalTrip.CanUpdateApproval && !View.Approved && originalTrip.ApprovalState.Approved)
			                    	editedTrip.UnapproveByDriver();

			                    editedTrip.TripType = View.TripType;
			                    editedTrip.Purpose = View.Purpose;
			                    editedTrip.Contact = View.Contact;
			                    editedTrip.Remarks = View.Remarks;
                                editedTrip.DetourDistance = UnitConverter.ConvertFromMi(View.DetourDistance, false);
			                    if (driver.IsAuthorizedToApprove && originalTrip.CanUpdateApproval && View.Approved && !originalTrip.ApprovalState.Approved)
				            editedTrip.ApproveByDriver();

			                    View.IndicateBackgroundTaskRunning();
			                    editedTrip.SendUpdateToServer(originalTrip);
			                    // The original takes the clone's values only after the server call
			                    // returns without throwing, so a failed update leaves it
			                    // untouched.
			                    originalTrip.CopyFrom(editedTrip);
		            	});
	                } 
    		        View.DismissBackgroundTaskRunning();
	                View.NavigateToTripList();
            		}
            		catch (InvalidTripException)
            		{
                		View.NotifyUser(Words.InvalidInput, Words.DetourDistanceTooLong);
                		View.DismissBackgroundTaskRunning();
                		// Only the detour distance is rolled back. UpdateView then re-renders the
                		// clone, so the other edits stay on screen.
                		editedTrip.DetourDistance = originalTrip.DetourDistance;
                		UpdateView();
            		}
            		catch (InvalidOperationException)
            		{
                		View.NotifyUser(string.Empty, Words.TripAlreadyApproved);
                		View.DismissBackgroundTaskRunning();
            		}
            		catch (ResourceOutOfDateException)
            		{
                		View.NotifyUser(string.Empty, Words.TripOutOfDatePleaseRetry);
                		View.DismissBackgroundTaskRunning();
            		}
            		catch (Exception e)
            		{
                		HandleCommonExceptions(e, View, driver);
            		}
            	} ); 
		}

		public void UpdatePreview()
		{
			// Detour Distance
			if (View.TripType.Id == TripType.PRIVATE && View.DetourDistance != 0)
				View.DetourDistance = 0;
			// A private trip is forced to a zero detour just above and cannot edit it. Other trips
			// follow the general editability rule.
			View.SetEditDetourDistanceEnabled(View.TripType.Id != TripType.PRIVATE && IsTripEditable);

			// Approval and other stuff
			bool tripTypeChanged = !originalTrip.TripType.Equals(View.TripType);
            // ChangeApproval runs only when the driver may approve this trip. It also refreshes
            // the editing toggles for the new checkbox state.
            bool approvalChanged = driver.IsAuthorizedToApprove && originalTrip.CanUpdateApproval && ChangeApproval(View.Approved);
            // A null original text counts as empty, so an untouched empty field is not a change.
            string originalPurpose = originalTrip.Purpose ?? string.Empty;
            bool purposeChanged = View.Purpose != originalPurpose;
            string originalContact = originalTrip.Contact ?? string.Empty;
            bool contactChanged = View.Contact != originalContact;
            string originalRemarks = originalTrip.Remarks ?? string.Empty;
            bool remarksChanged = View.Remarks != originalRemarks;
            // Compared in display units at two decimals, so a converted original of 1.234 and a
            // view value of 1.2349 both give 1.23 and count as unchanged.
            bool detourDistanceChanged = Math.Round(UnitConverter.ConvertFromKm(originalTrip.DetourDistance, false), 2) != Math.Round(View.DetourDistance, 2);
			changesPending = tripTypeChanged | approvalChanged | purposeChanged | contactChanged | remarksChanged | detourDistanceChanged;
            View.ChangesPending = changesPending;
        }

		public void PickRemarkFromList()
		{
			View.NavigateToRemarkList();
		}

		private void DisplayRoute()
        {
            Route route = originalTrip.Route;
            // An invalid route leaves the map untouched.
            if (route.Valid)
            {
                View.SetRoute(route.Coordinates);
                View.SetOrigin(route.Origin.Coordinate);
                View.SetDestination(route.Destination.Coordinate);
            }
        }

		private bool ChangeApproval(bool approved)
		{
			UpdateViewEditability();
			return !(originalTrip.ApprovalState.ApprovedByDriver == approved);
		}

		private bool IsTripEditable
		{
			get
			{
				// Editing needs CanChangeTrip. For a driver who can approve, it also needs the
				// view's approval checkbox to be unticked.
				return driver.CanChangeTrip && (!View.Approved || !driver.IsAuthorizedToApprove);
			}
		}

		private void UpdateViewEditability()
		{
			View.SetEditingEnabled(IsTripEditable);
			View.SetEditApprovalEnabled(driver.IsAuthorizedToApprove && originalTrip.CanUpdateApproval);
		}
	}
}
