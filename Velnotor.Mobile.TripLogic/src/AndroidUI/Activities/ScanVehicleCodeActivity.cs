/*
 * Declares an Android activity with no behaviour beyond the base Activity.
 */
using Android.App;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity()]
	public class ScanVehicleCodeActivity : Activity
	{

	}
}
