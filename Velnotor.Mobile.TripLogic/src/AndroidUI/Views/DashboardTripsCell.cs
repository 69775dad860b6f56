/*
 * Dashboard cell showing trip totals: distance, trip count, time on the road, fuel consumption and
 * a private distance progress view. Every constructor calls Initialise, which inflates the layout,
 * caches the child views and sets fonts and fixed captions. The public setters then only write
 * values into those cached views, so each of them relies on Initialise having found its view id.
 * SetPrivateKmInfo passes its figures on to the PrivateKmProgressView held by the cell.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Views
{
	public sealed class DashboardTripsCell : LinearLayout
	{
		#region Properties
		private KilometreLabel lblKilometres;
		private TextView lblKm;
		private TextView lblThisMonth;
		private TextView lblCountTitle;
		private TextView lblCountValue;
		private TextView lblDurationTitle;
		private TextView lblDurationValue;
		private TextView lblFuelConsumptionTitle;
		private TextView lblFuelConsumptionValue;
		private PrivateKmProgressView privateKmProgressView;
		/// <summary>
		/// Custom numeric format with one decimal place, e.g. 6.43 becomes "6.4".
		/// </summary>
		private readonly string FUEL_CONSUMPTION_VALUE_FORMAT = "0.0";
		#endregion

		#region Constructor + Destructor
		public DashboardTripsCell(Context c) : base(c) { Initialise(c); }
		public DashboardTripsCell(Context c, Android.Util.IAttributeSet a) : base(c, a) { Initialise(c); }
		public DashboardTripsCell(Context c, Android.Util.IAttributeSet a, int s) : base(c, a, s) { Initialise(c); }
		#endregion

		#region Methods
		/// <summary>
		/// Formatting is left to the kilometre label; the 5 and false arguments are interpreted
		/// there.
		/// </summary>
		public void SetTripLength(decimal value)
		{
			lblKilometres.SetKm(value, 5, false);
		}

		public void SetTripCount(string value)
		{
			lblCountValue.Text = value;
		}

		/// <summary>
		/// TextFormatter returns formatted text built from both parts, so it goes to TextFormatted
		/// rather than Text.
		/// </summary>
		public void SetTripDuration(int hours, int minutes)
		{
			lblDurationValue.TextFormatted = Velnotor.Mobile.Common.Android.Util.TextFormatter.Duration(hours, minutes);
		}

		/// <summary>
		/// Electric vehicles always show a dash in the normal colour, whatever the value. Otherwise
		/// the text is the value with one decimal, a space and the fuel unit abbreviation.
		/// SuperScriptTrailing receives the abbreviation length plus one, so that trailing count
		/// covers the space and the unit; a three-letter abbreviation gives a count of 4. A value
		/// of zero or less is drawn in grey instead of bg_main.
		/// </summary>
		public void SetFuelConsumption(decimal value, bool isElectric)
		{
			if (isElectric)
			{
				lblFuelConsumptionValue.Text = "-";
				lblFuelConsumptionValue.SetTextColor(this.Resources.GetColor(Resource.Color.bg_main));
			}
			else
			{
				lblFuelConsumptionValue.TextFormatted = Velnotor.Mobile.Common.Android.Util.TextFormatter.SuperScriptTrailing(value.ToString(FUEL_CONSUMPTION_VALUE_FORMAT) + " " + Velnotor.Mobile.Common.Models.DistanceUnit.GetFuelUnitNameAbbreviation(), Velnotor.Mobile.Common.Models.DistanceUnit.GetFuelUnitNameAbbreviation().Length + 1);
				lblFuelConsumptionValue.SetTextColor(value > 0 ? this.Resources.GetColor(Resource.Color.bg_main) : Android.Graphics.Color.Rgb(192, 192, 192));
			}
		}
		
		public void SetPrivateKmInfo(bool show, decimal soFar, decimal limit)
		{
			// The skin flag overrides the caller: without private mileage support the view is
			// hidden even when show is true, and with it visibility follows show.
			privateKmProgressView.SetHidden(Skin.SkinConstants.PrivateMileageSupport ? !show : true);
			// The figures are written even while the view is hidden, so it is already filled if it
			// is shown later.
			privateKmProgressView.SetPrivateKmInfo(soFar, limit);
		}
		#endregion

		#region Private Methods
		private void Initialise(Context c)
		{
			var view = Android.Views.LayoutInflater.From(c).Inflate(Resource.Layout.DashboardTripsCell, null);
			AddView(view);

			lblKilometres = FindViewById<KilometreLabel>(Resource.Id.LblKilometres);
			lblKm = FindViewById<TextView>(Resource.Id.LblKm);
			lblThisMonth = FindViewById<TextView>(Resource.Id.LblThisMonth);
			lblCountTitle = FindViewById<TextView>(Resource.Id.LblCountTitle);
			lblCountValue = FindViewById<TextView>(Resource.Id.LblCountValue);
			lblDurationTitle = FindViewById<TextView>(Resource.Id.LblDurationTitle);
			lblDurationValue = FindViewById<TextView>(Resource.Id.LblDurationValue);
			lblFuelConsumptionTitle = FindViewById<TextView>(Resource.Id.LblFuelConsumptionTitle);
			lblFuelConsumptionValue = FindViewById<TextView>(Resource.Id.LblFuelConsumptionValue);
			privateKmProgressView = FindViewById<PrivateKmProgressView>(Resource.Id.PrivateKmProgressView);

			lblKilometres.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("bold");
			lblKm.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("main");
			lblThisMonth.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("main");
			lblCountTitle.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("main");
			lblCountValue.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("bold");
			lblDurationTitle.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("main");
			lblDurationValue.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("bold");
			lblFuelConsumptionTitle.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("main");
			lblFuelConsumptionValue.Typeface = Velnotor.Mobile.Common.Android.Util.BaseFontCache.Get("bold");
			// The unit caption is read only here, so a later unit change shows only once the cell
			// is rebuilt.
			lblKm.Text = Velnotor.Mobile.Common.Models.DistanceUnit.GetDistanceUnitNameAbbreviation();
			lblThisMonth.Text = Velnotor.Mobile.Common.Words.ThisMonthDashboard;
			lblCountTitle.Text = Velnotor.Mobile.Common.Words.Trips;
			lblDurationTitle.Text = Velnotor.Mobile.Common.Words.OnTheRoad;
			lblFuelConsumptionTitle.Text = Velnotor.Mobile.Common.Words.FuelConsumption;
		}
		#endregion
	}
}
