/*
 * Presents a driver's driving-style results: an averaged score for one of three periods, plus a
 * trend chart of score, CO2 or fuel consumption. Construction and Refresh both queue four loads
 * through LoadDataInBackground. Three of them fill the per-period averages in slots 0 to 2, and
 * the fourth rebuilds the chart series. Each load redraws the view when it finishes. SetTimeRange
 * and SetChartIndex only change which stored slot or series is drawn; they fetch nothing.
 */
using System;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Viewmodels;
using System.Collections.Generic;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Xamarin.Essentials;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using ServiceStack;
using Driver = Velnotor.Mobile.Common.Models.Driver;
using Trend = Velnotor.Mobile.Common.Models.Trend;
using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
    public class DrivingStyleViewmodel : BaseViewModel
    {
        private readonly Driver driver;
        /// <summary>
        /// Slot (0 to 2) of the per-period arrays shown in the score summary: 0 starts today, 1
        /// seven days back, 2 on the first of January.
        /// </summary>
        private int timeRangeOverview;
        /// <summary>
        /// Chart period pushed to every DrivingStyleChartData; UpdateView also tells SetChartData
        /// whether it is below 2.
        /// </summary>
        private int timeRangeCharts;
        private readonly List<DrivingStyleChartData> chartData;
        /// <summary>
        /// Series to draw: 0 is the score, 1 CO2 and 2 fuel consumption, matching the order in
        /// which GetTrendData adds them.
        /// </summary>
        private int chartIndex;
        /// <summary>
        /// Per-period values indexed like timeRangeOverview, where -1 marks no result loaded yet;
        /// GetDrivingStyleData writes only slots 0 to 2 of these arrays.
        /// </summary>
        private readonly decimal[] others = { -1, -1, -1, -1, -1, -1 };
        private OptiDriveScoreViewModel[] scores = { OptiDriveScoreViewModel.EMPTY, OptiDriveScoreViewModel.EMPTY, OptiDriveScoreViewModel.EMPTY, OptiDriveScoreViewModel.EMPTY, OptiDriveScoreViewModel.EMPTY, OptiDriveScoreViewModel.EMPTY };
		private readonly int[] ranking = { -1, -1, -1, -1, -1, -1 };
        private readonly int[] total = { -1, -1, -1, -1, -1, -1 };
        private int[] rankingTotal = new int[3];
        /// <summary>
        /// GetTrendData sets both flags together, from whether any trend entry has positive fuel
        /// consumption, so chartData holds either one series or three.
        /// </summary>
        private bool isFuelConsumptionAvailable = true;
        private bool isCo2EmissionAvailable = true;

        public DrivingStyleViewmodel(Driver d, IDrivingStyleView v, TaskManager m = null) : base(v, m)
        {
            driver = d;
            View = v;
            chartData = new List<DrivingStyleChartData>();
            GetData();
            
        }

        public IDrivingStyleView View { get; set; }

        public void UpdateView()
        {
            View.SetSelectionView(isFuelConsumptionAvailable, isCo2EmissionAvailable);
            var i = timeRangeOverview;
            View.SetDrivingStyleScore(others[i], scores[i]);
            // A series is drawn only if its index exists and at least one value is non-negative.
            // Otherwise a single "?" point for today is drawn, for example at index 2 when fuel
            // data is missing and chartData holds one entry.
            if (chartIndex < chartData.Count && chartData[chartIndex].Values.Count(v => v >= 0) > 0)
            {
                View.SetChartData(chartData[chartIndex].Keys, chartData[chartIndex].Values, chartData[chartIndex].Labels,
                    timeRangeCharts < 2);
            }
            else
            {
                View.SetChartData(new[] { DateTime.Today }.ToList(), new[] { (decimal)1 }.ToList(), new[] { "?" }.ToList(), true);
            }

          // Title and unit follow chartIndex: 0 gives the score on a 0-10 scale, 1 gives CO2 in
          // kg, and any other index gives the fuel unit abbreviation.
          View.SetChartDescription(chartIndex == 0 ? Words.DrivingStyleScore : chartIndex == 1 ? Words.Emission : Words.FuelConsumption, chartIndex == 0 ? "0-10" : chartIndex == 1 ? "kg" : DistanceUnit.GetFuelUnitNameAbbreviation());
        }

        public void Refresh()
        {
           
            GetData();
           
        }

        public void SetTimeRange(int timeRangeOverview, int timeRangeCharts)
        {
            this.timeRangeOverview = timeRangeOverview;
            this.timeRangeCharts = timeRangeCharts;
            // Existing series are moved to the new chart period before redrawing; GetTrendData
            // does the same for the series it creates later.
            chartData.ForEach(d => { d.TimeRange = this.timeRangeCharts; });
            UpdateView();
        }

        public void SetChartIndex(int i)
        {
            chartIndex = i;
            UpdateView();
        }

        private void GetData()
        {
            // The three averages start today, seven days ago and on the first of January of this
            // year, filling slots 0, 1 and 2 in that order.
            LoadDataInBackground(View, new Action[] {
                () => GetDrivingStyleData(0, DateTime.Today), () => GetDrivingStyleData(1, DateTime.Today.AddDays(-7)),
                () => GetDrivingStyleData(2, new DateTime(DateTime.Today.Year, 1, 1)),
                () => GetTrendData() }, driver);
        }

        private void GetDrivingStyleData(int i, DateTime start)
        {
            var result =
                driver.GetAveragedDrivingStyle(start, true, true, false);
            if (result != null)
            {
                var score = new OptiDriveScoreViewModel(result.OptiDriveScore, driver.OptiDriveSettings);
                // A missing average is stored as -1. A null result leaves the slot's earlier
                // values in place but still redraws.
                others[i] = result.ScoreAvg.HasValue ? (decimal)result.ScoreAvg.Value : -1;
                scores[i] = score;
                ranking[i] = result.Ranking??-1;
                total[i] = result.Total??-1;
            }
            UpdateView();
        }

        private void GetTrendData()
        {
            var data = driver.GetTrend(DateTimeOffset.Now, false);
            // Entries are split into last seven days, current month and current year, each ordered
            // by date, and every series receives the three groups in that order.
            var trends = new List<IOrderedEnumerable<Trend>>
            {
                data.Where(d => d.TimeRange == TimeRange.LastSevenDays).OrderBy(d => d.Date),
                data.Where(d => d.TimeRange == TimeRange.CurrentMonth).OrderBy(d => d.Date),
                data.Where(d => d.TimeRange == TimeRange.CurrentYear).OrderBy(d => d.Date)
            };
            // Series are rebuilt from scratch, so a refresh does not append duplicates behind the
            // old ones.
            chartData.Clear();
            var dates = trends.Select(d => d.Select(v => v.Date));
            var seriesValues = trends.Select(d => d.Select(v => v.DrivingStyleScore));
            var scoreTexts = trends.Select(d => d.Select(v => v.DrivingStyleScore.ToString("0.0")));
            chartData.Add(new DrivingStyleChartData(dates, seriesValues, scoreTexts));
            if (data.Count(d => d.FuelConsumption > 0) == 0)
            {
                isCo2EmissionAvailable = false;
                isFuelConsumptionAvailable = false;
            }
            else
            {
                isCo2EmissionAvailable = true;
                isFuelConsumptionAvailable = true;
            }

            if (isCo2EmissionAvailable)
            {
                // CO2 is divided by 1000 to match the kg label, so 2460 is charted as 2.46 and
                // labelled "2.5".
                seriesValues = trends.Select(d => d.Select(v => v.Co2 / 1000));
                scoreTexts = trends.Select(d => d.Select(v => (v.Co2 / 1000).ToString("0.0")));
                chartData.Add(new DrivingStyleChartData(dates, seriesValues, scoreTexts));
            }

            if (isFuelConsumptionAvailable)
            {
                // Zero consumption is charted as 0 instead of dividing by zero. Otherwise 100 is
                // divided by the value before conversion, so 8 becomes 12.5 before it is passed to
                // ConvertFromLitrePer100KmToMPG.
                seriesValues = trends.Select(d => d.Select(v => v.FuelConsumption == 0 ? 0 : UnitConverter.ConvertFromLitrePer100KmToMPG(100 / v.FuelConsumption)));
                scoreTexts = trends.Select(d => d.Select(v => (v.FuelConsumption == 0 ? 0 : UnitConverter.ConvertFromLitrePer100KmToMPG(100 / v.FuelConsumption)).ToString("0.0")));
                chartData.Add(new DrivingStyleChartData(dates, seriesValues, scoreTexts));
            }

            // Largest Total in each group; DefaultIfEmpty makes an empty group yield 0 instead of
            // throwing.
            rankingTotal = trends.Select(d => d.Select(v => v.Total).DefaultIfEmpty().Max()).ToArray();
            // The new series do not yet carry the selected chart period, so it is applied before
            // drawing.
            chartData.ForEach(d => { d.TimeRange = timeRangeCharts; });
            UpdateView();
        }
    }
}
