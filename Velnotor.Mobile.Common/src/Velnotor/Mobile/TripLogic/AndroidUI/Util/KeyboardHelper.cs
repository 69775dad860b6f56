/*
 * Shows or hides the soft keyboard for a view through the application context's
 * InputMethodManager.
 */
using Android.App;
using Android.Views;
using Android.Views.InputMethods;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Util
{
    public static class KeyboardHelper
    {
        public static void HideKeyboard(View view)
        {
            // A null view is ignored, so callers can pass a possibly missing focused view without
            // checking it.
            if (view == null)
                return;

            var manager = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService);
            // Hiding is tied to the window the view is attached to, through its window token.
            manager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }

        public static void ShowKeyboard(View view)
        {
            if (view == null)
                return;

            var manager = (InputMethodManager)Application.Context.GetSystemService(Android.Content.Context.InputMethodService);
            // Implicit marks the request as one the user did not explicitly make.
            manager.ShowSoftInput(view, ShowFlags.Implicit);
        }
    }
}
