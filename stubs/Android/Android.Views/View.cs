// Stand-in for the Android host: Android.Views.View and ViewGroup. Views keep their state and
// children; the host taps with PerformClick, lays out with Measure and Layout, and draws nothing.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        static int lastGeneratedId;
        ViewTreeObserver viewTreeObserver;
        View focused;

        public View(Context context) => Context = context;

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context)
        {
        }

        /// <summary>
        /// Leaves Context null, so Resources is null for a view made this way.
        /// </summary>
        public View(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        public Context Context { get; }

        public Resources Resources => Context?.Resources;

        public int Id { get; set; } = NoId;

        public ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public bool Clickable { get; set; }

        public bool Focusable { get; set; }

        public bool FocusableInTouchMode { get; set; }

        public ViewGroup Parent { get; internal set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public int Left { get; private set; }

        public int Top { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public int ScrollX { get; private set; }

        public int ScrollY { get; private set; }

        public bool IsAttachedToWindow { get; private set; }

        /// <summary>
        /// Every attached view gets the same token here, while Android gives each window its own.
        /// </summary>
        public IBinder WindowToken => IsAttachedToWindow ? WindowTokenBinder.Instance : null;

        /// <summary>One observer for the whole tree, kept by its root.</summary>
        public ViewTreeObserver ViewTreeObserver => Root.viewTreeObserver ??= new ViewTreeObserver();

        public event EventHandler Click;

        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        /// <summary>
        /// Counts up from 1 without bound, where Android wraps back to 1 to stay clear of resource
        /// ids.
        /// </summary>
        public static int GenerateViewId() => System.Threading.Interlocked.Increment(ref lastGeneratedId);

        public View FindViewById(int id) => id == NoId ? null : FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        /// <summary>Raises Click, as a tap does; true when a handler ran.</summary>
        public virtual bool PerformClick()
        {
            var click = Click;
            click?.Invoke(this, EventArgs.Empty);
            return click != null;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            var touch = Touch;
            if (touch != null && Enabled)
            {
                var args = new TouchEventArgs(true, e);
                touch(this, args);
                if (args.Handled)
                    return true;
            }
            return OnTouchEvent(e);
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (Clickable && Enabled && e.Action == MotionEventActions.Up)
                PerformClick();
            return Clickable;
        }

        /// <summary>Gives this view the focus of its tree; the view that had it loses it first.</summary>
        public bool RequestFocus()
        {
            // Any view takes the focus and the call always returns true, while Android returns
            // false for a view that is not focusable, visible and enabled.
            var root = Root;
            if (root.focused == this)
                return true;
            root.focused?.ClearFocus();
            root.focused = this;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        public void ClearFocus()
        {
            var root = Root;
            if (root.focused != this)
                return;
            root.focused = null;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
        }

        View Root
        {
            get
            {
                View root = this;
                while (root.Parent != null)
                    root = root.Parent;
                return root;
            }
        }

        public void SetBackgroundColor(Color color)
        {
        }

        public void SetBackgroundResource(int resid)
        {
        }

        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        public void Invalidate()
        {
        }

        public void RequestLayout()
        {
        }

        public void ScrollTo(int x, int y)
        {
            int oldX = ScrollX, oldY = ScrollY;
            ScrollX = x;
            ScrollY = y;
            if (oldX != x || oldY != y)
                OnScrollChanged(x, y, oldX, oldY);
        }

        public void BuildDrawingCache()
        {
        }

        /// <summary>
        /// A new blank bitmap of at least 1 by 1 pixels on each call, where Android gives the
        /// cached drawing, or null for a view of zero size.
        /// </summary>
        public Bitmap GetDrawingCache(bool autoScale) => Bitmap.CreateBitmap(Math.Max(1, Width), Math.Max(1, Height), Bitmap.Config.Argb8888);

        public void DestroyDrawingCache()
        {
        }

        /// <summary>Measures the view, as the host's layout pass does before Layout.</summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        /// <summary>
        /// Stores no measured size, while Android's default sets one from the specs and throws if
        /// an override sets none.
        /// </summary>
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
        }

        /// <summary>Places the view in its parent and lays out its content.</summary>
        public void Layout(int l, int t, int r, int b)
        {
            bool changed = l != Left || t != Top || r - l != Width || b - t != Height;
            Left = l;
            Top = t;
            Width = r - l;
            Height = b - t;
            OnLayout(changed, l, t, r, b);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        /// <summary>Draws the view and its children onto the canvas (which renders nothing).</summary>
        public void Draw(Canvas canvas)
        {
            OnDraw(canvas);
            DispatchDraw(canvas);
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        protected virtual void DispatchDraw(Canvas canvas)
        {
        }

        protected virtual void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        protected virtual void OnDetachedFromWindow()
        {
        }

        /// <summary>The host attaches a window's tree when it is shown, and detaches it when it goes.</summary>
        public virtual void DispatchAttachedToWindow()
        {
            if (IsAttachedToWindow)
                return;
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }

        public virtual void DispatchDetachedFromWindow()
        {
            if (!IsAttachedToWindow)
                return;
            IsAttachedToWindow = false;
            OnDetachedFromWindow();
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) => HasFocus = hasFocus;

            public bool HasFocus { get; }
        }

        public interface IOnTouchListener
        {
            bool OnTouch(View v, MotionEvent e);
        }

        /// <summary>A size and a mode packed in one int, as parents hand them to OnMeasure.</summary>
        public static class MeasureSpec
        {
            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;

            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
        }

        sealed class WindowTokenBinder : Java.Lang.Object, IBinder
        {
            public static readonly WindowTokenBinder Instance = new WindowTokenBinder();
        }
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 0x40000000,
        AtMost = unchecked((int)0x80000000),
    }

    public abstract class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public void AddView(View child) => AddView(child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams());

        public void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        /// <summary>Adds the child at the index (-1 for the end); a child has one parent.</summary>
        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            // Android throws IllegalStateException here; this stub throws
            // InvalidOperationException.
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent.");
            child.LayoutParameters = @params;
            child.Parent = this;
            children.Insert(index < 0 ? children.Count : index, child);
            if (IsAttachedToWindow)
                child.DispatchAttachedToWindow();
        }

        public void RemoveView(View view)
        {
            if (!children.Remove(view))
                return;
            view.Parent = null;
            view.DispatchDetachedFromWindow();
        }

        public void RemoveAllViews()
        {
            while (children.Count > 0)
                RemoveView(children[children.Count - 1]);
        }

        public void RequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        /// <summary>The group handles the event itself when it intercepts it; the host addresses children directly.</summary>
        public override bool DispatchTouchEvent(MotionEvent e) => OnInterceptTouchEvent(e) && base.DispatchTouchEvent(e);

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);

        /// <summary>The parameters the host's inflater fills in from a child's layout attributes.</summary>
        internal LayoutParams LayoutParamsForChild() => GenerateDefaultLayoutParams();

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var child in children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Children that are not gone get the parent's size.</summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Android's ViewGroup leaves measuring and layout to each subclass; here each child
            // that is not gone is measured with the parent's own specs.
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            foreach (var child in children.ToArray())
                if (child.Visibility != ViewStates.Gone)
                    child.Measure(widthMeasureSpec, heightMeasureSpec);
        }

        /// <summary>Children that are not gone fill the parent.</summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Each child that is not gone is placed over the whole parent, its layout parameters
            // and margins ignored.
            foreach (var child in children.ToArray())
                if (child.Visibility != ViewStates.Gone)
                    child.Layout(0, 0, r - l, b - t);
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            foreach (var child in children.ToArray())
                if (child.Visibility == ViewStates.Visible)
                    child.Draw(canvas);
        }

        public override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (var child in children.ToArray())
                child.DispatchAttachedToWindow();
        }

        public override void DispatchDetachedFromWindow()
        {
            foreach (var child in children.ToArray())
                child.DispatchDetachedFromWindow();
            base.DispatchDetachedFromWindow();
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            /// <summary>
            /// The bottom argument is dropped, where Android sets a bottom margin too.
            /// </summary>
            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left;
                TopMargin = top;
                RightMargin = right;
            }
        }
    }
}
