/*
 * Checks the trip list view model: month sections, the QuickFilters dialog narrowing the list,
 * refusal of a filter that would show nothing, and TripFilter per approval level. The constructor
 * signs in a demo driver whose probe trip service always returns three trips from last year. It
 * loads the list through a TaskManager and waits for all tasks, so every test starts with a filled
 * list. QuickFilters reads the user's choice from the view's Items, a list of groups of (label,
 * checked) tuples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Views;
using Xunit;
using Dto = Velnotor.API.ServiceModel;

namespace Velnotor.Tests.Mobile
{
    /// <summary>The trip list's sections and the filters that QuickFilters sets on it.</summary>
    public class TripListTests
    {
        /// <summary>
        /// Type ids 1 to 3 match the third argument given to Dtos.Trip below.
        /// </summary>
        private static readonly List<TripType> TripTypes = new List<TripType> { new TripType(1, "Private"), new TripType(2, "Commute"), new TripType(3, "Business") };
        private readonly TripServiceProbe service = new TripServiceProbe();
        private readonly Driver driver = new Driver(new DemoDriverService(), TripTypes, new List<ApprovalLevel>(), 1, new List<Dto.AuthorizationCode>());
        private readonly TaskManager tasks = new TaskManager();
        private readonly BaseTripListViewModel tripList;

        public TripListTests()
        {
            var store = new CredentialStore(new MemoryDataStore(), "");
            store.SaveUsername("Demo");
            store.SaveCompany("Demo");
            driver.Initialise(new Session("", "", "Demo", 0, store), service, null, null);
            // Using last year keeps every trip date in the past.
            var year = DateTime.Today.Year - 1;
            // Trip 1 is type 1 with the text "Parking", which the WithRemark option later
            // excludes. Trips 2 and 3 are type 3, and the trips fall in two months.
            service.Trips = (before, after) => new List<Dto.Trip>
            {
                Dtos.Trip(1, new DateTime(year, 3, 10), 1, "Parking"),
                Dtos.Trip(2, new DateTime(year, 3, 2), 3),
                Dtos.Trip(3, new DateTime(year, 2, 20), 3),
            };
            tripList = new BaseTripListViewModel(driver, ViewProbe<IView>.Create().View, tasks);
            tripList.LoadInitialData(null);
            // Waits for the background load so the sections exist before any assertion.
            tasks.WaitAll();
        }

        [Fact]
        public void TheTripListGroupsTheTripsByMonthNewestFirst()
        {
            var year = DateTime.Today.Year - 1;
            // Sections are keyed by the first of the month: March holds trips 1 and 2 (the 10th,
            // then the 2nd) and February holds trip 3.
            Assert.Equal(new DateTimeOffset[] { new DateTime(year, 3, 1), new DateTime(year, 2, 1) }, tripList.Sections.Select(s => s.Key));
            Assert.Equal(new ulong[] { 1, 2 }, tripList.Sections[0].Items.Select(ts => ts.Trip.Id));
            Assert.False(tripList.Filter.IsActive());
        }

        [Fact]
        public void TheQuickFiltersNarrowTheTripList()
        {
            var (view, probe) = ViewProbe<IQuickFilterView>.Create();
            var filters = new QuickFilters(driver, view, tripList, false);
            // A new dialog starts with every option in every group checked, which matches an
            // inactive filter.
            Assert.All(view.Items.SelectMany(group => group), item => Assert.True(item.Item2));

            // Index 1 of the first group is Commute and index 0 of the second is WithRemark.
            // Unchecking Commute drops no trip, because none is type 2. Unchecking WithRemark
            // drops trip 1, which leaves trips 2 and 3.
            view.Items[0][1] = Tuple.Create("Commute", false);
            view.Items[1][0] = Tuple.Create(Words.WithRemark, false);
            filters.EnableFilter();

            // EnableFilter applies the choice to the list and dismisses the dialog.
            Assert.Contains("Dismiss()", probe.Calls);
            Assert.True(tripList.Filter.IsActive());
            Assert.Equal(new ulong[] { 2, 3 }, tripList.Items.Select(ts => ts.Trip.Id));
        }

        [Fact]
        public void AFilterThatShowsNoTripIsRefused()
        {
            var (view, probe) = ViewProbe<IQuickFilterView>.Create();
            var filters = new QuickFilters(driver, view, tripList, false);
            // Unchecks every option in the second group, which is expected to leave no trip. The
            // dialog then shows the invalid-filter notice, and the list keeps all three trips with
            // its filter inactive.
            view.Items[1] = view.Items[1].Select(item => Tuple.Create(item.Item1, false)).ToList();

            filters.EnableFilter();

            Assert.Contains("NotifyUser(" + Words.InvalidFilter + ", " + Words.InvalidFilterMessage + ")", probe.Calls);
            Assert.False(tripList.Filter.IsActive());
            Assert.Equal(3, tripList.Items.Count);
        }

        [Fact]
        public void ApprovedAndUnapprovedTripsAreFilteredPerApprovalLevel()
        {
            // Levels 1 and 2; removing level 2 from ShowApproved hides trips approved at level 2
            // only.
            var filter = new TripFilter(TripTypes, new List<ApprovalLevel> { new ApprovalLevel("Driver", 1), new ApprovalLevel("Manager", 2) });
            filter.ShowApproved.RemoveAll(level => level.Level == 2);
            // Each (level, approved) pair becomes a trip whose id is its index. Trip 0 is approved
            // at level 2, trip 1 is unapproved at level 2, trip 2 is approved at level 1, and trip
            // 3 is approved at level 5. Only trip 0 is dropped, so a level the filter does not
            // know (5) still shows.
            var summaries = new[] { (2, true), (2, false), (1, true), (5, true) }.Select((state, i) =>
            {
                var dto = Dtos.Trip((ulong)i, DateTimeOffset.Now);
                dto.ApprovalState = new Dto.ApprovalState { ApprovalLevel = new Dto.ApprovalLevel { Level = state.Item1 }, Approved = state.Item2 };
                return new TripSummary(new Trip(dto, driver, service));
            }).ToList();

            Assert.Equal(new ulong[] { 1, 2, 3 }, filter.Apply(summaries).Select(ts => ts.Trip.Id));
            // A filter with one approval level removed is expected to be both active and valid.
            Assert.True(filter.IsActive() && filter.IsValid());
        }
    }
}
