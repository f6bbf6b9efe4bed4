// Stand-in for Android.Views.View and ViewGroup: views hold their state (id, visibility, tag, enabled, selected,
// children) and raise their events when the device acts on them. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views.Animations;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Register("android/view/ViewParent", DoNotGenerateAcw = true)]
    public partial interface IViewParent : IJavaObject
    {
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
            if (attrs is DeviceHost.LayoutAttributes a)
            {
                Id = a.Id;
                Visibility = a.Visibility;
                Enabled = a.GetBool("enabled", true);
            }
        }

        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; internal set; }
        public virtual int Id { get; set; } = -1;
        public Java.Lang.Object Tag { get; set; }
        public virtual ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public virtual bool Selected { get; set; }
        public bool Activated { get; set; }
        public bool Clickable { get; set; } = true;
        public bool Focusable { get; set; } = true;
        public bool FocusableInTouchMode { get; set; }
        public float Alpha { get; set; } = 1;
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Drawable Background { get; set; }
        public DrawingCacheQuality DrawingCacheQuality { get; set; }
        /// <summary>
        /// Every view reports a fixed 1080 by 1920 here, where Android reports the size the view
        /// was laid out at, which is 0 before its first layout.
        /// </summary>
        public int Width => 1080;
        public int Height => 1920;
        public int MeasuredWidth => Width;
        public int MeasuredHeight => Height;
        /// <summary>
        /// This is always null in this stub, whereas Android returns the window's token once the
        /// view is attached to a window.
        /// </summary>
        public Android.OS.IBinder WindowToken => null;

        /// <summary>The name the device gives a view that has no id (the fields of its pickers).</summary>
        internal string DeviceName;

        /// <summary>The resource the app last set as this view's background (the device prints its name).</summary>
        internal int BackgroundResource;

        public View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View p)
                    v = p;
                return v;
            }
        }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<TouchEventArgs> Touch;

        IOnClickListener clickListener;

        public void SetOnClickListener(IOnClickListener l) => clickListener = l;

        /// <summary>
        /// Unlike Android, whose PerformClick calls the click listener even on a disabled view,
        /// this stub returns false for a disabled view without raising Click. When enabled, it
        /// raises both the Click event and the listener.
        /// </summary>
        public virtual bool PerformClick()
        {
            if (!Enabled)
                return false;
            bool handled = Click != null || clickListener != null;
            Click?.Invoke(this, EventArgs.Empty);
            clickListener?.OnClick(this);
            return handled;
        }

        /// <summary>True when the view reacts to a tap.</summary>
        internal virtual bool IsTappable => Click != null || clickListener != null;

        public bool PerformLongClick()
        {
            var e = new LongClickEventArgs(true);
            LongClick?.Invoke(this, e);
            return e.Handled;
        }

        /// <summary>
        /// This always raises FocusChange with HasFocus true and returns true, whereas Android
        /// returns false for a view that cannot take focus and does not raise the event again for a
        /// view that already has it. ClearFocus below never raises a focus-lost change, as Android
        /// does.
        /// </summary>
        public bool RequestFocus()
        {
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        public void ClearFocus() { }

        public View FindViewById(int id) => FindViewTraversal(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public bool Post(Action action)
        {
            Android.OS.Looper.MainLooper.Post(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Android.OS.Looper.MainLooper.Post(action, delayMillis);
            return true;
        }

        /// <summary>
        /// Only the id is stored, so Background stays as it was; Android loads the drawable and
        /// makes it the background. SetBackgroundColor ignores its colour, where Android sets a
        /// colour drawable as the background.
        /// </summary>
        public void SetBackgroundResource(int resid) => BackgroundResource = resid;
        public void SetBackgroundColor(Color color) { }
        public void SetBackgroundDrawable(Drawable d) => Background = d;
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public bool RequestFocusFromTouch() => RequestFocus();
        public void PostInvalidate() { }
        public void StartAnimation(Animation animation) => animation?.Run(this);
        public void ClearAnimation() { }
        public void Invalidate() { }
        public void RequestLayout() { }
        public void SetLayerType(LayerType layerType, Paint paint) { }
        public void SetMinimumHeight(int minHeight) { }
        public void SetMinimumWidth(int minWidth) { }
        public void SetMeasuredDimension(int measuredWidth, int measuredHeight) { }
        /// <summary>
        /// A visible view with no parent counts as shown here, whereas Android's IsShown returns
        /// false for a view that is not attached under a window.
        /// </summary>
        public bool IsShown => Visibility == ViewStates.Visible && (Parent as View)?.IsShown != false;

        protected internal virtual void OnFinishInflate() { }
        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        /// <summary>What the device shows for this view, besides its id (null: nothing); a view that describes itself in ToString shows that.</summary>
        internal virtual string DeviceText
        {
            get
            {
                var declaredBy = GetType().GetMethod("ToString", Type.EmptyTypes).DeclaringType;
                return declaredBy != typeof(object) && declaredBy.Assembly != typeof(View).Assembly ? ToString() : null;
            }
        }

        /// <summary>The views the device shows inside this one.</summary>
        internal virtual IEnumerable<View> DeviceChildren => Enumerable.Empty<View>();

        /// <summary>True when the children the device shows are the rows of a list.</summary>
        internal virtual bool DeviceRows => false;

        /// <summary>Acts on row <paramref name="row"/> of a list-like view, as a tap on it; false when it has no such row.</summary>
        internal virtual bool DeviceItem(int row) => false;

        [Register("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
        public partial interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        public class TouchEventArgs : EventArgs
        {
            public bool Handled { get; set; }
            public MotionEvent Event { get; set; }
        }
    }

    public enum DrawingCacheQuality
    {
        Auto = 0,
        Low = 524288,
        High = 1048576,
    }

    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2,
    }

    public partial class MotionEvent : Java.Lang.Object
    {
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            // A child that already has a parent is moved out of it, whereas Android throws
            // IllegalStateException when adding a child that already has a parent.
            if (child.Parent is ViewGroup old)
                old.RemoveView(child);
            child.Parent = this;
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        /// <summary>
        /// Width and height are ignored here, and the child keeps its current LayoutParameters;
        /// Android gives the child layout params of that size.
        /// </summary>
        public virtual void AddView(View child, int width, int height) => AddView(child);

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var c in children)
                c.Parent = null;
            children.Clear();
        }

        public void RemoveViewAt(int index) => RemoveView(GetChildAt(index));

        internal IReadOnlyList<View> Children => children;

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var c in children)
            {
                var found = c.FindViewTraversal(id);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal override IEnumerable<View> DeviceChildren => children;

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : Java.Lang.Object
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

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            /// <summary>
            /// This stub ignores the margins, so LeftMargin, TopMargin, RightMargin and
            /// BottomMargin keep their old values, whereas Android sets all four.
            /// </summary>
            public void SetMargins(int left, int top, int right, int bottom) { }
        }
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 16,
        AdjustPan = 32,
        StateHidden = 2,
        StateAlwaysHidden = 3,
    }

    [Register("android/view/Window", DoNotGenerateAcw = true)]
    public partial class Window : Java.Lang.Object
    {
        internal Window(Context context) { }

        public void SetSoftInputMode(SoftInput mode) { }
        public void AddFlags(WindowManagerFlags flags) { }
        public void ClearFlags(WindowManagerFlags flags) { }
        public void SetBackgroundDrawable(Drawable drawable) { }
        public void SetLayout(int width, int height) { }
        public void RequestFeature(WindowFeatures featureId) { }
        public void SetStatusBarColor(Color color) { }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 128,
        Fullscreen = 1024,
        ShowWhenLocked = 524288,
        TurnScreenOn = 2097152,
        DismissKeyguard = 4194304,
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
    }

    [Register("android/view/Menu", DoNotGenerateAcw = true)]
    public partial interface IMenu : IJavaObject
    {
    }

    [Register("android/view/MenuItem", DoNotGenerateAcw = true)]
    public partial interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
    }

    /// <summary>A menu item the device passes to OnOptionsItemSelected (the action bar's Up button).</summary>
    sealed class DeviceMenuItem : Java.Lang.Object, IMenuItem
    {
        public DeviceMenuItem(int itemId) { ItemId = itemId; }

        public int ItemId { get; }
    }
}
