// Stand-in for Android.Widget's adapters and adapter views (Spinner, ListView, AutoCompleteTextView), filters and
// toasts: rows are bound through the adapter when the device shows the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Adapter", DoNotGenerateAcw = true)]
    public partial interface IAdapter : IJavaObject
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }

    [Register("android/widget/ListAdapter", DoNotGenerateAcw = true)]
    public partial interface IListAdapter : IAdapter
    {
    }

    [Register("android/widget/SpinnerAdapter", DoNotGenerateAcw = true)]
    public partial interface ISpinnerAdapter : IAdapter
    {
    }

    [Register("android/widget/Filterable", DoNotGenerateAcw = true)]
    public partial interface IFilterable : IJavaObject
    {
        Filter Filter { get; }
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        protected BaseAdapter() { }
        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal event Action Changed;

        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual void NotifyDataSetChanged() => Changed?.Invoke();
        public virtual void NotifyDataSetInvalidated() => Changed?.Invoke();
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => null;
    }

    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public partial class ArrayAdapter : BaseAdapter, IFilterable
    {
        readonly Context context;
        readonly int resource;
        readonly List<Java.Lang.Object> items;

        public ArrayAdapter(Context context, int resource) : this(context, resource, new List<Java.Lang.Object>()) { }

        ArrayAdapter(Context context, int resource, List<Java.Lang.Object> items)
        {
            this.context = context;
            this.resource = resource;
            this.items = items;
        }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter(context, textViewResId, context.Resources.GetStringArray(textArrayResId).Select(s => (Java.Lang.Object)new Java.Lang.String(s)).ToList());

        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => items[position];
        public override long GetItemId(int position) => position;
        /// <summary>
        /// Items are matched by their ToString text, whereas Android's GetPosition matches by
        /// equals on the items themselves.
        /// </summary>
        public int GetPosition(Java.Lang.Object item) => items.FindIndex(i => i.ToString() == item?.ToString());
        public void Add(Java.Lang.Object item) { items.Add(item); NotifyDataSetChanged(); }
        public void Clear() { items.Clear(); NotifyDataSetChanged(); }
        /// <summary>
        /// The drop-down resource is ignored, so drop-down rows are inflated from the main resource
        /// through GetView; Android uses this resource for the drop-down rows.
        /// </summary>
        public void SetDropDownViewResource(int resource) { }
        /// <summary>
        /// This stub has no filter, unlike Android's ArrayAdapter, which filters its items by
        /// prefix. An AutoCompleteTextView bound to it therefore lists every item whatever is
        /// typed.
        /// </summary>
        public Filter Filter => null;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            // Any view whose tree holds a TextView is accepted, and its first one gets the text.
            // Android requires the inflated resource itself to be a TextView when no field id is
            // given, and throws IllegalStateException otherwise.
            var text = view as TextView ?? DeviceHost.ViewTree.All(view).OfType<TextView>().FirstOrDefault();
            if (text != null)
                text.Text = items[position]?.ToString();
            return view;
        }
    }

    public partial class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId)
        {
            foreach (var o in objects)
                Add(o as Java.Lang.Object ?? new Java.Lang.String(o?.ToString()));
        }
    }

    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        internal IAdapter RawAdapter;
        int selected = -1, notified = -1;
        readonly List<View> rows = new List<View>();

        public int SelectedItemPosition => selected;
        public Java.Lang.Object SelectedItem => selected >= 0 && RawAdapter != null && selected < RawAdapter.Count ? RawAdapter.GetItem(selected) : null;
        public int Count => RawAdapter?.Count ?? 0;
        public IOnItemClickListener OnItemClickListener { get; set; }

        public Java.Lang.Object GetItemAtPosition(int position) => RawAdapter?.GetItem(position);

        internal void SetRawAdapter(IAdapter adapter)
        {
            if (RawAdapter is BaseAdapter old)
                old.Changed -= Rebind;
            RawAdapter = adapter;
            if (adapter is BaseAdapter b)
                b.Changed += Rebind;
            selected = adapter != null && adapter.Count > 0 && IsSelector ? Math.Max(selected, 0) : selected;
            Rebind();
            NotifySelectionLater();
        }

        /// <summary>A spinner always has an item selected; a list has none.</summary>
        internal virtual bool IsSelector => false;

        public virtual void SetSelection(int position)
        {
            selected = position;
            NotifySelectionLater();
        }

        public void SetSelection(int position, bool animate) => SetSelection(position);

        void NotifySelectionLater() => Android.OS.Looper.MainLooper?.Post(() =>
        {
            if (!IsSelector || selected == notified || selected < 0)
                return;
            notified = selected;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, rows.ElementAtOrDefault(selected), selected, selected));
        });

        void Rebind()
        {
            rows.Clear();
            if (RawAdapter == null)
                return;
            for (int i = 0; i < RawAdapter.Count; i++)
                rows.Add(RawAdapter.GetView(i, null, this));
        }

        internal override IEnumerable<View> DeviceChildren => IsSelector ? rows.Skip(Math.Max(selected, 0)).Take(1) : rows;

        internal override bool DeviceRows => !IsSelector;

        internal override string DeviceText => IsSelector ? "(" + Count + " choices; `item` picks one)" : null;

        internal override bool DeviceItem(int row)
        {
            if (RawAdapter == null || row < 0 || row >= RawAdapter.Count)
                return false;
            if (IsSelector)
            {
                SetSelection(row);
                return true;
            }
            var args = new ItemClickEventArgs(this, rows.ElementAtOrDefault(row), row, RawAdapter.GetItemId(row));
            ItemClick?.Invoke(this, args);
            OnItemClickListener?.OnItemClick(this, args.View, row, args.Id);
            return true;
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

        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }

        public class NothingSelectedEventArgs : EventArgs
        {
        }

        [Register("android/widget/AdapterView$OnItemClickListener", DoNotGenerateAcw = true)]
        public partial interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }
    }

    public abstract partial class AdapterView<T> : AdapterView where T : IAdapter
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public T Adapter
        {
            get => (T)RawAdapter;
            set => SetRawAdapter(value);
        }
    }

    [Register("android/widget/Spinner", DoNotGenerateAcw = true)]
    public partial class Spinner : AdapterView<ISpinnerAdapter>
    {
        public Spinner(Context context) : base(context) { }
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Spinner(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs) { }

        internal override bool IsSelector => true;
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public partial class ListView : AdapterView<IListAdapter>
    {
        public ListView(Context context) : base(context) { }
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }

    [Register("android/widget/AutoCompleteTextView", DoNotGenerateAcw = true)]
    public partial class AutoCompleteTextView : EditText, Filter.IFilterListener
    {
        ListView dropDown;
        bool dismissed;

        public AutoCompleteTextView(Context context) : base(context) { Init(context); }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { Init(context); }
        public AutoCompleteTextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Init(context); }
        protected AutoCompleteTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Init(Context); }

        /// <summary>Typing filters through the adapter; the suggestions show in a drop-down list.</summary>
        void Init(Context context)
        {
            dropDown = new ListView(context);
            dropDown.ItemClick += (s, e) => ItemClick?.Invoke(this, e);
            TextChanged += (s, e) =>
            {
                dismissed = false;
                if (Text.Length >= Threshold)
                    PerformFiltering(new Java.Lang.String(Text), 0);
            };
        }

        public int Threshold { get; set; } = 2;
        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

        public IListAdapter Adapter
        {
            get => dropDown.Adapter;
            set => dropDown.Adapter = value;
        }

        public AdapterView.IOnItemClickListener OnItemClickListener
        {
            get => dropDown.OnItemClickListener;
            set => dropDown.OnItemClickListener = value;
        }

        public void SetAdapter<T>(T adapter) where T : IListAdapter, IFilterable => Adapter = adapter;

        protected virtual void PerformFiltering(Java.Lang.ICharSequence text, int keyCode) => (Adapter as IFilterable)?.Filter?.InvokeFilter(text, this);

        /// <summary>Called on the main thread once the adapter has published the results of a filtering.</summary>
        public virtual void OnFilterComplete(int count) { }

        public void DismissDropDown() => dismissed = true;

        internal override IEnumerable<View> DeviceChildren => dismissed ? Enumerable.Empty<View>() : dropDown.DeviceChildren;

        internal override bool DeviceRows => true;

        internal override bool DeviceItem(int row) => dropDown.DeviceItem(row);
    }

    [Register("android/widget/Filter", DoNotGenerateAcw = true)]
    public abstract partial class Filter : Java.Lang.Object
    {
        protected Filter() { }
        protected Filter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected abstract FilterResults PerformFiltering(Java.Lang.ICharSequence constraint);
        protected abstract void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results);

        /// <summary>Filters on a worker thread and publishes on the main thread, as Android does.</summary>
        public void InvokeFilter(Java.Lang.ICharSequence constraint) => InvokeFilter(constraint, null);

        /// <summary>As InvokeFilter; the listener hears the result count after the results are published.</summary>
        public void InvokeFilter(Java.Lang.ICharSequence constraint, IFilterListener listener)
        {
            var looper = Android.OS.Looper.MainLooper;
            DeviceHost.Phone.NetworkStarted();
            Task.Run(() =>
            {
                try
                {
                    FilterResults results = null;
                    try
                    {
                        results = PerformFiltering(constraint);
                    }
                    catch (Exception e)
                    {
                        // As Android: the failure is logged and empty results are published.
                        DeviceHost.Phone.Logcat("W/Filter: An exception occurred during performFiltering()! " + e.Message);
                        results = new FilterResults();
                    }
                    finally
                    {
                        looper.Post(() =>
                        {
                            PublishResults(constraint, results);
                            listener?.OnFilterComplete(results.Count);
                        });
                    }
                }
                finally
                {
                    DeviceHost.Phone.NetworkEnded();
                }
            });
        }

        

        [Register("android/widget/Filter$FilterListener", DoNotGenerateAcw = true)]
        public interface IFilterListener
        {
            void OnFilterComplete(int count);
        }

        [Register("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
        public partial class FilterResults : Java.Lang.Object
        {
            public Java.Lang.Object Values { get; set; }
            public int Count { get; set; }
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public partial class Toast : Java.Lang.Object
    {
        string text;

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, ToastLength duration) => new Toast { text = text?.ToString() };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { text = context.Resources.GetString(resId) };

        /// <summary>
        /// Gravity and offsets are ignored, and MakeText drops the duration; Show passes only the
        /// text on.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }

        public void Show() => DeviceHost.Phone.ShowToast(text);
    }
}
