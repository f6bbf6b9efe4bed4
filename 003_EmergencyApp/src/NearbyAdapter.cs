/*
 * Shows the names of a list of Markers in a RecyclerView, hides the divider under the last row,
 * and raises ItemClick with the row position when a row is tapped. NearbyHolder sends each row tap
 * to the adapter's OnClick, which forwards it to subscribers. The nearbyHolder field is
 * overwritten by both OnCreateViewHolder and OnBindViewHolder, so it only holds whichever holder
 * was touched last. Each method works on its own holder rather than depending on that field
 * between calls.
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
    public class NearbyAdapter : RecyclerView.Adapter
    {
        Context context;
        List<Markers> ListNearby;
        NearbyHolder nearbyHolder;

        public NearbyAdapter(Context context, List<Markers> ListNearby)
        {
            this.context = context;
            this.ListNearby = ListNearby;
        }
        public override int ItemCount => ListNearby.Count;

        public event EventHandler<int> ItemClick;

        private void OnClick(int position)
        {
            ItemClick?.Invoke(this, position);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Every bind overwrites the shared field; the values set below apply only to the
            // holder passed in.
            nearbyHolder = holder as NearbyHolder;
            nearbyHolder.tvNearbyName.Text = ListNearby[position].markerName;


            int num = ListNearby.Count - 1;

            // With a single marker num is 0, so that one row is also the last one and hides its
            // divider.
            if (position.Equals(num))
            {
                nearbyHolder.divider.Visibility = ViewStates.Invisible;
            }
            else
            {
                // A recycled holder that once showed the last row needs its divider shown again
                // here.
                nearbyHolder.divider.Visibility = ViewStates.Visible;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.NearbyListRow, parent, false);
            nearbyHolder = new NearbyHolder(itemView, OnClick);
            return nearbyHolder;
        }
    }

    public class NearbyHolder : RecyclerView.ViewHolder
    {
        public TextView tvNearbyName;
        public ImageButton nextbtn;
        public View divider;


        public NearbyHolder(View itemView, Action<int> listener) : base(itemView)
        {
            tvNearbyName = itemView.FindViewById<TextView>(Resource.Id.tvNearby);
            divider = itemView.FindViewById<View>(Resource.Id.divider);
            // Position is read when the tap happens, so the reported row follows holder recycling.
            itemView.Click += (sender, e) => listener(base.Position);
        }

    }
}
