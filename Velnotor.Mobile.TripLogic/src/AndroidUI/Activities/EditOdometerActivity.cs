/*
 * Drives the screen where the driver edits the vehicle odometer reading, acting as the Android
 * view for an EditOdometer viewmodel. OnCreate inflates the layout, wires the bar buttons and the
 * numeric field, then creates or reuses the static viewmodel, binds itself as its view and asks it
 * to refresh. The viewmodel pushes values back through Odometer and ChangesPending. Every text
 * edit updates the cached odometer and asks the viewmodel for a preview. The static viewmodel
 * survives across activity instances until Initialise or NavigateToDashboard clears it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Velnotor.Mobile.Common.Android.Util;
using System;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity(WindowSoftInputMode = SoftInput.StateHidden)]
	public class EditOdometerActivity : TripLogicActivity, IEditOdometerView
	{
		/// <summary>
		/// Clears the shared viewmodel so the next OnCreate builds a new EditOdometer instead of
		/// reusing the previous one and its state.
		/// </summary>
		public static void Initialise()
		{
			viewmodel = null;
		}

		public override void OnBackPressed()
		{
			// With unsaved edits, back asks for confirmation first; otherwise it leaves at once.
			if (changesPending)
				Cancel();
			else
				NavigateToDashboard();
		}

		public decimal Odometer
		{
			// Returns the value cached by ValueChanged. The setter only writes the field, and the
			// TextChanged event that follows updates this cache.
			get { return odometer; }
			set
			{
				RunOnMainThread(() =>
				{
					// The "0" format shows a whole number, so 12345.6 is displayed as 12346. The
					// caret is then moved to the end of the text.
					txtOdometer.Text = value.ToString("0");
					txtOdometer.SetSelection(txtOdometer.Text.Length);
				});
			}
		}

		public bool ChangesPending
		{
			set
			{
				RunOnMainThread(() =>
				{
					// Pending changes hide Back and its spacer and show Cancel and Save; false
					// restores Back.
					changesPending = value;
					barButtonBack.SetHidden(value);
					rightSpaceCompensation.SetHidden(value);
					barButtonCancel.SetHidden(!value);
					barButtonSave.SetHidden(!value);
				});
			}
		}

		public void NavigateToDashboard()
		{
			// Dropping the viewmodel makes a later visit start from fresh data.
			viewmodel = null;
			PushActivity(typeof(DashboardActivity));
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.EditOdometer);
			
			SetFontAndText(Resource.Id.lblTitle, FontFamily.Bold, Words.Odometer);

			barButtonBack = FindViewById<ImageButton>(Resource.Id.barButtonBack);
			barButtonBack.Click += (s, e) => NavigateToDashboard();

			barButtonCancel = FindViewById<Button>(Resource.Id.barButtonCancel);
			barButtonCancel.Text = Words.Cancel;
			barButtonCancel.Click += (s, e) => Cancel();

			barButtonSave = FindViewById<Button>(Resource.Id.barButtonSave);
			barButtonSave.Text = Words.Save;
			barButtonSave.Click += (s, e) => Save();

			rightSpaceCompensation = FindViewById(Resource.Id.rightSpaceCompensation);

			txtOdometer = FindViewById<PositiveDecimalTextField>(Resource.Id.txtOdometer);
			txtOdometer.SetMaxDecimals(0);
			txtOdometer.SetMaxValue(999999);
			txtOdometer.Typeface = BaseFontCache.Get(FontFamily.Bold);
			// Subscribed before the viewmodel exists, which is why ValueChanged checks it for
			// null.
			txtOdometer.TextChanged += ValueChanged;

			lblDistanceUnit = FindViewById<TextView>(Resource.Id.ldlUnitKm);
			lblDistanceUnit.Text = DistanceUnit.GetDistanceUnitNameAbbreviation();

			odometerEditionDisclaimer = FindViewById<TextView>(Resource.Id.odometerEditionDisclaimer);
			SetFontAndText(odometerEditionDisclaimer.Id, FontFamily.Main, Words.OdometerEditionDisclaimer);

			var service = new VehicleService(ServerSettings.CurrentSettings);
			// An existing viewmodel is reused, so its state carries over to a recreated activity.
			// Rebinding View keeps it from addressing the previous activity instance.
			viewmodel = viewmodel ?? new EditOdometer(CurrentDriver, this, service);
			viewmodel.View = this;
			viewmodel.UpdateView();
		}
		
		void Cancel()
		{
			// The dashboard is reached only if the user confirms. Otherwise the screen stays open
			// with its edits.
			RunOnMainThread(() => AlertView.YesNo(this, Words.Cancel, Words.ConfirmCancel, NavigateToDashboard));
		}

		void Save()
		{
			viewmodel.SaveOdometer(Odometer);
		}
		
		void ValueChanged(object sender, EventArgs e)
		{
			// Keeps the cached value in step with the field on every keystroke, so Save and the
			// Odometer getter see the latest input.
			odometer = txtOdometer.Decimal;
			if (viewmodel != null)
				viewmodel.UpdatePreview();
		}

		ImageButton barButtonBack;
		Button barButtonCancel;
		Button barButtonSave;
		View rightSpaceCompensation;
		PositiveDecimalTextField txtOdometer;
		TextView lblDistanceUnit;
		TextView odometerEditionDisclaimer;

		decimal odometer;
		bool changesPending;

		/// <summary>
		/// Static so it outlives any single activity instance.
		/// </summary>
		static EditOdometer viewmodel;
	}
}
