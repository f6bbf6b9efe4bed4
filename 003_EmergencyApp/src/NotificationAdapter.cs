/*
 * Binds notification models to recycled rows. OnCreateViewHolder inflates a row and gives its
 * holder OnViewClick, and the holder reports its current adapter position on each tap. OnViewClick
 * then maps that position back to a model and raises ItemClick with it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    /// <summary>
    /// Rows of notifications: message and time; an unread row is shown selected. The caller keeps
    /// the list, so changes need a matching notify call.
    /// </summary>
    public class NotificationAdapter : RecyclerView.Adapter
    {
        List<NotificationModel> notifications;

        public event EventHandler<NotificationModel> ItemClick;

        public NotificationAdapter(Activity context, List<NotificationModel> notifications)
        {
            this.notifications = notifications;
        }

        public override int ItemCount => notifications.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as NotificationHolder;
            viewHolder.txtNotification.Text = notifications[position].Message;
            // CreatedAt is turned into a date by DateTimeUtils.GetDateTime and written in
            // LongDateTimeFormat.
            viewHolder.tvDateTime.Text = DateTimeUtils.GetDateTime(notifications[position].CreatedAt).ToString(DateTimeUtils.LongDateTimeFormat);
            // Selected is the inverse of ReadStatus, so the layout's selected state marks unread
            // rows; it is set on every bind because holders are reused for other items.
            viewHolder.ItemView.Selected = !notifications[position].ReadStatus;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new NotificationHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.view_notification, parent, false), OnViewClick);
        }

        private void OnViewClick(int position)
        {
            // AdapterPosition is -1 when the tapped holder is no longer bound to an item, for
            // example while it is being removed, so such taps are ignored rather than indexing the
            // list.
            if (position < 0)
                return;
            ItemClick?.Invoke(this, notifications[position]);
        }
    }

    public class NotificationHolder : RecyclerView.ViewHolder
    {
        public TextView txtNotification, tvDateTime;

        public NotificationHolder(View itemView, Action<int> listener) : base(itemView)
        {
            txtNotification = itemView.FindViewById<TextView>(Resource.Id.txtNotification);
            tvDateTime = itemView.FindViewById<TextView>(Resource.Id.tv_datetime);
            itemView.Click += (sender, e) => listener(AdapterPosition);
        }
    }
}
