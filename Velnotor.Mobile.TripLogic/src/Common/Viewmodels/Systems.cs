/*
 * Shows the signal readings of the driver's default vehicle, each paired with its definition. The
 * constructor pushes an empty list to the view first and then starts a background fetch. On each
 * fetch or Refresh, definitions and values are requested separately and merged by
 * SignalDefinition.SortedSignalData. UpdateView is passed as the completion callback, so each
 * fetch finishes by pushing the current list to the view.
 */
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using System;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class Systems : BaseViewModel
    {
        private readonly Driver driver;
        private readonly Vehicle vehicle;
        /// <summary>
        /// Replaced as a whole on each successful fetch, never changed in place, so the view holds
        /// its old list until UpdateView hands over the new one.
        /// </summary>
        private List<Tuple<SignalDefinition, SignalValue>> signalData;

        public Systems(Driver d, ISystemsView v, TaskManager m = null) : base(v, m)
        {
            View = v;

            driver = d;
            signalData = new List<Tuple<SignalDefinition, SignalValue>>();
            // Looked up once per instance, so Refresh reloads signals for this vehicle only.
            vehicle = driver.GetDefaultVehicle(false);
            UpdateView();
            StartFetchingData();
        }

        public ISystemsView View { get; set; }

        public void Refresh()
        {
            StartFetchingData();
        }

        public void UpdateView()
        {
            View.SignalData = signalData;
            View.OnDataChanged();
        }

        private void StartFetchingData()
        {
            LoadDataInBackground(View, () =>
            {
                // With no default vehicle nothing is fetched and signalData stays empty, but
                // UpdateView is still passed along.
                if (vehicle != null)
                {
                    List<SignalDefinition> definitions = null;
                    List<SignalValue> values = null;
                    // Definitions and values are requested by two separate lambdas in one Wait
                    // call, and both are filled before they are merged.
                    TaskManager.Wait(() => definitions = driver.GetSignalDefinitions(vehicle.Id),
                                     () => values = driver.GetSignalValues(vehicle.Id));
                    signalData = SignalDefinition.SortedSignalData(definitions, values);
                }
            },
            UpdateView, driver);
        }
    }
}
