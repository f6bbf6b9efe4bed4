/*
 * Shows the tracker list as tiles: a contact tile shows a name, a circular avatar and an optional
 * delete icon, and the add tile shows the add icon and label. The adapter reads the caller's list
 * directly, so the caller must notify it after changing that list. Each holder's click handler
 * reads whichever item was last bound to it, ignores taps that come within a second of the last
 * one, and calls back through ICallbackInterface by casting the view's Context. A tap on the add
 * tile asks to add a contact; a tap on a contact tile asks to delete it, but only while the delete
 * icon is showing.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FFImageLoading;
using FFImageLoading.Views;
using Com.Renrenia.Libs.Utilities;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    public class TrackerAdapter : RecyclerView.Adapter
    {
        private List<TrackerContactInfo> trackers;
        private Android.App.Activity activity;
        private ICallbackInterface context;
        /// <summary>
        /// When true, contact tiles show the delete icon, and that icon's visibility is what lets a
        /// tap start a deletion.
        /// </summary>
        private bool deleteContact;

        public TrackerAdapter(Android.App.Activity activity, ICallbackInterface context, List<TrackerContactInfo> trackerContactInfo, bool deleteContact)
        {
            this.activity = activity;
            this.context = context;
            this.trackers = trackerContactInfo;
            this.deleteContact = deleteContact;
        }

        public override int ItemCount
        {
            // Counts the live list, add tile included.
            get { return trackers.Count; }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            ViewHolder viewHolder = new ViewHolder(LayoutInflater.From(parent.Context).
                                  Inflate(Resource.Layout.AddTrackerListItemLayout, parent, false), deleteContact);
            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ViewHolder viewHolder = holder as ViewHolder;
            // The click handler reads lstItem, so it must be replaced on every bind for a recycled
            // holder to act on its current item.
            viewHolder.lstItem = trackers[position];

            // Both branches set the visibility of every view, so a recycled holder keeps nothing
            // from the item it showed before.
            if(viewHolder.lstItem.IsAddNew)
            {
                viewHolder.tvTrackerName.Visibility = ViewStates.Visible;
                viewHolder.tvTrackerName.SetText(Resource.String.addLbl);
                viewHolder.ivTracker.SetImageResource(Resource.Drawable.ic_tracker_add_icon);
                // The add tile never shows the delete icon, so tapping it can only reach
                // OnAddContact.
                viewHolder.ivDelete.Visibility = ViewStates.Invisible;
                viewHolder.rltProfilePic.Visibility = ViewStates.Invisible;
            }
            else
            {
                viewHolder.tvTrackerName.Visibility = ViewStates.Visible;
                viewHolder.tvTrackerName.Text = viewHolder.lstItem.ContactName;
                if (deleteContact)
                {
                    viewHolder.ivDelete.Visibility = ViewStates.Visible;
                }
                else
                {
                    viewHolder.ivDelete.Visibility = ViewStates.Invisible;
                }
                viewHolder.rltProfilePic.Visibility = ViewStates.Visible;
                if(viewHolder.lstItem.ImageURL != null)
                {
                    // Shows the bundled placeholder while loading, downsamples to 70 ×
                    // BITMAP_SAMPLE_SIZE on each side, and crops the picture to a circle.
                    ImageService.Instance
                        .LoadUrl(viewHolder.lstItem.ImageURL)
                        .LoadingPlaceholder("userpic_icon.png", FFImageLoading.Work.ImageSource.CompiledResource)
                        .DownSample(width: 70 * AbstractActivity.BITMAP_SAMPLE_SIZE, height: 70 * AbstractActivity.BITMAP_SAMPLE_SIZE)
                        .Transform(new CircleTransformation())
                        .IntoAsync(viewHolder.ivTracker);
                }
                else
                {
                    // A null URL shows the default user picture.
                    viewHolder.ivTracker.SetImageResource(Resource.Drawable.userpic_icon);
                }
            }
        }

        public interface ICallbackInterface
        {
            void ShowConfirmDeleteDialog(int pos);
            void OnAddContact();
        }

        private class ViewHolder : RecyclerView.ViewHolder
        {
            public TextView tvTrackerName { get; set; }
            public ImageView ivTracker { get; set; }
            public RelativeLayout rltProfilePic { get; set; }
            public TrackerContactInfo lstItem;
            public ImageView ivDelete { get; set; }
            bool deleteContact;

            public ViewHolder(View view, bool deleteContact) : base(view)
            {
                tvTrackerName = view.FindViewById<TextView>(Resource.Id.tvTrackerName);               
                ivTracker = view.FindViewById<ImageView>(Resource.Id.ivAvatar);
                rltProfilePic = view.FindViewById<RelativeLayout>(Resource.Id.rlt_profile_pic);
                ivDelete = view.FindViewById<ImageView>(Resource.Id.ivDeleteContact);
                this.deleteContact = deleteContact;

                view.Clickable = true;
                // Attached once per holder in the constructor; the item is looked up through
                // lstItem when the tap happens.
                view.Click += (sender, e) =>
                {
                    // Taps within 1000 ms of the previous tap are dropped.
                    if(AbstractActivity.IsDoubleClicked(1000))
                    {
                        return;
                    }

                    if (lstItem != null)
                    {
                        // Hides the keyboard before any action; the view's Context is cast to an
                        // Activity here and to ICallbackInterface below, so the host activity must
                        // implement that interface.
                        UIUtils.HideKeyboard((Android.App.Activity)view.Context);

                        if (lstItem.IsAddNew)
                        {                            
                            EmergencyApp.PCL.TrackerContactInfo contactInfo = (EmergencyApp.PCL.TrackerContactInfo)lstItem;

                            if (contactInfo.IsAddNew)
                            {
                                ((ICallbackInterface)view.Context).OnAddContact();
                                return;
                            }
                        }
                    }

                    // With deleteContact false the icon stays invisible, so taps on contact tiles
                    // do nothing; AdapterPosition gives the tile's current position.
                    if (ivDelete.Visibility == ViewStates.Visible)
                    {
                        ((ICallbackInterface)view.Context).ShowConfirmDeleteDialog(this.AdapterPosition);
                    }
                };
            }
        }
    }
}
