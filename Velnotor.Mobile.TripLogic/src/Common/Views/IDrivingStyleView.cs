/*
 * Contract for the driving style screen: a score next to a comparison figure, chart series with a
 * description and unit, and which metric selections are offered.
 */
using System;
using System.Collections.Generic;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Views
{
    public interface IDrivingStyleView : IView
    {
        void SetDrivingStyleScore(decimal others, OptiDriveScoreViewModel optiDriveScoreViewModel);

        /// <summary>
        /// The key, value and label lists match the types of DrivingStyleChartData's Keys, Values
        /// and Labels.
        /// </summary>
        void SetChartData(List<DateTime> k, List<decimal> v, List<string> l, bool showDays);

        void SetChartDescription(string description, string unit);

        void SetSelectionView(bool isFuelConsumptionAvailable, bool isCo2EmissionAvailable);
    }
}
