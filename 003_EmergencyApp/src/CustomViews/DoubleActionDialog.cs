using System;
using Android.Content;
using Android.Widget;

namespace EmergencyApp.CustomViews
{
    /// <summary>
    /// Dialog with a title, a message and two buttons. Without listeners each button dismisses the
    /// dialog and then runs its action.
    /// </summary>
    public class DoubleActionDialog : SingleActionDialog
    {
        public Action negativeBtnAction;

        Button btnNegative;

        public DoubleActionDialog(Context context, string title, string message, string positiveText, string negativeText) : base(context, title, message, positiveText, Resource.Layout.dialog_double_action)
        {
            btnNegative = FindViewById<Button>(Resource.Id.btn_dialog_negative);
            btnNegative.Text = negativeText;
            btnNegative.Click += OnNegativeClick;
        }

        void OnNegativeClick(object sender, EventArgs e)
        {
            Dismiss();
            negativeBtnAction?.Invoke();
        }

        public void SetDialogButtonListeners(Action positiveAction, Action negativeAction)
        {
            SetDialogButtonListeners(positiveAction);
            btnNegative.Click -= OnNegativeClick;
            btnNegative.Click += (sender, e) => negativeAction?.Invoke();
        }
    }
}
