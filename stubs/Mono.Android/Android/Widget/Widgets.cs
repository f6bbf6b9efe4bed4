// Stand-in for Android.Widget's views: they hold text, checked state, image and selection, and raise their events
// when the device types into or taps them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public partial class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context) { }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is DeviceHost.LayoutAttributes a)
            {
                text = a.GetText("text") ?? "";
                Hint = a.GetText("hint");
            }
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public virtual string Text
        {
            get => text;
            set
            {
                var old = text;
                value ??= "";
                BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, value.Length));
                text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs(value, 0, old.Length, value.Length));
                AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(new SpannableStringBuilder(value)));
            }
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => new Java.Lang.String(Text);
            set => Text = value?.ToString();
        }

        public IEditable EditableText => new SpannableStringBuilder(Text);
        public string Hint { get; set; }
        public string Error { get; set; }
        public InputTypes InputType { get; set; }
        public float TextSize { get; set; }
        public GravityFlags Gravity { get; set; }

        public int Length() => Text.Length;
        public void SetText(int resid) => Text = Context.Resources.GetString(resid);
        public void SetText(string text, BufferType type) => Text = text;
        public void SetTextColor(Color color) { }
        public void SetTextColor(int color) { }
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { }
        public void SetSingleLine(bool singleLine) { }
        public void SetMaxLines(int maxLines) { }
        public void SetLines(int lines) { }
        public void SetTextAppearance(int resId) { }

        internal override string DeviceText => Text.Length > 0 ? "\"" + Text + "\"" : (Hint != null ? "(hint: " + Hint + ")" : null);

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Always the end of the text, since SetSelection is ignored here; Android tracks the
        /// cursor set by SetSelection and by typing.
        /// </summary>
        public int SelectionStart => Text.Length;

        public void SetSelection(int index) { }

        internal override bool IsTappable => true;

        internal override string DeviceText => "[" + Text + "]" + (Hint != null && Text.Length == 0 ? " (hint: " + Hint + ")" : "");
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public partial class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal override string DeviceText => "(" + Text + ")";
    }

    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract partial class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context) : base(context) { }

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            if (attrs is DeviceHost.LayoutAttributes a)
                isChecked = a.GetBool("checked", false);
        }

        protected CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs) { }
        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            if (!Enabled)
                return false;
            Toggle();
            base.PerformClick();
            return true;
        }

        internal override bool IsTappable => true;

        internal override string DeviceText => (Checked ? "[x] " : "[ ] ") + Text;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CheckBox(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected CheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/Switch", DoNotGenerateAcw = true)]
    public partial class Switch : CompoundButton
    {
        public Switch(Context context) : base(context) { }
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>What the image shows: a resource name, a URI, or "bitmap".</summary>
        internal string ImageSource;

        public virtual Drawable Drawable { get; private set; }

        public virtual void SetImageResource(int resId)
        {
            ImageSource = DeviceHost.AppResources.NameOf(resId);
            // The image is never loaded: Drawable is a BitmapDrawable with no bitmap, unlike
            // Android, which returns the resource's drawable.
            Drawable = new BitmapDrawable((Bitmap)null);
        }

        public virtual void SetImageBitmap(Bitmap bm)
        {
            ImageSource = bm == null ? null : "bitmap";
            Drawable = bm == null ? null : new BitmapDrawable(bm);
        }

        public virtual void SetImageDrawable(Drawable drawable)
        {
            ImageSource = drawable == null ? null : "drawable";
            Drawable = drawable;
        }

        public virtual void SetImageURI(Android.Net.Uri uri)
        {
            ImageSource = uri?.ToString();
            Drawable = uri == null ? null : new BitmapDrawable((Bitmap)null);
        }

        public void SetScaleType(ScaleType scaleType) { }
        public void SetColorFilter(Color color) { }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }
        public void ClearColorFilter() { }

        internal override string DeviceText
        {
            get
            {
                var s = ImageSource == null ? null : "<" + ImageSource + ">";
                return Selected ? (s + " (selected)").Trim() : s;
            }
        }

        public enum ScaleType
        {
            CenterCrop,
            CenterInside,
            FitCenter,
            FitXy,
        }
    }

    [Register("android/widget/ImageButton", DoNotGenerateAcw = true)]
    public partial class ImageButton : ImageView
    {
        public ImageButton(Context context) : base(context) { }
        public ImageButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ImageButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ImageButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public partial class ProgressBar : View
    {
        public ProgressBar(Context context) : base(context) { }
        public ProgressBar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ProgressBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Progress { get; set; }
        public int Max { get; set; } = 100;
        public bool Indeterminate { get; set; }

        internal override string DeviceText => "(busy)";
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Orientation Orientation { get; set; }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// The weight is dropped here; Android's LinearLayout.LayoutParams keeps it and shares
            /// spare space by it.
            /// </summary>
            public LayoutParams(int width, int height, float weight) : base(width, height) { }
        }
    }

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new class LayoutParams : ViewGroup.MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }

            public void AddRule(LayoutRules verb) { }
            public void AddRule(LayoutRules verb, int subject) { }
        }
    }

    public enum LayoutRules
    {
        AlignParentBottom = 12,
        CenterInParent = 13,
        Below = 3,
    }

    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/widget/ViewAnimator", DoNotGenerateAcw = true)]
    public partial class ViewAnimator : FrameLayout
    {
        int displayed;

        public ViewAnimator(Context context) : base(context) { }
        public ViewAnimator(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int DisplayedChild
        {
            get => displayed;
            // Wraps by modulo: with 3 children, 5 gives 2 and -1 gives 2. Android sets any value
            // past the end to 0 and any negative one to the last child, so 5 gives 0 there.
            set => displayed = ChildCount == 0 ? 0 : ((value % ChildCount) + ChildCount) % ChildCount;
        }

        public void ShowNext() => DisplayedChild++;
        public void ShowPrevious() => DisplayedChild--;

        internal override IEnumerable<View> DeviceChildren => ChildCount == 0 ? Enumerable.Empty<View>() : new[] { GetChildAt(DisplayedChild) };
    }

    [Register("android/widget/ViewFlipper", DoNotGenerateAcw = true)]
    public partial class ViewFlipper : ViewAnimator
    {
        public ViewFlipper(Context context) : base(context) { }
        public ViewFlipper(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
