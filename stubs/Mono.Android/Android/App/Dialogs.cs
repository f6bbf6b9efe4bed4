// Stand-in for Android.App's dialogs (Dialog, AlertDialog, ProgressDialog, date and time pickers): a dialog shows
// over its activity on the device; its content is real views, so the device can read and tap them.
using System;
using System.Globalization;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    [Register("android/content/DialogInterface", DoNotGenerateAcw = true)]
    public partial interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal readonly FrameLayout Content;
        bool created;

        public Dialog(Context context)
        {
            Context = context;
            Content = new FrameLayout(context);
        }

        /// <summary>
        /// The theme id is ignored in this stub, while Android applies that theme to the dialog.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        protected Dialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public bool IsShowing { get; private set; }
        public bool Cancelable { get; private set; } = true;
        /// <summary>
        /// Each read gives a new Window object here, whereas Android's dialog returns the same
        /// window every time.
        /// </summary>
        public Window Window => new Window(Context);
        public Activity OwnerActivity { get; set; }
        internal string TitleText;

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }

        public void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, Content, true);
        }

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            Content.AddView(view);
        }

        public View FindViewById(int id) => Content.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Content.FindViewById<T>(id);
        /// <summary>
        /// Always true, and nothing changes here; Android returns whether the feature was actually
        /// applied.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;
        public void SetTitle(string title) => TitleText = title;
        public void SetTitle(int titleId) => TitleText = Context.GetString(titleId);
        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// Ignored in this stub; on Android, once this is set, a touch outside a showing dialog
        /// cancels it.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }

        /// <summary>Builds the content before the first show.</summary>
        internal virtual void Build() { }

        public virtual void Show()
        {
            if (!created)
            {
                created = true;
                Build();
                OnCreate(null);
            }
            if (IsShowing)
                return;
            IsShowing = true;
            DeviceHost.Phone.ShowDialog(this);
            OnStart();
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing)
                return;
            IsShowing = false;
            DeviceHost.Phone.HideDialog(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Hide fully dismisses here: it calls OnStop and raises DismissEvent. Android's hide only
        /// makes the window invisible and leaves the dialog showing.
        /// </summary>
        public virtual void Hide() => Dismiss();

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        public virtual void OnBackPressed()
        {
            if (Cancelable)
                Cancel();
        }

        internal static Button DeviceButton(Context context, string text, Action onClick)
        {
            var b = new Button(context) { Text = text };
            b.Click += (s, e) => onClick();
            return b;
        }
    }

    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public partial class AlertDialog : Dialog
    {
        string message;
        View view;
        string[] items;
        EventHandler<DialogClickEventArgs> itemsHandler;
        readonly (string Text, EventHandler<DialogClickEventArgs> Handler)[] buttons = new (string, EventHandler<DialogClickEventArgs>)[3];

        protected AlertDialog(Context context) : base(context) { }

        public void SetMessage(string message) => this.message = message;
        public void SetView(View view) => this.view = view;

        /// <summary>
        /// Runs only once, on the first Show. Calls such as SetMessage, SetView, SetTitle or
        /// builder setters made after that don't change what is shown. On Android, an AlertDialog's
        /// title and message update while it is visible.
        /// </summary>
        internal override void Build()
        {
            var layout = new LinearLayout(Context);
            if (TitleText != null)
                layout.AddView(new TextView(Context) { Text = TitleText });
            if (message != null)
                layout.AddView(new TextView(Context) { Text = message });
            if (view != null)
                layout.AddView(view);
            if (items != null)
                for (int i = 0; i < items.Length; i++)
                {
                    int which = i;
                    layout.AddView(DeviceButton(Context, items[i], () =>
                    {
                        itemsHandler?.Invoke(this, new DialogClickEventArgs(which));
                        Dismiss();
                    }));
                }
            // Android's button ids: positive -1, negative -2, neutral -3.
            for (int i = 0; i < buttons.Length; i++)
                if (buttons[i].Text != null)
                {
                    var (text, handler) = buttons[i];
                    int which = -1 - i;
                    layout.AddView(DeviceButton(Context, text, () =>
                    {
                        handler?.Invoke(this, new DialogClickEventArgs(which));
                        Dismiss();
                    }));
                }
            SetContentView(layout);
        }

        [Register("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }
            internal Builder(AlertDialog dialog) { this.dialog = dialog; }
            /// <summary>
            /// The theme id is ignored, as in Dialog's constructor above.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }

            public Context Context => dialog.Context;

            public Builder SetTitle(string title) { dialog.TitleText = title; return this; }
            public Builder SetTitle(int titleId) { dialog.TitleText = dialog.Context.GetString(titleId); return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            public Builder SetMessage(int messageId) { dialog.message = dialog.Context.GetString(messageId); return this; }
            public Builder SetView(View view) { dialog.view = view; return this; }
            public Builder SetView(int layoutResId) { dialog.view = LayoutInflater.From(dialog.Context).Inflate(layoutResId, null); return this; }
            public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons[0] = (text, handler); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons[1] = (text, handler); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.buttons[2] = (text, handler); return this; }
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton(dialog.Context.GetString(textId), handler);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => SetNegativeButton(dialog.Context.GetString(textId), handler);

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.items = items;
                dialog.itemsHandler = handler;
                return this;
            }

            /// <summary>
            /// Returns the same dialog on every call, so builder calls made after Create still
            /// change that dialog; Android's Create builds a new dialog each time.
            /// </summary>
            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public partial class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }

        public bool Indeterminate { get; set; }

        public static ProgressDialog Show(Context context, string title, string message)
        {
            var d = new ProgressDialog(context);
            d.SetTitle(title);
            d.SetMessage(message);
            d.Show();
            return d;
        }

        /// <summary>
        /// The style is ignored in this stub; Android switches between a spinner and a horizontal
        /// bar.
        /// </summary>
        public void SetProgressStyle(ProgressDialogStyle style) { }
    }

    public enum ProgressDialogStyle
    {
        Spinner = 0,
        Horizontal = 1,
    }

    /// <summary>The date picker: the device types a date (yyyy-MM-dd) into its field and taps OK.</summary>
    [Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
    public partial class DatePickerDialog : AlertDialog
    {
        readonly EditText field;

        /// <summary>
        /// Android shows a calendar picker, but here the date is typed text. Pressing OK with
        /// unparsable text, or with a date before MinDate, closes the dialog without calling back.
        /// MaxDate is never checked, unlike Android, whose picker doesn't offer dates outside the
        /// range.
        /// </summary>
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            DatePicker = new DatePicker(context);
            field = new EditText(context) { Text = new DateTime(year, monthOfYear + 1, dayOfMonth).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) };
            field.DeviceName = "date";
            SetView(field);
            new Builder(this).SetPositiveButton("OK", (s, e) =>
            {
                if (!DateTime.TryParseExact(field.Text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    return;
                if (DatePicker.MinDate > 0 && date < DateTimeOffset.FromUnixTimeMilliseconds(DatePicker.MinDate).LocalDateTime.Date)
                    return;
                callBack?.Invoke(this, new DateSetEventArgs(date));
            }).SetNegativeButton("Cancel", null);
        }

        public DatePicker DatePicker { get; }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }
            public DateTime Date { get; }
            public int Year => Date.Year;
            public int MonthOfYear => Date.Month - 1;
            public int DayOfMonth => Date.Day;
        }
    }

    /// <summary>The time picker: the device types a time (HH:mm) into its field and taps OK.</summary>
    [Register("android/app/TimePickerDialog", DoNotGenerateAcw = true)]
    public partial class TimePickerDialog : AlertDialog
    {
        /// <summary>
        /// is24HourView is ignored, and the field is always 24-hour HH:mm text. Pressing OK with
        /// unparsable text closes the dialog without calling back, unlike Android's clock picker,
        /// which always yields a valid time.
        /// </summary>
        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            var field = new EditText(context) { Text = hourOfDay.ToString("00") + ":" + minute.ToString("00") };
            field.DeviceName = "time";
            SetView(field);
            new Builder(this).SetPositiveButton("OK", (s, e) =>
            {
                if (TimeSpan.TryParseExact(field.Text.Trim(), "hh\\:mm", CultureInfo.InvariantCulture, out var t) && t.TotalHours < 24)
                    callBack?.Invoke(this, new TimeSetEventArgs(t.Hours, t.Minutes));
            }).SetNegativeButton("Cancel", null);
        }

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute)
            {
                HourOfDay = hourOfDay;
                Minute = minute;
            }

            public int HourOfDay { get; }
            public int Minute { get; }
        }
    }
}

namespace Android.Widget
{
    [Register("android/widget/DatePicker", DoNotGenerateAcw = true)]
    public partial class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }

        /// <summary>
        /// Both default to 0 here, which the date dialog reads as no limit; Android's picker
        /// defaults to a range from 1900 to 2100.
        /// </summary>
        public long MinDate { get; set; }
        public long MaxDate { get; set; }
    }
}
