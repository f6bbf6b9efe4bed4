/*
 * Lists contacts in a RecyclerView with two kinds of row, group headers and contacts, and lets the
 * user tick contacts for selection. Every row is drawn from filterList, a separate list first
 * filled with all contacts and later refilled by Filter with name matches. The hosting context
 * must implement ICallbackInterface. Tapping a contact asks the host to add or remove its cleaned
 * phone number, and the row's tick is set from the host's answer. Filter matches on a background
 * task, swaps the results into filterList on the UI thread, then redraws everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using EmergencyApp.Utils;
using FFImageLoading;
using Java.IO;
using FFImageLoading.Cache;

namespace EmergencyApp
{
    public class ContactsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The hosting activity implements this interface. Each method returns true when the change
        /// took effect, and OnContactClick sets the row's tick from that result.
        /// </summary>
        public interface ICallbackInterface
        {

            //request list which slected numbers
            bool AddToSelectedList(string contactNumber);
            bool RemoveFromSelectedList(string contactNumber);

        }
        private ICallbackInterface callBack;
        private Context context;
        private List<CustomContact> contacts;
        private List<CustomContact> filterList;
        /// <summary>
        /// These view type values are returned by GetItemViewType and switched on in both
        /// OnCreateViewHolder and OnBindViewHolder, so the three places must stay in step.
        /// </summary>
        private const int GROUP_HEADER_VIEW = 0;
        private const int CONTACT_VIEW = 1;

        private List<int> tempContactList;
        public ContactsAdapter(Context context, List<CustomContact> contacts)
        {
            this.context = context;
            this.contacts = contacts;
            this.filterList = new List<CustomContact>();
            // filterList starts as a copy of every contact, so filtering never adds to or removes
            // from contacts itself.
            this.filterList.AddRange(this.contacts);
            this.tempContactList = new List<int>();
            try
            {
                // The context is used as the selection callback, so whatever creates this adapter
                // must pass a context that implements ICallbackInterface.
                this.callBack = (ICallbackInterface)context;
            }
            catch (Java.Lang.ClassCastException e)
            {
                Logger.DebugLog("ContactsAdapterMust implement the CallbackInterface in the Activity");
            }

        }
        public override int ItemCount
        {
            get
            {
                // The null check means a missing list shows zero rows instead of throwing.
                if (this.filterList != null)
                {
                    return this.filterList.Count;
                }
                return 0;
            }
        }

        //set the type of row
        public override int GetItemViewType(int position)
        {
            // IsGroupHeader decides the row kind, so one list can mix a header and the contacts
            // listed under it.
            return this.filterList[position].IsGroupHeader ? GROUP_HEADER_VIEW : CONTACT_VIEW;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            try
            {
                // The holder's own view type is used, which matches the layout OnCreateViewHolder
                // inflated for it.
                int viewType = holder.ItemViewType;
                switch (viewType)
                {
                    case GROUP_HEADER_VIEW:
                        (holder as GroupViewHolder).tvGroupTitle.Text = filterList[position].Name;
                        break;

                    case CONTACT_VIEW:
                        var contactHolder = (holder as ContactHolder);
                        contactHolder.tvContactNumber.Text = this.filterList[position].Number;
                        contactHolder.chkSelection.Tag = position;
                        // The box only mirrors IsChecked. Selection itself is changed in
                        // OnContactClick.
                        contactHolder.chkSelection.Checked = this.filterList[position].IsChecked;
                        // The initial is the name's first character. An empty or null name throws
                        // here, and the catch below logs it, leaving the rest of this row unbound.
                        contactHolder.tvContactInitial.Text = filterList[position].Name.Substring(0, 1);
                        contactHolder.tvContactName.Text = filterList[position].Name;
                        if (!string.IsNullOrEmpty(filterList[position].ImageUrl))
                        {
                            contactHolder.imgContactThumbnail.Visibility = ViewStates.Visible;
                            // Values starting with "http" are fetched through FFImageLoading. Any
                            // other value is parsed as a local URI and set directly.
                            if (filterList[position].ImageUrl.StartsWith("http"))
                            {
                                ImageService.Instance.LoadUrl(filterList[position].ImageUrl).IntoAsync(contactHolder.imgContactThumbnail);
                            }
                            else
                            {
                                contactHolder.imgContactThumbnail.SetImageURI(Android.Net.Uri.Parse(filterList[position].ImageUrl));
                            }
                            // A picture replaces the initial letter. Without one, the initial
                            // shows and the image view is hidden.
                            contactHolder.tvContactInitial.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            contactHolder.tvContactInitial.Visibility = ViewStates.Visible;
                            contactHolder.imgContactThumbnail.Visibility = ViewStates.Gone;
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                Logger.ErrorLog(e.StackTrace);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder vh = null;
            LayoutInflater inflater = LayoutInflater.From(parent.Context);

            // An unrecognised view type leaves vh null.
            switch (viewType)
            {
                case GROUP_HEADER_VIEW:
                    var groupView = inflater.Inflate(Resource.Layout.ContactGroupViewHolder, parent, false);
                    vh = new GroupViewHolder(groupView);
                    break;

                case CONTACT_VIEW:
                    var contactView = inflater.Inflate(Resource.Layout.ContactViewHolder, parent, false);
                    vh = new ContactHolder(contactView, this.OnContactClick);
                    break;
            }
            return vh;
        }
        void OnContactClick(int pos)
        {
            if (this.filterList != null)
            {
                // A tap can report -1, or a position past the end after the list has been
                // refiltered. Such taps are ignored.
                if (pos < 0 || pos >= this.filterList.Count)
                {
                    return;
                }
                var contact = this.filterList[pos];

                if (contact.IsChecked)
                {
                    // Spaces are stripped and the number passed through GetPlainMobileNumber, so
                    // adds and removes hand the host the number in the same form. The tick stays
                    // on if removal fails.
                    contact.IsChecked = !this.callBack.RemoveFromSelectedList(StringUtils.GetPlainMobileNumber(contact.Number.Replace(" ", "").Trim()));

                }
                else
                {
                    // The tick turns on only when the host accepts the number.
                    contact.IsChecked = this.callBack.AddToSelectedList(StringUtils.GetPlainMobileNumber(contact.Number.Replace(" ", "").Trim()));

                }
                // All rows are redrawn so the changed tick shows.
                this.NotifyDataSetChanged();
            }
        }

        public void Filter(string text)
        {
            Task.Factory.StartNew(() =>
            {
                // Matches are collected off the UI thread into a new list, and filterList is only
                // replaced on the UI thread, so binding never reads a list being refilled.
                var result = new List<CustomContact>();
                // A null or empty query restores every contact, headers included.
                if (string.IsNullOrEmpty(text))
                {
                    result.AddRange(this.contacts);
                }
                else
                {
                    foreach (CustomContact tempObj in this.contacts)
                    {
                        // The match is a case-insensitive substring test on the name, so "an"
                        // matches "Dana". Header rows are tested the same way.
                        if (tempObj.Name.ToLower().Contains(text.ToLower()))
                        {
                            result.Add(tempObj);
                        }
                    }
                }
                ((Android.App.Activity)this.context).RunOnUiThread(() =>
                {
                    // A full change is signalled, so the RecyclerView picks up the new count.
                    this.filterList.Clear();
                    this.filterList.AddRange(result);
                    this.NotifyDataSetChanged();
                });
            });
        }
        #region Row Holder class
        private class ContactHolder : RecyclerView.ViewHolder
        {
            public TextView tvContactInitial, tvContactName, tvContactNumber;
            public View vwSeparator;
            public CheckBox chkSelection;
            public CustomImageView imgContactThumbnail;

            public ContactHolder(View itemView, Action<int> listener) : base(itemView)
            {
                this.vwSeparator = itemView.FindViewById(Resource.Id.vwSeparator);
                this.tvContactInitial = itemView.FindViewById<TextView>(Resource.Id.tvContactInitial);
                this.tvContactName = itemView.FindViewById<TextView>(Resource.Id.tvContactName);
                this.tvContactNumber = itemView.FindViewById<TextView>(Resource.Id.tvContactNumber);
                this.chkSelection = itemView.FindViewById<CheckBox>(Resource.Id.chkSelection);
                // The checkbox ignores its own taps. A tap anywhere on the row goes to
                // OnContactClick, and the box shows the result on the next bind.
                this.chkSelection.Clickable = false;
                this.imgContactThumbnail = itemView.FindViewById<CustomImageView>(Resource.Id.imgContactThumbnail);
                // AdapterPosition is read at tap time, so the index matches the current
                // filterList.
                itemView.Click += (sender, e) => listener(base.AdapterPosition);
            }

        }
        private class GroupViewHolder : RecyclerView.ViewHolder
        {
            public TextView tvGroupTitle;

            public GroupViewHolder(View itemView) : base(itemView)
            {
                this.tvGroupTitle = itemView.FindViewById<TextView>(Resource.Id.tvGroupTitle);
            }
        }
        #endregion
    }
}
