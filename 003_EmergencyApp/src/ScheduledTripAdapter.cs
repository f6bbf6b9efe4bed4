/*
 * Shows scheduled trip groups, one row per group with its name and trip count, over a list
 * supplied and owned by the caller. Row taps go through OnItemClick. It drops positions outside
 * the current list before raising ItemClick with the index.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public class ScheduledTripAdapter : RecyclerView.Adapter
    {
        public interface ICallbackInterface
        {

        }
        public event EventHandler<int> ItemClick;

        private ICallbackInterface mCallback;
        private Context context;
        private List<ScheduledMergedTrip> trips;

        public ScheduledTripAdapter(Context context, ICallbackInterface callback, List<ScheduledMergedTrip> trips)
        {
            this.context = context;
            mCallback = callback;
            // The list is kept by reference, so the caller's edits appear after it calls
            // NotifyDataSetChanged.
            this.trips = trips;
        }
        public override int ItemCount
        {
            get
            {
                return trips.Count;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ScheduledTripViewHolder tripHolder = (holder as ScheduledTripViewHolder);
            tripHolder.tvName.Text = trips[position].Name;
            // The row shows the model's TripsCountString followed by " Trips".
            tripHolder.tvCount.Text = $"{trips[position].TripsCountString} Trips";
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            //Setup your layout here
            var itemView = LayoutInflater.From(parent.Context).
                                       Inflate(Resource.Layout.TripGroupViewHolder, parent, false);
            return new ScheduledTripViewHolder(itemView, OnItemClick);
        }
        private void OnItemClick(int position)
        {
            if (this.trips != null)
            {
                // AdapterPosition is -1 while a row is leaving the adapter. This range check means
                // handlers only ever receive valid indexes into trips.
                if (position < 0 || position >= this.trips.Count)
                {
                    return;
                }
                ItemClick?.Invoke(this, position);
            }
        }
        private class ScheduledTripViewHolder : RecyclerView.ViewHolder
        {
            public TextView tvName, tvCount;
            public ScheduledTripViewHolder(View itemView, Action<int> listener) :
                                                               base(itemView)
            {
                tvName = itemView.FindViewById<TextView>(Resource.Id.tvName);
                tvCount = itemView.FindViewById<TextView>(Resource.Id.tvCount);
                // The position is read at tap time, not when the holder is built.
                itemView.Click += (sender, e) => listener(base.AdapterPosition);
            }
        }
    }
}
