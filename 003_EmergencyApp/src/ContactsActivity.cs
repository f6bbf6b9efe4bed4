/*
 * Lets the user pick contacts from two sources, the locally saved emergency contacts and the
 * phone's address book, and returns the picked ones to the caller as JSON. OnCreate rebuilds the
 * already-picked set from a JSON list of trackers passed in the intent. On API 23 and later it
 * asks for permission first, and OnRequestPermissionsResult resumes with AfterPermissionCheck once
 * request 126 is answered. AfterPermissionCheck loads the rows and wires up the search view, the
 * list and the add button. FetchAllContacts builds one flat list with header rows and ticks rows
 * whose number is already picked. AddToSelectedList and RemoveFromSelectedList keep
 * selectedContacts in step with the user's taps.
 */
using System;
using Android.App;
using Android.OS;
using System.Collections.Generic;
using EmergencyApp.PCL;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Database;
using Android.Provider;
using EmergencyApp.Adapter;
using Android.Content;
using Android.Widget;
using Android.Content.PM;
using Newtonsoft.Json;
using EmergencyApp.Utils;
using FFImageLoading;
using System.Linq;

namespace EmergencyApp
{
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class ContactsActivity : AbstractActivity, ContactsAdapter.ICallbackInterface, Android.Support.V7.Widget.SearchView.IOnQueryTextListener
    {
        private RecyclerView lstContacts;
        private Button btnAddContacts;
        private ContactsAdapter contacAdapter;
        private Android.Support.V7.Widget.SearchView mSearchView;
        /// <summary>
        /// Every row shown in the list, including the header rows, and the same list handed to the
        /// adapter; FetchAllContacts clears and refills it.
        /// </summary>
        private List<CustomContact> contacts;
        /// <summary>
        /// Contacts currently ticked, first seeded from the intent; rows are matched against it by
        /// number, and its size is held to AppConstants.MaxContactLimit.
        /// </summary>
        private List<CustomContact> selectedContacts;
        private string TAG = "ContactsActivity";
        /// <summary>
        /// Permission codes handed to AppPermission.RequestPermissionList, whose request code 126
        /// is the one OnRequestPermissionsResult handles.
        /// </summary>
        private int[] permissionList = new int[] { 129 };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.my_contacts);
            contacts = new List<CustomContact>();
            selectedContacts = new List<CustomContact>();
            SetToolBar();
            // Intent.Extras is read without a null check, so the starting intent is expected to
            // carry extras even when there is no selection.
            if (Intent.Extras.ContainsKey("selected_contacts"))
            {
                List<TrackerContactInfo> selectedtrackers = JsonConvert.DeserializeObject<List<TrackerContactInfo>>(Intent.Extras.GetString("selected_contacts"));
                foreach (TrackerContactInfo info in selectedtrackers)
                {
                    // Spaces are stripped before GetPlainMobileNumber, so "98 765 43210" goes in
                    // as "9876543210". These numbers must come out in the same form
                    // FetchAllContacts produces, because rows are ticked by exact string equality.
                    selectedContacts.Add(new CustomContact { Name = info.ContactName, Number = StringUtils.GetPlainMobileNumber(info.ContactNumber.Replace(" ", "").Trim()), ImageUrl = info.ImageURL });
                }
            }

