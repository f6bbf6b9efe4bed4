/*
 * Gathers one trip into a TripScheduleModel. A trip is either a single date with a start time and
 * a duration, or a set of weekdays with start and end times, plus optional start and end places
 * and a reminder value. OnViewCreated picks the model (new, kept from before, or deserialized from
 * JSON arguments for a reschedule or an edit) and wires the widgets. OnStart then fills the form
 * or restores the last chosen mode. Date, time and place pickers write both the visible text and
 * the matching model fields. Next validates the fields for the active mode and passes the model as
 * JSON to the host activity, while AppConstants flags carry the chosen mode and a finished-trip
 * signal across recreations of this fragment.
 */
using System;
using Android;
using Android.App;
using Android.Gms.Location.Places.UI;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using EmergencyApp.PCL;
using Newtonsoft.Json;
using System.Globalization;
using Java.Util;
using Java.Lang;
using System.Collections.Generic;
using EmergencyApp.LocationTracking;
using String = Java.Lang.String;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using Android.Gms.Location.Places;
using Calendar = Java.Util.Calendar;

namespace EmergencyApp
{
    /// <summary>
    /// Relies on its host being a LandingActivityNew: several steps cast Activity to that type
    /// directly and would throw an InvalidCastException under any other host.
    /// </summary>
    public class CreateTripFragment : AbstractFragment
    {
        LinearLayout lnDateLayout;
        LinearLayout lnDaysLayout;
        CheckBox cbDate;
        CheckBox cbDays;
        ViewFlipper vfDateWeek;
        EditText etDate;
        WeekDayView weekDayView;
        EditText etStartTime;
        EditText etDurationHrs;
        EditText etSourceLocation;
        EditText etDestinationLocation;
        LinearLayout lnRepeat;
        CheckBox cbRepeat;
        /// <summary>
        /// Child indexes into vfDateWeek: ToggleWeekDayDateView shows child 0 for a single-date
        /// trip and child 1 for a weekday trip.
        /// </summary>
        private int DATE_VIEW = 0, WEEK_VIEW = 1;
        /// <summary>
        /// The trip being built. It belongs to the fragment rather than to its views, so it
        /// outlives OnDestroyView. OnViewCreated only replaces it when it is null or when the
        /// arguments carry a trip.
        /// </summary>
        private TripScheduleModel tripScheduleModel;
        private TextView txtEndTime;
        private Button btnNext;
        private RelativeLayout rlEndTime, rlDuration;
        private EditText etEndTime;
        private Spinner spnRemindMe;
        /// <summary>
        /// Both flags are set from the arguments in OnViewCreated. They decide how OnStart fills
        /// the form and which label ProceedToNextScreen passes on.
        /// </summary>
        private bool isRescheduleTrip;
        private bool isEditTrip;
        /// <summary>
        /// Holds the last inflated layout; OnCreateView detaches it from any old parent before
        /// inflating again.
        /// </summary>
        private View view;
        private EditText etDurationMins;
        private ImageView imgConnectNext;
        LocalCnsConnectionChangeBroadcastReceiver localCnsConnectionChangeReceiver;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // A view that still has a parent cannot be added to another container, so the cached
            // view is removed from its former parent first.
            if (view != null)
            {
                ViewGroup parent = (ViewGroup)view.Parent;
                parent?.RemoveView(view);
            }
            // Inflation errors are swallowed. The method then returns whatever view was cached
            // before, which is null on the first call.
            try
            {
                view = inflater.Inflate(Resource.Layout.fragment_create_trip, container, false);
            }
            catch (System.Exception)
            {
            }
            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // When a saved trip has been signalled, the fragment closes itself through the back
            // action instead of showing the old form, and skips all setup.
            if (AppConstants.TripCreatedSuccess)
            {
                // Consumed here, so the next plan starts afresh.
                AppConstants.TripCreatedSuccess = false;
                if ((LandingActivityNew)Activity != null)
                {
                    ((LandingActivityNew)Activity).OnBackPressed();
                }
                return;
            }
            if (tripScheduleModel == null)
                tripScheduleModel = new TripScheduleModel();

            // The JSON arguments replace the model. If both keys are present, the edited trip's
            // model is kept and both flags end up true.
            if (Arguments != null && !Arguments.IsEmpty)
            {
                string trip = Arguments.GetString("reschedule_trip");
                if (!TextUtils.IsEmpty(trip))
                {
                    tripScheduleModel = JsonConvert.DeserializeObject<TripScheduleModel>(trip);
                    isRescheduleTrip = true;
                }

                string editedTrip = Arguments.GetString("edit_trip");
                if (!TextUtils.IsEmpty(editedTrip))
                {
                    tripScheduleModel = JsonConvert.DeserializeObject<TripScheduleModel>(editedTrip);
                    isEditTrip = true;
                }
            }
            // InitUI must run before SetAdapters and SetListeners, because both use the widget
            // fields it looks up.
            SetToolBar(view);

            InitUI(view);

            SetAdapters();

            SetListeners();

        }

