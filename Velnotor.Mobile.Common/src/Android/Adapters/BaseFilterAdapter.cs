using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Widget;

namespace Velnotor.Mobile.Common.Android.Adapters
{
    /// <summary>
    /// Shows the filter groups as one list: each group is a header row (a string) followed by its
    /// options (a Tuple of label and checked state). The groups come in the fixed order that
    /// QuickFilters builds: trip types, remarks, then the map view or approval toggles.
    /// </summary>
    public abstract class BaseFilterAdapter : BaseAdapter<object>
    {
        private List<List<Tuple<string, bool>>> items = new List<List<Tuple<string, bool>>>();

        /// <summary>
        /// The activity whose inflater builds the rows.
        /// </summary>
        public Activity Activity { get; set; }

        /// <summary>
        /// Toggled options are replaced in these lists, so the viewmodel reads the new states back.
        /// </summary>
        public List<List<Tuple<string, bool>>> Items
        {
            get { return items; }
            set
            {
                items = value ?? new List<List<Tuple<string, bool>>>();
                NotifyDataSetChanged();
            }
        }

        public override int Count => items.Sum(group => group.Count + 1);

        public override long GetItemId(int position)
        {
            return position;
        }

        public override object this[int position]
        {
            get
            {
                int group = Locate(position, out int option);
                return option < 0 ? Title(group) : items[group][option];
            }
        }

        /// <summary>
        /// Flips the option at this position and shows the new state in its checkbox; a header
        /// row has no option and is left alone.
        /// </summary>
        public void ToggleCheckbox(int position, CheckBox checkBox)
        {
            int group = Locate(position, out int option);
            if (option < 0)
                return;

            var current = items[group][option];
            items[group][option] = new Tuple<string, bool>(current.Item1, !current.Item2);
            if (checkBox != null)
                checkBox.Checked = !current.Item2;
        }

        /// <summary>
        /// Returns the group of a row; option is -1 for the group's header, else the index in it.
        /// </summary>
        private int Locate(int position, out int option)
        {
            for (int group = 0; group < items.Count; group++)
            {
                if (position <= items[group].Count)
                {
                    option = position - 1;
                    return group;
                }
                position -= items[group].Count + 1;
            }
            throw new ArgumentOutOfRangeException(nameof(position));
        }

        private string Title(int group)
        {
            switch (group)
            {
                case 0:
                    return Words.TripType;
                case 1:
                    return Words.Remarks;
                default:
                    return items[group].Count == 1 && items[group][0].Item1 == Words.MapView ? Words.MapView : Words.Approval;
            }
        }
    }
}
