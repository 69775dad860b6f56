/*
 * Lists vehicle system signals as colour-coded rows that can each be expanded to show a status
 * message. SetSignalData replaces the data and collapses every row. ToggleExpanded flips one row.
 * Both trigger a refresh that re-inflates each row from the signal definition and its optional
 * value.
 */
using Android.App;
using Android.Widget;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Graphics;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public class SystemsAdapter : BaseAdapter<Tuple<SignalDefinition, SignalValue>>
    {
        public SystemsAdapter(Activity activity)
        {
            this.activity = activity;
            // Starts empty, so Count is 0 and no row is drawn before SetSignalData, while expanded
            // is still null.
            this.signalData = new List<Tuple<SignalDefinition, SignalValue>>();
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Tuple<SignalDefinition, SignalValue> this[int index]
        {
            get { return signalData[index]; }
        }

        public override int Count
        {
            get { return signalData.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            var view = activity.LayoutInflater.Inflate(Resource.Layout.SystemCell, null);

            var item = this[position];
            var signalDef = item.Item1;
            // Null when the signal has no value, which selects the grey bar below and is passed
            // as-is to StatusTextForSignalRange.
            var signalRange = item.Item2?.SignalRange;

            var colorBar = view.FindViewById(Resource.Id.vwBar);
            // Range 1 is green, 2 is orange, any other number is red, and a missing range is light
            // grey.
            colorBar.SetBackgroundColor(signalRange != null 
                ? signalRange == 1 
                    ? Color.Rgb(79, 182, 74) : signalRange == 2 
                        ? Color.Rgb(245, 160, 33) : Color.Rgb(237, 66, 40) 
                        : Color.Rgb(237, 237, 237));

            var imgIcon = view.FindViewById<ImageView>(Resource.Id.imgIcon);
            imgIcon.SetImageResource(signalDef.GetResourceIcon());
            
            var txtTitle = view.FindViewById<TextView>(Resource.Id.lblTitle);
            txtTitle.Text = signalDef.Name;
            txtTitle.Typeface = BaseFontCache.Get(FontFamily.Main);

            var imgExpand = view.FindViewById<ImageView>(Resource.Id.imgExpand);
            // Expanded rows show ic_expand and collapsed rows show ic_colapse. The message below
            // is shown only when the row is expanded.
            imgExpand.SetImageResource(expanded[position] ? Resource.Drawable.ic_expand : Resource.Drawable.ic_colapse);

            var message = signalDef.StatusTextForSignalRange(signalRange);
            var txtMessage = view.FindViewById<TextView>(Resource.Id.lblMessage);
            txtMessage.Text = message;
            txtMessage.Typeface = BaseFontCache.Get(FontFamily.Main);
            txtMessage.Visibility = expanded[position] ? ViewStates.Visible : ViewStates.Gone;

            return view;

        }



        readonly Activity activity;
        List<Tuple<SignalDefinition, SignalValue>> signalData;
        List<bool> expanded;

        public void SetSignalData(List<Tuple<SignalDefinition, SignalValue>> data)
        {
            signalData = data;
            // One false flag per item keeps expanded the same length as signalData, so every new
            // data set starts fully collapsed.
            this.expanded = new List<bool>();
            data.ForEach(t => this.expanded.Add(false));
            this.NotifyDataSetChanged();
        }

        public void ToggleExpanded(int position)
        {
            // The position must be within the current data. The refresh redraws every row with the
            // new flag.
            expanded[position] = !expanded[position];
            this.NotifyDataSetChanged();
        }


    }
}