        public override void OnStart()
        {
            base.OnStart();
            // Reschedule and edit take priority over the remembered mode. PerformClick runs a
            // checkbox's Click handler, which sets AppConstants.IsDaysChecked again and calls
            // ToggleWeekDayDateView, so the flipper and the row visibility match the mode.
            if (isRescheduleTrip)
            {
                PrepopulateUIForReschedule();
                return;
            }
            if (isEditTrip)
            {
                PrepopulateUIForEdit();
                return;
            }
            if (AppConstants.IsDaysChecked)
            {
                // The weekday choices come back from tripScheduleModel.TripDays, which
                // OnDestroyView saved when the previous view was torn down.
                cbDays.PerformClick();
                if (weekDayView != null)
                    weekDayView.MarkDaysAsSelected(tripScheduleModel.TripDays);
            }
            else
                cbDate.PerformClick();
        }

        private void SetToolBar(View view)
        {
            // Makes the layout's toolbar the action bar and sets a custom title view on it through
            // the host activity.
            Toolbar toolbar = view.FindViewById<Toolbar>(Resource.Id.toolbar);
            ((AbstractActivity)Activity).SetSupportActionBar(toolbar);
            var customNav = View.Inflate(Activity, Resource.Layout.toolbar_layout_new, null);
            customNav.FindViewById<TextView>(Resource.Id.toolbarTitle).SetText(Resource.String.trip_schedule);
            ((AbstractActivity)Activity).SetMyActionBar((LandingActivityNew)Activity, customNav);
        }

        private void InitUI(View view)
        {
            lnDateLayout = view.FindViewById<LinearLayout>(Resource.Id.lnDateLayout);
            lnDaysLayout = view.FindViewById<LinearLayout>(Resource.Id.lnDaysLayout);
            cbDate = view.FindViewById<CheckBox>(Resource.Id.cbDate);
            cbDays = view.FindViewById<CheckBox>(Resource.Id.cbDays);
            vfDateWeek = view.FindViewById<ViewFlipper>(Resource.Id.vfDateWeek);
            etDate = view.FindViewById<EditText>(Resource.Id.etDate);
            weekDayView = view.FindViewById<WeekDayView>(Resource.Id.wdvDays);
            spnRemindMe = view.FindViewById<Spinner>(Resource.Id.spnRemindMe);
            etStartTime = view.FindViewById<EditText>(Resource.Id.etStartTime);
            rlEndTime = view.FindViewById<RelativeLayout>(Resource.Id.rlEndTime);
            etEndTime = view.FindViewById<EditText>(Resource.Id.etEndTime);
            rlDuration = view.FindViewById<RelativeLayout>(Resource.Id.rlDuration);
            etDurationHrs = view.FindViewById<EditText>(Resource.Id.etDurationHrs);
            etDurationMins = view.FindViewById<EditText>(Resource.Id.etDurationMins);
            txtEndTime = view.FindViewById<TextView>(Resource.Id.txtEndTime);
            // The end-time preview stays hidden until ComputeEndTimeFromStartTime has a full set
            // of inputs.
            txtEndTime.Visibility = ViewStates.Gone;
            // The duration fields start non-focusable at "00". A tap therefore reaches their Click
            // handlers first, which check the date and start time before allowing typing.
            etDurationHrs.Focusable = false;
            etDurationMins.Focusable = false;
            etDurationHrs.Text = "00";
            etDurationMins.Text = "00";
            etSourceLocation = view.FindViewById<EditText>(Resource.Id.etSourceLocation);
            etDestinationLocation = view.FindViewById<EditText>(Resource.Id.etDestinationLocation);
            lnRepeat = view.FindViewById<LinearLayout>(Resource.Id.lnRepeat);
            cbRepeat = view.FindViewById<CheckBox>(Resource.Id.cbRepeat);
            btnNext = view.FindViewById<Button>(Resource.Id.btnNext);
            (Activity as LandingActivityNew).btnContacts.Visibility = ViewStates.Gone;
            imgConnectNext = view.FindViewById<ImageView>(Resource.Id.imgConnectNext);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The receiver is created once and reused. It calls updateConnectionIcon on each
            // connection-change broadcast.
            if (localCnsConnectionChangeReceiver == null)
            {
                localCnsConnectionChangeReceiver = new LocalCnsConnectionChangeBroadcastReceiver(updateConnectionIcon);
            }
            // Refreshes the icon at once, because broadcasts sent while the fragment was paused
            // were not received.
            updateConnectionIcon();
            LocalBroadcastManager.GetInstance(Activity).RegisterReceiver(localCnsConnectionChangeReceiver, new IntentFilter("com.renrenia.location.connectnext.connectionchange.broadcast"));
        }

