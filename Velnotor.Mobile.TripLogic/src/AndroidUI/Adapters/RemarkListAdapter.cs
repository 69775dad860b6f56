/*
 * Lists remark strings, one text row per remark. Uses the base object adapter's item storage and
 * recycles row views.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Object = Java.Lang.Object;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public class RemarkListAdapter : BaseObjectAdapter
    {
        public RemarkListAdapter(Activity activity, List<string> items)
        {
            this.activity = activity;
            // Select(...).ToList() copies the strings into a new list, so later changes to the
            // caller's list are not shown.
            SetItems(items.Select(i => (object)i).ToList());                        
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled row is safe to reuse because its only field, the text, is always
            // overwritten.
            var view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.RemarkCell, null);
            view.FindViewById<TextView>(Resource.Id.txtRemark).Text = (string)this[position];
            return view;
        }

        readonly Activity activity;
    }
}
