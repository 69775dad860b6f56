// Stand-in for the Android host: Android.Widget layouts, radio groups, scroll views and the
// date picker. A radio group keeps one of its radio buttons checked, as Android's does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Orientation Orientation { get; set; }

        public float WeightSum { get; set; } = -1;

        /// <summary>
        /// Does nothing here, while Android's LinearLayout places its children by the gravity.
        /// </summary>
        public void SetGravity(GravityFlags gravity)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            Orientation == Orientation.Horizontal
                ? new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
                : new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            /// <summary>
            /// The weight is dropped here, unlike Android, which keeps it in the params' weight
            /// field and shares out spare space by it.
            /// </summary>
            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
            }
        }
    }

    /// <summary>
    /// Keeps at most one of its radio buttons checked: the one last checked, by a tap, by Check or
    /// by being added checked. A button that the app unchecks itself leaves the group as it is.
    /// </summary>
    public class RadioGroup : LinearLayout
    {
        int checkedId = NoId;
        bool switching;

        public RadioGroup(Context context) : base(context) => Orientation = Orientation.Vertical;

        public RadioGroup(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public RadioGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => Orientation = Orientation.Vertical;

        /// <summary>The checked button's id, or -1.</summary>
        public int CheckedRadioButtonId => checkedId;

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            base.AddView(child, index, @params);
            if (child is RadioButton button)
            {
                button.CheckedForGroup = ButtonChanged;
                if (button.Checked)
                    Switch(button.Id);
            }
        }

        /// <summary>Checks the button with the id (-1: none); the one already checked is left as it is.</summary>
        public virtual void Check(int id)
        {
            if (id == NoId || id != checkedId)
                Switch(id);
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        void ButtonChanged(CompoundButton button)
        {
            if (!switching && button.Checked)
                Switch(button.Id);
        }

        /// <summary>Unchecks the button that was checked, checks the one with the id, and raises CheckedChange.</summary>
        void Switch(int id)
        {
            switching = true;
            if (checkedId != NoId && checkedId != id && FindViewById(checkedId) is RadioButton previous)
                previous.Checked = false;
            if (id != NoId && FindViewById(id) is RadioButton next)
                next.Checked = true;
            switching = false;
            checkedId = id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs());
        }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public LayoutParams(int width, int height, float initWeight) : base(width, height, initWeight)
            {
            }
        }

        /// <summary>
        /// Carries no data here. Android's bound class gives the group and the checked id, so a
        /// handler of this stub must read CheckedRadioButtonId.
        /// </summary>
        public class CheckedChangeEventArgs : EventArgs
        {
        }
    }

    public enum LayoutRules
    {
        CenterHorizontal = 14,
    }

    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            /// <summary>
            /// The rule is not stored, so it has no effect. Android keeps each rule and lays the
            /// child out by it.
            /// </summary>
            public void AddRule(LayoutRules verb)
            {
            }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context)
        {
        }

        public TableRow(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int w, int h, float initWeight) : base(w, h, initWeight)
            {
            }

            public LayoutParams(int w, int h) : base(w, h)
            {
            }
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public ScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public HorizontalScrollView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }
    }

    /// <summary>Holds a date (months counted from 0); UpdateDate is the user picking one.</summary>
    public class DatePicker : FrameLayout
    {
        IOnDateChangedListener listener;

        public DatePicker(Context context) : base(context)
        {
            var today = System.DateTime.Today;
            Year = today.Year;
            Month = today.Month - 1;
            DayOfMonth = today.Day;
        }

        public DatePicker(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        public System.DateTime DateTime => new System.DateTime(Year, Month + 1, DayOfMonth);

        public bool CalendarViewShown { get; set; }

        public bool SpinnersShown { get; set; }

        /// <summary>Milliseconds since 1970.</summary>
        public long MinDate { get; set; }

        public long MaxDate { get; set; }

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            Year = year;
            Month = monthOfYear;
            DayOfMonth = dayOfMonth;
            listener = onDateChangedListener;
        }

        /// <summary>
        /// No check against MinDate or MaxDate is made here, while Android's picker keeps the date
        /// within that range.
        /// </summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            Year = year;
            Month = month;
            DayOfMonth = dayOfMonth;
            listener?.OnDateChanged(this, year, month, dayOfMonth);
        }

        public interface IOnDateChangedListener
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }
    }
}