            // Runtime permissions exist only from API 23, so older versions load at once; a true
            // result from RequestPermissionList leaves loading to OnRequestPermissionsResult.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                if (!AppPermission.RequestPermissionList(this, permissionList, 126))
                {
                    AfterPermissionCheck();
                }
            }
            else
            {
                AfterPermissionCheck();
            }
        }

        /// <summary>
        /// Reads device contacts, so it must run only after permission is settled. It also creates
        /// the adapter, which OnQueryTextChange depends on.
        /// </summary>
        private void AfterPermissionCheck()
        {
            contacts = FetchAllContacts();

            mSearchView = (Android.Support.V7.Widget.SearchView)FindViewById(Resource.Id.searchView);
            lstContacts = (RecyclerView)FindViewById(Resource.Id.lstMyContacts);
            btnAddContacts = (Button)FindViewById(Resource.Id.addcontacts);
            mSearchView.SetOnQueryTextListener(this);
            mSearchView.SetIconifiedByDefault(false);
            mSearchView.QueryHint = "Search Here";
            lstContacts.SetLayoutManager(new EmergencyLinearLayoutManager(this));
            contacAdapter = new ContactsAdapter(this, contacts);
            lstContacts.SetAdapter(contacAdapter);
            btnAddContacts.Click += BtnAddContactsClick;
        }

        private void SetToolBar()
        {
            var toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.actionabr);
            SetSupportActionBar(toolBar);

            var customActionBar = View.Inflate(this, Resource.Layout.actionbar_title, null);
            var title = customActionBar.FindViewById<TextView>(Resource.Id.actionbar_title);
            title.SetText(Resource.String.Tracker_Add_Activity_Title);
            SetMyActionBar(this, customActionBar);
        }

        /// <summary>
        /// Every item reports handled; the home/up item behaves like the back button.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            switch (id)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    break;
            }

            return true;

        }
        /// <summary>
        /// An empty selection or one above MaxContactLimit is rejected with a toast and the screen
        /// stays open. Otherwise the selection goes back as JSON under the "Contacts" extra with an
        /// OK result.
        /// </summary>
        private void BtnAddContactsClick(object sender, EventArgs e)
        {
            if (!selectedContacts.Any())
            {
                Toast.MakeText(this, GetString(Resource.String.select_one_contact), ToastLength.Short).Show();
                return;
            }
            else if (selectedContacts.Count > AppConstants.MaxContactLimit)
            {
                Toast.MakeText(this, string.Format(GetString(Resource.String.Tracker_Add_Max_Select_Number), AppConstants.MaxContactLimit), ToastLength.Short).Show();
                return;
            }
            string contactJson = JsonConvert.SerializeObject(selectedContacts);
            Intent returnIntent = new Intent();
            returnIntent.PutExtra("Contacts", contactJson);
            SetResult(Result.Ok, returnIntent);
            FinishActivity();
        }

        /// <summary>
        /// Refills the shared contacts list in two sections. First comes an "Emergency Contacts"
        /// header with rows from the local DAO, added only when any exist. Then a "Phone Contacts"
        /// header with address-book phone rows, sorted by upper-cased display name. If anything
        /// throws, the rows added so far are returned.
        /// </summary>
        private List<CustomContact> FetchAllContacts()
        {
            try
            {
                contacts.Clear();
                List<PCL.Contacts> emergencyContacts = DAO.GetItems<PCL.Contacts>();
                if (emergencyContacts.Any())
                {
                    // Header rows carry the placeholder number "-1" and IsGroupHeader so they can
                    // be told apart from real contacts.
                    contacts.Add(new CustomContact { Name = "Emergency Contacts", Number = "-1", IsGroupHeader = true });
                    for (int i = 0; i < emergencyContacts.Count; i++)
                    {
                        string phoneNumber = StringUtils.GetPlainMobileNumber(emergencyContacts[i].ContactNo);
                        bool isChecked = selectedContacts.Any(contact => contact.Number.Equals(phoneNumber));
                        string imageUrl = "";
                        // A stored profile picture is used when present; otherwise the picture is
                        // looked up in the device contacts by number.
                        if (!string.IsNullOrEmpty(emergencyContacts[i].ProfilePic))
                        {
                            imageUrl = emergencyContacts[i].ProfilePic;
                        }
                        else
                        {
                            imageUrl = ContactUtil.GetContactProfilePic(this, phoneNumber);
                        }
                        contacts.Add(new CustomContact
                        {
                            Name = emergencyContacts[i].Name,
                            Number = phoneNumber,
                            ImageUrl = imageUrl,
                            IsChecked = isChecked
                        });
                    }
                }
                // Only the display-name entry is used below, to find its column. The query itself
                // passes null as projection, so all columns come back, including "data1" (read as
                // the number) and "photo_uri".
                string[] projection = { ContactsContract.CommonDataKinds.Phone.InterfaceConsts.Id,
                                        ContactsContract.Contacts.InterfaceConsts.DisplayName,
                                        ContactsContract.Data.InterfaceConsts.PhotoId
                                      };
                ICursor cursor = ContentResolver.Query(ContactsContract.CommonDataKinds.Phone.ContentUri,
                                null, null, null, string.Format("upper({0}) ASC", new string[] { ContactsContract.Contacts.InterfaceConsts.DisplayName }));
                contacts.Add(new CustomContact { Name = "Phone Contacts", Number = "-1", IsGroupHeader = true });
                while (cursor.MoveToNext())
                {
                    string name = cursor.GetString(cursor.GetColumnIndex(projection[1]));
                    string phoneNumber = cursor.GetString(cursor.GetColumnIndex("data1"));
                    string imageUri = cursor.GetString(cursor.GetColumnIndex("photo_uri"));
                    phoneNumber = StringUtils.GetPlainMobileNumber(phoneNumber);
                    bool isChecked = selectedContacts.Any(contact => contact.Number.Equals(phoneNumber));
                    // For a number that is already picked, the image URL carried in from the
                    // intent replaces the address-book photo URI.
                    if (selectedContacts.Find(contact => contact.Number.Equals(phoneNumber)) != null)
                    {
                        imageUri = selectedContacts.Find(contact => contact.Number.Equals(phoneNumber)).ImageUrl;
                    }

                     // Each number appears once. A phone row is dropped if its number already
                     // appears as an emergency contact or an earlier phone row, so a number stored
                     // under two names keeps the name that sorts first.
                     if(!contacts.Any(contact => contact.Number.Equals(phoneNumber)))
                    {
                        contacts.Add(new CustomContact
                        {
                            Name = name,
                            Number = phoneNumber,
                            IsChecked = isChecked,
                            ImageUrl = imageUri
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                return contacts;
            }
            return contacts;
        }

        /// <summary>
        /// Returns true only when a contact was added. It refuses with a toast once MaxContactLimit
        /// entries are already picked, or when the number is already picked. contactNumber must
        /// match some row's cleaned number, since First throws when none does.
        /// </summary>
        public bool AddToSelectedList(string contactNumber)
        {
            if (selectedContacts.Count >= AppConstants.MaxContactLimit)
            {
                Toast.MakeText(this, string.Format(GetString(Resource.String.Tracker_Add_Max_Select_Number), AppConstants.MaxContactLimit), ToastLength.Short).Show();
                return false;
            }
            if (!selectedContacts.Any(contatct => StringUtils.GetPlainMobileNumber(contatct.Number.Replace(" ", "").Trim()).Equals(contactNumber)))
            {
                selectedContacts.Add(contacts.First(ct => StringUtils.GetPlainMobileNumber(ct.Number.Replace(" ", "").Trim()).Equals(contactNumber)));
                return true;
            }
            Toast.MakeText(this, "Already selected", ToastLength.Short).Show();
            return false;
        }

        /// <summary>
        /// Drops the first picked contact whose cleaned number equals contactNumber; returns false
        /// when none matches.
        /// </summary>
        public bool RemoveFromSelectedList(string contactNumber)
        {
            CustomContact selectedContact = selectedContacts.FirstOrDefault(contatct => StringUtils.GetPlainMobileNumber(contatct.Number.Replace(" ", "").Trim()).Equals(contactNumber));
            if (selectedContact != null)
            {
                selectedContacts.Remove(selectedContact);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Filters the adapter on every keystroke, which needs AfterPermissionCheck to have created
        /// it.
        /// </summary>
        public bool OnQueryTextChange(string newText)
        {
            contacAdapter.Filter(newText);
            return true;
        }

        /// <summary>
        /// Returning false leaves submit handling to the search view's default behaviour.
        /// </summary>
        public bool OnQueryTextSubmit(string query)
        {
            return false;
        }

        /// <summary>
        /// For request 126, any permission denied while a rationale can still be shown brings up
        /// the permission dialog. Otherwise, any denied with no rationale allowed brings up the
        /// rationale dialog. Loading continues only when nothing was denied.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            switch (requestCode)
            {
                case 126:
                    {
                        List<string> deniedAndNotAskAgainPermissinList = new List<string>();
                        List<string> deniedPermissinList = new List<string>();
                        for (int i = 0; i < grantResults.Length; i++)
                        {
                            if (grantResults[i] != Permission.Granted)
                            {
                                if (!ShouldShowRequestPermissionRationale(permissions[i]))
                                {
                                    deniedAndNotAskAgainPermissinList.Add(permissions[i]);
                                }
                                else if (grantResults[i] != Permission.Granted)
                                {
                                    deniedPermissinList.Add(permissions[i]);
                                }
                            }
                        }
                        if (deniedPermissinList.Any())
                        {
                            AppPermission.ShowPermissionDialog(this, deniedPermissinList);
                        }
                        else if (deniedAndNotAskAgainPermissinList.Any())
                        {
                            AppPermission.ShowRationalDialog(this);
                        }
                        else
                        {
                            AfterPermissionCheck();
                        }
                    }
                    break;
                default:
                    base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
                    break;
            }
        }
    }
}
