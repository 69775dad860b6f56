/*
 * Shows the driver's trip list with chart data and supports bulk approval and bulk trip-type
 * changes of selected trips. Approval goes StartApproveSelected, view confirmation, then
 * FinishApproveSelected. A type change goes StartEditSelected, SelectTripType, view confirmation,
 * then FinishEditSelected. Both end in EditSelected, which may refuse a change to business under
 * the strict logbook user setting. Otherwise it snapshots the selection, leaves selection mode and
 * edits the trips in the background. LoadChartData is passed to the base class load and refresh
 * methods to build the chart data.
 */
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using Driver = Velnotor.Mobile.Common.Models.Driver;
using TripType = Velnotor.Mobile.Common.Models.TripType;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class TripList : BaseTripListViewModel
    {
        private readonly Driver driver;
        private ITripListView view;
        private TripType selectedTripType;
        private const string STRICT_LOGBOOK_SETTING = "StrictLogbookUpdateRulesEnabled";
        private IUserSettingsService settingsService;

        public TripList(Driver d, ITripListView v, TaskManager m = null) : base(d, v, m, true)
        {
            View = v;

            driver = d;
            // Demo accounts never get bulk actions; approval also needs the approve right, not
            // just the right to change trips.
            View.SetBulkEditingAllowed(driver.CanChangeTrip && !driver.IsDemoAccount);
            View.SetBulkApprovalAllowed(driver.CanChangeTrip && driver.IsAuthorizedToApprove && !driver.IsDemoAccount);
            View.InBulkSelectionMode = false;
            settingsService = new UserSettingsService(ServerSettings.CurrentSettings);
        }

        public ITripListView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                // Keeps the base class view in step with this one.
                SetView(value);
            }
        }

        public TripListChartData TripListChartData { get; private set; }

        public void LoadInitialData()
        {
            LoadInitialData(LoadChartData);
        }

        public void Refresh()
        {
            Refresh(LoadChartData);
        }

        public override void UpdateViewData()
        {
            if (View != null)
            {
                // True only if every item is selected or already approved and at least one is
                // selected. Example: three trips, one approved and two selected gives true; no
                // selection gives false even if all are approved.
                View.SetAllSelected(Items.All(ts => ts.IsSelected || ts.ApprovedByDriver) && Items.Any(ts => ts.IsSelected));
                // Offered only while the cache holds trips but not the newest one, and never
                // during bulk selection.
                View.SetLoadNewerDataAvailable(driver.TripCache != null
                    && driver.TripCache.Any()
                    && !driver.TripCache.ContainsNewestTrip
                    && !View.InBulkSelectionMode);
                View.FilterIsActive = Filter.IsActive();
                View.SetChartData(TripListChartData);
                View.OnDataChanged();
            }
        }

        public void StartApproveSelected()
        {
            var count = Items.Count(ts => ts.IsSelected);
            View.AskToConfirmBulkApproval(Words.BulkApproveMessage(count.ToString()));
        }

        public void StartEditSelected()
        {
            var count = Items.Count(ts => ts.IsSelected);
            View.AskToSelectTripType(Words.BulkEditMessageSelect(count.ToString()));
        }

        public void FinishApproveSelected()
        {
            // Cleared so the strict business-trip check in EditSelected cannot block an approval.
            selectedTripType = null;
            EditSelected(ts => ts.ApproveByDriver());
        }

        public void SelectTripType(TripType tripType)
        {
            selectedTripType = tripType;
            var count = Items.Count(ts => ts.IsSelected);
            // BulkEditMessage yields a format string; its placeholder is filled with the
            // lowercased type name.
            View.AskToConfirmBulkEdit(string.Format(Words.BulkEditMessage(count.ToString()), tripType.Name.ToLower()));
        }

        public void FinishEditSelected()
        {
            EditSelected(ts => ts.ChangeTripType(selectedTripType));
        }

        public void CancelAndEraseSelection()
        {
            DeselectAllTripSummaries();
            View.InBulkSelectionMode = false;
            UpdateViewData();
        }

        public void StartSelection()
        {
            // Enters bulk mode only if the driver can approve or change trips; otherwise it stays
            // off.
            View.InBulkSelectionMode = driver.IsAuthorizedToApprove || driver.CanChangeTrip;
            UpdateViewData();
        }

        public void SelectAll(bool value)
        {
            Items.ForEach(ts => ts.IsSelected = value);
            UpdateViewData();
        }

        public void ShowDetail(TripSummary tripSummary)
        {
            // Summaries whose trip type Id is 4 open no detail screen.
            if (tripSummary.TripType.Id != 4)
            {
                View.NavigateToTripDetail(tripSummary.Trip);
            }
        }

        public void ShowFilters()
        {
            View.ShowFilterDialog();
        }

        private bool IsStrictLogbookUpdateRulesEnabled()
        {
            try
            {
                var userSetting = settingsService.GetUserSettings(driver.CurrentSession).Find(
                    setting => setting.Name.Equals(STRICT_LOGBOOK_SETTING)
                );
                // True only when the named setting exists and its first value is "1". Any
                // exception, such as a setting with no values making First throw or a failing
                // service call, yields false.
                return userSetting != null ? userSetting.Values.First().Equals("1") : false;
            }
            catch
            {
                return false;
            }
        }

        private void EditSelected(Action<TripSummary> edit)
        {
            // Runs before the background task, so the settings lookup happens on the calling
            // thread; a refused change also clears the selection.
            if (IsStrictLogbookUpdateRulesEnabled() && selectedTripType != null && selectedTripType.Id == TripType.BUSINESS)
            {
                View.NotifyUser(string.Empty, Words.ErrorEditTripModeToBusiness);
                CancelAndEraseSelection();
                return;
            }
            
            // The selected summaries are copied before CancelAndEraseSelection runs, which
            // deselects all summaries.
            var summariesToEdit = Items.Where(ts => ts.IsSelected).ToList();
            CancelAndEraseSelection();

            TaskManager.StartNew(() =>
            {
                View.IndicateBackgroundTaskRunning();
                foreach (var ts in summariesToEdit)
                {
                    var success = false;
                    try
                    {
                        edit(ts);
                        success = true;
                    }
                    catch (ResourceOutOfDateException)
                    {
                        View.NotifyUser(string.Empty, Words.TripOutOfDatePleaseRetry);
                    }
                    catch (Exception e)
                    {
						HandleCommonExceptions(e, View, driver);
                    }

                    // Stops at the first failure and reverts only that summary. Example: five
                    // selected, the third throws; the first two stay edited, the third is
                    // reverted, the fourth and fifth are not touched.
                    if (!success)
                    {
                        ts.RevertChanges();
                        break;
                    }
                }

                View.DismissBackgroundTaskRunning();
                UpdateViewData();
            });
        }

        private void LoadChartData()
        {
            var summaries = new List<Summary>();
            try
            {
                // Two summaries are fetched that differ only in the second argument, and both feed
                // one chart.
                summaries.AddRange(driver.TripService.GetSummary(driver.CurrentSession, false, 1, true));
                summaries.AddRange(driver.TripService.GetSummary(driver.CurrentSession, true, 1, true));
            }
            finally
            {
                // In finally, so chart data is rebuilt from whatever summaries were fetched even
                // if a call throws; the exception still propagates.
                TripListChartData = new TripListChartData(driver.ValidTripTypes, driver.IsAuthorizedToApprove, summaries);
            }
        }
    }
}
