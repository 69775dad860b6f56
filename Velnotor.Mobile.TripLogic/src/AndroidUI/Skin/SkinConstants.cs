namespace Velnotor.Mobile.TripLogic.AndroidUI.Skin
{
    /// <summary>
    /// The TripLogic skin's settings: which features the app shows, and its fonts, texts and
    /// icons.
    /// </summary>
    public static class SkinConstants
    {
        public const string MainFontName = SkinFont.Main;
        public const string BoldFontName = SkinFont.Bold;

        /// <summary>
        /// Sent at the end of the user agent; "telematica" would hide the server name on the help
        /// screen.
        /// </summary>
        public const string UserAgentAppIdentifier = "triplogic";

        /// <summary>
        /// Languages follow the device; without this the app always shows Dutch.
        /// </summary>
        public const bool MultiLanguageSupport = true;
        public const bool UpperCaseTitles = false;

        // Sign-in screen: the company is typed by the user, and the demo can be started.
        public const bool CompanyLoginEnabled = true;
        public const string DefaultCompanyCode = "";
        public const bool DemoAccountSupported = true;
        public const bool DemoModeFullCanSignalSet = true;
        public const bool ShowExplicitPrivacyPolicyConsent = false;
        public const bool ShowPoweredByTomTomOnLogin = false;

        // Dashboard and settings. Hiding trips (stealth mode) and changing the default trip type
        // are alternatives: the dashboard shows the stealth mode cell only when the skin does not
        // change the default trip type.
        public const bool AllowStealthMode = true;
        public const bool ChangeDefaultTripTypeSupported = false;
        public const bool ChangeTripTypeSupportedForRosettaDevices = true;
        public const bool ChangeDefaultDistanceUnit = true;
        public const bool PrivateMileageSupport = true;
        public const decimal LimitOfPrivateKmPerYear = 500m;
        public const bool ShowExportSection = true;
        public const bool ShowLogbookNotifications = true;

        // Trip details and driving style.
        public const bool PrivateDetourSupport = true;
        public const bool ShowOptiDriveSubScores = true;

        /// <summary>
        /// The help screen shows the support contact that the server gives for the vehicle; a
        /// contact link here would replace it.
        /// </summary>
        public const bool GetSupportDynamically = true;
        public const string HelpContactLink = "";
        public const bool ShowLogosOnHelpScreen = false;

        // Push notifications. The colour is a resource id, so it is not passed as a colour.
        public const int NotificationIconResource = Resource.Drawable.ic_notification;
        public const int NotificationColorResource = Resource.Color.Accent;
        public const bool ShowMaterialNotificationIcon = false;

        // Passcode entry boxes.
        public const string PassCodeEntryFieldCharacter = "\u25CF";
        public const int PassCodeEntryFieldFontSize = 32;
        public const int PassCodeEntryFieldVShift = 22;
    }
}
