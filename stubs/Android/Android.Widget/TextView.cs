// Stand-in for the Android host: Android.Widget text, button and image views, and Toast.
// Setting Text raises TextChanged and AfterTextChanged; clicking a check box or radio button
// toggles it and raises CheckedChange.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Java.Lang;
using Stubs.Android;

namespace Android.Widget
{
    public class TextView : View
    {
        string text = "";
        IInputFilter[] filters = new IInputFilter[0];

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The text, after the input filters, as Android's setText applies them.</summary>
        public string Text
        {
            get => text;
            set
            {
                ICharSequence source = new Java.Lang.String(value ?? "");
                foreach (var filter in filters)
                    source = filter.FilterFormatted(source, 0, source.ToString().Length, new SpannableStringBuilder(""), 0, 0) ?? source;
                text = source.ToString();
                TextChanged?.Invoke(this, new TextChangedEventArgs());
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs());
            }
        }

        public ICharSequence TextFormatted
        {
            // Spans are lost because the text is kept as a plain string, so styled text set here
            // comes back unstyled. Android returns the spanned text.
            get => new Java.Lang.String(text);
            set => Text = value?.ToString();
        }

        public string Hint { get; set; }

        public Typeface Typeface { get; set; }

        public IMovementMethod MovementMethod { get; set; }

        public GravityFlags Gravity { get; set; }

        public InputTypes InputType { get; set; }

        /// <summary>A TextPaint, typed Paint so that Paint.Style still names the type inside subclasses.</summary>
        public Paint Paint { get; } = new TextPaint();

        public float TextSize
        {
            get => Paint.TextSize;
            set => Paint.TextSize = value;
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        /// <summary>
        /// The color is ignored here, while Android redraws the text in it.
        /// </summary>
        public void SetTextColor(Color color)
        {
        }

        public void SetTextSize(ComplexUnitType unit, float size) =>
            Paint.TextSize = unit == ComplexUnitType.Px ? size : size * HostHooks.Current.Density;

        /// <summary>
        /// SetHeight and SetWidth do nothing here. Android fixes the view's height or width to the
        /// pixels given.
        /// </summary>
        public void SetHeight(int pixels)
        {
        }

        public void SetWidth(int pixels)
        {
        }

        public void SetCursorVisible(bool visible)
        {
        }

        public IInputFilter[] GetFilters() => filters;

        public void SetFilters(IInputFilter[] filters) => this.filters = filters ?? new IInputFilter[0];

        public class EditorActionEventArgs : EventArgs
        {
            public bool Handled { get; set; }
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Focusable = FocusableInTouchMode = Clickable = true;
        }

        public EditText(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        /// <summary>
        /// Does nothing here. Android moves the cursor to the index and throws when the index lies
        /// outside the text.
        /// </summary>
        public void SetSelection(int index)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) => Clickable = Focusable = true;

        public Button(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        public Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => Clickable = Focusable = true;
    }

    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                CheckedForGroup?.Invoke(this);
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        /// <summary>How the radio group that holds the button hears that it changed.</summary>
        internal Action<CompoundButton> CheckedForGroup;

        public virtual void Toggle() => Checked = !Checked;

        /// <summary>A tap toggles, then raises Click.</summary>
        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) => IsChecked = isChecked;

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context)
        {
        }

        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public RadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        public RadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>A tap checks a radio button but never unchecks it.</summary>
        public override void Toggle()
        {
            if (!Checked)
                base.Toggle();
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// No image is loaded or shown here, while Android displays the drawable with that id.
        /// </summary>
        public void SetImageResource(int resId)
        {
        }

        public void SetColorFilter(Color color)
        {
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) => Clickable = Focusable = true;

        public ImageButton(Context context, IAttributeSet attrs) : this(context)
        {
        }
    }

    public class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    /// <summary>A short message; Show records it in Stubs.Android.HostHooks.Current.Toasts.</summary>
    public class Toast : Java.Lang.Object
    {
        public string Text { get; private set; }

        public static Toast MakeText(Context context, string text, ToastLength duration) =>
            new Toast { Text = text };

        public void Show()
        {
            lock (HostHooks.Current.Toasts)
                HostHooks.Current.Toasts.Add(this);
        }
    }
}
