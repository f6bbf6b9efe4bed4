/*
 * Feeds an autocomplete list with address suggestions, and lays out a RecyclerView with a guarded
 * layout pass. Typed text reaches AutoCompleteFilter, whose PerformFiltering fetches suggestions
 * from AutoSuggestManager and packs them into a Java ArrayList. PublishResults unpacks them into a
 * C# list and passes it through the publishResults callback, which replaces the adapter's list and
 * refreshes the view. The adapter and the filter share no state except that callback.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Galravio.Apis.Place.Autosuggest;
using EmergencyAssist.Droid;
using Java.Lang;
using Java.Util;

namespace EmergencyApp.Adapter
{
    public class AutoCompleteAdapter : BaseAdapter, IFilterable
    {
        /// <summary>
        /// Each published filter result replaces this list whole; it is never edited in place.
        /// Count, GetItem and GetView all read it, so positions always refer to the latest result
        /// set.
        /// </summary>
        List<AutoSuggest> resultList = new List<AutoSuggest>();
        private Context mContext;

        public AutoCompleteAdapter(Context context) : base()
        {
            mContext = context;
        }

        public override int Count
        {
            get { return resultList.Count; }
        }

        public Filter Filter
        {
            get
            {
                // A new filter is built on each access. Its callback closes over this adapter, so
                // whichever filter publishes last decides what the list shows.
                return new AutoCompleteFilter()
                {
                    publishResults = (obj) =>
                    {
                        resultList = obj;
                        NotifyDataSetChanged();
                    }
                };
            }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return resultList[position];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses a recycled row when the list passes one and inflates the row layout only
            // otherwise, without attaching it to parent, since the list attaches rows itself.
            if (convertView == null)
            {
                var inflater = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
                convertView = inflater.Inflate(Resource.Layout.autosuggestlayout, parent, false);
            }

            var address = (AutoSuggest)GetItem(position);
            TextView textView = convertView.FindViewById<TextView>(Resource.Id.tvSuggest);
            textView.Text = address.Addr;

            return convertView;
        }
    }

    internal class AutoCompleteFilter : Filter
    {
        public Action<List<AutoSuggest>> publishResults;
        /// <summary>
        /// Runs on the filter's worker thread, so the blocking suggestion lookup stays off the UI
        /// thread. A null constraint yields an empty result with Count 0.
        /// </summary>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            var filterResults = new FilterResults();
            if (constraint != null)
            {
                // Retrieve the autocomplete results.
                var suggestions = getSuggestions(constraint.ToString());

                // Assign the data to the FilterResults
                if (suggestions != null)
                {
                    // Suggestions are copied into a Java ArrayList because FilterResults.Values
                    // holds a Java object; PublishResults casts it back the same way.
                    var items = new ArrayList();
                    foreach (var address in suggestions)
                    {
                        items.Add(address);
                    }
                    filterResults.Values = items;
                    filterResults.Count = items.Size();
                }
                else
                {
                    filterResults.Values = null;
                    filterResults.Count = 0;
                }
            }

            return filterResults;
        }

        protected override void PublishResults(ICharSequence constraint, FilterResults results)
        {
            // Only a non-empty result is published. On zero results or a failed lookup the
            // callback is not called, and the adapter keeps showing its previous list.
            if (results != null && results.Count > 0)
            {
                List<AutoSuggest> list = new List<AutoSuggest>();
                var items = (ArrayList)results.Values;
                for (int i = 0; i < items.Size(); i++)
                {
                    list.Add((AutoSuggest)items.Get(i));
                }
                publishResults?.Invoke(list);
            }
        }

        /// <summary>
        /// Returns null when the library throws a Java exception, after printing its stack trace;
        /// PerformFiltering turns that null into an empty result.
        /// </summary>
        IList<AutoSuggest> getSuggestions(string searchText)
        {
            AutoSuggestManager manager = new AutoSuggestManager();
            try
            {
                return manager.GetSuggestions(searchText, null, false);
            }
            catch (Java.Lang.Exception e)
            {
                e.PrintStackTrace();
                return null;
            }
        }
    }

    public class EmergencyLinearLayoutManager : Android.Support.V7.Widget.LinearLayoutManager
    {
        public EmergencyLinearLayoutManager(Activity activity) : base(activity)
        {

        }

        /// <summary>
        /// Any exception from the base layout pass is caught and only its message is logged, so it
        /// does not propagate out of the layout call.
        /// </summary>
        public override void OnLayoutChildren(Android.Support.V7.Widget.RecyclerView.Recycler recycler, Android.Support.V7.Widget.RecyclerView.State state)
        {
            try
            {
                base.OnLayoutChildren(recycler, state);
            }
            catch (System.Exception ex)
            {
                Utils.Logger.DebugLog(ex.Message);
            }
        }
    }
}
