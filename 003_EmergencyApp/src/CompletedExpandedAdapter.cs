/*
 * Binds a list of completed trips to RecyclerView rows. Each row shows the start and end
 * addresses, the end date and the start–end time span. Taps go to the supplied callback's
 * OnViewDetails. A tap on the row reports the holder's adapter position. A tap on the details
 * button reports the position stored in the button's Tag during binding. The list is kept by
 * reference, so ItemCount reflects whatever the caller's list currently holds.
 */
using System;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Content;
using Android.Views;
using System.Collections.Generic;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public class CompletedExpandedAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Implemented by the host to react to row or details-button taps; pos is an index into the
        /// trips list.
        /// </summary>
        public interface ICallbackInterface
        {
            void OnViewDetails(int pos);
        }

        /// <summary>
        /// May be null; every invocation uses ?. so a missing callback turns taps into no-ops.
        /// </summary>
        ICallbackInterface mCallback;
        Context context;
        List<Trip> trips;
        string TAG = "CompletedExpandedAdapter";

        public CompletedExpandedAdapter(Context context, ICallbackInterface callback, List<Trip> trips)
        {
            this.context = context;
            this.trips = trips;
            mCallback = callback;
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
            CompletedTripHolder vHolder = holder as CompletedTripHolder;
            // Holders are recycled across positions, so the position is rewritten on every bind
            // for the single click handler attached in OnCreateViewHolder to read.
            vHolder.btnViewDetails.Tag = position;
            // Real addresses appear only when both locations exist and both addresses are
            // non-empty; otherwise both sides show the noLocation string, even if one address was
            // available.
            if (trips[position].StartLocation != null && trips[position].EndLocation != null)
            {
                if (!string.IsNullOrEmpty(trips[position].StartLocation.Address) && !string.IsNullOrEmpty(trips[position].EndLocation.Address))
                {
                    var source = trips[position].StartLocation.Address.Trim();
                    var destination = trips[position].EndLocation.Address.Trim();
                    vHolder.addressView.SetAddressOnView(source, destination);
                }
                else
                {
                    var source = context.GetString(Resource.String.noLocation);
                    var destination = context.GetString(Resource.String.noLocation);
                    vHolder.addressView.SetAddressOnView(source, destination);

                }
            }
            else
            {
                var source = context.GetString(Resource.String.noLocation);
                var destination = context.GetString(Resource.String.noLocation);
                vHolder.addressView.SetAddressOnView(source, destination);

            }
			// The date is taken from EndTimestamp, not StartTimestamp, as day, abbreviated month
			// and four-digit year.
			vHolder.txtDate.Text = DateTimeUtils.GetDateTime(trips[position].EndTimestamp).ToString("dd MMM yyyy");
            vHolder.txtTime.Text = DateTimeUtils.GetStartEndTime(trips[position].StartTimestamp, trips[position].EndTimestamp);
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
            // attachToRoot is false because the RecyclerView adds the row itself; OnItemClick is
            // handed to the holder for whole-row taps.
            CompletedTripHolder vh = new CompletedTripHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.list_completed_trip, parent, false), OnItemClick);
            // Attached once per holder rather than per bind, so it reads the position from Tag
            // instead of capturing it.
            vh.btnViewDetails.Click += (sender, e) =>
            {
                int pos = (int)((sender as Button).Tag);
                mCallback?.OnViewDetails(pos);
            };
            return vh;
		}

        void OnItemClick(int position)
        {
            mCallback?.OnViewDetails(position);
        }

        class CompletedTripHolder : RecyclerView.ViewHolder
        {
            public TextView txtDate, txtTime;
            public Button btnViewDetails;
            public SourceDestinationAddressView addressView;

            public CompletedTripHolder(View itemView, Action<int> listener) : base(itemView)
            {
                txtDate = (TextView)itemView.FindViewById(Resource.Id.txtDate);
                txtTime = (TextView)itemView.FindViewById(Resource.Id.txtTime);
                addressView = (SourceDestinationAddressView)itemView.FindViewById(Resource.Id.addressView);
                btnViewDetails = (Button)itemView.FindViewById(Resource.Id.btnViewDetails);

                // AdapterPosition is read at tap time, so it matches the row currently shown after
                // recycling or list changes.
                itemView.Click += (sender, e) => listener(base.AdapterPosition);
            }
        }
    }
}
