namespace Velnotor.Mobile.TripLogic.Common.Util
{
    /// <summary>
    /// Klasse met alle googleanalytics constante namen / concecptpagina's.
    /// </summary>
    public static class GoogleAnalyticsConstants
    {
        /// <summary>
        /// Het Login scherm waar je je met je gebruikersnaam en wachtwoord moet inloggen.
        /// </summary>
        public static string ScreenEnterCredentials = "Login met gebruikersnaam en wachtwoord";

        /// <summary>
        /// Het Homemenu.
        /// </summary>
        public static string ScreenHome = "Home menu";

        /// <summary>
        /// Het Instellingen scherm.
        /// </summary>
        public static string ScreenSettings = "Instellingen";

        /// <summary>
        /// Het dashboard.
        /// </summary>
        public static string ScreenDashboard = "Dashboard";

        /// <summary>
        /// Mijn Ritten.
        /// </summary>
        public static string ScreenTripList = "Mijn Ritten";

        /// <summary>
        /// Het rittenfilter-scherm.
        /// </summary>
        public static string ScreenFilter = "Rittenfilter";

        /// <summary>
        /// Het Rittendetails scherm.
        /// </summary>
        public static string ScreenTripDetails = "Ritdetails";

        /// <summary>
        /// Het Ritdetail-Remarks-Scherm.
        /// </summary>
        public static string ScreenRemarks = "Ritdetails-opmerkingen";

        /// <summary>
        /// Het Ritdetail-Route-Scherm.
        /// </summary>
        public static string ScreenRoute = "Ritdetails-route";

        /// <summary>
        /// Het Rijwijzer scherm.
        /// </summary>
        public static string ScreenDrivingStyle = "Rijwijzer";

        /// <summary>
        /// Het Rijwijzer Details Remmen/Optrekken scherm.
        /// </summary>
        public static string ScreenDrivingStyleDetails = "Rijwijzer details (remmen/optrekken)";

        /// <summary>
        /// Het 'Mijn auto' scherm.
        /// </summary>
        public static string ScreenMyCar = "Mijn auto";

        /// <summary>
        /// Het Systemen scherm.
        /// </summary>
        public static string ScreenSystems = "Systemen";

        /// <summary>
        /// Het Locatie scherm.
        /// </summary>
        public static string ScreenLocation = "Locatie";

        /// <summary>
        /// Het Onderhoud scherm.
        /// </summary>
        public static string ScreenMaintenance = "Onderhoud";

        /// <summary>
        /// Het Export scherm.
        /// </summary>
        public static string ScreenExport = "Export";
    }
}
