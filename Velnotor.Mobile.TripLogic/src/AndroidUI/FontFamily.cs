using Velnotor.Mobile.TripLogic.AndroidUI.Skin;

namespace Velnotor.Mobile.TripLogic.AndroidUI
{
    /// <summary>
    /// Names of the fonts in FontCache.
    /// </summary>
    public static class FontFamily
    {
        public const string Main = SkinFont.Main;
        public const string Bold = SkinFont.Bold;
        public const string LicensePlate = "licenseplate";
    }
}
