/*
 * Builds and immediately shows Android alert dialogs with one or two buttons. Each public method
 * starts from BaseDialog, adds its buttons, then creates and shows the dialog. Negative buttons
 * get an empty handler, so tapping them only closes the dialog. Only the positive button runs the
 * caller's action.
 */
using Android.App;
using Android.Content;
using System;

namespace Velnotor.Mobile.Common.Android.Views
{
    public static class AlertView
    {
        public static void Ok(Context context, string title, string message)
        {
            var builder = BaseDialog(context, title, message);
            // The single OK button sits in the negative slot with an empty handler, so it only
            // closes the dialog.
            builder.SetNegativeButton(Words.OK, (s, e) => { });
            builder.Create().Show();
        }

        public static void YesNo(Context context, string title, string message, System.Action onYes)
        {
            // No takes the negative slot and Yes the positive one, so onYes runs only when Yes is
            // tapped.
            TwoButtons(context, title, message, Words.No, Words.Yes, onYes);
        }

        public static void OkCancel(Context context, string title, string message, System.Action onOk)
        {
            TwoButtons(context, title, message, Words.Cancel, Words.OK, onOk);
        }

        private static AlertDialog.Builder BaseDialog(Context context, string title, string message)
        {
            var builder = new AlertDialog.Builder(context);
            // An empty or null title or message is left unset, so the dialog shows no empty title
            // or message area.
            if (!String.IsNullOrEmpty(title))
            {
                builder.SetTitle(title);
            }
            if (!String.IsNullOrEmpty(message))
            {
                builder.SetMessage(message);
            }
            return builder;
        }

        private static void TwoButtons(Context context, string title, string message, string negativeTitle, string positiveTitle, System.Action onPositive)
        {
            var builder = BaseDialog(context, title, message);
            builder.SetNegativeButton(negativeTitle, (s, e) => { });
            // onPositive is called each time the positive button is tapped.
            builder.SetPositiveButton(positiveTitle, (s, e) => onPositive());
            builder.Create().Show();
        }
    }
}
