/*
 * Binds a list of trip location updates to a RecyclerView, with one row per update showing its
 * status and its time. The list is kept by reference, so ItemCount and bound rows reflect the
 * caller's list as it stands. OnItemClick raises the ItemClick event with a row position.
 */
using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Content;
using Android.App;
using Android.Widget;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public partial class LiveFeedsAdapter : RecyclerView.Adapter 
	{
        ICallbackInterface mCallback;

        Context context;

        List<ActiveTripLocationUpdate> updates;

        public LiveFeedsAdapter(Context context, ICallbackInterface callback, List<ActiveTripLocationUpdate> updates)
        {
            this.context = context;
            mCallback = callback;
            this.updates = updates;
        }

        public override int ItemCount => updates.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The cast relies on every holder having been created by OnCreateViewHolder.
            LiveFeedViewHolder vh = holder as LiveFeedViewHolder;

            vh.tvStatus.Text = updates[position].Status;
            // The timestamp is converted by DateTimeUtils and formatted in 12-hour time with an
            // AM/PM designator, so 15:05 shows as 03:05 PM.
            vh.tvTime.Text = DateTimeUtils.GetDateTime(updates[position].Timestamp).ToString("hh:mm tt");

        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // With attachToRoot false, the RecyclerView adds the row itself and the parent only
            // supplies layout parameters.
            View view = LayoutInflater.From(parent.Context).
                    Inflate(Resource.Layout.live_feed_view, parent, false);

            LiveFeedViewHolder vh = new LiveFeedViewHolder(view, OnItemClick);
            return vh;
        }

        /// <summary>
        /// Raises ItemClick only when a handler is subscribed, with the adapter as sender and the
        /// row position as argument.
        /// </summary>
        void OnItemClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }

        public event EventHandler<int> ItemClick;

        private class LiveFeedViewHolder : RecyclerView.ViewHolder
        {
            public TextView tvStatus, tvTime;

            public LiveFeedViewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                tvStatus = itemView.FindViewById<TextView>(Resource.Id.tvStatus);
                tvTime = itemView.FindViewById<TextView>(Resource.Id.tvTime);
            }
        }
    }
}
