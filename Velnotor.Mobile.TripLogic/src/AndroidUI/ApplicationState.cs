/*
 * Keeps one lazily created Driver for the whole app, built from the current server settings on
 * first read and dropped by Reset.
 */
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.TripLogic.AndroidUI
{
	public static class ApplicationState
	{
		private static Driver currentDriver;

		public static Driver CurrentDriver
		{
			get
			{
				if (currentDriver == null)
				{
					currentDriver = new Driver(new DriverService(ServerSettings.CurrentSettings), 1);
				}

				return currentDriver;
			}
		}

		public static void Reset()
		{
			// The next CurrentDriver read builds a new Driver from the server settings current at
			// that time.
			currentDriver = null;
		}

	}
}
