/*
 * Holds two parallel sets of static read-only text data: public string keys, each set to its own
 * field name, and private two-element string arrays filled from ShareStrings members, some with
 * punctuation appended. Every value is computed once, when the class is first initialized, and
 * kept for the life of the process. A key and an array are paired only by a shared name suffix, as
 * with key_Duration and _Duration. No field refers to another, so that naming is the only link
 * between them. A private dictionary from string to int sits alongside them and is given no value
 * in this code.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velnotor.Mobile.Common
{
    internal static partial class Words
    {
        /// <summary>
        /// Has no initializer and is not assigned in this class body, so it holds null until
        /// something assigns it. Any lookup through it before then throws NullReferenceException.
        /// Its int values are not tied by any code here to positions in the arrays below. Note,
        /// though, that each array in this class has exactly two elements, so only 0 and 1 are
        /// valid positions.
        /// </summary>
        private static Dictionary<string, int> languageIndex;

        /// <summary>
        /// Each key_ field holds a string equal to its own field name; key_A1Trips holds
        /// "key_A1Trips". They are static readonly rather than const. That means they cannot appear
        /// in switch case labels, attribute arguments or default parameter values, all of which
        /// need compile-time constants. Renaming a field without changing its string, or the
        /// reverse, breaks the name-equals-value pattern that every key here follows.
        /// </summary>
        public static readonly string key_A1Trips = "key_A1Trips";
        /// <summary>
        /// The key suffix Acc0100 does not match the ShareStrings member its array reads. _Acc0100
        /// takes ShareStrings.Pressure0100, so searching ShareStrings for Acc0100 finds nothing.
        /// </summary>
        public static readonly string key_Acc0100 = "key_Acc0100";
        public static readonly string key_Accept = "key_Accept";
        public static readonly string key_AccessCodeIncorrect = "key_AccessCodeIncorrect";
        public static readonly string key_AccessCodeNonNumeric = "key_AccessCodeNonNumeric";
        public static readonly string key_AccessCodesDontMatch = "key_AccessCodesDontMatch";
        public static readonly string key_AccessCodeSuccessfullyChanged = "key_AccessCodeSuccessfullyChanged";
        public static readonly string key_AccountAccessBlocked = "key_AccountAccessBlocked";
        public static readonly string key_AddressFormat = "key_AddressFormat";
        public static readonly string key_AddressFormatNoCountry = "key_AddressFormatNoCountry";
        /// <summary>
        /// Keys in this first run are in alphabetical order by suffix, ignoring case: A1Trips,
        /// Acc0100, Accept and so on through ZeroEmission. This lets a reader find or insert a key
        /// by scanning. The arrays below keep the same order.
        /// </summary>
        public static readonly string key_All = "key_All";
        public static readonly string key_AllSystemsNotOk = "key_AllSystemsNotOk";
        public static readonly string key_AllSystemsOk = "key_AllSystemsOk";
        public static readonly string key_AnErrorOccuredTryAgainLater = "key_AnErrorOccuredTryAgainLater";
        public static readonly string key_APK = "key_APK";
        /// <summary>
        /// The suffix here is AppBlocked, while the matching array reads ShareStrings.AppIsBlocked.
        /// The key string and the ShareStrings member name differ, so the two cannot be matched by
        /// text alone.
        /// </summary>
        public static readonly string key_AppBlocked = "key_AppBlocked";
        public static readonly string key_Approval = "key_Approval";
        public static readonly string key_Approve = "key_Approve";
        public static readonly string key_Approved = "key_Approved";
        public static readonly string key_AppSettings = "key_AppSettings";
        public static readonly string key_Attention = "key_Attention";
        /// <summary>
        /// The array paired with this key adds a trailing colon to the ShareStrings text. Callers
        /// that add their own separator would show it twice.
        /// </summary>
        public static readonly string key_AverageSpeed = "key_AverageSpeed";
        public static readonly string key_Braking = "key_Braking";
        public static readonly string key_Brand = "key_Brand";
        /// <summary>
        /// The characters around "count" are not ASCII angle brackets, which C# forbids in
        /// identifiers. They are Unicode letter characters that look like them, which is why the
        /// name compiles. A text search for "&lt;count&gt;" will not find this field or its string
        /// value. The same characters appear in the ShareStrings member name, the key value and the
        /// array name, so all four have to be typed with them.
        /// </summary>
        public static readonly string key_BulkApproveMessageᐸcountᐳ = "key_BulkApproveMessageᐸcountᐳ";
        public static readonly string key_BulkEditMessageᐸcountᐳ = "key_BulkEditMessageᐸcountᐳ";
        public static readonly string key_BulkEditMessageSelectᐸcountᐳ = "key_BulkEditMessageSelectᐸcountᐳ";
        /// <summary>
        /// CallX is kept as written, with X part of the name. Its array reads ShareStrings.CallX
        /// unchanged, with nothing added.
        /// </summary>
        public static readonly string key_CallX = "key_CallX";
        public static readonly string key_Cancel = "key_Cancel";
        public static readonly string key_CarDetails = "key_CarDetails";
        public static readonly string key_ChangeAccessCode = "key_ChangeAccessCode";
        public static readonly string key_ChangePassword = "key_ChangePassword";
        public static readonly string key_ChangeTripType = "key_ChangeTripType";
        public static readonly string key_Charged = "key_Charged";
        public static readonly string key_Charging = "key_Charging";
        /// <summary>
        /// Two separate keys exist for CO2. CO2Emission reads a same-named ShareStrings member,
        /// while CO2gkm reads ShareStrings.CO2Grammeskilometer, whose name differs from the key
        /// suffix.
        /// </summary>
        public static readonly string key_CO2Emission = "key_CO2Emission";
        public static readonly string key_CO2gkm = "key_CO2gkm";
        public static readonly string key_Company = "key_Company";
        public static readonly string key_Confirm = "key_Confirm";
        public static readonly string key_ConfirmAccessCode = "key_ConfirmAccessCode";
        public static readonly string key_ConfirmNewAccessCode = "key_ConfirmNewAccessCode";
        public static readonly string key_CongratulationsFile = "key_CongratulationsFile";
        public static readonly string key_Continue = "key_Continue";
        /// <summary>
        /// The array for this key reads ShareStrings.UsernameOrPasswordInvalid, not a member named
        /// CredentialsInvalid. Look for that name when tracing where the text comes from.
        /// </summary>
        public static readonly string key_CredentialsInvalid = "key_CredentialsInvalid";
        public static readonly string key_CurrentAccessCode = "key_CurrentAccessCode";
        public static readonly string key_CurrentPassword = "key_CurrentPassword";
        public static readonly string key_Dashboard = "key_Dashboard";
        public static readonly string key_DateFrom = "key_DateFrom";
        public static readonly string key_DateIsInTheFuture = "key_DateIsInTheFuture";
        public static readonly string key_DateTo = "key_DateTo";
        /// <summary>
        /// The Day and Days arrays read ShareStrings.day and ShareStrings.days, which are
        /// lower-case member names. C# identifiers are case-sensitive, so ShareStrings.Day would be
        /// a different member, if it existed at all.
        /// </summary>
        public static readonly string key_Day = "key_Day";
        public static readonly string key_Days = "key_Days";
        public static readonly string key_Delete = "key_Delete";
        public static readonly string key_DeleteAllTripData = "key_DeleteAllTripData";
        public static readonly string key_DemoDealerAddress = "key_DemoDealerAddress";
        public static readonly string key_DemoDealerName = "key_DemoDealerName";
        public static readonly string key_DemoMode = "key_DemoMode";
        public static readonly string key_DesiredAccessCode = "key_DesiredAccessCode";
        public static readonly string key_Destination = "key_Destination";
        public static readonly string key_DetachVehicle = "key_DetachVehicle";
        public static readonly string key_DetourDistance = "key_DetourDistance";
        public static readonly string key_DetourDistanceTooLong = "key_DetourDistanceTooLong";
        public static readonly string key_DistanceToCar = "key_DistanceToCar";
        public static readonly string key_DistanceToDealer = "key_DistanceToDealer";
        public static readonly string key_Done = "key_Done";
        /// <summary>
        /// The three DriveMost keys each read a ShareStrings member of the same name. The related
        /// WhereDoYouDriveMost key further down reads a differently named member.
        /// </summary>
        public static readonly string key_DriveMostCity = "key_DriveMostCity";
        public static readonly string key_DriveMostCountry = "key_DriveMostCountry";
        public static readonly string key_DriveMostMotorWay = "key_DriveMostMotorWay";
        public static readonly string key_Driven = "key_Driven";
        public static readonly string key_DrivenKm = "key_DrivenKm";
        /// <summary>
        /// The driving-style keys come in four families: Brake, EmergencyBrake, EmergencyPullUp and
        /// PullUp. Each family has exactly five keys, named by consecutive ranges 0to2, 2to4, 4to6,
        /// 6to8 and 8to10. Adjacent ranges share an end point, such as 2 in 0to2 and 2to4. No code
        /// here turns a number into one of these names, so any such mapping lives with the caller.
        /// </summary>
        public static readonly string key_DrivingStyleBrake0to2 = "key_DrivingStyleBrake0to2";
        public static readonly string key_DrivingStyleBrake2to4 = "key_DrivingStyleBrake2to4";
        public static readonly string key_DrivingStyleBrake4to6 = "key_DrivingStyleBrake4to6";
        public static readonly string key_DrivingStyleBrake6to8 = "key_DrivingStyleBrake6to8";
        public static readonly string key_DrivingStyleBrake8to10 = "key_DrivingStyleBrake8to10";
        public static readonly string key_DrivingStyleEmergencyBrake0to2 = "key_DrivingStyleEmergencyBrake0to2";
        public static readonly string key_DrivingStyleEmergencyBrake2to4 = "key_DrivingStyleEmergencyBrake2to4";
        public static readonly string key_DrivingStyleEmergencyBrake4to6 = "key_DrivingStyleEmergencyBrake4to6";
        public static readonly string key_DrivingStyleEmergencyBrake6to8 = "key_DrivingStyleEmergencyBrake6to8";
        public static readonly string key_DrivingStyleEmergencyBrake8to10 = "key_DrivingStyleEmergencyBrake8to10";
        public static readonly string key_DrivingStyleEmergencyPullUp0to2 = "key_DrivingStyleEmergencyPullUp0to2";
        public static readonly string key_DrivingStyleEmergencyPullUp2to4 = "key_DrivingStyleEmergencyPullUp2to4";
        public static readonly string key_DrivingStyleEmergencyPullUp4to6 = "key_DrivingStyleEmergencyPullUp4to6";
        public static readonly string key_DrivingStyleEmergencyPullUp6to8 = "key_DrivingStyleEmergencyPullUp6to8";
        public static readonly string key_DrivingStyleEmergencyPullUp8to10 = "key_DrivingStyleEmergencyPullUp8to10";
        /// <summary>
        /// The remaining DrivingStyle keys are single names without ranges. Each reads the
        /// ShareStrings member of the same name with nothing appended.
        /// </summary>
        public static readonly string key_DrivingStyleFuelConsumption = "key_DrivingStyleFuelConsumption";
        public static readonly string key_DrivingStyleGreenSpeed = "key_DrivingStyleGreenSpeed";
        public static readonly string key_DrivingStyleIdling = "key_DrivingStyleIdling";
        public static readonly string key_DrivingStylePullUp0to2 = "key_DrivingStylePullUp0to2";
        public static readonly string key_DrivingStylePullUp2to4 = "key_DrivingStylePullUp2to4";
        public static readonly string key_DrivingStylePullUp4to6 = "key_DrivingStylePullUp4to6";
        public static readonly string key_DrivingStylePullUp6to8 = "key_DrivingStylePullUp6to8";
        public static readonly string key_DrivingStylePullUp8to10 = "key_DrivingStylePullUp8to10";
        public static readonly string key_DrivingStyleRanking = "key_DrivingStyleRanking";
        public static readonly string key_DrivingStyleRankingThisWeekLine1 = "key_DrivingStyleRankingThisWeekLine1";
        public static readonly string key_DrivingStyleRankingThisWeekLine2 = "key_DrivingStyleRankingThisWeekLine2";
        public static readonly string key_DrivingStyleScore = "key_DrivingStyleScore";
        public static readonly string key_DrivingStyleScreenTitle = "key_DrivingStyleScreenTitle";
        public static readonly string key_DrivingStyleSpeeding = "key_DrivingStyleSpeeding";
        /// <summary>
        /// The array paired with Duration ends in a colon, like AverageSpeed, Start and TopSpeed.
        /// Those four are the only keys in this class whose text gets ":" added.
        /// </summary>
        public static readonly string key_Duration = "key_Duration";
        public static readonly string key_Edit = "key_Edit";
        public static readonly string key_Electric = "key_Electric";
        public static readonly string key_Emailaddress = "key_Emailaddress";
        public static readonly string key_EmailInvalid = "key_EmailInvalid";
        public static readonly string key_EmailOrCompanyInvalid = "key_EmailOrCompanyInvalid";
        public static readonly string key_EmailVerificationCodeInvalid = "key_EmailVerificationCodeInvalid";
        public static readonly string key_Emission = "key_Emission";
        public static readonly string key_Employee = "key_Employee";
        public static readonly string key_EnterEmailWarningFile = "key_EnterEmailWarningFile";
        public static readonly string key_EnterManually = "key_EnterManually";
        public static readonly string key_EnterNumberOnSticker = "key_EnterNumberOnSticker";
        public static readonly string key_EraseData = "key_EraseData";
        public static readonly string key_ErrorScanningQrCode = "key_ErrorScanningQrCode";
        public static readonly string key_ExceptionZoneHome = "key_ExceptionZoneHome";
        public static readonly string key_ExceptionZoneOther = "key_ExceptionZoneOther";
        public static readonly string key_ExceptionZoneWork = "key_ExceptionZoneWork";
        public static readonly string key_ExpiredTokenExceptionRelogin = "key_ExpiredTokenExceptionRelogin";
        public static readonly string key_Export = "key_Export";
        public static readonly string key_Filter = "key_Filter";
        public static readonly string key_FindDealer = "key_FindDealer";
        public static readonly string key_FindMyCar = "key_FindMyCar";
        public static readonly string key_FirstName = "key_FirstName";
        /// <summary>
        /// The key suffix FleetManager has a capital M, while its array reads
        /// ShareStrings.Fleetmanager with a lower-case m. This is two different spellings of one
        /// concept across the two classes.
        /// </summary>
        public static readonly string key_FleetManager = "key_FleetManager";
        /// <summary>
        /// ForgotPassword and ForgotPasswordQuestionMark both draw on
        /// ShareStrings.IForgotMyPassword. The second appends "?" with no space, so a text of "X"
        /// becomes "X?". The two keys therefore always differ by exactly that character.
        /// </summary>
        public static readonly string key_ForgotPassword = "key_ForgotPassword";
        public static readonly string key_ForgotPasswordQuestionMark = "key_ForgotPasswordQuestionMark";
        public static readonly string key_FossilFuelConsumption = "key_FossilFuelConsumption";
        public static readonly string key_Fuel = "key_Fuel";
        /// <summary>
        /// The single-letter Fuel keys are A, B, C, D, E, G, H, L, S and W, ten in all. Each reads
        /// the ShareStrings member with the same letter. The letters are not contiguous, so code
        /// that builds the name from a letter finds no key for F, I, J, K and others.
        /// </summary>
        public static readonly string key_FuelA = "key_FuelA";
        public static readonly string key_FuelB = "key_FuelB";
        public static readonly string key_FuelC = "key_FuelC";
        /// <summary>
        /// FuelConsumption and FuelConsumptionHistory sit between FuelC and FuelD because the list
        /// is in alphabetical order. They are not part of the single-letter run.
        /// </summary>
        public static readonly string key_FuelConsumption = "key_FuelConsumption";
        public static readonly string key_FuelConsumptionHistory = "key_FuelConsumptionHistory";
        public static readonly string key_FuelD = "key_FuelD";
        public static readonly string key_FuelE = "key_FuelE";
        public static readonly string key_FuelG = "key_FuelG";
        public static readonly string key_FuelH = "key_FuelH";
        public static readonly string key_FuelL = "key_FuelL";
        public static readonly string key_FuelS = "key_FuelS";
        public static readonly string key_FuelW = "key_FuelW";
        public static readonly string key_FunctionalityNotAvailableInDemoMode = "key_FunctionalityNotAvailableInDemoMode";
        public static readonly string key_FunctionalityNotAvailableInFleet = "key_FunctionalityNotAvailableInFleet";
        public static readonly string key_GenderF = "key_GenderF";
        public static readonly string key_GenderM = "key_GenderM";
        public static readonly string key_GeocodingFailedNoAddress = "key_GeocodingFailedNoAddress";
        public static readonly string key_GeocodingFailedNoCoordinates = "key_GeocodingFailedNoCoordinates";
        public static readonly string key_GeocodingNotYetCompleted = "key_GeocodingNotYetCompleted";
        public static readonly string key_GramPerKm = "key_GramPerKm";
        public static readonly string key_HandbrakeOff = "key_HandbrakeOff";
        public static readonly string key_HandbrakeOn = "key_HandbrakeOn";
        /// <summary>
        /// The array behind Help appends a space and then "?", unlike ForgotPasswordQuestionMark,
        /// which appends "?" directly. A text of "Help" becomes "Help ?". HelpFile, the next key,
        /// gets nothing appended.
        /// </summary>
        public static readonly string key_Help = "key_Help";
        public static readonly string key_HelpFile = "key_HelpFile";
        public static readonly string key_Hybrid = "key_Hybrid";
        public static readonly string key_Info = "key_Info";
        public static readonly string key_InvalidFilter = "key_InvalidFilter";
        public static readonly string key_InvalidFilterMessage = "key_InvalidFilterMessage";
        public static readonly string key_InvalidInput = "key_InvalidInput";
        public static readonly string key_JumpToDay = "key_JumpToDay";
        /// <summary>
        /// KilometerUnitAbbreviation, KPH and MeterUnit read ShareStrings members that are named
        /// differently: AbbreviationKilometer, KilometerPerHour and AbbreviationMeter. The later
        /// mile, gallon and liter keys follow the same Abbreviation-prefixed pattern on the
        /// ShareStrings side.
        /// </summary>
        public static readonly string key_KilometerUnitAbbreviation = "key_KilometerUnitAbbreviation";
        public static readonly string key_KmLimit = "key_KmLimit";
        public static readonly string key_KPH = "key_KPH";
        /// <summary>
        /// LanguageCode is an ordinary key like the rest. Its array reads ShareStrings.LanguageCode
        /// with nothing appended, and it does not touch languageIndex.
        /// </summary>
        public static readonly string key_LanguageCode = "key_LanguageCode";
        public static readonly string key_LastName = "key_LastName";
        public static readonly string key_LeaseCompany = "key_LeaseCompany";
        public static readonly string key_Length = "key_Length";
        public static readonly string key_LicensePlate = "key_LicensePlate";
        public static readonly string key_LoadNewerTrips = "key_LoadNewerTrips";
        public static readonly string key_LoadOlderTrips = "key_LoadOlderTrips";
        public static readonly string key_Lock = "key_Lock";
        public static readonly string key_Locked = "key_Locked";
        public static readonly string key_Login = "key_Login";
        public static readonly string key_Logoff = "key_Logoff";
        public static readonly string key_Logout = "key_Logout";
        public static readonly string key_Maintenance = "key_Maintenance";
        public static readonly string key_MaintenanceIn = "key_MaintenanceIn";
        public static readonly string key_ManageSubscriptions = "key_ManageSubscriptions";
        public static readonly string key_ManufacturedYear = "key_ManufacturedYear";
        public static readonly string key_Map = "key_Map";
        public static readonly string key_MapView = "key_MapView";
        public static readonly string key_MarkApproved = "key_MarkApproved";
        public static readonly string key_MaxSpeed = "key_MaxSpeed";
        public static readonly string key_MeterUnit = "key_MeterUnit";
        public static readonly string key_MileageOrQrIncorrect = "key_MileageOrQrIncorrect";
        public static readonly string key_MobilityBudget = "key_MobilityBudget";
        public static readonly string key_Model = "key_Model";
        public static readonly string key_Month = "key_Month";
        public static readonly string key_MyCar = "key_MyCar";
        public static readonly string key_MyDrivingStyle = "key_MyDrivingStyle";
        public static readonly string key_MySubscriptions = "key_MySubscriptions";
        public static readonly string key_MyTrips = "key_MyTrips";
        public static readonly string key_NewAccessCode = "key_NewAccessCode";
        public static readonly string key_NewPassword = "key_NewPassword";
        public static readonly string key_NewPasswordAgain = "key_NewPasswordAgain";
        public static readonly string key_Next = "key_Next";
        public static readonly string key_No = "key_No";
        public static readonly string key_NoDealerSelectedYet = "key_NoDealerSelectedYet";
        public static readonly string key_NoPhoneNumbersFound = "key_NoPhoneNumbersFound";
        public static readonly string key_NotApplicable = "key_NotApplicable";
        public static readonly string key_NotAvailable = "key_NotAvailable";
        /// <summary>
        /// NotAvailableExclamationMark reuses ShareStrings.NotAvailable and appends "!" with no
        /// space. It always equals the NotAvailable text plus one character.
        /// </summary>
        public static readonly string key_NotAvailableExclamationMark = "key_NotAvailableExclamationMark";
        public static readonly string key_NoVehicleAttached = "key_NoVehicleAttached";
        public static readonly string key_OK = "key_OK";
        public static readonly string key_OnTheRoad = "key_OnTheRoad";

        /// <summary>
        /// The OptiDrive keys are split into two runs separated by blank lines. The second run,
        /// DrivingEvent through SpeedingDescription, is not in alphabetical order, so its position
        /// in the list says nothing about its name.
        /// </summary>
        public static readonly string key_OptiDriveFuelConsumption = "key_OptiDriveFuelConsumption";
        public static readonly string key_OptiDriveFuelConsumptionDescription = "key_OptiDriveFuelConsumptionDescription";
        public static readonly string key_OptiDriveGreenDriving = "key_OptiDriveGreenDriving";
        public static readonly string key_OptiDriveGreenSpeed = "key_OptiDriveGreenSpeed";
        public static readonly string key_OptiDriveGreenSpeedDescription = "key_OptiDriveGreenSpeedDescription";
        public static readonly string key_OptiDriveIdling = "key_OptiDriveIdling";
        public static readonly string key_OptiDriveIdlingDescription = "key_OptiDriveIdlingDescription";
        public static readonly string key_OptiDriveSpeeding = "key_OptiDriveSpeeding";

        /// <summary>
        /// OptiDriveDrivingEvent, ConstantSpeed, Coasting and GearShifting have no Description
        /// companion here. FuelConsumption, GreenSpeed, Idling and Speeding do have one.
        /// </summary>
        public static readonly string key_OptiDriveDrivingEvent = "key_OptiDriveDrivingEvent";
        public static readonly string key_OptiDriveConstantSpeed = "key_OptiDriveConstantSpeed";
        public static readonly string key_OptiDriveCoasting = "key_OptiDriveCoasting";
        public static readonly string key_OptiDriveGearShifting = "key_OptiDriveGearShifting";
        public static readonly string key_OptiDriveSpeedingDescription = "key_OptiDriveSpeedingDescription";

        /// <summary>
        /// The alphabetical run resumes here after the OptiDrive block, continuing with Origin.
        /// </summary>
        public static readonly string key_Origin = "key_Origin";
        public static readonly string key_OrMaintenanceIn = "key_OrMaintenanceIn";
        public static readonly string key_Others = "key_Others";
        public static readonly string key_OtherTrips = "key_OtherTrips";
        public static readonly string key_ParkMobileTokenRevoked = "key_ParkMobileTokenRevoked";
        public static readonly string key_Password = "key_Password";
        public static readonly string key_PasswordAgain = "key_PasswordAgain";
        public static readonly string key_PasswordDoesntMeetRequirements = "key_PasswordDoesntMeetRequirements";
        public static readonly string key_PasswordInvalid = "key_PasswordInvalid";
        public static readonly string key_PasswordPolicyFile = "key_PasswordPolicyFile";
        public static readonly string key_PasswordsDontMatch = "key_PasswordsDontMatch";
        public static readonly string key_PasswordSuccessfullyChanged = "key_PasswordSuccessfullyChanged";
        public static readonly string key_Past7Days = "key_Past7Days";
        public static readonly string key_PerMinute = "key_PerMinute";
        public static readonly string key_Personal = "key_Personal";
        public static readonly string key_PrivacyAndConditions = "key_PrivacyAndConditions";
        public static readonly string key_PrivacyStatement = "key_PrivacyStatement";
        public static readonly string key_PrivacyStatementFile = "key_PrivacyStatementFile";
        public static readonly string key_PrivateDetourDistance = "key_PrivateDetourDistance";
        public static readonly string key_PrivateKm = "key_PrivateKm";
        public static readonly string key_PrivateKmThisYear = "key_PrivateKmThisYear";
        public static readonly string key_Profile = "key_Profile";
        public static readonly string key_PullingUp = "key_PullingUp";
        public static readonly string key_Register = "key_Register";
        public static readonly string key_RegisterAccount = "key_RegisterAccount";
        public static readonly string key_Remarks = "key_Remarks";
        /// <summary>
        /// Remarks1 to Remarks9 are nine numbered keys, alongside a plain Remarks and a separate
        /// TripRemarks. Each reads the ShareStrings member with the same number. Nothing here maps
        /// a number to a key, so going past 9 needs a new key and a new array.
        /// </summary>
        public static readonly string key_Remarks1 = "key_Remarks1";
        public static readonly string key_Remarks2 = "key_Remarks2";
        public static readonly string key_Remarks3 = "key_Remarks3";
        public static readonly string key_Remarks4 = "key_Remarks4";
        public static readonly string key_Remarks5 = "key_Remarks5";
        public static readonly string key_Remarks6 = "key_Remarks6";
        public static readonly string key_Remarks7 = "key_Remarks7";
        public static readonly string key_Remarks8 = "key_Remarks8";
        public static readonly string key_Remarks9 = "key_Remarks9";
        /// <summary>
        /// The report keys come in two pairs: file type (Excel, Pdf) and report type (Fiscal,
        /// Personal). All four read same-named ShareStrings members unchanged.
        /// </summary>
        public static readonly string key_ReportFileTypeExcel = "key_ReportFileTypeExcel";
        public static readonly string key_ReportFileTypePdf = "key_ReportFileTypePdf";
        public static readonly string key_ReportTypeFiscal = "key_ReportTypeFiscal";
        public static readonly string key_ReportTypePersonal = "key_ReportTypePersonal";
        public static readonly string key_RotatePhoneToSeeProgress = "key_RotatePhoneToSeeProgress";
        public static readonly string key_RouteLegendSpeeding = "key_RouteLegendSpeeding";
        public static readonly string key_Satellite = "key_Satellite";
        public static readonly string key_Save = "key_Save";
        public static readonly string key_ScanCode = "key_ScanCode";
        public static readonly string key_ScheduleMaintenance = "key_ScheduleMaintenance";
        public static readonly string key_Score = "key_Score";
        public static readonly string key_ScoreDistributionOthers = "key_ScoreDistributionOthers";
        public static readonly string key_ScoreDistributionOthersA1 = "key_ScoreDistributionOthersA1";
        public static readonly string key_ScoreDistributionOthersNotA1 = "key_ScoreDistributionOthersNotA1";
        public static readonly string key_Search = "key_Search";
        public static readonly string key_SelectAll = "key_SelectAll";
        public static readonly string key_SelectDate = "key_SelectDate";
        public static readonly string key_SelectedPreferedDealer = "key_SelectedPreferedDealer";
        public static readonly string key_SelectEndDate = "key_SelectEndDate";
        public static readonly string key_SelectNone = "key_SelectNone";
        public static readonly string key_SelectStartDate = "key_SelectStartDate";
        public static readonly string key_ServerMaintenanceCheckBackLater = "key_ServerMaintenanceCheckBackLater";
        public static readonly string key_Settings = "key_Settings";
        public static readonly string key_SevenDays = "key_SevenDays";
        public static readonly string key_ShortAskEraseCredentials = "key_ShortAskEraseCredentials";
        public static readonly string key_ShowOnDashboard = "key_ShowOnDashboard";
        public static readonly string key_ShowSpeedingOnMap = "key_ShowSpeedingOnMap";
        public static readonly string key_Sorry = "key_Sorry";
        public static readonly string key_Speed = "key_Speed";
        public static readonly string key_Start = "key_Start";
        public static readonly string key_StartDateIsAfterEndDate = "key_StartDateIsAfterEndDate";
        public static readonly string key_Status = "key_Status";
        /// <summary>
        /// The StealthMode family has one title key, three Description keys (Changing, Disabled,
        /// Enabled) and one Warning key, all read unchanged from ShareStrings.
        /// </summary>
        public static readonly string key_StealthMode = "key_StealthMode";
        public static readonly string key_StealthModeDescriptionChanging = "key_StealthModeDescriptionChanging";
        public static readonly string key_StealthModeDescriptionDisabled = "key_StealthModeDescriptionDisabled";
        public static readonly string key_StealthModeDescriptionEnabled = "key_StealthModeDescriptionEnabled";
        public static readonly string key_StealthModeWarning = "key_StealthModeWarning";
        public static readonly string key_Success = "key_Success";
        public static readonly string key_Systems = "key_Systems";
        public static readonly string key_TelephoneNumber = "key_TelephoneNumber";
        public static readonly string key_TermsFile = "key_TermsFile";
        /// <summary>
        /// ThisMonth and ThisMonthDashboard are separate keys with different sources. ThisMonth
        /// reads ShareStrings.ThisMonth, while ThisMonthDashboard reads
        /// ShareStrings.HistoryThisMonth. ThisWeek likewise reads ShareStrings.HistoryThisWeek, not
        /// a member named ThisWeek.
        /// </summary>
        public static readonly string key_ThisMonth = "key_ThisMonth";
        public static readonly string key_ThisMonthDashboard = "key_ThisMonthDashboard";
        public static readonly string key_ThisWeek = "key_ThisWeek";
        public static readonly string key_ThisYear = "key_ThisYear";
        public static readonly string key_TimeOfArrival = "key_TimeOfArrival";
        public static readonly string key_TimeOfDeparture = "key_TimeOfDeparture";
        public static readonly string key_Today = "key_Today";
        /// <summary>
        /// TopSpeed and MaxSpeed are distinct keys. Only TopSpeed's array gets a trailing colon.
        /// </summary>
        public static readonly string key_TopSpeed = "key_TopSpeed";
        public static readonly string key_Total = "key_Total";
        public static readonly string key_TotalUsers = "key_TotalUsers";
        public static readonly string key_Trip = "key_Trip";
        public static readonly string key_TripAlreadyApproved = "key_TripAlreadyApproved";
        public static readonly string key_TripAreaCity = "key_TripAreaCity";
        public static readonly string key_TripAreaCountry = "key_TripAreaCountry";
        public static readonly string key_TripAreaMotorway = "key_TripAreaMotorway";
        public static readonly string key_TripContact = "key_TripContact";
        public static readonly string key_TripExportOnlyForTripRegistration = "key_TripExportOnlyForTripRegistration";
        public static readonly string key_TripOutOfDatePleaseRetry = "key_TripOutOfDatePleaseRetry";
        public static readonly string key_TripPurpose = "key_TripPurpose";
        public static readonly string key_TripRemarks = "key_TripRemarks";
        public static readonly string key_Trips = "key_Trips";
        public static readonly string key_TripType = "key_TripType";
        /// <summary>
        /// The three TripType keys Business, Commute and Private each read the ShareStrings member
        /// of the same name.
        /// </summary>
        public static readonly string key_TripTypeBusiness = "key_TripTypeBusiness";
        public static readonly string key_TripTypeCommute = "key_TripTypeCommute";
        public static readonly string key_TripTypePrivate = "key_TripTypePrivate";
        public static readonly string key_Tussenvoegsel = "key_Tussenvoegsel";
        public static readonly string key_Type = "key_Type";
        public static readonly string key_UnableToConnect = "key_UnableToConnect";
        public static readonly string key_Unapproved = "key_Unapproved";
        /// <summary>
        /// The two UnauthorizedAccessException keys have no underscore in their suffix, while the
        /// ShareStrings members they read have one: UnauthorizedAccessException_Read and
        /// UnauthorizedAccessException_Write.
        /// </summary>
        public static readonly string key_UnauthorizedAccessExceptionRead = "key_UnauthorizedAccessExceptionRead";
        public static readonly string key_UnauthorizedAccessExceptionWrite = "key_UnauthorizedAccessExceptionWrite";
        public static readonly string key_Unknown = "key_Unknown";
        public static readonly string key_Unlocked = "key_Unlocked";
        public static readonly string key_UpdateNewsFile = "key_UpdateNewsFile";
        public static readonly string key_Username = "key_Username";
        public static readonly string key_ValidateTrips = "key_ValidateTrips";
        public static readonly string key_ValidUntil = "key_ValidUntil";

        /// <summary>
        /// A blank line separates this run from ValidUntil, but the alphabetical order continues
        /// across the gap.
        /// </summary>
        public static readonly string key_VehicleAttachConfirm = "key_VehicleAttachConfirm";
        public static readonly string key_VehicleAttachDecline = "key_VehicleAttachDecline";
        public static readonly string key_VerifyAccount = "key_VerifyAccount";
        public static readonly string key_Version = "key_Version";
        public static readonly string key_VirtualWheelClamp = "key_VirtualWheelClamp";
        public static readonly string key_VirtualWheelClampDescription = "key_VirtualWheelClampDescription";
        /// <summary>
        /// There are three WarningSignal families: Name, TitleNotOk and TitleOk. Each has nineteen
        /// keys numbered 10 to 190 in steps of 10. Within each family the keys are sorted as text,
        /// not as numbers, which is why 100 through 190 come before 20. A new number such as 200
        /// would sort after 190 and before 20 under the same rule.
        /// </summary>
        public static readonly string key_WarningSignalName10 = "key_WarningSignalName10";
        public static readonly string key_WarningSignalName100 = "key_WarningSignalName100";
        public static readonly string key_WarningSignalName110 = "key_WarningSignalName110";
        public static readonly string key_WarningSignalName120 = "key_WarningSignalName120";
        public static readonly string key_WarningSignalName130 = "key_WarningSignalName130";
        public static readonly string key_WarningSignalName140 = "key_WarningSignalName140";
        public static readonly string key_WarningSignalName150 = "key_WarningSignalName150";
        public static readonly string key_WarningSignalName160 = "key_WarningSignalName160";
        public static readonly string key_WarningSignalName170 = "key_WarningSignalName170";
        public static readonly string key_WarningSignalName180 = "key_WarningSignalName180";
        public static readonly string key_WarningSignalName190 = "key_WarningSignalName190";
        public static readonly string key_WarningSignalName20 = "key_WarningSignalName20";
        public static readonly string key_WarningSignalName30 = "key_WarningSignalName30";
        public static readonly string key_WarningSignalName40 = "key_WarningSignalName40";
        public static readonly string key_WarningSignalName50 = "key_WarningSignalName50";
        public static readonly string key_WarningSignalName60 = "key_WarningSignalName60";
        public static readonly string key_WarningSignalName70 = "key_WarningSignalName70";
        public static readonly string key_WarningSignalName80 = "key_WarningSignalName80";
        public static readonly string key_WarningSignalName90 = "key_WarningSignalName90";
        /// <summary>
        /// The TitleNotOk keys use the same nineteen numbers as the Name keys, in the same text
        /// order. The numbers line up one to one across the three families.
        /// </summary>
        public static readonly string key_WarningSignalTitleNotOk10 = "key_WarningSignalTitleNotOk10";
        public static readonly string key_WarningSignalTitleNotOk100 = "key_WarningSignalTitleNotOk100";
        public static readonly string key_WarningSignalTitleNotOk110 = "key_WarningSignalTitleNotOk110";
        public static readonly string key_WarningSignalTitleNotOk120 = "key_WarningSignalTitleNotOk120";
        public static readonly string key_WarningSignalTitleNotOk130 = "key_WarningSignalTitleNotOk130";
        public static readonly string key_WarningSignalTitleNotOk140 = "key_WarningSignalTitleNotOk140";
        public static readonly string key_WarningSignalTitleNotOk150 = "key_WarningSignalTitleNotOk150";
        public static readonly string key_WarningSignalTitleNotOk160 = "key_WarningSignalTitleNotOk160";
        public static readonly string key_WarningSignalTitleNotOk170 = "key_WarningSignalTitleNotOk170";
        public static readonly string key_WarningSignalTitleNotOk180 = "key_WarningSignalTitleNotOk180";
        public static readonly string key_WarningSignalTitleNotOk190 = "key_WarningSignalTitleNotOk190";
        public static readonly string key_WarningSignalTitleNotOk20 = "key_WarningSignalTitleNotOk20";
        public static readonly string key_WarningSignalTitleNotOk30 = "key_WarningSignalTitleNotOk30";
        public static readonly string key_WarningSignalTitleNotOk40 = "key_WarningSignalTitleNotOk40";
        public static readonly string key_WarningSignalTitleNotOk50 = "key_WarningSignalTitleNotOk50";
        public static readonly string key_WarningSignalTitleNotOk60 = "key_WarningSignalTitleNotOk60";
        public static readonly string key_WarningSignalTitleNotOk70 = "key_WarningSignalTitleNotOk70";
        public static readonly string key_WarningSignalTitleNotOk80 = "key_WarningSignalTitleNotOk80";
        public static readonly string key_WarningSignalTitleNotOk90 = "key_WarningSignalTitleNotOk90";
        /// <summary>
        /// TitleOk completes the three parallel families. For any number n from 10 to 190 in steps
        /// of 10, key_WarningSignalNamen, key_WarningSignalTitleNotOkn and
        /// key_WarningSignalTitleOkn all exist.
        /// </summary>
        public static readonly string key_WarningSignalTitleOk10 = "key_WarningSignalTitleOk10";
        public static readonly string key_WarningSignalTitleOk100 = "key_WarningSignalTitleOk100";
        public static readonly string key_WarningSignalTitleOk110 = "key_WarningSignalTitleOk110";
        public static readonly string key_WarningSignalTitleOk120 = "key_WarningSignalTitleOk120";
        public static readonly string key_WarningSignalTitleOk130 = "key_WarningSignalTitleOk130";
        public static readonly string key_WarningSignalTitleOk140 = "key_WarningSignalTitleOk140";
        public static readonly string key_WarningSignalTitleOk150 = "key_WarningSignalTitleOk150";
        public static readonly string key_WarningSignalTitleOk160 = "key_WarningSignalTitleOk160";
        public static readonly string key_WarningSignalTitleOk170 = "key_WarningSignalTitleOk170";
        public static readonly string key_WarningSignalTitleOk180 = "key_WarningSignalTitleOk180";
        public static readonly string key_WarningSignalTitleOk190 = "key_WarningSignalTitleOk190";
        public static readonly string key_WarningSignalTitleOk20 = "key_WarningSignalTitleOk20";
        public static readonly string key_WarningSignalTitleOk30 = "key_WarningSignalTitleOk30";
        public static readonly string key_WarningSignalTitleOk40 = "key_WarningSignalTitleOk40";
        public static readonly string key_WarningSignalTitleOk50 = "key_WarningSignalTitleOk50";
        public static readonly string key_WarningSignalTitleOk60 = "key_WarningSignalTitleOk60";
        public static readonly string key_WarningSignalTitleOk70 = "key_WarningSignalTitleOk70";
        public static readonly string key_WarningSignalTitleOk80 = "key_WarningSignalTitleOk80";
        public static readonly string key_WarningSignalTitleOk90 = "key_WarningSignalTitleOk90";

        /// <summary>
        /// This short run from Week to ZeroEmission ends the alphabetical list.
        /// </summary>
        public static readonly string key_Week = "key_Week";
        public static readonly string key_Welcome = "key_Welcome";
        public static readonly string key_WhatsNew = "key_WhatsNew";
        /// <summary>
        /// WhereDoYouDriveMost reads ShareStrings.HistoryHowYouDriveThisMonth, a member whose name
        /// shares no words with the key suffix.
        /// </summary>
        public static readonly string key_WhereDoYouDriveMost = "key_WhereDoYouDriveMost";
        public static readonly string key_WithoutRemark = "key_WithoutRemark";
        public static readonly string key_WithRemark = "key_WithRemark";
        public static readonly string key_XMayNotBeLeftBlank = "key_XMayNotBeLeftBlank";
        public static readonly string key_Year = "key_Year";
        public static readonly string key_Yes = "key_Yes";
        public static readonly string key_YesIHaveAQrCode = "key_YesIHaveAQrCode";
        public static readonly string key_YouWillReceiveEmail = "key_YouWillReceiveEmail";
        public static readonly string key_ZeroEmission = "key_ZeroEmission";

        /// <summary>
        /// Keys from here to the end are not in alphabetical order. They cannot be found by the
        /// ordering used above, and new ones placed here do not need to respect it.
        /// </summary>
        public static readonly string key_OdometerCorrected = "key_OdometerCorrected";
        public static readonly string key_PositionNotAvailable = "key_PositionNotAvailable";
        public static readonly string key_HelpSentence = "key_HelpSentence";
        public static readonly string key_HelpContactText = "key_HelpContactText";
        public static readonly string key_HelpContactLink = "key_HelpContactLink";
        /// <summary>
        /// DistanceUnit reads a same-named ShareStrings member. The mile, MPH, liter and gallon
        /// abbreviation keys that follow read members named Abbreviation plus the unit.
        /// </summary>
        public static readonly string key_DistanceUnit = "key_DistanceUnit";
        public static readonly string key_MilesUnitAbbreviation = "key_MilesUnitAbbreviation";
        public static readonly string key_MPHUnitAbbreviation = "key_MPHUnitAbbreviation";
        public static readonly string key_LiterUnitAbbreviation = "key_LiterUnitAbbreviation";
        public static readonly string key_GallonUnitAbbreviation = "key_GallonUnitAbbreviation";

        /// <summary>
        /// LitersPer100KmUnitAbbreviation reads ShareStrings.AbbrLitersper100kilometers, and
        /// MPGUnitAbbreviation reads ShareStrings.AbbreviationMilepergallon. Both member names
        /// differ in prefix and casing from the key suffixes.
        /// </summary>
        public static readonly string key_LitersPer100KmUnitAbbreviation = "key_LitersPer100KmUnitAbbreviation";
        public static readonly string key_MPGUnitAbbreviation = "key_MPGUnitAbbreviation";
        /// <summary>
        /// Acc060 sits next to Acc0100 in meaning only; in this list the two keys are far apart.
        /// Its array reads ShareStrings.Acceleration0to60, while Acc0100 reads
        /// ShareStrings.Pressure0100.
        /// </summary>
        public static readonly string key_Acc060 = "key_Acc060";
        public static readonly string key_ExportSection = "key_ExportSection";
        public static readonly string key_Send = "key_Send";
        public static readonly string key_TimePeriod = "key_TimePeriod";
        public static readonly string key_Report = "key_Report";
        public static readonly string key_FileType = "key_FileType";
        public static readonly string key_Recipient = "key_Recipient";
        public static readonly string key_LogbookByDriver = "key_LogbookByDriver";
        public static readonly string key_ReportSent = "key_ReportSent";
        public static readonly string key_MessageReportSent = "key_MessageReportSent";
        public static readonly string key_LocationPermission = "key_LocationPermission";
        public static readonly string key_PrivacyPolicySentence = "key_PrivacyPolicySentence";
        /// <summary>
        /// PrivacyPolicyName reads ShareStrings.PrivacyPolicy, without the Name suffix.
        /// PrivacyPolicySentence and PrivacyPolicyWarning read members whose names match their
        /// keys.
        /// </summary>
        public static readonly string key_PrivacyPolicyName = "key_PrivacyPolicyName";
        public static readonly string key_PrivacyPolicyWarning = "key_PrivacyPolicyWarning";
        public static readonly string key_ReadHere = "key_ReadHere";
        public static readonly string key_HoldOn = "key_HoldOn";
        public static readonly string key_WhatDoWeDoWithYourData = "key_WhatDoWeDoWithYourData";
        public static readonly string key_NoTripsForThisDate = "key_NoTripsForThisDate";
        /// <summary>
        /// The odometer and trip-mode editing keys, from OdometerEditionDisclaimer to
        /// ErrorEditTrip7DaysRule, each read the ShareStrings member of the same name with nothing
        /// appended.
        /// </summary>
        public static readonly string key_OdometerEditionDisclaimer = "key_OdometerEditionDisclaimer";
        public static readonly string key_Odometer = "key_Odometer";
        public static readonly string key_OdometerEditionWarning = "key_OdometerEditionWarning";
        public static readonly string key_TripTypeEditionWarning = "key_TripTypeEditionWarning";
        public static readonly string key_TripModeEditionDisclaimer = "key_TripModeEditionDisclaimer";
        public static readonly string key_ErrorEditTripModeToBusiness = "key_ErrorEditTripModeToBusiness";
        /// <summary>
        /// This is the last key. Any key added after it still needs a matching array below if the
        /// suffix pairing is to hold.
        /// </summary>
        public static readonly string key_ErrorEditTrip7DaysRule = "key_ErrorEditTrip7DaysRule";

        /// <summary>
        /// Each array below has exactly two elements, and in every one both elements come from the
        /// same expression. Reading position 0 or 1 therefore gives equal text, and position 2 or
        /// higher throws IndexOutOfRangeException. The static readonly modifier fixes only the
        /// array reference; the elements can still be reassigned, but only by code in this class,
        /// since the fields are private.
        /// </summary>
        static readonly string[] _A1Trips = { ShareStrings.A1Trips, ShareStrings.A1Trips };
        /// <summary>
        /// Each ShareStrings expression is evaluated when the Words type initializer runs, and its
        /// result is stored. If ShareStrings later returns different text, these arrays keep what
        /// they captured. If any ShareStrings access throws during that first run, the type
        /// initializer fails and every later use of Words throws TypeInitializationException.
        /// </summary>
        static readonly string[] _Acc0100 = { ShareStrings.Pressure0100, ShareStrings.Pressure0100 };
        static readonly string[] _Accept = { ShareStrings.Accept, ShareStrings.Accept };
        static readonly string[] _AccessCodeIncorrect = { ShareStrings.AccessCodeIncorrect, ShareStrings.AccessCodeIncorrect };
        static readonly string[] _AccessCodeNonNumeric = { ShareStrings.AccessCodeNonNumeric, ShareStrings.AccessCodeNonNumeric };
        static readonly string[] _AccessCodesDontMatch = { ShareStrings.AccessCodesDontMatch, ShareStrings.AccessCodesDontMatch };
        static readonly string[] _AccessCodeSuccessfullyChanged = { ShareStrings.AccessCodeSuccessfullyChanged, ShareStrings.AccessCodeSuccessfullyChanged };
        static readonly string[] _AccountAccessBlocked = { ShareStrings.AccountAccessBlocked, ShareStrings.AccountAccessBlocked };
        static readonly string[] _AddressFormat = { ShareStrings.AddressFormat, ShareStrings.AddressFormat };
        static readonly string[] _AddressFormatNoCountry = { ShareStrings.AddressFormatNoCountry, ShareStrings.AddressFormatNoCountry };
        static readonly string[] _All = { ShareStrings.All, ShareStrings.All };
        static readonly string[] _AllSystemsNotOk = { ShareStrings.AllSystemsNotOk, ShareStrings.AllSystemsNotOk };
        static readonly string[] _AllSystemsOk = { ShareStrings.AllSystemsOk, ShareStrings.AllSystemsOk };
        static readonly string[] _AnErrorOccuredTryAgainLater = { ShareStrings.AnErrorOccuredTryAgainLater, ShareStrings.AnErrorOccuredTryAgainLater };
        static readonly string[] _APK = { ShareStrings.APK, ShareStrings.APK };
        /// <summary>
        /// The source member is named AppIsBlocked, while the array and its key use AppBlocked.
        /// </summary>
        static readonly string[] _AppBlocked = { ShareStrings.AppIsBlocked, ShareStrings.AppIsBlocked };
        static readonly string[] _Approval = { ShareStrings.Approval, ShareStrings.Approval };
        static readonly string[] _Approve = { ShareStrings.Approve, ShareStrings.Approve };
        static readonly string[] _Approved = { ShareStrings.Approved, ShareStrings.Approved };
        static readonly string[] _AppSettings = { ShareStrings.AppSettings, ShareStrings.AppSettings };
        static readonly string[] _Attention = { ShareStrings.Attention, ShareStrings.Attention };
        /// <summary>
        /// Appending ":" runs once per element at initialization. If ShareStrings.AverageSpeed were
        /// "Average speed", both elements would be "Average speed:". If the member returned null,
        /// C# string concatenation treats null as empty, so both elements would be ":".
        /// </summary>
        static readonly string[] _AverageSpeed = { ShareStrings.AverageSpeed + ":", ShareStrings.AverageSpeed + ":" };
        static readonly string[] _Braking = { ShareStrings.Braking, ShareStrings.Braking };
        static readonly string[] _Brand = { ShareStrings.Brand, ShareStrings.Brand };
        /// <summary>
        /// The three bulk-message arrays pass the ShareStrings text through unchanged. Filling the
        /// count is left to whoever reads them.
        /// </summary>
        static readonly string[] _BulkApproveMessageᐸcountᐳ = { ShareStrings.BulkApproveMessageᐸcountᐳ, ShareStrings.BulkApproveMessageᐸcountᐳ };
        static readonly string[] _BulkEditMessageᐸcountᐳ = { ShareStrings.BulkEditMessageᐸcountᐳ, ShareStrings.BulkEditMessageᐸcountᐳ };
        static readonly string[] _BulkEditMessageSelectᐸcountᐳ = { ShareStrings.BulkEditMessageSelectᐸcountᐳ, ShareStrings.BulkEditMessageSelectᐸcountᐳ };
        static readonly string[] _CallX = { ShareStrings.CallX, ShareStrings.CallX };
        static readonly string[] _Cancel = { ShareStrings.Cancel, ShareStrings.Cancel };
        static readonly string[] _CarDetails = { ShareStrings.CarDetails, ShareStrings.CarDetails };
        static readonly string[] _ChangeAccessCode = { ShareStrings.ChangeAccessCode, ShareStrings.ChangeAccessCode };
        static readonly string[] _ChangePassword = { ShareStrings.ChangePassword, ShareStrings.ChangePassword };
        static readonly string[] _ChangeTripType = { ShareStrings.ChangeTripType, ShareStrings.ChangeTripType };
        static readonly string[] _Charged = { ShareStrings.Charged, ShareStrings.Charged };
        static readonly string[] _Charging = { ShareStrings.Charging, ShareStrings.Charging };
        static readonly string[] _CO2Emission = { ShareStrings.CO2Emission, ShareStrings.CO2Emission };
        /// <summary>
        /// The source member is CO2Grammeskilometer, and the array and key use CO2gkm.
        /// </summary>
        static readonly string[] _CO2gkm = { ShareStrings.CO2Grammeskilometer, ShareStrings.CO2Grammeskilometer };
        static readonly string[] _Company = { ShareStrings.Company, ShareStrings.Company };
        static readonly string[] _Confirm = { ShareStrings.Confirm, ShareStrings.Confirm };
        static readonly string[] _ConfirmAccessCode = { ShareStrings.ConfirmAccessCode, ShareStrings.ConfirmAccessCode };
        static readonly string[] _ConfirmNewAccessCode = { ShareStrings.ConfirmNewAccessCode, ShareStrings.ConfirmNewAccessCode };
        static readonly string[] _CongratulationsFile = { ShareStrings.CongratulationsFile, ShareStrings.CongratulationsFile };
        static readonly string[] _Continue = { ShareStrings.Continue, ShareStrings.Continue };
        /// <summary>
        /// The source member is UsernameOrPasswordInvalid, not CredentialsInvalid.
        /// </summary>
        static readonly string[] _CredentialsInvalid = { ShareStrings.UsernameOrPasswordInvalid, ShareStrings.UsernameOrPasswordInvalid };
        static readonly string[] _CurrentAccessCode = { ShareStrings.CurrentAccessCode, ShareStrings.CurrentAccessCode };
        static readonly string[] _CurrentPassword = { ShareStrings.CurrentPassword, ShareStrings.CurrentPassword };
        static readonly string[] _Dashboard = { ShareStrings.Dashboard, ShareStrings.Dashboard };
        static readonly string[] _DateFrom = { ShareStrings.DateFrom, ShareStrings.DateFrom };
        static readonly string[] _DateIsInTheFuture = { ShareStrings.DateIsInTheFuture, ShareStrings.DateIsInTheFuture };
        static readonly string[] _DateTo = { ShareStrings.DateTo, ShareStrings.DateTo };
        /// <summary>
        /// The Day and Days arrays read the lower-case ShareStrings.day and ShareStrings.days.
        /// </summary>
        static readonly string[] _Day = { ShareStrings.day, ShareStrings.day };
        static readonly string[] _Days = { ShareStrings.days, ShareStrings.days };
        static readonly string[] _Delete = { ShareStrings.Delete, ShareStrings.Delete };
        static readonly string[] _DeleteAllTripData = { ShareStrings.DeleteAllTripData, ShareStrings.DeleteAllTripData };
        static readonly string[] _DemoDealerAddress = { ShareStrings.DemoDealerAddress, ShareStrings.DemoDealerAddress };
        static readonly string[] _DemoDealerName = { ShareStrings.DemoDealerName, ShareStrings.DemoDealerName };
        static readonly string[] _DemoMode = { ShareStrings.DemoMode, ShareStrings.DemoMode };
        static readonly string[] _DesiredAccessCode = { ShareStrings.DesiredAccessCode, ShareStrings.DesiredAccessCode };
        static readonly string[] _Destination = { ShareStrings.Destination, ShareStrings.Destination };
        static readonly string[] _DetachVehicle = { ShareStrings.DetachVehicle, ShareStrings.DetachVehicle };
        static readonly string[] _DetourDistance = { ShareStrings.DetourDistance, ShareStrings.DetourDistance };
        static readonly string[] _DetourDistanceTooLong = { ShareStrings.DetourDistanceTooLong, ShareStrings.DetourDistanceTooLong };
        static readonly string[] _DistanceToCar = { ShareStrings.DistanceToCar, ShareStrings.DistanceToCar };
        static readonly string[] _DistanceToDealer = { ShareStrings.DistanceToDealer, ShareStrings.DistanceToDealer };
        static readonly string[] _Done = { ShareStrings.Done, ShareStrings.Done };
        static readonly string[] _DriveMostCity = { ShareStrings.DriveMostCity, ShareStrings.DriveMostCity };
        static readonly string[] _DriveMostCountry = { ShareStrings.DriveMostCountry, ShareStrings.DriveMostCountry };
        static readonly string[] _DriveMostMotorWay = { ShareStrings.DriveMostMotorWay, ShareStrings.DriveMostMotorWay };
        static readonly string[] _Driven = { ShareStrings.Driven, ShareStrings.Driven };
        static readonly string[] _DrivenKm = { ShareStrings.DrivenKm, ShareStrings.DrivenKm };
        /// <summary>
        /// The twenty range arrays for Brake, EmergencyBrake, EmergencyPullUp and PullUp each read
        /// the ShareStrings member of the same name. Adding a range means adding a key, a
        /// ShareStrings member and an array with matching suffixes.
        /// </summary>
        static readonly string[] _DrivingStyleBrake0to2 = { ShareStrings.DrivingStyleBrake0to2, ShareStrings.DrivingStyleBrake0to2 };
        static readonly string[] _DrivingStyleBrake2to4 = { ShareStrings.DrivingStyleBrake2to4, ShareStrings.DrivingStyleBrake2to4 };
        static readonly string[] _DrivingStyleBrake4to6 = { ShareStrings.DrivingStyleBrake4to6, ShareStrings.DrivingStyleBrake4to6 };
        static readonly string[] _DrivingStyleBrake6to8 = { ShareStrings.DrivingStyleBrake6to8, ShareStrings.DrivingStyleBrake6to8 };
        static readonly string[] _DrivingStyleBrake8to10 = { ShareStrings.DrivingStyleBrake8to10, ShareStrings.DrivingStyleBrake8to10 };
        static readonly string[] _DrivingStyleEmergencyBrake0to2 = { ShareStrings.DrivingStyleEmergencyBrake0to2, ShareStrings.DrivingStyleEmergencyBrake0to2 };
        static readonly string[] _DrivingStyleEmergencyBrake2to4 = { ShareStrings.DrivingStyleEmergencyBrake2to4, ShareStrings.DrivingStyleEmergencyBrake2to4 };
        static readonly string[] _DrivingStyleEmergencyBrake4to6 = { ShareStrings.DrivingStyleEmergencyBrake4to6, ShareStrings.DrivingStyleEmergencyBrake4to6 };
        static readonly string[] _DrivingStyleEmergencyBrake6to8 = { ShareStrings.DrivingStyleEmergencyBrake6to8, ShareStrings.DrivingStyleEmergencyBrake6to8 };
        static readonly string[] _DrivingStyleEmergencyBrake8to10 = { ShareStrings.DrivingStyleEmergencyBrake8to10, ShareStrings.DrivingStyleEmergencyBrake8to10 };
        static readonly string[] _DrivingStyleEmergencyPullUp0to2 = { ShareStrings.DrivingStyleEmergencyPullUp0to2, ShareStrings.DrivingStyleEmergencyPullUp0to2 };
        static readonly string[] _DrivingStyleEmergencyPullUp2to4 = { ShareStrings.DrivingStyleEmergencyPullUp2to4, ShareStrings.DrivingStyleEmergencyPullUp2to4 };
        static readonly string[] _DrivingStyleEmergencyPullUp4to6 = { ShareStrings.DrivingStyleEmergencyPullUp4to6, ShareStrings.DrivingStyleEmergencyPullUp4to6 };
        static readonly string[] _DrivingStyleEmergencyPullUp6to8 = { ShareStrings.DrivingStyleEmergencyPullUp6to8, ShareStrings.DrivingStyleEmergencyPullUp6to8 };
        static readonly string[] _DrivingStyleEmergencyPullUp8to10 = { ShareStrings.DrivingStyleEmergencyPullUp8to10, ShareStrings.DrivingStyleEmergencyPullUp8to10 };
        static readonly string[] _DrivingStyleFuelConsumption = { ShareStrings.DrivingStyleFuelConsumption, ShareStrings.DrivingStyleFuelConsumption };
        static readonly string[] _DrivingStyleGreenSpeed = { ShareStrings.DrivingStyleGreenSpeed, ShareStrings.DrivingStyleGreenSpeed };
        static readonly string[] _DrivingStyleIdling = { ShareStrings.DrivingStyleIdling, ShareStrings.DrivingStyleIdling };
        static readonly string[] _DrivingStylePullUp0to2 = { ShareStrings.DrivingStylePullUp0to2, ShareStrings.DrivingStylePullUp0to2 };
        static readonly string[] _DrivingStylePullUp2to4 = { ShareStrings.DrivingStylePullUp2to4, ShareStrings.DrivingStylePullUp2to4 };
        static readonly string[] _DrivingStylePullUp4to6 = { ShareStrings.DrivingStylePullUp4to6, ShareStrings.DrivingStylePullUp4to6 };
        static readonly string[] _DrivingStylePullUp6to8 = { ShareStrings.DrivingStylePullUp6to8, ShareStrings.DrivingStylePullUp6to8 };
        static readonly string[] _DrivingStylePullUp8to10 = { ShareStrings.DrivingStylePullUp8to10, ShareStrings.DrivingStylePullUp8to10 };
        static readonly string[] _DrivingStyleRanking = { ShareStrings.DrivingStyleRanking, ShareStrings.DrivingStyleRanking };
        static readonly string[] _DrivingStyleRankingThisWeekLine1 = { ShareStrings.DrivingStyleRankingThisWeekLine1, ShareStrings.DrivingStyleRankingThisWeekLine1 };
        static readonly string[] _DrivingStyleRankingThisWeekLine2 = { ShareStrings.DrivingStyleRankingThisWeekLine2, ShareStrings.DrivingStyleRankingThisWeekLine2 };
        static readonly string[] _DrivingStyleScore = { ShareStrings.DrivingStyleScore, ShareStrings.DrivingStyleScore };
        static readonly string[] _DrivingStyleScreenTitle = { ShareStrings.DrivingStyleScreenTitle, ShareStrings.DrivingStyleScreenTitle };
        static readonly string[] _DrivingStyleSpeeding = { ShareStrings.DrivingStyleSpeeding, ShareStrings.DrivingStyleSpeeding };
        /// <summary>
        /// Like AverageSpeed, the colon is added to both elements. If the Duration text were
        /// "Duration", each element would be "Duration:".
        /// </summary>
        static readonly string[] _Duration = { ShareStrings.Duration + ":", ShareStrings.Duration + ":" };
        static readonly string[] _Edit = { ShareStrings.Edit, ShareStrings.Edit };
        static readonly string[] _Electric = { ShareStrings.Electric, ShareStrings.Electric };
        static readonly string[] _Emailaddress = { ShareStrings.Emailaddress, ShareStrings.Emailaddress };
        static readonly string[] _EmailInvalid = { ShareStrings.EmailInvalid, ShareStrings.EmailInvalid };
        static readonly string[] _EmailOrCompanyInvalid = { ShareStrings.EmailOrCompanyInvalid, ShareStrings.EmailOrCompanyInvalid };
        static readonly string[] _EmailVerificationCodeInvalid = { ShareStrings.EmailVerificationCodeInvalid, ShareStrings.EmailVerificationCodeInvalid };
        static readonly string[] _Emission = { ShareStrings.Emission, ShareStrings.Emission };
        static readonly string[] _Employee = { ShareStrings.Employee, ShareStrings.Employee };
        static readonly string[] _EnterEmailWarningFile = { ShareStrings.EnterEmailWarningFile, ShareStrings.EnterEmailWarningFile };
        static readonly string[] _EnterManually = { ShareStrings.EnterManually, ShareStrings.EnterManually };
        static readonly string[] _EnterNumberOnSticker = { ShareStrings.EnterNumberOnSticker, ShareStrings.EnterNumberOnSticker };
        static readonly string[] _EraseData = { ShareStrings.EraseData, ShareStrings.EraseData };
        static readonly string[] _ErrorScanningQrCode = { ShareStrings.ErrorScanningQrCode, ShareStrings.ErrorScanningQrCode };
        static readonly string[] _ExceptionZoneHome = { ShareStrings.ExceptionZoneHome, ShareStrings.ExceptionZoneHome };
        static readonly string[] _ExceptionZoneOther = { ShareStrings.ExceptionZoneOther, ShareStrings.ExceptionZoneOther };
        static readonly string[] _ExceptionZoneWork = { ShareStrings.ExceptionZoneWork, ShareStrings.ExceptionZoneWork };
        static readonly string[] _ExpiredTokenExceptionRelogin = { ShareStrings.ExpiredTokenExceptionRelogin, ShareStrings.ExpiredTokenExceptionRelogin };
        static readonly string[] _Export = { ShareStrings.Export, ShareStrings.Export };
        static readonly string[] _Filter = { ShareStrings.Filter, ShareStrings.Filter };
        static readonly string[] _FindDealer = { ShareStrings.FindDealer, ShareStrings.FindDealer };
        static readonly string[] _FindMyCar = { ShareStrings.FindMyCar, ShareStrings.FindMyCar };
        static readonly string[] _FirstName = { ShareStrings.FirstName, ShareStrings.FirstName };
        /// <summary>
        /// The source member is Fleetmanager with a lower-case m. The array name keeps the key's
        /// FleetManager spelling.
        /// </summary>
        static readonly string[] _FleetManager = { ShareStrings.Fleetmanager, ShareStrings.Fleetmanager };
        /// <summary>
        /// ForgotPassword and the question-mark variant on the next line share one source,
        /// ShareStrings.IForgotMyPassword. Changing that member changes both.
        /// </summary>
        static readonly string[] _ForgotPassword = { ShareStrings.IForgotMyPassword, ShareStrings.IForgotMyPassword };
        static readonly string[] _ForgotPasswordQuestionMark = { ShareStrings.IForgotMyPassword + "?", ShareStrings.IForgotMyPassword + "?" };
        static readonly string[] _FossilFuelConsumption = { ShareStrings.FossilFuelConsumption, ShareStrings.FossilFuelConsumption };
        static readonly string[] _Fuel = { ShareStrings.Fuel, ShareStrings.Fuel };
        /// <summary>
        /// Each single-letter Fuel array reads the same-lettered ShareStrings member. Ten such
        /// arrays exist, matching the ten keys above.
        /// </summary>
        static readonly string[] _FuelA = { ShareStrings.FuelA, ShareStrings.FuelA };
        static readonly string[] _FuelB = { ShareStrings.FuelB, ShareStrings.FuelB };
        static readonly string[] _FuelC = { ShareStrings.FuelC, ShareStrings.FuelC };
        static readonly string[] _FuelConsumption = { ShareStrings.FuelConsumption, ShareStrings.FuelConsumption };
        static readonly string[] _FuelConsumptionHistory = { ShareStrings.FuelConsumptionHistory, ShareStrings.FuelConsumptionHistory };
        static readonly string[] _FuelD = { ShareStrings.FuelD, ShareStrings.FuelD };
        static readonly string[] _FuelE = { ShareStrings.FuelE, ShareStrings.FuelE };
        static readonly string[] _FuelG = { ShareStrings.FuelG, ShareStrings.FuelG };
        static readonly string[] _FuelH = { ShareStrings.FuelH, ShareStrings.FuelH };
        static readonly string[] _FuelL = { ShareStrings.FuelL, ShareStrings.FuelL };
        static readonly string[] _FuelS = { ShareStrings.FuelS, ShareStrings.FuelS };
        static readonly string[] _FuelW = { ShareStrings.FuelW, ShareStrings.FuelW };
        static readonly string[] _FunctionalityNotAvailableInDemoMode = { ShareStrings.FunctionalityNotAvailableInDemoMode, ShareStrings.FunctionalityNotAvailableInDemoMode };
        static readonly string[] _FunctionalityNotAvailableInFleet = { ShareStrings.FunctionalityNotAvailableInFleet, ShareStrings.FunctionalityNotAvailableInFleet };
        static readonly string[] _GenderF = { ShareStrings.GenderF, ShareStrings.GenderF };
        static readonly string[] _GenderM = { ShareStrings.GenderM, ShareStrings.GenderM };
        static readonly string[] _GeocodingFailedNoAddress = { ShareStrings.GeocodingFailedNoAddress, ShareStrings.GeocodingFailedNoAddress };
        static readonly string[] _GeocodingFailedNoCoordinates = { ShareStrings.GeocodingFailedNoCoordinates, ShareStrings.GeocodingFailedNoCoordinates };
        static readonly string[] _GeocodingNotYetCompleted = { ShareStrings.GeocodingNotYetCompleted, ShareStrings.GeocodingNotYetCompleted };
        static readonly string[] _GramPerKm = { ShareStrings.GramPerKm, ShareStrings.GramPerKm };
        static readonly string[] _HandbrakeOff = { ShareStrings.HandbrakeOff, ShareStrings.HandbrakeOff };
        static readonly string[] _HandbrakeOn = { ShareStrings.HandbrakeOn, ShareStrings.HandbrakeOn };
        /// <summary>
        /// A space comes before the question mark. A source of "Help" yields "Help ?" in both
        /// elements, one character longer than a direct "?" suffix would give.
        /// </summary>
        static readonly string[] _Help = { ShareStrings.Help + " ?", ShareStrings.Help + " ?" };
        static readonly string[] _HelpFile = { ShareStrings.HelpFile, ShareStrings.HelpFile };
        static readonly string[] _Hybrid = { ShareStrings.Hybrid, ShareStrings.Hybrid };
        static readonly string[] _Info = { ShareStrings.Info, ShareStrings.Info };
        static readonly string[] _InvalidFilter = { ShareStrings.InvalidFilter, ShareStrings.InvalidFilter };
        static readonly string[] _InvalidFilterMessage = { ShareStrings.InvalidFilterMessage, ShareStrings.InvalidFilterMessage };
        static readonly string[] _InvalidInput = { ShareStrings.InvalidInput, ShareStrings.InvalidInput };
        static readonly string[] _JumpToDay = { ShareStrings.JumpToDay, ShareStrings.JumpToDay };
        /// <summary>
        /// The source is ShareStrings.AbbreviationKilometer. The KPH array two lines down reads
        /// ShareStrings.KilometerPerHour, which does not use the Abbreviation prefix.
        /// </summary>
        static readonly string[] _KilometerUnitAbbreviation = { ShareStrings.AbbreviationKilometer, ShareStrings.AbbreviationKilometer };
        static readonly string[] _KmLimit = { ShareStrings.KmLimit, ShareStrings.KmLimit };
        static readonly string[] _KPH = { ShareStrings.KilometerPerHour, ShareStrings.KilometerPerHour };
        static readonly string[] _LanguageCode = { ShareStrings.LanguageCode, ShareStrings.LanguageCode };
        static readonly string[] _LastName = { ShareStrings.LastName, ShareStrings.LastName };
        static readonly string[] _LeaseCompany = { ShareStrings.LeaseCompany, ShareStrings.LeaseCompany };
        static readonly string[] _Length = { ShareStrings.Length, ShareStrings.Length };
        static readonly string[] _LicensePlate = { ShareStrings.LicensePlate, ShareStrings.LicensePlate };
        static readonly string[] _LoadNewerTrips = { ShareStrings.LoadNewerTrips, ShareStrings.LoadNewerTrips };
        static readonly string[] _LoadOlderTrips = { ShareStrings.LoadOlderTrips, ShareStrings.LoadOlderTrips };
        static readonly string[] _Lock = { ShareStrings.Lock, ShareStrings.Lock };
        static readonly string[] _Locked = { ShareStrings.Locked, ShareStrings.Locked };
        static readonly string[] _Login = { ShareStrings.Login, ShareStrings.Login };
        static readonly string[] _Logoff = { ShareStrings.Logoff, ShareStrings.Logoff };
        static readonly string[] _Logout = { ShareStrings.Logout, ShareStrings.Logout };
        static readonly string[] _Maintenance = { ShareStrings.Maintenance, ShareStrings.Maintenance };
        static readonly string[] _MaintenanceIn = { ShareStrings.MaintenanceIn, ShareStrings.MaintenanceIn };
        static readonly string[] _ManageSubscriptions = { ShareStrings.ManageSubscriptions, ShareStrings.ManageSubscriptions };
        static readonly string[] _ManufacturedYear = { ShareStrings.ManufacturedYear, ShareStrings.ManufacturedYear };
        static readonly string[] _Map = { ShareStrings.Map, ShareStrings.Map };
        static readonly string[] _MapView = { ShareStrings.MapView, ShareStrings.MapView };
        static readonly string[] _MarkApproved = { ShareStrings.MarkApproved, ShareStrings.MarkApproved };
        static readonly string[] _MaxSpeed = { ShareStrings.MaxSpeed, ShareStrings.MaxSpeed };
        /// <summary>
        /// The MeterUnit array reads ShareStrings.AbbreviationMeter.
        /// </summary>
        static readonly string[] _MeterUnit = { ShareStrings.AbbreviationMeter, ShareStrings.AbbreviationMeter };
        static readonly string[] _MileageOrQrIncorrect = { ShareStrings.MileageOrQrIncorrect, ShareStrings.MileageOrQrIncorrect };
        static readonly string[] _MobilityBudget = { ShareStrings.MobilityBudget, ShareStrings.MobilityBudget };
        static readonly string[] _Model = { ShareStrings.Model, ShareStrings.Model };
        static readonly string[] _Month = { ShareStrings.Month, ShareStrings.Month };
        static readonly string[] _MyCar = { ShareStrings.MyCar, ShareStrings.MyCar };
        static readonly string[] _MyDrivingStyle = { ShareStrings.MyDrivingStyle, ShareStrings.MyDrivingStyle };
        static readonly string[] _MySubscriptions = { ShareStrings.MySubscriptions, ShareStrings.MySubscriptions };
        static readonly string[] _MyTrips = { ShareStrings.MyTrips, ShareStrings.MyTrips };
        static readonly string[] _NewAccessCode = { ShareStrings.NewAccessCode, ShareStrings.NewAccessCode };
        static readonly string[] _NewPassword = { ShareStrings.NewPassword, ShareStrings.NewPassword };
        static readonly string[] _NewPasswordAgain = { ShareStrings.NewPasswordAgain, ShareStrings.NewPasswordAgain };
        static readonly string[] _Next = { ShareStrings.Next, ShareStrings.Next };
        static readonly string[] _No = { ShareStrings.No, ShareStrings.No };
        static readonly string[] _NoDealerSelectedYet = { ShareStrings.NoDealerSelectedYet, ShareStrings.NoDealerSelectedYet };
        static readonly string[] _NoPhoneNumbersFound = { ShareStrings.NoPhoneNumbersFound, ShareStrings.NoPhoneNumbersFound };
        static readonly string[] _NotApplicable = { ShareStrings.NotApplicable, ShareStrings.NotApplicable };
        static readonly string[] _NotAvailable = { ShareStrings.NotAvailable, ShareStrings.NotAvailable };
        /// <summary>
        /// "!" is appended directly to ShareStrings.NotAvailable. A source of "Not available"
        /// yields "Not available!".
        /// </summary>
        static readonly string[] _NotAvailableExclamationMark = { ShareStrings.NotAvailable + "!", ShareStrings.NotAvailable + "!" };
        static readonly string[] _NoVehicleAttached = { ShareStrings.NoVehicleAttached, ShareStrings.NoVehicleAttached };
        static readonly string[] _OK = { ShareStrings.OK, ShareStrings.OK };
        static readonly string[] _OnTheRoad = { ShareStrings.OnTheRoad, ShareStrings.OnTheRoad };
        
        /// <summary>
        /// The OptiDrive arrays are written across three lines each, but they have the same shape
        /// as the one-line arrays: two elements, both the same ShareStrings member.
        /// </summary>
        static readonly string[] _OptiDriveFuelConsumption = {
            ShareStrings.OptiDriveFuelConsumption,
            ShareStrings.OptiDriveFuelConsumption };
        static readonly string[] _OptiDriveFuelConsumptionDescription = {
            ShareStrings.OptiDriveFuelConsumptionDescription,
            ShareStrings.OptiDriveFuelConsumptionDescription };
        static readonly string[] _OptiDriveGreenDriving = {
            ShareStrings.OptiDriveGreenDriving,
            ShareStrings.OptiDriveGreenDriving };
        static readonly string[] _OptiDriveGreenSpeed = {
            ShareStrings.OptiDriveGreenSpeed,
            ShareStrings.OptiDriveGreenSpeed };
        static readonly string[] _OptiDriveGreenSpeedDescription = {
            ShareStrings.OptiDriveGreenSpeedDescription,
            ShareStrings.OptiDriveGreenSpeedDescription };
        static readonly string[] _OptiDriveIdling = {
            ShareStrings.OptiDriveIdling,
            ShareStrings.OptiDriveIdling };
        static readonly string[] _OptiDriveIdlingDescription = {
            ShareStrings.OptiDriveIdlingDescription,
            ShareStrings.OptiDriveIdlingDescription };
        static readonly string[] _OptiDriveSpeeding = {
            ShareStrings.OptiDriveSpeeding,
            ShareStrings.OptiDriveSpeeding };

        /// <summary>
        /// The second OptiDrive run follows the same order as the second run of keys, DrivingEvent
        /// through SpeedingDescription, with a blank line between each array.
        /// </summary>
        static readonly string[] _OptiDriveDrivingEvent = {
            ShareStrings.OptiDriveDrivingEvent,
            ShareStrings.OptiDriveDrivingEvent };

        static readonly string[] _OptiDriveConstantSpeed = {
            ShareStrings.OptiDriveConstantSpeed,
            ShareStrings.OptiDriveConstantSpeed };

        static readonly string[] _OptiDriveCoasting = {
            ShareStrings.OptiDriveCoasting,
            ShareStrings.OptiDriveCoasting };

        static readonly string[] _OptiDriveGearShifting = {
            ShareStrings.OptiDriveGearShifting,
            ShareStrings.OptiDriveGearShifting };

        static readonly string[] _OptiDriveSpeedingDescription = {
            ShareStrings.OptiDriveSpeedingDescription,
            ShareStrings.OptiDriveSpeedingDescription };


        /// <summary>
        /// One-line arrays resume here in alphabetical order, matching the keys from Origin onward.
        /// </summary>
        static readonly string[] _Origin = { ShareStrings.Origin, ShareStrings.Origin };
        static readonly string[] _OrMaintenanceIn = { ShareStrings.OrMaintenanceIn, ShareStrings.OrMaintenanceIn };
        static readonly string[] _Others = { ShareStrings.Others, ShareStrings.Others };
        static readonly string[] _OtherTrips = { ShareStrings.OtherTrips, ShareStrings.OtherTrips };
        static readonly string[] _ParkMobileTokenRevoked = { ShareStrings.ParkMobileTokenRevoked, ShareStrings.ParkMobileTokenRevoked };
        static readonly string[] _Password = { ShareStrings.Password, ShareStrings.Password };
        static readonly string[] _PasswordAgain = { ShareStrings.PasswordAgain, ShareStrings.PasswordAgain };
        static readonly string[] _PasswordDoesntMeetRequirements = { ShareStrings.PasswordDoesntMeetRequirements, ShareStrings.PasswordDoesntMeetRequirements };
        static readonly string[] _PasswordInvalid = { ShareStrings.PasswordInvalid, ShareStrings.PasswordInvalid };
        static readonly string[] _PasswordPolicyFile = { ShareStrings.PasswordPolicyFile, ShareStrings.PasswordPolicyFile };
        static readonly string[] _PasswordsDontMatch = { ShareStrings.PasswordsDontMatch, ShareStrings.PasswordsDontMatch };
        static readonly string[] _PasswordSuccessfullyChanged = { ShareStrings.PasswordSuccessfullyChanged, ShareStrings.PasswordSuccessfullyChanged };
        static readonly string[] _Past7Days = { ShareStrings.Past7Days, ShareStrings.Past7Days };
        static readonly string[] _PerMinute = { ShareStrings.PerMinute, ShareStrings.PerMinute };
        static readonly string[] _Personal = { ShareStrings.Personal, ShareStrings.Personal };
        static readonly string[] _PrivacyAndConditions = { ShareStrings.PrivacyAndConditions, ShareStrings.PrivacyAndConditions };
        static readonly string[] _PrivacyStatement = { ShareStrings.PrivacyStatement, ShareStrings.PrivacyStatement };
        static readonly string[] _PrivacyStatementFile = { ShareStrings.PrivacyStatementFile, ShareStrings.PrivacyStatementFile };
        static readonly string[] _PrivateDetourDistance = { ShareStrings.PrivateDetourDistance, ShareStrings.PrivateDetourDistance };
        static readonly string[] _PrivateKm = { ShareStrings.PrivateKm, ShareStrings.PrivateKm };
        static readonly string[] _PrivateKmThisYear = { ShareStrings.PrivateKmThisYear, ShareStrings.PrivateKmThisYear };
        static readonly string[] _Profile = { ShareStrings.Profile, ShareStrings.Profile };
        static readonly string[] _PullingUp = { ShareStrings.PullingUp, ShareStrings.PullingUp };
        static readonly string[] _Register = { ShareStrings.Register, ShareStrings.Register };
        static readonly string[] _RegisterAccount = { ShareStrings.RegisterAccount, ShareStrings.RegisterAccount };
        static readonly string[] _Remarks = { ShareStrings.Remarks, ShareStrings.Remarks };
        /// <summary>
        /// Remarks1 to Remarks9 each read the ShareStrings member with the same number. The plain
        /// Remarks array above reads ShareStrings.Remarks.
        /// </summary>
        static readonly string[] _Remarks1 = { ShareStrings.Remarks1, ShareStrings.Remarks1 };
        static readonly string[] _Remarks2 = { ShareStrings.Remarks2, ShareStrings.Remarks2 };
        static readonly string[] _Remarks3 = { ShareStrings.Remarks3, ShareStrings.Remarks3 };
        static readonly string[] _Remarks4 = { ShareStrings.Remarks4, ShareStrings.Remarks4 };
        static readonly string[] _Remarks5 = { ShareStrings.Remarks5, ShareStrings.Remarks5 };
        static readonly string[] _Remarks6 = { ShareStrings.Remarks6, ShareStrings.Remarks6 };
        static readonly string[] _Remarks7 = { ShareStrings.Remarks7, ShareStrings.Remarks7 };
        static readonly string[] _Remarks8 = { ShareStrings.Remarks8, ShareStrings.Remarks8 };
        static readonly string[] _Remarks9 = { ShareStrings.Remarks9, ShareStrings.Remarks9 };
        static readonly string[] _ReportFileTypeExcel = { ShareStrings.ReportFileTypeExcel, ShareStrings.ReportFileTypeExcel };
        static readonly string[] _ReportFileTypePdf = { ShareStrings.ReportFileTypePdf, ShareStrings.ReportFileTypePdf };
        static readonly string[] _ReportTypeFiscal = { ShareStrings.ReportTypeFiscal, ShareStrings.ReportTypeFiscal };
        static readonly string[] _ReportTypePersonal = { ShareStrings.ReportTypePersonal, ShareStrings.ReportTypePersonal };
        static readonly string[] _RotatePhoneToSeeProgress = { ShareStrings.RotatePhoneToSeeProgress, ShareStrings.RotatePhoneToSeeProgress };
        static readonly string[] _RouteLegendSpeeding = { ShareStrings.RouteLegendSpeeding, ShareStrings.RouteLegendSpeeding };
        static readonly string[] _Satellite = { ShareStrings.Satellite, ShareStrings.Satellite };
        static readonly string[] _Save = { ShareStrings.Save, ShareStrings.Save };
        static readonly string[] _ScanCode = { ShareStrings.ScanCode, ShareStrings.ScanCode };
        static readonly string[] _ScheduleMaintenance = { ShareStrings.ScheduleMaintenance, ShareStrings.ScheduleMaintenance };
        static readonly string[] _Score = { ShareStrings.Score, ShareStrings.Score };
        static readonly string[] _ScoreDistributionOthers = { ShareStrings.ScoreDistributionOthers, ShareStrings.ScoreDistributionOthers };
        static readonly string[] _ScoreDistributionOthersA1 = { ShareStrings.ScoreDistributionOthersA1, ShareStrings.ScoreDistributionOthersA1 };
        static readonly string[] _ScoreDistributionOthersNotA1 = { ShareStrings.ScoreDistributionOthersNotA1, ShareStrings.ScoreDistributionOthersNotA1 };
        static readonly string[] _Search = { ShareStrings.Search, ShareStrings.Search };
        static readonly string[] _SelectAll = { ShareStrings.SelectAll, ShareStrings.SelectAll };
        static readonly string[] _SelectDate = { ShareStrings.SelectDate, ShareStrings.SelectDate };
        static readonly string[] _SelectedPreferedDealer = { ShareStrings.SelectedPreferedDealer, ShareStrings.SelectedPreferedDealer };
        static readonly string[] _SelectEndDate = { ShareStrings.SelectEndDate, ShareStrings.SelectEndDate };
        static readonly string[] _SelectNone = { ShareStrings.SelectNone, ShareStrings.SelectNone };
        static readonly string[] _SelectStartDate = { ShareStrings.SelectStartDate, ShareStrings.SelectStartDate };
        static readonly string[] _ServerMaintenanceCheckBackLater = { ShareStrings.ServerMaintenanceCheckBackLater, ShareStrings.ServerMaintenanceCheckBackLater };
        static readonly string[] _Settings = { ShareStrings.Settings, ShareStrings.Settings };
        static readonly string[] _SevenDays = { ShareStrings.SevenDays, ShareStrings.SevenDays };
        static readonly string[] _ShortAskEraseCredentials = { ShareStrings.ShortAskEraseCredentials, ShareStrings.ShortAskEraseCredentials };
        static readonly string[] _ShowOnDashboard = { ShareStrings.ShowOnDashboard, ShareStrings.ShowOnDashboard };
        static readonly string[] _ShowSpeedingOnMap = { ShareStrings.ShowSpeedingOnMap, ShareStrings.ShowSpeedingOnMap };
        static readonly string[] _Sorry = { ShareStrings.Sorry, ShareStrings.Sorry };
        static readonly string[] _Speed = { ShareStrings.Speed, ShareStrings.Speed };
        /// <summary>
        /// Start is one of the four arrays with ":" appended. A source of "Start" gives "Start:".
        /// </summary>
        static readonly string[] _Start = { ShareStrings.Start + ":", ShareStrings.Start + ":" };
        static readonly string[] _StartDateIsAfterEndDate = { ShareStrings.StartDateIsAfterEndDate, ShareStrings.StartDateIsAfterEndDate };
        static readonly string[] _Status = { ShareStrings.Status, ShareStrings.Status };
        static readonly string[] _StealthMode = { ShareStrings.StealthMode, ShareStrings.StealthMode };
        static readonly string[] _StealthModeDescriptionChanging = { ShareStrings.StealthModeDescriptionChanging, ShareStrings.StealthModeDescriptionChanging };
        static readonly string[] _StealthModeDescriptionDisabled = { ShareStrings.StealthModeDescriptionDisabled, ShareStrings.StealthModeDescriptionDisabled };
        static readonly string[] _StealthModeDescriptionEnabled = { ShareStrings.StealthModeDescriptionEnabled, ShareStrings.StealthModeDescriptionEnabled };
        static readonly string[] _StealthModeWarning = { ShareStrings.StealthModeWarning, ShareStrings.StealthModeWarning };
        static readonly string[] _Success = { ShareStrings.Success, ShareStrings.Success };
        static readonly string[] _Systems = { ShareStrings.Systems, ShareStrings.Systems };
        static readonly string[] _TelephoneNumber = { ShareStrings.TelephoneNumber, ShareStrings.TelephoneNumber };
        static readonly string[] _TermsFile = { ShareStrings.TermsFile, ShareStrings.TermsFile };
        static readonly string[] _ThisMonth = { ShareStrings.ThisMonth, ShareStrings.ThisMonth };
        /// <summary>
        /// ThisMonthDashboard reads ShareStrings.HistoryThisMonth, and the ThisWeek array on the
        /// next line reads ShareStrings.HistoryThisWeek. Neither matches its key suffix.
        /// </summary>
        static readonly string[] _ThisMonthDashboard = { ShareStrings.HistoryThisMonth, ShareStrings.HistoryThisMonth };
        static readonly string[] _ThisWeek = { ShareStrings.HistoryThisWeek, ShareStrings.HistoryThisWeek };
        static readonly string[] _ThisYear = { ShareStrings.ThisYear, ShareStrings.ThisYear };
        static readonly string[] _TimeOfArrival = { ShareStrings.TimeOfArrival, ShareStrings.TimeOfArrival };
        static readonly string[] _TimeOfDeparture = { ShareStrings.TimeOfDeparture, ShareStrings.TimeOfDeparture };
        static readonly string[] _Today = { ShareStrings.Today, ShareStrings.Today };
        /// <summary>
        /// TopSpeed gets the same trailing colon as Duration, AverageSpeed and Start. MaxSpeed
        /// above gets none.
        /// </summary>
        static readonly string[] _TopSpeed = { ShareStrings.TopSpeed + ":", ShareStrings.TopSpeed + ":" };
        static readonly string[] _Total = { ShareStrings.Total, ShareStrings.Total };
        static readonly string[] _TotalUsers = { ShareStrings.TotalUsers, ShareStrings.TotalUsers };
        static readonly string[] _Trip = { ShareStrings.Trip, ShareStrings.Trip };
        static readonly string[] _TripAlreadyApproved = { ShareStrings.TripAlreadyApproved, ShareStrings.TripAlreadyApproved };
        static readonly string[] _TripAreaCity = { ShareStrings.TripAreaCity, ShareStrings.TripAreaCity };
        static readonly string[] _TripAreaCountry = { ShareStrings.TripAreaCountry, ShareStrings.TripAreaCountry };
        static readonly string[] _TripAreaMotorway = { ShareStrings.TripAreaMotorway, ShareStrings.TripAreaMotorway };
        static readonly string[] _TripContact = { ShareStrings.TripContact, ShareStrings.TripContact };
        static readonly string[] _TripExportOnlyForTripRegistration = { ShareStrings.TripExportOnlyForTripRegistration, ShareStrings.TripExportOnlyForTripRegistration };
        static readonly string[] _TripOutOfDatePleaseRetry = { ShareStrings.TripOutOfDatePleaseRetry, ShareStrings.TripOutOfDatePleaseRetry };
        static readonly string[] _TripPurpose = { ShareStrings.TripPurpose, ShareStrings.TripPurpose };
        static readonly string[] _TripRemarks = { ShareStrings.TripRemarks, ShareStrings.TripRemarks };
        static readonly string[] _Trips = { ShareStrings.Trips, ShareStrings.Trips };
        static readonly string[] _TripType = { ShareStrings.TripType, ShareStrings.TripType };
        static readonly string[] _TripTypeBusiness = { ShareStrings.TripTypeBusiness, ShareStrings.TripTypeBusiness };
        static readonly string[] _TripTypeCommute = { ShareStrings.TripTypeCommute, ShareStrings.TripTypeCommute };
        static readonly string[] _TripTypePrivate = { ShareStrings.TripTypePrivate, ShareStrings.TripTypePrivate };
        static readonly string[] _Tussenvoegsel = { ShareStrings.Tussenvoegsel, ShareStrings.Tussenvoegsel };
        static readonly string[] _Type = { ShareStrings.Type, ShareStrings.Type };
        static readonly string[] _UnableToConnect = { ShareStrings.UnableToConnect, ShareStrings.UnableToConnect };
        static readonly string[] _Unapproved = { ShareStrings.Unapproved, ShareStrings.Unapproved };
        /// <summary>
        /// The source members use an underscore, UnauthorizedAccessException_Read and _Write, while
        /// the array and key names drop it.
        /// </summary>
        static readonly string[] _UnauthorizedAccessExceptionRead = { ShareStrings.UnauthorizedAccessException_Read, ShareStrings.UnauthorizedAccessException_Read };
        static readonly string[] _UnauthorizedAccessExceptionWrite = { ShareStrings.UnauthorizedAccessException_Write, ShareStrings.UnauthorizedAccessException_Write };
        static readonly string[] _Unknown = { ShareStrings.Unknown, ShareStrings.Unknown };
        static readonly string[] _Unlocked = { ShareStrings.Unlocked, ShareStrings.Unlocked };
        static readonly string[] _UpdateNewsFile = { ShareStrings.UpdateNewsFile, ShareStrings.UpdateNewsFile };
        static readonly string[] _Username = { ShareStrings.Username, ShareStrings.Username };
        static readonly string[] _ValidateTrips = { ShareStrings.ValidateTrips, ShareStrings.ValidateTrips };
        static readonly string[] _ValidUntil = { ShareStrings.ValidUntil, ShareStrings.ValidUntil };
        
        static readonly string[] _VehicleAttachConfirm = { ShareStrings.VehicleAttachConfirm, ShareStrings.VehicleAttachConfirm };
        static readonly string[] _VehicleAttachDecline = { ShareStrings.VehicleAttachDecline, ShareStrings.VehicleAttachDecline };
        static readonly string[] _VerifyAccount = { ShareStrings.VerifyAccount, ShareStrings.VerifyAccount };
        static readonly string[] _Version = { ShareStrings.Version, ShareStrings.Version };
        static readonly string[] _VirtualWheelClamp = { ShareStrings.VirtualWheelClamp, ShareStrings.VirtualWheelClamp };
        /// <summary>
        /// From here through the WarningSignal arrays a space comes before the comma in the
        /// initializer. C# ignores that whitespace, so these arrays are built the same as the
        /// others.
        /// </summary>
        static readonly string[] _VirtualWheelClampDescription = { ShareStrings.VirtualWheelClampDescription , ShareStrings.VirtualWheelClampDescription };
        /// <summary>
        /// The nineteen WarningSignalName arrays use the same text order as their keys, 10, then
        /// 100 to 190, then 20 to 90. Each reads the same-named ShareStrings member.
        /// </summary>
        static readonly string[] _WarningSignalName10 = { ShareStrings.WarningSignalName10 , ShareStrings.WarningSignalName10 };
        static readonly string[] _WarningSignalName100 = { ShareStrings.WarningSignalName100 , ShareStrings.WarningSignalName100 };
        static readonly string[] _WarningSignalName110 = { ShareStrings.WarningSignalName110 , ShareStrings.WarningSignalName110 };
        static readonly string[] _WarningSignalName120 = { ShareStrings.WarningSignalName120 , ShareStrings.WarningSignalName120 };
        static readonly string[] _WarningSignalName130 = { ShareStrings.WarningSignalName130 , ShareStrings.WarningSignalName130 };
        static readonly string[] _WarningSignalName140 = { ShareStrings.WarningSignalName140 , ShareStrings.WarningSignalName140 };
        static readonly string[] _WarningSignalName150 = { ShareStrings.WarningSignalName150 , ShareStrings.WarningSignalName150 };
        static readonly string[] _WarningSignalName160 = { ShareStrings.WarningSignalName160 , ShareStrings.WarningSignalName160 };
        static readonly string[] _WarningSignalName170 = { ShareStrings.WarningSignalName170 , ShareStrings.WarningSignalName170 };
        static readonly string[] _WarningSignalName180 = { ShareStrings.WarningSignalName180 , ShareStrings.WarningSignalName180 };
        static readonly string[] _WarningSignalName190 = { ShareStrings.WarningSignalName190 , ShareStrings.WarningSignalName190 };
        static readonly string[] _WarningSignalName20 = { ShareStrings.WarningSignalName20 , ShareStrings.WarningSignalName20 };
        static readonly string[] _WarningSignalName30 = { ShareStrings.WarningSignalName30 , ShareStrings.WarningSignalName30 };
        static readonly string[] _WarningSignalName40 = { ShareStrings.WarningSignalName40 , ShareStrings.WarningSignalName40 };
        static readonly string[] _WarningSignalName50 = { ShareStrings.WarningSignalName50 , ShareStrings.WarningSignalName50 };
        static readonly string[] _WarningSignalName60 = { ShareStrings.WarningSignalName60 , ShareStrings.WarningSignalName60 };
        static readonly string[] _WarningSignalName70 = { ShareStrings.WarningSignalName70 , ShareStrings.WarningSignalName70 };
        static readonly string[] _WarningSignalName80 = { ShareStrings.WarningSignalName80 , ShareStrings.WarningSignalName80 };
        static readonly string[] _WarningSignalName90 = { ShareStrings.WarningSignalName90 , ShareStrings.WarningSignalName90 };
        /// <summary>
        /// The TitleNotOk arrays follow the same numbering and order as the Name arrays above.
        /// </summary>
        static readonly string[] _WarningSignalTitleNotOk10 = { ShareStrings.WarningSignalTitleNotOk10 , ShareStrings.WarningSignalTitleNotOk10 };
        static readonly string[] _WarningSignalTitleNotOk100 = { ShareStrings.WarningSignalTitleNotOk100 , ShareStrings.WarningSignalTitleNotOk100 };
        static readonly string[] _WarningSignalTitleNotOk110 = { ShareStrings.WarningSignalTitleNotOk110 , ShareStrings.WarningSignalTitleNotOk110 };
        static readonly string[] _WarningSignalTitleNotOk120 = { ShareStrings.WarningSignalTitleNotOk120 , ShareStrings.WarningSignalTitleNotOk120 };
        static readonly string[] _WarningSignalTitleNotOk130 = { ShareStrings.WarningSignalTitleNotOk130 , ShareStrings.WarningSignalTitleNotOk130 };
        static readonly string[] _WarningSignalTitleNotOk140 = { ShareStrings.WarningSignalTitleNotOk140 , ShareStrings.WarningSignalTitleNotOk140 };
        static readonly string[] _WarningSignalTitleNotOk150 = { ShareStrings.WarningSignalTitleNotOk150 , ShareStrings.WarningSignalTitleNotOk150 };
        static readonly string[] _WarningSignalTitleNotOk160 = { ShareStrings.WarningSignalTitleNotOk160 , ShareStrings.WarningSignalTitleNotOk160 };
        static readonly string[] _WarningSignalTitleNotOk170 = { ShareStrings.WarningSignalTitleNotOk170 , ShareStrings.WarningSignalTitleNotOk170 };
        static readonly string[] _WarningSignalTitleNotOk180 = { ShareStrings.WarningSignalTitleNotOk180 , ShareStrings.WarningSignalTitleNotOk180 };
        static readonly string[] _WarningSignalTitleNotOk190 = { ShareStrings.WarningSignalTitleNotOk190 , ShareStrings.WarningSignalTitleNotOk190 };
        static readonly string[] _WarningSignalTitleNotOk20 = { ShareStrings.WarningSignalTitleNotOk20 , ShareStrings.WarningSignalTitleNotOk20 };
        static readonly string[] _WarningSignalTitleNotOk30 = { ShareStrings.WarningSignalTitleNotOk30 , ShareStrings.WarningSignalTitleNotOk30 };
        static readonly string[] _WarningSignalTitleNotOk40 = { ShareStrings.WarningSignalTitleNotOk40 , ShareStrings.WarningSignalTitleNotOk40 };
        static readonly string[] _WarningSignalTitleNotOk50 = { ShareStrings.WarningSignalTitleNotOk50 , ShareStrings.WarningSignalTitleNotOk50 };
        static readonly string[] _WarningSignalTitleNotOk60 = { ShareStrings.WarningSignalTitleNotOk60 , ShareStrings.WarningSignalTitleNotOk60 };
        static readonly string[] _WarningSignalTitleNotOk70 = { ShareStrings.WarningSignalTitleNotOk70 , ShareStrings.WarningSignalTitleNotOk70 };
        static readonly string[] _WarningSignalTitleNotOk80 = { ShareStrings.WarningSignalTitleNotOk80 , ShareStrings.WarningSignalTitleNotOk80 };
        static readonly string[] _WarningSignalTitleNotOk90 = { ShareStrings.WarningSignalTitleNotOk90 , ShareStrings.WarningSignalTitleNotOk90 };
        /// <summary>
        /// The TitleOk arrays complete the three sets of nineteen. Each reads the ShareStrings
        /// member of the same name.
        /// </summary>
        static readonly string[] _WarningSignalTitleOk10 = { ShareStrings.WarningSignalTitleOk10 , ShareStrings.WarningSignalTitleOk10 };
        static readonly string[] _WarningSignalTitleOk100 = { ShareStrings.WarningSignalTitleOk100 , ShareStrings.WarningSignalTitleOk100 };
        static readonly string[] _WarningSignalTitleOk110 = { ShareStrings.WarningSignalTitleOk110 , ShareStrings.WarningSignalTitleOk110 };
        static readonly string[] _WarningSignalTitleOk120 = { ShareStrings.WarningSignalTitleOk120 , ShareStrings.WarningSignalTitleOk120 };
        static readonly string[] _WarningSignalTitleOk130 = { ShareStrings.WarningSignalTitleOk130 , ShareStrings.WarningSignalTitleOk130 };
        static readonly string[] _WarningSignalTitleOk140 = { ShareStrings.WarningSignalTitleOk140 , ShareStrings.WarningSignalTitleOk140 };
        static readonly string[] _WarningSignalTitleOk150 = { ShareStrings.WarningSignalTitleOk150 , ShareStrings.WarningSignalTitleOk150 };
        static readonly string[] _WarningSignalTitleOk160 = { ShareStrings.WarningSignalTitleOk160 , ShareStrings.WarningSignalTitleOk160 };
        static readonly string[] _WarningSignalTitleOk170 = { ShareStrings.WarningSignalTitleOk170 , ShareStrings.WarningSignalTitleOk170 };
        static readonly string[] _WarningSignalTitleOk180 = { ShareStrings.WarningSignalTitleOk180 , ShareStrings.WarningSignalTitleOk180 };
        static readonly string[] _WarningSignalTitleOk190 = { ShareStrings.WarningSignalTitleOk190 , ShareStrings.WarningSignalTitleOk190 };
        static readonly string[] _WarningSignalTitleOk20 = { ShareStrings.WarningSignalTitleOk20 , ShareStrings.WarningSignalTitleOk20 };
        static readonly string[] _WarningSignalTitleOk30 = { ShareStrings.WarningSignalTitleOk30 , ShareStrings.WarningSignalTitleOk30 };
        static readonly string[] _WarningSignalTitleOk40 = { ShareStrings.WarningSignalTitleOk40 , ShareStrings.WarningSignalTitleOk40 };
        static readonly string[] _WarningSignalTitleOk50 = { ShareStrings.WarningSignalTitleOk50 , ShareStrings.WarningSignalTitleOk50 };
        static readonly string[] _WarningSignalTitleOk60 = { ShareStrings.WarningSignalTitleOk60 , ShareStrings.WarningSignalTitleOk60 };
        static readonly string[] _WarningSignalTitleOk70 = { ShareStrings.WarningSignalTitleOk70 , ShareStrings.WarningSignalTitleOk70 };
        static readonly string[] _WarningSignalTitleOk80 = { ShareStrings.WarningSignalTitleOk80 , ShareStrings.WarningSignalTitleOk80 };
        static readonly string[] _WarningSignalTitleOk90 = { ShareStrings.WarningSignalTitleOk90 , ShareStrings.WarningSignalTitleOk90 };

        /// <summary>
        /// This run from Week to ZeroEmission closes the alphabetical part of the arrays.
        /// </summary>
        static readonly string[] _Week = { ShareStrings.Week, ShareStrings.Week };
        static readonly string[] _Welcome = { ShareStrings.Welcome, ShareStrings.Welcome };
        static readonly string[] _WhatsNew = { ShareStrings.WhatsNew, ShareStrings.WhatsNew };
        /// <summary>
        /// The source is ShareStrings.HistoryHowYouDriveThisMonth, even though the array is named
        /// WhereDoYouDriveMost.
        /// </summary>
        static readonly string[] _WhereDoYouDriveMost = { ShareStrings.HistoryHowYouDriveThisMonth, ShareStrings.HistoryHowYouDriveThisMonth };
        static readonly string[] _WithoutRemark = { ShareStrings.WithoutRemark, ShareStrings.WithoutRemark };
        static readonly string[] _WithRemark = { ShareStrings.WithRemark, ShareStrings.WithRemark };
        static readonly string[] _XMayNotBeLeftBlank = { ShareStrings.XMayNotBeLeftBlank, ShareStrings.XMayNotBeLeftBlank };
        static readonly string[] _Year = { ShareStrings.Year, ShareStrings.Year };
        static readonly string[] _Yes = { ShareStrings.Yes, ShareStrings.Yes };
        static readonly string[] _YesIHaveAQrCode = { ShareStrings.YesIHaveAQrCode, ShareStrings.YesIHaveAQrCode };
        static readonly string[] _YouWillReceiveEmail = { ShareStrings.YouWillReceiveEmail, ShareStrings.YouWillReceiveEmail };
        static readonly string[] _ZeroEmission = { ShareStrings.ZeroEmission, ShareStrings.ZeroEmission };

        /// <summary>
        /// Arrays from here on follow the unsorted order of the last run of keys, not the
        /// alphabetical order above.
        /// </summary>
        static readonly string[] _OdometerCorrected = { ShareStrings.OdometerCorrected, ShareStrings.OdometerCorrected };
        static readonly string[] _PositionNotAvailable = { ShareStrings.PositionNotAvailable, ShareStrings.PositionNotAvailable };
        static readonly string[] _HelpSentence = { ShareStrings.HelpSentence, ShareStrings.HelpSentence };
        static readonly string[] _HelpContactText = { ShareStrings.HelpContactText, ShareStrings.HelpContactText };
        static readonly string[] _HelpContactLink = { ShareStrings.HelpContactLink, ShareStrings.HelpContactLink };
        static readonly string[] _DistanceUnit = { ShareStrings.DistanceUnit, ShareStrings.DistanceUnit };
        /// <summary>
        /// The mile, MPH, liter and gallon arrays read ShareStrings members with the Abbreviation
        /// prefix: AbbreviationMile, AbbreviationMilePerHour, AbbreviationLiter and
        /// AbbreviationGallon.
        /// </summary>
        static readonly string[] _MilesUnitAbbreviation = { ShareStrings.AbbreviationMile, ShareStrings.AbbreviationMile };
        static readonly string[] _MPHUnitAbbreviation = { ShareStrings.AbbreviationMilePerHour, ShareStrings.AbbreviationMilePerHour };
        static readonly string[] _LiterUnitAbbreviation = { ShareStrings.AbbreviationLiter, ShareStrings.AbbreviationLiter };
        static readonly string[] _GallonUnitAbbreviation = { ShareStrings.AbbreviationGallon, ShareStrings.AbbreviationGallon };
        
        /// <summary>
        /// The source members AbbrLitersper100kilometers and AbbreviationMilepergallon differ in
        /// prefix and casing from the array names. The names need to be copied exactly when
        /// referencing them.
        /// </summary>
        static readonly string[] _LitersPer100KmUnitAbbreviation = { ShareStrings.AbbrLitersper100kilometers, ShareStrings.AbbrLitersper100kilometers };
        static readonly string[] _MPGUnitAbbreviation = { ShareStrings.AbbreviationMilepergallon, ShareStrings.AbbreviationMilepergallon };
        /// <summary>
        /// The source is ShareStrings.Acceleration0to60.
        /// </summary>
        static readonly string[] _Acc060 = { ShareStrings.Acceleration0to60, ShareStrings.Acceleration0to60 };
        static readonly string[] _ExportSection = { ShareStrings.ExportSection, ShareStrings.ExportSection };
        static readonly string[] _Send = { ShareStrings.Send, ShareStrings.Send };
        static readonly string[] _TimePeriod = { ShareStrings.TimePeriod, ShareStrings.TimePeriod };
        static readonly string[] _Report = { ShareStrings.Report, ShareStrings.Report };
        static readonly string[] _FileType = { ShareStrings.FileType, ShareStrings.FileType };
        static readonly string[] _Recipient = { ShareStrings.Recipient, ShareStrings.Recipient };
        static readonly string[] _LogbookByDriver = { ShareStrings.LogbookByDriver, ShareStrings.LogbookByDriver };
        static readonly string[] _ReportSent = { ShareStrings.ReportSent, ShareStrings.ReportSent };
        static readonly string[] _MessageReportSent = { ShareStrings.MessageReportSent, ShareStrings.MessageReportSent };
        static readonly string[] _LocationPermission = { ShareStrings.LocationPermission, ShareStrings.LocationPermission };
        static readonly string[] _PrivacyPolicySentence = { ShareStrings.PrivacyPolicySentence, ShareStrings.PrivacyPolicySentence };
        /// <summary>
        /// PrivacyPolicyName reads ShareStrings.PrivacyPolicy, without the Name suffix.
        /// </summary>
        static readonly string[] _PrivacyPolicyName = { ShareStrings.PrivacyPolicy, ShareStrings.PrivacyPolicy };
        static readonly string[] _PrivacyPolicyWarning = { ShareStrings.PrivacyPolicyWarning, ShareStrings.PrivacyPolicyWarning };
        static readonly string[] _ReadHere = { ShareStrings.ReadHere, ShareStrings.ReadHere };
        static readonly string[] _HoldOn = { ShareStrings.HoldOn, ShareStrings.HoldOn };
        static readonly string[] _WhatDoWeDoWithYourData = { ShareStrings.WhatDoWeDoWithYourData, ShareStrings.WhatDoWeDoWithYourData };
        static readonly string[] _NoTripsForThisDate = { ShareStrings.NoTripsForThisDate, ShareStrings.NoTripsForThisDate };
        static readonly string[] _OdometerEditionDisclaimer = { ShareStrings.OdometerEditionDisclaimer, ShareStrings.OdometerEditionDisclaimer };
        static readonly string[] _Odometer = { ShareStrings.Odometer, ShareStrings.Odometer };
        static readonly string[] _OdometerEditionWarning = { ShareStrings.OdometerEditionWarning, ShareStrings.OdometerEditionWarning };
        /// <summary>
        /// The missing space before the closing brace does not matter to C#. This array is built
        /// like the others, with two equal elements.
        /// </summary>
        static readonly string[] _TripTypeEditionWarning = { ShareStrings.TripTypeEditionWarning, ShareStrings.TripTypeEditionWarning};
        static readonly string[] _TripModeEditionDisclaimer = { ShareStrings.TripModeEditionDisclaimer, ShareStrings.TripModeEditionDisclaimer };
        static readonly string[] _ErrorEditTripModeToBusiness = { ShareStrings.ErrorEditTripModeToBusiness, ShareStrings.ErrorEditTripModeToBusiness };
        /// <summary>
        /// This is the last array. Its key, key_ErrorEditTrip7DaysRule, is the last key, so the two
        /// lists end on the same suffix.
        /// </summary>
        static readonly string[] _ErrorEditTrip7DaysRule = { ShareStrings.ErrorEditTrip7DaysRule, ShareStrings.ErrorEditTrip7DaysRule };

    }
}
