// Stand-in for the Android Support v7 library: AppCompatActivity with its action bar, Toolbar, RecyclerView (rows
// are bound through the adapter when the device shows them) and its layout managers and decorations, SearchView.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V7.App
{
    [Register("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity() { }
        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
    }

    [Register("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
    public partial class ActionBar : Java.Lang.Object
    {
        readonly Android.Support.V7.Widget.Toolbar toolbar;
        View customView;

        internal ActionBar(Android.Support.V7.Widget.Toolbar toolbar) { this.toolbar = toolbar; }

        /// <summary>The custom view goes inside the toolbar, so views of the screen can find it.</summary>
        public View CustomView
        {
            get => customView;
            set
            {
                if (customView != null)
                    toolbar.RemoveView(customView);
                customView = value;
                if (value != null)
                    toolbar.AddView(value);
            }
        }

        public string Title
        {
            get => toolbar.Title;
            set => toolbar.Title = value;
        }

        public void SetCustomView(View view) => CustomView = view;
        /// <summary>
        /// These display-option setters do nothing in this stub; in the support library they change
        /// what the action bar shows.
        /// </summary>
        public void SetDisplayShowHomeEnabled(bool showHome) { }
        public void SetDisplayShowCustomEnabled(bool showCustom) { }
        public void SetDisplayShowTitleEnabled(bool showTitle) { }
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) { }
        public void SetHomeButtonEnabled(bool enabled) { }
        public void SetHomeAsUpIndicator(Drawable indicator) { }
        public void SetHomeAsUpIndicator(int resId) { }
        public void Hide() => toolbar.Visibility = ViewStates.Gone;
        public void Show() => toolbar.Visibility = ViewStates.Visible;
    }
}

namespace Android.Support.V7.Widget
{
    [Register("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
    public partial class Toolbar : ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Toolbar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public string Title { get; set; }

        /// <summary>
        /// The navigation icon and content insets are ignored here, unlike the support Toolbar,
        /// which draws and applies them.
        /// </summary>
        public void SetNavigationIcon(int resId) { }
        public void SetContentInsetsAbsolute(int contentInsetLeft, int contentInsetRight) { }

        internal override string DeviceText => Title;
    }

    [Register("android/support/v7/widget/RecyclerView", DoNotGenerateAcw = true)]
    public partial class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;

        Adapter adapter;
        LayoutManager layout;
        readonly Dictionary<int, ViewHolder> holders = new Dictionary<int, ViewHolder>();
        bool dirty = true;

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public bool HasFixedSize { get; set; }
        public bool NestedScrollingEnabled { get; set; }

        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
                this.adapter.Changed -= Invalidate;
            this.adapter = adapter;
            if (adapter != null)
                adapter.Changed += Invalidate;
            holders.Clear();
            Invalidate();
        }

        public Adapter GetAdapter() => adapter;
        public void SetLayoutManager(LayoutManager layout) => this.layout = layout;
        public LayoutManager GetLayoutManager() => layout;
        public void SetHasFixedSize(bool hasFixedSize) => HasFixedSize = hasFixedSize;
        /// <summary>
        /// Decorations are not kept and scrolling does nothing in this stub, while the support
        /// RecyclerView draws decorations and moves its rows.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor) { }
        public void RemoveItemDecoration(ItemDecoration decor) { }
        public void ScrollToPosition(int position) { }
        public void SmoothScrollToPosition(int position) { }

        new void Invalidate() => dirty = true;

        /// <summary>Binds every row through the adapter, creating holders as needed (reused by position).</summary>
        IList<ViewHolder> Rows()
        {
            if (adapter == null)
                return new List<ViewHolder>();
            int count = adapter.ItemCount;
            // Every row is bound whenever the list is dirty, not only the rows on screen as in the
            // support RecyclerView.
            if (dirty)
            {
                dirty = false;
                foreach (var p in holders.Keys.Where(k => k >= count).ToList())
                    holders.Remove(p);
                for (int i = 0; i < count; i++)
                {
                    int type = adapter.GetItemViewType(i);
                    if (!holders.TryGetValue(i, out var h) || h.ItemViewType != type)
                    {
                        h = adapter.OnCreateViewHolder(this, type);
                        h.ItemViewType = type;
                        holders[i] = h;
                    }
                    h.AdapterPosition = i;
                    h.ItemView.Parent = this;
                    adapter.OnBindViewHolder(h, i);
                }
            }
            return Enumerable.Range(0, count).Where(holders.ContainsKey).Select(i => holders[i]).ToList();
        }

        internal override IEnumerable<View> DeviceChildren => Rows().Select(h => h.ItemView).ToList();

        internal override bool DeviceRows => true;

        /// <summary>
        /// Only the list itself matches an id, so a lookup does not reach into the rows, unlike a
        /// real ViewGroup, which searches its children.
        /// </summary>
        internal override View FindViewTraversal(int id) => Id == id ? this : null;

        internal override bool DeviceItem(int row)
        {
            var rows = Rows();
            if (row < 0 || row >= rows.Count)
                return false;
            rows[row].ItemView.PerformClick();
            return true;
        }

        [Register("android/support/v7/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
        public abstract partial class Adapter : Java.Lang.Object
        {
            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            internal event Action Changed;

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => -1;
            public bool HasStableIds { get; set; }

            public void NotifyDataSetChanged() => Changed?.Invoke();
            /// <summary>
            /// Each notify call only marks the whole list for rebinding; the support adapter
            /// updates just the named range and animates it.
            /// </summary>
            public void NotifyItemChanged(int position) => Changed?.Invoke();
            public void NotifyItemInserted(int position) => Changed?.Invoke();
            public void NotifyItemRemoved(int position) => Changed?.Invoke();
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => Changed?.Invoke();
            public void NotifyItemRangeInserted(int positionStart, int itemCount) => Changed?.Invoke();
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) => Changed?.Invoke();
        }

        [Register("android/support/v7/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View ItemView { get; }
            public int AdapterPosition { get; internal set; } = -1;
            public int LayoutPosition => AdapterPosition;
            public int Position => AdapterPosition;
            /// <summary>
            /// Always -1 here; the support ViewHolder gives the earlier position while a change is
            /// being laid out.
            /// </summary>
            public int OldPosition => -1;
            public int ItemViewType { get; internal set; }
        }

        [Register("android/support/v7/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
        public abstract partial class LayoutManager : Java.Lang.Object
        {
            public virtual void OnLayoutChildren(Recycler recycler, State state) { }
        }

        [Register("android/support/v7/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
        public abstract partial class ItemDecoration : Java.Lang.Object
        {
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) { }
        }

        [Register("android/support/v7/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
        public sealed partial class Recycler : Java.Lang.Object
        {
        }

        [Register("android/support/v7/widget/RecyclerView$State", DoNotGenerateAcw = true)]
        public partial class State : Java.Lang.Object
        {
        }
    }

    [Register("android/support/v7/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        public int Orientation { get; set; } = Vertical;
        public bool ReverseLayout { get; set; }
        public bool StackFromEnd { get; set; }
    }

    [Register("android/support/v7/widget/GridLayoutManager", DoNotGenerateAcw = true)]
    public partial class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { SpanCount = spanCount; }

        public int SpanCount { get; set; }
    }

    [Register("android/support/v7/widget/DividerItemDecoration", DoNotGenerateAcw = true)]
    public partial class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        /// <summary>
        /// The orientation is ignored and no divider is drawn, unlike the support
        /// DividerItemDecoration.
        /// </summary>
        public DividerItemDecoration(Context context, int orientation) { }
    }

    /// <summary>A search field: text typed into it (its query field) reaches the query listener.</summary>
    [Register("android/support/v7/widget/SearchView", DoNotGenerateAcw = true)]
    public partial class SearchView : LinearLayout
    {
        readonly EditText queryField;
        IOnQueryTextListener listener;

        public SearchView(Context context) : this(context, null) { }

        public SearchView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            queryField = new EditText(context);
            AddView(queryField);
            queryField.TextChanged += (s, e) => listener?.OnQueryTextChange(queryField.Text);
        }

        public string QueryHint
        {
            get => queryField.Hint;
            set => queryField.Hint = value;
        }

        public string Query => queryField.Text;

        public void SetOnQueryTextListener(IOnQueryTextListener listener) => this.listener = listener;
        /// <summary>
        /// Ignored here; the support SearchView collapses to an icon when this is true.
        /// </summary>
        public void SetIconifiedByDefault(bool iconified) { }
        public void SetQuery(string query, bool submit)
        {
            queryField.Text = query;
            // The submit callback runs even for an empty query here, while the support SearchView
            // submits only non-empty text.
            if (submit)
                listener?.OnQueryTextSubmit(query);
        }

        [Register("android/support/v7/widget/SearchView$OnQueryTextListener", DoNotGenerateAcw = true)]
        public partial interface IOnQueryTextListener : IJavaObject
        {
            bool OnQueryTextChange(string newText);
            bool OnQueryTextSubmit(string query);
        }
    }
}

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
    public partial class FloatingActionButton : ImageButton
    {
        public FloatingActionButton(Context context) : base(context) { }
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}

namespace Android.Support.V7.Graphics.Drawable
{
    internal static class NamespaceMarker { }
}

namespace Android.Support.V4.Widget
{
    internal static class NamespaceMarker { }
}

namespace Android.Support.V7.Widget.Helper
{
    internal static class NamespaceMarker { }
}
