/*
 * Shows one of two web pages in a WebView, chosen by an int that ForState stores in the fragment
 * arguments, and hides the host activity's contacts button while the page is open.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace EmergencyApp
{
    /// <summary>
    /// Shows the terms (view only) or the FAQ page.
    /// </summary>
    public class WebviewFragment : Fragment
    {
        const string State = "webviewState";

        public static Bundle ForState(int state)
        {
            var bundle = new Bundle();
            bundle.PutInt(State, state);
            return bundle;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The host must be a LandingActivityNew, or the cast on the next line throws.
            var view = inflater.Inflate(Resource.Layout.fragment_webview, container, false);
            ((LandingActivityNew)Activity).btnContacts.Visibility = ViewStates.Gone;
            // Arguments must be set, as ForState does, or this throws; any value other than the
            // FAQ one shows the terms.
            bool faq = Arguments.GetInt(State) == (int)LandingActivityNew.WEBVIEWSTATES.FAQS;
            view.FindViewById<TextView>(Resource.Id.txtTitle).SetText(faq ? Resource.String.faqs_caption : Resource.String.app_tnc_caption);
            var webView = view.FindViewById<WebView>(Resource.Id.vWebView);
            webView.SetWebViewClient(new MyWebViewClient(null));
            webView.LoadUrl(faq ? PCL.ApiConstants.FaqUrl : AppConstants.TermsConditionUrl);
            return view;
        }
    }
}
