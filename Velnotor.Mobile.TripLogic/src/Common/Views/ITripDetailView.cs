/*
 * Trip detail contract. The editable fields are get/set properties, so a presenter can write them
 * and read the user's edits back. Other setters show the score, consumption, licence plate and the
 * route with its origin and destination. Separate switches enable editing, approval and the detour
 * distance. ChangesPending and ApprovalEnabled are write-only.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface ITripDetailView : IView
    {
        TripType TripType { get; set; }

        string Purpose { get; set; }

        string Contact { get; set; }

        string Remarks { get; set; }

        decimal DetourDistance { get; set; }

        bool Approved { get; set; }
        bool ChangesPending { set; }

        /// <summary>
        /// The boolean travels next to the score so the view can render the score differently.
        /// </summary>
        void SetDrivingStyleScore(decimal s, bool isA1);

        void SetFuelConsumption(string value, decimal percentChange);

        void SetLicensePlate(string licensePlate);

        Dictionary<string, string> TripData { get; set; }

        void SetRoute(List<Coordinate> coordinates);

        void SetOrigin(Coordinate c);

        void SetDestination(Coordinate c);

        bool ApprovalEnabled { set; }

        void SetEditingEnabled(bool enabled);

        void SetEditApprovalEnabled(bool enabled);

        void SetEditDetourDistanceEnabled(bool enabled);

        void NavigateToTripList();

        void NavigateToRemarkList();
    }
}
