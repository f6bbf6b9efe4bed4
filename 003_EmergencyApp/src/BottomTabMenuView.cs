/*
 * A custom bottom tab bar for the landing screen that turns button taps into navigation calls on
 * the hosting activity. After the layout inflates, it looks up its child buttons and attaches
 * click handlers, so it only works when inflated from a layout that contains every expected button
 * ID. The Share, Emergency, Nearby, History and More taps ask `LandingActivityNew` to clear or
 * load fragments. `ToggleMenuVisibility` and `ToggleMenuForActiveTrip` switch between a normal tab
 * layout and an active-trip layout, and the trip mode also stores the actions that the Call and
 * Message buttons run.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace EmergencyApp
{
    public class BottomTabMenuView : LinearLayout
    {
        /// <summary>
        /// Kept from the constructor so click handlers can reach the host; every navigation handler
        /// checks that it is a `LandingActivityNew` and does nothing otherwise.
        /// </summary>
        Context mContext;
        Button btnShare, btnEmergency, btnNearby, btnHistory;
        ImageButton btnMore;
        Button btnCall, btnMessage;
        Action callClickedCallBack;
        Action messageClickedCallBack;
        /// <summary>
        /// Debounce flag for the Share button: true for one second after an accepted tap.
        /// </summary>
        bool isShareClicked = false;

        public BottomTabMenuView(Context context) : base(context)
        {
            Initialize(context);
        }

        public BottomTabMenuView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            Initialize(context);
        }

        public BottomTabMenuView(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        /// <summary>
        /// All three constructors funnel through here, so inflation from XML and creation in code
        /// store the context the same way.
        /// </summary>
        private void Initialize(Context context)
        {
            mContext = context;
        }

        /// <summary>
        /// The child buttons exist only once inflation has finished, so lookups and listener wiring
        /// happen here rather than in the constructors.
        /// </summary>
        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();

            SetUpViews();
            SetListeners();
        }

        private void SetUpViews()
        {
            btnShare = FindViewById<Button>(Resource.Id.btnShare);
            btnEmergency = FindViewById<Button>(Resource.Id.btnEmergency);
            btnNearby = FindViewById<Button>(Resource.Id.btnNearby);
            btnHistory = FindViewById<Button>(Resource.Id.btnHistory);
            btnMore = FindViewById<ImageButton>(Resource.Id.btnMore);
            btnCall = FindViewById<Button>(Resource.Id.btnCall);
            btnMessage = FindViewById<Button>(Resource.Id.btnMessage);
        }

        private void SetListeners()
        {
            // Taps inside the one-second window are dropped: a tap at 0 ms clears the fragment
            // stack, a tap at 400 ms returns early, and a tap at 1100 ms is accepted again.
            btnShare.Click += delegate
              {
                  if (isShareClicked)
                  {
                      return;
                  }
                  // The Handler binds to the looper of the thread running the click handler, so
                  // the reset runs on the same thread that reads the flag.
                  new Android.OS.Handler().PostDelayed(() =>
                  {
                      isShareClicked = false;
                  }, 1000);
                  isShareClicked = true;
                  if (mContext is LandingActivityNew)
                  {
                      (mContext as LandingActivityNew).ClearFragmentStack();
                  }
              };

            btnEmergency.Click += delegate
              {
                  if (mContext is LandingActivityNew)
                  {
                      (mContext as LandingActivityNew).LoadHelplineFragment();
                  }
              };

            btnNearby.Click += delegate
              {
                  if (mContext is LandingActivityNew)
                  {
                      (mContext as LandingActivityNew).LoadNearByFragment();
                  }
              };

            btnHistory.Click += delegate
              {
                  if (mContext is LandingActivityNew)
                  {
                      (mContext as LandingActivityNew).LoadHistoryFragment();
                  }
              };

            btnMore.Click += delegate
              {
                  if (mContext is LandingActivityNew)
                  {
                      (mContext as LandingActivityNew).LoadSettingsFragment();
                  }
              };

            // Call and Message run the actions stored by `ToggleMenuForActiveTrip`, the only
            // method here that makes these two buttons visible.
            btnCall.Click += delegate
              {
                  callClickedCallBack();
              };

            btnMessage.Click += delegate
              {
                  messageClickedCallBack();
              };
        }

        /// <summary>
        /// Each flag sets one tab to Visible or Gone. Gone removes the button from the
        /// LinearLayout's measurement, so the remaining tabs take up its space. Call and Message
        /// are always hidden here, which leaves active-trip mode.
        /// </summary>
        public void ToggleMenuVisibility(bool isShare, bool isEmergency, bool isNearby, bool isHistory, bool isMore)
        {
            if (isShare)
            {
                btnShare.Visibility = ViewStates.Visible;
            }
            else
            {
                btnShare.Visibility = ViewStates.Gone;
            }

            if (isEmergency)
            {
                btnEmergency.Visibility = ViewStates.Visible;
            }
            else
            {
                btnEmergency.Visibility = ViewStates.Gone;
            }

            if (isNearby)
            {
                btnNearby.Visibility = ViewStates.Visible;
            }
            else
            {
                btnNearby.Visibility = ViewStates.Gone;
            }

            if (isHistory)
            {
                btnHistory.Visibility = ViewStates.Visible;
            }
            else
            {
                btnHistory.Visibility = ViewStates.Gone;
            }
            if (isMore)
            {
                btnMore.Visibility = ViewStates.Visible;
            }
            else
            {
                btnMore.Visibility = ViewStates.Gone;
            }

            btnCall.Visibility = ViewStates.Gone;
            btnMessage.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Shows a fixed trip layout (Share, Emergency, Call, Message) and replaces any previously
        /// stored call and message actions with the new ones.
        /// </summary>
        public void ToggleMenuForActiveTrip(Action callClickedCallBack, Action messageClickedCallBack)
        {
            btnShare.Visibility = ViewStates.Visible;
            btnEmergency.Visibility = ViewStates.Visible;
            btnCall.Visibility = ViewStates.Visible;
            btnMessage.Visibility = ViewStates.Visible;
            btnNearby.Visibility = ViewStates.Gone;
            btnHistory.Visibility = ViewStates.Gone;
            btnMore.Visibility = ViewStates.Gone;
            this.callClickedCallBack = callClickedCallBack;
            this.messageClickedCallBack = messageClickedCallBack;
        }

        public interface ICallbackInterface
        {
            void OnCallTrackeeClicked(int pos);
            void OnMessageTrackeeFClicked(int pos);
        }

    }
}
