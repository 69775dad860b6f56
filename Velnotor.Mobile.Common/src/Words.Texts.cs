#pragma warning disable 1591

namespace Velnotor.Mobile.Common {

	static partial class Words {

		/// <summary>
		/// Every getter in this class is this single indexed read, with no caching and no fallback.
		/// The lookup runs again on each access, so a string stored in a field or a bound label
		/// keeps the language that was current when it was read. Reading A1Trips again after
		/// CurrentLang changes gives the new text; a screen that keeps the old string shows the old
		/// language until it reads the property again.
		/// </summary>
		public static string A1Trips {
			get { return _A1Trips[CurrentLang]; }
		}

		/// <summary>
		/// Each property reads the field spelled as its own name with a leading underscore. Adding
		/// a text therefore needs both a field holding a value for each language CurrentLang can
		/// take and a getter of this exact shape. Renaming the field without the getter stops the
		/// class from compiling.
		/// </summary>
		public static string Acc0100 {
			get { return _Acc0100[CurrentLang]; }
		}

		public static string Accept {
			get { return _Accept[CurrentLang]; }
		}

		public static string AccessCodeIncorrect {
			get { return _AccessCodeIncorrect[CurrentLang]; }
		}

		public static string AccessCodeNonNumeric {
			get { return _AccessCodeNonNumeric[CurrentLang]; }
		}

		public static string AccessCodesDontMatch {
			get { return _AccessCodesDontMatch[CurrentLang]; }
		}

		public static string AccessCodeSuccessfullyChanged {
			get { return _AccessCodeSuccessfullyChanged[CurrentLang]; }
		}

		public static string AccountAccessBlocked {
			get { return _AccountAccessBlocked[CurrentLang]; }
		}

		/// <summary>
		/// The getter returns the stored text as it is. Any placeholders it holds are not filled
		/// here, so turning it into a finished address is left to whoever calls AddressFormat or
		/// AddressFormatNoCountry.
		/// </summary>
		public static string AddressFormat {
			get { return _AddressFormat[CurrentLang]; }
		}

		public static string AddressFormatNoCountry {
			get { return _AddressFormatNoCountry[CurrentLang]; }
		}

		public static string All {
			get { return _All[CurrentLang]; }
		}

		public static string AllSystemsNotOk {
			get { return _AllSystemsNotOk[CurrentLang]; }
		}

		public static string AllSystemsOk {
			get { return _AllSystemsOk[CurrentLang]; }
		}

		public static string AnErrorOccuredTryAgainLater {
			get { return _AnErrorOccuredTryAgainLater[CurrentLang]; }
		}

		public static string APK {
			get { return _APK[CurrentLang]; }
		}

		public static string AppBlocked {
			get { return _AppBlocked[CurrentLang]; }
		}

		public static string Approval {
			get { return _Approval[CurrentLang]; }
		}

		public static string Approve {
			get { return _Approve[CurrentLang]; }
		}

		public static string Approved {
			get { return _Approved[CurrentLang]; }
		}

		public static string AppSettings {
			get { return _AppSettings[CurrentLang]; }
		}

		public static string Attention {
			get { return _Attention[CurrentLang]; }
		}

		public static string AverageSpeed {
			get { return _AverageSpeed[CurrentLang]; }
		}

		public static string Braking {
			get { return _Braking[CurrentLang]; }
		}

		public static string Brand {
			get { return _Brand[CurrentLang]; }
		}

		/// <summary>
		/// Looks up the template for the current language, then swaps every occurrence of the exact
		/// token {count} for the given string. For a template such as "Approve {count} items?" and
		/// count "3", the result is "Approve 3 items?". If the template has no {count}, it comes
		/// back unchanged. If count is null, string.Replace removes the token, giving "Approve
		/// items?".
		/// </summary>
		public static string BulkApproveMessage(string count) {
			return _BulkApproveMessageᐸcountᐳ[CurrentLang].Replace("{count}", count);
		}

		/// <summary>
		/// Uses the same substitution as BulkApproveMessage against its own template.
		/// string.Replace compares ordinally and is case-sensitive, so only the literal {count} is
		/// replaced. A token written as {Count} or { count } would stay in the output as typed.
		/// </summary>
		public static string BulkEditMessage(string count) {
			return _BulkEditMessageᐸcountᐳ[CurrentLang].Replace("{count}", count);
		}

		/// <summary>
		/// count arrives as a string, so the caller decides the number format. Passing "1000" or a
		/// culture-formatted "1,000" yields different text. The same template is used for 1 and for
		/// 12, because no plural form is chosen here.
		/// </summary>
		public static string BulkEditMessageSelect(string count) {
			return _BulkEditMessageSelectᐸcountᐳ[CurrentLang].Replace("{count}", count);
		}

