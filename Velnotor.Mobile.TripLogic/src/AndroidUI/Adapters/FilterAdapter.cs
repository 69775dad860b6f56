/*
 * Renders a filter list whose items are either plain strings, shown as section headers, or (label,
 * checked) tuples, shown as checkbox rows. A fresh view is inflated for every position rather than
 * reusing convertView. Tapping a row goes through ToggleSelection to the base class's checkbox
 * toggling.
 */
using System;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.TripLogic.AndroidUI;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Android.Adapters;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public class FilterAdapter : BaseFilterAdapter
    {
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Exactly one of these casts succeeds for a valid item. A string takes the header
            // branch; anything else is treated as an option tuple.
            var header = this[position] as string;
            var option = this[position] as Tuple<string, bool>;
            if(header != null)
            {
                var headerView = Activity.LayoutInflater.Inflate(Resource.Layout.Header, null);
                headerView.FindViewById<TextView>(Resource.Id.lblHeader).Text = header;
                headerView.FindViewById<TextView>(Resource.Id.lblHeader).Typeface = BaseFontCache.Get(FontFamily.Main);                
                return headerView;
            }
            else
            {
                var optionView = Activity.LayoutInflater.Inflate(Resource.Layout.FilterOptionCell, null);
                optionView.FindViewById<TextView>(Resource.Id.lblHeader).Text = option.Item1;
                optionView.FindViewById<TextView>(Resource.Id.lblHeader).Typeface = BaseFontCache.Get(FontFamily.Main);
                optionView.FindViewById<CheckBox>(Resource.Id.checkBox).Checked = option.Item2;
                return optionView;
            }
        }

        public void ToggleSelection(int position, View view)
        {
            // Passes the tapped row's checkbox to the base class, which owns the selection state.
            ToggleCheckbox(position, view.FindViewById<CheckBox>(Resource.Id.checkBox));
        }
    }
}
