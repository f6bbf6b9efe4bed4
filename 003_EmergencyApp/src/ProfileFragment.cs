/*
 * Lets the signed-in user view and edit a profile that is cached as a JSON string in shared
 * preferences. UpdateUI fills the fields from that cache on resume, and saving patches the cached
 * JSON, sends it through RestService, and re-caches it only on success. The photo flow runs from
 * an option dialog to a camera or gallery intent started on the host activity, then into
 * OnActivityResult, a crop activity and an upload whose URL is kept in imageUrl until the next
 * save. Contact numbers are changed in a separate dialog whose ChangeNumberAdapter calls back into
 * OnAddNewClick and OnDeleteContact, which work on the same cached contactNos array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Provider;
using Android.Content.PM;
using Android.Database;
using Android.App;
using Android.Content;
using Newtonsoft.Json.Linq;
using FFImageLoading;
using EmergencyApp.PCL;
using Android.Support.V7.Widget;
using EmergencyApp.Adapter;
using Android.Support.V4.Content;
using EmergencyApp.LocationTracking;

namespace EmergencyApp
{
    public class ProfileFragment : AbstractFragment,
            ChangeNumberAdapter.ICallbackInterface
    {
        #region Private Variables
        /// <summary>
        /// Form fields are bound once in InitUI and reused by UpdateUI, validation and saving.
        /// </summary>
        EditText edtFirstName;
        EditText edtLastName;
        EditText edtEmailId;
        EditText edtEmergencyMsg;
        ImageView imgCameraBtn;
        Button btnSaveProfile;
        CustomImageView imgProfile;
        /// <summary>
        /// URL of the current profile picture. An empty value means no picture, and it is what gets
        /// written to profilePic on save.
        /// </summary>
        string imageUrl = string.Empty;
        public static Java.IO.File _dir;
        public Context mContext;
        List<string> options = new List<string>();
        AlertDialog dialog;
        /// <summary>
        /// Last profile JSON read while building the photo menu. It is used only to decide whether
        /// to offer Remove Photo.
        /// </summary>
        string userProfileJSON = null;
        /// <summary>
        /// Target Uri that the camera writes into. It is kept because the camera result intent is
        /// not used to locate the photo, and the crop step reads this Uri instead.
        /// </summary>
        Android.Net.Uri coverImageUri;
        EditText edtMobileNumber;
        ImageView imgConnectNext;
        LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;
        ChangeNumberAdapter changeNumberAdapter;
        /// <summary>
        /// Debounce flag for OnAddNewClick. It is set on a tap and cleared 1000 ms later.
        /// </summary>
        bool isOnAddcontactclicked;
        /// <summary>
        /// Rows shown in the change-number dialog: the stored numbers in order, followed by one
        /// add-new row. Its count therefore includes that extra row.
        /// </summary>
        List<TrackerContactInfo> userNumberList;
        Dialog removeNumberConfirmDialog;
        AlertDialog changeNumberDialog;
        /// <summary>
        /// Passed unchanged, with request code 126, to every permission request in this fragment.
        /// The code 126 is what OnRequestPermissionsResult matches on.
        /// </summary>
        int[] permissionList = new int[] { 128,
        109,
        102 };
        #endregion

        #region Fragment OnCreate View
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The layout is inflated without attaching, because the fragment manager adds the
            // returned view itself.
            var view = inflater.Inflate(Resource.Layout.profile, container, false);
            SetToolBar(view);
            InitUI(view);
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
            {
                // Asks for the permission set up front on Android 6.0 and later, where permissions
                // are granted at runtime. The answer arrives in OnRequestPermissionsResult under
                // code 126.
                AppPermission.RequestPermissionList(Activity, permissionList,
                     126);
            }
            return view;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Detaches the profile-image handler that InitUI attached, so the view being destroyed
            // no longer points back at this fragment.
            imgProfile.Click -= AfterProfileClick;
        }
        void SetToolBar(View view)
        {
            // Installs the layout's toolbar as the action bar, then hands a separately inflated
            // title view to the host activity. This requires the host to be a LandingActivityNew.
            var toolbar = view.FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);
            var viewBar = View.Inflate(Activity, Resource.Layout.profile_custom_layout, null);
            viewBar.FindViewById<TextView>(Resource.Id.textTitle).SetText(Resource.String.profile_toolbar_text);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, viewBar);
        }

        void CheckPermission()
        {
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
            {
                AppPermission.RequestPermissionList(Activity, permissionList,
                     126);
            }
        }

        #endregion

        #region Init UI
        void InitUI(View view)
        {
            edtFirstName = view.FindViewById<EditText>(Resource.Id.edtFirstName);
            edtLastName = view.FindViewById<EditText>(Resource.Id.edtLastName);
            edtMobileNumber = view.FindViewById<EditText>(Resource.Id.edtMobileNo);
            // The number field is not focusable, so a tap opens the change-number dialog instead
            // of the keyboard; numbers are edited only through that dialog.
            edtMobileNumber.Focusable = false;

            edtMobileNumber.Click += (sender, e) =>
            {
                ShowChangeNumberDialog();
            };

            edtEmailId = view.FindViewById<EditText>(Resource.Id.edtEmailId);
            edtEmergencyMsg = view.FindViewById<EditText>(Resource.Id.edtEmgMessage);
            // The shared pictures folder is created only when some app can handle an image-capture
            // intent.
            if (IsThereAnAppToTakePictures())
            {
                CreateDirectoryForPictures();
            }

            imgCameraBtn = view.FindViewById<ImageView>(Resource.Id.imgCameraBtn);
            imgCameraBtn.Click += ProfileImgClick;
            btnSaveProfile = view.FindViewById<Button>(Resource.Id.btnSaveProfile);
            btnSaveProfile.Click += (sender, e) =>
            {
                UpdateUserProfile();
            };
            imgProfile = view.FindViewById<CustomImageView>(Resource.Id.imgProfle);
            imgProfile.SetImageResource(Resource.Drawable.user);
            imgProfile.Click += AfterProfileClick;
            // Cached here so the intent-launch helpers can cast it to LandingActivityNew.
            mContext = (AbstractActivity)Activity;
            (Activity as LandingActivityNew).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }
        #endregion

        #region Fragment Lifecycle
        public override void OnResume()
        {
            base.OnResume();
            // Refreshes from the cached profile on every resume, so edits made elsewhere, such as
            // a number added through OtpActivity, appear on return.
            UpdateUI();
            if (localCnsConnectionChangeReceiver == null)
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            // Called once directly so the icon shows the current state before any broadcast
            // arrives. The receiver only reports later changes.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity)
                .RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                // Failures to unregister are swallowed so that base.OnPause still runs.
                try
                {
                    LocalBroadcastManager.GetInstance(Activity).UnregisterReceiver(localCnsConnectionChangeReceiver);
                }
                catch
            {
                }
            }
            base.OnPause();
        }

        private void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                // The icon's selected state reflects whether the stored CNS connection flag is
                // set.
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }
        
        #endregion

        void AfterProfileClick(object Sender, EventArgs e)
        {
            // Opens the full-size viewer only when a picture URL exists. Tapping the default
            // placeholder does nothing.
            if (!string.IsNullOrWhiteSpace(imageUrl))
            {
                var intent = new Intent(Activity, typeof(ProfileImageActivity));
                intent.PutExtra("imageUrl", imageUrl);
                Activity.StartActivity(intent);
                Activity.OverridePendingTransition(0, 0);
            }

        }

        void CreateDirectoryForPictures()
        {
            // Stores the folder in the static App.dir so other code can reach it. Mkdirs runs only
            // when the folder is missing.
            App.dir = new Java.IO.File(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures), "ProfilePicture");
            if (!App.dir.Exists())
            {
                App.dir.Mkdirs();
            }
        }

        bool IsThereAnAppToTakePictures()
        {
            var intent = new Intent(MediaStore.ActionImageCapture);
            // MatchDefaultOnly limits the match to activities that accept implicit intents, which
            // is how the capture intent will be resolved.
            IList<ResolveInfo> availableActivities = ((AbstractActivity)Activity).PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            return availableActivities != null && availableActivities.Count > 0;
        }

        #region Capture ProfileImage
        void ProfileImgClick(object sender1, EventArgs e1)
        {
            // The menu is rebuilt on every tap because the Remove Photo entry depends on current
            // state.
            options.Clear();
            options.Add("Take Photo");
            options.Add("Choose from Gallery");

            userProfileJSON = SharedPrefsUtils.GetUserProfile(((AbstractActivity)Activity));
            // Remove Photo is offered if either the cached profile still has a picture or a new
            // one was uploaded in this session. For example, a saved picture followed by
            // RemovePhoto still shows the option, because the cache is unchanged until save.
            if (!string.IsNullOrEmpty(JObject.Parse(userProfileJSON)["profilePic"].ToString().Replace("\"", "")) || !string.IsNullOrEmpty(imageUrl))
            {
                options.Add("Remove Photo");
            }

            AlertDialog.Builder alert = new AlertDialog.Builder((AbstractActivity)Activity);
            alert.SetTitle("Add Photo!");
            alert.SetItems(options.ToArray(), (sender, args) =>
            {
                // Items are matched by their label text, so the strings here must stay identical
                // to those added to options above.
                if (options[args.Which] == "Take Photo")
                {
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                    {
                        // A false return means nothing had to be requested, so the camera opens at
                        // once. A true return shows the rationale dialog instead of launching.
                        bool permissionRequested = AppPermission.RequestPermissionList(Activity, permissionList,
                     126);
                        if (!permissionRequested)
                        {
                            FireCameraIntent();
                        }
                        else
                        {
                            AppPermission.ShowRationalDialog(Activity);
                        }
                    }
                    else
                    {
                        FireCameraIntent();
                    }
                }
                else if (options[args.Which] == "Choose from Gallery")
                {
                    if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
                    {
                        // Same permission gate as the camera branch, applied before opening the
                        // gallery.
                        bool permissionRequested = AppPermission.RequestPermissionList(Activity, permissionList,
                     126);
                        if (!permissionRequested)
                        {
                            FireGalleryIntent();
                        }
                        else
                        {
                            AppPermission.ShowRationalDialog(Activity);
                        }
                    }
                    else
                    {
                        FireGalleryIntent();
                    }

                }
                else if (options[args.Which] == "Remove Photo")
                {
                    // Clears the picture locally only. It is persisted when the user saves the
                    // profile.
                    RemovePhoto();
                    CloseDialog();
                }
            });
            dialog = alert.Show();
        }

        void FireCameraIntent()
        {
            // ExtraQuickCapture asks the camera app to return right after the shot.
            Intent cameraIntent = new Intent(MediaStore.ActionImageCapture).PutExtra(MediaStore.ExtraQuickCapture, true);
                // Before Android 7.0 a plain file Uri can be handed to the camera app. From 7.0
                // on, sharing file Uris across apps throws, so a FileProvider content Uri under
                // the package-name-plus-.provider authority is used instead.
                if (Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.N)
                {
                coverImageUri = Android.Net.Uri.FromFile(GetFileName("profile"));
                }
                else
                {
                coverImageUri = FileProvider.GetUriForFile(Activity, Activity.ApplicationContext.PackageName + ".provider", GetFileName("profile"));
            }
                cameraIntent.PutExtra(MediaStore.ExtraOutput, coverImageUri);
                ((LandingActivityNew)mContext).StartActivityForResult(cameraIntent, AppConstants.CameraActivityCode);
        }

        void FireGalleryIntent()
        {
            // ActionPick over the external image store lets the user choose an existing photo. Its
            // Uri comes back in the result's Data.
            Intent galleryIntent = new Intent(Intent.ActionPick, MediaStore.Images.Media.ExternalContentUri);
            ((LandingActivityNew)mContext).StartActivityForResult(galleryIntent, AppConstants.GalleryActivityCode);
        }

        void CloseDialog()
        {
            dialog?.Dismiss();
        }
        #endregion

        #region
        void UpdateUI()
        {
            // Every key read here must exist in the cached JSON. The indexer returns null for a
            // missing key, and ToString on it would throw.
            var profile = JObject.Parse(SharedPrefsUtils.GetUserProfile(((AbstractActivity)Activity)));
            edtFirstName.Text = profile["firstName"].ToString();
            edtLastName.Text = profile["lastName"].ToString();
            edtEmailId.Text = profile["email"].ToString();
            edtEmergencyMsg.Text = profile["emergencyText"].ToString();
            var userNumberList = profile["contactNos"] as JArray;
            // For example, contactNos ["111","222"] is shown as "111, 222", and an empty array
            // clears the field.
            if (userNumberList.Count > 0)
            {
                edtMobileNumber.Text = string.Join(", ", userNumberList.ToObject<string[]>());
            }
            else
            {
                edtMobileNumber.Text = "";
            }
            // Double-quote characters are stripped before the value is used as a URL.
            // FFImageLoading then loads it into the profile image.
            imageUrl = profile["profilePic"].ToString().Replace("\"", "");
            ImageService.Instance.LoadUrl(imageUrl).Into(imgProfile);
        }

        void UpdateUserProfile()
        {
            if (ValidateProfilePage())
            {
                if (ConnectivityService.IsConnected)
                {
                    // Starts from the cached profile, so fields not edited here, such as
                    // contactNos, are sent back unchanged.
                    var profile = JObject.Parse(SharedPrefsUtils.GetUserProfile(((AbstractActivity)Activity)));
                    profile["firstName"] = edtFirstName.Text;
                    profile["lastName"] = edtLastName.Text;
                    profile["email"] = edtEmailId.Text;
                    // Sends the session's imageUrl, which is an empty string after Remove Photo.
                    profile["profilePic"] = imageUrl;
                    profile["emergencyText"] = edtEmergencyMsg.Text;
                    string json = profile.ToString();
                    UpdateUserProfileAPI(json, false);
                }
                else
                {
                    Alert.Show(((AbstractActivity)Activity), GetString(Resource.String.internet_connection_error));
                }
            }
        }
        /// <summary>
        /// Only first name, last name and emergency message are required. Email and number are not
        /// checked.
        /// </summary>
        private bool ValidateProfilePage()
        {
            if (string.IsNullOrEmpty(edtFirstName.Text))
            {
                Toast.MakeText(Activity, "First name cannot be blank", ToastLength.Short).Show();
                return false;
            }

            if (string.IsNullOrEmpty(edtLastName.Text))
            {
                Toast.MakeText(Activity, "Last name cannot be blank", ToastLength.Short).Show();
                return false;
            }

            if (string.IsNullOrEmpty(edtEmergencyMsg.Text))
            {
                Toast.MakeText(Activity, "Emergency message cannot be blank", ToastLength.Short).Show();
                return false;
            }
            return true;
        }
        private async void UpdateUserProfileAPI(string json, bool isNumberChanged)
        {
            // The server call runs first, and the local cache is overwritten with the same JSON
            // only in the success callback. A failure therefore leaves the cache as it was.
            await RestService.Instance.UpdateUserProfileApi(SharedPrefsUtils.GetUserId(((AbstractActivity)Activity)), json, successResponse =>
            {
                SharedPrefsUtils.SetUserProfile(((AbstractActivity)Activity), json);
                // Number edits keep the user on this screen by closing the number dialog and
                // refreshing. A normal profile save instead navigates back off the screen.
                if (isNumberChanged)
                {
                    if (changeNumberDialog != null && changeNumberDialog.IsShowing)
                        changeNumberDialog.Dismiss();
                    UpdateUI();
                }
                else
                {
                    (((LandingActivityNew)Activity))?.OnBackPressed();
                }
            },
            errorModel =>
            {
                Alert.Show(((AbstractActivity)Activity), errorModel.Message); //app popUp
            });
        }


        internal void RemovePhoto()
        {
            // Only the local view and URL are reset. Nothing is sent until UpdateUserProfile runs.
            imgProfile.SetImageResource(Resource.Drawable.user);
            imageUrl = "";
        }
        #endregion

        #region
        /// <summary>
        /// Not an override. Camera and gallery requests are started on the host activity, so the
        /// result must be passed in by its caller. All three branches run only when the result is
        /// Ok.
        /// </summary>
        public async void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            var userId = SharedPrefsUtils.GetUserId(mContext);
            byte[] profileByteArray = new byte[] { };
            if (requestCode == AppConstants.CropResultCode && resultCode == Result.Ok)
            {
                // The crop activity returns the image as bytes under "cropped_image". They are
                // decoded for display and uploaded as-is.
                profileByteArray = data.Extras.GetByteArray("cropped_image");
                Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeByteArray(profileByteArray, 0, profileByteArray.Length);
                var url = await RestService.Instance.UploadProfileImageApi(userId, profileByteArray);
                
                // A null URL is treated as a failed upload. The old picture and imageUrl stay in
                // place, and the new bitmap is shown only after a successful upload.
                if (url != null)
                {
                    imageUrl = url;
                    imgProfile.SetImageBitmap(bitmap);
                }
                else
                {
                    Alert.Show(((AbstractActivity)Activity), "Something went wrong uploading your picture, try again!").SetCancelable(false);
                }
            }
            else if (requestCode == AppConstants.CameraActivityCode && resultCode == Result.Ok)
            {
                // Both camera and gallery results go through CropImageActivity. The camera path
                // passes coverImageUri because that is where the photo was written.
                Intent intent = new Intent(Activity, typeof(CropImageActivity));
                intent.SetData(coverImageUri);
                Activity.StartActivityForResult(intent, AppConstants.CropResultCode);
            }
            else if (requestCode == AppConstants.GalleryActivityCode && resultCode == Result.Ok && null != data)
            {

                Android.Net.Uri photoPath = data.Data;
                // Any exception while starting the crop activity is swallowed, so a failed gallery
                // pick leaves the screen unchanged.
                try
                {
                    Intent intent = new Intent(Activity, typeof(CropImageActivity));
                    intent.SetData(photoPath);
                    Activity.StartActivityForResult(intent, AppConstants.CropResultCode);
                }
                catch
                {
                }
            }
        }



        /// <summary>
        /// Inserts the bitmap into the shared image store with the title "Title" and returns the
        /// Uri string that the store hands back, parsed as a Uri.
        /// </summary>
        public Android.Net.Uri GetImageUri(Context inContext, Android.Graphics.Bitmap inImage)
        {
            System.IO.MemoryStream bytes = new System.IO.MemoryStream();
            inImage.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, bytes);
            string path = MediaStore.Images.Media.InsertImage(inContext.ContentResolver, inImage, "Title", null);
            return Android.Net.Uri.Parse(path);
        }

        public string GetRealPathFromURI(Android.Net.Uri uri)
        {
            // Reads the first row's Data column, which holds the file path that the media store
            // records for that image.
            ICursor cursor = ((LandingActivityNew)Activity).ContentResolver.Query(uri, null, null, null, null);
            cursor.MoveToFirst();
            int idx = cursor.GetColumnIndex(MediaStore.Images.ImageColumns.Data);
            return cursor.GetString(idx);
        }

        Java.IO.File GetFileName(string filename)
        {
            // Uses the app-specific external "photo" folder and appends the current tick count, so
            // each capture gets a new file name such as profile followed by digits and .jpg.
            return new Java.IO.File(Activity.GetExternalFilesDir("photo"), filename + DateTime.Now.Ticks + ".jpg");
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Only results from this fragment's own request code are handled. Other codes go to
            // the base implementation.
            if (requestCode == 126)
            {
                List<string> deniedPermissionList = new List<string>();
                List<string> foreverDeniedPermissionList = new List<string>();
                Toast.MakeText(Activity, "Case", ToastLength.Short).Show();
                for (int i = 0; i < grantResults.Length; i++)
                {
                    if (grantResults[i] != Permission.Granted)
                    {
                        // A denied permission for which no rationale should be shown is counted as
                        // permanently denied. One with a rationale is counted as an ordinary
                        // denial.
                        if (!ShouldShowRequestPermissionRationale(permissions[i]))
                        {
                            foreverDeniedPermissionList.Add(permissions[i]);
                        }
                        else if (grantResults[i] != Permission.Granted)
                        {
                            deniedPermissionList.Add(permissions[i]);
                        }
                    }
                }
                // Ordinary denials take priority. For example, with one ordinary and one permanent
                // denial, only the permission dialog appears. The rationale dialog shows only when
                // every denial is permanent, and the UI is refreshed only when everything was
                // granted.
                if (deniedPermissionList.Any())
                {
                    AppPermission.ShowPermissionDialog(Activity, deniedPermissionList);
                    Toast.MakeText(Activity, "Normal", ToastLength.Short).Show();
                }
                else if (foreverDeniedPermissionList.Any())
                {
                    AppPermission.ShowRationalDialog(Activity);
                    Toast.MakeText(Activity, "Rational", ToastLength.Short).Show();
                }
                else
                {
                    UpdateUI();
                    Toast.MakeText(Activity, "UI Update", ToastLength.Short).Show();
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

        private async void GetUserDetails()
        {
            if (ConnectivityService.IsConnected)
            {
                // The progress dialog is shown and later hidden only while the fragment is still
                // attached to a LandingActivityNew.
                if (((LandingActivityNew)Activity) != null)
                    ((LandingActivityNew)Activity).ShowProgressDialog();
                await RestService.Instance.GetUserProfileApi(SharedPrefsUtils.GetUserId(Activity), new System.Threading.CancellationTokenSource().Token, successResponse =>
                {
                    if (((LandingActivityNew)Activity) != null)
                        ((LandingActivityNew)Activity).HideProgressDialog();
                    // On success the server profile replaces the cache before the UI refresh. On
                    // error, or when offline, the UI is still refreshed from the existing cache.
                    SharedPrefsUtils.SetUserProfile(Activity, successResponse);
                    UpdateUI();
                },
                errorModel =>
                {
                    if (((LandingActivityNew)Activity) != null)
                        ((LandingActivityNew)Activity).HideProgressDialog();
                    UpdateUI();
                });
            }
            else
            {
                UpdateUI();
            }
        }

        private void ShowChangeNumberDialog()
        {
            // Rebuilt from the cache on every open. Each number serves as both its display name
            // and its number.
            userNumberList = new List<TrackerContactInfo>();
            var addNumberItem = new TrackerContactInfo { IsAddNew = true, ContactNumber = "" };

            var profile = JObject.Parse(SharedPrefsUtils.GetUserProfile(((AbstractActivity)Activity)));

            var contactNumbers = profile["contactNos"] as JArray;

            if (contactNumbers.Count > 0)
            {
                for (int i = 0; i < contactNumbers.Count; i++)
                {
                    userNumberList.Add(new TrackerContactInfo { UserId = "", ContactName = contactNumbers[i].ToString(), ContactNumber = contactNumbers[i].ToString(), ImageURL = "", IsEmergencyContact = false });
                }
            }

            // The add-new row goes last, so adapter positions 0 to n-1 line up with indexes in
            // contactNos. OnDeleteContact relies on this.
            userNumberList.Add(addNumberItem);


            Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(Activity);
            View view = Activity.LayoutInflater.Inflate(Resource.Layout.dialog_accounts, null);
            builder.SetView(view);
            RecyclerView accountsRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.accountsManageRecyclerView);
            Button cancel_btn = view.FindViewById<Button>(Resource.Id.cancel_btn);

            accountsRecyclerView.SetLayoutManager(new EmergencyLinearLayoutManager(Activity));
            accountsRecyclerView.AddItemDecoration(new DividerItemDecoration(Activity, DividerItemDecoration.Vertical));

            // This fragment is passed as the adapter's callback, so row taps reach OnAddNewClick
            // and OnDeleteContact.
            changeNumberAdapter = new ChangeNumberAdapter(Activity, this, userNumberList);
            accountsRecyclerView.SetAdapter(changeNumberAdapter);

            changeNumberDialog = builder.Create();
            changeNumberDialog.Show();

            // Cancel only dismisses the dialog. Changes happen solely through the adapter
            // callbacks.
            cancel_btn.Click += (object s, EventArgs arg) =>
            {
                changeNumberDialog.Dismiss();
            };
        }

        


        public void OnAddNewClick()
        {
            // Taps within the 1000 ms window after an accepted tap return here, so OtpActivity is
            // not started twice.
            if (isOnAddcontactclicked)
            {
                return;
            }
            new Handler().PostDelayed(() =>
            {
                isOnAddcontactclicked = false;
            }, 1000);
            isOnAddcontactclicked = true;
            // The count includes the add-new row. Three rows means two stored numbers already,
            // which is the limit passed into the message.
            if (userNumberList != null && userNumberList.Count >= 3)
            {
                Toast.MakeText(Activity, string.Format(GetString(Resource.String.change_number_limit), 2), ToastLength.Short).Show();
            }
            else
            {
                if (changeNumberDialog != null && changeNumberDialog.IsShowing)
                    changeNumberDialog.Dismiss();

                Bundle args = new Bundle();
                args.PutBoolean("fromChangeNumber", true);
                // Adding goes through OtpActivity with fromChangeNumber set. The refreshed number
                // appears when OnResume runs UpdateUI.
                GoToActivity(Activity, typeof(OtpActivity), args);
            }
        }

void ChangeNumberAdapter.ICallbackInterface.OnDeleteContact(int pos)
{
    // Two rows means one stored number plus the add-new row, so the last remaining number cannot
    // be deleted.
    if (userNumberList != null && userNumberList.Count == 2)
    {
        Toast.MakeText(Activity, GetString(Resource.String.change_number_one_limit), ToastLength.Short).Show();
        return;
    }

    // The dialog reference is kept so that both button callbacks can dismiss it if it is still
    // showing.
    removeNumberConfirmDialog = Alert.Show(Activity, GetString(Resource.String.remove_number_text), GetString(Resource.String.confirm_text),
            () =>
            {
                if (removeNumberConfirmDialog != null && removeNumberConfirmDialog.IsShowing)
                    removeNumberConfirmDialog.Dismiss();
                RemoveNumberFromProfile(pos);
            }, GetString(Resource.String.cancel),
            () =>
            {
                if (removeNumberConfirmDialog != null && removeNumberConfirmDialog.IsShowing)
                    removeNumberConfirmDialog.Dismiss();
            });
}

private void RemoveNumberFromProfile(int pos)
{
    if (ConnectivityService.IsConnected)
    {
        // Re-reads the cache, so pos must still match contactNos as it was when the dialog was
        // built. The local array here is separate from the userNumberList field.
        var profile = JObject.Parse(SharedPrefsUtils.GetUserProfile(((AbstractActivity)Activity)));
        var userNumberList = profile["contactNos"] as JArray;
        userNumberList.RemoveAt(pos);
        profile["contactNos"] = userNumberList;
        string json = profile.ToString();
        // Sent with isNumberChanged true, so on success the number dialog closes and the screen
        // refreshes instead of navigating back.
        UpdateUserProfileAPI(json, true);
    }
    else
    {
        Alert.Show(((AbstractActivity)Activity), GetString(Resource.String.internet_connection_error));
    }
}
#endregion
    }
}
