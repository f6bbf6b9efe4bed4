using System;
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    // SKELETON: issue 9 fills this in.
    public class NotificationAdapter : RecyclerView.Adapter
    {
        public event EventHandler<NotificationModel> ItemClick;

        public NotificationAdapter(Activity activity, List<NotificationModel> notifications)
        {
        }

        public override int ItemCount => throw new NotImplementedException();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position) => throw new NotImplementedException();

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) => throw new NotImplementedException();
    }
}
