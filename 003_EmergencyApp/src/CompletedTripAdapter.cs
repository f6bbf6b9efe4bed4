/*
 * Shows a list of CompletedMergedTrip entries in a RecyclerView, one row per entry with its name
 * and a zero-padded trip count. Each row's click is passed from the view holder to the adapter,
 * which raises ItemClick with that row's position. The adapter keeps a reference to the list it
 * was given rather than a copy, so the caller's later changes to that list appear once the
 * RecyclerView is told to rebind.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using System;
using System.Collections.Generic;
namespace EmergencyApp
{
    public class CompletedTripAdapter : RecyclerView.Adapter
    {
        public interface ICallbackInterface
        {
            void ItemClick(ScheduledTripModel model);
        }
        ICallbackInterface mCallback;
        Context context;
        List<CompletedMergedTrip> trips;
        /// <summary>
        /// Raised with the position of the tapped row; nothing is raised if no handler is
        /// subscribed.
        /// </summary>
        public event EventHandler<int> ItemClick;

        public CompletedTripAdapter(Context context, ICallbackInterface callback, List<CompletedMergedTrip> trips)
        {
            this.context = context;
            mCallback = callback;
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
            CompletedTripViewHolder completedTripViewHolder = holder as CompletedTripViewHolder;
            completedTripViewHolder.txtName.Text = trips[position].Name;
            // PadLeft pads only to two characters: a count of 5 becomes "05 Trips", 12 stays "12
            // Trips", and 123 stays "123 Trips".
            completedTripViewHolder.tvTripCount.Text = trips[position].TripsCount.ToString().PadLeft(2, '0') + " Trips";
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Every holder gets OnItemClick as its listener, so all row taps end up in the single
            // ItemClick event.
            return new CompletedTripViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.CompletedTripListItem, parent, false), OnItemClick);
        }

        private void OnItemClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        private class CompletedTripViewHolder : RecyclerView.ViewHolder
        {
            public TextView txtName, tvTripCount;

            public CompletedTripViewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                txtName = (TextView)itemView.FindViewById(Resource.Id.txtName);
                tvTripCount = (TextView)itemView.FindViewById(Resource.Id.tvTripCount);
                // AdapterPosition is read when the tap happens, not when the holder is built, so a
                // recycled holder reports the row it shows now; while the list is changing it can
                // be RecyclerView.NoPosition (-1), and that value is passed on unchanged.
                itemView.Click += (sender, e) => listener(base.AdapterPosition);
            }
        }
    }
}
