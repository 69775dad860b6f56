/*
 * Simulates vehicle registration. A QR code is accepted as long as it is not null. VerifyMileage
 * then accepts a mileage between 3.5 and 4.5. On success it fills the Vehicle property with a
 * fixed sample car and marks it as already attached. AttachVehicle does nothing.
 */
using System;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;

namespace Velnotor.Mobile.Common.DataAccess.Simulated
{
	public class VehicleRegistrationServiceStub : IVehicleRegistrationService
	{
		public VehicleRegistrationServiceStub (ServerSettings settings)
		{
		}

		public void SaveQrCode(string code, bool enteredManually)
		{
			if (code == null) 
				throw new ArgumentNullException("Qr code is null");
		}

		public void VerifyMileage(decimal value, Session session, bool retry = true)
		{
			// The bounds are inclusive: 3.5, 4 and 4.5 are accepted, while 3.4 or 5 throws
			// CredentialsInvalidException and leaves Vehicle unchanged.
			if (value < 3.5m || value > 4.5m)
				throw new CredentialsInvalidException("Invalid qr-code/mileage combination");

			// Each successful call replaces Vehicle with a new object. Its Mileage of 4 falls
			// inside the accepted range.
			Vehicle = new Vehicle (
				new API.ServiceModel.Vehicle {
					Acceleration = 12.1m,
					Apk = DateTime.Today.AddDays(10),
					Brand = "Volkswagen",
					CarNumber = 1000040,
					Colour = "Red",
					Co2Emission = 133m,
					DrivingRange = 100m,
					FuelTankCapacity = 40,
					FuelType = API.ServiceModel.FuelType.GASOLINE,
					Id = 768,
					LeaseContractId = "9765654",
					LicensePlate = "AB-CD-12",
					ManufacturedYear = 2015,
					Mileage = 4,
					Model = "Polo",
					TopSpeed = 167m,
					Type = "1.2 TSI"
				});
			VehicleAlreadyAttached = true;
		}

		/// <summary>
		/// Null until VerifyMileage has succeeded once.
		/// </summary>
		public Vehicle Vehicle { get; private set; }

		public bool VehicleAlreadyAttached { get; set; }

		public void AttachVehicle(Session session, bool retry = true)
		{
		}
	}
}
