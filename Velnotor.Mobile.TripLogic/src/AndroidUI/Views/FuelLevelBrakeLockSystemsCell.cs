/*
 * Vehicle status cell combining a fuel meter, a driving range or fuel percentage readout,
 * handbrake, lock and system status tiles, and an optional mileage view. SetFuelLevel stores the
 * fraction and its measured flag in fields that SetDrivingRange reads later. SetIsElectric stores
 * the flag that picks the range icon, so both should be called before SetDrivingRange. Sizes are
 * kept as dip constants and converted with DipToPixel when applied. SetFuelLevel and
 * SetBrakeLockSystemStatus both end by reapplying fixed colours through UpdateColorScheme.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Velnotor.Mobile.Common.Android.Util;
using TextFormatter = Velnotor.Mobile.Common.Android.Util.TextFormatter;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public sealed class FuelLevelBrakeLockSystemsCell : LinearLayout
	{
		#region Properties (+ Attributes)
		private RelativeLayout fuelMeterViewContainer;
		private FuelMeterView fuelMeterView;
		private RelativeLayout drivingRangeContainer;
		private TextView lblDrivingRange;
		private View vwSeparator1;
		private RelativeLayout brakeContainer;
		private RelativeLayout lockedContainer;
		private RelativeLayout systemsContainer;
		private LinearLayout brakeLockSystemsContainer;
		private ImageView imvBrake;
		private ImageView imvLocked;
		private ImageView imvSystems;
		private ImageView imvFuelIcon;
		private TextView lblBrake;
		private TextView lblLocked;
		private TextView lblSystems;
		private View vwSeparator4;
		private bool isElectric;
		/// <summary>
		/// Icon shown beside the range readout; isElectric picks one of these two.
		/// </summary>
		private readonly int fuelStationResource = Resource.Drawable.fuelicon_standard_green;
		private readonly int electricStationResource = Resource.Drawable.fuelicon_electric_green;
		/// <summary>
		/// Paired dip sizes: the normal value applies when the fuel level was measured and the
		/// increased one when it was not. In each pair the increased value is 9 larger, and each
		/// label left margin is 4 dip wider than its matching icon size.
		/// </summary>
		private readonly int drivingRangeContainerHeight = 26;
		private readonly int drivingRangeContainerIncreasedHeight = 35;
		private readonly int drivingRangeContainerTopMargin = 48;
		private readonly int drivingRangeContainerReducedTopMargin = 24;
		private readonly int imvFuelIconWidthAndHeight = 26;
		private readonly int imvFuelIconIncreasedWidthAndHeight = 35;
		private readonly int lblDrivingRangeHeight = 26;
		private readonly int lblDrivingRangeIncreasedHeight = 35;
		/// <summary>
		/// These go straight to TextView.TextSize, which reads them as sp, so they skip DipToPixel.
		/// </summary>
		private readonly int lblDrivingRangeTextSize = 21;
		private readonly int lblDrivingRangeIncreasedTextSize = 30;
		private readonly int lblDrivingRangeMarginLeft = 30;
		private readonly int lblDrivingRangeIncreasedMarginLeft = 39;
		private TextView lblKm;
		private MileageView mileageView;
		private LinearLayout mileageContainer;
		/// <summary>
		/// Set by SetFuelLevel and read by SetDrivingRange for the percentage fallback and the size
		/// choice; both fields stay at their defaults (0 and false) until SetFuelLevel runs.
		/// </summary>
		private double fuelLevel;
		private bool fuelLevelMeasured;
		#endregion

		#region Constructor + Destructor
		public FuelLevelBrakeLockSystemsCell(Context c) : base(c) { Initialise(c); }
		public FuelLevelBrakeLockSystemsCell(Context c, Android.Util.IAttributeSet a) : base(c, a) { Initialise(c); }
		public FuelLevelBrakeLockSystemsCell(Context c, Android.Util.IAttributeSet a, int s) : base(c, a, s) { Initialise(c); }
		#endregion

		#region Methods
		/// <summary>
		/// fraction should be in 0..1, because SetDrivingRange multiplies it by 100 to show a
		/// percentage. The meter receives the value even while it is hidden.
		/// </summary>
		public void SetFuelLevel(bool measured, double fraction)
		{
			fuelMeterView.SetHidden(!measured);
			fuelLevel = fraction;
			fuelLevelMeasured = measured;
			fuelMeterView.SetFuelLevel(fuelLevel);
			UpdateColorScheme();
		}

		/// <summary>
		/// There are three outcomes. A measured range shows value, passing 2 as the trailing count.
		/// Otherwise, a measured fuel level shows a whole percentage. Otherwise the whole readout
		/// container is hidden. The container is unhidden first, so a later call can show it again
		/// after it has been hidden.
		/// </summary>
		public void SetDrivingRange(bool measured, string value)
		{
			fuelMeterViewContainer.SetHidden(false);
			imvFuelIcon.SetImageResource(isElectric ? electricStationResource : fuelStationResource);
			SetUpDrivingRangeContainerElementSizes();

			if (measured)
			{
				lblDrivingRange.TextFormatted = TextFormatter.SuperScriptTrailing(value, 2);
			}
			else
			{
				if (fuelLevelMeasured)
				{
					// The cast truncates, e.g. fraction 0.756 gives "75%"; the trailing count of 1
					// covers the percent sign.
					value = ((int)(fuelLevel * 100)).ToString() + "%";
					lblDrivingRange.TextFormatted = TextFormatter.SuperScriptTrailing(value, 1);
				}
				else
				{
					fuelMeterViewContainer.SetHidden(true);
				}
			}
		}

		private void SetUpDrivingRangeContainerElementSizes()
		{
			// Height is stored in pixels first so the new params below can copy it.
			drivingRangeContainer.LayoutParameters.Height = DipToPixel(fuelLevelMeasured ? drivingRangeContainerHeight : drivingRangeContainerIncreasedHeight);
			// New RelativeLayout params replace the old ones, so the top margin and horizontal
			// centring are set from scratch on every call.
			var layoutParams = new RelativeLayout.LayoutParams(
				LinearLayout.LayoutParams.WrapContent,
				drivingRangeContainer.LayoutParameters.Height
			);
			layoutParams.TopMargin = DipToPixel(fuelLevelMeasured ? drivingRangeContainerTopMargin : drivingRangeContainerReducedTopMargin);
			layoutParams.AddRule(LayoutRules.CenterHorizontal);
			drivingRangeContainer.LayoutParameters = layoutParams;

			// The icon is square: the same converted size, 26 or 35 dip, goes to both height and
			// width.
			imvFuelIcon.LayoutParameters.Height = imvFuelIcon.LayoutParameters.Width = DipToPixel(fuelLevelMeasured ? imvFuelIconWidthAndHeight : imvFuelIconIncreasedWidthAndHeight);

			lblDrivingRange.LayoutParameters.Height = DipToPixel(fuelLevelMeasured ? lblDrivingRangeHeight : lblDrivingRangeIncreasedHeight);
			lblDrivingRange.TextSize = fuelLevelMeasured ? lblDrivingRangeTextSize : lblDrivingRangeIncreasedTextSize;
			layoutParams = new RelativeLayout.LayoutParams(
				LinearLayout.LayoutParams.WrapContent,
				lblDrivingRange.LayoutParameters.Height
			);
			layoutParams.LeftMargin = DipToPixel(fuelLevelMeasured ? lblDrivingRangeMarginLeft : lblDrivingRangeIncreasedMarginLeft);
			lblDrivingRange.LayoutParameters = layoutParams;
		}

		/// <summary>
		/// Rounds to nearest by adding 0.5 before truncating: 26 dip at density 1.5 is 39.0 + 0.5,
		/// giving 39, and at density 2.625 it is 68.25 + 0.5, giving 68.
		/// </summary>
		private int DipToPixel(int dip)
		{
			return (int)(dip * Context.Resources.DisplayMetrics.Density + 0.5f);
		}

		public void SetIsElectric(bool isElectric)
		{
			this.isElectric = isElectric;
			// The meter gets the flag now, while the range icon reads the stored field only at the
			// next SetDrivingRange.
			fuelMeterView.SetIsElectric(isElectric);
		}
		
		/// <summary>
		/// Images and texts are set from brake and locked even when the matching measured flag is
		/// false; only visibility follows the measured flags. status picks the system image: 3, 2
		/// and 1 give the critical, warning and not-ready images and any other value the ok image,
		/// while status 0 also hides the tile.
		/// </summary>
		public void SetBrakeLockSystemStatus(bool brakeMeasured, bool brake, bool lockedMeasured, bool locked, int status)
		{
			imvBrake.SetImageResource(brake ? Resource.Drawable.brake_on_status : Resource.Drawable.brake_off_status);
			imvLocked.SetImageResource(locked ? Resource.Drawable.lock_status : Resource.Drawable.unlock_status);
			imvSystems.SetImageResource(status == 3 ? Resource.Drawable.system_critical_status : status == 2 ? Resource.Drawable.system_warning_status : status == 1 ? Resource.Drawable.system_not_ready_status : Resource.Drawable.system_ok_status);
			lblBrake.Text = brake ? Velnotor.Mobile.Common.Words.HandbrakeOn : Velnotor.Mobile.Common.Words.HandbrakeOff;
			lblLocked.Text = locked ? Velnotor.Mobile.Common.Words.Locked : Velnotor.Mobile.Common.Words.Unlocked;

			// Each weight depends on which other tiles are measured. With both measured the row
			// splits 90, 115 and 90. With only brake measured it is brake 160, locked 115 and
			// systems 160.
			float brakeContainerWeight = lockedMeasured ? 90 : 160;
			float lockedContainerWeight = brakeMeasured ? 115 : 160;
			float systemsContainerWeight = brakeMeasured && lockedMeasured ? 90 : 160;
			brakeContainer.SetHidden(!brakeMeasured);
			lockedContainer.SetHidden(!lockedMeasured);
			systemsContainer.SetHidden(status == 0);
			// The whole row is hidden only when there is nothing to show: neither brake nor lock
			// measured, and status 0.
			bool brakeLockSystemsContainerHidden = !brakeMeasured && !lockedMeasured && status == 0;
			brakeLockSystemsContainer.SetHidden(brakeLockSystemsContainerHidden);


			// A width of 0 with a weight lets the parent divide space by weight, at the parent's
			// height.
			brakeContainer.LayoutParameters = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, brakeContainerWeight);
			lockedContainer.LayoutParameters = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, lockedContainerWeight);
			systemsContainer.LayoutParameters = new TableRow.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, systemsContainerWeight);
			UpdateColorScheme();
		}

		public void SetShowMileage(bool value)
		{
			// Looks the container up by id on every call; it is the same view cached in
			// mileageContainer. Gone takes it out of the layout rather than leaving empty space.
			FindViewById(Resource.Id.MileageContainer).Visibility = value ? ViewStates.Visible : ViewStates.Gone;
		}

		public void SetMileage(decimal value)
		{
			mileageView.SetMileage(value);
		}

		public LinearLayout GetMileageContainer()
		{
			return mileageContainer;
		}
		#endregion

		#region Private Methods
		private void Initialise(Context c)
		{
			var view = Android.Views.LayoutInflater.From(c).Inflate(Resource.Layout.FuelLevelBreakLockSystemsCell, null);
			AddView(view);

			fuelMeterViewContainer = FindViewById<RelativeLayout>(Resource.Id.FuelMeterViewContainer);
			fuelMeterView = FindViewById<FuelMeterView>(Resource.Id.FuelMeterView);
			drivingRangeContainer = FindViewById<RelativeLayout>(Resource.Id.DrivingRangeContainer);
			lblDrivingRange = FindViewById<TextView>(Resource.Id.DrivingRange);
			vwSeparator1 = FindViewById<View>(Resource.Id.VwSeparator1);
			brakeLockSystemsContainer = FindViewById<LinearLayout>(Resource.Id.BrakeLockSystemsContainer);
			brakeContainer = FindViewById<RelativeLayout>(Resource.Id.BrakeContainer);
			lockedContainer = FindViewById<RelativeLayout>(Resource.Id.LockedContainer);
			systemsContainer = FindViewById<RelativeLayout>(Resource.Id.SystemsContainer);
			imvBrake = FindViewById<ImageView>(Resource.Id.ImvBrake);
			imvLocked = FindViewById<ImageView>(Resource.Id.ImvLocked);
			imvSystems = FindViewById<ImageView>(Resource.Id.ImvSystems);
			imvFuelIcon = FindViewById<ImageView>(Resource.Id.ImvFuelIcon);
			lblBrake = FindViewById<TextView>(Resource.Id.LblBrake);
			lblLocked = FindViewById<TextView>(Resource.Id.LblLocked);
			lblSystems = FindViewById<TextView>(Resource.Id.LblSystems);
			vwSeparator4 = FindViewById<View>(Resource.Id.VwSeparator4);
			mileageView = FindViewById<MileageView>(Resource.Id.MileageView);
			mileageContainer = FindViewById<LinearLayout>(Resource.Id.MileageContainer);
			lblKm = FindViewById<TextView>(Resource.Id.LblKm);

			lblDrivingRange.Typeface = BaseFontCache.Get("bold");
			lblBrake.Typeface = BaseFontCache.Get("main");
			lblLocked.Typeface = BaseFontCache.Get("main");
			lblSystems.Typeface = BaseFontCache.Get("main");
			// The unit abbreviation is read only once, here.
			lblKm.Text = Velnotor.Mobile.Common.Models.DistanceUnit.GetDistanceUnitNameAbbreviation();
			lblSystems.Text = Velnotor.Mobile.Common.Words.Status;
		}

		/// <summary>
		/// Applies only fixed values, so repeated calls give the same result whatever the fuel or
		/// status state.
		/// </summary>
		private void UpdateColorScheme()
		{
			this.SetBackgroundColor(this.Resources.GetColor(Resource.Color.bg_main));
			vwSeparator1.SetBackgroundColor(Android.Graphics.Color.Rgb(42, 42, 42));
			vwSeparator4.SetBackgroundColor(Android.Graphics.Color.Rgb(42, 42, 42));
			lblKm.SetTextColor(Android.Graphics.Color.White);
			mileageView.SetLightColorScheme(false);
		}
		#endregion
	}
}
