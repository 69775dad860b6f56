using System.Collections.Generic;
using Android.Graphics;
using Velnotor.Mobile.Common.Android.Util;

namespace Velnotor.Mobile.TripLogic.AndroidUI
{
    /// <summary>
    /// The app's fonts, loaded from the fonts folder of its assets.
    /// </summary>
    public sealed class FontCache : BaseFontCache
    {
        public const string STYLE_MAIN = MAIN;
        public const string STYLE_BOLD = BOLD;

        /// <summary>
        /// Loads the fonts on the first call; later calls keep the loaded ones.
        /// </summary>
        public static void Initialise()
        {
            if (Cache != null)
                return;

            Cache = new Dictionary<string, Typeface>
            {
                { STYLE_MAIN, GetFile("Main.ttf") },
                { STYLE_BOLD, GetFile("Bold.ttf") },
                { FontFamily.LicensePlate, GetFile("LicensePlate.ttf") }
            };
        }
    }
}
