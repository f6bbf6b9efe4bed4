/*
 * A RelativeLayout for a source address and a destination address. After XML inflation it finds
 * its two TextViews by id. SetAddressOnView then writes each address on one line, with newlines
 * replaced by spaces and outer whitespace trimmed.
 */
using System;
using Android.Widget;
using Android.Util;
using Android.Content;
using Android.Views;

namespace EmergencyApp
{
    public class SourceDestinationAddressView : RelativeLayout
    {
        private Context mContext;
        private TextView txtSourceAddress;
        private TextView txtDestinationAddress;

        public SourceDestinationAddressView(Context context) : base(context)
        {
            Initialize(context);
        }

        public SourceDestinationAddressView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context);
        }

        public SourceDestinationAddressView(Context context, IAttributeSet attrs, int defStyle) : base(context,attrs,defStyle)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            mContext = context;
        }

        /// <summary>
        /// Child views exist only once inflation has finished, so they are looked up here. Calling
        /// SetAddressOnView earlier would meet null fields.
        /// </summary>
        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            SetUpViews();
        }

        private void SetUpViews()
        {
            txtSourceAddress = FindViewById<TextView>(Resource.Id.txtSourceAddress);
            txtDestinationAddress = FindViewById<TextView>(Resource.Id.txtDestinationAddress);
        }

        public void SetAddressOnView(String srcAddress,String destAddress)
        {
            // Both arguments must be non-null. For example, "12 Main St\nSpringfield\n" is shown
            // as "12 Main St Springfield".
            txtSourceAddress.Text = srcAddress.Replace("\n", " ").Trim();
            txtDestinationAddress.Text = destAddress.Replace("\n", " ").Trim();
        }
    }
}
