/*
 * Binds trip history to RecyclerView rows and routes two kinds of taps to the owning
 * HistoryFragment. Tapping the info area calls OnViewDetailClick with the holder's adapter
 * position. Tapping the reschedule button calls OnRescheuleTripClicked with the position stored in
 * the button's Tag. The fragment is assigned as the callback, so it has to be convertible to
 * ICallbackInterface. Each row shows start and end addresses, falling back to "No Location" per
 * side, plus the end date and the start–end time span.
 */
using System.Collections.Generic;

using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Content;
using Android.Text;
using Android.Views;
using EmergencyApp.PCL;
using System;
using EmergencyApp.Utils;

namespace EmergencyApp
{
    public class HistoryAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Host-side handlers; pos is an index into the trips list given to the constructor.
        /// </summary>
        public interface ICallbackInterface
        {
            void OnViewDetailClick(int pos);
            void OnRescheuleTripClicked(int pos);
        }

        ICallbackInterface mCallback;
        HistoryFragment context;
        List<Trip> trips;
        HistoryFragment historyFragment;
        List<Trip> historyTrips;

        event EventHandler<int> ItemClick;

        string TAG = "HistoryAdapter";


        /// <summary>
        /// The fragment serves as both owner and callback target; the list is held by reference, so
        /// ItemCount follows later changes to it.
        /// </summary>
        public HistoryAdapter(HistoryFragment context, List<Trip> trips)
        {
            this.context = context;
            this.trips = trips;
            try
            {
                mCallback = context;
            }
            catch (Exception ex)
            {

                Logger.DebugLog("Containing class must implement interface ICallBack");
                throw new Exception($"{TAG} Containing class must implement interface ICallBack");
            }
        }

        public override int ItemCount { get { return trips.Count; } }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            History_TripHolder vHolder = holder as History_TripHolder;
            // Stored at bind time so the one click handler attached at creation reports the row
            // currently displayed, not the one it was first created for.
            vHolder.btnRescheduleTrip.Tag = position;

            // Each side falls back on its own: a trip with only a start address shows that address
            // and "No Location" for the end, unlike CompletedExpandedAdapter, which blanks both.
            var addressStart = trips[position].StartLocation == null || string.IsNullOrEmpty(trips[position].StartLocation.Address) ? "No Location" : trips[position].StartLocation.Address;
            var addressEnd = trips[position].EndLocation == null || string.IsNullOrEmpty(trips[position].EndLocation.Address) ? "No Location" : trips[position].EndLocation.Address;

            vHolder.addressView.SetAddressOnView(addressStart, addressEnd);

            // The date comes from EndTimestamp; the time text is built from both timestamps by
            // DateTimeUtils.GetStartEndTime.
            vHolder.txtDate.Text = DateTimeUtils.GetDateTime(trips[position].EndTimestamp).ToString("dd MMM yyyy");
            vHolder.txtTime.Text = DateTimeUtils.GetStartEndTime(trips[position].StartTimestamp, trips[position].EndTimestamp);

        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView adds the row; OnItemClick is passed
            // to the holder for info-area taps.
            History_TripHolder vh = new History_TripHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.history_list_item, parent, false), OnItemClick);
            vh.btnRescheduleTrip.Click += (sender, e) =>
            {
                int pos = (int)((sender as Button).Tag);
                mCallback?.OnRescheuleTripClicked(pos);
            };
            return vh;
        }

        void OnItemClick(int pos)
        {
            mCallback?.OnViewDetailClick(pos);
        }

        class History_TripHolder : RecyclerView.ViewHolder
        {

            public TextView txtName, txtDate, txtTime;
            public Button btnRescheduleTrip;
            RelativeLayout rlInfoView;
            public SourceDestinationAddressView addressView;

            public History_TripHolder(View itemView, Action<int> listener) : base(itemView)
            {
                addressView = (SourceDestinationAddressView)itemView.FindViewById(Resource.Id.addressView);
                btnRescheduleTrip = (Button)itemView.FindViewById(Resource.Id.btnReschedule);
                txtDate = (TextView)itemView.FindViewById(Resource.Id.txtDate);
                txtTime = (TextView)itemView.FindViewById(Resource.Id.txtTime);
                rlInfoView = (RelativeLayout)itemView.FindViewById(Resource.Id.rlInfoView);
                // Only rlInfoView, not the whole row, opens details; AdapterPosition is read when
                // tapped so it matches the row after recycling.
                rlInfoView.Click += (sender, e) => listener(base.AdapterPosition);
            }
        }

    }
}
