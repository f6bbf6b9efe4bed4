/*
 * Verifies a phone number by one-time code. The user enters a number and requests a code from the
 * server, then types the four digits or has them filled in from an SMS, and submits them. A send
 * locks the number field and button behind a countdown driven by a Handler. An SmsReceiver
 * registered between OnStart and OnStop fills the digit boxes and triggers verification. The
 * fromChangeNumber extra picks the flow. When it is set, a verified number is added to the stored
 * profile and back just returns. Otherwise verification leads to the landing screen, and back
 * offers to cancel sign-up by logging out.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Content;
using Android.Gms.Common;
using Android.Views.InputMethods;
using Android.Text;
using System.Diagnostics;
using Android.Media;
using Java.Util;
using Android.Telephony;
using EmergencyApp.PCL;

namespace EmergencyApp
{
    [Activity(Label = "OtpActivity", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Keyboard, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class OtpActivity : AbstractActivity, OtpActivity.IMessageReceiver
    {
        /// <summary>
        /// Holds the seconds left in the resend countdown. It is reset to 15 once it reaches zero.
        /// </summary>
        int counter = 15;
        /// <summary>
        /// Created while the activity is built on the UI thread, so the countdown callbacks it
        /// posts may update views.
        /// </summary>
        private Handler handler = new Handler();
        Button btnSendOtp, btnVerify;
        EditText edtMobile, edtOtpOne, edtOtpTwo, edtOtpThree, edtOtpFour;
        ImageView imgEditMobile;
        SmsReceiver receiver;
        RelativeLayout rlVerifyOtp;
        /// <summary>
        /// Blocks a second send while a countdown runs. It is cleared when the countdown finishes.
        /// </summary>
        bool isSendOtpClicked = false;
        /// <summary>
        /// GetExtras sets this before InitUI runs, and every later callback reads it.
        /// </summary>
        bool fromChangeNumber = false;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_otp);
            SetToolbar();
            GetExtras();
            InitUI();
        }

        private void SetToolbar()
        {
            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);
            SetSupportActionBar(toolbar);
            View actionBarView = View.Inflate(this, Resource.Layout.actionbar_title, null);
            actionBarView.FindViewById<TextView>(Resource.Id.actionbarTitle).Text = GetString(Resource.String.enter_otp);
            SetMyActionBar(this, actionBarView);
        }

        private void GetExtras()
        {
            var intent = Intent;
            if (intent != null)
            {
                var bundle = intent.Extras;
                if (bundle != null)
                {
                    fromChangeNumber = bundle.GetBoolean("fromChangeNumber");
                }
            }
        }
        private void InitUI()
        {
            edtMobile = FindViewById<EditText>(Resource.Id.edt_mobile_no);
            imgEditMobile = FindViewById<ImageView>(Resource.Id.img_edit_mobile);

            imgEditMobile.Click += (sender, e) =>
            {
                EditMobileClick();
            };

            btnSendOtp = FindViewById<Button>(Resource.Id.btn_send_otp);
            edtOtpOne = FindViewById<EditText>(Resource.Id.txt_otp_one);
            edtOtpTwo = FindViewById<EditText>(Resource.Id.txt_otp_two);
            edtOtpThree = FindViewById<EditText>(Resource.Id.txt_otp_three);
            edtOtpFour = FindViewById<EditText>(Resource.Id.txt_otp_four);
            btnVerify = FindViewById<Button>(Resource.Id.btn_verify);

            rlVerifyOtp = FindViewById<RelativeLayout>(Resource.Id.rl_verify_otp);


            string simMobileNumber = DeviceUtil.GetSimMobileNumber(this);
            // When this is not a number change and the SIM reports a number, the field is
            // prefilled with its plain form. Otherwise the user types the number.
            if (fromChangeNumber || string.IsNullOrEmpty(simMobileNumber))
            {
                edtMobile.Enabled = true;
            }
            else
            {
                edtMobile.Text = EmergencyApp.PCL.StringUtils.GetPlainMobileNumber(simMobileNumber);
                edtMobile.Enabled = true;
            }

            btnSendOtp.Click += (sender, e) =>
            {
                SendOtpClick();
            };
            btnVerify.Click += (sender, e) =>
            {
                VerifyBtnClick();
            };

            // Each digit box moves focus to the next box once it holds one character, and the last
            // box hides the keyboard, so a code can be typed straight through.
            edtOtpOne.TextChanged += (a, b) =>
            {
                if (edtOtpOne.Length() == 1)
                {
                    edtOtpTwo.RequestFocus();
                }
            };
            edtOtpTwo.TextChanged += (a, b) =>
            {
                if (edtOtpTwo.Length() == 1)
                {
                    edtOtpThree.RequestFocus();
                }
            };
            edtOtpThree.TextChanged += (a, b) =>
            {
                if (edtOtpThree.Length() == 1)
                {
                    edtOtpFour.RequestFocus();
                }
            };
            edtOtpFour.TextChanged += (a, b) =>
            {
                if (edtOtpFour.Length() == 1)
                {
                    UIUtils.HideKeyboard(this);
                }
            };
        }


        /// <summary>
        /// The Up arrow goes through OnBackPressed, so it gets the same confirm-or-return
        /// behaviour. Every item is reported as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                OnBackPressed();
            }
            return true;
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Pairing this with OnStop limits SMS auto-fill to the time the screen is visible. A
            // new receiver is created on each start.
            RegisterSmsReceiver();
        }

        protected override void OnStop()
        {
            base.OnStop();
            UnregisterSmsReceiver();
        }

        protected void RegisterSmsReceiver()
        {
            var intentFilter = new IntentFilter();
            intentFilter.AddAction("android.provider.Telephony.SMS_RECEIVED");
            SmsReceiver smsBroadcastReceiver = new SmsReceiver(this);
            receiver = smsBroadcastReceiver;

            RegisterReceiver(smsBroadcastReceiver, intentFilter);
        }

        private void UnregisterSmsReceiver()
        {
            // Android throws when unregistering a receiver that is not registered, so a second
            // call returns early here.
            if (receiver == null)
            {
                return;
            }
            UnregisterReceiver(receiver);
            receiver = null;
        }


        private void SendOtpClick()
        {
            // Numbers shorter than 10 characters are rejected before any state changes.
            if (string.IsNullOrEmpty(edtMobile.Text) || edtMobile.Text.Length < 10)
            {
                Toast.MakeText(this, GetString(Resource.String.mobile_validation ), ToastLength.Short).Show();
                return;
            }
            if (isSendOtpClicked)
            {
                return;
            }
            else
            {
                isSendOtpClicked = true;
            }
            rlVerifyOtp.Visibility = ViewStates.Visible;

            OtpRequestModel model = new OtpRequestModel
            {
                ContactNo = EmergencyApp.PCL.StringUtils.GetPlainMobileNumber(edtMobile.Text)
            };

            SendOtpToMobileAPICall(model);

            UIUtils.HideKeyboard(this);
            // The countdown starts at once, while the request continues asynchronously.
            DecrementCounterAndDisplay();
        }

        /// <summary>
        /// Runs once per second through the handler. The postfix decrement means the first call
        /// shows "(15)" and stores 14. After fifteen ticks showing 15 down to 1, the next call sees
        /// zero and restores the button, so it stays locked about 15 seconds.
        /// </summary>
        private void DecrementCounterAndDisplay()
        {
            string actualButtonText;
            if (counter == 0)
            {
                isSendOtpClicked = false;
                edtMobile.Enabled = true;
                setBackgroundAndKeepPadding(btnSendOtp, Resource.Mipmap.ic_button_active);
                btnSendOtp.Clickable = true;
                counter = 15;
                // After the first countdown the label becomes the resend text, and later
                // countdowns use it as their base.
                btnSendOtp.Text = GetString(Resource.String.resend_otp);
            }
            else
            {
                // Strips the previous count, so "Label (7) " becomes "Label" before the new count
                // is appended.
                actualButtonText = btnSendOtp.Text.Split(new char[] { '(' })[0].Trim();
                string buttonText = actualButtonText + " (" + counter-- + ") ";
                btnSendOtp.Text = buttonText;
                btnSendOtp.Clickable = false;
                edtMobile.Enabled = false;
                setBackgroundAndKeepPadding(btnSendOtp, Resource.Mipmap.ic_button_disable);
                handler.PostDelayed(DecrementCounterAndDisplay, 1000);
            }
        }

        /// <summary>
        /// Setting a background resource can replace a view's padding with the drawable's own
        /// padding, so the four values are saved first and applied again.
        /// </summary>
        public static void setBackgroundAndKeepPadding(View view, int resource)
        {
            int paddingTop = view.PaddingTop;
            int paddingLeft = view.PaddingLeft;
            int paddingRight = view.PaddingRight;
            int paddingBottom = view.PaddingBottom;

            view.SetBackgroundResource(resource);
            view.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);
        }

        /// <summary>
        /// Returns to the caller at the first await. Both callbacks hide the progress dialog, and
        /// the success toast only confirms that the request was sent.
        /// </summary>
        private async void SendOtpToMobileAPICall(OtpRequestModel model)
        {
            if (PCL.ConnectivityService.IsConnected)
            {
                ShowProgressDialog();
                await RestService.Instance.SendOtpApi(SharedPrefsUtils.GetUserId(this), model, (successResponse) =>
                {
                    HideProgressDialog();
                    Toast.MakeText(this, GetString(Resource.String.send_otp), ToastLength.Long).Show();
                }, errorModel =>
                {
                    HideProgressDialog();
                    Alert.Show(this, errorModel.Message);
                }
                );
            }
            else
            {
                Alert.Show(this, GetString(Resource.String.internet_not_connected));
            }
        }

        private void VerifyBtnClick()
        {
            var otpCode = edtOtpOne.Text + edtOtpTwo.Text + edtOtpThree.Text + edtOtpFour.Text;

            // All four boxes must be non-empty, so a partial code never reaches the server.
            if (string.IsNullOrEmpty(edtOtpOne.Text) || string.IsNullOrEmpty(edtOtpTwo.Text) || string.IsNullOrEmpty(edtOtpThree.Text) || string.IsNullOrEmpty(edtOtpFour.Text))
            {
                return;
            }
            if (string.IsNullOrEmpty(otpCode))
            {
                return;
            }
            UIUtils.HideKeyboard(this);
            VerifyOtpAPICall(otpCode);
        }

        private  async void VerifyOtpAPICall( string otpCode)
        {
            if (PCL.ConnectivityService.IsConnected)
            {
                ShowProgressDialog();
                await RestService.Instance.VerifyOtpApi(SharedPrefsUtils.GetUserId(this), otpCode, (successResponse) =>
                {
                    HideProgressDialog();

                    // After verifying a new user's number, when online with no contacts stored
                    // locally, contacts are fetched before moving on.
                    if (!fromChangeNumber && PCL.ConnectivityService.IsConnected && DAO.GetItems<Contacts>().ToList().Count()<=0)
                    {
                        ShowProgressDialog();
                        GetEmergencyContactsAPI();
                    }
                    else
                    {
                        if (fromChangeNumber)
                        {
                            // Reads the stored profile JSON, appends the verified plain number to
                            // its "contactNos" array, and writes the profile back before returning
                            // to the previous screen.
                            var userObject = Newtonsoft.Json.Linq.JObject.Parse(SharedPrefsUtils.GetUserProfile(this));
                            var contactList = userObject["contactNos"] as Newtonsoft.Json.Linq.JArray;
                            contactList.Add(EmergencyApp.PCL.StringUtils.GetPlainMobileNumber(edtMobile.Text));
                            userObject["contactNos"] = contactList;
                            var userObjectStr = userObject.ToString();
                            SharedPrefsUtils.SetUserProfile(this, userObjectStr);
                            OnBackPressed();
                        }
                        else
                        {
                            // A new user goes straight to the landing screen here if contacts are
                            // already stored locally or the device was offline when the callback
                            // ran.
                            SwitchToActivity(this, typeof(LandingActivityNew), null);
                        }
                    }

                }, errorModel =>
                {
                    HideProgressDialog();
                    Alert.Show(this, errorModel.Message);
                }
                );
            }
            else
            {
                Alert.Show(this, GetString(Resource.String.internet_not_connected));
            } 
        }

        /// <summary>
        /// Re-enables the number field even during a countdown, but the next tick disables it
        /// again.
        /// </summary>
        private void EditMobileClick()
        {
            if (!edtMobile.Enabled)
            {
                edtMobile.Enabled = true;
            }
        }

        /// <summary>
        /// SmsReceiver calls this with the extracted code. Strings shorter than four characters are
        /// ignored. Otherwise the first four characters fill the boxes and verification runs as if
        /// the button had been tapped.
        /// </summary>
        public void OnMessage(string VerificationCode)
        {
            var codeChar = VerificationCode.ToCharArray();
            if (codeChar.Length >= 4)
            {
                edtOtpOne.Text = codeChar[0].ToString();
                edtOtpTwo.Text = codeChar[1].ToString();
                edtOtpThree.Text = codeChar[2].ToString();
                edtOtpFour.Text = codeChar[3].ToString();
                VerifyBtnClick();
            }
        }

        /// <summary>
        /// During a number change, back just closes the screen. During sign-up it asks first,
        /// because confirming cancels sign-up by logging out.
        /// </summary>
        public override void OnBackPressed()
        {
            if (fromChangeNumber)
            {
                base.OnBackPressed();
            }
            else
            {
                ShowConfirmExitDialog();
            }
           
        }

        private void ShowConfirmExitDialog()
        {
            // Confirming logs out and clears data, while declining only closes the dialog.
            Alert.ShowDoubleActionDialog(this, GetString(Resource.String.are_you_sure_cancel), GetString(Resource.String.do_you_want_to_cancel_sign_up), GetString(Resource.String.yes), GetString(Resource.String.No), obj =>
            {
                LogoutApiCall();
                obj.Dismiss();
            }, obj =>
            {
                obj.Dismiss();
            });
        }

        /// <summary>
        /// Online, local data is cleared only after the server accepts the logout, and an error
        /// leaves the user here with an alert. Offline, data is cleared locally without contacting
        /// the server.
        /// </summary>
        private async void LogoutApiCall()
        {
            var cancellationTokenSource = new System.Threading.CancellationTokenSource();
            if (PCL.ConnectivityService.IsConnected)
            {
                await RestService.Instance.LogoutApi(SharedPrefsUtils.GetUserId(this), cancellationTokenSource.Token, (successData) =>
                 {
                     
                     // All pending notifications are cancelled along with the local data.
                     var notificationManager = (NotificationManager)this.GetSystemService(Context.NotificationService);
                     notificationManager.CancelAll();
                     ClearData();
                     GoToActivityClearAll(this, typeof(SignUpActivity), null);
                 }, (errorModel) =>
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
       

        /// <summary>
        /// Resets the user id held on the application object and clears all shared preferences and
        /// the database tables.
        /// </summary>
        private void ClearData()
        {
            var controller = (ApplicationController)ApplicationContext;
            controller.userId = null;
            SharedPrefsUtils.ClearAll(this);
            DatabaseManager.DeleteTables();
        }
        public async void GetEmergencyContactsAPI()
        {
            var cancellationTokenSource = new System.Threading.CancellationTokenSource();

            if (PCL.ConnectivityService.IsConnected)
            {

                var userId = SharedPrefsUtils.GetUserId(this);
                // Errors are only logged through the callback, and the returned flag chooses the
                // route below.
                var success = await RestService.Instance.GetEmergencyContactsApi(SharedPrefsUtils.GetUserId(this), cancellationTokenSource.Token, (errorModel) =>
                {
                    Utils.Logger.DebugLog("AddTrackerActivity" + errorModel.Message);
                });

                // A successful fetch that stored at least one contact opens the landing screen
                // plainly. Otherwise the screen opens with an "action" extra of "Save Contacts".
                // Offline, this method does nothing.
                if (success && DAO.GetItems<Contacts>().ToList().Count() > 0)
                {
                    SwitchToActivity(this, typeof(LandingActivityNew), null);
                }
                else
                {
                    var bundle = new Bundle();
                    bundle.PutString("action", "Save Contacts");
                    SwitchToActivity(this, typeof(LandingActivityNew), bundle);
                }
            }
        }

        public interface IMessageReceiver
        {
            void OnMessage(string VerificationCode);
        }
    }

    /// <summary>
    /// Reads incoming SMS broadcasts and hands the code from the first message whose sender
    /// contains SMS_SOURCE to the activity.
    /// </summary>
    public class SmsReceiver : BroadcastReceiver
    {
        private const string SMS_EXTRA_NAME = "pdus";
        public const string SMS_SOURCE = "TATAMO";
        public const int OTP_CODE_SIZE = 4;
        OtpActivity.IMessageReceiver messageReceiver;

        public SmsReceiver(OtpActivity.IMessageReceiver messageReceiver)
        {
            this.messageReceiver = messageReceiver;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var bundle = intent.Extras;
            if (bundle == null)
            {
                return;
            }

            // The "pdus" extra holds one raw PDU per message part, and each PDU becomes an
            // SmsMessage.
            Java.Lang.Object[] pdusObj = Android.Runtime.JNIEnv.GetArray<Java.Lang.Object>(bundle.Get(SMS_EXTRA_NAME).Handle);

            SmsMessage[] msgs = new SmsMessage[pdusObj.Length];
            for (int i = 0; i < msgs.Length; i++)
            {
                SmsMessage smsMsg = SmsMessage.CreateFromPdu(Android.Runtime.JNIEnv.GetArray<byte>(pdusObj[i].Handle));
                
                
                // The sender is uppercased before matching, so the check ignores case against the
                // uppercase constant. Only the first matching message is examined.
                if (smsMsg.DisplayOriginatingAddress != null && smsMsg.DisplayOriginatingAddress.ToUpper().Contains(SMS_SOURCE))
                {
                    var body = smsMsg.DisplayMessageBody;
                    // A matching sender whose body lacks the expected phrase ends the scan without
                    // a callback.
                    if (!body.Contains("Sellanex Emergency Assist"))
                        break;

                    // The code is the first OTP_CODE_SIZE characters of the body, so a body
                    // starting "4821 is ..." yields "4821".
                    string OTP = body.Substring(0, OTP_CODE_SIZE);
                    
                    messageReceiver.OnMessage(OTP);
                    break;
                }
            }
        }
    }
}
