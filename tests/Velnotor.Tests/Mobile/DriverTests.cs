using System.Collections.Generic;
using System.Linq;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.DemoMode;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using Xunit;
using AuthorizationCode = Velnotor.API.ServiceModel.AuthorizationCode;

namespace Velnotor.Tests.Mobile
{
    /// <summary>The driver's data after signing in, and what its authorizations allow.</summary>
    [Collection("Mobile statics")]
    public class DriverTests
    {
        [Fact]
        public void DemoSignInLoadsTheTripTypesTheDriverAndTheVehicle()
        {
            ServerSettings.UserAgent = "test";
            var store = new CredentialStore(new MemoryDataStore(), "");
            var driver = new Driver(new DemoDriverService(), 1);
            driver.Initialise(new Session("", "", "Demo", 0, store), new DemoTripService(), new DemoVehicleService(true), new DemoDriveAssistService());

            driver.GetInitialData();

            Assert.Equal(new ulong[] { 1, 2, 3 }, driver.ValidTripTypes.Select(t => t.Id));
            Assert.Equal(1ul, driver.DefaultTripTypeId);
            Assert.True(driver.HasVehicle);
            Assert.Equal(driver.GetDefaultVehicle().LicensePlate, store.GetVehicleLicensePlate());
            Assert.Empty(driver.ApprovalLevels);
            Assert.False(driver.CanChangeTrip);
        }

        [Fact]
        public void ApprovingNeedsBothAuthorizationsAndAnApprovalLevel()
        {
            var levels = new List<ApprovalLevel> { new ApprovalLevel("Manager", 2) };
            var both = new List<AuthorizationCode> { AuthorizationCode.ChangeDriverTrip, AuthorizationCode.TripRequestApproval };
            Driver With(List<ApprovalLevel> l, List<AuthorizationCode> codes) => new Driver(new DemoDriverService(), null, l, 1, codes);

            Assert.True(With(levels, both).IsAuthorizedToApprove);
            Assert.False(With(new List<ApprovalLevel>(), both).IsAuthorizedToApprove);
            Assert.False(With(levels, both.Take(1).ToList()).IsAuthorizedToApprove);
            Assert.True(With(levels, both.Take(1).ToList()).CanChangeTrip);
        }

        [Fact]
        public void RefreshedAuthorizationsReplaceTheOnesTheDriverWasBuiltWith()
        {
            var driver = new Driver(new DemoDriverService(), null, null, 1, new List<AuthorizationCode> { AuthorizationCode.DemoAccount });
            Assert.True(driver.IsDemoAccount);

            driver.GetAuthorizations();

            Assert.False(driver.IsDemoAccount);
        }
    }
}
