/*
 * Builds the "my car" screen as one flat list mixing marker strings with DictionaryEntry key/value
 * pairs. Callers set the public properties and then call NotifyDataSetChanged, which rebuilds the
 * item list from them. GetView matches each marker string to a dedicated cell builder, and every
 * other item becomes a key/value row. All cells are created new on each call, so the property
 * values at render time decide what is shown.
 */
using Velnotor.Mobile.TripLogic.AndroidUI.Activities;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Android.Graphics;
using Android.App;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.TripLogic.AndroidUI.Views;
using Color = Android.Graphics.Color;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public class MyCarAdapter : BaseObjectAdapter
    {
        private Activity activity;

        public MyCarAdapter(Activity activity)
        {
            this.activity = activity;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Markers are compared by string value. Any item that matches none of them is assumed
            // to be a DictionaryEntry from CarDetails.
            if ("BrandModelLicensePlateCell".Equals(this[position]))
                return GetBrandModelLicensePlateCell();
            if ("SystemsCell".Equals(this[position]))
                return GetSystemsCell();
            if ("FuelLevelBrakeLockSystemsCell".Equals(this[position]))
                return GetFuelLevelBrakeLockSystemsCell();
            if ("CarDetailsHeader".Equals(this[position]))
                return GetCarDetailsHeader();
            if ("Grey header".Equals(this[position]))
                return activity.LayoutInflater.Inflate(Resource.Layout.GreyHeader, null);
                return GetKeyValueCell((DictionaryEntry)this[position]);
        }

        public override void NotifyDataSetChanged()
        {
            // Example: with SystemsStatus 0 and two dictionaries of 3 and 2 entries, the list is
            // brand cell, fuel cell, details header, 3 entries, grey header, 2 entries, grey
            // header, which is 10 items.
            var s = new List<object>();
            // With no CarDetails the list is empty, and even the brand and fuel cells are not
            // shown.
            if (CarDetails != null)
            {
                s.Add("BrandModelLicensePlateCell");
                // A SystemsStatus of 0 leaves out the systems summary row.
                if (SystemsStatus != 0)
                    s.Add("SystemsCell");
                s.Add("FuelLevelBrakeLockSystemsCell");
                s.Add("CarDetailsHeader");
                foreach (OrderedDictionary d in CarDetails)
                {
                    // Enumerating an OrderedDictionary yields DictionaryEntry values in insertion
                    // order, which GetKeyValueCell expects.
                    foreach (object item in d)
                        s.Add(item);
                    // A grey separator follows every group, including the last one.
                    s.Add("Grey header");
                }
            }
            SetItems(s);
            // SetItems runs first so that the base refresh sees the new Count.
            base.NotifyDataSetChanged();

        }

        public string BrandAndModel { set; get; }
        public string Type { set; get; }
        public string LicensePlate { set; get; }
        public string Year { set; get; }
        public string FuelType { set; get; }
        public string Emission { set; get; }
        public int SystemsStatus { set; get; }
        public bool FuelLevelMeasured { set; get; }
        public double FuelLevel { set; get; }
        public bool DrivingRangeMeasured { set; get; }
        public string DrivingRange { set; get; }
        public bool BrakeMeasured { set; get; }
        public bool Brake { set; get; }
        public bool LockedMeasured { set; get; }
        public bool Locked { set; get; }
        public bool isElectric { set; get; }
        public decimal Mileage { set; get; }
        /// <summary>
        /// Each dictionary forms one group of key/value rows, separated by grey headers.
        /// </summary>
        public List<OrderedDictionary> CarDetails { set; get; }

        View GetBrandModelLicensePlateCell()
        {
            var cell = activity.LayoutInflater.Inflate(Resource.Layout.BrandModelLicensePlateCell, null);
            cell.SetFontAndText(Resource.Id.lblBrandAndModel, FontFamily.Bold, BrandAndModel);
            cell.SetFontAndText(Resource.Id.lblType, FontFamily.Bold, Type);
            cell.SetFontAndText(Resource.Id.lblLicensePlate, FontFamily.LicensePlate, LicensePlate);
            cell.SetFontAndText(Resource.Id.lblYearTitle, FontFamily.Main, Words.ManufacturedYear);
            cell.SetFontAndText(Resource.Id.lblFuelTitle, FontFamily.Main, Words.Fuel);
            cell.SetFontAndText(Resource.Id.lblEmissionTitle, FontFamily.Main, Words.CO2gkm);
            cell.SetFontAndText(Resource.Id.lblYear, FontFamily.Bold, Year);
            cell.SetFontAndText(Resource.Id.lblFuel, FontFamily.Bold, FuelType);
            cell.SetFontAndText(Resource.Id.lblEmission, FontFamily.Bold, Emission);
            return cell;
        }

        View GetSystemsCell()
        {
            var cell = activity.LayoutInflater.Inflate(Resource.Layout.SystemsCell, null);

            var colorBar = cell.FindViewById(Resource.Id.vwBar0);

            var imgIcon = cell.FindViewById<ImageView>(Resource.Id.imgIcon0);
            var txtTitle = cell.FindViewById<TextView>(Resource.Id.lblSystem0);
            txtTitle.Typeface = BaseFontCache.Get(FontFamily.Main);
            // Only status 1 gets the all-OK text. Status 2 and any other non-zero value show the
            // not-OK text, and only the colour and icon tell them apart.
            txtTitle.Text = SystemsStatus == 1 ? Words.AllSystemsOk : Words.AllSystemsNotOk;

            // Status 1 is green, 2 is orange, and any other value is red. The icon below follows
            // the same three cases.
            colorBar.SetBackgroundColor(SystemsStatus == 1 ? Color.Rgb(79, 182, 74) : SystemsStatus == 2 ? Color.Rgb(245, 160, 33) : Color.Rgb(237, 66, 40));
            imgIcon.SetImageResource(SystemsStatus == 1 ? Resource.Drawable.ic_system_ok_white : SystemsStatus == 2 ? Resource.Drawable.ic_system_warning_white : Resource.Drawable.ic_system_not_ok_white);

            return cell;

        }
        
        View GetFuelLevelBrakeLockSystemsCell()
        {

            // Built in code rather than inflated. Mileage is always enabled here.
            var cell = new Views.FuelLevelBrakeLockSystemsCell(this.activity);

            cell.SetIsElectric(isElectric);
            cell.SetBackgroundColor(this.activity.Resources.GetColor(Resource.Color.background_color));
            cell.SetFuelLevel(FuelLevelMeasured, FuelLevel);
            cell.SetDrivingRange(DrivingRangeMeasured, DrivingRange);
            cell.SetBrakeLockSystemStatus(BrakeMeasured, Brake, LockedMeasured, Locked, SystemsStatus);

            cell.SetShowMileage(true);
            cell.SetMileage(Mileage);

            return cell;

        }
        
        View GetCarDetailsHeader()
        {
            var cell = activity.LayoutInflater.Inflate(Resource.Layout.Header, null);
            cell.SetFontAndText(Resource.Id.lblHeader, FontFamily.Main, Words.CarDetails);
            return cell;
        }

        View GetKeyValueCell(DictionaryEntry kvp)
        {
            var cell = activity.LayoutInflater.Inflate(Resource.Layout.KeyValueCell, null);
            cell.SetFontAndText(Resource.Id.lblKey, FontFamily.Main, kvp.Key.ToString());
            // Both the key and the value are rendered through ToString.
            cell.SetFontAndText(Resource.Id.lblValue, FontFamily.Main, kvp.Value.ToString());
            return cell;
        }

    }
}
