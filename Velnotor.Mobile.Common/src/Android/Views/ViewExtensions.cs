/*
 * View helpers that hide or show a view, set a child TextView's text and typeface, and produce
 * view IDs.
 */
using Android.OS;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Util;
using Java.Util.Concurrent.Atomic;

namespace Android.Views
{
    public static class ViewExtensions
    {
        public static void SetHidden(this View self, bool hidden)
        {
            self.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
        }

        public static void SetFontAndText(this View self, int textViewId, string fontName, string text)
        {
            var textView = self.FindViewById<TextView>(textViewId);
            textView.Text = text;
            textView.Typeface = BaseFontCache.Get(fontName);
        }

        private static AtomicInteger viewIdGenerator = new AtomicInteger(1);

        public static int GenerateUniqueViewId(this View self)
        {
            // API 17 and later use the platform generator, and older versions fall back to the
            // shared counter.
            if ((int)Build.VERSION.SdkInt >= 17) return View.GenerateViewId();

            int result, newValue;
            // CompareAndSet fails if another thread changed the counter after Get, and the loop
            // then retries with the new value.
            do
            {
                result = viewIdGenerator.Get();
                newValue = result + 1;
                // IDs stay within 1..0x00FFFFFF: a counter holding 0x00FFFFFF returns that value
                // and stores 1 for the next caller.
                if (newValue > 0x00FFFFFF)
                    newValue = 1;
            } while (!viewIdGenerator.CompareAndSet(result, newValue));

            return result;
        }
    }
}
