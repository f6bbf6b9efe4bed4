using System;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace EmergencyApp.Utils
{
    /// <summary>
    /// An AutoCompleteTextView that filters only once typing has paused for AutoCompleteDelay ms,
    /// showing its loading indicator from the first key until the results are in.
    /// </summary>
    public class DelayAutoCompleteTextView : AutoCompleteTextView
    {
        public const int DefaultAutoCompleteDelay = 750;

        readonly Handler handler = new Handler();
        Action pendingFiltering;
        ProgressBar loadingIndicator;

        public int AutoCompleteDelay { get; set; } = DefaultAutoCompleteDelay;

        public DelayAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void setLoadingIndicator(ProgressBar progressBar)
        {
            loadingIndicator = progressBar;
        }

        protected override void PerformFiltering(Java.Lang.ICharSequence text, int keyCode)
        {
            if (loadingIndicator != null)
                loadingIndicator.Visibility = ViewStates.Visible;
            // Each key restarts the wait, so only the text typed last is looked up.
            if (pendingFiltering != null)
                handler.RemoveCallbacks(pendingFiltering);
            pendingFiltering = () =>
            {
                pendingFiltering = null;
                base.PerformFiltering(text, keyCode);
            };
            handler.PostDelayed(pendingFiltering, AutoCompleteDelay);
        }

        public override void OnFilterComplete(int count)
        {
            if (loadingIndicator != null && pendingFiltering == null)
                loadingIndicator.Visibility = ViewStates.Gone;
            base.OnFilterComplete(count);
        }
    }
}
