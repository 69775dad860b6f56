/*
 * Builds a dialog listing the remarks supplied by a RemarkList viewmodel. Tapping a row passes
 * that remark back to the viewmodel, and a cancel button only closes the dialog.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.TripLogic.AndroidUI.Activities;
using Velnotor.Mobile.TripLogic.AndroidUI.Adapters;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using System.Collections.Generic;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Fragments
{
    public class RemarkListFragment : global::Android.Support.V4.App.DialogFragment, IRemarkListView
    {
        public override global::Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var inflater = global::Android.Views.LayoutInflater.From(this.Activity);
            var view = inflater.Inflate(Resource.Layout.fragment_remarklist, null);

            // The host activity is cast to TripDetailsActivity, so showing this fragment in any
            // other activity throws InvalidCastException.
            var viewmodel = new RemarkList(this, (TripDetailsActivity)this.Activity);

            List<String> remarks = viewmodel.GetRemarks();

            ListView listView = view.FindViewById<ListView>(Resource.Id.fragRemarks_lvwRemarks);
            listView.Adapter = new RemarkListAdapter(this.Activity, remarks);
            listView.ItemClick += (s, e) =>
            {
                // The adapter was built from this same list, so the clicked position indexes it
                // directly.
                viewmodel.SelectRemark(remarks[e.Position]);
            };

            var builder = new AlertDialog.Builder(this.Activity);
            // The empty delegate leaves closing to the dialog button's default behaviour.
            builder.SetNegativeButton(Words.Cancel, delegate { });
            builder.SetTitle(Words.Remarks);
            builder.SetView(view);
            return builder.Create();
        }
    }
}
