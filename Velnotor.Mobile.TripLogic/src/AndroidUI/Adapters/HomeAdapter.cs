/*
 * Shows a home menu list where each row pairs an icon with a title at the same index. The rows
 * come from static lists shared by every instance. The constructor calls SetVisibleCells with all
 * four flags false before the adapter is used.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using Android.Views;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public partial class HomeAdapter : BaseAdapter<string>
    {
        public HomeAdapter(Activity activity)
        {
            this.activity = activity;
            SetVisibleCells(false, false, false, false);
        }

        public override long GetItemId(int position) => position;

        public override string this[int index] => titles[index];

        public override int Count => titles.Count;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses the recycled row when one is given, because every field is overwritten below.
            var view = convertView ?? activity.LayoutInflater.Inflate(Resource.Layout.HomeCell, null);
            view.FindViewById<ImageView>(Resource.Id.icon).SetImageResource(icons[position]);
            var title = view.FindViewById<TextView>(Resource.Id.title);
            title.Text = titles[position];
            title.Typeface = BaseFontCache.Get(FontFamily.Main);
            return view;
        }

        /// <summary>
        /// Static, so every instance shares these lists. icons must have at least as many entries
        /// as titles, because rows are indexed into both by position.
        /// </summary>
        static List<int> icons;
        readonly Activity activity;
        static List<string> titles;
    }
}
