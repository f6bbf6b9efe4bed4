/*
 * Static helpers that build a SingleActionDialog or DoubleActionDialog, show it, and usually
 * return it. Handlers are attached in one of two ways: plain Action values set through the
 * positiveBtnAction and negativeBtnAction initializers, or Action<Dialog> values wrapped in
 * closures passed to SetDialogButtonListeners, so the handler receives the dialog itself.
 * Overloads without a title or button text fill them from string resources. All overloads except
 * the last catch any exception from building or showing; they then return null, or for void
 * methods give no sign at all.
 */
using System;

using Android.App;
using Android.Content;
using EmergencyApp.CustomViews;

namespace EmergencyApp
{
	public class Alert
	{
		public static Dialog Show(Context context, string message)
		{
			try
			{
				// Both the title and the button text come from resources, so a failed resource
				// lookup also ends in the catch and a null result.
				var dialog = new SingleActionDialog(context, context.Resources.GetString(Resource.String.alert_title_Text), message, context.Resources.GetString(Resource.String.ok_text));
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}
		public static Dialog Show(Context context, string title, string message)
		{
			try
			{
				var dialog = new  SingleActionDialog (context, title, message, context.Resources.GetString (Resource.String.ok_text));
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static Dialog Show(Context context, string title, string message,string positiveButton)
		{
			try
			{
				var dialog = new SingleActionDialog(context, title, message, positiveButton);
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static Dialog Show(Context context, string message, Action positiveAction)
		{
			try
			{
					// The initializer sets positiveBtnAction after the constructor runs and before
					// Show, so the handler is in place before the user can tap.
					var dialog = new  SingleActionDialog (context, context.Resources.GetString(Resource.String.alert_title_Text), message, context.Resources.GetString(Resource.String.ok_text)){positiveBtnAction = positiveAction};
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}
		public static Dialog Show(Context context, string message, string positiveButton, Action positiveAction)
		{
			try
			{
					var dialog = new  SingleActionDialog (context, context.Resources.GetString(Resource.String.alert_title_Text), message, positiveButton){positiveBtnAction = positiveAction};
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static Dialog Show(Context context, string title,string message,string positiveButton, Action positiveAction)
		{
			try
			{
				var dialog = new SingleActionDialog(context, title, message, positiveButton) { positiveBtnAction = positiveAction };
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}


		/// <summary>
		/// The only overload that pairs the default resource title with two buttons and plain
		/// Action handlers.
		/// </summary>
		public static Dialog Show(Context context, string message, string positiveButton, Action positiveAction, string negataviButton, Action negativeAction)
		{
			try
			{
					var dialog = new  DoubleActionDialog (context, context.Resources.GetString(Resource.String.alert_title_Text), message, positiveButton, negataviButton){positiveBtnAction = positiveAction, negativeBtnAction = negativeAction};
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static void ShowDoubleActionDialog(Context context, string title, string message,string positiveText, string negativeText, Action<Dialog> positiveBtnAction, Action<Dialog> negativeBtnAction)
		{
			try
			{
				DoubleActionDialog alert = new DoubleActionDialog(context, title, message, positiveText, negativeText);
				// The try covers only building and showing. The handlers run later on a button
				// tap, so a null handler or an exception inside one is not caught here.
				alert.SetDialogButtonListeners(
				() => {
						// The closure captures alert, so the handler gets the same dialog instance
						// it can dismiss.
						positiveBtnAction.Invoke(alert);
				},
				() => {
						negativeBtnAction.Invoke(alert);
				}
			);
			alert.Show();
			}
			catch (Exception)
			{
			}

		}

		public static void ShowSingleActionDialog(Context context, string title, string message, string positiveText, Action<Dialog> positiveBtnAction)
		{
			try
			{
				SingleActionDialog alert = new SingleActionDialog(context, title, message, positiveText);
				alert.SetDialogButtonListeners(
					() => {
						positiveBtnAction.Invoke(alert);
					}
				);
				alert.Show();
			}
			catch (Exception)
			{
			}

		}

		public static void ShowAppVersionDialog(Context context, string title,string message, string positiveText, string negativeText, Action<Dialog> positiveBtnAction,Action<Dialog> negativeBtnAction)
		{
			try
			{
				DoubleActionDialog alert =  new DoubleActionDialog(context, title, message, positiveText, negativeText);
				alert.SetDialogButtonListeners(
					() => {
						positiveBtnAction.Invoke(alert);
					},
					() => {
						negativeBtnAction.Invoke(alert);
					}
				);
				// Cancelable is turned off after Show, which means Back cannot close this dialog
				// and only one of its two buttons does.
				alert.Show();
				alert.SetCancelable(false);
			}
			catch (Exception)
			{
			}
				
		}

		public static Dialog Show(Context context, string title, string message, string positiveButton, Action<Dialog> positiveAction, bool isCancellable)
		{
			try
			{
				var dialog = new SingleActionDialog(context, title, message, positiveButton);
				dialog.SetDialogButtonListeners(
						() =>
				{
					positiveAction.Invoke(dialog);
				}
			);
				// One flag controls both Back and touches outside the dialog. For example, false
				// makes the button the only way to close it.
				dialog.SetCancelable(isCancellable);
				dialog.SetCanceledOnTouchOutside(isCancellable);
				dialog.Show();
				return dialog;
			}
			catch (Exception)
			{
				return null;
			}
		}

        public static Dialog Show(Context context, string title, string message, string positiveButton, Action positiveAction, string negataviButton, Action negativeAction)
        {
            // Unlike the other overloads, there is no try/catch here, so exceptions reach the
            // caller and no null is ever returned.
            var dialog = new DoubleActionDialog(context, title, message, positiveButton, negataviButton) { positiveBtnAction = positiveAction, negativeBtnAction = negativeAction };
            dialog.Show();
            return dialog;
        }
    }
}
