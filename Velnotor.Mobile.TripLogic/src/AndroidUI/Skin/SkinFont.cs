/*
 * Font key constants for skin text styles; PinDescription holds the same value as Main.
 */
namespace Velnotor.Mobile.TripLogic.AndroidUI.Skin
{
    public static class SkinFont
    {
        public const string Main = "main";
        public const string Bold = "bold";

        public const string PinDescription = "main";

        public const string PassCodeEntryField = "Helvetica";
    }
}
