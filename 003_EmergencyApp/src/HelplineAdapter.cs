/*
 * Lists helplines by name and contact number in a RecyclerView and dials a helpline's number when
 * its row is tapped, using the Activity passed to the constructor. HelplineHolder finds the row's
 * views and sends each tap to the adapter with the row's current adapter position. The adapter
 * then looks the helpline up in its list and hands the number to ShareUtils.CallToNumber. The
 * divider is hidden on the last row only, so the list ends without a trailing line.
 */
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using System;
using System.Collections.Generic;

namespace EmergencyApp
{
    public class HelplineAdapter : RecyclerView.Adapter
    {
        List<Helpline> ListHelpline;
        Activity context;


        public HelplineAdapter(Activity context, List<Helpline> ListHelpline)
        {
            this.context = context;
            this.ListHelpline = ListHelpline;
        }
        public override int ItemCount => ListHelpline.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as HelplineHolder;
            viewHolder.tvHelplineName.Text = ListHelpline[position].Name;
            viewHolder.tvHelplineNumber.Text = ListHelpline[position].ContactNo;

            // With four helplines num is 3, so only the row at position 3 hides its divider.
            int num = ListHelpline.Count - 1;

            if (position.Equals(num))
            {
                viewHolder.divider.Visibility = ViewStates.Invisible;
            }
            else
            {
                // Holders are recycled, so one that last showed the bottom row can be rebound to a
                // middle row; setting Visible here brings its divider back.
                viewHolder.divider.Visibility = ViewStates.Visible;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new HelplineHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.HelplineListRow, parent, false),OnViewClick);
        }

        private void OnViewClick(int position)
        {
            // AdapterPosition is -1 when the holder has no current position, and without this
            // check that value would be used as a list index.
            if (position < 0)
                return;
            ShareUtils.CallToNumber(context, ListHelpline[position].ContactNo);
        }
    }


    public class HelplineHolder : RecyclerView.ViewHolder
    {
        public TextView tvHelplineName, tvHelplineNumber;
        public View divider;

        public HelplineHolder(View itemView, Action<int> listener) : base(itemView)
        {
            tvHelplineName = itemView.FindViewById<TextView>(Resource.Id.tvHelplineName);
            tvHelplineNumber = itemView.FindViewById<TextView>(Resource.Id.tvHelplineNumber);
            divider = itemView.FindViewById<View>(Resource.Id.divider);

            // The position is read at tap time, so it matches the row the recycled holder is
            // showing at that moment.
            itemView.Click += (sender, e) => listener(base.AdapterPosition);
        }
    }
}
