/*
 * Binds a list of planned trips to RecyclerView rows that show the route, date, time range and a
 * notification switch. OnCreateViewHolder inflates each row and wires its switch once.
 * OnBindViewHolder stores the row position in the switch's Tag, so the shared click handler can
 * tell the callback which trip was toggled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public class ScheduleExpandedAdapter : RecyclerView.Adapter
    {
        public interface ICallbackInterface
        {
            void OnTripNotificationClick(int pos, bool isChecked);
        }

        ICallbackInterface mCallback;
        /// <summary>
        /// Held by reference. ItemCount and binding read it directly, so changes to the list show
        /// once the adapter is notified.
        /// </summary>
        List<TripScheduleModel> trips;

        public ScheduleExpandedAdapter(ICallbackInterface callback, List<TripScheduleModel> trips)
        {
            mCallback = callback;
            this.trips = trips;
        }

        public override int ItemCount => trips.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ScheduledExpanded_TripHolder vHolder = holder as ScheduledExpanded_TripHolder;
            var trip = trips[position];
            var context = vHolder.ItemView.Context;
            var source = trip.StartLocation?.Address;
            var destination = trip.EndLocation?.Address;
            // If either address is missing, both sides show the noLocation text, so Trim never
            // meets a null and no route is shown half empty.
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(destination))
                source = destination = context.GetString(Resource.String.noLocation);
            vHolder.addressView.SetAddressOnView(source.Trim(), destination.Trim());
            vHolder.txtDate.Text = trip.TripDateTime.ToString(DateTimeUtils.ShortDateTimeFormat);
            // The last argument is true only for trip type "S".
            vHolder.txtTime.Text = DateTimeUtils.GetStartEndTimeForSchedule(trip.TripDateTime, trip.EndTime, trip.TripType == "S");
            // The switch shows this user's own tracker entry of the trip.
            var userId = SharedPrefsUtils.GetUserId(context);
            // Set on every bind because holders are reused for other positions, and the click
            // handler reads it back as the trip index.
            vHolder.chkNotification.Tag = position;
            // On only when a tracker entry matches this user's Id and has notifications enabled. A
            // null or empty tracker list leaves it off.
            vHolder.chkNotification.Checked = trip.Trackers != null && trip.Trackers.Any(t => t.UserId == userId && t.NotificationEnabled);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            ScheduledExpanded_TripHolder vh = new ScheduledExpanded_TripHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.view_scheduled_expanded, parent, false));
            // Attached once per holder rather than on each bind, so handlers do not pile up when a
            // row is reused.
            vh.chkNotification.Click += (sender, e) =>
            {
                var chk = sender as Switch;
                // The switch has already flipped when Click fires, so the callback gets the new
                // state.
                mCallback?.OnTripNotificationClick((int)chk.Tag, chk.Checked);
            };
            return vh;
        }

        class ScheduledExpanded_TripHolder : RecyclerView.ViewHolder
        {
            public TextView txtDate, txtTime;
            public Switch chkNotification;
            public SourceDestinationAddressView addressView;

            public ScheduledExpanded_TripHolder(View itemView) : base(itemView)
            {
                txtDate = (TextView)itemView.FindViewById(Resource.Id.txtDate);
                txtTime = (TextView)itemView.FindViewById(Resource.Id.txtTime);
                addressView = (SourceDestinationAddressView)itemView.FindViewById(Resource.Id.addressView);
                chkNotification = (Switch)itemView.FindViewById(Resource.Id.chk_notification);
            }
        }
    }
}
