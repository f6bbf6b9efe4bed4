using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace EmergencyApp.Utils
{
    // SKELETON: issue 6 fills this in.
    public class DelayAutoCompleteTextView : AutoCompleteTextView
    {
        public DelayAutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void setLoadingIndicator(ProgressBar progressBar)
        {
            throw new NotImplementedException();
        }
    }
}
