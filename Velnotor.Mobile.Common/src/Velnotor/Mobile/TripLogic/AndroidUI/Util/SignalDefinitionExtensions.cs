using Android.App;
using Velnotor.Mobile.Common.Models;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Util
{
    public static class SignalDefinitionExtensions
    {
        /// <summary>
        /// The app's drawable named by the signal's IconBaseName, or 0 when the app has none.
        /// </summary>
        public static int GetResourceIcon(this SignalDefinition self)
        {
            var context = Application.Context;
            return context.Resources.GetIdentifier(self.IconBaseName, "drawable", context.PackageName);
        }
    }
}
