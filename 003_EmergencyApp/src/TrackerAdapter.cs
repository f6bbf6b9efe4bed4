/*
 * Binds a list of tracker contacts to rows showing a name, a profile picture and add/remove icons.
 * In edit mode the constructor appends one "Add New" row; tapping that row calls OnAddContact, and
 * a row's remove icon asks the callback to confirm deletion at its position. Pictures come from
 * the tracker's image URL, else from the device contact found by number, else a default drawable.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json;
using Android.Content;
using EmergencyApp.PCL;
using Android.Util;
using Android.Support.V7.Widget;
using Android.Views;
using EmergencyApp.Adapter;
using Android.Widget;
using EmergencyApp.Utils;
using Android.Support.V4.Widget;
using FFImageLoading;

namespace EmergencyApp
{
    public class TrackerAdapter : RecyclerView.Adapter
    {
        ICallbackInterface mCallback;
        private class TrackerViewHolder : RecyclerView.ViewHolder
        {
            public TextView trackerName;
            public CustomImageView imgProfile;
            public ImageView btnAdd, btnRemove;

            public TrackerViewHolder(View itemView, Action<int> listener) : base(itemView)
            {
                trackerName = (TextView)itemView.FindViewById(Resource.Id.txt_name);
                imgProfile = (CustomImageView)itemView.FindViewById(Resource.Id.profile_pic);
                btnRemove = (ImageView)itemView.FindViewById(Resource.Id.btn_remove);
                btnAdd = (ImageView)itemView.FindViewById(Resource.Id.btn_add);
                itemView.Click += (sender, e) => listener(base.AdapterPosition);
            }
        }
        private Context context;
        List<TrackerContactInfo> trackers;
        bool isEditMode;
        public interface ICallbackInterface
        {
            void OnAddContact();
            void ShowConfirmDeleteDialog(int pos);
        }
        /// <summary>
        /// Changes the caller's list in place: every IsAddNew row is removed, then edit mode
        /// appends one at the end. Building a new adapter over the same list therefore leaves at
        /// most one "Add New" row, and always as the last row.
        /// </summary>
        public TrackerAdapter(Context context, ICallbackInterface mCallback, List<TrackerContactInfo> trackers, bool isEditMode = true)
        {
            this.context = context;
            this.trackers = trackers;
            this.isEditMode = isEditMode;
            this.mCallback = mCallback;
            // remove before adding because of notify data set changed
            // when after a new item added
            trackers.RemoveAll((TrackerContactInfo tracker) => { return tracker.IsAddNew; });
            if (isEditMode)
                this.trackers.Add(new TrackerContactInfo() { ContactName = "Add New", IsAddNew = true, ContactNumber = "" });
        }

        public override int ItemCount
        {
            get { return trackers.Count; }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            TrackerViewHolder trackerHolder = holder as TrackerViewHolder;
            trackerHolder.trackerName.Text = trackers[position].ContactName;
            // The remove handler reads the position from the tag, so each bind refreshes it for
            // recycled rows.
            trackerHolder.btnRemove.Tag = position;
            trackerHolder.btnAdd.Tag = position;
            // In edit mode the "Add New" row shows only the add icon and other rows only the
            // remove icon; outside edit mode both icons are hidden.
            if (isEditMode)
            {
                if (trackers[position].IsAddNew)
                {
                    trackerHolder.btnRemove.Visibility = ViewStates.Gone;
                    trackerHolder.btnAdd.Visibility = ViewStates.Visible;
                }
                else
                {
                    trackerHolder.btnRemove.Visibility = ViewStates.Visible;
                    trackerHolder.btnAdd.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                trackerHolder.btnRemove.Visibility = ViewStates.Gone;
                trackerHolder.btnAdd.Visibility = ViewStates.Gone;
            }
            if (string.IsNullOrEmpty(trackers[position].ImageURL))
            {
                // The context is cast to Activity here, so the adapter must be built with an
                // Activity.
                var customImage = ContactUtil.GetContactProfilePic((Android.App.Activity)context, trackers[position].ContactNumber);
                if (!string.IsNullOrEmpty(customImage))
                {

                    trackerHolder.imgProfile.SetImageURI(Android.Net.Uri.Parse(customImage));
                }
                else
                {
                    trackerHolder.imgProfile.SetImageResource(Resource.Drawable.user_profile);
                }
            }
            else
            {
                // Double quotes in the stored URL become spaces and are then trimmed, so a value
                // wrapped in quotes loads without them.
                ImageService.Instance.LoadUrl(trackers[position].ImageURL.Replace('\"', ' ').Trim())
               .LoadingPlaceholder("tracker_thumbnail", FFImageLoading.Work.ImageSource.CompiledResource)
               .Into(trackerHolder.imgProfile);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.tracker_row, parent, false);
            TrackerViewHolder trackerHolder = new TrackerViewHolder(itemView, OpenContacts);
            // Only the remove icon gets a click handler; adding goes through the row click
            // instead.
            trackerHolder.btnRemove.Click += (sender, e) =>
             {
                 int pos = (int)trackerHolder.btnRemove.Tag;
                 mCallback?.ShowConfirmDeleteDialog(pos);
             };
            return trackerHolder;
        }

        /// <summary>
        /// A row tap does something only in edit mode, at a valid position, on the "Add New" row.
        /// </summary>
        private void OpenContacts(int pos)
        {
            if (isEditMode && pos != RecyclerView.NoPosition && trackers[pos].IsAddNew)
            {
                mCallback?.OnAddContact();
            }
        }
    }
}
