/*
 * Shows one trip's figures and map and lets the user edit its trip type, purpose, contact,
 * remarks, detour distance and approval. The trip and its TripDetail view model are static:
 * Initialise sets them, and they survive recreation and a visit to the route screen. They are
 * cleared only when leaving for the trip list or the credentials screen. The view model fills the
 * widgets through the ITripDetailView setters. Edits come back through ValueChanged, which copies
 * every widget into the cached fields that the getters return and then asks for a preview.
 * ChangesPending swaps the back button for Cancel and Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.AndroidUI.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Fragments;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity(WindowSoftInputMode = Android.Views.SoftInput.StateHidden)]
    public class TripDetailsActivity : TripLogicActivity, ITripDetailView
    {
		private static TripDetail viewmodel;
		private static Trip trip;

		private ImageButton barButtonBack;
		private Button barButtonCancel;
		private Button barButtonSave;
		private View rightSpaceCompensation;
		private TextView lblLicensePlate;
		private TextView lblDuration;
		private TextView lblFuel;
		private ImageView imvFuelChange;
		private TextView lblFuelChange;
		private TextView lblLength;
		private TextView lblLengthKm;
		private ImageView imvA1;
		private DrivingStyleScoreMeterView meterView;
		private TextView lblScore;
		private Android.Gms.Maps.SupportMapFragment mapFragment;
		private TextView lblAvgSpeed;
		private TextView lblMaxSpeed;
		private TextView lblEndTime;
		private TextView lblStartTime;
		private TextView lblDestination;
		private TextView lblOrigin;
		private TextView lblOdometerEnd;
		private TextView lblOdometerStart;
		private SegmentedControl segmentedControl;
		private RelativeLayout approvalContainer;
		private CheckBox cbApproved;
		private EditText txtPurpose;
		private EditText txtContact;
		private EditText txtRemarks;
		private ImageButton btnPickRemarkFromList;
		private PositiveDecimalTextField txtDetourDistance;

		private bool approved;
		private string purpose;
		private string contact;
		private string remarks;
		private decimal detourDistance;

		private bool changesPending;

		/// <summary>
		/// Clearing the view model makes the next OnCreate build a fresh TripDetail for t; only the
		/// trip is kept from the arguments.
		/// </summary>
		public static void Initialise(TripList pvm, Trip t)
		{
			viewmodel = null;
			trip = t;
		}

		/// <summary>
		/// With edits pending, back asks for confirmation first; otherwise it goes straight to the
		/// trip list.
		/// </summary>
		public override void OnBackPressed()
		{
			if (changesPending) { Cancel(); }
			else { NavigateToTripList(); }
		}

		/// <summary>
		/// The whole route is drawn first, and then the camera is fitted to the same points.
		/// </summary>
		public void SetRoute(List<Coordinate> coordinates)
		{
			mapFragment.DrawRoute(coordinates, Resources.GetColor(Resource.Color.night_blue), 5, 2131165561);
			mapFragment.ZoomTo(coordinates);
		}
		public void SetOrigin(Coordinate c)
		{
			mapFragment.DrawMarker(c, Resource.Drawable.route_start_green);
		}
		public void SetDestination(Coordinate c)
		{
			mapFragment.DrawMarker(c, Resource.Drawable.route_destination);
		}
		public void SetDrivingStyleScore(decimal s, bool isA1)
		{
			meterView.Score = s;
			// A score of 10 or more shows "10", otherwise one decimal: 7.46 shows "7.5". A
			// negative score hides the meter and its label.
			lblScore.Text = s >= 10 ? "10" : s.ToString("0.0");
			imvA1.SetHidden(!isA1);
			meterView.SetHidden(s < 0);
			lblScore.SetHidden(s < 0);
		}
		public void SetFuelConsumption(string value, decimal change)
		{
			// The bold tag closes at the index FirstNonNumericCharIndex returns, so only the
			// leading part is bold. With index 3, "6.2 l" becomes "<b>6.2</b> l". The Unknown word
			// is shown as is, in grey.
			var val = value == Words.Unknown ? Words.Unknown : "<b>" + value.Insert(value.FirstNonNumericCharIndex(), "</b>");
			lblFuel.TextFormatted = Android.Text.Html.FromHtml(val);
			// The change label and icon are hidden here, yet still get their text and image. A
			// negative change picks the up icon, and -4.12 gives "-4.1%".
			imvFuelChange.SetHidden(true);
			lblFuelChange.SetHidden(true);
			lblFuelChange.Text = change.ToString("0.0") + "%";
			imvFuelChange.SetImageResource(change < 0 ? Resource.Mipmap.ic_offence_up : Resource.Mipmap.ic_offence_down);
			lblFuel.SetTextColor(value == Words.Unknown ? Color.Rgb(192, 192, 192) : Resources.GetColor(2131034113));
		}
		public void SetLicensePlate(string licensePlate)
		{
			lblLicensePlate.Text = licensePlate;
		}
		public Dictionary<string, string> TripData
		{
			// The getter always returns null, so TripData only pushes values into the labels.
			get { return null; }
			set
			{
				// Each key is read with the indexer, so every key must be present or a
				// KeyNotFoundException is thrown.
				var duration = "<b>" + value[Words.key_Duration] + "</b>";
				// The unit letters are moved outside the bold span: "1h 25m" becomes "<b>1</b>h<b>
				// 25</b>m<b></b>", so digits are bold and units plain.
				duration = duration.Replace("h", "</b>h<b>");
				duration = duration.Replace("m", "</b>m<b>");
				lblDuration.TextFormatted = Android.Text.Html.FromHtml(duration);
				lblLength.Text = value[Words.key_Length];
				lblAvgSpeed.Text = value[Words.key_AverageSpeed];
				lblMaxSpeed.Text = value[Words.key_MaxSpeed];
				lblEndTime.Text = value[Words.key_TimeOfArrival] + " - ";
				lblStartTime.Text = value[Words.key_TimeOfDeparture] + " - ";
				lblDestination.Text = value[Words.key_Destination];
				lblOrigin.Text = value[Words.key_Origin];
				lblOdometerEnd.Text = value["DrivenMileageAtEnd"];
				lblOdometerStart.Text = value["DrivenMileageAtStart"];
			}
		}
		public TripType TripType
		{
			// The segments are built from ValidTripTypes in the same order, so the index maps
			// straight back. A negative index such as -1 is clamped to 0, giving the first valid
			// type.
			get { return CurrentDriver.ValidTripTypes[Math.Max(0, segmentedControl.SelectedSegment)]; }
			// A type missing from ValidTripTypes gives IndexOf -1 as the selected segment.
			set { segmentedControl.SelectedSegment = CurrentDriver.ValidTripTypes.IndexOf(value); }
		}
		public string Purpose
		{
			// The getter returns the copy made by ValueChanged, not the widget. A value set here
			// is posted to the UI thread, and the getter sees it only after TextChanged has fired.
			get { return purpose; }
			set { RunOnMainThread(() => { txtPurpose.Text = value; }); }
		}
		public string Contact
		{
			get { return contact; }
			set { RunOnMainThread(() => { txtContact.Text = value; }); }
		}
		public string Remarks
		{
			get { return remarks; }
			set { RunOnMainThread(() => { txtRemarks.Text = value; }); }
		}

		public decimal DetourDistance { get { return detourDistance; } set { RunOnMainThread(() => { txtDetourDistance.Decimal = value; }); } }

		public bool Approved
		{
			get { return approved; }
			// Runs on the calling thread, unlike the text setters. A change of Checked raises
			// CheckedChange, so ValueChanged then re-reads every field.
			set { approved = value; cbApproved.Checked = approved; }
		}
		public bool ApprovalEnabled {	set { approvalContainer.SetHidden(!value); } }

		public bool ChangesPending
		{
			// changesPending feeds OnBackPressed. While it is true, the back button and its
			// right-side spacer are hidden and Cancel and Save are shown, and the reverse when it
			// is false.
			set { RunOnMainThread(() =>
					{
					changesPending = value;
					barButtonBack.SetHidden(value);
					rightSpaceCompensation.SetHidden(value);
					barButtonCancel.SetHidden(!value);
					barButtonSave.SetHidden(!value);
					});
			}
		}

		public override void NavigateToEnterCredentials()
		{
			// The statics are cleared first so that signing in again cannot resume this trip's
			// view model.
			viewmodel = null;
			trip = null;
			base.NavigateToEnterCredentials();
		}

		public void NavigateToTripList()
		{
			// Clearing the statics means a later visit needs Initialise again, and any unsaved
			// edits are dropped with the old view model.
			viewmodel = null;
			trip = null;
			PushActivity(typeof(TripListActivity));
		}
		public void NavigateToRemarkList()
		{
			// The remark list opens as a cancelable dialog fragment over this screen with empty
			// arguments.
			var transaction = this.SupportFragmentManager.BeginTransaction();
			var frag = new RemarkListFragment();
			frag.Arguments = new Bundle();
			frag.Cancelable = true;
			frag.Show(transaction, "remark list");
		}
		public void NavigateToRouteView()
		{
			// The statics are left as they are, so that coming back from the route screen reuses
			// this view model and its edits.
			RouteActivity.Initialise(trip);
			PushActivity(typeof(RouteActivity));
		}
		/// <summary>
		/// Detour distance and approval have their own switches below, so they can be enabled apart
		/// from the text fields.
		/// </summary>
		public void SetEditingEnabled(bool enabled)
		{
			segmentedControl.SetEnabled(enabled);
			txtPurpose.Enabled = enabled;
			txtContact.Enabled = enabled;
			txtRemarks.Enabled = enabled;
			btnPickRemarkFromList.Enabled = enabled;
		}
		public void SetEditApprovalEnabled(bool enabled)
		{
			cbApproved.Enabled = enabled;
		}
		public void SetEditDetourDistanceEnabled(bool enabled)
		{
			txtDetourDistance.Enabled = enabled;
		}

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.fragment_trip_details);

			GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenTripDetails;

			// trip must be set by Initialise before this runs; it is read for the title here and
			// for Length below.
			SetFontAndText(Resource.Id.txtTitle, BaseFontCache.BOLD, trip.FormattedStartDate);
			SetFontAndText(Resource.Id.lblSpeed, BaseFontCache.MAIN, Words.AverageSpeed);
			SetFontAndText(Resource.Id.lblAvgSpeedUnit, BaseFontCache.MAIN, DistanceUnit.GetSpeedUnitNameAbbreviation());
			SetFontAndText(Resource.Id.lblMaxSpeed, BaseFontCache.MAIN, Words.TopSpeed);
			SetFontAndText(Resource.Id.lblMaxSpeedUnit, BaseFontCache.MAIN, DistanceUnit.GetSpeedUnitNameAbbreviation());
			SetFontAndText(Resource.Id.lblDetour, BaseFontCache.MAIN, Words.PrivateDetourDistance);
			SetFontAndText(Resource.Id.lblApproved, BaseFontCache.MAIN, Words.MarkApproved);
			SetFontAndText(Resource.Id.lblPurpose, BaseFontCache.MAIN, Words.TripPurpose);
			SetFontAndText(Resource.Id.lblContact, BaseFontCache.MAIN, Words.TripContact);
			SetFontAndText(Resource.Id.lblRemarks, BaseFontCache.MAIN, Words.Remarks);

			barButtonBack = FindViewById<ImageButton>(Resource.Id.barButtonBack);
			// This button skips the pending-edits check, but ChangesPending hides it whenever
			// edits are pending and Cancel takes its place.
			barButtonBack.Click += (s, e) => NavigateToTripList();
			barButtonCancel = FindViewById<Button>(Resource.Id.barButtonCancel);
			barButtonCancel.Text = Words.Cancel;
			barButtonCancel.Click += (s, e) => Cancel();
			barButtonSave = FindViewById<Button>(Resource.Id.barButtonSave);
			barButtonSave.Text = Words.Save;
			barButtonSave.Click += (s, e) => Save();

			rightSpaceCompensation = FindViewById(Resource.Id.barDummyLayout);
			imvFuelChange = FindViewById<ImageView>(Resource.Id.imvFuelChange);
			lblLicensePlate = FindViewById<TextView>(Resource.Id.txtLicensePlate);
			lblDuration = FindViewById<TextView>(Resource.Id.lblDuration);
			lblFuel = FindViewById<TextView>(Resource.Id.lblFuel);
			lblFuelChange = FindViewById<TextView>(Resource.Id.lblFuelChange);
			lblLength = FindViewById<TextView>(Resource.Id.lblLength);
			lblLengthKm = FindViewById<TextView>(Resource.Id.lblLengthKm);
			lblLengthKm.Text = DistanceUnit.GetDistanceUnitNameAbbreviation();
			imvA1 = FindViewById<ImageView>(Resource.Id.imvA1);
			meterView = FindViewById<DrivingStyleScoreMeterView>(Resource.Id.viewMeter);
			lblScore = FindViewById<TextView>(Resource.Id.lblScore);
			lblAvgSpeed = FindViewById<TextView>(Resource.Id.lblSpeedValue);
			lblMaxSpeed = FindViewById<TextView>(Resource.Id.lblMaxSpeedValue);
			lblDestination = FindViewById<TextView>(Resource.Id.lblDestination);
			lblOrigin = FindViewById<TextView>(Resource.Id.lblOrigin);
			lblOdometerEnd = FindViewById<TextView>(Resource.Id.lblEndOdometerValue);
			lblOdometerStart = FindViewById<TextView>(Resource.Id.lblStartOdometerValue);
			lblEndTime = FindViewById<TextView>(Resource.Id.lblEndTime);
			lblStartTime = FindViewById<TextView>(Resource.Id.lblStartTime);

			lblLicensePlate.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblDuration.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblFuel.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblFuelChange.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblLength.Typeface = BaseFontCache.Get(BaseFontCache.BOLD);
			lblLengthKm.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblScore.Typeface = BaseFontCache.Get(BaseFontCache.BOLD);
			lblAvgSpeed.Typeface = BaseFontCache.Get(BaseFontCache.BOLD);
			lblMaxSpeed.Typeface = BaseFontCache.Get(BaseFontCache.BOLD);
			lblDestination.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblOrigin.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblOdometerEnd.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblOdometerStart.Typeface = BaseFontCache.Get(BaseFontCache.MAIN);
			lblStartTime.Typeface = BaseFontCache.Get(BaseFontCache.BOLD);
			lblEndTime.Typeface = BaseFontCache.Get(BaseFontCache.BOLD);

			meterView.BackgroundColor = Resources.GetColor(Resource.Color.night_blue);
			meterView.Thickness = 4f;

			segmentedControl = FindViewById<SegmentedControl>(Resource.Id.segmentedTripType);
			segmentedControl.SelectedColor = Color.White;
			segmentedControl.NonSelectedColor = Resources.GetColor(Resource.Color.night_blue);
			// The handler is attached before SetSegments, so building the segments may already
			// raise ValueChanged; its null check covers that.
			segmentedControl.CheckedChange += ValueChanged;
			segmentedControl.SetSegments(CurrentDriver.ValidTripTypes.Select(t => t.Name).ToList());

			approvalContainer = FindViewById<RelativeLayout>(Resource.Id.pnlApprovalContainer);
			cbApproved = FindViewById<CheckBox>(Resource.Id.cbApproved);
			cbApproved.CheckedChange += ValueChanged;
			txtPurpose = FindViewById<EditText>(Resource.Id.txtPurpose);
			txtPurpose.TextChanged += ValueChanged;
			txtContact = FindViewById<EditText>(Resource.Id.txtContact);
			txtContact.TextChanged += ValueChanged;
			txtRemarks = FindViewById<EditText>(Resource.Id.txtRemarks);
			txtRemarks.TextChanged += ValueChanged;
			btnPickRemarkFromList = FindViewById<ImageButton>(Resource.Id.btnPickRemarkFromList);
			btnPickRemarkFromList.Click += (s, e) => viewmodel.PickRemarkFromList();
			txtDetourDistance = FindViewById<PositiveDecimalTextField>(Resource.Id.txtDetourDistance);
			txtDetourDistance.TextChanged += ValueChanged;
			// The detour is capped at the trip's length, so it can never exceed the distance
			// driven.
			txtDetourDistance.SetMaxValue(trip.Length);
			mapFragment = (Android.Gms.Maps.SupportMapFragment)SupportFragmentManager.FindFragmentById(Resource.Id.google_map);
			// Tapping the map opens the full route screen for the same trip.
			mapFragment.SetClickAction(NavigateToRouteView);

			FindViewById<TripDetailsScrollView>(Resource.Id.svTripDetails).Initialise(mapFragment, Resource.Id.spaceHeader, Resource.Id.relativeHeader, 175f, 8000f, 0f);

			// The detour panel and the remark picker button are both controlled by the
			// PrivateDetourSupport flag.
			FindViewById(Resource.Id.pnlDetour).SetHidden(!SkinConstants.PrivateDetourSupport);
			FindViewById(Resource.Id.btnPickRemarkFromList).SetHidden(!SkinConstants.PrivateDetourSupport);

			// viewmodel is created only when Initialise or a navigation cleared it; otherwise the
			// existing one is rebound to this activity, and UpdateView refreshes every widget.
			viewmodel = viewmodel ?? new TripDetail(CurrentDriver, trip, this, null);
			viewmodel.View = this;
			viewmodel.UpdateView();
        }

		private void Cancel()
		{
			// Only a Yes answer leaves, through NavigateToTripList, which drops the edits; a No
			// keeps the screen and its pending state.
			RunOnMainThread(() => { AlertView.YesNo(this, Words.Cancel, Words.ConfirmCancel, NavigateToTripList); });
		}
		private void Save()
		{
			// Saving is left to the view model's Ok.
			viewmodel.Ok();
		}
		/// <summary>
		/// All editable widgets share this handler. It snapshots them all at once, so each getter
		/// stays consistent whichever widget changed. The trip type is not cached, because its
		/// getter reads the segmented control live.
		/// </summary>
		private void ValueChanged(object sender, EventArgs e)
		{
			approved = cbApproved.Checked;
			purpose = txtPurpose.Text;
			contact = txtContact.Text;
			remarks = txtRemarks.Text;
			detourDistance = txtDetourDistance.Decimal;
			// viewmodel is still null during a first OnCreate until the TripDetail constructor
			// returns. Events raised before then only update the cached fields.
			if (viewmodel != null) { viewmodel.UpdatePreview(); }
		}
	}
}
