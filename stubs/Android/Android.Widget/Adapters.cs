// Stand-in for the Android host: Android.Widget adapters and adapter views. An adapter view
// builds its rows from its adapter when it is laid out (again after NotifyDataSetChanged),
// reports its selection then, and raises ItemClick on PerformItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public interface ISpinnerAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>Tells the views showing this adapter to rebuild their rows.</summary>
        public virtual void NotifyDataSetChanged() => DataSetChanged?.Invoke(this, EventArgs.Empty);

        internal event EventHandler DataSetChanged;
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(this[position]);
    }

    /// <summary>One text row per item, showing the item's text.</summary>
    public class ArrayAdapter : BaseAdapter
    {
        readonly Context context;
        readonly IList objects;

        public ArrayAdapter(Context context, int resource, IList objects)
        {
            this.context = context;
            this.objects = objects;
        }

        public override int Count => objects.Count;

        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.Wrap(objects[position]);

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView as TextView ?? new TextView(context);
            view.Text = objects[position]?.ToString();
            return view;
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects)
        {
        }
    }

    public abstract class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        IAdapter adapter;
        bool rowsStale;
        int notifiedPosition = InvalidPosition;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int SelectedItemPosition { get; private set; } = InvalidPosition;

        public Java.Lang.Object SelectedItem =>
            adapter != null && SelectedItemPosition >= 0 && SelectedItemPosition < adapter.Count ? adapter.GetItem(SelectedItemPosition) : null;

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        internal IAdapter RawAdapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old)
                    old.DataSetChanged -= OnDataSetChanged;
                adapter = value;
                if (adapter is BaseAdapter current)
                    current.DataSetChanged += OnDataSetChanged;
                RowsChanged();
            }
        }

        /// <summary>Views shown above and below the adapter's rows.</summary>
        internal virtual IList<View> Headers => Array.Empty<View>();

        internal virtual IList<View> Footers => Array.Empty<View>();

        public virtual void SetSelection(int position) => SelectedItemPosition = position;

        /// <summary>Taps the row at the position (headers counted), as the user does; true when a handler ran.</summary>
        public bool PerformItemClick(int position)
        {
            BuildRows();
            var click = ItemClick;
            if (click == null)
                return false;
            int item = position - Headers.Count;
            long id = adapter != null && item >= 0 && item < adapter.Count ? adapter.GetItemId(item) : -1;
            click(this, new ItemClickEventArgs(this, GetChildAt(position), position, id));
            return true;
        }

        void OnDataSetChanged(object sender, EventArgs e) => RowsChanged();

        private protected void RowsChanged()
        {
            rowsStale = true;
            if (adapter != null && SelectedItemPosition == InvalidPosition && this is Spinner && adapter.Count > 0)
                SelectedItemPosition = 0;
        }

        /// <summary>Builds the rows anew: headers, one fresh view per item, footers.</summary>
        internal void BuildRows()
        {
            if (!rowsStale)
                return;
            rowsStale = false;
            while (ChildCount > 0)
                RemoveView(GetChildAt(ChildCount - 1));
            foreach (var header in Headers)
                AddView(header);
            // Every item gets its view at once, and convertView is always null. Android's ListView
            // makes views only for visible rows and hands recycled ones back as convertView.
            for (int i = 0; adapter != null && i < adapter.Count; i++)
                AddView(adapter.GetView(i, null, this));
            foreach (var footer in Footers)
                AddView(footer);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            BuildRows();
            base.OnLayout(changed, l, t, r, b);
            if (notifiedPosition != SelectedItemPosition)
            {
                notifiedPosition = SelectedItemPosition;
                // The id passed is the position, not the adapter's GetItemId. A move to -1 also
                // raises ItemSelected, where Android calls the listener's nothing-selected method
                // instead.
                ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, GetChildAt(SelectedItemPosition), SelectedItemPosition, SelectedItemPosition));
            }
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context)
        {
        }

        protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h)
            {
            }
        }
    }

    public class ListView : AbsListView
    {
        readonly List<View> headers = new List<View>();
        readonly List<View> footers = new List<View>();

        public ListView(Context context) : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IListAdapter Adapter
        {
            // Returns the adapter as it was set, even with headers or footers. Android's ListView
            // then returns a HeaderViewListAdapter that wraps it.
            get => (IListAdapter)RawAdapter;
            set => RawAdapter = value;
        }

        public int HeaderViewsCount => headers.Count;

        internal override IList<View> Headers => headers;

        internal override IList<View> Footers => footers;

        public void AddHeaderView(View v)
        {
            headers.Add(v);
            RowsChanged();
        }

        public void AddFooterView(View v)
        {
            footers.Add(v);
            RowsChanged();
        }

        /// <summary>The scroll position, to put back later.</summary>
        public IParcelable OnSaveInstanceState()
        {
            // Only the vertical scroll offset is kept, as a string in a Bundle. Android returns
            // its own saved-state object, which holds the selection and the first visible row.
            var state = new Bundle();
            state.PutString("scrollY", ScrollY.ToString());
            return state;
        }

        public void OnRestoreInstanceState(IParcelable state)
        {
            if (state is Bundle bundle && int.TryParse(bundle.GetString("scrollY"), out int y))
                ScrollTo(ScrollX, y);
        }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context)
        {
        }

        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ISpinnerAdapter Adapter
        {
            get => (ISpinnerAdapter)RawAdapter;
            set => RawAdapter = value;
        }
    }
}
