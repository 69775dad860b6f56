/*
 * Holds the app's user-facing texts in six languages, along with the data needed to pick one of
 * them. A culture tag such as "fr-FR", or just "fr", goes through languageIndex to a column number
 * from 0 to 5. That number indexes the private string arrays, whose entries are laid out Dutch,
 * English, German, French, Spanish, Polish. A public key_ field holds the name of its array
 * without the leading underscore: key_Brand is "Brand", and its texts sit in _Brand. All members
 * are static and filled by field initializers when the class is first used, so no setup call has
 * to come before a read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common
{
    static partial class Words
    {
        /// <summary>
        /// Maps a culture tag to the column used in the text arrays. The full tag and its
        /// two-letter language part lead to the same number, so "de-DE" and "de" both give 2, and
        /// _Brand[2] is then "Marke". Dictionary&lt;string,int&gt; built without a comparer
        /// compares ordinally and case-sensitively. So "DE", "de-de" or a regional variant such as
        /// "en-GB" is not a key. The indexer throws KeyNotFoundException for such a tag, and
        /// TryGetValue returns false. readonly only fixes the reference; the dictionary's contents
        /// can still be changed.
        /// </summary>
        static readonly Dictionary<string, int> languageIndex = new Dictionary<string, int>
        {
            ["nl-NL"] = 0, ["en-US"] = 1, ["de-DE"] = 2, ["fr-FR"] = 3, ["es-ES"] = 4, ["pl-PL"] = 5,
            ["nl"] = 0, ["en"] = 1, ["de"] = 2, ["fr"] = 3, ["es"] = 4, ["pl"] = 5,
        };

        /// <summary>
        /// The key_ fields are static readonly, not const, so their values are read at run time.
        /// They cannot be used as switch case labels or attribute arguments, because both need
        /// compile-time constants. Each one is public, while the arrays below are private. The
        /// key's value repeats the field name after "key_": key_A1Trips is "A1Trips", and its texts
        /// are in _A1Trips. From here to key_ZeroEmission the keys are sorted alphabetically
        /// without regard to case, which is why key_APK follows key_AnErrorOccuredTryAgainLater.
        /// </summary>
        public static readonly string key_A1Trips = "A1Trips";
        /// <summary>
        /// The value ends in a run of digits with no separator. "Acc0100" pairs with _Acc0100,
        /// whose texts spell the range out as 0-100. key_Acc060 further down follows the same form
        /// for its 0-60 texts.
        /// </summary>
        public static readonly string key_Acc0100 = "Acc0100";
        public static readonly string key_Accept = "Accept";
        /// <summary>
        /// Starts the four access-code message keys: incorrect, non-numeric, mismatched and
        /// changed. Each of their arrays holds a complete sentence ending with a full stop in all
        /// six columns. So the texts can be shown as they are, without added punctuation or format
        /// arguments.
        /// </summary>
        public static readonly string key_AccessCodeIncorrect = "AccessCodeIncorrect";
        public static readonly string key_AccessCodeNonNumeric = "AccessCodeNonNumeric";
        public static readonly string key_AccessCodesDontMatch = "AccessCodesDontMatch";
        public static readonly string key_AccessCodeSuccessfullyChanged = "AccessCodeSuccessfullyChanged";
        public static readonly string key_AccountAccessBlocked = "AccountAccessBlocked";
        /// <summary>
        /// Both address keys name composite format strings rather than words. The array behind
        /// key_AddressFormat expects three arguments; the one behind key_AddressFormatNoCountry
        /// expects two. Neither array changes between languages, so the chosen column does not
        /// affect the result.
        /// </summary>
        public static readonly string key_AddressFormat = "AddressFormat";
        public static readonly string key_AddressFormatNoCountry = "AddressFormatNoCountry";
        /// <summary>
        /// key_All and key_SelectAll are separate keys, although their arrays below currently hold
        /// the same six texts. Editing one array leaves the other untouched. A wording change meant
        /// for both has to be made twice.
        /// </summary>
        public static readonly string key_All = "All";
        /// <summary>
        /// NotOk sorts before Ok because the list is alphabetical and "N" comes before "O". The
        /// pair gives the summary line for a set of systems in either state. The per-system texts
        /// come from the WarningSignal keys near the end of the list.
        /// </summary>
        public static readonly string key_AllSystemsNotOk = "AllSystemsNotOk";
        public static readonly string key_AllSystemsOk = "AllSystemsOk";
        public static readonly string key_AnErrorOccuredTryAgainLater = "AnErrorOccuredTryAgainLater";
        public static readonly string key_APK = "APK";
        public static readonly string key_AppBlocked = "AppBlocked";
        public static readonly string key_Approval = "Approval";
        public static readonly string key_Approve = "Approve";
        public static readonly string key_Approved = "Approved";
        public static readonly string key_AppSettings = "AppSettings";
        public static readonly string key_Attention = "Attention";
        public static readonly string key_AverageSpeed = "AverageSpeed";
        public static readonly string key_Braking = "Braking";
        public static readonly string key_Brand = "Brand";
        /// <summary>
        /// The name contains the characters ᐸ and ᐳ, not the ASCII &lt; and &gt;. These characters
        /// are allowed in a C# identifier, and the string value repeats them. Any lookup by text
        /// must therefore use exactly these characters, or it will not match this entry. The two
        /// keys after it use the same characters, and all three arrays contain a literal {count}
        /// token.
        /// </summary>
        public static readonly string key_BulkApproveMessageᐸcountᐳ = "BulkApproveMessageᐸcountᐳ";
        public static readonly string key_BulkEditMessageᐸcountᐳ = "BulkEditMessageᐸcountᐳ";
        public static readonly string key_BulkEditMessageSelectᐸcountᐳ = "BulkEditMessageSelectᐸcountᐳ";
        /// <summary>
        /// Its array carries a {0} composite-format item that receives a value when formatted. The
        /// item sits in a different place in different languages. That is why the whole sentence is
        /// stored per language, rather than a verb to which the value is appended.
        /// </summary>
        public static readonly string key_CallX = "CallX";
        public static readonly string key_Cancel = "Cancel";
        public static readonly string key_CarDetails = "CarDetails";
        public static readonly string key_ChangeAccessCode = "ChangeAccessCode";
        public static readonly string key_ChangePassword = "ChangePassword";
        public static readonly string key_ChangeTripType = "ChangeTripType";
        public static readonly string key_Charged = "Charged";
        public static readonly string key_Charging = "Charging";
        /// <summary>
        /// Two separate keys deal with CO2. key_CO2Emission has translated wording per column.
        /// key_CO2gkm's array is the same "CO2 g/km" in all six columns.
        /// </summary>
        public static readonly string key_CO2Emission = "CO2Emission";
        public static readonly string key_CO2gkm = "CO2gkm";
        public static readonly string key_Company = "Company";
        public static readonly string key_Confirm = "Confirm";
        public static readonly string key_ConfirmAccessCode = "ConfirmAccessCode";
        public static readonly string key_ConfirmNewAccessCode = "ConfirmNewAccessCode";
        /// <summary>
        /// Keys ending in File name per-language file names, not display text. Their arrays hold
        /// names such as "nl_help.html" or "en_terms.html". The chosen column therefore decides
        /// which file is meant, and the value is a name to load, not something to show.
        /// </summary>
        public static readonly string key_CongratulationsFile = "CongratulationsFile";
        public static readonly string key_Continue = "Continue";
        public static readonly string key_CredentialsInvalid = "CredentialsInvalid";
        public static readonly string key_CurrentAccessCode = "CurrentAccessCode";
        public static readonly string key_CurrentPassword = "CurrentPassword";
        public static readonly string key_Dashboard = "Dashboard";
        /// <summary>
        /// DateFrom and DateTo are short range labels, such as "From" and "To" in English. They are
        /// separate from key_SelectStartDate and key_SelectEndDate, whose texts are full prompts.
        /// Changing one pair does not change the other.
        /// </summary>
        public static readonly string key_DateFrom = "DateFrom";
        public static readonly string key_DateIsInTheFuture = "DateIsInTheFuture";
        public static readonly string key_DateTo = "DateTo";
        public static readonly string key_Day = "Day";
        public static readonly string key_Days = "Days";
        public static readonly string key_Delete = "Delete";
        public static readonly string key_DeleteAllTripData = "DeleteAllTripData";
        /// <summary>
        /// Both DemoDealer keys point to sample data rather than labels. The texts in their arrays
        /// are whole names and addresses, not words to translate. Several columns in each array
        /// share the same sample.
        /// </summary>
        public static readonly string key_DemoDealerAddress = "DemoDealerAddress";
        public static readonly string key_DemoDealerName = "DemoDealerName";
        public static readonly string key_DemoMode = "DemoMode";
        public static readonly string key_DesiredAccessCode = "DesiredAccessCode";
        public static readonly string key_Destination = "Destination";
        public static readonly string key_DetachVehicle = "DetachVehicle";
        public static readonly string key_DetourDistance = "DetourDistance";
        public static readonly string key_DetourDistanceTooLong = "DetourDistanceTooLong";
        public static readonly string key_DistanceToCar = "DistanceToCar";
        public static readonly string key_DistanceToDealer = "DistanceToDealer";
        public static readonly string key_Done = "Done";
        public static readonly string key_DriveMostCity = "DriveMostCity";
        public static readonly string key_DriveMostCountry = "DriveMostCountry";
        public static readonly string key_DriveMostMotorWay = "DriveMostMotorWay";
        public static readonly string key_Driven = "Driven";
        public static readonly string key_DrivenKm = "DrivenKm";
        /// <summary>
        /// Starts the Brake family, with five suffixes: 0to2, 2to4, 4to6, 6to8 and 8to10. The
        /// EmergencyBrake, PullUp and EmergencyPullUp families use the same five suffixes, which
        /// makes 4 × 5 = 20 keys. Next to each other, the suffixes share their end numbers (2
        /// appears in 0to2 and in 2to4). The names alone therefore do not settle which bucket a
        /// value of exactly 2 falls into.
        /// </summary>
        public static readonly string key_DrivingStyleBrake0to2 = "DrivingStyleBrake0to2";
        public static readonly string key_DrivingStyleBrake2to4 = "DrivingStyleBrake2to4";
        public static readonly string key_DrivingStyleBrake4to6 = "DrivingStyleBrake4to6";
        public static readonly string key_DrivingStyleBrake6to8 = "DrivingStyleBrake6to8";
        public static readonly string key_DrivingStyleBrake8to10 = "DrivingStyleBrake8to10";
        public static readonly string key_DrivingStyleEmergencyBrake0to2 = "DrivingStyleEmergencyBrake0to2";
        public static readonly string key_DrivingStyleEmergencyBrake2to4 = "DrivingStyleEmergencyBrake2to4";
        public static readonly string key_DrivingStyleEmergencyBrake4to6 = "DrivingStyleEmergencyBrake4to6";
        public static readonly string key_DrivingStyleEmergencyBrake6to8 = "DrivingStyleEmergencyBrake6to8";
        public static readonly string key_DrivingStyleEmergencyBrake8to10 = "DrivingStyleEmergencyBrake8to10";
        /// <summary>
        /// The EmergencyPullUp keys sort here, before FuelConsumption and the PullUp family, only
        /// because the list is alphabetical. They are a separate set of five texts from
        /// key_DrivingStylePullUp0to2 onward. The two sets are not aliases of each other.
        /// </summary>
        public static readonly string key_DrivingStyleEmergencyPullUp0to2 = "DrivingStyleEmergencyPullUp0to2";
        public static readonly string key_DrivingStyleEmergencyPullUp2to4 = "DrivingStyleEmergencyPullUp2to4";
        public static readonly string key_DrivingStyleEmergencyPullUp4to6 = "DrivingStyleEmergencyPullUp4to6";
        public static readonly string key_DrivingStyleEmergencyPullUp6to8 = "DrivingStyleEmergencyPullUp6to8";
        public static readonly string key_DrivingStyleEmergencyPullUp8to10 = "DrivingStyleEmergencyPullUp8to10";
        /// <summary>
        /// These three labels carry \n line breaks in some columns of their arrays. A view showing
        /// them has to allow two lines for those languages and one longer line for the rest.
        /// </summary>
        public static readonly string key_DrivingStyleFuelConsumption = "DrivingStyleFuelConsumption";
        public static readonly string key_DrivingStyleGreenSpeed = "DrivingStyleGreenSpeed";
        public static readonly string key_DrivingStyleIdling = "DrivingStyleIdling";
        public static readonly string key_DrivingStylePullUp0to2 = "DrivingStylePullUp0to2";
        public static readonly string key_DrivingStylePullUp2to4 = "DrivingStylePullUp2to4";
        public static readonly string key_DrivingStylePullUp4to6 = "DrivingStylePullUp4to6";
        public static readonly string key_DrivingStylePullUp6to8 = "DrivingStylePullUp6to8";
        public static readonly string key_DrivingStylePullUp8to10 = "DrivingStylePullUp8to10";
        /// <summary>
        /// Ranking has a plain label and a two-part "this week" heading split into Line1 and Line2.
        /// Each part has its own array, so the two can be placed apart. Line1 is a fragment that
        /// does not read as a full phrase on its own.
        /// </summary>
        public static readonly string key_DrivingStyleRanking = "DrivingStyleRanking";
        public static readonly string key_DrivingStyleRankingThisWeekLine1 = "DrivingStyleRankingThisWeekLine1";
        public static readonly string key_DrivingStyleRankingThisWeekLine2 = "DrivingStyleRankingThisWeekLine2";
        /// <summary>
        /// key_DrivingStyleScore and key_DrivingStyleScreenTitle both lead to arrays with
        /// "OptiDrive" in all six columns. Any language therefore returns the same word for either
        /// key.
        /// </summary>
        public static readonly string key_DrivingStyleScore = "DrivingStyleScore";
        public static readonly string key_DrivingStyleScreenTitle = "DrivingStyleScreenTitle";
        public static readonly string key_DrivingStyleSpeeding = "DrivingStyleSpeeding";
        public static readonly string key_Duration = "Duration";
        public static readonly string key_Edit = "Edit";
        public static readonly string key_Electric = "Electric";
        /// <summary>
        /// Starts the e-mail keys. key_EmailInvalid covers a bad address alone.
        /// key_EmailOrCompanyInvalid covers a bad address or company name.
        /// key_EmailVerificationCodeInvalid covers a wrong verification code. Each one is its own
        /// sentence rather than a shared template.
        /// </summary>
        public static readonly string key_Emailaddress = "Emailaddress";
        public static readonly string key_EmailInvalid = "EmailInvalid";
        public static readonly string key_EmailOrCompanyInvalid = "EmailOrCompanyInvalid";
        public static readonly string key_EmailVerificationCodeInvalid = "EmailVerificationCodeInvalid";
        public static readonly string key_Emission = "Emission";
        public static readonly string key_Employee = "Employee";
        public static readonly string key_EnterEmailWarningFile = "EnterEmailWarningFile";
        public static readonly string key_EnterManually = "EnterManually";
        public static readonly string key_EnterNumberOnSticker = "EnterNumberOnSticker";
        public static readonly string key_EraseData = "EraseData";
        public static readonly string key_ErrorScanningQrCode = "ErrorScanningQrCode";
        /// <summary>
        /// The three ExceptionZone keys name Home, Other and Work. In their arrays, the German and
        /// French columns hold a single "-" instead of a word, so a lookup with "de" or "fr"
        /// returns that dash.
        /// </summary>
        public static readonly string key_ExceptionZoneHome = "ExceptionZoneHome";
        public static readonly string key_ExceptionZoneOther = "ExceptionZoneOther";
        public static readonly string key_ExceptionZoneWork = "ExceptionZoneWork";
        public static readonly string key_ExpiredTokenExceptionRelogin = "ExpiredTokenExceptionRelogin";
        public static readonly string key_Export = "Export";
        public static readonly string key_Filter = "Filter";
        public static readonly string key_FindDealer = "FindDealer";
        public static readonly string key_FindMyCar = "FindMyCar";
        public static readonly string key_FirstName = "FirstName";
        public static readonly string key_FleetManager = "FleetManager";
        public static readonly string key_ForgotPassword = "ForgotPassword";
        public static readonly string key_ForgotPasswordQuestionMark = "ForgotPasswordQuestionMark";
        public static readonly string key_FossilFuelConsumption = "FossilFuelConsumption";
        public static readonly string key_Fuel = "Fuel";
        /// <summary>
        /// The Fuel keys with a one-letter suffix run A, B, C, D, E, G, H, L, S and W.
        /// FuelConsumption and FuelConsumptionHistory sort in among them because the list is
        /// alphabetical. The letters are kept exactly as written, and each array under the same
        /// name holds the fuel's display text.
        /// </summary>
        public static readonly string key_FuelA = "FuelA";
        public static readonly string key_FuelB = "FuelB";
        public static readonly string key_FuelC = "FuelC";
        public static readonly string key_FuelConsumption = "FuelConsumption";
        public static readonly string key_FuelConsumptionHistory = "FuelConsumptionHistory";
        public static readonly string key_FuelD = "FuelD";
        public static readonly string key_FuelE = "FuelE";
        public static readonly string key_FuelG = "FuelG";
        public static readonly string key_FuelH = "FuelH";
        public static readonly string key_FuelL = "FuelL";
        public static readonly string key_FuelS = "FuelS";
        public static readonly string key_FuelW = "FuelW";
        public static readonly string key_FunctionalityNotAvailableInDemoMode = "FunctionalityNotAvailableInDemoMode";
        public static readonly string key_FunctionalityNotAvailableInFleet = "FunctionalityNotAvailableInFleet";
        /// <summary>
        /// GenderF and GenderM return forms of address, such as "Madam" and "Sir" in [1]. The Dutch
        /// column uses the short forms "Mevr" and "Dhr", which have no trailing full stop.
        /// </summary>
        public static readonly string key_GenderF = "GenderF";
        public static readonly string key_GenderM = "GenderM";
        /// <summary>
        /// Three geocoding states have separate texts: no address came back, no coordinates
        /// existed, and the address is not ready yet. Each array is a short phrase with no format
        /// item.
        /// </summary>
        public static readonly string key_GeocodingFailedNoAddress = "GeocodingFailedNoAddress";
        public static readonly string key_GeocodingFailedNoCoordinates = "GeocodingFailedNoCoordinates";
        public static readonly string key_GeocodingNotYetCompleted = "GeocodingNotYetCompleted";
        public static readonly string key_GramPerKm = "GramPerKm";
        public static readonly string key_HandbrakeOff = "HandbrakeOff";
        public static readonly string key_HandbrakeOn = "HandbrakeOn";
        public static readonly string key_Help = "Help";
        public static readonly string key_HelpFile = "HelpFile";
        public static readonly string key_Hybrid = "Hybrid";
        public static readonly string key_Info = "Info";
        public static readonly string key_InvalidFilter = "InvalidFilter";
        public static readonly string key_InvalidFilterMessage = "InvalidFilterMessage";
        public static readonly string key_InvalidInput = "InvalidInput";
        public static readonly string key_JumpToDay = "JumpToDay";
        /// <summary>
        /// key_KilometerUnitAbbreviation, key_KPH and key_MeterUnit lead to unit texts. Only
        /// key_KPH varies by column: Dutch writes "km/u". The metric keys here are joined by the
        /// imperial ones near the end of the list.
        /// </summary>
        public static readonly string key_KilometerUnitAbbreviation = "KilometerUnitAbbreviation";
        public static readonly string key_KmLimit = "KmLimit";
        public static readonly string key_KPH = "KPH";
        /// <summary>
        /// key_LanguageCode leads to a code per column ("NL" to "PL"), not a sentence. That lets
        /// code get the active language's own code back from a column number.
        /// </summary>
        public static readonly string key_LanguageCode = "LanguageCode";
        public static readonly string key_LastName = "LastName";
        public static readonly string key_LeaseCompany = "LeaseCompany";
        public static readonly string key_Length = "Length";
        public static readonly string key_LicensePlate = "LicensePlate";
        public static readonly string key_LoadNewerTrips = "LoadNewerTrips";
        public static readonly string key_LoadOlderTrips = "LoadOlderTrips";
        public static readonly string key_Lock = "Lock";
        public static readonly string key_Locked = "Locked";
        public static readonly string key_Login = "Login";
        /// <summary>
        /// key_Logoff and key_Logout are distinct keys with distinct arrays. For German and French,
        /// both arrays hold the same word ("Abmelden", "Déconnexion"). For the other languages the
        /// wording differs.
        /// </summary>
        public static readonly string key_Logoff = "Logoff";
        public static readonly string key_Logout = "Logout";
        public static readonly string key_Maintenance = "Maintenance";
        public static readonly string key_MaintenanceIn = "MaintenanceIn";
        public static readonly string key_ManageSubscriptions = "ManageSubscriptions";
        public static readonly string key_ManufacturedYear = "ManufacturedYear";
        public static readonly string key_Map = "Map";
        public static readonly string key_MapView = "MapView";
        public static readonly string key_MarkApproved = "MarkApproved";
        public static readonly string key_MaxSpeed = "MaxSpeed";
        public static readonly string key_MeterUnit = "MeterUnit";
        public static readonly string key_MileageOrQrIncorrect = "MileageOrQrIncorrect";
        public static readonly string key_MobilityBudget = "MobilityBudget";
        public static readonly string key_Model = "Model";
        public static readonly string key_Month = "Month";
        public static readonly string key_MyCar = "MyCar";
        public static readonly string key_MyDrivingStyle = "MyDrivingStyle";
        public static readonly string key_MySubscriptions = "MySubscriptions";
        public static readonly string key_MyTrips = "MyTrips";
        public static readonly string key_NewAccessCode = "NewAccessCode";
        public static readonly string key_NewPassword = "NewPassword";
        public static readonly string key_NewPasswordAgain = "NewPasswordAgain";
        public static readonly string key_Next = "Next";
        public static readonly string key_No = "No";
        public static readonly string key_NoDealerSelectedYet = "NoDealerSelectedYet";
        public static readonly string key_NoPhoneNumbersFound = "NoPhoneNumbersFound";
        public static readonly string key_NotApplicable = "NotApplicable";
        public static readonly string key_NotAvailable = "NotAvailable";
        public static readonly string key_NotAvailableExclamationMark = "NotAvailableExclamationMark";
        public static readonly string key_NoVehicleAttached = "NoVehicleAttached";
        public static readonly string key_OK = "OK";
        public static readonly string key_OnTheRoad = "OnTheRoad";
        /// <summary>
        /// Starts the OptiDrive keys, which cover fuel consumption, green speed, idling and
        /// speeding, each with a matching Description key.
        /// </summary>
        public static readonly string key_OptiDriveFuelConsumption = "OptiDriveFuelConsumption";
        public static readonly string key_OptiDriveFuelConsumptionDescription = "OptiDriveFuelConsumptionDescription";
        public static readonly string key_OptiDriveGreenDriving = "OptiDriveGreenDriving";
        public static readonly string key_OptiDriveGreenSpeed = "OptiDriveGreenSpeed";
        public static readonly string key_OptiDriveGreenSpeedDescription = "OptiDriveGreenSpeedDescription";
        public static readonly string key_OptiDriveIdling = "OptiDriveIdling";
        public static readonly string key_OptiDriveIdlingDescription = "OptiDriveIdlingDescription";
        public static readonly string key_OptiDriveSpeeding = "OptiDriveSpeeding";
        /// <summary>
        /// From here to key_OptiDriveGearShifting the keys are not in alphabetical order, unlike
        /// the rest of this part of the list. The order of fields has no effect on lookups, because
        /// each key is reached by its name.
        /// </summary>
        public static readonly string key_OptiDriveDrivingEvent = "OptiDriveDrivingEvent";
        public static readonly string key_OptiDriveConstantSpeed = "OptiDriveConstantSpeed";
        public static readonly string key_OptiDriveCoasting = "OptiDriveCoasting";
        public static readonly string key_OptiDriveGearShifting = "OptiDriveGearShifting";
        public static readonly string key_OptiDriveSpeedingDescription = "OptiDriveSpeedingDescription";
        public static readonly string key_Origin = "Origin";
        /// <summary>
        /// OrMaintenanceIn starts with a joining word, such as "Or after" in [1]. It continues the
        /// phrase begun by key_MaintenanceIn rather than standing alone.
        /// </summary>
        public static readonly string key_OrMaintenanceIn = "OrMaintenanceIn";
        public static readonly string key_Others = "Others";
        public static readonly string key_OtherTrips = "OtherTrips";
        public static readonly string key_ParkMobileTokenRevoked = "ParkMobileTokenRevoked";
        public static readonly string key_Password = "Password";
        public static readonly string key_PasswordAgain = "PasswordAgain";
        public static readonly string key_PasswordDoesntMeetRequirements = "PasswordDoesntMeetRequirements";
        public static readonly string key_PasswordInvalid = "PasswordInvalid";
        /// <summary>
        /// The only File key whose arrays name .txt files. Its neighbours, such as
        /// key_PrivacyStatementFile and key_TermsFile, name .html files. A loader has to accept
        /// both extensions.
        /// </summary>
        public static readonly string key_PasswordPolicyFile = "PasswordPolicyFile";
        public static readonly string key_PasswordsDontMatch = "PasswordsDontMatch";
        public static readonly string key_PasswordSuccessfullyChanged = "PasswordSuccessfullyChanged";
        public static readonly string key_Past7Days = "Past7Days";
        public static readonly string key_PerMinute = "PerMinute";
        public static readonly string key_Personal = "Personal";
        public static readonly string key_PrivacyAndConditions = "PrivacyAndConditions";
        public static readonly string key_PrivacyStatement = "PrivacyStatement";
        public static readonly string key_PrivacyStatementFile = "PrivacyStatementFile";
        public static readonly string key_PrivateDetourDistance = "PrivateDetourDistance";
        public static readonly string key_PrivateKm = "PrivateKm";
        public static readonly string key_PrivateKmThisYear = "PrivateKmThisYear";
        public static readonly string key_Profile = "Profile";
        public static readonly string key_PullingUp = "PullingUp";
        public static readonly string key_Register = "Register";
        public static readonly string key_RegisterAccount = "RegisterAccount";
        /// <summary>
        /// Nine numbered remark keys, Remarks1 to Remarks9, each with one fixed phrase per
        /// language. key_Remarks above them is the heading label. The numbers 1 to 9 are part of
        /// the names, so a tenth remark needs both a new key and a new array.
        /// </summary>
        public static readonly string key_Remarks = "Remarks";
        public static readonly string key_Remarks1 = "Remarks1";
        public static readonly string key_Remarks2 = "Remarks2";
        public static readonly string key_Remarks3 = "Remarks3";
        public static readonly string key_Remarks4 = "Remarks4";
        public static readonly string key_Remarks5 = "Remarks5";
        public static readonly string key_Remarks6 = "Remarks6";
        public static readonly string key_Remarks7 = "Remarks7";
        public static readonly string key_Remarks8 = "Remarks8";
        public static readonly string key_Remarks9 = "Remarks9";
        /// <summary>
        /// Two file-type keys and two report-type keys. The file-type arrays hold "Excel" and "PDF"
        /// unchanged in every column. The report-type arrays are translated.
        /// </summary>
        public static readonly string key_ReportFileTypeExcel = "ReportFileTypeExcel";
        public static readonly string key_ReportFileTypePdf = "ReportFileTypePdf";
        public static readonly string key_ReportTypeFiscal = "ReportTypeFiscal";
        public static readonly string key_ReportTypePersonal = "ReportTypePersonal";
        public static readonly string key_RotatePhoneToSeeProgress = "RotatePhoneToSeeProgress";
        public static readonly string key_RouteLegendSpeeding = "RouteLegendSpeeding";
        public static readonly string key_Satellite = "Satellite";
        public static readonly string key_Save = "Save";
        public static readonly string key_ScanCode = "ScanCode";
        public static readonly string key_ScheduleMaintenance = "ScheduleMaintenance";
        public static readonly string key_Score = "Score";
        public static readonly string key_ScoreDistributionOthers = "ScoreDistributionOthers";
        public static readonly string key_ScoreDistributionOthersA1 = "ScoreDistributionOthersA1";
        public static readonly string key_ScoreDistributionOthersNotA1 = "ScoreDistributionOthersNotA1";
        public static readonly string key_Search = "Search";
        public static readonly string key_SelectAll = "SelectAll";
        public static readonly string key_SelectDate = "SelectDate";
        public static readonly string key_SelectedPreferedDealer = "SelectedPreferedDealer";
        public static readonly string key_SelectEndDate = "SelectEndDate";
        public static readonly string key_SelectNone = "SelectNone";
        public static readonly string key_SelectStartDate = "SelectStartDate";
        public static readonly string key_ServerMaintenanceCheckBackLater = "ServerMaintenanceCheckBackLater";
        public static readonly string key_Settings = "Settings";
        public static readonly string key_SevenDays = "SevenDays";
        public static readonly string key_ShortAskEraseCredentials = "ShortAskEraseCredentials";
        public static readonly string key_ShowOnDashboard = "ShowOnDashboard";
        public static readonly string key_ShowSpeedingOnMap = "ShowSpeedingOnMap";
        public static readonly string key_Sorry = "Sorry";
        public static readonly string key_Speed = "Speed";
        public static readonly string key_Start = "Start";
        public static readonly string key_StartDateIsAfterEndDate = "StartDateIsAfterEndDate";
        public static readonly string key_Status = "Status";
        /// <summary>
        /// key_StealthMode and its four companion keys describe a private mode. The Description
        /// keys are named after the mode's state, not after the tracking state the texts report.
        /// </summary>
        public static readonly string key_StealthMode = "StealthMode";
        public static readonly string key_StealthModeDescriptionChanging = "StealthModeDescriptionChanging";
        public static readonly string key_StealthModeDescriptionDisabled = "StealthModeDescriptionDisabled";
        public static readonly string key_StealthModeDescriptionEnabled = "StealthModeDescriptionEnabled";
        public static readonly string key_StealthModeWarning = "StealthModeWarning";
        public static readonly string key_Success = "Success";
        public static readonly string key_Systems = "Systems";
        public static readonly string key_TelephoneNumber = "TelephoneNumber";
        public static readonly string key_TermsFile = "TermsFile";
        public static readonly string key_ThisMonth = "ThisMonth";
        public static readonly string key_ThisMonthDashboard = "ThisMonthDashboard";
        public static readonly string key_ThisWeek = "ThisWeek";
        public static readonly string key_ThisYear = "ThisYear";
        public static readonly string key_TimeOfArrival = "TimeOfArrival";
        public static readonly string key_TimeOfDeparture = "TimeOfDeparture";
        public static readonly string key_Today = "Today";
        public static readonly string key_TopSpeed = "TopSpeed";
        public static readonly string key_Total = "Total";
        public static readonly string key_TotalUsers = "TotalUsers";
        public static readonly string key_Trip = "Trip";
        public static readonly string key_TripAlreadyApproved = "TripAlreadyApproved";
        public static readonly string key_TripAreaCity = "TripAreaCity";
        public static readonly string key_TripAreaCountry = "TripAreaCountry";
        public static readonly string key_TripAreaMotorway = "TripAreaMotorway";
        public static readonly string key_TripContact = "TripContact";
        public static readonly string key_TripExportOnlyForTripRegistration = "TripExportOnlyForTripRegistration";
        public static readonly string key_TripOutOfDatePleaseRetry = "TripOutOfDatePleaseRetry";
        public static readonly string key_TripPurpose = "TripPurpose";
        public static readonly string key_TripRemarks = "TripRemarks";
        public static readonly string key_Trips = "Trips";
        public static readonly string key_TripType = "TripType";
        /// <summary>
        /// The three trip types are Business, Commute and Private. key_TripType is the label, and
        /// key_ChangeTripType and key_DefaultTripType-style texts refer to the same set.
        /// </summary>
        public static readonly string key_TripTypeBusiness = "TripTypeBusiness";
        public static readonly string key_TripTypeCommute = "TripTypeCommute";
        public static readonly string key_TripTypePrivate = "TripTypePrivate";
        public static readonly string key_Tussenvoegsel = "Tussenvoegsel";
        public static readonly string key_Type = "Type";
        public static readonly string key_UnableToConnect = "UnableToConnect";
        public static readonly string key_Unapproved = "Unapproved";
        public static readonly string key_UnauthorizedAccessExceptionRead = "UnauthorizedAccessExceptionRead";
        public static readonly string key_UnauthorizedAccessExceptionWrite = "UnauthorizedAccessExceptionWrite";
        public static readonly string key_Unknown = "Unknown";
        public static readonly string key_Unlocked = "Unlocked";
        public static readonly string key_UpdateNewsFile = "UpdateNewsFile";
        public static readonly string key_Username = "Username";
        public static readonly string key_ValidateTrips = "ValidateTrips";
        public static readonly string key_ValidUntil = "ValidUntil";
        public static readonly string key_VehicleAttachConfirm = "VehicleAttachConfirm";
        public static readonly string key_VehicleAttachDecline = "VehicleAttachDecline";
        public static readonly string key_VerifyAccount = "VerifyAccount";
        public static readonly string key_Version = "Version";
        public static readonly string key_VirtualWheelClamp = "VirtualWheelClamp";
        public static readonly string key_VirtualWheelClampDescription = "VirtualWheelClampDescription";
        /// <summary>
        /// Starts three families of nineteen keys each: Name, TitleNotOk and TitleOk. They share
        /// the numbers 10 to 190 in steps of 10, that is (190 − 10) / 10 + 1 = 19 numbers and 57
        /// keys in all. The numbers are sorted as text, so 100 to 190 follow 10 and come before 20.
        /// </summary>
        public static readonly string key_WarningSignalName10 = "WarningSignalName10";
        public static readonly string key_WarningSignalName100 = "WarningSignalName100";
        public static readonly string key_WarningSignalName110 = "WarningSignalName110";
        public static readonly string key_WarningSignalName120 = "WarningSignalName120";
        public static readonly string key_WarningSignalName130 = "WarningSignalName130";
        public static readonly string key_WarningSignalName140 = "WarningSignalName140";
        public static readonly string key_WarningSignalName150 = "WarningSignalName150";
        public static readonly string key_WarningSignalName160 = "WarningSignalName160";
        public static readonly string key_WarningSignalName170 = "WarningSignalName170";
        public static readonly string key_WarningSignalName180 = "WarningSignalName180";
        public static readonly string key_WarningSignalName190 = "WarningSignalName190";
        public static readonly string key_WarningSignalName20 = "WarningSignalName20";
        public static readonly string key_WarningSignalName30 = "WarningSignalName30";
        public static readonly string key_WarningSignalName40 = "WarningSignalName40";
        public static readonly string key_WarningSignalName50 = "WarningSignalName50";
        public static readonly string key_WarningSignalName60 = "WarningSignalName60";
        public static readonly string key_WarningSignalName70 = "WarningSignalName70";
        public static readonly string key_WarningSignalName80 = "WarningSignalName80";
        public static readonly string key_WarningSignalName90 = "WarningSignalName90";
        /// <summary>
        /// The TitleNotOk family uses the same nineteen numbers as the Name family. The number is
        /// the only thing linking a fault text to its system name, so the suffixes must stay
        /// identical across the three families.
        /// </summary>
        public static readonly string key_WarningSignalTitleNotOk10 = "WarningSignalTitleNotOk10";
        public static readonly string key_WarningSignalTitleNotOk100 = "WarningSignalTitleNotOk100";
        public static readonly string key_WarningSignalTitleNotOk110 = "WarningSignalTitleNotOk110";
        public static readonly string key_WarningSignalTitleNotOk120 = "WarningSignalTitleNotOk120";
        public static readonly string key_WarningSignalTitleNotOk130 = "WarningSignalTitleNotOk130";
        public static readonly string key_WarningSignalTitleNotOk140 = "WarningSignalTitleNotOk140";
        public static readonly string key_WarningSignalTitleNotOk150 = "WarningSignalTitleNotOk150";
        public static readonly string key_WarningSignalTitleNotOk160 = "WarningSignalTitleNotOk160";
        public static readonly string key_WarningSignalTitleNotOk170 = "WarningSignalTitleNotOk170";
        public static readonly string key_WarningSignalTitleNotOk180 = "WarningSignalTitleNotOk180";
        public static readonly string key_WarningSignalTitleNotOk190 = "WarningSignalTitleNotOk190";
        public static readonly string key_WarningSignalTitleNotOk20 = "WarningSignalTitleNotOk20";
        public static readonly string key_WarningSignalTitleNotOk30 = "WarningSignalTitleNotOk30";
        public static readonly string key_WarningSignalTitleNotOk40 = "WarningSignalTitleNotOk40";
        public static readonly string key_WarningSignalTitleNotOk50 = "WarningSignalTitleNotOk50";
        public static readonly string key_WarningSignalTitleNotOk60 = "WarningSignalTitleNotOk60";
        public static readonly string key_WarningSignalTitleNotOk70 = "WarningSignalTitleNotOk70";
        public static readonly string key_WarningSignalTitleNotOk80 = "WarningSignalTitleNotOk80";
        public static readonly string key_WarningSignalTitleNotOk90 = "WarningSignalTitleNotOk90";
        /// <summary>
        /// The TitleOk family completes each trio with the text for a system without a fault. Like
        /// the other two families it follows text order, 10, 100 … 190, then 20 … 90.
        /// </summary>
        public static readonly string key_WarningSignalTitleOk10 = "WarningSignalTitleOk10";
        public static readonly string key_WarningSignalTitleOk100 = "WarningSignalTitleOk100";
        public static readonly string key_WarningSignalTitleOk110 = "WarningSignalTitleOk110";
        public static readonly string key_WarningSignalTitleOk120 = "WarningSignalTitleOk120";
        public static readonly string key_WarningSignalTitleOk130 = "WarningSignalTitleOk130";
        public static readonly string key_WarningSignalTitleOk140 = "WarningSignalTitleOk140";
        public static readonly string key_WarningSignalTitleOk150 = "WarningSignalTitleOk150";
        public static readonly string key_WarningSignalTitleOk160 = "WarningSignalTitleOk160";
        public static readonly string key_WarningSignalTitleOk170 = "WarningSignalTitleOk170";
        public static readonly string key_WarningSignalTitleOk180 = "WarningSignalTitleOk180";
        public static readonly string key_WarningSignalTitleOk190 = "WarningSignalTitleOk190";
        public static readonly string key_WarningSignalTitleOk20 = "WarningSignalTitleOk20";
        public static readonly string key_WarningSignalTitleOk30 = "WarningSignalTitleOk30";
        public static readonly string key_WarningSignalTitleOk40 = "WarningSignalTitleOk40";
        public static readonly string key_WarningSignalTitleOk50 = "WarningSignalTitleOk50";
        public static readonly string key_WarningSignalTitleOk60 = "WarningSignalTitleOk60";
        public static readonly string key_WarningSignalTitleOk70 = "WarningSignalTitleOk70";
        public static readonly string key_WarningSignalTitleOk80 = "WarningSignalTitleOk80";
        public static readonly string key_WarningSignalTitleOk90 = "WarningSignalTitleOk90";
        public static readonly string key_Week = "Week";
        public static readonly string key_Welcome = "Welcome";
        public static readonly string key_WhatsNew = "WhatsNew";
        public static readonly string key_WhereDoYouDriveMost = "WhereDoYouDriveMost";
        public static readonly string key_WithoutRemark = "WithoutRemark";
        public static readonly string key_WithRemark = "WithRemark";
        public static readonly string key_XMayNotBeLeftBlank = "XMayNotBeLeftBlank";
        public static readonly string key_Year = "Year";
        public static readonly string key_Yes = "Yes";
        public static readonly string key_YesIHaveAQrCode = "YesIHaveAQrCode";
        public static readonly string key_YouWillReceiveEmail = "YouWillReceiveEmail";
        public static readonly string key_ZeroEmission = "ZeroEmission";
        /// <summary>
        /// From key_OdometerCorrected to the end, the keys follow no alphabetical order. Each one
        /// still pairs with an array of the same name further down, and the order of declaration
        /// does not affect any lookup.
        /// </summary>
        public static readonly string key_OdometerCorrected = "OdometerCorrected";
        public static readonly string key_PositionNotAvailable = "PositionNotAvailable";
        public static readonly string key_HelpSentence = "HelpSentence";
        public static readonly string key_HelpContactText = "HelpContactText";
        public static readonly string key_HelpContactLink = "HelpContactLink";
        /// <summary>
        /// The distance-unit label and the imperial and volume units: miles, mph, litre, gallon,
        /// l/100km and mpg. They sit next to the metric keys above. Every array behind these
        /// abbreviation keys holds the same text in all six columns.
        /// </summary>
        public static readonly string key_DistanceUnit = "DistanceUnit";
        public static readonly string key_MilesUnitAbbreviation = "MilesUnitAbbreviation";
        public static readonly string key_MPHUnitAbbreviation = "MPHUnitAbbreviation";
        public static readonly string key_LiterUnitAbbreviation = "LiterUnitAbbreviation";
        public static readonly string key_GallonUnitAbbreviation = "GallonUnitAbbreviation";
        public static readonly string key_LitersPer100KmUnitAbbreviation = "LitersPer100KmUnitAbbreviation";
        public static readonly string key_MPGUnitAbbreviation = "MPGUnitAbbreviation";
        public static readonly string key_Acc060 = "Acc060";
        /// <summary>
        /// key_ExportSection is distinct from key_Export. Their arrays differ only in the Dutch
        /// column ("Exporteren" against "Exporteer"), so a caller has to pick the key for the place
        /// the word is shown.
        /// </summary>
        public static readonly string key_ExportSection = "ExportSection";
        public static readonly string key_Send = "Send";
        public static readonly string key_TimePeriod = "TimePeriod";
        public static readonly string key_Report = "Report";
        public static readonly string key_FileType = "FileType";
        public static readonly string key_Recipient = "Recipient";
        public static readonly string key_LogbookByDriver = "LogbookByDriver";
        public static readonly string key_ReportSent = "ReportSent";
        public static readonly string key_MessageReportSent = "MessageReportSent";
        public static readonly string key_LocationPermission = "LocationPermission";
        /// <summary>
        /// The privacy-policy trio. key_PrivacyPolicySentence and key_PrivacyPolicyWarning lead to
        /// templates with a {0} item. key_PrivacyPolicyName leads to the words that fit into that
        /// item in the same language.
        /// </summary>
        public static readonly string key_PrivacyPolicySentence = "PrivacyPolicySentence";
        public static readonly string key_PrivacyPolicyName = "PrivacyPolicyName";
        public static readonly string key_PrivacyPolicyWarning = "PrivacyPolicyWarning";
        public static readonly string key_ReadHere = "ReadHere";
        public static readonly string key_HoldOn = "HoldOn";
        public static readonly string key_WhatDoWeDoWithYourData = "WhatDoWeDoWithYourData";
        public static readonly string key_NoTripsForThisDate = "NoTripsForThisDate";
        /// <summary>
        /// The odometer and trip-mode keys: two disclaimers, two warnings and the odometer label.
        /// The texts behind them are long paragraphs, some with invisible characters, as noted at
        /// the arrays.
        /// </summary>
        public static readonly string key_OdometerEditionDisclaimer = "OdometerEditionDisclaimer";
        public static readonly string key_Odometer = "Odometer";
        public static readonly string key_OdometerEditionWarning = "OdometerEditionWarning";
        public static readonly string key_TripTypeEditionWarning = "TripTypeEditionWarning";
        public static readonly string key_TripModeEditionDisclaimer = "TripModeEditionDisclaimer";
        /// <summary>
        /// The two trip-editing error keys are the last of the list. Their texts state a one-trip
        /// limit and a seven-day limit in words only. Nothing in this class checks either rule.
        /// </summary>
        public static readonly string key_ErrorEditTripModeToBusiness = "ErrorEditTripModeToBusiness";
        public static readonly string key_ErrorEditTrip7DaysRule = "ErrorEditTrip7DaysRule";

        /// <summary>
        /// Each array holds one text per language, in the column order set by languageIndex: [0]
        /// Dutch, [1] English, [2] German, [3] French, [4] Spanish, [5] Polish. Class members
        /// default to private, so only code inside Words reads these arrays. A new array must keep
        /// exactly six entries in this order. Here [1] and [5] are both "A1 trips", so a Polish
        /// lookup returns the English text.
        /// </summary>
        static readonly string[] _A1Trips = { "A1 ritten", "A1 trips", "A1-Fahrten", "Trajets A1", "Viajes A1", "A1 trips" };
        static readonly string[] _Acc0100 = { "Acceleratie 0-100", "Acceleration 0-100", "Beschleunigung 0-100", "Accélération de 0\u00A0à\u00A0100", "Aceleración 0-100", "Przyspieszanie 0-100" };
        /// <summary>
        /// [5] repeats the English "Accept". Many arrays below do the same, so a lookup with "pl"
        /// or "pl-PL" can return English wording while neighbouring labels come back in Polish.
        /// </summary>
        static readonly string[] _Accept = { "Accepteer", "Accept", "Akzeptieren", "Accepter", "Aceptar", "Accept" };
        static readonly string[] _AccessCodeIncorrect = { "De toegangscode is onjuist.", "The access code is incorrect.", "Der Zugangscode ist falsch.", "Le code d'accès est incorrect.", "El código de acceso es incorrecto.", "The access code is incorrect." };
        static readonly string[] _AccessCodeNonNumeric = { "De toegangscode kan alleen uit cijfers bestaan.", "The access code must be numeric.", "Der Zugangscode muss aus Ziffern bestehen.", "Le code d'accès doit être une valeur numérique.", "El código de acceso debe ser numérico.", "The access code must be numeric." };
        static readonly string[] _AccessCodesDontMatch = { "De ingegeven toegangscodes komen niet overeen.", "The access codes do not match.", "Die Zugangscodes stimmen nicht überein.", "Les codes d'accès ne concordent pas.", "Los códigos de acceso no coinciden.", "The access codes do not match." };
        /// <summary>
        /// A complete sentence in each column. [5] repeats [1], so the Polish and English columns
        /// return the same text.
        /// </summary>
        static readonly string[] _AccessCodeSuccessfullyChanged = { "Uw toegangscode is opnieuw ingesteld.", "Your access code has been updated.", "Ihr Zugangscode wurde aktualisiert.", "Votre code d'accès a été mis à jour.", "Su código de acceso debe ser actualizado.", "Your access code has been updated." };
        static readonly string[] _AccountAccessBlocked = { "Toegang tot uw account is geblokkeerd", "Access to your account has been blocked", "Der Zugang zu Ihrem Konto wurde gesperrt.", "L’accès à votre compte a été bloqué.", "El acceso a su cuenta ha sido bloqueado.", "Access to your account has been blocked" };
        /// <summary>
        /// All six columns hold the same composite format string, so the column makes no difference
        /// here. string.Format needs at least three arguments: with "a", "b", "c" it returns "a, b,
        /// c". With only two arguments it throws FormatException, because {2} has no value.
        /// </summary>
        static readonly string[] _AddressFormat = { "{0}, {1}, {2}", "{0}, {1}, {2}", "{0}, {1}, {2}", "{0}, {1}, {2}", "{0}, {1}, {2}", "{0}, {1}, {2}" };
        /// <summary>
        /// The two-item form: string.Format with "a", "b" returns "a, b". Any extra argument is
        /// ignored by string.Format, so passing three values here quietly drops the third rather
        /// than failing.
        /// </summary>
        static readonly string[] _AddressFormatNoCountry = { "{0}, {1}", "{0}, {1}", "{0}, {1}", "{0}, {1}", "{0}, {1}", "{0}, {1}" };
        /// <summary>
        /// Same six texts as _SelectAll. Only [3] ("Tout") and [5] ("Wszystko") differ in form from
        /// the others.
        /// </summary>
        static readonly string[] _All = { "Alle", "All", "Alle", "Tout", "Todos", "Wszystko" };
        static readonly string[] _AllSystemsNotOk = { "Niet alle systemen zijn in orde", "Not all systems are OK", "Nicht alle Systeme sind in Ordnung.", "Tous les systèmes ne sont pas en état de fonctionnement.", "No todos los sistemas están bien", "Nie wszystkie systemy działają prawidłowo" };
        static readonly string[] _AllSystemsOk = { "Alle systemen zijn in orde", "All systems are OK", "Alle Systeme sind in Ordnung.", "Tous les systèmes sont en état de fonctionnement.", "Todos los sistemas están bien", "Wszystkie systemy działają prawidłowo" };
        /// <summary>
        /// A two-sentence message in each column, including Polish. Unlike many arrays here, [5] is
        /// not a copy of [1].
        /// </summary>
        static readonly string[] _AnErrorOccuredTryAgainLater = { "Er is een fout opgetreden. Probeer het later opnieuw.", "An error occurred. Please try again later.", "Es ist ein Fehler aufgetreten. Bitte versuchen Sie es später noch einmal.", "Une erreur s'est produite. Veuillez réessayer ultérieurement.", "Ha ocurrido un error. Inténtalo más tarde.", "Wystąpił błąd. Spróbuj ponownie później." };
        /// <summary>
        /// Only [3] and [4] differ from "APK": French has "Contrôle technique" and Spanish "ITV".
        /// The other four columns hold the key's own text.
        /// </summary>
        static readonly string[] _APK = { "APK", "APK", "APK", "Contrôle technique", "ITV", "APK" };
        static readonly string[] _AppBlocked = { "Applicatie geblokkeerd", "Application blocked", "Anwendung gesperrt", "Application bloquée", "Aplicación bloqueada", "Aplikacja zablokowana" };
        static readonly string[] _Approval = { "Goedkeuring", "Approval", "Genehmigung", "Approbation", "Aprobación", "Approval" };
        /// <summary>
        /// The English and French texts read "Validate" and "Valider", while _Approval[1] reads
        /// "Approval". These are separate arrays, so a wording change across the approve texts must
        /// be made in each of them.
        /// </summary>
        static readonly string[] _Approve = { "Accorderen", "Validate", "Genehmigen", "Valider", "Aprobar", "Validate" };
        static readonly string[] _Approved = { "Geaccordeerd", "Validated", "Genehmigt", "Validé", "Aprobado", "Validated" };
        static readonly string[] _AppSettings = { "App Instellingen", "App Settings", "App-Einstellungen", "Paramètres de l'appli", "Ajustes ", "App Settings" };
        static readonly string[] _Attention = { "Let op!", "Attention", "Achtung!", "Attention\u00A0!", "Atención", "Attention" };
        static readonly string[] _AverageSpeed = { "Gemiddelde snelheid", "Average speed", "Durchschnittsgeschwindigkeit", "Vitesse moyenne", "Velocidad media", "Średnia prędkość" };
        static readonly string[] _Braking = { "Remmen", "Braking", "Bremsen", "Freinage", "Frenado", "Braking" };
        static readonly string[] _Brand = { "Merk", "Brand", "Marke", "Brand", "Marca", "Marka" };
        /// <summary>
        /// {count} is a named token, not a numbered composite-format item. string.Format accepts
        /// only an index inside braces and throws FormatException on "{count}", so the token has to
        /// be replaced as plain text. Replace("{count}", "3") on [1] gives "Do you wish to validate
        /// 3 trip(s)?".
        /// </summary>
        static readonly string[] _BulkApproveMessageᐸcountᐳ = { "Wilt u {count} rit(ten) accorderen?", "Do you wish to validate {count} trip(s)?", "Möchten Sie die {count} Fahrt(en) genehmigen?", "Voulez-vous valider {count}\u00A0trajet(s)\u00A0?", "¿Desea validar {count} viaje(s)?", "Do you wish to validate {count} trip(s)?" };
        /// <summary>
        /// Holds both {count} and {0}. Replacing {count} first and then calling string.Format with
        /// the trip type fills both: [1] with 3 and "Private" gives "Do you wish to change 3
        /// trip(s) to trip type Private?". In the other order, string.Format meets {count} and
        /// throws FormatException.
        /// </summary>
        static readonly string[] _BulkEditMessageᐸcountᐳ = { "Wilt u {count} rit(ten) wijzigen naar rittype {0}?", "Do you wish to change {count} trip(s) to trip type {0}?", "Möchten Sie {count} Fahrt(en) zum Fahrtenmodus {0} ändern?", "Voulez-vous modifier le type de trajet de {count}\u00A0trajet(s) en {0}\u00A0?", "¿Desea cambiar {count} viaje(s) al tipo de viaje {0}?", "Czy chcesz zmienić typ {count} podróży na {0}?" };
        static readonly string[] _BulkEditMessageSelectᐸcountᐳ = { "Wijzig {count} rit(ten) naar rittype:", "Change {count} trip(s) to trip type:", "Ändern von {count} Fahrten zu Fahrtenmodus:", "Modifier le type de trajet de {count}\u00A0trajet(s) en\u00A0:", "Cambiar {count} viaje(s) al tipo de viaje:", "Zmień typ {count} podróży na:" };
        /// <summary>
        /// {0} is at the end in most columns but first in German. string.Format(_CallX[2], "X")
        /// gives "X anrufen", while [1] gives "Call X". Building the text by appending a name to a
        /// verb would break the German order.
        /// </summary>
        static readonly string[] _CallX = { "Bel {0}", "Call {0}", "{0} anrufen", "Appeler {0}", "Llamar {0}", "Call {0}" };
        static readonly string[] _Cancel = { "Annuleren", "Cancel", "Abbrechen", "Annuler", "Cancelar", "Anuluj" };
        static readonly string[] _CarDetails = { "Auto Details", "Car Details", "Fahrzeugdetails", "Détails de la voiture", "Detalles del coche", "Dane samochodu" };
        static readonly string[] _ChangeAccessCode = { "Toegangscode wijzigen", "Change access code", "Zugangscode ändern", "Modifier le code d'accès", "Cambiar código de acceso", "Change access code" };
        static readonly string[] _ChangePassword = { "Wachtwoord wijzigen", "Change password", "Passwort ändern", "Modifier le mot de passe", "Cambiar contraseña", "Zmień hasło" };
        static readonly string[] _ChangeTripType = { "Rittype wijzigen", "Change trip type", "Fahrtenmodus ändern", "Modifier le type de trajet", "Cambiar tipo de viaje", "Zmień typ podróży" };
        static readonly string[] _Charged = { "Opgeladen", "Charged", "Aufgeladen", "Rechargée", "Cargado", "Charged" };
        /// <summary>
        /// [2] ends with the single ellipsis character "…" rather than three full stops. Its Length
        /// is therefore one more than the word alone, not three more.
        /// </summary>
        static readonly string[] _Charging = { "Bezig met opladen", "Charging", "Aufladen…", "Chargement", "Cargando", "Charging" };
        static readonly string[] _CO2Emission = { "CO2 uitstoot", "CO2 emission", "CO2-Emission", "Émission de CO2", "Emisión de CO2", "CO2 emission" };
        /// <summary>
        /// The same "CO2 g/km" text in all six columns. Any column number from 0 to 5 returns an
        /// identical string.
        /// </summary>
        static readonly string[] _CO2gkm = { "CO2 g/km", "CO2 g/km", "CO2 g/km", "CO2 g/km", "CO2 g/km", "CO2 g/km" };
        static readonly string[] _Company = { "Bedrijf", "Company", "Unternehmen", "Société", "Compañía", "Company" };
        static readonly string[] _Confirm = { "Bevestig", "Confirm", "Bestätigen", "Confirmer", "Confirmar", "Confirm" };
        static readonly string[] _ConfirmAccessCode = { "Toegangscode bevestigen:", "Confirm access code:", "Zugangscode bestätigen:", "Confirmer le code d'accès\u00A0:", "Confirmar código de acceso:", "Confirm access code:" };
        static readonly string[] _ConfirmCancel = { "Weet u zeker dat u wilt annuleren? Uw wijzigingen gaan verloren.", "Are you sure you want to cancel? Your changes will be lost.", "Möchten Sie wirklich abbrechen? Ihre Änderungen gehen verloren.", "Voulez-vous vraiment annuler\u00A0? Vos modifications seront perdues.", "¿Seguro que desea cancelar? Se perderán sus cambios.", "Czy na pewno chcesz anulować? Zmiany zostaną utracone." };
        static readonly string[] _ConfirmNewAccessCode = { "Nieuwe toegangscode bevestigen:", "Confirm new access code:", "Neuen Zugangscode bestätigen:", "Confirmer le nouveau code d'accès\u00A0:", "Confirmar nuevo código de acceso:", "Confirm new access code:" };
        /// <summary>
        /// File names follow the pattern &lt;code&gt;_congratulations.html, where code is the
        /// lower-case language code. [5] names the English file, so a "pl" lookup gives
        /// "en_congratulations.html". _HelpFile and _PasswordPolicyFile instead carry a pl_ name in
        /// [5].
        /// </summary>
        static readonly string[] _CongratulationsFile = { "nl_congratulations.html", "en_congratulations.html", "de_congratulations.html", "fr_congratulations.html", "es_congratulations.html", "en_congratulations.html" };
        static readonly string[] _Continue = { "Ga door", "Continue", "Weiter", "Continuer", "Continuar", "Kontynuuj" };
        static readonly string[] _CredentialsInvalid = { "Inloggegevens ongeldig.", "Credentials invalid.", "Anmeldedaten ungültig", "Identifiants non valides", "Inicio de sesión inválido.", "Nieprawidłowe dane logowania." };
        static readonly string[] _CurrentAccessCode = { "Huidige toegangscode:", "Current access code:", "Aktueller Zugangscode:", "Code d'accès actuel\u00A0:", "Código de acceso actual:", "Current access code:" };
        static readonly string[] _CurrentPassword = { "Huidig wachtwoord", "Current password", "Aktuelles Passwort", "Mot de passe actuel", "Contraseña actual", "Bieżące hasło" };
        /// <summary>
        /// [0], [1], [2] and [5] keep the word "Dashboard". Only French ("Tableau de bord") and
        /// Spanish ("Panel") translate it.
        /// </summary>
        static readonly string[] _Dashboard = { "Dashboard", "Dashboard", "Dashboard", "Tableau de bord", "Panel", "Dashboard" };
        static readonly string[] _DateFrom = { "Van", "From", "Von", "Du", "Desde", "From" };
        static readonly string[] _DateIsInTheFuture = { "De opgegeven datum ligt in de toekomst.", "The selected date is in the future.", "Das ausgewählte Datum liegt in der Zukunft.", "La date sélectionnée est dans le futur.", "La fecha seleccionada está en el futuro.", "Wybrana data jest w przyszłości." };
        static readonly string[] _DateTo = { "Tot", "To", "Bis", "Au", "Hasta", "To" };
        static readonly string[] _Day = { "Dag", "Day", "Tag", "Jour", "Día", "Dzień" };
        static readonly string[] _Days = { "Dagen", "Days", "Tage", "Jours", "Días", "Dni" };
        /// <summary>
        /// Label for a default trip type, translated in all six columns including Polish.
        /// </summary>
        static readonly string[] _DefaultTripType = { "Standaard rittype", "Default trip type", "Standard-Fahrtenmodus", "Type de trajet par défaut", "Tipo de viaje por defecto", "Domyślny typ podróży" };
        static readonly string[] _Delete = { "Verwijder", "Delete", "Löschen", "Supprimer", "Eliminar", "Delete" };
        static readonly string[] _DeleteAllTripData = { "Verwijder alle ritgegevens", "Delete all trip data", "Alle Fahrdaten löschen", "Supprimer toutes les données du trajet", "Eliminar todos los datos del viaje", "Delete all trip data" };
        /// <summary>
        /// Sample data, not a label. [0] and [2] are identical, as are [1], [4] and [5], while [3]
        /// differs from all of them. Changing the sample means editing each column, since the text
        /// is not derived from a shared value.
        /// </summary>
        static readonly string[] _DemoDealerAddress = { "Voorbeeldstraat 1, 1000AA Voorbeeldstad", "1 Sample Lane, Exampleton EX1 1AA, Example Country", "Voorbeeldstraat 1, 1000AA Voorbeeldstad", "2 Sample Lane, Exampleton EX1 1AA, Example Country", "1 Sample Lane, Exampleton EX1 1AA, Example Country", "1 Sample Lane, Exampleton EX1 1AA, Example Country" };
        /// <summary>
        /// The columns share values in the same pattern as _DemoDealerAddress: [0] equals [2], [1]
        /// equals [4] and [5], and [3] stands alone.
        /// </summary>
        static readonly string[] _DemoDealerName = { "Piet Voorbeeld", "Sample Motors", "Piet Voorbeeld", "Example Autos", "Sample Motors", "Sample Motors" };
        static readonly string[] _DemoMode = { "Demoversie", "Demo mode", "Demo-Modus", "Mode Démo", "Modo de prueba", "Tryb demo" };
        static readonly string[] _DesiredAccessCode = { "Gewenste toegangscode:", "Desired access code:", "Gewünschter Zugangscode:", "Code d'accès souhaité\u00A0:", "Código de acceso deseado:", "Desired access code:" };
        /// <summary>
        /// Pairs with _Origin. In Dutch the two read "Naar" and "Van", while the English column
        /// uses the nouns "Destination" and "Origin".
        /// </summary>
        static readonly string[] _Destination = { "Naar", "Destination", "Ziel", "Destination", "Destino", "Destination" };
        static readonly string[] _DetachVehicle = { "Ontkoppel voertuig", "Detach vehicle", "Fahrzeug freigeben", "Retirer le véhicule", "Desvincular vehículo", "Detach vehicle" };
        /// <summary>
        /// Close to _PrivateDetourDistance further down: both have "Omgereden" in [0] and "Detour
        /// distance" in [1]. [2], [4] and [5] differ between the two arrays, so they cannot be
        /// merged without changing text.
        /// </summary>
        static readonly string[] _DetourDistance = { "Omgereden", "Detour distance", "Privater Umweg", "Longueur de la déviation", "Distancia del desvío", "Detour distance" };
        /// <summary>
        /// States a rule in words: the detour cannot exceed the trip length. The comparison itself
        /// is not made in this class.
        /// </summary>
        static readonly string[] _DetourDistanceTooLong = { "Omgereden afstand kan niet langer zijn dan de ritlengte", "The detour distance cannot be longer than the trip length", "Der private Umweg darf die Fahrtlänge nicht überschreiten.", "La longueur de la déviation ne peut pas être supérieure à la longueur du trajet.", "La distancia del desvío no puede ser mayor a la longitud del viaje.", "Dystans objazdu nie może być dłuższy niż dystans całej podróży" };
        static readonly string[] _DistanceToCar = { "Afstand tot auto", "Distance to car", "Entfernung zum Auto", "Distance jusqu'à la voiture", "Distancia hasta el coche", "Odległość do samochodu" };
        static readonly string[] _DistanceToDealer = { "Afstand: {0}", "Distance: {0}", "Entfernung: {0}", "Distance\u00A0: {0}", "Distancia: {0}", "Distance: {0}" };
        static readonly string[] _Done = { "Gereed", "Done", "Fertig", "Terminé", "Hecho", "Wybierz" };
        /// <summary>
        /// The three DriveMost arrays are full sentences for city, countryside and motorway. These
        /// are the same three areas as the short _TripAreaCity, _TripAreaCountry and
        /// _TripAreaMotorway labels. Here [5] repeats the English sentence.
        /// </summary>
        static readonly string[] _DriveMostCity = { "Je rijdt voornamelijk in de stad.", "You are driving mostly in the city.", "Sie fahren überwiegend in der Stadt.", "Vous roulez principalement en ville.", "Estás conduciendo principalmente por ciudad.", "You are driving mostly in the city." };
        static readonly string[] _DriveMostCountry = { "Je rijdt voornamelijk in de periferie.", "You are driving mostly in the countryside.", "Sie fahren überwiegend über Land.", "Vous roulez principalement à la campagne.", "Estás conduciendo principalmente por el campo.", "You are driving mostly in the countryside." };
        static readonly string[] _DriveMostMotorWay = { "Je rijdt voornamelijk op de snelweg.", "You are driving mostly on the motorway.", "Sie fahren überwiegend auf der Autobahn.", "Vous roulez principalement sur autoroute.", "Estás conduciendo principalmente por autopista.", "You are driving mostly on the motorway." };
        static readonly string[] _Driven = { "Gereden", "Driven", "Gefahren", "Parcouru", "Conducido", "Driven" };
        /// <summary>
        /// Separate from _Driven and _Length. [1] reads "Mileage driven" here, while _Length[1]
        /// reads "Km driven".
        /// </summary>
        static readonly string[] _DrivenKm = { "Gereden km", "Mileage driven", "Gefahrene km", "Kilomètres parcourus", "Km conducidos", "Mileage driven" };
        /// <summary>
        /// The first of the Brake texts. The German column is shorter and worded differently from
        /// the others, so a row's columns do not always carry the same content. The "1%" figure is
        /// part of the wording and is not computed from data.
        /// </summary>
        static readonly string[] _DrivingStyleBrake0to2 = { "Hoe krijg je dit voor elkaar? Slechts 1% van de berijders lukt dit. Niet iets om trots op te zijn.", "How did you manage to do this? Only 1% of drivers are performing like this. Not something to be proud of.", "Schlechtes Bremsverhalten. Nur 1% aller Fahrer fahren so. Sie müssen sich dringend verbessern.", "Comment avez-vous réussi à faire cela\u00A0? Seulement 1\u00A0% des conducteurs parviennent à ce résultat. Il n'y a pas de quoi être fier.", "¿Cómo lograste hacer esto? Sólo el 1% de los conductores se están comportando así. No es algo para estar orgulloso.", "How did you manage to do this? Only 1% of drivers are performing like this. Not something to be proud of." };
        static readonly string[] _DrivingStyleBrake2to4 = { "Dit komt zelden voor. Je remt echt veel te hard. Straks veroorzaak je nog eens een kop-staartbotsing! Denk aan jezelf.", "This is rare. You are braking way too hard. You might cause a rear-end collision! Think about your own safety.", "Sie bremsen viel zu stark. So gefährden Sie Ihre eigene und die Sicherheit Anderer!", "C'est rare. Vous freinez beaucoup trop brusquement. Vous risquez de provoquer une collision\u00A0! Pensez à votre propre sécurité.", "Esto es raro. Estás frenando mucho. ¡Podrías causar una colisión trasera! Piensa en tu propia seguridad.", "This is rare. You are braking way too hard. You might cause a rear-end collision! Think about your own safety." };
        static readonly string[] _DrivingStyleBrake4to6 = { "Oef. Dit is niet goed. Je remt te hard. Niet veilig en zo kom je niet uitgerust op je bestemming. Zonde van de kostbare brandstof en ons milieu.", "Eay. This is no good. You are braking too hard. This is not safe and you will not reach your destination relaxed. It is a waste of costly fuel and our environment.", "Sie bremsen zu stark. Das verschwendet Kraftstoff und belastet die Umwelt.", "Hé\u00A0! Ce n'est pas bien. Vous freinez trop brusquement. Ce n'est pas prudent et vous n'arriverez pas détendu à destination. Vous gaspillez du carburant et ne respectez pas l'environnement.", "¡Uy! Esto no es bueno. Estás frenando muy bruscamente. Esto no es seguro y no llegarás a tu destino relajado. Lo cuál supone un desperdicio de combustible así como un coste para nuestro medio ambiente.", "Eay. This is no good. You are braking too hard. This is not safe and you will not reach your destination relaxed. It is a waste of costly fuel and our environment." };
        static readonly string[] _DrivingStyleBrake6to8 = { "Het gaat de goede kant op. De score is voldoende met ruimte tot verbetering. Kijk verder vooruit en rem af op de motor. Probeer te anticiperen op het verkeer.", "This is going the right way. Your score is sufficient with room for improvement. Look further ahead and use the engine to brake. Try to anticipate the traffic conditions.", "Ihr Score ist ausreichend mit Verbesserungspotenzial. Fahren Sie vorausschauender, und verwenden Sie die Motorbremse. Versuchen Sie die Verkehrsbedingungen einzubeziehen.", "Vous êtes sur la bonne voie. Votre score est acceptable, mais vous pouvez encore l'améliorer. Regardez au loin et utilisez le frein moteur. Essayez d'anticiper les conditions de circulation.", "Vas por buen camino. Tu puntuación es suficiente aunque hay capacidad de mejora. Sigue adelante y usa el motor para frenar. Intenta anticiparte a las condiciones de tráfico.", "This is going the right way. Your score is sufficient with room for improvement. Look further ahead and use the engine to brake. Try to anticipate the traffic conditions." };
        static readonly string[] _DrivingStyleBrake8to10 = { "Je kunt trots zijn op jezelf. Het remgedrag is uitstekend. Dit is goed voor de auto(kosten) en het milieu. Het kan niet beter!", "You can be proud. Braking behaviour is excellent. This is good for your vehicle (running cost) and the environment. Can't be better!", "Exzellentes Bremsverhalten! Das schont Fahrzeug (Betriebskosten) und Umwelt.", "Vous pouvez être fier. Votre comportement de freinage est excellent. C'est bon pour votre véhicule (coût d'exploitation) et pour l'environnement. Vous ne pouvez pas faire mieux\u00A0!", "Puede estar orgulloso. Su comportamiento al frenar es excelente. Esto es bueno para su vehículo (gastos de funcionamiento) y para el medio ambiente. ¡No podría ser mejor!", "You can be proud. Braking behaviour is excellent. This is good for your vehicle (running cost) and the environment. Can't be better!" };
        /// <summary>
        /// [3] is identical to _DrivingStyleBrake0to2[3], while [1] differs by one word
        /// ("chauffeurs" against "drivers"). The two families therefore keep separate arrays even
        /// where texts coincide.
        /// </summary>
        static readonly string[] _DrivingStyleEmergencyBrake0to2 = { "Hoe krijg je dit voor elkaar? Slechts 1% van de chauffeurs lukt dit. Niet iets om trots op te zijn.", "How did you manage to do this? Only 1% of chauffeurs are performing like this. Not something to be proud of.", "Schlechtes Bremsverhalten. Nur 1% aller Fahrer fahren so. Sie müssen sich dringend verbessern.", "Comment avez-vous réussi à faire cela\u00A0? Seulement 1\u00A0% des conducteurs parviennent à ce résultat. Il n'y a pas de quoi être fier.", "¿Cómo pudiste hacer esto? Sólo el 1% de los conductores se están comportando así.", "How did you manage to do this? Only 1% of chauffeurs are performing like this. Not something to be proud of." };
        static readonly string[] _DrivingStyleEmergencyBrake2to4 = { "Dit komt zelden voor. Je remt echt veel te hard. Meestal is dit te voorkomen. Denk aan de veiligheid van jou en je collega, maar ook van andere verkeersdeelnemers.", "This is rare. You are braking way too hard. Usually this can be prevented. Think about your safety and your colleagues, but also of other road users.", "Sie bremsen viel zu stark.Vermeiden Sie solche Risiken im Hiinblick auf Ihre Sicherheit, die Ihrer Kollegen und anderer Verkehrsteilnehmer.", "C'est rare. Vous freinez beaucoup trop brusquement. Vous pouvez généralement l'éviter. Pensez à votre sécurité et à celle de vos collègues, mais aussi aux autres usagers de la route.", "Esto es raro. Estás frenando mucho. Por lo general esto se puede prevenir. Piense en su seguridad y en la de sus colegas, pero también en otros conductores.", "This is rare. You are braking way too hard. Usually this can be prevented. Think about your safety and your colleagues, but also of other road users." };
        static readonly string[] _DrivingStyleEmergencyBrake4to6 = { "Oef. Dit is (erg) matig. Je remt te hard en dus niet veilig. Vooruit kijken en anticiperen op het andere verkeer helpt zeker", "Eay. This is (very) mediocre. You are breaking too hard and thus unsafe. Looking ahead and anticipating the traffic will help surely.", "Mittelmäßiges Bremsverhalten. Sie bremsen zu stark und nicht sicher ab. Fahren Sie vorausschauend unter Einbeziehung der aktuellen Verkehrssituation.", "Hé\u00A0! C'est (très) médiocre. Vous freinez trop brusquement et votre conduite n'est pas sûre. Regarder au loin et anticiper les conditions de circulation ne pourra que vous aider.", "¡Uy! Esto es (muy) mediocre. Usted está frenando muy fuerte y eso es peligroso. Mirar al frente y anticiparse a las condiciones del tráfico seguramente le ayudará.", "Eay. This is (very) mediocre. You are breaking too hard and thus unsafe. Looking ahead and anticipating the traffic will help surely." };
        /// <summary>
        /// [0], [1], [3] and [5] match _DrivingStyleBrake6to8 word for word. A change to the shared
        /// advice has to be made in both arrays.
        /// </summary>
        static readonly string[] _DrivingStyleEmergencyBrake6to8 = { "Het gaat de goede kant op. De score is voldoende met ruimte tot verbetering. Kijk verder vooruit en rem af op de motor. Probeer te anticiperen op het verkeer.", "This is going the right way. Your score is sufficient with room for improvement. Look further ahead and use the engine to brake. Try to anticipate the traffic conditions.", "Ihr Score ist ausreichend mit Verbesserungpotenzial. Fahren Sie vorausschauender, und verwenden Sie die Motorbremse. Versuchen Sie die Verkehrsbedingungen einzubeziehen.", "Vous êtes sur la bonne voie. Votre score est acceptable, mais vous pouvez encore l'améliorer. Regardez au loin et utilisez le frein moteur. Essayez d'anticiper les conditions de circulation.", "Vas por buen camino. Su puntuación es suficiente, aunque con capacidad de mejora. Mire más allá y use el motor para frenar. Trate the anticiparse a las condiciones de tráfico.", "This is going the right way. Your score is sufficient with room for improvement. Look further ahead and use the engine to brake. Try to anticipate the traffic conditions." };
        static readonly string[] _DrivingStyleEmergencyBrake8to10 = { "Je kunt trots zijn op jezelf. Het remgedrag is uitstekend. Dit is veilig remgedrag. Daarnaast ook goed voor de auto(kosten) en het milieu. Het kan niet beter!", "You can be proud. Braking behaviour is excellent. This is safe braking. This is good for your vehicle (running cost) and the environment. Can't be better!", "Exzellentes Bremsverhalten! Das ist schont Fahrzeug (Betriebskosten) und Umwelt.", "Vous pouvez être fier. Votre comportement de freinage est excellent. Vous freinez de manière sûre. C'est bon pour votre véhicule (coût d'exploitation) et pour l'environnement. Vous ne pouvez pas faire mieux\u00A0!", "Puede estar orgulloso. Su comportamiento al frenar es excelente. Esto es bueno para su vehículo (gastos de funcionamiento) y para el medio ambiente. ¡No podría ser mejor!", "You can be proud. Braking behaviour is excellent. This is safe braking. This is good for your vehicle (running cost) and the environment. Can't be better!" };
        /// <summary>
        /// The first of the EmergencyPullUp texts. As in the other families, [5] repeats [1].
        /// </summary>
        static readonly string[] _DrivingStyleEmergencyPullUp0to2 = { "Als je wil dat de auto morgen nog rijdt dan is het verstandig er netter mee om te gaan. Jouw acceleratiescore is dramatisch. De Voorbeeldorganisatie is hier niet trots op.", "If you want your vehicle to live another day, it would be useful to drive it with more care. Your acceleration score is dramatic. ", "Sie beschleunigen viel zu schnell. Das schadet auf Dauer Ihrem Fahrzeug, der Umwelt und Ihrer Sicherheit.", "Si vous voulez utiliser votre véhicule encore quelques jours, vous devriez conduire plus prudemment. Votre score d'accélération est dramatique. ", "Si usted quiere que su coche viva un día más, sería bueno conducir con más cuidado. Su puntuación de aceleración es drámatica.", "If you want your vehicle to live another day, it would be useful to drive it with more care. Your acceleration score is dramatic. " };
        static readonly string[] _DrivingStyleEmergencyPullUp2to4 = { "Wat dacht je, gas er op? Dit gedrag hoort niet thuis op de openbare weg. Je trekt veel te hard op. Denk ook aan de kosten en het milieu. Maar natuurlijk vooral aan je eigen veiligheid…", "What are you thinking, pedal to the metal? This behaviour is not for public roads. Think about costs and the environment. But mostly about your own safety.", "Sie beschleunigen zu schnell. Das steigert die Kosten und schadet der Umwelt und Ihrer Sicherheit!", "À quoi pensez-vous, en mettant le pied au plancher\u00A0? Ce comportement ne convient pas sur la voie publique. Pensez au coût et à l'environnement. Mais surtout, pensez à votre sécurité.", "¿Qué está pensando? Ponga el pie en el acelerador! Este comportamiento no es apropiado para vías públicas. Piense en costes y en el medio ambiente. Pero, en especial, en su propia seguridad.", "What are you thinking, pedal to the metal? This behaviour is not for public roads. Think about costs and the environment. But mostly about your own safety." };
        static readonly string[] _DrivingStyleEmergencyPullUp4to6 = { "Je trekt veel te hard op. De tijd van sprintjes trekken is voorbij. Nodig is dit niet!", "You are accelerating way to fast. Are burn-outs really necessary?", "Sie beschleunigen zu schnell. Denken Sie an die Kosten und die Umwelt.", "Vous accélérez beaucoup trop vite. Est-ce vraiment nécessaire\u00A0?", "Usted está acelerando muy rápido.  ¿Es realmente necesario?", "You are accelerating way to fast. Are burn-outs really necessary?" };
        /// <summary>
        /// [1] and [3] are identical to _DrivingStylePullUp6to8[1] and [3], while [0] adds one
        /// word. The two 6to8 arrays therefore differ only in the Dutch column.
        /// </summary>
        static readonly string[] _DrivingStyleEmergencyPullUp6to8 = { "Mooi. Een aardig goed resultaat. Volgens mij kun je nog beter door bijvoorbeeld meer cruisecontrol te gebruiken en rustiger op te trekken. Jij kunt het! Zet hem op…", "Nice. A decent result. I think you can do better by using the cruise-control and accelerating smoother. You can do it…", "Gutes Ergebnis mit Verbesserungspotenzial. Verwenden Sie den Tempomat, und beschleunigen Sie sanfter.", "Bien\u00A0! C'est un résultat correct. Je pense que vous pourriez faire mieux en utilisant le régulateur de vitesse et en accélérant de manière plus fluide. Vous pouvez y arriver\u00A0!", "¡Bien! Un resultado decente. Creo que puede hacerlo mejor usando el modo crucero y acelerando suavemente. Usted puede lograrlo.", "Nice. A decent result. I think you can do better by using the cruise-control and accelerating smoother. You can do it…" };
        /// <summary>
        /// The last of the EmergencyPullUp set. The German column holds two short sentences where
        /// the others hold four or five.
        /// </summary>
        static readonly string[] _DrivingStyleEmergencyPullUp8to10 = { "Top! Je rijdt ontspannen en veilig. Kost geen extra tijd toch? Je bent een voorbeeld voor anderen. Houd dit gedrag vol…", "Great! You're driving relaxed and safe. Doesn't take you any more time, does it? You're a role model. Keep this up.", "Sehr gut! Sie fahren entspannt und sicher.", "Excellent\u00A0! Vous conduisez de manière détendue et en toute sécurité. Et vous ne perdez pas de temps pour autant, pas vrai\u00A0? Vous êtes un modèle. Continuez comme ça.", "¡Genial! Está conduciendo relajado y seguro. Esto no le requiere más tiempo, ¿verdad? Usted es un modelo a seguir. Continúe así.", "Great! You're driving relaxed and safe. Doesn't take you any more time, does it? You're a role model. Keep this up." };
        /// <summary>
        /// \n splits the label over two lines in [0], [1], [2] and [5]. German adds a hyphen before
        /// the break ("Kraftstoff-\nverbrauch"). French and Spanish hold a single line, so their
        /// text renders as one longer line.
        /// </summary>
        static readonly string[] _DrivingStyleFuelConsumption = { "Brandstof\nverbruik", "Fuel\nconsumption", "Kraftstoff-\nverbrauch", "Consommation de carburant", "Consumo de combustible", "Fuel\nconsumption" };
        /// <summary>
        /// The same two-line layout as the fuel label: "Green\nspeed" in [0], [1] and [5], and
        /// "Green\nSpeed" in [2]. French and Spanish are single lines.
        /// </summary>
        static readonly string[] _DrivingStyleGreenSpeed = { "Green\nspeed", "Green\nspeed", "Green\nSpeed", "Vitesse écologique", "Velocidad ecológica", "Green\nspeed" };
        /// <summary>
        /// [0] holds the English word "Idling". [3] and [4] are long single-line phrases, in
        /// contrast to the short word in the German column.
        /// </summary>
        static readonly string[] _DrivingStyleIdling = { "Idling", "Idling", "Leerlauf", "Temps d'arrêt moteur tournant", "Tiempo en ralentí", "Idling" };
        /// <summary>
        /// The first of the plain PullUp texts. Each entry asks the driver a closing question,
        /// unlike the EmergencyPullUp0to2 texts, which end on a statement.
        /// </summary>
        static readonly string[] _DrivingStylePullUp0to2 = { "Als je wil dat de auto morgen nog rijdt dan is het verstandig er netter mee om te gaan. Jouw acceleratiescore is uniek. Iets om trots op te zijn?", "If you want your vehicle to live another day, it would be useful to drive it with more care. Your acceleration score is unique. Something to be proud of?", "Sie beschleunigen viel zu schnell. Das schadet auf Dauer Ihrem Fahrzeug, der Umwelt und Ihrer Sicherheit.", "Si vous voulez utiliser votre véhicule encore quelques jours, vous devriez conduire plus prudemment. Votre score d'accélération est unique. Avez-vous de quoi être fier\u00A0?", "Si usted quiere que su coche viva un día más, sería bueno conducir con más cuidado. Su puntuación de aceleración es único. ¿Le parece algo para estar orgulloso?", "If you want your vehicle to live another day, it would be useful to drive it with more care. Your acceleration score is unique. Something to be proud of?" };
        static readonly string[] _DrivingStylePullUp2to4 = { "Wow. Coureur? Dit gedrag hoort op het circuit. Je trekt veel te hard op. Denk aan de kosten en het milieu. En natuurlijk aan je eigen veiligheid…", "Wow. Race driver? This behaviour belongs on the track. You're accelerating way to fast. Think about costs and the environment. And your own safety…", "Sie beschleunigen viel zu schnell. Denken Sie an die Kosten und die Umwelt sowie Ihre eigene Sicherheit!", "Hum\u00A0! Pilote de course\u00A0? Ce comportement est parfait sur circuit. Vous accélérez beaucoup trop vite. Pensez au coût et à l'environnement. Mais aussi à votre propre sécurité.", "¡Guau! ¿Piloto de carreras? Este comportamiento es propio de un circuito. Está acelerando muy rápido. Piense en costes, en el medio ambiente y ante todo en su propia seguridad.", "Wow. Race driver? This behaviour belongs on the track. You're accelerating way to fast. Think about costs and the environment. And your own safety…" };
        static readonly string[] _DrivingStylePullUp4to6 = { "Scheurneus? Je trekt veel te hard op. De tijd van sprintjes trekken is voorbij. Denk aan het milieu! Wil je minder vaak tanken en daardoor tijd besparen?", "Formula 1? You're accelerating way too fast. Think about the environment. Do you want to fuel up less and save time because of it?", "Sie beschleunigen zu schnell. Denken Sie an die Umwelt.", "Formule\u00A01\u00A0? Vous accélérez beaucoup trop vite. Pensez à l'environnement. Vous voulez faire le plein moins souvent et ainsi gagner du temps\u00A0?", "¿Fórmula 1? Usted está acelerando muy rápido. Piense en el medio ambiente. ¿Quiere consumir menos combustible y ahorrar tiempo?", "Formula 1? You're accelerating way too fast. Think about the environment. Do you want to fuel up less and save time because of it?" };
        static readonly string[] _DrivingStylePullUp6to8 = { "Mooi. Een aardig resultaat. Volgens mij kun je nog beter door bijvoorbeeld meer cruisecontrol te gebruiken en rustiger op te trekken. Jij kunt het! Zet hem op…", "Nice. A decent result. I think you can do better by using the cruise-control and accelerating smoother. You can do it…", "Gutes Ergebnis mit Verbesserungspotenzial. Verwenden Sie den Tempomat, und beschleunigen Sie sanfter.", "Bien\u00A0! C'est un résultat correct. Je pense que vous pourriez faire mieux en utilisant le régulateur de vitesse et en accélérant de manière plus fluide. Vous pouvez y arriver\u00A0!", "¡Bien! Un resultado decente. Creo que puede hacerlo mejor usando el modo crucero y acelerando suavemente. Usted puede lograrlo.", "Nice. A decent result. I think you can do better by using the cruise-control and accelerating smoother. You can do it…" };
        static readonly string[] _DrivingStylePullUp8to10 = { "Top! Je rijdt lekker ontspannen en veilig. Volgens mij kom je uitgerust aan. Kost geen extra tijd toch? Je bent een voorbeeld voor anderen. Houd dit gedrag vol…", "Great! You're driving relaxed and safe. Doesn't take you anymore time, does it? You're a role model. Keep this up.", "Sehr gut! Sie fahren entspannt und sicher.", "Excellent\u00A0! Vous conduisez de manière détendue et en toute sécurité. Et vous ne perdez pas de temps pour autant, pas vrai\u00A0? Vous êtes un modèle. Continuez comme ça.", "¡Genial! Está conduciendo relajado y seguro. Esto no le requiere más tiempo, ¿verdad? Usted es un modelo a seguir. Continúe así.", "Great! You're driving relaxed and safe. Doesn't take you anymore time, does it? You're a role model. Keep this up." };
        static readonly string[] _DrivingStyleRanking = { "Ranking", "Ranking", "Ranking", "Classement", "Ranking", "Ranking" };
        /// <summary>
        /// Line1 is a fragment that ends before the period; Line2 holds the period in brackets.
        /// Shown on two lines, [1] reads "Ranking last" then "(last 7 days)".
        /// </summary>
        static readonly string[] _DrivingStyleRankingThisWeekLine1 = { "Ranking afgelopen", "Ranking last", "Ranking der letzten", "Classement cette", "Último ranking", "Ranking last" };
        static readonly string[] _DrivingStyleRankingThisWeekLine2 = { "(afgelopen 7 dagen)", "(last 7 days)", "(Letzte 7 Tage)", "(7 derniers jours)", "(últimos 7 días)", "(ostatnie 7 dni)" };
        /// <summary>
        /// "OptiDrive" in all six columns, the same as _DrivingStyleScreenTitle. Any column returns
        /// the same word for either key.
        /// </summary>
        static readonly string[] _DrivingStyleScore = { "OptiDrive", "OptiDrive", "OptiDrive", "OptiDrive", "OptiDrive", "OptiDrive" };
        static readonly string[] _DrivingStyleScreenTitle = { "OptiDrive", "OptiDrive", "OptiDrive", "OptiDrive", "OptiDrive", "OptiDrive" };
        /// <summary>
        /// [0] and [2] split over two lines with \n, the German one after a hyphen. The other four
        /// columns are one line.
        /// </summary>
        static readonly string[] _DrivingStyleSpeeding = { "Max. snelheid\noverschreden", "Speeding", "Tempo-\nverstöße", "Vitesses excessives", "Exceso de velocidad", "Speeding" };
        static readonly string[] _Duration = { "Duur", "Duration", "Dauer", "Durée", "Duración", "Duration" };
        static readonly string[] _Edit = { "Bewerken", "Edit", "Bearbeiten", "Modifier", "Editar", "Edytuj" };
        static readonly string[] _Electric = { "Elektrisch", "Electric", "Elektrisch", "Électrique", "Eléctrico", "Electric" };
        /// <summary>
        /// Translated in all six columns. Most columns use a compound or hyphenated form of "e-mail
        /// address".
        /// </summary>
        static readonly string[] _Emailaddress = { "E-mailadres", "E-mail address", "E-Mail-Adresse", "Adresse e-mail", "Correo electrónico", "Adres e-mail" };
        static readonly string[] _EmailInvalid = { "Het e-mailadres is ongeldig.", "The e-mail address is invalid.", "Die E-Mail-Adresse ist ungültig.", "L'adresse e-mail n'est pas valide.", "El correo electrónico no es correcto.", "Nieprawidłowy adres e-mail." };
        static readonly string[] _EmailOrCompanyInvalid = { "Het e-mailadres of de bedrijfsnaam is ongeldig.", "The e-mail address or the company name is invalid.", "Die E-Mail-Adresse oder der Unternehmensname ist ungültig.", "L'adresse e-mail ou le nom d'entreprise n'est pas valide.", "El correo electrónico o el nombre de la compañía son inválidos.", "The e-mail address or the company name is invalid." };
        static readonly string[] _EmailVerificationCodeInvalid = { "Dit is niet de juiste code.", "This is not the right code.", "Dies ist nicht der richtige Code.", "Ce n'est pas le bon code", "Este no es el código correcto.", "This is not the right code." };
        static readonly string[] _Emission = { "Uitstoot", "Emission", "Emission", "Émission", "Emisión", "Emisja" };
        static readonly string[] _Employee = { "Werknemer", "Employee", "Mitarbeiter", "Employé", "Empleado", "Employee" };
        /// <summary>
        /// The same file-name pattern as _CongratulationsFile, ending in _enter_email_warning.html.
        /// [5] names the English file.
        /// </summary>
        static readonly string[] _EnterEmailWarningFile = { "nl_enter_email_warning.html", "en_enter_email_warning.html", "de_enter_email_warning.html", "fr_enter_email_warning.html", "es_enter_email_warning.html", "en_enter_email_warning.html" };
        static readonly string[] _EnterManually = { "Handmatig invullen", "Enter manually", "Manuell eingeben", "Entrer manuellement", "Indicar manualmente", "Enter manually" };
        static readonly string[] _EnterNumberOnSticker = { "Vul hier het nummer op de sticker in:", "Enter the number on the sticker right here:", "Geben Sie hier die Nummer auf dem Aufkleber ein:", "Entrez le numéro figurant sur l'étiquette ici\u00A0:", "Indicar el número de la etiqueta aquí:", "Enter the number on the sticker right here:" };
        static readonly string[] _EraseData = { "Gegevens wissen", "Erase data", "Daten löschen", "Effacer les données", "Eliminar datos", "Erase data" };
        static readonly string[] _ErrorScanningQrCode = { "De Qr code werd niet herkend. Probeer het nogmaals.", "The QR code is not recognized, try again.", "Der QR-Code wurde nicht erkannt. Versuchen Sie es noch einmal.", "Le code QR n'est pas reconnu. Veuillez réessayer.", "No se reconoció el código QR. Intente nuevamente.", "The QR code is not recognized, try again." };
        /// <summary>
        /// [2] and [3] hold "-" rather than a word, so a German or French lookup returns that
        /// single dash. _ExceptionZoneOther and _ExceptionZoneWork have the dash in the same two
        /// columns.
        /// </summary>
        static readonly string[] _ExceptionZoneHome = { "Thuis", "Home", "-", "-", "Casa", "Home" };
        static readonly string[] _ExceptionZoneOther = { "Overig", "Other", "-", "-", "Otro", "Other" };
        static readonly string[] _ExceptionZoneWork = { "Werk", "Work", "-", "-", "Trabajo", "Work" };
        /// <summary>
        /// A two-part message per column: access has expired, then log in again. Translated in all
        /// six columns.
        /// </summary>
        static readonly string[] _ExpiredTokenExceptionRelogin = { "Toegang tot app verlopen. Log opnieuw in om verder te gaan", "Access to app has expired. Re-login to continue", "Ihr Sitzung ist abgelaufen. Melden Sie sich erneut an, um fortzufahren.", "L'accès à cette appli a expiré. Connectez-vous de nouveau pour continuer.", "El acceso a la aplicación ha expirado. Vuelva a iniciar sesión para continuar.", "Sesja dostępu do aplikacji wygasła. Zaloguj się ponownie, aby kontynuować" };
        static readonly string[] _Export = { "Exporteer", "Export", "Exportieren", "Exporter", "Exportar", "Eksportuj" };
        static readonly string[] _Filter = { "Filter", "Filter", "Filter", "Filtrer", "Filtrar", "Filtruj" };
        static readonly string[] _FindDealer = { "Zoek dealer", "Find dealer", "Händler suchen", "Rechercher un revendeur", "Encontrar distribuidor", "Find dealer" };
        /// <summary>
        /// "Car" is written with a capital C in [1], matching _MyCar[1] ("My Car").
        /// </summary>
        static readonly string[] _FindMyCar = { "Vind mijn Auto", "Find my Car", "Finde mein Auto", "Trouver ma voiture", "Localizar mi coche", "Znajdź mój samochód" };
        static readonly string[] _FirstName = { "Voornaam", "First name", "Vorname", "Prénom", "Nombre", "First name" };
        /// <summary>
        /// [1], [3] and [5] hold "-", so only Dutch, German and Spanish get a word. _LeaseCompany
        /// and _MobilityBudget have the dash in the same three columns.
        /// </summary>
        static readonly string[] _FleetManager = { "Wagenparkbeheer", "-", "Flottenmanager", "-", "Gerente de flota", "-" };
        static readonly string[] _ForgotPassword = { "Wachtwoord vergeten", "Forgot password", "Passwort vergessen", "Mot de passe oublié", "Olvidó su contraseña", "Nie pamiętam hasła" };
        static readonly string[] _ForgotPasswordQuestionMark = { "Wachtwoord vergeten?", "Forgot password?", "Passwort vergessen?", "Mot de passe oublié\u00A0?", "¿Olvidó su contraseña?", "Nie pamiętasz hasła?" };
        static readonly string[] _FossilFuelConsumption = { "verbruik deze maand ", "Fuel consumption this month", "Vebrauch aktueller Monat", "Consommation de carburant ce mois-ci", "Consumo de combustible de este mes", "Fuel consumption this month" };
        static readonly string[] _Fuel = { "Brandstof", "Fuel", "Kraftstoff", "Carburant", "Combustible", "Paliwo" };
        /// <summary>
        /// The one-letter Fuel arrays are plain names without format items, so they can be shown as
        /// returned. [5] of _FuelC is the single word "Gaz", while the others spell out a liquefied
        /// gas.
        /// </summary>
        static readonly string[] _FuelA = { "Alcohol", "Alcohol", "Alkohol", "Alcool", "Alcohol", "Alkohol" };
        static readonly string[] _FuelB = { "Benzine", "Petrol", "Benzin", "Essence", "Gasolina", "Benzyna" };
        static readonly string[] _FuelC = { "Liquefied Natural Gas (Cryogeen)", "Liquefied Natural Gas", "Flüssigerdgas", "Gaz naturel liquéfié", "Gas Natural Licuado", "Gaz" };
        static readonly string[] _FuelConsumption = { "Verbruik", "Consumption", "Verbrauch", "Consommation", "Consumo", "Zużycie paliwa" };
        static readonly string[] _FuelConsumptionHistory = { "Verbruikshistorie", "Historic fuel consumption", "Verbrauchshistorie", "Consommation de carburant historique", "Historial de consumo de combustible", "Historic fuel consumption" };
        /// <summary>
        /// "Diesel" in five columns; only [5] has a translated term.
        /// </summary>
        static readonly string[] _FuelD = { "Diesel", "Diesel", "Diesel", "Diesel", "Diesel", "Olej napędowy" };
        static readonly string[] _FuelE = { "Elektrisch", "Electric", "Elektrisch", "Électrique", "Eléctrico", "Elektryczny" };
        static readonly string[] _FuelG = { "LPG (Liquefied Petroleum Gas)", "LPG (Liquefied Petroleum Gas)", "LPG (Autogas)", "GPL (gaz de pétrole liquéfié)", "LPG (Liquefied Petroleum Gas)", "LPG" };
        static readonly string[] _FuelH = { "CNG (Compressed Natural Gas; aardgas)", "CNG (Compressed Natural Gas)", "CNG (Erdgas)", "GNC (gaz naturel comprimé)", "CNG (Compressed Natural Gas)", "CNG" };
        static readonly string[] _FuelL = { "Loodvrij", "Unleaded", "Bleifrei", "Sans plomb", "Sin plomo", "Bezołowiowa" };
        /// <summary>
        /// "Super" in all six columns, the same as _FuelS's key text after the prefix letter.
        /// </summary>
        static readonly string[] _FuelS = { "Super", "Super", "Super", "Super", "Super", "Super" };
        static readonly string[] _FuelW = { "Waterstof", "Hydrogen", "Wasserstoff", "Hydrogène", "Hidrógeno", "Wodór" };
        static readonly string[] _FunctionalityNotAvailableInDemoMode = { "Deze functionaliteit is niet beschikbaar in de demomodus.", "This feature is not available in demo mode.", "Diese Funktion ist im Demo-Modus nicht verfügbar.", "Cette fonctionnalité n'est pas disponible en mode Démo.", "Esta función no está disponible en el modo de prueba.", "Ta usługa jest niedostępna w trybie demonstracyjnym." };
        /// <summary>
        /// [2], [3] and [5] repeat the English sentence. Only Dutch and Spanish carry their own
        /// translation.
        /// </summary>
        static readonly string[] _FunctionalityNotAvailableInFleet = { "Deze functionaliteit is niet beschikbaar omdat uw voertuig onderdeel uitmaakt van een vloot.", "This feature is not available because your vehicle is part of a fleet.", "This feature is not available because your vehicle is part of a fleet.", "This feature is not available because your vehicle is part of a fleet.", "Esta función no está disponible porque su vehículo es parte de una flota.", "This feature is not available because your vehicle is part of a fleet." };
        static readonly string[] _GenderF = { "Mevr", "Madam", "Frau", "Madame", "Señora", "Madam" };
        static readonly string[] _GenderM = { "Dhr", "Sir", "Herr", "Monsieur", "Señor", "Sir" };
        static readonly string[] _GeocodingFailedNoAddress = { "Adres niet beschikbaar", "Address not available", "Adresse nicht verfügbar", "Adresse non disponible", "Dirección no disponible", "Adres niedostępny" };
        static readonly string[] _GeocodingFailedNoCoordinates = { "Geen GPS gegevens beschikbaar", "No GPS data available", "Keine GPS-Daten vorhanden", "Aucune donnée GPS disponible", "No hay datos GPS disponibles", "Brak dostępnych danych GPS" };
        static readonly string[] _GeocodingNotYetCompleted = { "Adres nog niet beschikbaar", "Address not yet available", "Adresse noch nicht verfügbar", "Adresse pas encore disponible", "Dirección todavía no disponible", "Adres nie jest jeszcze dostępny" };
        /// <summary>
        /// "g/km" in every column. The unit is not translated by language.
        /// </summary>
        static readonly string[] _GramPerKm = { "g/km", "g/km", "g/km", "g/km", "g/km", "g/km" };
        static readonly string[] _HandbrakeOff = { "Handrem niet actief", "Handbrake not active", "Feststellbremse nicht aktiv", "Frein à main inactif", "Freno de mano desactivado", "Hamulec ręczny nieaktywny" };
        static readonly string[] _HandbrakeOn = { "Handrem actief", "Handbrake active", "Feststellbremse aktiv", "Frein à main actif", "Freno de mano activado", "Hamulec ręczny aktywny" };
        static readonly string[] _Help = { "Help", "Help", "Hilfe", "Aide", "Ayuda", "Pomoc" };
        /// <summary>
        /// Every column follows &lt;code&gt;_help.html with the lower-case code from languageIndex,
        /// [5] included ("pl_help.html"). This differs from the congratulations and terms files,
        /// which fall back to English for Polish.
        /// </summary>
        static readonly string[] _HelpFile = { "nl_help.html", "en_help.html", "de_help.html", "fr_help.html", "es_help.html", "pl_help.html" };
        static readonly string[] _Hybrid = { "Hybride", "Hybrid", "Hybrid", "Hybride", "Híbrido", "Hybrydowy" };
        static readonly string[] _Info = { "Info", "Info", "Info", "Infos", "Info", "Info" };
        static readonly string[] _InvalidFilter = { "Ongeldig filter", "Invalid filter", "Ungültiger Filter", "Filtre non valide", "Filtro inválido", "Nieprawidłowy filtr" };
        /// <summary>
        /// The rule "at least one option from each filter category" is stated only in these texts.
        /// Checking it is not done in this class.
        /// </summary>
        static readonly string[] _InvalidFilterMessage = { "Selecteer aub minimaal 1 optie uit elke filtercategorie.", "Please select at least 1 option from each filter category.", "Bitte wählen Sie mindestens 1 Option aus jeder Filterkategorie aus.", "Veuillez sélectionner au moins une option dans chaque catégorie de filtre.", "Por favor seleccione al menos una opción en cada categoría del filtro.", "Wybierz co najmniej 1 opcję z każdej kategorii filtrowania." };
        static readonly string[] _InvalidInput = { "Ongeldige invoer", "Invalid input", "Ungültige Eingabe", "Entrée non valide", "Datos incorrectos", "Nieprawidłowe dane" };
        static readonly string[] _JumpToDay = { "Naar datum", "To date", "Datum auswählen", "Jusqu'à aujourd'hui", "Hasta la fecha", "To date" };
        static readonly string[] _KilometerUnitAbbreviation = { "km", "km", "km", "km", "km", "km" };
        static readonly string[] _KmLimit = { "Gebruikslimiet", "Distance limit", "Gebrauchslimit", "Limite de distance", "Límite de distancia", "Limit dystansu" };
        /// <summary>
        /// [0] is "km/u", while the other five read "km/h". A Dutch lookup therefore returns a
        /// different spelling of the same unit.
        /// </summary>
        static readonly string[] _KPH = { "km/u", "km/h", "km/h", "km/h", "km/h", "km/h" };
        /// <summary>
        /// Each column's code in upper case: "pl" maps to 5 in languageIndex, and _LanguageCode[5]
        /// is "PL". languageIndex compares case-sensitively, so passing "PL" back in finds nothing.
        /// It must first be lower-cased to "pl".
        /// </summary>
        static readonly string[] _LanguageCode = { "NL", "EN", "DE", "FR", "ES", "PL" };
        static readonly string[] _LastName = { "Achternaam", "Last name", "Nachname", "Nom", "Apellido", "Last name" };
        static readonly string[] _LeaseCompany = { "Leasemaatschappij", "-", "Leasing-Unternehmen", "-", "Compañía de alquiler", "-" };
        /// <summary>
        /// Despite the key name, the texts read as driven kilometres, for example [1] "Km driven".
        /// _DrivenKm holds separate wording, and _Length[5] repeats English.
        /// </summary>
        static readonly string[] _Length = { "Km gereden", "Km driven", "Gefahrene km", "Km parcourus", "Km recorridos", "Km driven" };
        static readonly string[] _LicensePlate = { "Kenteken", "License plate", "Kennzeichen", "Plaque d'immatriculation", "Matrícula", "License plate" };
        static readonly string[] _LoadNewerTrips = { "Nieuwere ritten", "Newer trips", "Aktuellere Fahrten", "Trajets récents", "Viajes recientes", "Nowsze podróże" };
        static readonly string[] _LoadOlderTrips = { "Eerdere ritten", "Older trips", "Ältere Fahrten", "Trajets anciens", "Viajes anteriores", "Starsze podróże" };
        static readonly string[] _Lock = { "Vergrendelen", "Lock", "Sperren", "Verrouiller", "Bloquear", "Lock" };
        /// <summary>
        /// A state label, where _Lock holds the action. Only _Locked[5] has a Polish word; _Lock[5]
        /// is English.
        /// </summary>
        static readonly string[] _Locked = { "Vergrendeld", "Locked", "Gesperrt", "Verrouillé", "Bloqueado", "Zablokowano" };
        static readonly string[] _Login = { "Inloggen", "Login", "Anmelden", "Connexion", "Iniciar sesión", "Zaloguj" };
        static readonly string[] _Logoff = { "Afmelden", "Log off", "Abmelden", "Déconnexion", "Desconectarse", "Log off" };
        /// <summary>
        /// [2] and [3] equal _Logoff[2] and _Logoff[3]. The other columns differ between the two
        /// arrays.
        /// </summary>
        static readonly string[] _Logout = { "Log uit", "Logout", "Abmelden", "Déconnexion", "Cerrar sesión", "Wyloguj" };
        static readonly string[] _Maintenance = { "Onderhoud", "Maintenance", "Wartung", "Entretien", "Mantenimiento", "Maintenance" };
        static readonly string[] _MaintenanceIn = { "Onderhoud over", "Maintenance in", "Wartung in", "Entretien dans", "Mantenimiento en", "Maintenance in" };
        static readonly string[] _ManageSubscriptions = { "Beheer abonnementen", "Manage subscriptions", "Abonnements verwalten", "Gérer les abonnements", "Administración suscripciones", "Manage subscriptions" };
        /// <summary>
        /// [1] is just "Year", the same text as _Year[1]. [0] has a specific word for the year of
        /// manufacture.
        /// </summary>
        static readonly string[] _ManufacturedYear = { "Bouwjaar", "Year", "Jahr", "Année", "Año", "Rok" };
        static readonly string[] _Map = { "Kaart", "Map", "Karte", "Carte", "Mapa", "Map" };
        static readonly string[] _MapView = { "Kaartweergave", "Map view", "Kartenansicht", "Mode carte", "Vista del mapa", "Map view" };
        /// <summary>
        /// [1] "Approved" repeats the text of _Approved? No: _Approved[1] is "Validated". So this
        /// array and _Approved show different English words for a similar state.
        /// </summary>
        static readonly string[] _MarkApproved = { "Markeer akkoord", "Approved", "Genehmigt", "Confirmé", "Aprobado", "Approved" };
        static readonly string[] _MaxSpeed = { "Maximumsnelheid", "Maximum speed", "Max. Geschwindigkeit", "Vitesse maximum", "Velocidad máxima", "Maximum speed" };
        /// <summary>
        /// "meter" in [0], [1] and [5]. German and French are capitalised, and Spanish has "metro".
        /// </summary>
        static readonly string[] _MeterUnit = { "meter", "meter", "Meter", "Mètre", "metro", "meter" };
        static readonly string[] _MileageOrQrIncorrect = { "De kilometerstand is onjuist of de QR code is ongeldig.", "Mileage or QR code is incorrect", "Kilometerstand oder QR-Code ist ungültig.", "Le kilométrage ou le code QR est incorrect.", "El kilometraje o el código QR son incorrectos.", "Mileage or QR code is incorrect" };
        static readonly string[] _MobilityBudget = { "Mobiliteitsbudget", "-", "Mobilitätsbudget", "-", "Presupuesto de movilidad", "-" };
        static readonly string[] _Model = { "Model", "Model", "Modell", "Modèle", "Modelo", "Model" };
        static readonly string[] _Month = { "Maand", "Month", "Monat", "Mois", "Mes", "Miesiąc" };
        static readonly string[] _MyCar = { "Mijn Auto", "My Car", "Mein Auto", "Ma voiture", "Mi coche", "Mój samochód" };
        /// <summary>
        /// [2] uses the name "Mein OptiDrive" instead of a phrase for "driving style", matching the
        /// OptiDrive titles elsewhere.
        /// </summary>
        static readonly string[] _MyDrivingStyle = { "Mijn Rijstijl", "My Driving Style", "Mein OptiDrive", "Mon style de conduite", "Mi estilo de conducción", "Mój styl jazdy" };
        static readonly string[] _MySubscriptions = { "Mijn abonnementen", "My subscriptions", "Meine Abonnements", "Mes abonnements", "Mis suscripciones", "My subscriptions" };
        static readonly string[] _MyTrips = { "Mijn Ritten", "My Trips", "Meine Fahrten", "Mes trajets", "Mis viajes", "Moje podróże" };
        static readonly string[] _NewAccessCode = { "Nieuwe toegangscode:", "New access code:", "Neuer Zugangscode:", "Nouveau code d'accès\u00A0:", "Nuevo código de acceso:", "New access code:" };
        static readonly string[] _NewPassword = { "Nieuw wachtwoord", "New password", "Neues Passwort", "Nouveau mot de passe", "Nueva contraseña", "Nowe hasło" };
        static readonly string[] _NewPasswordAgain = { "Nieuw wachtwoord (nogmaals)", "New password (again)", "Neues Passwort (wiederholen)", "Nouveau mot de passe (de nouveau)", "Nueva contraseña (repetir)", "New password (again)" };
        static readonly string[] _Next = { "Volgende", "Next", "Weiter", "Suivant", "Siguiente", "Next" };
        static readonly string[] _No = { "Nee", "No", "Nein", "Non", "No", "Nie" };
        static readonly string[] _NoDealerSelectedYet = { "Nog geen dealer geselecteerd", "No dealer selected", "Kein Händler ausgewählt", "Aucun revendeur sélectionné", "Ningún distribuidor seleccionado", "No dealer selected" };
        static readonly string[] _NoPhoneNumbersFound = { "Er zijn geen telefoonnummers gevonden.", "No phone numbers found", "Keine Telefonnummern gefunden", "Aucun numéro de téléphone trouvé", "No se encontraron números de teléfono", "No phone numbers found" };
        /// <summary>
        /// Each column has its own abbreviation style: "N.v.t.", "N.a.", "N/A", "N.a" and "N.a.".
        /// French spells it out as "Sans objet".
        /// </summary>
        static readonly string[] _NotApplicable = { "N.v.t.", "N.a.", "N/A", "Sans objet", "N.a", "N.a." };
        static readonly string[] _NotAvailable = { "Niet beschikbaar", "Unavailable", "Nicht verfügbar", "Indisponible", "No disponible", "Niedostępne" };
        static readonly string[] _NotAvailableExclamationMark = { "Niet beschikbaar!", "Unavailable!", "Nicht verfügbar!", "Indisponible\u00A0!", "¡No disponible!", "Unavailable!" };
        static readonly string[] _NoVehicleAttached = { "Bij dit account is geen auto bekend.", "No vehicle is known for this account.", "Diesem Benutzer ist kein Fahrzeug zugeordnet.", "Aucun véhicule connu pour ce compte.", "No se conoce ningún coche para esta cuenta.", "No vehicle is known for this account." };
        /// <summary>
        /// "OK" in all six columns.
        /// </summary>
        static readonly string[] _OK = { "OK", "OK", "OK", "OK", "OK", "OK" };
        static readonly string[] _OnTheRoad = { "Onderweg", "On the road", "Unterwegs", "Sur la route", "En movimiento", "Czas w trasie" };
        static readonly string[] _OptiDriveFuelConsumption = { "Brandstof", "Fuel consumption", "Kraftstoffverbrauch", "Carburant", "Consumo de combustible", "Zużycie paliwa" };
        /// <summary>
        /// [3] and [5] repeat the English text. German rewords it rather than translating word for
        /// word.
        /// </summary>
        static readonly string[] _OptiDriveFuelConsumptionDescription = { "Realtime en gemiddeld brandstofverbruik", "Real-time and average fuel consumption", "Momentaner und durchschnittlicher Kraftstoffverbrauch", "Real-time and average fuel consumption", "Tiempo real y media de consumo de combustible", "Real-time and average fuel consumption" };
        static readonly string[] _OptiDriveGreenDriving = { "Groen rijden", "Green driving", "Green driving", "Green driving", "Conducción ecológica", "Green driving" };
        static readonly string[] _OptiDriveGreenSpeed = { "Groene snelheid", "Green speed", "Umweltfreundliche Geschwindigkeit", "Vitesse écologique", "Velocidad ecológica", "Ekologiczna prędkość" };
        static readonly string[] _OptiDriveGreenSpeedDescription = { "Een adviessnelheid op basis van het brandstofverbruik en de snelheidslimiet", "Get an advised speed, based on fuel efficiency and the speed limit", "Empfohlene Geschwindigkeit basierend auf Kraftstoffverbrauch und Geschwindigkeitsbegrenzung", "Get an advised speed, based on fuel efficiency and the speed limit", "Recibir una recomendación de velocidad basada en la eficiencia del uso de combustible y el límite de velocidad", "Get an advised speed, based on fuel efficiency and the speed limit" };
        static readonly string[] _OptiDriveIdling = { "Stationair lopen", "Idling", "Leerlauf", "Temps d'arrêt moteur tournant", "Tiempo en ralentí", "Praca na biegu jałowym" };
        /// <summary>
        /// [3] and [5] repeat [1]. German is a noun phrase rather than a sentence.
        /// </summary>
        static readonly string[] _OptiDriveIdlingDescription = { "Informatie over hoe lang de motor stationair heeft gedraaid en hoeveel brandstof daarmee is verspild", "Information on idling time and associated fuel waste", "Zeit im Stillstand mit laufendem Motor und vergeudetem Kraftstoff", "Information on idling time and associated fuel waste", "Información sobre el tiempo en ralentí y gasto de combustible", "Information on idling time and associated fuel waste" };
        static readonly string[] _OptiDriveSpeeding = { "Snelheid", "Speeding", "Tempoverstöße", "Vitesses excessives", "Exceso de velocidad", "Przekraczanie prędkości" };
        /// <summary>
        /// The OptiDrive arrays from here to _OptiDriveGearShifting are translated in all six
        /// columns, Polish included.
        /// </summary>
        static readonly string[] _OptiDriveDrivingEvent = { "Ritgebeurtenissen", "Driving events", "Auffällige Fahrmanöver", "Événements de conduite", "Eventos de conducción", "Zdarzenia podczas jazdy" };
        static readonly string[] _OptiDriveConstantSpeed = { "Constante snelheid", "Constant speed", "Konstante Geschwindigkeit", "Vitesse constante", "Velocidad constante", "Stała prędkość" };
        static readonly string[] _OptiDriveCoasting = { "Uitrollen", "Coasting", "Ausrollen", "Décélération au frein moteur", "Conducción por inercia", "Toczenie pojazdu" };
        static readonly string[] _OptiDriveGearShifting = { "Schakelen", "Gear shifting", "Schalten", "Changement de vitesse", "Cambio de marchas", "Zmiana biegów" };
        /// <summary>
        /// [3] and [5] repeat the English sentence, as in the other Description arrays.
        /// </summary>
        static readonly string[] _OptiDriveSpeedingDescription = { "Informatie over de snelheidslimiet en of bestuurders zich aan deze snelheid houden", "Information about what the speed limit is, and if drivers are driving within it", "Geschwindigkeitsbegrenzung, und ob diese eingehalten werden", "Information about what the speed limit is, and if drivers are driving within it", "Información sobre cuál es el límite de velocidad y si los conductores lo respetan", "Information about what the speed limit is, and if drivers are driving within it" };
        /// <summary>
        /// [0] "Van" is the same word as _DateFrom[0]. The two arrays differ in the other columns.
        /// </summary>
        static readonly string[] _Origin = { "Van", "Origin", "Start", "Départ", "De", "Origin" };
        static readonly string[] _OrMaintenanceIn = { "Of over", "Or after", "Oder nach", "Ou après", "O después", "Or after" };
        static readonly string[] _Others = { "Anderen", "Others", "Sonstige", "Autres", "Otros", "Others" };
        static readonly string[] _OtherTrips = { "Overige ritten", "Other trips", "Sonstige Fahrten", "Autres trajets", "Otros viajes", "Other trips" };
        /// <summary>
        /// Only [0] holds a sentence. The other five columns are "-", so any non-Dutch lookup
        /// returns a lone dash.
        /// </summary>
        static readonly string[] _ParkMobileTokenRevoked = { "U bent niet meer ingelogd met uw Parkmobile account. U kunt opnieuw inloggen via het zijmenu. ", "-", "-", "-", "-", "-" };
        static readonly string[] _Password = { "Wachtwoord", "Password", "Passwort", "Mot de passe", "Contraseña", "Hasło" };
        static readonly string[] _PasswordAgain = { "Wachtwoord (nogmaals)", "Password (again)", "Passwort (wiederholen)", "Mot de passe (de nouveau)", "Contraseña (repetir)", "Password (again)" };
        static readonly string[] _PasswordDoesntMeetRequirements = { "Het wachtwoord voldoet niet aan de eisen.", "The password does not meet the requirements.", "Das Passwort entspricht nicht den Vorgaben.", "Le mot de passe ne remplit pas toutes les conditions.", "La contraseña no cumple con los requisitos.", "The password does not meet the requirements." };
        static readonly string[] _PasswordInvalid = { "Het wachtwoord is onjuist.", "The password is incorrect.", "Das Passwort ist falsch.", "Mot de passe incorrect.", "La contraseña es incorrecta.", "Hasło jest niepoprawne." };
        /// <summary>
        /// Names .txt files, unlike the .html names of the other File arrays. [5] is
        /// "pl_password_policy.txt", following the same &lt;code&gt;_ prefix as [0] to [4].
        /// </summary>
        static readonly string[] _PasswordPolicyFile = { "nl_password_policy.txt", "en_password_policy.txt", "de_password_policy.txt", "fr_password_policy.txt", "es_password_policy.txt", "pl_password_policy.txt" };
        static readonly string[] _PasswordsDontMatch = { "De wachtwoorden komen niet overeen.", "The passwords don't match.", "Das Passwort stimmt nicht überein.", "Les mots de passe ne concordent pas.", "La contraseña no coincide.", "Hasła nie są zgodne." };
        static readonly string[] _PasswordSuccessfullyChanged = { "Uw wachtwoord is opnieuw ingesteld.", "Your password has been changed successfully.", "Ihr Passwort wurde erfolgreich geändert.", "Votre mot de passe a été modifié.", "Su contraseña ha sido cambiada exitosamente.", "Hasło zostało zmienione." };
        static readonly string[] _Past7Days = { "Afgelopen 7 dagen", "Past 7 days", "Letzten 7 Tage", "7\u00A0derniers jours", "Últimos 7 días", "Past 7 days" };
        /// <summary>
        /// "/min" in all six columns. The text is a suffix to be placed after a number.
        /// </summary>
        static readonly string[] _PerMinute = { "/min", "/min", "/min", "/min", "/min", "/min" };
        static readonly string[] _Personal = { "Persoonlijk", "Personal", "Persönlich", "Personnel", "Personal", "Personal" };
        static readonly string[] _PhoneNumberX = { "Telefoonnummer: {0}", "Phone number: {0}", "Telefonnummer: {0}", "Numéro de téléphone\u00A0: {0}", "Número de teléfono: {0}", "Numer telefonu: {0}" };
        /// <summary>
        /// [2] and [3] hold "-", so German and French lookups return a dash.
        /// </summary>
        static readonly string[] _PrivacyAndConditions = { "Privacy & Voorwaarden", "Privacy & Conditions", "-", "-", "Privacidad y Condiciones", "Privacy & Conditions" };
        static readonly string[] _PrivacyStatement = { "Privacy Statement", "Privacy statement", "Datenschutzerklärung", "Respect de la vie privée", "Política de privacidad", "Privacy statement" };
        /// <summary>
        /// The same pattern as _TermsFile: [5] names the English file "en_privacy_statement.html".
        /// </summary>
        static readonly string[] _PrivacyStatementFile = { "nl_privacy_statement.html", "en_privacy_statement.html", "de_privacy_statement.html", "fr_privacy_statement.html", "es_privacy_statement.html", "en_privacy_statement.html" };
        /// <summary>
        /// [0] and [1] match _DetourDistance, but [2] is just "Umweg" here, against "Privater
        /// Umweg" there.
        /// </summary>
        static readonly string[] _PrivateDetourDistance = { "Omgereden", "Detour distance", "Umweg", "Longueur de la déviation", "Distancia de desvío", "Dystans objazdu" };
        static readonly string[] _PrivateKm = { "Privégebruik", "Private usage", "Privatgebrauch", "Utilisation privée", "Uso privado", "Użycie w celach prywatnych" };
        static readonly string[] _PrivateKmThisYear = { "Privégebruik dit jaar", "Private usage this year", "Privategebrauch aktuelles Jahr", "Utilisation privée cette année", "Uso privado en este año", "Użycie w celach prywatnych w tym roku" };
        static readonly string[] _Profile = { "Profiel", "Profile", "Profil", "Profil", "Perfil", "Profile" };
        static readonly string[] _PullingUp = { "Optrekken", "Pulling up", "Beschleunigen", "Accélérer", "Acelerar", "Pulling up" };
        /// <summary>
        /// [1] "Register" and _RegisterAccount[1] "Create a new account" differ. In [2] both arrays
        /// read "Neues Konto erstellen".
        /// </summary>
        static readonly string[] _Register = { "Creëer een nieuw account", "Register", "Neues Konto erstellen", "Enregistrer", "Registrarse", "Register" };
        static readonly string[] _RegisterAccount = { "Registreren", "Create a new account", "Neues Konto erstellen", "Créer un compte", "Crear una cuenta nueva", "Create a new account" };
        static readonly string[] _Remarks = { "Opmerkingen", "Remarks", "Kommentar", "Remarques", "Comentarios", "Uwagi" };
        /// <summary>
        /// Nine fixed remark phrases, from _Remarks1 to _Remarks9. None has a format item, so each
        /// can be stored or shown as returned. All nine are translated in all six columns.
        /// </summary>
        static readonly string[] _Remarks1 = { "Omgereden ivm file", "Detour due to traffic jam", "Umweg wegen Stau", "Déviation en raison d'un embouteillage", "Desvío por tráfico", "Objazd z powodu korka" };
        static readonly string[] _Remarks2 = { "Omgereden ivm kinderen", "Detour for children", "Umweg wegen Kindern", "Déviation pour aller chercher les enfants", "Desvío por niños", "Objazd po dzieci" };
        static readonly string[] _Remarks3 = { "Omgereden ivm privéredenen", "Detour for personal reasons", "Umweg aus persönlichen Gründen", "Déviation pour raisons personnelles", "Desvío por motivos personales", "Objazd z powodów osobistych" };
        static readonly string[] _Remarks4 = { "Tanken", "Petrol stop", "Tanken", "Arrêt à la station service", "Parada de gasolina", "Postój na tankowanie" };
        static readonly string[] _Remarks5 = { "Auto wassen", "Car wash", "Fahrzeugwäsche", "Station de lavage", "Autolavado", "Myjnia samochodowa" };
        static readonly string[] _Remarks6 = { "Verkeerd gereden", "Wrong turn", "Verfahren", "Mauvaise direction", "Giro equivocado", "Pomylenie drogi" };
        static readonly string[] _Remarks7 = { "Garagebezoek", "Garage visit", "Werkstatt", "Rendez-vous au garage", "Visita al taller", "Wizyta w warsztacie" };
        static readonly string[] _Remarks8 = { "Omgereden ivm wegwerkzaamheden", "Detour due to roadworks", "Umweg wegen Baustelle", "Déviation en raison de travaux", "Desvío debido a obras en la carretera", "Objazd z powodu robót drogowych" };
        static readonly string[] _Remarks9 = { "Lunch/Diner", "Lunch/Dinner", "Mittag-/Abendessen", "Déjeuner/dîner", "Almuerzo/Cena", "Obiad/kolacja" };
        /// <summary>
        /// The same format name in every column, as in _ReportFileTypePdf.
        /// </summary>
        static readonly string[] _ReportFileTypeExcel = { "Excel", "Excel", "Excel", "Excel", "Excel", "Excel" };
        static readonly string[] _ReportFileTypePdf = { "PDF", "PDF", "PDF", "PDF", "PDF", "PDF" };
        static readonly string[] _ReportTypeFiscal = { "Fiscaal", "Tax", "Steuer", "Taxes", "Impuestos", "Tax" };
        static readonly string[] _ReportTypePersonal = { "Persoonlijk", "Personal", "Persönlich", "Personnel", "Personal", "Personal" };
        static readonly string[] _RotatePhoneToSeeProgress = { "Roteer je scherm om de progressie te bekijken.", "Rotate your screen to see your progress.", "Drehen Sie den Bildschirm, um Ihren Fortschritt anzuzeigen.", "Faites pivoter votre écran pour voir votre progression.", "Rotar la pantalla para ver su progreso", "Obróć ekran, aby zobaczyć postęp." };
        static readonly string[] _RouteLegendSpeeding = { "> 135 km/u", "> 135 km/h", "> 135 km/h", ">\u00A0135\u00A0km/h", "> 135 km/h", "> 135 km/h" };
        static readonly string[] _Satellite = { "Satelliet", "Satellite", "Satellit", "Satellite", "Satélite", "Satellite" };
        static readonly string[] _Save = { "Bewaar", "Save", "Speichern", "Sauvegarder", "Guardar", "Zapisz" };
        static readonly string[] _ScanCode = { "Code scannen", "Scan code", "Code scannen", "Scanner le code", "Escanear código", "Scan code" };
        static readonly string[] _ScheduleMaintenance = { "Plan onderhoud", "Schedule maintenance", "Wartungstermin vereinbaren", "Planifier l'entretien", "Plan de mantenimiento", "Schedule maintenance" };
        static readonly string[] _Score = { "Score", "Score", "Score", "Score", "Puntuación", "Wynik" };
        static readonly string[] _ScoreDistributionOthers = { "Scoreverdeling anderen", "Score distribution others", "Score-Verteilung Sonstige", "Répartition du score autres", "Distribución de las puntuaciones de los demás", "Score distribution others" };
        static readonly string[] _ScoreDistributionOthersA1 = { "Scoreverdeling anderen (A1 ritten)", "Score distribution others (A1 trips)", "Score-Verteilung Sonstige (A1-Fahrten)", "Répartition du score autres (trajets A1)", "Distribución de las puntuaciones de los demás (A1 viajes)", "Score distribution others (A1 trips)" };
        static readonly string[] _ScoreDistributionOthersNotA1 = { "Scoreverdeling anderen (overige ritten)", "Score distribution others (other trips)", "Score-Verteilung Sonstige (sonstige Fahrten)", "Répartition du score autres (autres trajets)", "Distribución de las puntuaciones de los demás (otros viajes)", "Score distribution others (other trips)" };
        static readonly string[] _Search = { "Zoeken", "Search", "Suche", "Rechercher", "Buscar", "Szukaj" };
        static readonly string[] _SelectAll = { "Alle", "All", "Alle", "Tout", "Todos", "Wszystko" };
        static readonly string[] _SelectDate = { "Selecteer datum", "Select date", "Datum auswählen", "Sélectionner la date", "Seleccionar fecha", "Wybierz datę" };
        static readonly string[] _SelectedPreferedDealer = { "Geselecteerde voorkeursdealer", "Selected preferred dealer", "Bevorzugten Händler auswählen", "Revendeur préféré sélectionné", "Seleccionar el distribuidor preferido", "Selected preferred dealer" };
        static readonly string[] _SelectEndDate = { "Selecteer einddatum", "Select end date", "Enddatum auswählen", "Sélectionner la date de fin", "Seleccionar fecha de fin", "Select end date" };
        static readonly string[] _SelectNone = { "Geen", "None", "Keine Angabe", "Aucun", "Ninguno", "None" };
        static readonly string[] _SelectStartDate = { "Selecteer startdatum", "Select start date", "Startdatum auswählen", "Sélectionner la date de début", "Seleccionar fecha de inicio", "Select start date" };
        /// <summary>
        /// \n breaks the message into two lines in [0], [1] and [5]. The other three columns are a
        /// single line and shorter.
        /// </summary>
        static readonly string[] _ServerMaintenanceCheckBackLater = { "Deze service is tijdelijk niet beschikbaar vanwege gepland onderhoud, en kan spoedig weer gebruikt worden.\nProbeer het later nog eens.", "This service is temporarily unavailable due to scheduled maintenance and will be back soon.\nLooking forward to service you again later.", "Dieser Dienst steht aufgrund von Wartungsarbeiten vorübergehend nicht zur Verfügung und wird bald wieder verfügbar sein. Bitte versuchen Sie es später noch einmal.", "Ce service est temporairement indisponible en raison d'une maintenance planifiée. Il sera bientôt disponible.", "Servicio temporalmente no disponible debido a un mantenimiento programado. Esperamos poder ofrecerle el servicio pronto.", "This service is temporarily unavailable due to scheduled maintenance and will be back soon.\nLooking forward to service you again later." };
        static readonly string[] _Settings = { "Instellingen", "Settings", "Einstellungen", "Paramètres", "Ajustes", "Ustawienia" };
        static readonly string[] _SevenDays = { "7 dagen", "7 Days", "7 Tage", "7\u00A0jours", "7 Días", "7 dni" };
        static readonly string[] _ShortAskEraseCredentials = { "Inloggegevens wissen?", "Erase credentials?", "Anmeldedaten löschen?", "Effacer les identifiants\u00A0?", "¿Eliminar credenciales?", "Erase credentials?" };
        static readonly string[] _ShowOnDashboard = { "Weergave op dashboard", "Show on dashboard", "Auf Dashboard anzeigen", "Afficher sur le tableau de bord", "Mostrar en el panel", "Pokaż na pulpicie" };
        static readonly string[] _ShowSpeedingOnMap = { "Toon snelheidsoverschrijding op kaart", "Show speeding on map", "Tempoverstöße auf Karte anzeigen", "Afficher les vitesses excessives sur la carte", "Mostrar exceso de velocidad en el mapa", "Show speeding on map" };
        static readonly string[] _Sorry = { "Sorry!", "Sorry!", "Entschuldigung!", "Désolé\u00A0!", "¡Disculpe!", "Sorry!" };
        static readonly string[] _Speed = { "Snelheid", "Speed", "Geschwindigkeit", "Vitesse", "Velocidad", "Speed" };
        static readonly string[] _Start = { "Begin", "Start", "Start", "Début", "Inicio", "Start" };
        static readonly string[] _StartDateIsAfterEndDate = { "De begindatum is later dan de einddatum.", "The start date is later than the end date.", "Das Enddatum liegt vor dem Startdatum.", "La date de début est postérieure à la date de fin.", "La fecha de inicio especificada es posterior a la fecha de fin.", "The start date is later than the end date." };
        static readonly string[] _Status = { "Status", "Status", "Status", "Statut", "Estado", "Status" };
        /// <summary>
        /// [0] and [3] hold the English "Private mode". The other columns are translated.
        /// </summary>
        static readonly string[] _StealthMode = { "Private mode", "Private mode", "Privatmodus", "Private mode", "Modo privado", "Tryb prywatny" };
        static readonly string[] _StealthModeDescriptionChanging = { "Switching mode…", "Switching mode…", "Modus wird geändert…", "Switching mode…", "Cambiando de modo…", "Przełączanie trybu..." };
        /// <summary>
        /// The key says Disabled while the text says position tracking is enabled; the reverse
        /// holds in _StealthModeDescriptionEnabled. The key follows the private mode's state, and
        /// the text follows the tracking, which runs the other way.
        /// </summary>
        static readonly string[] _StealthModeDescriptionDisabled = { "Position tracking enabled", "Position tracking enabled", "Positionsaufzeichnung aktiv", "Position tracking enabled", "Seguimiento de posición activado", "Monitorowanie pozycji włączone" };
        static readonly string[] _StealthModeDescriptionEnabled = { "Position tracking disabled", "Position tracking disabled", "Positionsaufzeichnung unterdrückt", "Position tracking disabled", "Seguimiento de posición desactivado", "Monitorowanie pozycji wyłączone" };
        /// <summary>
        /// [0], [1] and [3] are the same English sentence. German, Spanish and Polish carry their
        /// own.
        /// </summary>
        static readonly string[] _StealthModeWarning = { "The vehicle can't be reached. The private mode will be switched as soon as the connection has been reestablished.", "The vehicle can't be reached. The private mode will be switched as soon as the connection has been reestablished.", "Das Fahrzeug ist nicht erreichbar. Der Privatmodus wird geändert, sobald die Verbindung wieder hergestellt werden konnte.", "The vehicle can't be reached. The private mode will be switched as soon as the connection has been reestablished.", "No hay conexión con el vehículo. Se cambiará a modo privado cuando se logre establecer la conexión.", "Nie można połączyć z pojazdem. Tryb prywatny zostanie włączony po ponownym nawiązaniu połączenia." };
        static readonly string[] _Success = { "Succes", "Success", "Erfolg", "Réussite", "Éxito", "Success" };
        static readonly string[] _Systems = { "Systemen", "Systems", "Systeme", "Systèmes", "Sistemas", "Systemy" };
        static readonly string[] _TelephoneNumber = { "Telefoonnummer", "Phone number", "Telefonnummer", "Numéro de téléphone", "Número de teléfono", "Numer telefonu" };
        /// <summary>
        /// [5] names "en_terms.html", as in _PrivacyStatementFile and _UpdateNewsFile.
        /// </summary>
        static readonly string[] _TermsFile = { "nl_terms.html", "en_terms.html", "de_terms.html", "fr_terms.html", "es_terms.html", "en_terms.html" };
        static readonly string[] _ThisMonth = { "Deze maand", "This month", "Aktueller Monat", "Ce mois-ci", "Este mes", "w tym miesiącu" };
        /// <summary>
        /// The same as _ThisMonth except for a lower-case first letter in [0] to [4]. [5] is "w tym
        /// miesiącu" in both arrays.
        /// </summary>
        static readonly string[] _ThisMonthDashboard = { "deze maand", "this month", "aktueller Monat", "ce mois-ci", "este mes", "w tym miesiącu" };
        static readonly string[] _ThisWeek = { "Deze week", "This week", "Aktuelle Woche", "Cette semaine", "Esta semana", "This week" };
        static readonly string[] _ThisYear = { "Dit jaar", "This year", "Aktuelles Jahr", "Cette année", "Este año", "w tym roku" };
        /// <summary>
        /// "Stop" for arrival and, in _TimeOfDeparture, "Start" for departure. Neither names a
        /// time; they are column labels.
        /// </summary>
        static readonly string[] _TimeOfArrival = { "Stop", "Stop", "Stop", "Arrêt", "Parar", "Stop" };
        static readonly string[] _TimeOfDeparture = { "Start", "Start", "Start", "Début", "Comenzar", "Start" };
        static readonly string[] _Today = { "Vandaag", "Today", "Heute", "Aujourd'hui", "Hoy", "Dzisiaj" };
        static readonly string[] _TopSpeed = { "Topsnelheid", "Top speed", "Max. Geschwindigkeit", "Vitesse maximum", "Velocidad máxima", "Największa prędkość" };
        static readonly string[] _Total = { "Totaal", "Total", "Gesamt", "Total", "Total", "Total" };
        static readonly string[] _TotalUsers = { "Totaal gebruikers", "Total users", "Gesamtzahl Benutzer", "Utilisateurs totaux", "Total de usuarios", "Total users" };
        static readonly string[] _Trip = { "Rit", "Trip", "Fahrt", "Trajet", "Viaje", "Trip" };
        /// <summary>
        /// A full sentence stating that an approved trip cannot be edited. The block on editing is
        /// not enforced in this class.
        /// </summary>
        static readonly string[] _TripAlreadyApproved = { "Rit is al geaccordeerd door een leidinggevende en kan niet meer aangepast worden", "Trip is already approved by supervisor and blocked for editing", "Fahrt wurde bereits vom Vorgesetzten genehmigt und für die Bearbeitung gesperrt", "Le trajet a déjà été validé par un superviseur et ne peut plus être modifié", "El viaje ya ha sido aprobado por el supervisor y bloqueado para su edición", "Trip is already approved by supervisor and blocked for editing" };
        static readonly string[] _TripAreaCity = { "Stedelijk", "City", "Stadt", "Ville", "Ciudad", "City" };
        static readonly string[] _TripAreaCountry = { "Periferie", "Country", "Land", "Pays", "País", "Country" };
        static readonly string[] _TripAreaMotorway = { "Snelweg", "Motorway", "Autobahn", "Autoroute", "Autopista", "Motorway" };
        static readonly string[] _TripContact = { "Contact", "Contact", "Kontakt", "Contact", "Contacto", "Kontakt" };
        static readonly string[] _TripExportOnlyForTripRegistration = { "Ritten exporteren is alleen beschikbaar voor Ritregistratie abonnees.", "Export of trips only enabled for trip registration contracts", "Exportieren von Trips ist nur für Benutzer mit Fahrtenbuch-Abonnement freigeschaltet.", "Exportation des trajets uniquement activée pour les contrats d'enregistrement des trajets", "Exportar los viajes solo está habilitado para contratos con registro de viajes.", "Export of trips only enabled for trip registration contracts" };
        static readonly string[] _TripOutOfDatePleaseRetry = { "Wijziging niet mogelijk. Update de ritdata en probeer opnieuw.", "Unable to process changes. Please refresh the trip data and try again.", "Änderungen können nicht verarbeitet werden. Bitte aktualisieren Sie die Fahrdaten und versuchen es noch einmal.", "Impossible de traiter les modifications. Veuillez actualiser les données du trajet et réessayer.", "No ha sido posible procesar los cambios. Por favor actualice los datos de viaje y vuelva a intentarlo.", "Nie można przetworzyć zmian. Odśwież dane podróży i spróbuj ponownie." };
        static readonly string[] _TripPurpose = { "Ritdoel", "Purpose", "Zweck", "Purpose", "Propósito", "Cel" };
        static readonly string[] _TripRemarks = { "Tripnotities", "Trip remarks", "Kommentar zur Fahrt", "Remarques sur le trajet", "Comentarios del viaje", "Trip remarks" };
        static readonly string[] _Trips = { "Ritten", "Trips", "Fahrten", "Trajets", "Viajes", "Liczba podróży" };
        static readonly string[] _TripType = { "Rittype", "Trip type", "Fahrtenmodus", "Type de trajet", "Tipo de viaje", "Typ podróży" };
        /// <summary>
        /// [3] is the English word "Business", and French likewise keeps "Commute" and "Private" in
        /// the other two trip-type arrays.
        /// </summary>
        static readonly string[] _TripTypeBusiness = { "Zakelijk", "Business", "Geschäftsfahrt", "Business", "Trabajo", "Służbowa" };
        static readonly string[] _TripTypeCommute = { "Woon/Werk", "Commute", "Weg zur Arbeit", "Commute", "Conmutar", "Do pracy" };
        static readonly string[] _TripTypePrivate = { "Privé", "Private", "Privatfahrt", "Private", "Privado", "Prywatna" };
        /// <summary>
        /// [0] and [3] hold the key's own text unchanged. [1] and [5] read "Name affix".
        /// </summary>
        static readonly string[] _Tussenvoegsel = { "Tussenvoegsel", "Name affix", "Namenszusatz", "Tussenvoegsel", "Afijo", "Name affix" };
        static readonly string[] _Type = { "Type", "Type", "Modus", "Type", "Tipo", "Typ" };
        static readonly string[] _UnableToConnect = { "Kan niet verbinden met de server. Controleer aub of u verbonden bent met het internet.", "Unable to connect to the server. Please verify you are connected to the internet.", "Keine Verbindung zum Server möglich. Bitte überprüfen Sie Ihre Internetverbindung.", "Impossible de se connecter au serveur. Veuillez vérifier que vous êtes connecté à Internet.", "No ha sido posible conectar con el servidor. Verifique su conexión a Internet.", "Nie można połączyć się z serwerem. Sprawdź, czy masz połączenie z Internetem." };
        static readonly string[] _Unapproved = { "Ongeaccordeerd", "Not approved", "Nicht genehmigt", "Non validé", "No aprobado", "Nie zatwierdzone" };
        /// <summary>
        /// Read and write denials have separate arrays. In _UnauthorizedAccessExceptionWrite, [5]
        /// is English while [5] here is Polish.
        /// </summary>
        static readonly string[] _UnauthorizedAccessExceptionRead = { "Toegang tot de gevraagde informatie is geweigerd", "Access to the requested information denied", "Zugriff auf die gewünschten Informationen verweigert", "Accès aux informations requises refusé", "Acceso denegado a la información solicitada", "Odmowa dostępu do żądanych informacji" };
        static readonly string[] _UnauthorizedAccessExceptionWrite = { "U heeft geen toegang tot het aanpassen van de informatie", "You do not have permission to modify this data", "Sie haben keine Berechtigung, diese Daten zu ändern", "Vous n’avez pas les autorisations requises pour modifier ces données", "Usted no tiene permiso para modificar estos datos", "You do not have permission to modify this data" };
        static readonly string[] _Unknown = { "Onbekend", "Unknown", "Unbekannt", "Inconnu", "Desconocido", "Nieznane" };
        static readonly string[] _Unlocked = { "Ontgrendeld", "Unlocked", "Entriegelt", "Déverrouillé", "Desbloqueado", "Odblokowano" };
        /// <summary>
        /// [5] names the English file "en_update_news.html".
        /// </summary>
        static readonly string[] _UpdateNewsFile = { "nl_update_news.html", "en_update_news.html", "de_update_news.html", "fr_update_news.html", "es_update_news.html", "en_update_news.html" };
        static readonly string[] _Username = { "Gebruikersnaam", "Username", "Benutzername", "Nom d'utilisateur", "Usuario", "Nazwa użytkownika" };
        static readonly string[] _ValidateTrips = { "Ritten accorderen", "Validate trips", "Fahrten prüfen", "Valider les trajets", "Validar viajes", "Validate trips" };
        static readonly string[] _ValidUntil = { "Geldig tot", "Valid until", "Gültig bis", "Valable jusqu'au", "Válido hasta", "Valid until" };
        /// <summary>
        /// Pairs with _VehicleAttachDecline as the two answers to one question. [5] of each repeats
        /// English.
        /// </summary>
        static readonly string[] _VehicleAttachConfirm = { "Ja, koppel", "Yes, attach", "Ja, zuweisen", "Oui, connecter", "Sí, vincular", "Yes, attach" };
        static readonly string[] _VehicleAttachDecline = { "Nee, ga terug", "No, return", "Nein, zurück", "Non, revenir", "No, regresar", "No, return" };
        static readonly string[] _VerifyAccount = { "Verifieer account", "Verify account", "Konto bestätigen", "Vérifier le compte", "Verificar cuenta", "Verify account" };
        static readonly string[] _Version = { "Versie", "Version", "Version", "Version", "Versión", "Wersja" };
        /// <summary>
        /// [4] is a descriptive phrase, while the other columns give the feature a name.
        /// </summary>
        static readonly string[] _VirtualWheelClamp = { "Virtuele Wielklem", "Virtual Wheel Clamp", "Virtuelle Wegfahrsperre", "Sabot virtuel", "Notificar si el coche se mueve", "Wirtualna blokada koła" };
        static readonly string[] _VirtualWheelClampDescription = { "U krijgt een notificatie zodra uw auto verplaatst.", "You will receive a notification when your car starts moving.", "Sie erhalten eine Benachrichtigung, sobald sich Ihr Auto bewegt.", "Vous recevrez une notification lorsque votre voiture commencera à se déplacer.", "Recibirá una notificación cuando su coche comience a moverse.", "Otrzymasz powiadomienie, gdy pojazd zacznie się poruszać." };
        /// <summary>
        /// The WarningSignal arrays come in threes per number. _WarningSignalName10 holds the
        /// system name, _WarningSignalTitleNotOk10 the fault text and _WarningSignalTitleOk10 the
        /// all-clear text. The number is the only link between the three. French [3] is English in
        /// every Name array.
        /// </summary>
        static readonly string[] _WarningSignalName10 = { "Accu", "Battery", "Batterie", "Battery", "Batería", "Bateria" };
        static readonly string[] _WarningSignalName100 = { "Roetfilter", "Diesel particulate filter", "Dieselpartikelfilter", "Diesel particulate filter", "Filtro de partículas diésel", "Filtr cząstek stałych" };
        static readonly string[] _WarningSignalName110 = { "Koelvloeistoftemperatuur", "Coolant temperature", "Kühlmitteltemperatur", "Coolant temperature", "Temperatura del refrigerante", "Temperatura płynu chłodzącego" };
        static readonly string[] _WarningSignalName120 = { "Motorkoeling", "Engine cooling", "Motorkühlung", "Engine cooling", "Refrigeración del motor", "Chłodzenie silnika" };
        /// <summary>
        /// "ABS" in every column, as "EPC" and "ESP" in _WarningSignalName160 and
        /// _WarningSignalName170.
        /// </summary>
        static readonly string[] _WarningSignalName130 = { "ABS", "ABS", "ABS", "ABS", "ABS", "ABS" };
        static readonly string[] _WarningSignalName140 = { "Remsysteem", "Brake system", "Bremssystem", "Brake system", "Sistema de frenos", "Układ hamulcowy" };
        static readonly string[] _WarningSignalName150 = { "Airbag", "Airbag", "Airbag", "Airbag", "Airbag", "Airbag" };
        static readonly string[] _WarningSignalName160 = { "EPC", "EPC", "EPC", "EPC", "EPC", "EPC" };
        static readonly string[] _WarningSignalName170 = { "ESP", "ESP", "ESP", "ESP", "ESP", "ESP" };
        static readonly string[] _WarningSignalName180 = { "Voorgloeien of motorstoring", "Preheat or engine malfunction", "Vorglühanlage oder Motor", "Preheat or engine malfunction", "Precalentamiento o fallo en el motor", "Usterka wstępnego podgrzewania silnika lub samego silnika" };
        static readonly string[] _WarningSignalName190 = { "Remblokken", "Brake pads", "Bremsbeläge", "Brake pads", "Pastillas de freno", "Brake pads" };
        static readonly string[] _WarningSignalName20 = { "Accuspanning", "Battery voltage", "Batteriespannung", "Battery voltage", "Voltaje de la batería", "Napięcie akumulatora" };
        static readonly string[] _WarningSignalName30 = { "Verlichting", "Lights", "Licht", "Lights", "Luces", "Światła" };
        static readonly string[] _WarningSignalName40 = { "Uitlaatgassysteem", "Exhaust system", "Abgasanlage", "Exhaust system", "Sistema de escape", "Układ wydechowy" };
        static readonly string[] _WarningSignalName50 = { "Bandenspanning", "Tyre pressure", "Reifendruck", "Tyre pressure", "Presión de los neumáticos", "Ciśnienie w oponach" };
        static readonly string[] _WarningSignalName60 = { "Remvloeistof", "Brake fluid", "Bremsflüssigkeit", "Brake fluid", "Líquido de frenos", "Płyn hamulcowy" };
        static readonly string[] _WarningSignalName70 = { "Koelvloeistofpeil", "Coolant level", "Kühlmittelstand", "Coolant level", "Nivel del refrigerante", "Poziom płynu chłodzącego" };
        static readonly string[] _WarningSignalName80 = { "Motorolieniveau", "Engine oil level", "Ölstand", "Engine oil level", "Nivel de aceite del motor", "Poziom oleju silnikowego" };
        static readonly string[] _WarningSignalName90 = { "Motoroliedruk", "Engine oil pressure", "Öldruck", "Engine oil pressure", "Presión de aceite del motor", "Ciśnienie oleju silnikowego" };
        /// <summary>
        /// In every TitleNotOk array, French [3] matches English [1]. Only Dutch, German, Spanish
        /// and Polish carry their own wording.
        /// </summary>
        static readonly string[] _WarningSignalTitleNotOk10 = { "Storing dynamo!", "Dynamo fault!", "Störung Lichtmaschine!", "Dynamo fault!", "¡Fallo en el alternador!", "Usterka prądnicy!" };
        static readonly string[] _WarningSignalTitleNotOk100 = { "Roetfilter verzadigd!", "Diesel particulate filter saturated", "Dieselpartikelfilter verstopft!", "Diesel particulate filter saturated", "¡Filtro de partículas diésel saturado!", "Saturacja filtra cząstek stałych" };
        static readonly string[] _WarningSignalTitleNotOk110 = { "Koelvloeistoftemperatuur te hoog!", "Coolant temperature too high!", "Kühlmitteltemperatur zu hoch!", "Coolant temperature too high!", "¡Temperatura del refrigerante demasiado alta!", "Zbyt wysoka temperatura płynu chłodzącego!" };
        static readonly string[] _WarningSignalTitleNotOk120 = { "Storing motorkoelsysteem!", "Engine cooling system fault!", "Störung Motorkühlung!", "Engine cooling system fault!", "¡Fallo en la refrigeración del motor!", "Usterka układu chłodzenia silnika!" };
        static readonly string[] _WarningSignalTitleNotOk130 = { "ABS storing!", "ABS fault!", "Störung ABS!", "ABS fault!", "¡Fallo en el ABS!", "Usterka systemu ABS!" };
        static readonly string[] _WarningSignalTitleNotOk140 = { "Storing in het remsysteem!", "Brake system fault!", "Störung Bremssystem!", "Brake system fault!", "¡Fallo en el sistema de frenado!", "Usterka układu hamulcowego!" };
        static readonly string[] _WarningSignalTitleNotOk150 = { "Storing in het airbagsysteem!", "Airbag system fault!", "Störung Airbag-System!", "Airbag system fault!", "¡Fallo en el sistema de airbag!", "Usterka systemu poduszek powietrznych!" };
        static readonly string[] _WarningSignalTitleNotOk160 = { "Storing in het motormanagementsysteem!", "Engine management system fault!", "Störung Motorsteuerung!", "Engine management system fault!", "¡Fallo en EPC!", "Engine management system fault!" };
        static readonly string[] _WarningSignalTitleNotOk170 = { "Storing in het elektronisch stabiliseringsprogramma!", "Electronic stabilization program fault!", "Störung Elektronisches Stabilisierungsprogramm!", "Electronic stabilization program fault!", "¡Fallo en ESP!", "Usterka elektronicznego programu stabilizacji!" };
        static readonly string[] _WarningSignalTitleNotOk180 = { "Voorgloeien van dieselmotor/ storing motorregeling!", "Preheat or engine control system fault!", "Störung Vorglühanlage oder Motorsteuerung", "Preheat or engine control system fault!", "¡Fallo en el precalentamiento o fallo en el motor!", "Usterka wstępnego podgrzewania silnika lub systemu kontroli silnika!" };
        static readonly string[] _WarningSignalTitleNotOk190 = { "Remblokken laten controleren!", "Check brake pads!", "Bremsbeläge prüfen!", "Check brake pads!", "¡Revisar las pastillas de freno!", "Check brake pads!" };
        static readonly string[] _WarningSignalTitleNotOk20 = { "Lage accuspanning!", "Low battery!", "Batterieladung niedrig!", "Low battery!", "¡Batería baja!", "Słaby poziom naładowania akumulatora!" };
        static readonly string[] _WarningSignalTitleNotOk30 = { "Lamp defect!", "Lights fault!", "Störung Licht!", "Lights fault!", "¡Fallo en las luces!", "Usterka świateł!" };
        static readonly string[] _WarningSignalTitleNotOk40 = { "Storing in uitlaatgassysteem!", "Exhaust system fault!", "Störung Abgaseanlage!", "Exhaust system fault!", "¡Fallo en el sistema de escape!", "Usterka układu wydechowego" };
        static readonly string[] _WarningSignalTitleNotOk50 = { "Verminderde bandenspanning!", "Reduced tyre pressure!", "Reifendruck niedrig!", "Reduced tyre pressure!", "¡Presión de los neumáticos baja!", "Obniżone ciśnienie w oponach!" };
        static readonly string[] _WarningSignalTitleNotOk60 = { "Remvloeistofpeil te laag!", "Brake fluid level too low!", "Bremsflüssigkeitsstand niedrig!", "Brake fluid level too low!", "¡Líquido de frenos demasiado bajo!", "Zbyt niski poziom płynu hamulcowego!" };
        static readonly string[] _WarningSignalTitleNotOk70 = { "Koelvloeistofpeil te laag!", "Coolant level too low!", "Kühlmittelstand nierdrig!", "Coolant level too low!", "¡Nivel de refrigerante demasiado bajo!", "Zbyt niski poziom płynu chłodzącego!" };
        static readonly string[] _WarningSignalTitleNotOk80 = { "Controleer het oliepeil!", "Check oil level!", "Ölstand prüfen!", "Check oil level!", "¡Revisar nivel de aceite del motor!", "Sprawdź poziom oleju silnikowego!" };
        static readonly string[] _WarningSignalTitleNotOk90 = { "Motoroliedruk te laag!", "Engine oil pressure too low!", "Öldruck niedrig!", "Engine oil pressure too low!", "¡Presión del aceite del motor demasiado baja!", "Zbyt niskie ciśnienie oleju silnikowego!" };
        /// <summary>
        /// German [2] is "Ohne Störung" in every TitleOk array, even where other columns name the
        /// system.
        /// </summary>
        static readonly string[] _WarningSignalTitleOk10 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        static readonly string[] _WarningSignalTitleOk100 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        /// <summary>
        /// One of ten TitleOk arrays whose English text names the system, here "Coolant temperature
        /// in order!". The other nine (10, 100, 120, 130, 140, 160, 170, 180 and 40) read "No
        /// fault!".
        /// </summary>
        static readonly string[] _WarningSignalTitleOk110 = { "Koelvloeistoftemperatuur in orde!", "Coolant temperature in order!", "Ohne Störung", "Coolant temperature in order!", "¡Temperatura del refrigerante correcta!", "Prawidłowa temperatura płynu chłodzącego!" };
        static readonly string[] _WarningSignalTitleOk120 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        static readonly string[] _WarningSignalTitleOk130 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        static readonly string[] _WarningSignalTitleOk140 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        /// <summary>
        /// Names the system, as in _WarningSignalTitleOk110. [3] again matches [1].
        /// </summary>
        static readonly string[] _WarningSignalTitleOk150 = { "Airbag in orde!", "Airbag in order!", "Ohne Störung", "Airbag in order!", "¡Airbag correcto!", "Poduszki powietrzne są sprawne!" };
        /// <summary>
        /// [5] is the English "No fault!", while the other generic TitleOk arrays have the Polish
        /// "Brak usterki!" there.
        /// </summary>
        static readonly string[] _WarningSignalTitleOk160 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "No fault!" };
        static readonly string[] _WarningSignalTitleOk170 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        static readonly string[] _WarningSignalTitleOk180 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        /// <summary>
        /// [5] is English here, unlike most specific TitleOk arrays, which have a Polish sentence
        /// in [5].
        /// </summary>
        static readonly string[] _WarningSignalTitleOk190 = { "Remblokken in orde!", "Brake pads in order!", "Ohne Störung", "Brake pads in order!", "¡Estado de pastillas de freno correcto!", "Brake pads in order!" };
        static readonly string[] _WarningSignalTitleOk20 = { "Accu in orde!", "Battery in order!", "Ohne Störung", "Battery in order!", "¡Batería correcta!", "Akumulator jest sprawny!" };
        static readonly string[] _WarningSignalTitleOk30 = { "Lampen zijn in orde!", "Lights in order!", "Ohne Störung", "Lights in order!", "¡Luces correctas!", "Światła są sprawne!" };
        static readonly string[] _WarningSignalTitleOk40 = { "Geen storing!", "No fault!", "Ohne Störung", "No fault!", "¡Todo correcto!", "Brak usterki!" };
        static readonly string[] _WarningSignalTitleOk50 = { "Bandenspanning in orde!", "Tyre pressure in order!", "Ohne Störung", "Tyre pressure in order!", "¡Presión de los neumáticos correcta!", "Prawidłowe ciśnienie w oponach!" };
        static readonly string[] _WarningSignalTitleOk60 = { "Remvloeistofpeil in orde!", "Brake fluid in order!", "Ohne Störung", "Brake fluid in order!", "¡Líquido de frenos correcto!", "Prawidłowy poziom płynu hamulcowego!" };
        static readonly string[] _WarningSignalTitleOk70 = { "Koelvloeistofpeil in orde!", "Coolant level in order!", "Ohne Störung", "Coolant level in order!", "¡Nivel de refrigerante correcto!", "Prawidłowy poziom płynu chłodzącego!" };
        static readonly string[] _WarningSignalTitleOk80 = { "Oliepeil in orde!", "Engine oil level in order!", "Ohne Störung", "Engine oil level in order!", "¡Nivel de aceite del motor correcto!", "Prawidłowy poziomu oleju silnikowego!" };
        static readonly string[] _WarningSignalTitleOk90 = { "Motoroliedruk in orde!", "Engine oil pressure in order!", "Ohne Störung", "Engine oil pressure in order!", "¡Presión del aceite del motor correcto!", "Prawidłowe ciśnienie oleju silnikowego!" };
        static readonly string[] _Week = { "Week", "Week", "Woche", "Semaine", "Semana", "Week" };
        static readonly string[] _Welcome = { "Welkom", "Welcome", "Willkommen", "Bienvenue", "Bienvenido", "Welcome" };
        static readonly string[] _WhatsNew = { "Wat is er nieuw?", "What's new?", "Was ist neu?", "Nouveautés", "¿Qué hay de nuevo?", "What's new?" };
        static readonly string[] _WhereDoYouDriveMost = { "Waar rijd je het meest?", "Where do you drive most?", "Wo fahren Sie am meisten?", "Où circulez-vous le plus souvent\u00A0?", "¿Dónde conduce con mayor frecuencia?", "Where do you drive most?" };
        static readonly string[] _WithoutRemark = { "Zonder opmerking", "Without remark", "Ohne Kommentar", "Sans remarque", "Sin observaciones", "Bez uwag" };
        static readonly string[] _WithRemark = { "Met opmerking", "With remark", "Mit Kommentar", "Avec remarque", "Con observaciones", "Z uwagami" };
        /// <summary>
        /// {0} receives the name of the empty field. For [1], string.Format with "Password" gives
        /// "Password may not be left blank.". In [5] a word comes before {0}, so the name is not at
        /// the start.
        /// </summary>
        static readonly string[] _XMayNotBeLeftBlank = { "{0} is nog niet ingevuld.", "{0} may not be left blank.", "{0} darf nicht leer sein.", "{0} ne peut pas être vide.", "{0} no se puede dejar en blanco.", "Pole {0} nie może pozostać puste." };
        static readonly string[] _Year = { "Jaar", "Year", "Jahr", "Année", "Año", "Rok" };
        static readonly string[] _Yes = { "Ja", "Yes", "Ja", "Oui", "Si", "Tak" };
        static readonly string[] _YesIHaveAQrCode = { "Ja, ik heb een QR-code", "Yes, I have a QR code", "Ja, ich habe einen QR-Code", "Oui, j'ai un code QR", "Sí, tengo un código QR", "Yes, I have a QR code" };
        static readonly string[] _YouWillReceiveEmail = { "U ontvangt zometeen een e-mail met de gevraagde gegevens", "You will receive an e-mail shortly with the requested credentials", "Sie erhalten in Kürze eine E-Mail mit den gewünschten Anmeldedaten.", "Vous recevrez bientôt un e-mail avec les identifiants demandés", "En breve recibirá un correo electrónico con las credenciales solicitadas.", "Wkrótce otrzymasz wiadomość e-mail z żądanymi danymi" };
        static readonly string[] _ZeroEmission = { "Zero Emission", "Zero Emission", "Emissionsfrei", "Zéro émission", "Cero emisiones", "Zero Emission" };
        /// <summary>
        /// Translated in all six columns. The phrase is a past-participle state, not an action.
        /// </summary>
        static readonly string[] _OdometerCorrected = { "Tellerstand gecorrigeerd", "Odometer corrected", "Tachostand korrigiert", "odomètre corrigé", "Corrección de odómetro", "Drogomierz skorygowany" };
        static readonly string[] _PositionNotAvailable = { "Geen positie beschikbaar", "Position not available", "Position nicht verfügbar", "Position non disponible", "Posición no disponible", "Pozycja niedostępna" };
        /// <summary>
        /// Each column names the same contact inside the sentence. Changing the contact means
        /// editing all six texts.
        /// </summary>
        static readonly string[] _HelpSentence = { "Als u vragen heeft over het gebruik, neem dan contact op met GallaLor.", "When you have questions about the usage, please contact GallaLor", "Bei Fragen zur Nutzung dieser App wenden sie sich bitte an GallaLor.", "En cas de questions sur la facon d’utiliser cette app, merci de contacter GallaLor.", "Si tiene preguntas sobre el uso por favor contacte a GallaLor", "When you have questions about the usage, please contact GallaLor" };
        /// <summary>
        /// The sentence ends on "via" (or its translation) with no full stop. _HelpContactLink
        /// holds the linked words, so [1] pairs "…contact us via" with "this link".
        /// </summary>
        static readonly string[] _HelpContactText = { "Als u vragen heeft over het gebruik van deze App, noteer dan bovenstaande gegevens en neem contact op via", "If you have any questions about using this App, please note the above details and contact us via", "Wenn Sie Fragen zur Nutzung dieser App haben, beachten Sie bitte die obigen Hinweise und kontaktieren Sie uns über", "Si vous avez des questions sur l'utilisation de cette application, veuillez noter les détails ci-dessus et nous contacter via", "Si tiene alguna pregunta sobre el uso de esta aplicación, por favor, tenga en cuenta los detalles anteriores y póngase en contacto con nosotros a través de", "W razie jakichkolwiek pytań dotyczących korzystania z tej aplikacji, zanotuj powyższe informacje i skontaktuj się z nami za pośrednictwem" };
        static readonly string[] _HelpContactLink = { "deze link", "this link", "diesen Link", "ce lien", "este enlace", "tego łącza" };
        static readonly string[] _DistanceUnit = { "Afstandseenheid", "Distance Unit", "Distanzeinheit", "Unité de mesure de distance", "Unidad de distancia", "Jednostka odległości" };
        /// <summary>
        /// Every imperial and volume abbreviation array from here to _MPGUnitAbbreviation holds the
        /// same text in all six columns. The language index has no effect on them.
        /// </summary>
        static readonly string[] _MilesUnitAbbreviation = { "mi", "mi", "mi", "mi", "mi", "mi" };
        static readonly string[] _MPHUnitAbbreviation = { "mph", "mph", "mph", "mph", "mph", "mph" };
        static readonly string[] _LiterUnitAbbreviation = { "l", "l", "l", "l", "l", "l" };
        static readonly string[] _GallonUnitAbbreviation = { "gal", "gal", "gal", "gal", "gal", "gal" };
        static readonly string[] _LitersPer100KmUnitAbbreviation = { "l/100km", "l/100km", "l/100km", "l/100km", "l/100km", "l/100km" };
        static readonly string[] _MPGUnitAbbreviation = { "mpg", "mpg", "mpg", "mpg", "mpg", "mpg" };
        static readonly string[] _Acc060 = { "Acceleratie 0-60", "Acceleration 0-60", "Beschleunigung 0-60", "Accélération de 0\u00A0à\u00A060", "Aceleración 0-60", "Przyspieszanie 0-60" };
        /// <summary>
        /// Identical to _Export except in [0], which is "Exporteren" here and "Exporteer" there.
        /// </summary>
        static readonly string[] _ExportSection = { "Exporteren", "Export", "Exportieren", "Exporter", "Exportar", "Eksportuj" };
        static readonly string[] _Send = { "Versturen", "Send", "Versenden", "Envoyer", "Enviar", "Wyślij" };
        static readonly string[] _TimePeriod = { "Periode", "Time period", "Zeitraum", "Période", "Periodo de tiempo", "Przedział czasu" };
        /// <summary>
        /// [0] and [2] mean "report name" rather than "report", so the text is not the same kind of
        /// word across columns.
        /// </summary>
        static readonly string[] _Report = { "Rapportnaam", "Report", "Reportname", "Nom du rapport", "Informe", "Raport" };
        static readonly string[] _FileType = { "Formaat", "File type", "Format", "Format", "Formato", "Format pliku" };
        static readonly string[] _Recipient = { "Ontvanger", "Recipient", "Empfänger", "Destinataire", "Destinatario", "Odbiorca" };
        /// <summary>
        /// A trip report label with a parenthesised gloss in each column.
        /// </summary>
        static readonly string[] _LogbookByDriver = { "Ritrapport (logboek)", "Trip report (logbook)", "Tour-Report (Fahrtenbuch)", "Rapport de trajets (livre de bord)", "Informe de viajes (libro de registro)", "Raport z podróży (z kartą drogową)" };
        static readonly string[] _ReportSent = { "Rapport verzonden", "Report sent", "Report gesendet", "Rapport envoyé", "Informe enviado", "Report sent" };
        /// <summary>
        /// {0} receives the recipient. For [1], string.Format with "r" gives "Your report will now
        /// be created and sent to r. This may take a moment.".
        /// </summary>
        static readonly string[] _MessageReportSent = { "Jouw rapport wordt nu samengesteld en verzonden naar {0}. Dit kan even duren.", "Your report will now be created and sent to {0}. This may take a moment.", "Dein Report wird erzeugt und an {0} gesendet. Dies kann einen Moment dauern.", "Votre rapport va maintenant être créé et envoyé à {0}. Merci de patienter.", "Su informe será creado y enviado a {0}. Esto puede tomar un momento.", "Twój raport zostanie utworzony i wysłany do {0}. Może to chwilę potrwać." };
        /// <summary>
        /// Dutch quotes the setting's name with the typographic marks “ and ”, which differ from
        /// the straight quotes used elsewhere.
        /// </summary>
        static readonly string[] _LocationPermission = { "Schakel “Locatievoorzieningen” in om alle functies van deze app te kunnen gebruiken.", "To use all features of the app, you need to turn on location services.", "Um alle Funktionen der App nutzen zu können, müssen Sie die Ortungsdienste einschalten.", "Pour utiliser toutes les fonctionnalités de l'application, activez les services de localization.", "Para usar todas las funciones de la aplicación, debe activar los servicios de ubicación.", "Aby w pełni wykorzystać funkcje oferowane przez aplikację, należy włączyć usługi lokalizacji." };
        static readonly string[] _PrivacyPolicySentence = { "Ik heb de {0} gelezen en begrepen.", "I have read and understood the {0}.", "Ich habe die {0} gelesen und verstanden.", "J'ai lu la {0} et je la comprends.", "He leído y entiendo la {0}.", "Potwierdzam przeczytanie i zrozumienie {0}." };
        /// <summary>
        /// Lower-case in most columns, since the word is placed mid-sentence. German keeps its noun
        /// capitalised.
        /// </summary>
        static readonly string[] _PrivacyPolicyName = { "privacyverklaring", "privacy statement", "Datenschutzerklärung", "déclaration de confidentialité", "declaración de privacidad", "oświadczenia o ochronie prywatności" };
        /// <summary>
        /// Filled the same way as _PrivacyPolicySentence, with the matching entry of
        /// _PrivacyPolicyName through {0}.
        /// </summary>
        static readonly string[] _PrivacyPolicyWarning = { "Om deze app te gebruiken moet u eerst bevestigen dat u de {0} heb gelezen en begrepen.", "To use the app, you must first confirm that you have read and understood the {0}.", "Um diese App nutzen zu können, müssen Sie zuerst die {0} lesen und verstehen.", "Pour utiliser cette application, vous devez d'abord accepter la {0}.", "Para usar la aplicación primero debe confirmar que ha leído y entiende la {0}.", "Korzystanie z aplikacji wymaga uprzedniego potwierdzenia przeczytania i zrozumienia {0}." };
        static readonly string[] _ReadHere = { "Hier lezen", "Read here", "Lesen Sie hier", "Lire ici", "Lea esto", "Czytaj tutaj" };
        static readonly string[] _HoldOn = { "Pas op", "Hold on", "Vorsicht", "Attention", "Aviso", "Zaczekaj" };
        static readonly string[] _WhatDoWeDoWithYourData = { "Wat doen wij met uw gegevens?", "What do we do with your data?", "Was machen wir mit deinen Daten?", "Que faisons-nous de vos données?", "¿Qué hacemos con sus datos?", "W jakim celu będą wykorzystane Twoje dane?" };
        static readonly string[] _NoTripsForThisDate = { "Geen ritten voor deze datum gevonden", "No trips found for this date", "Keine Fahrten für diesen Zeitraum gefunden", "Il n'y a pas de trajets pour la date indiquée", "No hay viajes para la fecha indicada", "Brak podróży dla tej daty" };
        static readonly string[] _OdometerEditionDisclaimer = { "Hier kunt u, indien nodig, de kilometerstand corrigeren die door de telematica unit in uw voertuig wordt geregistreerd. Dit is alleen voor specifieke voertuiginstallaties mogelijk. De correctie zal pas in acht worden genomen bij uw volgende rit.", "This page allows you to correct, if needed, the odometer reading as reported by the telematics unit in your vehicle. This is possible however only for specific vehicle installations. The odometer correction will be considered for your next trip.", "Sollte die Telematiklösung einen falschen Kilometerstand übermitteln, kann dieser korrigiert werden. Die Korrektur wird in der nachfolgenden Fahrt berücksichtigt.\u200B\nBeachte bitte, dass nicht alle Installationen diese Funktion unterstützen.", "Cette page vous permet de corriger, si besoin, la lecture du compteur kilométrique indiqué par le boitier telematics installé dans votre véhicule.\u00A0Cependant, cela est uniquement possible\u00A0pour des installations spécifiques du véhicule.\u00A0La correction du\u00A0compteur kilométrique\u00A0sera prise en compte pour votre prochain voyage.", "Esta página te permite corregir, si fuese necesario, la lectura del odómetro según lo reportado por la unidad telemática de su vehículo. Sin embargo, esto es posible únicamente para algunas unidades. La corrección del odómetro será aplicada en su próximo viaje.", "Na tej stronie można w razie potrzeby poprawić odczyty drogomierza zarejestrowane w raporcie urządzenia telematycznego w pojeździe. Opcja ta jest jednak dostępna tylko w przypadku niektórych urządzeń zainstalowanych w pojeździe. Korekta odczytów drogomierza zostanie uwzględniona przy następnej podróży." };
        static readonly string[] _Odometer = { "Kilometerstand", "Odometer", "Kilometerstand", "Odomètre", "Odómetro", "Drogomierz" };
        static readonly string[] _OdometerEditionWarning = { "Mits van toepassing, zal de kilometerstandcorrectie pas bij uw volgende rit in acht worden genomen.", "If applicable, the odometer correction will be considered for your next trip\u200B.", "Die Korrektur des Kilometerstands, wird bei der nächsten Fahrt berücksichtigt.", "La correction du kilométrage ne sera prise en compte que lors de votre prochain voyage.", "Si corresponde, se aplicará la corrección del odómetro en su próximo viaje.", "Jeśli dotyczy, korekta odczytów drogomierza zostanie uwzględniona przy następnej podróży." };
        static readonly string[] _TripTypeEditionWarning = { "Na de rit keert de app-instelling terug naar de standaardwaarde.\u200B", "After the trip, the app setting will return to its default value.\u200B", "Ist die Fahrt beendet, wird der Fahrtenmodus auf den Standardwert zurückgesetzt.\u200B", "Après le voyage, les paramètres de l'application seront réinitialisés à la valeur par défaut.\u200B", "Después del viaje, el parámetro volverá a su valor por defecto.\u200B", "Po podróży ustawienia aplikacji zostaną przywrócone do wartości domyślnej. " };
        static readonly string[] _TripModeEditionDisclaimer = { "Uw voertuigbeheerder heeft een standaard ritmodus voor uw voertuig ingesteld. Om deze ritmodus voor uw volgende rit te wijzigen, start uw voertuig aan en selecteer de gewenste ritmodus in de app.", "Your fleet manager has set a default trip mode for your vehicle. To change it for your next trip, start your vehicle and then set your desired trip mode in the app.", "Der Flottenmanager hat einen Standard-Fahrtenmodus für das Fahrzeug festgelegt. Um den Modus für die nächste Fahrt zu ändern, starte das Fahrzeug und stelle den gewünschten Modus in der App ein.", "Votre gestionnaire de véhicule a défini un mode de déplacement par défaut pour votre véhicule. Pour changer ce mode de conduite lors de votre prochain trajet, allumez votre véhicule et définissez le mode de conduite souhaité dans l'application.", "Su gestor de flota ha establecido un tipo de viaje por defecto para su vehículo. Si desea cambiarlo para su próximo viaje, encienda el motor y luego configure el tipo de viaje deseado en la aplicación.", "Kierownik floty ustawił domyślny tryb podróży dla pojazdu. Aby zmienić tę wartość dla następnej podróży, uruchom pojazd i ustaw wybrany tryb podróży w aplikacji." };
        /// <summary>
        /// The quote style around the trip-mode name differs by column: single quotes in [0], [1]
        /// and [4], escaped double quotes in [2], and guillemets in [3].
        /// </summary>
        static readonly string[] _ErrorEditTripModeToBusiness = { "Het wijzigen van de ritmodus naar 'Zakelijk' kunt u slechts voor één rit tegelijk doen.", "Changing the trip mode to 'Business' can only be done for one trip at a time.", "Das Ändern des Tourmodus in \"Geschäftlich\" kann jeweils nur für eine Tour durchgeführt werden.", "Le changement du mode de voyage sur «Professionnel» ne peut être effectué que pour un voyage à la fois.", "Cambiar el modo de viaje a 'Negocio' solo se puede hacer para un viaje a la vez.", "Zmiana trybu podróży na \"Podróż służbowa” może mieć miejsce jednorazowo tylko dla jednej podróży." };
        /// <summary>
        /// The seven-day limit appears only in the text. Nothing in this class applies it, and a
        /// change of the limit needs all six texts edited.
        /// </summary>
        static readonly string[] _ErrorEditTrip7DaysRule = { "Ritten ouder dan 7 dagen kunnen niet meer worden bewerkt.", "Trips older than 7 days can no longer be edited.", "Touren, die älter als 7 Tage sind, können nicht mehr bearbeitet werden.", "Les voyages antérieurs à 7 jours ne peuvent plus être modifiés.", "Los viajes anteriores a 7 días ya no se pueden editar.", "Podróże starsze niż 7 dni nie mogą być już edytowane." };
    }
}
