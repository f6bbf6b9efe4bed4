/*
 * Feeds a RecyclerView with the user's tracker contacts plus an "add new" row, picking one of two
 * row layouts per item from its IsAddNew flag. OnCreateViewHolder inflates a layout and attaches
 * click handlers once per holder, OnBindViewHolder fills in the row for the bound position, and
 * clicks go to the host through ICallbackInterface. The adapter keeps the caller's list rather
 * than a copy, so changes the caller makes to it show up in ItemCount and every lookup.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using FFImageLoading;
using static Android.Support.V7.Widget.RecyclerView;

namespace EmergencyApp
{
    public class ChangeNumberAdapter : RecyclerView.Adapter
    {
        Context context;
        ICallbackInterface mCallback;
        /// <summary>
        /// ItemCount and every position lookup index into this list, so a position always refers to
        /// its current contents.
        /// </summary>
        List<TrackerContactInfo> trackers;

        public ChangeNumberAdapter(Context context, ICallbackInterface mCallback, List<TrackerContactInfo> trackers)
        {
            this.context = context;
            this.trackers = trackers;
            this.mCallback = mCallback;
        }
        public override int ItemCount
        {
            get
            {
                return trackers.Count;
            }
        }
        /// <summary>
        /// An entry with IsAddNew set yields the add-row type. A null entry falls back to the
        /// tracker type.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (trackers[position] != null)
            {
                if (!trackers[position].IsAddNew)
                {
                    return (int)TrackerViewTypes.Tracker;
                }
                else
                {
                    return (int)TrackerViewTypes.Add_New;
                }
            }
            return (int)TrackerViewTypes.Tracker;
        }
        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            var type = holder.ItemViewType;
            switch (type)
            {
                case (int)TrackerViewTypes.Tracker:
                    var trackerHolder = holder as TrackerViewHolder;
                    trackerHolder.trackerName.Text = trackers[position].ContactName;
                    trackerHolder.trackerNumber.Text = trackers[position].ContactNumber;
                    // The row's position goes into the delete button's Tag because the click
                    // handler is attached only once, when the holder is created. Reading the Tag
                    // at click time gives the position of whichever item the recycled holder shows
                    // now.
                    trackerHolder.btnDelete.Tag = position;

                        // Tracker rows always show the generic profile icon tinted with a fixed
                        // colour, and they hide the emergency icon.
                        trackerHolder.imgProfile.Visibility = ViewStates.Visible;
                        trackerHolder.imgProfile.SetImageResource(Resource.Mipmap.ic_profile);
                        var color = Color.ParseColor("#305fa5");
                        trackerHolder.imgProfile.SetColorFilter(color);
                        trackerHolder.imgEmergency.Visibility = ViewStates.Gone;
                   
                    break;
                case (int)TrackerViewTypes.Add_New:
                    var addNewholder = holder as AddNewHolder;
                    addNewholder.trackerName.Text = context.GetString(Resource.String.addNewTracker);
                    break;
            }
        }
        /// <summary>
        /// Unknown view types return null. GetItemViewType only produces the two handled values.
        /// </summary>
        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case (int)TrackerViewTypes.Tracker:
                    var trackerHolderView = LayoutInflater.From((parent.Context)).Inflate(Resource.Layout.item_change_number_tracker, parent, false);
                    var trackerHolder = new TrackerViewHolder(trackerHolderView);
                    trackerHolder.btnDelete.Click += (sender, e) =>
                    {
                        // OnBindViewHolder stores the Tag as a boxed int, so this cast recovers
                        // the last bound position.
                        int pos = (int)trackerHolder.btnDelete.Tag;
                        mCallback?.OnDeleteContact(pos);
                    };
                    return trackerHolder;
                case (int)TrackerViewTypes.Add_New:
                    var addNewHolderView = LayoutInflater.From((parent.Context)).Inflate(Resource.Layout.item_change_number_add_tracker, parent, false);
                    return new AddNewHolder(addNewHolderView, OnItemClick);
                default:
                    return null;
            }
        }
        /// <summary>
        /// AdapterPosition is NoPosition when the holder is no longer tied to an item, for example
        /// during removal. Such clicks are dropped, and so are clicks on rows not flagged IsAddNew.
        /// </summary>
        void OnItemClick(int pos)
        {
            if (pos != RecyclerView.NoPosition && trackers[pos].IsAddNew)
            {
                mCallback?.OnAddNewClick();
            }
        }
        class TrackerViewHolder : ViewHolder
        {
            public TextView trackerName;
            public TextView trackerNumber;
            public ImageView btnDelete;
            public ImageView imgEmergency;
            public CustomImageView imgProfile;

            public TrackerViewHolder(View itemView) : base(itemView)
            {
                trackerName = itemView.FindViewById<TextView>(Resource.Id.txt_tracker_name);
                trackerNumber = itemView.FindViewById<TextView>(Resource.Id.txt_tracker_num);
                imgProfile = itemView.FindViewById<CustomImageView>(Resource.Id.img_user_placeholder);
                btnDelete = itemView.FindViewById<ImageView>(Resource.Id.btn_delete);
                imgEmergency = itemView.FindViewById<ImageView>(Resource.Id.Img_emergency);
            }
        }
        class AddNewHolder : ViewHolder
        {
            public CustomImageView imgProfile;
            public TextView trackerName;

            public AddNewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                imgProfile = itemView.FindViewById<CustomImageView>(Resource.Id.img_user_placeholder);
                imgProfile.SetImageResource(Resource.Mipmap.ic_add_new);
                // AdapterPosition is read when the click happens, not captured here, because the
                // holder may later be rebound to other positions.
                itemView.Click += (sender, e) => listener(AdapterPosition);
                trackerName = itemView.FindViewById<TextView >(Resource.Id.txt_tracker_name);
            }
        }
        /// <summary>
        /// The host screen implements this. A null callback makes both add and delete clicks do
        /// nothing.
        /// </summary>
        public interface ICallbackInterface
        {
            void OnAddNewClick();
            void OnDeleteContact(int pos);
        }
    }
}
