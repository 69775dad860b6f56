/*
 * Holds the driver's vehicles as models built from the vehicle service's results. Refresh replaces
 * the whole list and sets Initialised. Reset empties the list and clears the flag.
 */
using System.Collections.Generic;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.Common.Caches {
	public class VehicleCache: List<Vehicle> {
		private readonly Driver driver;
		private readonly IVehicleService service;

		public bool Initialised { get; private set; }

		public VehicleCache(Driver d, IVehicleService s) {
			driver = d;
			service = s;
		}

		public void Reset() {
			Initialised = false;
			this.Clear();
		}

		public void Refresh() {
			// With no service, both the list and Initialised are left unchanged.
			if (service != null)
			{
				var vehicles = service.GetVehicles(driver.CurrentSession, true);
				Clear();
				vehicles.ForEach(dto => Add(new Vehicle(dto)));
				Initialised = true;
			}
		}
	}
}