		/// <summary>
		/// Unlike the three methods above, this getter takes no argument and makes no substitution.
		/// Whatever placeholder the text may hold reaches the caller untouched.
		/// </summary>
		public static string CallX {
			get { return _CallX[CurrentLang]; }
		}

		public static string Cancel {
			get { return _Cancel[CurrentLang]; }
		}

		public static string CarDetails {
			get { return _CarDetails[CurrentLang]; }
		}

		public static string ChangeAccessCode {
			get { return _ChangeAccessCode[CurrentLang]; }
		}

		public static string ChangePassword {
			get { return _ChangePassword[CurrentLang]; }
		}

		public static string ChangeTripType {
			get { return _ChangeTripType[CurrentLang]; }
		}

		public static string Charged {
			get { return _Charged[CurrentLang]; }
		}

		public static string Charging {
			get { return _Charging[CurrentLang]; }
		}

		public static string CO2Emission {
			get { return _CO2Emission[CurrentLang]; }
		}

		public static string CO2gkm {
			get { return _CO2gkm[CurrentLang]; }
		}

		public static string Company {
			get { return _Company[CurrentLang]; }
		}

		public static string Confirm {
			get { return _Confirm[CurrentLang]; }
		}

		public static string ConfirmAccessCode {
			get { return _ConfirmAccessCode[CurrentLang]; }
		}

		public static string ConfirmCancel {
			get { return _ConfirmCancel[CurrentLang]; }
		}

		public static string ConfirmNewAccessCode {
			get { return _ConfirmNewAccessCode[CurrentLang]; }
		}

		/// <summary>
		/// Returns the stored string and opens nothing. The same holds for the other getters whose
		/// names end in File; what the value is then used for happens outside this class.
		/// </summary>
		public static string CongratulationsFile {
			get { return _CongratulationsFile[CurrentLang]; }
		}

		public static string Continue {
			get { return _Continue[CurrentLang]; }
		}

		public static string CredentialsInvalid {
			get { return _CredentialsInvalid[CurrentLang]; }
		}

		public static string CurrentAccessCode {
			get { return _CurrentAccessCode[CurrentLang]; }
		}

		public static string CurrentPassword {
			get { return _CurrentPassword[CurrentLang]; }
		}

		public static string Dashboard {
			get { return _Dashboard[CurrentLang]; }
		}

		public static string DateFrom {
			get { return _DateFrom[CurrentLang]; }
		}

		/// <summary>
		/// Only the message text is supplied here. No date is compared or validated by this getter
		/// or by its neighbours DateFrom and DateTo.
		/// </summary>
		public static string DateIsInTheFuture {
			get { return _DateIsInTheFuture[CurrentLang]; }
		}

		public static string DateTo {
			get { return _DateTo[CurrentLang]; }
		}

		public static string Day {
			get { return _Day[CurrentLang]; }
		}

		public static string Days {
			get { return _Days[CurrentLang]; }
		}

		public static string DefaultTripType {
			get { return _DefaultTripType[CurrentLang]; }
		}

		public static string Delete {
			get { return _Delete[CurrentLang]; }
		}

		public static string DeleteAllTripData {
			get { return _DeleteAllTripData[CurrentLang]; }
		}

		public static string DemoDealerAddress {
			get { return _DemoDealerAddress[CurrentLang]; }
		}

		public static string DemoDealerName {
			get { return _DemoDealerName[CurrentLang]; }
		}

		public static string DemoMode {
			get { return _DemoMode[CurrentLang]; }
		}

		public static string DesiredAccessCode {
			get { return _DesiredAccessCode[CurrentLang]; }
		}

		public static string Destination {
			get { return _Destination[CurrentLang]; }
		}

		public static string DetachVehicle {
			get { return _DetachVehicle[CurrentLang]; }
		}

		public static string DetourDistance {
			get { return _DetourDistance[CurrentLang]; }
		}

		public static string DetourDistanceTooLong {
			get { return _DetourDistanceTooLong[CurrentLang]; }
		}

		public static string DistanceToCar {
			get { return _DistanceToCar[CurrentLang]; }
		}

		public static string DistanceToDealer {
			get { return _DistanceToDealer[CurrentLang]; }
		}

		public static string Done {
			get { return _Done[CurrentLang]; }
		}

		public static string DriveMostCity {
			get { return _DriveMostCity[CurrentLang]; }
		}

		public static string DriveMostCountry {
			get { return _DriveMostCountry[CurrentLang]; }
		}

