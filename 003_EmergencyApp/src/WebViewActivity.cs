/*
 * Portrait activity that shows one web page, chosen by the "webContentType" intent extra: terms
 * and conditions (to accept or view only), the about page, or the FAQ. OnCreate sets things up in
 * a fixed order. SetToolBar provides txtTitle and GetExtras provides webContentType, and
 * HandleUrls needs both. A progress dialog opens before a page loads, and MyWebViewClient's
 * page-finished callback closes it and shows the agree/disagree panel only in the accepting terms
 * mode. Agreeing sends the profile with acceptedTerms set to the server, then opens the next
 * screen based on its contacts. Back, the home arrow and disagree all lead to a confirm-exit
 * dialog that logs out and wipes local data.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using EmergencyApp.PCL;
using Newtonsoft.Json.Linq;
using Android.Content;
using System.Threading;
using System.Linq;

namespace EmergencyApp
{
    [Activity(
        ConfigurationChanges = ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = LaunchMode.SingleTop)]
    public class WebViewActivity : AbstractActivity
    {
        /// <summary>
        /// Holds this activity; set in OnCreate before any helper or listener uses it.
        /// </summary>
        private AbstractActivity activity;
        private WebView webView;
        private WebSettings webSettings;
        private int webContentType;
        private CheckBox cbAccept;
        private Button btnDontAgree;
        private Button btnAgree;
        private LinearLayout lnLowerViews;
        private TextView txtTitle, txtAgree;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // This static setting covers every WebView in the app process, not only this one.
            WebView.SetWebContentsDebuggingEnabled(false);
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.WebViewContent);
            activity = this;
            SetToolBar();
            // Must run before HandleUrls; with no extras, webContentType keeps its default of 0.
            GetExtras();
            InitUI();
            SetListeners();
            HandleUrls(webContentType);
        }

        private void SetToolBar()
        {
            var toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            #region setup action bar for this activity
            View actionBarView = View.Inflate(this, Resource.Layout.CustomActionBar, null);
            txtTitle = actionBarView.FindViewById<TextView>(Resource.Id.txtTitle);
            SetMyActionBar(activity, actionBarView);
            #endregion
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            // The toolbar's up arrow goes through OnBackPressed, so it asks to confirm exit
            // instead of just going back; every item returns true, so each one counts as handled.
            if (id == global::Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }

        private void GetExtras()
        {
            Intent intent = activity.Intent;
            if (intent != null)
            {
                Bundle extras = intent.Extras;
                if (extras != null)
                {
                    // GetInt returns 0 when the key is missing, the same as having no extras at
                    // all.
                    webContentType = extras.GetInt("webContentType");
                }
            }
        }

        private void InitUI()
        {
            webView = FindViewById<WebView>(Resource.Id.vWebView);
            cbAccept = FindViewById<CheckBox>(Resource.Id.cbAccept);
            txtAgree = FindViewById<TextView>(Resource.Id.txtAgree);
            btnDontAgree = FindViewById<Button>(Resource.Id.btnDontAgree);
            btnAgree = FindViewById<Button>(Resource.Id.btnAgree);
            // Agree starts disabled and grey, and the whole lower panel stays hidden until
            // PageLoadedCallBack shows it.
            btnAgree.Enabled = false;
            btnAgree.SetBackgroundResource(Resource.Drawable.btn_square_dark_grey_background);
            lnLowerViews = FindViewById<LinearLayout>(Resource.Id.lnLowerViews);
            lnLowerViews.Visibility = ViewStates.Gone;
            webSettings = webView.Settings;
            webSettings.JavaScriptEnabled = true;
            webSettings.BuiltInZoomControls = false;
            webSettings.SetSupportZoom(false);
            webSettings.UseWideViewPort = true;
            webView.SetInitialScale(1);
            // The page-finished callback is what closes the progress dialog opened in HandleUrls.
            webView.SetWebViewClient(new MyWebViewClient(PageLoadedCallBack));
        }

        private void SetListeners()
        {
            //Accept button click event
            btnAgree.Click += (sender, e) =>
            {
                if (cbAccept.Checked)
                {
                    // The terms acceptance only counts once the server update succeeds, so nothing
                    // is sent and nothing is stored while offline.
                    if (PCL.ConnectivityService.IsConnected)
                    {
                        UpdateUserProfileAPI();
                    }
                    else
                    {
                        Alert.Show(this, GetString(Resource.String.no_internet_alert_message));
                    }
                }
                else
                {
                    Alert.ShowSingleActionDialog(activity, "", GetString(Resource.String.accept_terms_conditions_validation_message), GetString(Resource.String.no_thanks_caption), (obj) =>
                    {
                        obj?.Dismiss();
                    });
                }
            };

            //Don't Accept Button Click Event
            btnDontAgree.Click += (sender, e) =>
            {
                // Disagreeing saves the refusal first, then sends the user to the same exit
                // confirmation as the back button.
                SharedPrefsUtils.SetIsTermsConditionsAccepted(activity, false);
                OnBackPressed();
            };

            //CheckBox Click Events
            cbAccept.Click += (object o, EventArgs e) =>
            {
                // Click fires after the box has toggled, so Checked already holds the new state
                // when the Agree button is enabled or disabled.
                if (cbAccept.Checked)
                {
                    btnAgree.Enabled = true;
                    btnAgree.SetBackgroundResource(Resource.Drawable.round_corner_button);
                }
                else
                {
                    btnAgree.Enabled = false;
                    btnAgree.SetBackgroundResource(Resource.Drawable.btn_square_dark_grey_background);
                }
            };

            txtAgree.Click += (object o, EventArgs e) =>
            {
                // PerformClick toggles the box and runs the same Click handler, so tapping the
                // label keeps the Agree button in step with the checkbox.
                cbAccept.PerformClick();
            };
        }

        private void HandleUrls(int type)
        {
            // Opened for every content type; it is closed only in PageLoadedCallBack.
            ShowProgressDialog();
            switch (type)
            {
                //Terms And Conditions
                case (int)AppConstants.WebViewContent.TermsCondition:
                case (int)AppConstants.WebViewContent.TermsConditionViewOnly:
                    txtTitle.SetText(Resource.String.app_tnc_caption);
                    if (PCL.ConnectivityService.IsConnected)
                    {
                        webView.LoadUrl("https://apptnc.example/apptnc");
                        // The same URL string is used by UpdateOfflineUI as the HtmlType it looks
                        // up, so the URL is the lookup key for stored terms HTML.
                        DownloadHtmlContent("https://apptnc.example/apptnc");
                    }
                    else
                    {
                        UpdateOfflineUI("https://apptnc.example/apptnc");
                    }
                    break;
                //AboutUs
                case (int)AppConstants.WebViewContent.AboutApp:
                    txtTitle.SetText(Resource.String.about_us_caption);
                    webView.LoadUrl("http://www.vehiclemaker.example/about-us/company-profile");
                    break;
                //FAQ
                case (int)AppConstants.WebViewContent.FAQ:
                    txtTitle.SetText(Resource.String.faqs_caption);
                    webView.LoadUrl(AppConstants.FaqUrl);
                    break;
                default:
                    break;
            }
        }

        private void PageLoadedCallBack(string url)
        {
            HideProgressDialog();
            // Only the accepting mode shows the panel; TermsConditionViewOnly loads the same page
            // with the panel hidden.
            if (webContentType == (int)AppConstants.WebViewContent.TermsCondition)
            {
                lnLowerViews.Visibility = ViewStates.Visible;
            }
            else
            {
                lnLowerViews.Visibility = ViewStates.Gone;
            }
        }

        public async void DownloadHtmlContent(string url)
        {
            CancellationTokenSource cTokenSource = new CancellationTokenSource();
            // The method is async void, so HandleUrls moves on without waiting; the error callback
            // is empty, so a failed fetch shows nothing.
            await RestService.Instance.GetHtmlContentApi<HtmlContentModel>(
                url, cTokenSource.Token, (ErrorModel errorModel) =>
                {

                });
        }

        private async void UpdateUserProfileAPI()
        {
            var profileObject = JObject.Parse(SharedPrefsUtils.GetUserProfile(this));
            // Only acceptedTerms changes; every other field of the stored profile is sent back as
            // it was.
            profileObject["acceptedTerms"] = true;
            string newJson = profileObject.ToString();
            await RestService.Instance.UpdateUserProfileApi(SharedPrefsUtils.GetUserId(this), newJson, (string successResponse) =>
            {
                // Local profile and terms flag are updated only in the success callback, so a
                // failed request leaves stored state unchanged.
                SharedPrefsUtils.SetUserProfile(this, newJson);
                SharedPrefsUtils.SetIsTermsConditionsAccepted(activity, true);
                JObject jObject = JObject.Parse(newJson);
                // A non-empty contactNos array leads to LandingActivityNew with the "Save
                // Contacts" action; a missing, non-array or empty value such as [] leads to
                // OtpActivity.
                if (jObject["contactNos"] is JArray jArray && jArray.Any())
                {
                    Bundle extras = new Bundle();
                    extras.PutString("action", "Save Contacts");
                    SwitchToActivity(this, typeof(LandingActivityNew), extras);
                }
                else
                {
                    SwitchToActivity(this, typeof(OtpActivity), null);
                }
            }, (ErrorModel errorModel) =>
            {
                Alert.ShowSingleActionDialog(activity, "", errorModel.Message,
                    GetString(Resource.String.no_thanks_caption), (obj) =>
                    {
                        obj?.Dismiss();
                    });
            });
        }

        private void UpdateOfflineUI(string type)
        {
            // The type parameter receives the URL from HandleUrls, so this picks the first stored
            // HtmlContentModel whose HtmlType equals that URL.
            var htmlContentModel = (DAO.GetFilterItems<HtmlContentModel>(model => model.HtmlType.Equals(type))).FirstOrDefault();
            if (htmlContentModel != null)
            {
                // With a null base URL the stored HTML is rendered as UTF-8 text/html.
                webView.LoadDataWithBaseURL(null, htmlContentModel.HtmlContent, "text/html", "UTF-8", null);
            }
            else
            {
                Alert.ShowSingleActionDialog(this, "", GetString(Resource.String.no_internet_alert_message),
                    GetString(Resource.String.no_thanks_caption), (obj) =>
                    {
                        if (obj != null)
                        {
                            obj.Dismiss();
                            // OnBackPressed here shows the exit confirmation, so dismissing this
                            // alert leads to the logout prompt rather than closing the screen.
                            OnBackPressed();
                        }
                    });
            }
        }

        public override void OnBackPressed()
        {
            // Back never closes the activity directly; it always asks whether to exit and log out.
            ShowConfirmExitDialog();
        }

        private void ShowConfirmExitDialog()
        {
            Alert.ShowDoubleActionDialog(this, GetString(Resource.String.confirm_exit_text), GetString(Resource.String.confirm_exit_message), GetString(Resource.String.yes_caption), GetString(Resource.String.no_caption),
                (obj) =>
                {
                    // The dialog is dismissed right after the async logout starts, without waiting
                    // for it to finish.
                    LogoutApiCall();
                    obj.Dismiss();
                }, (obj) =>
                {
                    obj.Dismiss();
                });
        }

        private async void LogoutApiCall()
        {
            CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
            // Online, local data is cleared only after the server accepts the logout, and on error
            // it stays in place with a message shown; offline, it is cleared without any server
            // call.
            if (PCL.ConnectivityService.IsConnected)
            {
                await RestService.Instance.LogoutApi(SharedPrefsUtils.GetUserId(this),
                              cancellationTokenSource.Token, successData =>
                              {
                                  var notificationManager = (NotificationManager)GetSystemService(NotificationService);
                                  // Removes every notification the app is showing before the
                                  // session data is wiped.
                                  notificationManager.CancelAll();
                                  ClearData();
                                  GoToActivityClearAll(this, typeof(SignUpActivity), null);
                              }, errorModel =>
                              {
                                  Alert.Show(this, errorModel.Message);
                              });
            }
            else
            {
                ClearData();
                GoToActivityClearAll(this, typeof(SignUpActivity), null);
            }
        }

        //A common method to clear all the local data (SharedPreference, Local DB)
        private void ClearData()
        {
            ((ApplicationController)ApplicationContext).userId = null;
            // ClearAll keeps only the app-tour flag, and DeleteTables then removes the local
            // database tables.
            SharedPrefsUtils.ClearAll(this);
            DatabaseManager.DeleteTables();
        }
    }
}