        public override void OnPause()
        {
            if (localCnsConnectionChangeReceiver != null)
            {
                // An unregister error is swallowed so that pausing always reaches base.OnPause.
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

        void updateConnectionIcon()
        {
            if (imgConnectNext != null)
            {
                // The icon's Selected state mirrors the stored connection flag from
                // SharedPrefsUtils.
                imgConnectNext.Selected = SharedPrefsUtils.IsCnsConnected(Context);
            }
        }

        private void SetAdapters()
        {
            // Spinner entries come from a string-array resource. Each entry must parse as an
            // integer, because SpinnerItemSelected stores it into RemindMe with Int32.Parse.
            ArrayAdapter adapter = ArrayAdapter.CreateFromResource(
                    Activity, Resource.Array.spinner_remind_me, Resource.Layout.support_simple_spinner_dropdown_item);

            spnRemindMe.Adapter = adapter;
            spnRemindMe.ItemSelected += SpinnerItemSelected;
        }

        private void SetListeners()
        {
            // Each mode has a row and a checkbox with the same handler, so a tap anywhere on the
            // row picks that mode and records it for OnStart.
            lnDateLayout.Click += (sender, e) =>
            {
                AppConstants.IsDaysChecked = false;
                ToggleWeekDayDateView(true);
            };

            lnDaysLayout.Click += (sender, e) =>
            {
                AppConstants.IsDaysChecked = true;
                ToggleWeekDayDateView(false);
            };

            cbDate.Click += (sender, e) =>
            {
                AppConstants.IsDaysChecked = false;
                ToggleWeekDayDateView(true);
            };

            cbDays.Click += (sender, e) =>
            {
                AppConstants.IsDaysChecked = true;
                ToggleWeekDayDateView(false);
            };

            etDate.Click += (sender, e) =>
            {
                ShowDatePickerDialog();
            };

            // A date trip needs its date first: the chosen time is combined with that date so that
            // past times on today can be rejected. A weekday trip has no date, so the picker opens
            // directly.
            etStartTime.Click += (sender, e) =>
            {
                if (cbDate.Checked)
                {
                    if (!TextUtils.IsEmpty(etDate.Text))
                    {
                        ShowTimePickerDialog(true);
                        return;
                    }
                    Alert.Show(Activity, GetString(Resource.String.pls_select_trip_date), GetString(Resource.String.invalid_time));
                    return;
                }
                if (cbDays.Checked)
                {
                    ShowTimePickerDialog(true);
                }
            };

            // The end-time row is only visible in weekday mode, where a start time is required
            // before an end time can be picked.
            etEndTime.Click += (sender, e) =>
             {
                 if (cbDays.Checked && TextUtils.IsEmpty(etStartTime.Text))
                 {
                     Alert.Show(Activity, GetString(Resource.String.no_starttime_days));
                     return;
                 }
                 ShowTimePickerDialog(false);
             };

            // Typing a duration needs a date (in date mode) and a start time. Once both are
            // present, the field becomes focusable, takes focus with the caret at the end, and the
            // soft keyboard is forced open.
            etDurationHrs.Click += (sender, e) =>
            {
                if (cbDate.Checked && TextUtils.IsEmpty(etDate.Text))
                {
                    Alert.Show(Activity, GetString(Resource.String.invalid_time));
                    return;
                }

                if (TextUtils.IsEmpty(etStartTime.Text))
                {
                    Alert.Show(Activity, GetString(Resource.String.no_starttime_days));
                    return;
                }

                etDurationHrs.Focusable = true;
                etDurationHrs.FocusableInTouchMode = true;
                etDurationHrs.RequestFocus();
                etDurationHrs.RequestFocusFromTouch();
                etDurationHrs.SetSelection(etDurationHrs.Length());
                etDurationHrs.RequestLayout();
                ((Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService(Context.InputMethodService))
                            .ShowSoftInput(etDurationHrs, Android.Views.InputMethods.ShowFlags.Forced);
            };

            etDurationMins.Click += (sender, e) =>
            {
                if (cbDate.Checked && TextUtils.IsEmpty(etDate.Text))
                {
                    Alert.Show(Activity, GetString(Resource.String.invalid_time));
                    return;
                }

                if (TextUtils.IsEmpty(etStartTime.Text))
                {
                    Alert.Show(Activity, GetString(Resource.String.no_starttime_days));
                    return;
                }

                etDurationMins.Focusable = true;
                etDurationMins.FocusableInTouchMode = true;
                etDurationMins.RequestFocus();
                etDurationMins.RequestFocusFromTouch();
                etDurationMins.SetSelection(etDurationMins.Length());
                etDurationMins.RequestLayout();
                ((Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService(Context.InputMethodService))
                            .ShowSoftInput(etDurationMins, Android.Views.InputMethods.ShowFlags.Forced);
            };

            // The preview is recomputed on every edit of either duration field, but only when a
            // date and a start time exist. In weekday mode etDate is normally empty, so the
            // preview stays hidden.
            etDurationHrs.AfterTextChanged += (sender, e) =>
            {
                if (!TextUtils.IsEmpty(etDate.Text) && !TextUtils.IsEmpty(etStartTime.Text) && !TextUtils.IsEmpty(etDurationHrs.Text))
                    ComputeEndTimeFromStartTime();
                else
                    txtEndTime.Visibility = ViewStates.Gone;
            };

            etDurationMins.AfterTextChanged += (sender, e) =>
            {
                if (!TextUtils.IsEmpty(etDate.Text) && !TextUtils.IsEmpty(etStartTime.Text) && !TextUtils.IsEmpty(etDurationMins.Text))
                    ComputeEndTimeFromStartTime();
                else
                    txtEndTime.Visibility = ViewStates.Gone;
            };

            // The place search opens through the host activity. Its result comes back to
            // OnActivityResult with request code SourcePlacePickerRequest.
            etSourceLocation.Click += (a, b) =>
            {
                var builder = new PlacePicker.IntentBuilder();
                ((LandingActivityNew)Activity).StartActivityForResult(new Intent(Activity, typeof(AutoSuggestionActivity)), AppConstants.SourcePlacePickerRequest);
            };

            etDestinationLocation.Click += (a, b) =>
            {
                // A destination can only be picked after a start place exists both as text and in
                // the model.
                if (!TextUtils.IsEmpty(etSourceLocation.Text) && (tripScheduleModel.StartLocation != null))
                {
                    var builder = new PlacePicker.IntentBuilder();
                    ((LandingActivityNew)Activity).StartActivityForResult(new Intent(Activity, typeof(AutoSuggestionActivity)), AppConstants.DestinationPlacePickerRequest);
                }
                else
                    Alert.Show(Activity, GetString(Resource.String.pls_select_source_location));
            };

            btnNext.Click += (a, b) =>
            {
                // With neither mode checkbox checked, Next does nothing.
                if (cbDate.Checked)
                {
                    ValidateDataForDate();
                }
                else if (cbDays.Checked)
                {
                    ValidateDataForDays();
                }
            };

            lnRepeat.Click += (a, b) =>
            {
                if (cbRepeat != null)
                {
                    // Tapping anywhere on the repeat row flips the checkbox.
                    cbRepeat.Checked = !cbRepeat.Checked;
                }
            };
        }

        /// <summary>
        /// Keeps the two mode checkboxes mutually exclusive and switches the form. A date trip
        /// shows the duration and hides the repeat and end-time rows; a weekday trip shows end time
        /// and repeat and hides the duration.
        /// </summary>
        private void ToggleWeekDayDateView(bool isDateChecked)
        {
            cbDate.Checked = isDateChecked;
            cbDays.Checked = !isDateChecked;

            if (isDateChecked)
            {
                vfDateWeek.DisplayedChild = DATE_VIEW;
                lnRepeat.Visibility = ViewStates.Gone;
                rlEndTime.Visibility = ViewStates.Gone;
                rlDuration.Visibility = ViewStates.Visible;
            }
            else
            {
                vfDateWeek.DisplayedChild = WEEK_VIEW;
                lnRepeat.Visibility = ViewStates.Visible;
                rlEndTime.Visibility = ViewStates.Visible;
                rlDuration.Visibility = ViewStates.Gone;
            }
        }

        private void ShowDatePickerDialog()
        {
            // The dialog opens on today's date. Java Calendar months are zero-based, which is the
            // form DatePickerDialog expects.
            Calendar calendar = Calendar.Instance;
            EventHandler<DatePickerDialog.DateSetEventArgs> eventHandler = ((sender, e) =>
            {
                // A new date clears the start time, the duration and both model times, since a
                // start time valid for one date may already be past on another.
                if (e != null)
                {
                    // Two formats are kept. The display form "MMM dd, yyyy" is parsed back by the
                    // time handler and ComputeEndTimeFromStartTime; the model form "dd-MM-yyyy" is
                    // parsed by PrepopulateUIForEdit.
                    etDate.Text = e.Date.ToString("MMM dd, yyyy", CultureInfo.InvariantCulture);
                    tripScheduleModel.TripDate = e.Date.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                    etStartTime.Text = "";
                    etDurationHrs.Text = "00";
                    etDurationMins.Text = "00";
                    tripScheduleModel.StartTime = 0;
                    tripScheduleModel.EndTime = 0;
                }
            });
            DatePickerDialog dialog = new DatePickerDialog(Activity, eventHandler, calendar.Get(CalendarField.Year), calendar.Get(CalendarField.Month), calendar.Get(CalendarField.Date));

            try
            {
                // Blocks days before today. If setting the limit throws, the dialog is still shown
                // without it.
                dialog.DatePicker.MinDate = Calendar.Instance.TimeInMillis;
            }
            catch { }
            dialog.Show();
        }

        private void ShowTimePickerDialog(bool isStartTime)
        {
            var currentTime = Calendar.Instance;
            int hour = currentTime.Get(CalendarField.HourOfDay);
            int minute = currentTime.Get(CalendarField.Minute);
            // The picker opens at the current time unless the field already holds one, which is
            // parsed back from "hh:mm tt". For example, "07:30 PM" splits on ':' and ' ' into
            // "07", "30" and "PM", giving 7 % 12 = 7, plus 12 = 19; "12:15 AM" gives 0 and "12:15
            // PM" gives 12.
            if (isStartTime)
            {
                string savedTime = etStartTime.Text;
                if (!TextUtils.IsEmpty(savedTime))
                {
                    char[] delim = { ':', ' ' };
                    hour = int.Parse(savedTime.Split(delim)[0]) % 12;
                    minute = int.Parse(savedTime.Split(delim)[1]);
                    string am_pm = savedTime.Split(delim)[2];
                    if (!TextUtils.IsEmpty(am_pm) && am_pm.Equals("PM"))
                    {
                        hour += 12;
                    }
                }
            }
            else
            {
                string savedTime = etEndTime.Text;
                if (!TextUtils.IsEmpty(savedTime))
                {
                    char[] delim = { ':', ' ' };
                    hour = int.Parse(savedTime.Split(delim)[0]) % 12;
                    minute = int.Parse(savedTime.Split(delim)[1]);
                    string am_pm = savedTime.Split(delim)[2];
                    if (!TextUtils.IsEmpty(am_pm) && am_pm.Equals("PM"))
                    {
                        hour += 12;
                    }
                }
            }

            EventHandler<TimePickerDialog.TimeSetEventArgs> eventHandler = ((sender, e) =>
            {
                if (e != null)
                {
                    // Builds a zero-padded 24-hour string, so 9:05 becomes "09:05", to match the
                    // "HH:mm" parse patterns below.
                    string selectedTime = $"{string.Format("{0:D2}", e.HourOfDay)}:{string.Format("{0:D2}", e.Minute)}";
                    if (isStartTime)
                    {
                        if (cbDate.Checked)
                        {
                            // On today's date the time must be later than now. Otherwise a toast
                            // appears and both the field and StartTime stay unchanged. A later
                            // date accepts any time.
                            DateTime startTime = DateTime.ParseExact(etDate.Text + " " + selectedTime, "MMM dd, yyyy HH:mm", CultureInfo.InvariantCulture);
                            if (startTime.Date == DateTime.Now.Date)
                            {
                                if (startTime.TimeOfDay > DateTime.Now.TimeOfDay)
                                {
                                    etStartTime.Text = startTime.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                                    // StartTime counts minutes after midnight; 19:30 gives 19 * 60
                                    // + 30 = 1170.
                                    tripScheduleModel.StartTime = e.HourOfDay * 60 + e.Minute;
                                }
                                else
                                {
                                    Toast.MakeText((LandingActivityNew)Activity, GetString(Resource.String.invalid_start_time), ToastLength.Long).Show();
                                }
                            }
                            else
                            {
                                etStartTime.Text = startTime.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                                tripScheduleModel.StartTime = e.HourOfDay * 60 + e.Minute;
                            }
                        }
                        else if (cbDays.Checked)
                        {
                            //HH:mm
                            DateTime startTime = DateTime.ParseExact(selectedTime, "HH:mm", CultureInfo.InvariantCulture);
                            etStartTime.Text = startTime.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                            tripScheduleModel.StartTime = e.HourOfDay * 60 + e.Minute;
                        }
                    }
                    else
                    {
                        //'HH:mm'
                        DateTime endTime = DateTime.ParseExact(selectedTime, "HH:mm", CultureInfo.InvariantCulture);
                        etEndTime.Text = endTime.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                        // In weekday mode EndTime is also minutes after midnight, whereas in date
                        // mode ComputeEndTimeFromStartTime stores the duration there instead.
                        tripScheduleModel.EndTime = e.HourOfDay * 60 + e.Minute;
                    }

                    // After a new start time in date mode, the end-time preview and the stored
                    // duration are refreshed from the duration fields.
                    if (cbDate.Checked && !TextUtils.IsEmpty(etDurationHrs.Text) && !TextUtils.IsEmpty(etDurationMins.Text))
                        ComputeEndTimeFromStartTime();
                }
            });
            // The last argument false asks for a 12-hour clock with AM/PM, matching the "hh:mm tt"
            // text the fields hold.
            TimePickerDialog timePickerDialog = new TimePickerDialog(Activity, eventHandler, hour, minute, false);
            timePickerDialog.Show();
        }

        private void ComputeEndTimeFromStartTime()
        {
            if (!TextUtils.IsEmpty(etDate.Text) && !TextUtils.IsEmpty(etStartTime.Text) && !TextUtils.IsEmpty(etDurationHrs.Text) && !TextUtils.IsEmpty(etDurationMins.Text))
            {
                // Adds the duration to the start. A 10:00 PM start with "03" hours and "00"
                // minutes shows 01:00 AM on the next day and sets EndTime to 3 * 60 + 0 = 180.
                string startTime = etDate.Text + " " + etStartTime.Text;
                string totalDurationHours = etDurationHrs.Text;
                string totalDurationMinutes = etDurationMins.Text;
                // The parse pattern must match the formats written to etDate ("MMM dd, yyyy") and
                // to etStartTime ("hh:mm tt"), both written with the invariant culture.
                DateTime dateDate = DateTime.ParseExact(startTime, "MMM dd, yyyy hh:mm tt", CultureInfo.InvariantCulture);
                // Both duration fields are parsed as numbers, so non-numeric text throws here.
                DateTime endTimeFinal = dateDate.AddHours(Java.Lang.Double.ParseDouble(totalDurationHours));
                endTimeFinal = endTimeFinal.AddMinutes(Java.Lang.Double.ParseDouble(totalDurationMinutes));
                string txtEndTime = GetString(Resource.String.trip_end_time) + " " + endTimeFinal.ToString("MMM dd, yyyy, hh:mm tt");
                SpannableString spannable = new SpannableString(txtEndTime);
                // The span colours the text from the label's length to its end, which is the
                // separating space plus the computed date and time.
                spannable.SetSpan(new ForegroundColorSpan(new Color(78, 146, 248)), GetString(Resource.String.trip_end_time).Length, txtEndTime.Length, SpanTypes.ExclusiveExclusive);
                this.txtEndTime.TextFormatted = spannable;
                tripScheduleModel.EndTime = Int32.Parse(etDurationHrs.Text) * 60 + Int32.Parse(etDurationMins.Text);
                this.txtEndTime.Visibility = ViewStates.Visible;
            }
            else
            {
                // The alert appears only when both date and start time are empty. Any incomplete
                // input resets EndTime to 0, which ValidateDataForDate then treats as a missing
                // duration.
                if (TextUtils.IsEmpty(etDate.Text) && TextUtils.IsEmpty(etStartTime.Text))
                    Alert.Show(Activity, GetString(Resource.String.my_trip_missing_fields));
                tripScheduleModel.EndTime = 0;
                this.txtEndTime.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Stores a chosen place both as field text and as a TripLocation on the model; the
        /// validators check both. latLng is the {latitude, longitude} pair built in
        /// OnActivityResult.
        /// </summary>
        public void GetPlaceFromPicker(string address, float[] latLng, bool isSourceLocation)
        {
            if (isSourceLocation)
            {
                etSourceLocation.Text = address;
                TripLocation startLocation = new TripLocation()
                {
                    Address = address,
                    Location = latLng
                };
                tripScheduleModel.StartLocation = startLocation;
            }
            else
            {
                etDestinationLocation.Text = address;
                TripLocation endLocation = new TripLocation()
                {
                    Address = address,
                    Location = latLng
                };
                tripScheduleModel.EndLocation = endLocation;
            }
        }

        /// <summary>
        /// Marks the trip as type "O" without repeat. It checks date, start time and duration in
        /// that order and alerts on the first one missing, with a model value of 0 counting as
        /// unset. Places are optional as a pair: with no start place the trip goes ahead without
        /// places, but a start place requires a destination.
        /// </summary>
        private void ValidateDataForDate()
        {
            tripScheduleModel.TripType = "O";
            tripScheduleModel.Repeat = false;

            if (!TextUtils.IsEmpty(etDate.Text) && !TextUtils.IsEmpty(tripScheduleModel.TripDate))
            {
                if (!TextUtils.IsEmpty(etStartTime.Text) && tripScheduleModel.StartTime != 0)
                {
                    if (!TextUtils.IsEmpty(etDurationHrs.Text) && !TextUtils.IsEmpty(etDurationMins.Text) && tripScheduleModel.EndTime != 0)
                    {
                        if (!TextUtils.IsEmpty(etSourceLocation.Text) && tripScheduleModel.StartLocation != null)
                        {
                            if (!TextUtils.IsEmpty(etDestinationLocation.Text) && tripScheduleModel.EndLocation != null)
                                ProceedToNextScreen();
                            else
                                Alert.Show(Activity, GetString(Resource.String.pls_select_destination_location));
                        }
                        else
                        {
                            ProceedToNextScreen();
                        }
                    }
                    else
                    {
                        Alert.Show(Activity, GetString(Resource.String.pls_select_trip_duration));
                    }
                }
                else
                {
                    Alert.Show(Activity, GetString(Resource.String.no_starttime_days));
                }
            }
            else
            {
                Alert.Show(Activity, GetString(Resource.String.invalid_time));
            }
        }

        /// <summary>
        /// Marks the trip as type "S", takes Repeat from the checkbox and computes TripDate as the
        /// next date on a selected weekday before the selection is checked. It then copies the
        /// selected days and requires a start time and an end time, with 0 counting as unset. The
        /// place rule is the same as for date trips.
        /// </summary>
        private void ValidateDataForDays()
        {
            tripScheduleModel.TripType = "S";
            tripScheduleModel.Repeat = cbRepeat.Checked;
            int currentDay = (int)DateTime.Now.DayOfWeek;
            List<int> weekValue = weekDayView.GetSelectedDaysIntegerValue();
            tripScheduleModel.TripDate = ComputeTripDateWhenDays(currentDay, weekValue);

            if (weekDayView.GetSelectedDays() != null && weekDayView.GetSelectedDays().Count > 0)
            {
                tripScheduleModel.TripDays = weekDayView.GetSelectedDays().ToArray();
                if (!TextUtils.IsEmpty(etStartTime.Text) && tripScheduleModel.StartTime != 0)
                {
                    if (!TextUtils.IsEmpty(etEndTime.Text) && tripScheduleModel.EndTime != 0)
                    {
                        if (!TextUtils.IsEmpty(etSourceLocation.Text) && tripScheduleModel.StartLocation != null)
                        {
                            if (!TextUtils.IsEmpty(etDestinationLocation.Text) && tripScheduleModel.EndLocation != null)
                                ProceedToNextScreen();
                            else
                                Alert.Show(Activity, GetString(Resource.String.pls_select_destination_location));
                        }
                        else
                            ProceedToNextScreen();
                    }
                    else
                    {
                        Alert.Show(Activity, GetString(Resource.String.pls_select_trip_end_time));
                    }
                }
                else
                {
                    Alert.Show(Activity, GetString(Resource.String.no_starttime_days));
                }
            }
            else
            {
                Alert.Show(Activity, GetString(Resource.String.pls_select_weekday));
            }
        }

        private void ProceedToNextScreen()
        {
            // New trips and reschedules get a fresh Id of 32 hex digits with no hyphens (format
            // "N"); an edit keeps its Id. Both timestamps are set to now in every case.
            if (!isEditTrip)
            {
                Guid guid = Guid.NewGuid();
                string id = guid.ToString("N");
                tripScheduleModel.Id = id;
            }
            tripScheduleModel.CreatedAt = DateTimeUtils.UnixTimeNow();
            tripScheduleModel.UpdatedAt = DateTimeUtils.UnixTimeNow();
            if ((LandingActivityNew)Activity != null)
            {
                // The label passed with the JSON chooses the next screen's mode; edit is checked
                // before reschedule.
                if (isEditTrip)
                {
                    ((LandingActivityNew)Activity).LoadAddTrackerFragment("Update Trip", JsonConvert.SerializeObject(tripScheduleModel));
                    return;
                }
                if (isRescheduleTrip)
                {
                    ((LandingActivityNew)Activity).LoadAddTrackerFragment("Reschedule Trip", JsonConvert.SerializeObject(tripScheduleModel));
                    return;
                }
                ((LandingActivityNew)Activity).LoadAddTrackerFragment("Create Trip", JsonConvert.SerializeObject(tripScheduleModel));
            }
        }

        /// <summary>
        /// currentDay is (int)DayOfWeek, from Sunday 0 to Saturday 6, and is compared with
        /// weekDayView's integer values. Today is used if it is selected. Otherwise the loop scans
        /// forward within the same week and stops once it reaches 6. Failing that, the earliest
        /// selected value of the next week is used, (7 - currentDay) + value days ahead. The result
        /// is in "dd-MM-yyyy" form.
        /// </summary>
        private string ComputeTripDateWhenDays(int currentDay, List<int> selectedDayValue)
        {
            // current day
            if (selectedDayValue.Contains(currentDay))
            {
                DateTime currDate = DateTime.Now;
                currDate = currDate.Date;
                return currDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
            }
            else
            {
                // With currentDay 3 and the selection {5}, i = 2 gives 5, so the trip date is two
                // days ahead.
                for (int i = 1; i <= 6; i++)
                {
                    int compareValue = currentDay + i;
                    if (selectedDayValue.Contains(compareValue))
                    {
                        DateTime currDate = DateTime.Now;
                        currDate = currDate.Date;
                        currDate = currDate.AddDays(i);
                        return currDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        if (compareValue >= 6)
                        {
                            break;
                        }
                    }
                }
            }

            // With currentDay 3 and the selection {1}, the forward scan reaches 6 without a match,
            // so this loop gives (7 - 3) + 1 = 5 days ahead. An empty selection returns "", and
            // ValidateDataForDays then shows its weekday alert.
            for (int i = 0; i < 7; i++)
            {
                if (selectedDayValue.Contains(i))
                {
                    int compareValue = (7 - currentDay) + i;
                    DateTime currDate = DateTime.Now;
                    currDate = currDate.Date;
                    currDate = currDate.AddDays(compareValue);
                    return currDate.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                }
            }
            return "";
        }

        /// <summary>
        /// A reschedule locks both places and only restores the mode and the place text; the date
        /// and times are left for the user. A non-empty TripDays selects weekday mode. The place
        /// text is filled only when both places exist.
        /// </summary>
        private void PrepopulateUIForReschedule()
        {
            etSourceLocation.Enabled = false;
            etDestinationLocation.Enabled = false;
            if (tripScheduleModel != null)
            {
                if (tripScheduleModel.TripDays != null && tripScheduleModel.TripDays.Length != 0)
                {
                    cbDays.PerformClick();
                }
                else
                {
                    cbDate.PerformClick();
                }
                if (tripScheduleModel.StartLocation != null && tripScheduleModel.EndLocation != null)
                {
                    etSourceLocation.Text = tripScheduleModel.StartLocation.Address;
                    etDestinationLocation.Text = tripScheduleModel.EndLocation.Address;
                }
            }
        }

        /// <summary>
        /// An edit leaves the places editable. The start time is rebuilt as TripDate plus StartTime
        /// minutes, and ParseExact throws unless TripDate is in "dd-MM-yyyy" form.
        /// </summary>
        private void PrepopulateUIForEdit()
        {
            etSourceLocation.Enabled = true;
            etDestinationLocation.Enabled = true;
            if (tripScheduleModel != null)
            {
                DateTime parsedDate = DateTime.ParseExact(tripScheduleModel.TripDate, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                DateTime startTime = parsedDate.AddMinutes(tripScheduleModel.StartTime);
                etStartTime.Text = startTime.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                if (tripScheduleModel.TripDays != null && tripScheduleModel.TripDays.Length != 0)
                {
                    cbDays.PerformClick();
                    if (weekDayView != null)
                        weekDayView.MarkDaysAsSelected(tripScheduleModel.TripDays);
                    if (tripScheduleModel.Repeat)
                    {
                        cbRepeat.Checked = true;
                    }
                    // In weekday mode EndTime is minutes after midnight, so it is added to the
                    // same parsed day.
                    DateTime endTime = parsedDate.AddMinutes(tripScheduleModel.EndTime);
                    etEndTime.Text = endTime.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                }
                else
                {
                    cbDate.PerformClick();
                    DateTime parsedTripDate = DateTime.ParseExact(tripScheduleModel.TripDate, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                    etDate.Text = parsedTripDate.ToString("MMM dd, yyyy", CultureInfo.InvariantCulture);
                    // In date mode EndTime holds the duration: 150 becomes "2" hours and "30"
                    // minutes, without zero padding. Setting these texts fires the
                    // AfterTextChanged handlers, which find the date and start time already
                    // filled, show the preview and write the same duration back to EndTime.
                    int totalHours = (tripScheduleModel.EndTime) / 60;
                    int totalMinutes = (tripScheduleModel.EndTime) - (totalHours * 60);
                    etDurationHrs.Text = totalHours.ToString();
                    etDurationMins.Text = totalMinutes.ToString();
                }
                if (tripScheduleModel.StartLocation != null && tripScheduleModel.EndLocation != null)
                {
                    etSourceLocation.Text = tripScheduleModel.StartLocation.Address;
                    etDestinationLocation.Text = tripScheduleModel.EndLocation.Address;
                }
                int timeDiff = tripScheduleModel.RemindMe;
                // The reminder entry is found by its string form, so a RemindMe of 15 matches the
                // item "15". A value with no matching entry falls back to position 0.
                int selection = (spnRemindMe.Adapter as ArrayAdapter).GetPosition(new String("" + timeDiff));
                if (selection == -1)
                {
                    spnRemindMe.SetSelection(0);
                }
                else
                {
                    spnRemindMe.SetSelection(selection);
                }
            }
        }

        /// <summary>
        /// Handles results the host activity forwards from the place search and the next screen.
        /// The coordinates arrive as doubles under the keys "Lattitude" and "Longitude" and are
        /// narrowed to float.
        /// </summary>
        public void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == AppConstants.SourcePlacePickerRequest && resultCode == Result.Ok)
            {
                string address = data.GetStringExtra("Address");
                float lat = (float)data.GetDoubleExtra("Lattitude", -1);
                float lng = (float)data.GetDoubleExtra("Longitude", -1);
                float[] f = new float[] { lat, lng };
                // A result that carries no coordinates leaves the field unchanged. Southern and
                // western places have negative coordinates and are kept.
                if (!data.HasExtra("Lattitude") || !data.HasExtra("Longitude"))
                {
                    return;
                }
                GetPlaceFromPicker(address, f, true);
            }

            if (requestCode == AppConstants.DestinationPlacePickerRequest && resultCode == Result.Ok)
            {
                string address = data.GetStringExtra("Address");
                float lat = (float)data.GetDoubleExtra("Lattitude", -1);
                float lng = (float)data.GetDoubleExtra("Longitude", -1);
                float[] f = new float[] { lat, lng };
                if (!data.HasExtra("Lattitude") || !data.HasExtra("Longitude"))
                {
                    return;
                }
                GetPlaceFromPicker(address, f, false);
            }

            // A successful result from the next screen closes this form through the back action.
            if (requestCode == AppConstants.CreateTripAddTrackers && resultCode == Result.Ok && (LandingActivityNew)Activity != null)
            {
                ((LandingActivityNew)Activity).OnBackPressed();
            }
        }

        private void SpinnerItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spin = (Spinner)sender;
            // Int32.Parse throws if the chosen entry is not numeric; see SetAdapters.
            tripScheduleModel.RemindMe = Int32.Parse(spin.GetItemAtPosition(e.Position).ToString());
        }


        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Saves the weekday selection into the model before the view goes away, so OnStart can
            // mark the same days when the view is rebuilt. In date mode nothing is copied.
            if (cbDays.Checked)
            {
                tripScheduleModel.TripDays = weekDayView.GetSelectedDays().ToArray();
            }
        }
    }
}
