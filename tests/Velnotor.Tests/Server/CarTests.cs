using System;
using System.Linq;
using Velnotor.API.Mobile.ServiceModel;
using Velnotor.API.ServiceModel;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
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
            Car.MeasuredData.Add(new VehicleData { SignalId = (int)SgnKnownSignals.ParkingBrake, ValueDecimal = 1 });
            Car.Support = new SupportInfo { Name = "Acme lease", PhoneNumber = "010 1234567" };
            var driver = SignIn();

            var car = driver.GetDefaultVehicle(true);
            Assert.Equal(450m, driver.GetFuelRemainder(car.Id).MileageLeft);
            Assert.True(driver.GetLatestMeasurementData(car.Id).HandbrakeOn());
            Assert.Equal("Garage West", driver.GetMaintenanceInfo(car.Id).MntncLocName);
            Assert.Equal(2, driver.GetSignalValues(car.Id).Single().SignalRange);
            Assert.Equal("Oil pressure", driver.GetSignalDefinitions(car.Id).Single().Name);
            Assert.Equal("010 1234567", driver.VehicleService.GetSupportInfo(driver.CurrentSession, car.Id).PhoneNumber);
        }

        [Fact]
        public void TheLastKnownPositionComesWithItsAddressOnceTheServerHasOne()
        {
            var driver = SignIn();
            Assert.Null(driver.GetLastKnownPosition());

            Joe.LastKnownPosition = new WayPoint { Coordinate = new Coordinate { Latitude = 52.37m, Longitude = 4.89m }, PassedTimestamp = DateTimeOffset.Now };
            Joe.LastKnownAddress = new Address { Street = "Dam 1", City = "Amsterdam" };
            var position = driver.GetLastKnownPosition();

            Assert.Equal((52.37, "Amsterdam"), (position.Coordinate.Latitude, position.Address.City));
        }

        [Fact]
        public void EditOdometerSetsTheCarsMileage()
        {
            var driver = SignIn();

            // As EditOdometerActivity does: its own VehicleService, the odometer in metres.
            new VehicleService(Settings).UpdateVehicle(new VehicleUpdateRequest { VehicleId = 42, Odometer = 15100000 }, driver.CurrentSession);

            Assert.Equal(15100m, driver.GetDefaultVehicle(true).Mileage);
        }
    }
}
