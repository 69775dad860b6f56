using System;
using System.Collections.Generic;
using System.Linq;
using Stubs.Android;
using Stubs.ApiServer;
using Velnotor.API.ServiceModel;
using Xunit;

namespace Velnotor.Tests.App
{
    /// <summary>
    /// Approving trips and changing their trip type, signed in on the server as a driver who may
    /// change and approve trips (driver level 1, one approval level on the server).
    /// </summary>
    [Collection("Mobile statics")]
    public class ApprovalJobsTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the server addresses are
        /// redirected before SignIn below builds the services that read them.
        /// </summary>
        readonly AppServer app = new AppServer();
        /// <summary>
        /// Company, username and password match the defaults that AppTest.SignIn types.
        /// </summary>
        readonly Account joe = new Account { Company = "acme", Username = "joe", Password = "pw", Driver = new Driver { Id = 7, FirstName = "Joe", ApprovalLevel = 1, LastModified = "v1" } };
        readonly Device device;

        public ApprovalJobsTests()
        {
            joe.Authorizations.Add(new Authorization { Code = AuthorizationCode.ChangeDriverTrip });
            joe.Authorizations.Add(new Authorization { Code = AuthorizationCode.TripRequestApproval });
            var start = DateTimeOffset.Now.AddHours(-3);
            // Two trips, ids 1 and 2, of type 3 (Business): with start three hours ago, trip 1
            // runs from two hours ago to 1.5 hours ago and trip 2 from one hour ago to 30 minutes
            // ago.
            for (ulong id = 1; id <= 2; id++)
                joe.Trips.Add(new Trip { Id = id, StartTimestamp = start.AddHours(id), EndTimestamp = start.AddHours(id).AddMinutes(30), TripTypeId = 3, Length = 40,
                    LastModified = "v1", CanApprove = true, ApprovalState = new ApprovalState() });
            app.Server.Accounts.Add(joe);
            app.Server.TripTypes.AddRange(new[] { new TripType { Id = 1, Name = "Private" }, new TripType { Id = 3, Name = "Business" } });
            app.Server.ApprovalLevels.Add(new ApprovalLevel { Name = "Manager", Level = 2 });
            device = AppTest.SignIn();
        }

        [Fact]
        public void ApprovingInTripDetailsLeavesTheTripApprovedAndLocked()
        {
            device.PickRow("listView", 2);
            device.Check("cbApproved", true);
            device.Tap("barButtonSave");
            Assert.StartsWith("Activity TripListActivity", device.Screen());

            device.PickRow("listView", 2);
            var screen = device.Screen();
            Assert.Contains("CheckBox #cbApproved [x]\n", screen);
            Assert.Contains("EditText #txtRemarks (disabled)", screen);
        }

        [Fact]
        public void BulkEditChangesTheTripTypeThenValidatesTheSelectedTrips()
        {
            device.Tap("btnEdit");
            device.PickRow("listView", 2);
            device.PickRow("listView", 3);
            device.Tap("btnChangeTripType");
            // Row 0 is expected to be Private, since the trips end with TripTypeId 1.
            device.PickRow("dropdownList", 0);
            device.Press("Yes");
            // joe was added to the server as this same object, so these asserts read the changes
            // that the server received.
            Assert.All(joe.Trips, t => Assert.Equal(1ul, t.TripTypeId));

            device.Tap("btnEdit");
            device.Tap("cbSelectAll");
            device.Tap("btnChangeApproval");
            device.Press("Yes");
            Assert.All(joe.Trips, t => Assert.True(t.ApprovalState.Approved));
            device.PickRow("listView", 2);
            Assert.Contains("CheckBox #cbApproved [x]\n", device.Screen());
        }

        [Fact]
        public void UnderStrictRulesARefusedChangeToBusinessDoesNotBlockTheNextValidation()
        {
            // The setting is added to the server's account after sign-in; the toast below shows
            // the app still applies it to this change.
            joe.Settings.Add(new UserSetting { Name = "StrictLogbookUpdateRulesEnabled", Values = new List<string> { "1" } });
            device.Tap("btnEdit");
            device.PickRow("listView", 2);
            device.Tap("btnChangeTripType");
            device.PickRow("dropdownList", 1);
            device.Press("Yes");
            Assert.Equal("Changing the trip mode to 'Business' can only be done for one trip at a time.", device.Toasts.Last().Text);

            device.Tap("btnEdit");
            device.Tap("cbSelectAll");
            device.Tap("btnChangeApproval");
            device.Press("Yes");
            Assert.All(joe.Trips, t => Assert.True(t.ApprovalState.Approved));
        }

        /// <summary>
        /// The device is closed before the server, whose Dispose restores the original addresses
        /// and then stops it.
        /// </summary>
        public void Dispose()
        {
            device.Dispose();
            app.Dispose();
        }
    }
}
