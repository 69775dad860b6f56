/*
 * Declares an Android activity with no behaviour of its own; IsStubImplementation always returns
 * true.
 */
using Android.App;
using Android.Widget;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
	public class SelectDealerActivity : Activity
	{

	    public static bool IsStubImplementation => true;
	}
}
