/*
 * Abstract list adapter over a list of plain objects, which leaves view creation to subclasses.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Adapters
{
    public abstract class BaseObjectAdapter : BaseAdapter<object>
    {
        private List<object> items;

        protected BaseObjectAdapter()
        {
            
            this.items = new List<object>();
        }

        /// <summary>
        /// Item IDs are positions, so they shift when an item is removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override object this[int index] => items[index];

        public override int Count => items.Count;

        public void SetItems(List<object> i)
        {
            // A null argument keeps the current list; otherwise the given list itself is stored.
            items = i ?? items;
        }

        public void RemoveItem(int position)
        {
            items.RemoveAt(position);
        }
    }
}
