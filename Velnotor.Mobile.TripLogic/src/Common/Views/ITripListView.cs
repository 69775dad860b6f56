/*
 * Trip list contract covering data refresh, bulk selection and approval, the filter dialog, paging
 * toward newer data and the summary chart.
 */
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface ITripListView : IView
    {
        void OnDataChanged();

        void SetAllSelected(bool value);

        void SetBulkApprovalAllowed(bool value);

        void SetBulkEditingAllowed(bool value);

        /// <summary>
        /// InBulkSelectionMode is readable as well as settable, so the view's own mode changes can
        /// be read back.
        /// </summary>
        bool InBulkSelectionMode { get; set; }

        void NavigateToTripDetail(Trip trip);

        /// <summary>
        /// Each Ask method receives the ready-made message text to show the user.
        /// </summary>
        void AskToConfirmBulkApproval(string message);

        void AskToSelectTripType(string message);

        void AskToConfirmBulkEdit(string message);

        void ShowFilterDialog();

        void SetLoadNewerDataAvailable(bool value);

        bool FilterIsActive { set; }

        void SetChartData(TripListChartData data);
    }
}
