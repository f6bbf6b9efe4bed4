/*
 * Builds a dialog from a layout that must hold the title, message and positive-button ids, and
 * fills them from the constructor arguments. By default the button dismisses the dialog and then
 * runs positiveBtnAction. SetDialogButtonListeners replaces that handler, so the given action then
 * runs without any dismiss. The protected constructor lets a subclass supply a larger layout.
 */
using System;
using Android.App;
using Android.Content;
using Android.Widget;

namespace EmergencyApp.CustomViews
{
    /// <summary>
    /// Dialog with a title, a message and one button. Without listeners the button dismisses the
    /// dialog and then runs positiveBtnAction.
    /// </summary>
    public class SingleActionDialog : Dialog
    {
        public Action positiveBtnAction;

        protected TextView txtTitle, txtMessage;
        protected Button btnPositive;

        public SingleActionDialog(Context context, string title, string message, string positiveText) : this(context, title, message, positiveText, Resource.Layout.dialog_single_action)
        {
        }

        /// <summary>
        /// Every layout passed here must contain the three ids looked up below; if one is missing,
        /// FindViewById returns null and the assignment that follows throws.
        /// </summary>
        protected SingleActionDialog(Context context, string title, string message, string positiveText, int layout) : base(context)
        {
            SetContentView(layout);
            txtTitle = FindViewById<TextView>(Resource.Id.txt_dialog_title);
            txtMessage = FindViewById<TextView>(Resource.Id.txt_dialog_message);
            btnPositive = FindViewById<Button>(Resource.Id.btn_dialog_positive);
            txtTitle.Text = title;
            txtMessage.Text = message;
            btnPositive.Text = positiveText;
            btnPositive.Click += OnPositiveClick;
        }

        void OnPositiveClick(object sender, EventArgs e)
        {
            Dismiss();
            positiveBtnAction?.Invoke();
        }

        public void SetDialogButtonListeners(Action positiveAction)
        {
            // Removing the named handler also removes the automatic Dismiss, so the new action
            // must close the dialog itself.
            btnPositive.Click -= OnPositiveClick;
            btnPositive.Click += (sender, e) => positiveAction?.Invoke();
        }
    }
}
