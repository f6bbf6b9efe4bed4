/*
 * Shows active trips in a RecyclerView, one row per trip with the tracked person's name and a
 * place name looked up from their current location. The adapter keeps the list it was given by
 * reference, so the owning fragment changes rows by editing that list and calling
 * NotifyDataSetChanged. Each holder remembers the trip it was last bound to, which lets a late
 * lookup result be dropped once the row has been reused. Row taps report the holder's adapter
 * position through the ItemClick event.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Media;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.Graphics.Drawable;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Google.Android.Gms.Maps.Model;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public class ActiveTripAdapter : RecyclerView.Adapter
    {
        public interface ICallbackInterface
        {

        }
        /// <summary>
        /// Raised with the tapped row's adapter position. That position can be -1
        /// (RecyclerView.NoPosition) while a row is being removed, so handlers must check it.
        /// </summary>
        public event EventHandler<int> ItemClick;
        private ICallbackInterface mCallback;
        private Activity context;
        private List<ActiveTripInfo> trips;

        public ActiveTripAdapter(Activity context, ICallbackInterface callback, List<ActiveTripInfo> trips)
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

        //get current address
        public async override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ActiveTripViewHolder tripHolder = (holder as ActiveTripViewHolder);
            tripHolder.tvTrackeeName.Text = trips[position].Trackee.Name;
            var boundTrip = trips[position];
            tripHolder.boundTrip = boundTrip;
            // This placeholder stays until the reverse lookup answers. It stays for good when the
            // trackee has no current location.
            tripHolder.tvLocation.Text = "..";
            if (trips[position].Trackee.CurrentLocation != null)
            {
                // The lookup answers through a callback, and the text is set inside RunOnUiThread
                // because views may only be touched on the UI thread.
                GeoLocationUtil.GetReversGeoLocation(trips[position].Trackee.CurrentLocation, (obj) =>
                {
                    context.RunOnUiThread(() =>
                    {
                        // The holder may be reused for another row before the lookup returns, so a
                        // late result is only shown if the holder still shows the same trip.
                        if (tripHolder.boundTrip == boundTrip)
                            tripHolder.tvLocation.Text = obj;
                    });
                });
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            //Setup your layout here
            var itemView = LayoutInflater.From(parent.Context).
                                       Inflate(Resource.Layout.ActiveTripsViewHolder, parent, false);
            return new ActiveTripViewHolder(itemView, OnItemClick);
        }

        void OnItemClick(int position)
        {
            if (ItemClick != null)
                ItemClick(this, position);
        }
        private class ActiveTripViewHolder : RecyclerView.ViewHolder
        {
            public TextView tvTrackeeName, tvLocation;
            public RelativeLayout lytLocation;
            /// <summary>
            /// This is the trip the holder was last bound to. The lookup callback compares against
            /// it to detect that the holder has been reused.
            /// </summary>
            public ActiveTripInfo boundTrip;

            public ActiveTripViewHolder(View itemView, Action<int> listener) :
                                                               base(itemView)
            {
                tvTrackeeName = itemView.FindViewById<TextView>(Resource.Id.tvTrackeeName);
                tvLocation = itemView.FindViewById<TextView>(Resource.Id.tvLocation);
                lytLocation = itemView.FindViewById<RelativeLayout>(Resource.Id.lytLocation);
                // AdapterPosition is read when the tap happens, not when the holder is built, so
                // the reported index follows the row as items move.
                itemView.Click += (sender, e) => listener(base.AdapterPosition);
      
            }
        }
    }
}
