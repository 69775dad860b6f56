/*
 * Checks the car screens and vehicle calls against the server state that ServerTest sets up for
 * vehicle 42. The first test fills the car's warning signal, fuel, maintenance, a parking brake
 * reading and support info before sign-in. It then builds MyCar and Systems on probe views, waits
 * for their tasks and reads what they pushed to the views. The other tests cover the last known
 * position, which is null until the server has one, and an odometer update sent in metres and read
 * back as mileage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Tests.Mobile;
using Xunit;
using Coordinate = Velnotor.API.ServiceModel.Coordinate;
using WayPoint = Velnotor.API.ServiceModel.WayPoint;

namespace Velnotor.Tests.Server
{
    /// <summary>My car, systems, help contact, the car's location and the odometer correction.</summary>
    public class CarTests : ServerTest
    {
        [Fact]
        public void MyCarAndSystemsShowWhatTheCarReported()
        {
            Car.Signals.Add(new WarningSignal { Id = 5, Range = 2 });
            Car.SignalDefinitions.Add(new WarningSignalDefinition { Id = 5, Name = "Oil pressure" });
            Car.FuelRemainder = new Velnotor.API.ServiceModel.FuelRemainder { FuelLeft = 30, MileageLeft = 450 };
            Car.Maintenance = new Velnotor.API.ServiceModel.VehicleMaintenance { Mileage = 15000, MntncLocName = "Garage West" };
            // The parking brake reading uses the known signal's number as its SignalId, with value
            // 1.
            Car.MeasuredData.Add(new VehicleData { SignalId = (int)SgnKnownSignals.ParkingBrake, ValueDecimal = 1 });
            Car.Support = new SupportInfo { Name = "Acme lease", PhoneNumber = "010 1234567" };
            var driver = SignIn();
            var myCar = ViewProbe<IMyCarView>.Create();
            var systems = ViewProbe<ISystemsView>.Create();
            var tasks = new TaskManager();

            new MyCar(driver, myCar.View, tasks);
            new Systems(driver, systems.View, tasks);
            tasks.WaitAll();

            // The probe keeps each call as a formatted string of its arguments, and the last brake
            // lock call is compared whole.
            Assert.Equal("SetBrakeLockSystemStatus(True, True, False, False, 2)", myCar.Probe.Calls.Last(c => c.StartsWith("SetBrakeLock")));
            Assert.StartsWith("SetDrivingRange(True, ", myCar.Probe.Calls.Last(c => c.StartsWith("SetDrivingRange")));
            // Systems sets its signal data through a property, which the probe keeps in
            // Properties. The single pair joins signal 5's definition with its reported range 2.
            var signal = ((List<Tuple<SignalDefinition, SignalValue>>)systems.Probe.Properties["SignalData"]).Single();
            Assert.Equal(("Oil pressure", 2), (signal.Item1.Name, signal.Item2.SignalRange));
            // No call starting with Notify reached either view.
            Assert.DoesNotContain(myCar.Probe.Calls.Concat(systems.Probe.Calls), c => c.StartsWith("Notify"));
            Assert.Equal("010 1234567", driver.VehicleService.GetSupportInfo(driver.CurrentSession, 42).PhoneNumber);
        }

        [Fact]
        public void TheLastKnownPositionComesWithItsAddressOnceTheServerHasOne()
        {
            var driver = SignIn();
            // Null while the server has no position for the account.
            Assert.Null(driver.GetLastKnownPosition());

            Joe.LastKnownPosition = new WayPoint { Coordinate = new Coordinate { Latitude = 52.37m, Longitude = 4.89m }, PassedTimestamp = DateTimeOffset.Now };
            Joe.LastKnownAddress = new Address { Street = "Dam 1", City = "Amsterdam" };
            // Once the account has a position and an address, both come back together.
            var position = driver.GetLastKnownPosition();

            Assert.Equal((52.37, "Amsterdam"), (position.Coordinate.Latitude, position.Address.City));
        }

        [Fact]
        public void EditOdometerSetsTheCarsMileage()
        {
            var driver = SignIn();

            // As EditOdometerActivity does: its own VehicleService, the odometer in metres.
            new VehicleService(Settings).UpdateVehicle(new VehicleUpdateRequest { VehicleId = 42, Odometer = 15100000 }, driver.CurrentSession);

            // 15,100,000 metres is 15,100 km, which GetDefaultVehicle(true) is expected to return
            // as the mileage.
            Assert.Equal(15100m, driver.GetDefaultVehicle(true).Mileage);
        }
    }
}