		public static string DriveMostMotorWay {
			get { return _DriveMostMotorWay[CurrentLang]; }
		}

		public static string Driven {
			get { return _Driven[CurrentLang]; }
		}

		public static string DrivenKm {
			get { return _DrivenKm[CurrentLang]; }
		}

		/// <summary>
		/// This run of five getters, like the EmergencyBrake, EmergencyPullUp and PullUp runs below
		/// it, differs only in the field read. Nothing in this class maps a number to one of the
		/// five, so the caller must pick the member itself. Adding a sixth range means a new field
		/// and a new getter, not a new parameter.
		/// </summary>
		public static string DrivingStyleBrake0to2 {
			get { return _DrivingStyleBrake0to2[CurrentLang]; }
		}

		public static string DrivingStyleBrake2to4 {
			get { return _DrivingStyleBrake2to4[CurrentLang]; }
		}

		public static string DrivingStyleBrake4to6 {
			get { return _DrivingStyleBrake4to6[CurrentLang]; }
		}

		public static string DrivingStyleBrake6to8 {
			get { return _DrivingStyleBrake6to8[CurrentLang]; }
		}

		public static string DrivingStyleBrake8to10 {
			get { return _DrivingStyleBrake8to10[CurrentLang]; }
		}

		/// <summary>
		/// Independent of the Brake run above, even where the suffixes match. Changing the text
		/// behind DrivingStyleEmergencyBrake4to6 leaves DrivingStyleBrake4to6 as it was.
		/// </summary>
		public static string DrivingStyleEmergencyBrake0to2 {
			get { return _DrivingStyleEmergencyBrake0to2[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyBrake2to4 {
			get { return _DrivingStyleEmergencyBrake2to4[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyBrake4to6 {
			get { return _DrivingStyleEmergencyBrake4to6[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyBrake6to8 {
			get { return _DrivingStyleEmergencyBrake6to8[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyBrake8to10 {
			get { return _DrivingStyleEmergencyBrake8to10[CurrentLang]; }
		}

		/// <summary>
		/// Completes the third run of five. As with the others, no member here takes a value and
		/// returns the matching range text.
		/// </summary>
		public static string DrivingStyleEmergencyPullUp0to2 {
			get { return _DrivingStyleEmergencyPullUp0to2[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyPullUp2to4 {
			get { return _DrivingStyleEmergencyPullUp2to4[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyPullUp4to6 {
			get { return _DrivingStyleEmergencyPullUp4to6[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyPullUp6to8 {
			get { return _DrivingStyleEmergencyPullUp6to8[CurrentLang]; }
		}

		public static string DrivingStyleEmergencyPullUp8to10 {
			get { return _DrivingStyleEmergencyPullUp8to10[CurrentLang]; }
		}

		public static string DrivingStyleFuelConsumption {
			get { return _DrivingStyleFuelConsumption[CurrentLang]; }
		}

		public static string DrivingStyleGreenSpeed {
			get { return _DrivingStyleGreenSpeed[CurrentLang]; }
		}

		public static string DrivingStyleIdling {
			get { return _DrivingStyleIdling[CurrentLang]; }
		}

		/// <summary>
		/// The fourth run of five, again read one field per getter. Any shared wording between this
		/// run and the Brake run is copied per field rather than shared.
		/// </summary>
		public static string DrivingStylePullUp0to2 {
			get { return _DrivingStylePullUp0to2[CurrentLang]; }
		}

		public static string DrivingStylePullUp2to4 {
			get { return _DrivingStylePullUp2to4[CurrentLang]; }
		}

		public static string DrivingStylePullUp4to6 {
			get { return _DrivingStylePullUp4to6[CurrentLang]; }
		}

		public static string DrivingStylePullUp6to8 {
			get { return _DrivingStylePullUp6to8[CurrentLang]; }
		}

		public static string DrivingStylePullUp8to10 {
			get { return _DrivingStylePullUp8to10[CurrentLang]; }
		}

		public static string DrivingStyleRanking {
			get { return _DrivingStyleRanking[CurrentLang]; }
		}

		/// <summary>
		/// Line1 and Line2 are two separate texts. Joining them, and choosing the separator, is
		/// left to the caller.
		/// </summary>
		public static string DrivingStyleRankingThisWeekLine1 {
			get { return _DrivingStyleRankingThisWeekLine1[CurrentLang]; }
		}

		public static string DrivingStyleRankingThisWeekLine2 {
			get { return _DrivingStyleRankingThisWeekLine2[CurrentLang]; }
		}

		public static string DrivingStyleScore {
			get { return _DrivingStyleScore[CurrentLang]; }
		}

		public static string DrivingStyleScreenTitle {
			get { return _DrivingStyleScreenTitle[CurrentLang]; }
		}

		public static string DrivingStyleSpeeding {
			get { return _DrivingStyleSpeeding[CurrentLang]; }
		}

		public static string Duration {
			get { return _Duration[CurrentLang]; }
		}

		public static string Edit {
			get { return _Edit[CurrentLang]; }
		}

		public static string Electric {
			get { return _Electric[CurrentLang]; }
		}

		public static string Emailaddress {
			get { return _Emailaddress[CurrentLang]; }
		}

		public static string EmailInvalid {
			get { return _EmailInvalid[CurrentLang]; }
		}

		public static string EmailOrCompanyInvalid {
			get { return _EmailOrCompanyInvalid[CurrentLang]; }
		}

		public static string EmailVerificationCodeInvalid {
			get { return _EmailVerificationCodeInvalid[CurrentLang]; }
		}

		public static string Emission {
			get { return _Emission[CurrentLang]; }
		}

		public static string Employee {
			get { return _Employee[CurrentLang]; }
		}

		public static string EnterEmailWarningFile {
			get { return _EnterEmailWarningFile[CurrentLang]; }
		}

		public static string EnterManually {
			get { return _EnterManually[CurrentLang]; }
		}

		public static string EnterNumberOnSticker {
			get { return _EnterNumberOnSticker[CurrentLang]; }
		}

		public static string EraseData {
			get { return _EraseData[CurrentLang]; }
		}

		public static string ErrorScanningQrCode {
			get { return _ErrorScanningQrCode[CurrentLang]; }
		}

		public static string ExceptionZoneHome {
			get { return _ExceptionZoneHome[CurrentLang]; }
		}

		public static string ExceptionZoneOther {
			get { return _ExceptionZoneOther[CurrentLang]; }
		}

		public static string ExceptionZoneWork {
			get { return _ExceptionZoneWork[CurrentLang]; }
		}

		public static string ExpiredTokenExceptionRelogin {
			get { return _ExpiredTokenExceptionRelogin[CurrentLang]; }
		}

		public static string Export {
			get { return _Export[CurrentLang]; }
		}

		public static string Filter {
			get { return _Filter[CurrentLang]; }
		}

		public static string FindDealer {
			get { return _FindDealer[CurrentLang]; }
		}

		public static string FindMyCar {
			get { return _FindMyCar[CurrentLang]; }
		}

		public static string FirstName {
			get { return _FirstName[CurrentLang]; }
		}

		public static string FleetManager {
			get { return _FleetManager[CurrentLang]; }
		}

		public static string ForgotPassword {
			get { return _ForgotPassword[CurrentLang]; }
		}

		public static string ForgotPasswordQuestionMark {
			get { return _ForgotPasswordQuestionMark[CurrentLang]; }
		}

		public static string FossilFuelConsumption {
			get { return _FossilFuelConsumption[CurrentLang]; }
		}

		public static string Fuel {
			get { return _Fuel[CurrentLang]; }
		}

		/// <summary>
		/// The Fuel getters with a one-letter suffix are separate members, not a lookup by letter.
		/// A caller holding a letter has to branch to the matching property. The shown suffixes are
		/// A, B, C, D, E, G, H, L, S and W, so a letter such as F has no getter in this class.
		/// </summary>
		public static string FuelA {
			get { return _FuelA[CurrentLang]; }
		}

		public static string FuelB {
			get { return _FuelB[CurrentLang]; }
		}

		public static string FuelC {
			get { return _FuelC[CurrentLang]; }
		}

		public static string FuelConsumption {
			get { return _FuelConsumption[CurrentLang]; }
		}

		public static string FuelConsumptionHistory {
			get { return _FuelConsumptionHistory[CurrentLang]; }
		}

		public static string FuelD {
			get { return _FuelD[CurrentLang]; }
		}

		public static string FuelE {
			get { return _FuelE[CurrentLang]; }
		}

		public static string FuelG {
			get { return _FuelG[CurrentLang]; }
		}

		public static string FuelH {
			get { return _FuelH[CurrentLang]; }
		}

		public static string FuelL {
			get { return _FuelL[CurrentLang]; }
		}

		public static string FuelS {
			get { return _FuelS[CurrentLang]; }
		}

		public static string FuelW {
			get { return _FuelW[CurrentLang]; }
		}

		public static string FunctionalityNotAvailableInDemoMode {
			get { return _FunctionalityNotAvailableInDemoMode[CurrentLang]; }
		}

		public static string FunctionalityNotAvailableInFleet {
			get { return _FunctionalityNotAvailableInFleet[CurrentLang]; }
		}

		/// <summary>
		/// GenderF and GenderM are plain getters like the rest. Turning a stored value into one of
		/// them is the caller's choice, because no member here takes a gender and returns a text.
		/// </summary>
		public static string GenderF {
			get { return _GenderF[CurrentLang]; }
		}

		public static string GenderM {
			get { return _GenderM[CurrentLang]; }
		}

		public static string GeocodingFailedNoAddress {
			get { return _GeocodingFailedNoAddress[CurrentLang]; }
		}

		public static string GeocodingFailedNoCoordinates {
			get { return _GeocodingFailedNoCoordinates[CurrentLang]; }
		}

		public static string GeocodingNotYetCompleted {
			get { return _GeocodingNotYetCompleted[CurrentLang]; }
		}

		public static string GramPerKm {
			get { return _GramPerKm[CurrentLang]; }
		}

		public static string HandbrakeOff {
			get { return _HandbrakeOff[CurrentLang]; }
		}

		public static string HandbrakeOn {
			get { return _HandbrakeOn[CurrentLang]; }
		}

		public static string Help {
			get { return _Help[CurrentLang]; }
		}

		public static string HelpFile {
			get { return _HelpFile[CurrentLang]; }
		}

		public static string Hybrid {
			get { return _Hybrid[CurrentLang]; }
		}

		public static string Info {
			get { return _Info[CurrentLang]; }
		}

		public static string InvalidFilter {
			get { return _InvalidFilter[CurrentLang]; }
		}

		public static string InvalidFilterMessage {
			get { return _InvalidFilterMessage[CurrentLang]; }
		}

		public static string InvalidInput {
			get { return _InvalidInput[CurrentLang]; }
		}

		public static string JumpToDay {
			get { return _JumpToDay[CurrentLang]; }
		}

		public static string KilometerUnitAbbreviation {
			get { return _KilometerUnitAbbreviation[CurrentLang]; }
		}

		public static string KmLimit {
			get { return _KmLimit[CurrentLang]; }
		}

		public static string KPH {
			get { return _KPH[CurrentLang]; }
		}

		/// <summary>
		/// Passes through the same CurrentLang index as every other text. It therefore returns the
		/// value stored for the current language, which is not necessarily the same as CurrentLang
		/// itself.
		/// </summary>
		public static string LanguageCode {
			get { return _LanguageCode[CurrentLang]; }
		}

		public static string LastName {
			get { return _LastName[CurrentLang]; }
		}

		public static string LeaseCompany {
			get { return _LeaseCompany[CurrentLang]; }
		}

		public static string Length {
			get { return _Length[CurrentLang]; }
		}

		public static string LicensePlate {
			get { return _LicensePlate[CurrentLang]; }
		}

		public static string LoadNewerTrips {
			get { return _LoadNewerTrips[CurrentLang]; }
		}

		public static string LoadOlderTrips {
			get { return _LoadOlderTrips[CurrentLang]; }
		}

		public static string Lock {
			get { return _Lock[CurrentLang]; }
		}

		public static string Locked {
			get { return _Locked[CurrentLang]; }
		}

		public static string Login {
			get { return _Login[CurrentLang]; }
		}

		/// <summary>
		/// Logoff and Logout read different fields. Editing one text does not change the other, so
		/// a screen shows whichever member it was written against.
		/// </summary>
		public static string Logoff {
			get { return _Logoff[CurrentLang]; }
		}

		public static string Logout {
			get { return _Logout[CurrentLang]; }
		}

		public static string Maintenance {
			get { return _Maintenance[CurrentLang]; }
		}

		public static string MaintenanceIn {
			get { return _MaintenanceIn[CurrentLang]; }
		}

		public static string ManageSubscriptions {
			get { return _ManageSubscriptions[CurrentLang]; }
		}

		public static string ManufacturedYear {
			get { return _ManufacturedYear[CurrentLang]; }
		}

		public static string Map {
			get { return _Map[CurrentLang]; }
		}

		public static string MapView {
			get { return _MapView[CurrentLang]; }
		}

		public static string MarkApproved {
			get { return _MarkApproved[CurrentLang]; }
		}

		public static string MaxSpeed {
			get { return _MaxSpeed[CurrentLang]; }
		}

		public static string MeterUnit {
			get { return _MeterUnit[CurrentLang]; }
		}

		public static string MileageOrQrIncorrect {
			get { return _MileageOrQrIncorrect[CurrentLang]; }
		}

		public static string MobilityBudget {
			get { return _MobilityBudget[CurrentLang]; }
		}

		public static string Model {
			get { return _Model[CurrentLang]; }
		}

		public static string Month {
			get { return _Month[CurrentLang]; }
		}

		public static string MyCar {
			get { return _MyCar[CurrentLang]; }
		}

		public static string MyDrivingStyle {
			get { return _MyDrivingStyle[CurrentLang]; }
		}

		public static string MySubscriptions {
			get { return _MySubscriptions[CurrentLang]; }
		}

		public static string MyTrips {
			get { return _MyTrips[CurrentLang]; }
		}

		public static string NewAccessCode {
			get { return _NewAccessCode[CurrentLang]; }
		}

		public static string NewPassword {
			get { return _NewPassword[CurrentLang]; }
		}

		public static string NewPasswordAgain {
			get { return _NewPasswordAgain[CurrentLang]; }
		}

		public static string Next {
			get { return _Next[CurrentLang]; }
		}

		public static string No {
			get { return _No[CurrentLang]; }
		}

		public static string NoDealerSelectedYet {
			get { return _NoDealerSelectedYet[CurrentLang]; }
		}

		public static string NoPhoneNumbersFound {
			get { return _NoPhoneNumbersFound[CurrentLang]; }
		}

		public static string NotApplicable {
			get { return _NotApplicable[CurrentLang]; }
		}

		/// <summary>
		/// NotAvailable and NotAvailableExclamationMark are separate stored strings. Neither is
		/// built from the other by appending punctuation.
		/// </summary>
		public static string NotAvailable {
			get { return _NotAvailable[CurrentLang]; }
		}

		public static string NotAvailableExclamationMark {
			get { return _NotAvailableExclamationMark[CurrentLang]; }
		}

		public static string NoVehicleAttached {
			get { return _NoVehicleAttached[CurrentLang]; }
		}

		public static string OK {
			get { return _OK[CurrentLang]; }
		}

		public static string OnTheRoad {
			get { return _OnTheRoad[CurrentLang]; }
		}

		public static string OptiDriveFuelConsumption {
			get { return _OptiDriveFuelConsumption[CurrentLang]; }
		}

		/// <summary>
		/// Each OptiDrive title and its Description getter are paired by name only, for example
		/// OptiDriveIdling and OptiDriveIdlingDescription. Nothing in the code links them, so a new
		/// pair needs both fields filled in.
		/// </summary>
		public static string OptiDriveFuelConsumptionDescription {
			get { return _OptiDriveFuelConsumptionDescription[CurrentLang]; }
		}

		public static string OptiDriveGreenDriving {
			get { return _OptiDriveGreenDriving[CurrentLang]; }
		}

		public static string OptiDriveGreenSpeed {
			get { return _OptiDriveGreenSpeed[CurrentLang]; }
		}

		public static string OptiDriveGreenSpeedDescription {
			get { return _OptiDriveGreenSpeedDescription[CurrentLang]; }
		}

		public static string OptiDriveIdling {
			get { return _OptiDriveIdling[CurrentLang]; }
		}

		public static string OptiDriveIdlingDescription {
			get { return _OptiDriveIdlingDescription[CurrentLang]; }
		}

		public static string OptiDriveSpeeding {
			get { return _OptiDriveSpeeding[CurrentLang]; }
		}

		public static string OptiDriveDrivingEvent {
			get { return _OptiDriveDrivingEvent[CurrentLang]; }
		}

		public static string OptiDriveConstantSpeed {
			get { return _OptiDriveConstantSpeed[CurrentLang]; }
		}

		public static string OptiDriveCoasting {
			get { return _OptiDriveCoasting[CurrentLang]; }
		}

		public static string OptiDriveGearShifting {
			get { return _OptiDriveGearShifting[CurrentLang]; }
		}

		public static string OptiDriveSpeedingDescription {
			get { return _OptiDriveSpeedingDescription[CurrentLang]; }
		}

		public static string Origin {
			get { return _Origin[CurrentLang]; }
		}

		public static string OrMaintenanceIn {
			get { return _OrMaintenanceIn[CurrentLang]; }
		}

		public static string Others {
			get { return _Others[CurrentLang]; }
		}

		public static string OtherTrips {
			get { return _OtherTrips[CurrentLang]; }
		}

		public static string ParkMobileTokenRevoked {
			get { return _ParkMobileTokenRevoked[CurrentLang]; }
		}

		public static string Password {
			get { return _Password[CurrentLang]; }
		}

		public static string PasswordAgain {
			get { return _PasswordAgain[CurrentLang]; }
		}

		/// <summary>
		/// No password rule is tested here. This getter, like PasswordInvalid and
		/// PasswordsDontMatch below it, only provides wording that the calling validation shows.
		/// </summary>
		public static string PasswordDoesntMeetRequirements {
			get { return _PasswordDoesntMeetRequirements[CurrentLang]; }
		}

		public static string PasswordInvalid {
			get { return _PasswordInvalid[CurrentLang]; }
		}

		public static string PasswordPolicyFile {
			get { return _PasswordPolicyFile[CurrentLang]; }
		}

		public static string PasswordsDontMatch {
			get { return _PasswordsDontMatch[CurrentLang]; }
		}

		public static string PasswordSuccessfullyChanged {
			get { return _PasswordSuccessfullyChanged[CurrentLang]; }
		}

		/// <summary>
		/// Past7Days and SevenDays are distinct members with distinct fields. Changing the text of
		/// one leaves the other as it was.
		/// </summary>
		public static string Past7Days {
			get { return _Past7Days[CurrentLang]; }
		}

		public static string PerMinute {
			get { return _PerMinute[CurrentLang]; }
		}

		public static string Personal {
			get { return _Personal[CurrentLang]; }
		}

		public static string PhoneNumberX {
			get { return _PhoneNumberX[CurrentLang]; }
		}

		public static string PrivacyAndConditions {
			get { return _PrivacyAndConditions[CurrentLang]; }
		}

		public static string PrivacyStatement {
			get { return _PrivacyStatement[CurrentLang]; }
		}

		public static string PrivacyStatementFile {
			get { return _PrivacyStatementFile[CurrentLang]; }
		}

		public static string PrivateDetourDistance {
			get { return _PrivateDetourDistance[CurrentLang]; }
		}

		public static string PrivateKm {
			get { return _PrivateKm[CurrentLang]; }
		}

		public static string PrivateKmThisYear {
			get { return _PrivateKmThisYear[CurrentLang]; }
		}

		public static string Profile {
			get { return _Profile[CurrentLang]; }
		}

		public static string PullingUp {
			get { return _PullingUp[CurrentLang]; }
		}

		public static string Register {
			get { return _Register[CurrentLang]; }
		}

		public static string RegisterAccount {
			get { return _RegisterAccount[CurrentLang]; }
		}

		public static string Remarks {
			get { return _Remarks[CurrentLang]; }
		}

		/// <summary>
		/// Remarks and Remarks1 to Remarks9 are ten independent getters with no indexed access.
		/// Code that picks one by number needs its own mapping from the number to the property.
		/// </summary>
		public static string Remarks1 {
			get { return _Remarks1[CurrentLang]; }
		}

		public static string Remarks2 {
			get { return _Remarks2[CurrentLang]; }
		}

		public static string Remarks3 {
			get { return _Remarks3[CurrentLang]; }
		}

		public static string Remarks4 {
			get { return _Remarks4[CurrentLang]; }
		}

		public static string Remarks5 {
			get { return _Remarks5[CurrentLang]; }
		}

		public static string Remarks6 {
			get { return _Remarks6[CurrentLang]; }
		}

		public static string Remarks7 {
			get { return _Remarks7[CurrentLang]; }
		}

		public static string Remarks8 {
			get { return _Remarks8[CurrentLang]; }
		}

		public static string Remarks9 {
			get { return _Remarks9[CurrentLang]; }
		}

		/// <summary>
		/// The file-type and report-type getters return display text only. Nothing here selects or
		/// produces an Excel or PDF output.
		/// </summary>
		public static string ReportFileTypeExcel {
			get { return _ReportFileTypeExcel[CurrentLang]; }
		}

		public static string ReportFileTypePdf {
			get { return _ReportFileTypePdf[CurrentLang]; }
		}

		public static string ReportTypeFiscal {
			get { return _ReportTypeFiscal[CurrentLang]; }
		}

		public static string ReportTypePersonal {
			get { return _ReportTypePersonal[CurrentLang]; }
		}

		public static string RotatePhoneToSeeProgress {
			get { return _RotatePhoneToSeeProgress[CurrentLang]; }
		}

		public static string RouteLegendSpeeding {
			get { return _RouteLegendSpeeding[CurrentLang]; }
		}

		public static string Satellite {
			get { return _Satellite[CurrentLang]; }
		}

		public static string Save {
			get { return _Save[CurrentLang]; }
		}

		public static string ScanCode {
			get { return _ScanCode[CurrentLang]; }
		}

		public static string ScheduleMaintenance {
			get { return _ScheduleMaintenance[CurrentLang]; }
		}

		public static string Score {
			get { return _Score[CurrentLang]; }
		}

		public static string ScoreDistributionOthers {
			get { return _ScoreDistributionOthers[CurrentLang]; }
		}

		public static string ScoreDistributionOthersA1 {
			get { return _ScoreDistributionOthersA1[CurrentLang]; }
		}

		public static string ScoreDistributionOthersNotA1 {
			get { return _ScoreDistributionOthersNotA1[CurrentLang]; }
		}

		public static string Search {
			get { return _Search[CurrentLang]; }
		}

		public static string SelectAll {
			get { return _SelectAll[CurrentLang]; }
		}

		public static string SelectDate {
			get { return _SelectDate[CurrentLang]; }
		}

		public static string SelectedPreferedDealer {
			get { return _SelectedPreferedDealer[CurrentLang]; }
		}

		public static string SelectEndDate {
			get { return _SelectEndDate[CurrentLang]; }
		}

		public static string SelectNone {
			get { return _SelectNone[CurrentLang]; }
		}

		public static string SelectStartDate {
			get { return _SelectStartDate[CurrentLang]; }
		}

		public static string ServerMaintenanceCheckBackLater {
			get { return _ServerMaintenanceCheckBackLater[CurrentLang]; }
		}

		public static string Settings {
			get { return _Settings[CurrentLang]; }
		}

		public static string SevenDays {
			get { return _SevenDays[CurrentLang]; }
		}

		public static string ShortAskEraseCredentials {
			get { return _ShortAskEraseCredentials[CurrentLang]; }
		}

		public static string ShowOnDashboard {
			get { return _ShowOnDashboard[CurrentLang]; }
		}

		public static string ShowSpeedingOnMap {
			get { return _ShowSpeedingOnMap[CurrentLang]; }
		}

		public static string Sorry {
			get { return _Sorry[CurrentLang]; }
		}

		public static string Speed {
			get { return _Speed[CurrentLang]; }
		}

		public static string Start {
			get { return _Start[CurrentLang]; }
		}

		/// <summary>
		/// This message is chosen by the caller after it has compared the dates itself. The getter
		/// does no comparison and cannot tell whether the condition holds.
		/// </summary>
		public static string StartDateIsAfterEndDate {
			get { return _StartDateIsAfterEndDate[CurrentLang]; }
		}

		public static string Status {
			get { return _Status[CurrentLang]; }
		}

		public static string StealthMode {
			get { return _StealthMode[CurrentLang]; }
		}

		/// <summary>
		/// The three StealthMode description getters take no state argument. The caller has to
		/// branch on the mode to choose between Changing, Disabled and Enabled.
		/// </summary>
		public static string StealthModeDescriptionChanging {
			get { return _StealthModeDescriptionChanging[CurrentLang]; }
		}

		public static string StealthModeDescriptionDisabled {
			get { return _StealthModeDescriptionDisabled[CurrentLang]; }
		}

		public static string StealthModeDescriptionEnabled {
			get { return _StealthModeDescriptionEnabled[CurrentLang]; }
		}

		public static string StealthModeWarning {
			get { return _StealthModeWarning[CurrentLang]; }
		}

		public static string Success {
			get { return _Success[CurrentLang]; }
		}

		public static string Systems {
			get { return _Systems[CurrentLang]; }
		}

		public static string TelephoneNumber {
			get { return _TelephoneNumber[CurrentLang]; }
		}

		public static string TermsFile {
			get { return _TermsFile[CurrentLang]; }
		}

		public static string ThisMonth {
			get { return _ThisMonth[CurrentLang]; }
		}

		/// <summary>
		/// ThisMonth and ThisMonthDashboard are two stored texts. The dashboard variant is not
		/// derived from the plain one.
		/// </summary>
		public static string ThisMonthDashboard {
			get { return _ThisMonthDashboard[CurrentLang]; }
		}

		public static string ThisWeek {
			get { return _ThisWeek[CurrentLang]; }
		}

		public static string ThisYear {
			get { return _ThisYear[CurrentLang]; }
		}

		public static string TimeOfArrival {
			get { return _TimeOfArrival[CurrentLang]; }
		}

		public static string TimeOfDeparture {
			get { return _TimeOfDeparture[CurrentLang]; }
		}

		public static string Today {
			get { return _Today[CurrentLang]; }
		}

		public static string TopSpeed {
			get { return _TopSpeed[CurrentLang]; }
		}

		public static string Total {
			get { return _Total[CurrentLang]; }
		}

		public static string TotalUsers {
			get { return _TotalUsers[CurrentLang]; }
		}

		/// <summary>
		/// These getters take no lock and keep no state of their own. A read that overlaps a change
		/// to CurrentLang returns the text for whichever value the index expression sees at that
		/// moment.
		/// </summary>
		public static string Trip {
			get { return _Trip[CurrentLang]; }
		}
	}
}
