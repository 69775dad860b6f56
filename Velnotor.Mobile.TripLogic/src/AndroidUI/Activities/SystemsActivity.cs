/*
 * Lists vehicle signal definitions with their values in an expandable list. OnCreate sets up the
 * header and the list, then attaches the static Systems viewmodel, reusing one that survived from
 * an earlier instance. The viewmodel reports back through OnDataChanged. Back navigation drops the
 * viewmodel and opens the car screen.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Activities;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Activities;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;

using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
	public class SystemsActivity : TripLogicActivity, ISystemsView
	{


	    /// <summary>
	    /// Static so that the viewmodel outlives a recreated activity; Initialise and
	    /// NavigateToMyCar clear it.
	    /// </summary>
	    static Systems viewmodel;
		ListView listView;
		SystemsAdapter adapter;

	    public static void Initialise()
	    {
	        viewmodel = null;
	    }


		#region BaseActivity overrides
		

		public override void OnBackPressed()
		{
            NavigateToMyCar();
		}
		#endregion

	    #region ISystemsView implementation

	    public void OnDataChanged()
	    {
	        RunOnMainThread(() =>
	        {
	            // Runs on the main thread and passes whatever list SignalData holds when the
	            // posted action runs.
	            adapter.SetSignalData(SignalData);
	        });
	    }

	    public List<System.Tuple<SignalDefinition, SignalValue>> SignalData { get; set; }

	    #endregion

		protected override void OnCreate( Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.layoutSystems);

		    GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenSystems;


            /********************************
             * setup header
             ********************************/
            var backButton = FindViewById<ImageButton> (Resource.Id.buttonBack);
			backButton.Click += (object sender, System.EventArgs e) => OnBackPressed ();

			SetFontAndText(Resource.Id.lblTitle, Skin.SkinConstants.BoldFontName, Words.Systems);

			var reloadButton = FindViewById<ImageButton> (Resource.Id.buttonReload);
			reloadButton.Click += (object sender, System.EventArgs e) => viewmodel.Refresh ();


            /********************************
             * setup scoring elements
             ********************************/
			listView = FindViewById<ListView>(Resource.Id.listViewSignals);
			// The lambda reads adapter only when a row is tapped, so assigning the adapter on the
			// next line is early enough; a tap toggles that row's expanded state.
			listView.ItemClick += (s, e) => adapter.ToggleExpanded (e.Position);
			adapter = new SystemsAdapter(this);
            listView.Adapter = adapter;


            /********************************
             * setup the viewmodel
             ********************************/
            viewmodel = viewmodel ?? new Systems(CurrentDriver, this);
			// Rebinds a reused viewmodel to this instance before UpdateView pushes its state to
			// the list.
			viewmodel.View = this;
			viewmodel.UpdateView ();
		}

		
		void NavigateToMyCar()
		{
            // Clearing the viewmodel makes the next visit build a new Systems viewmodel.
            viewmodel = null;
			PushActivity(typeof(MyCarActivity));
		}
	}
}
