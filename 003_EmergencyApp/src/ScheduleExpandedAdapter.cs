using System;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    // SKELETON: issue 8 fills this in.
    public class ScheduleExpandedAdapter : RecyclerView.Adapter
    {
        public interface ICallbackInterface
        {
            void OnTripNotificationClick(int pos, bool isChecked);
        }

        public ScheduleExpandedAdapter(ICallbackInterface callback, List<TripScheduleModel> trips)
        {
        }

        public override int ItemCount => throw new NotImplementedException();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) => throw new NotImplementedException();

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => throw new NotImplementedException();
    }
}
