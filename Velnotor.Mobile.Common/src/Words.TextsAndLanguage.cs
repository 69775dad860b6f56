/*
 * Supplies user-interface text as static read-only properties, each of which turns the current UI
 * culture into an integer position and returns the entry at that position from its own per-key
 * table. Every getter calls CurrentLang on each read, so nothing is cached, and a change to the
 * thread's UI culture shows up on the next access. CurrentLang is the only shared logic. It
 * matches the culture first by full name, then by two-letter language code, and falls back to
 * index 1 when neither is a key.
 */
using System.Globalization;

namespace Velnotor.Mobile.Common
{
	internal static partial class Words
	{
		/// <summary>
		/// Reads the table whose name is this property's name with a leading underscore. That table
		/// needs a slot at every index CurrentLang can return, including the fallback 1, or the
		/// read fails for that language.
		/// </summary>
		public static string TripAlreadyApproved
		{
			get
			{
				// The language is resolved on this read rather than once at start-up. Two reads of
				// the same property can therefore return different text if CurrentUICulture
				// changes between them.
				return _TripAlreadyApproved[CurrentLang];
			}
		}
		/// <summary>
		/// The three area labels each read their own table. Supporting another language means
		/// filling that language's position in every one of them; otherwise some labels show text
		/// for the new position and others do not.
		/// </summary>
		public static string TripAreaCity
		{
			get
			{
				return _TripAreaCity[CurrentLang];
			}
		}
		public static string TripAreaCountry
		{
			get
			{
				return _TripAreaCountry[CurrentLang];
			}
		}
		public static string TripAreaMotorway
		{
			get
			{
				return _TripAreaMotorway[CurrentLang];
			}
		}
		public static string TripContact
		{
			get
			{
				return _TripContact[CurrentLang];
			}
		}
		public static string TripExportOnlyForTripRegistration
		{
			get
			{
				return _TripExportOnlyForTripRegistration[CurrentLang];
			}
		}
		public static string TripOutOfDatePleaseRetry
		{
			get
			{
				return _TripOutOfDatePleaseRetry[CurrentLang];
			}
		}
		public static string TripPurpose
		{
			get
			{
				return _TripPurpose[CurrentLang];
			}
		}
		public static string TripRemarks
		{
			get
			{
				return _TripRemarks[CurrentLang];
			}
		}
		public static string Trips
		{
			get
			{
				return _Trips[CurrentLang];
			}
		}
		public static string TripType
		{
			get
			{
				return _TripType[CurrentLang];
			}
		}
		/// <summary>
		/// The three trip-type labels follow the same per-key pattern. A screen that lists all
		/// three reads CurrentLang three times, once per label.
		/// </summary>
		public static string TripTypeBusiness
		{
			get
			{
				return _TripTypeBusiness[CurrentLang];
			}
		}
		public static string TripTypeCommute
		{
			get
			{
				return _TripTypeCommute[CurrentLang];
			}
		}
		public static string TripTypePrivate
		{
			get
			{
				return _TripTypePrivate[CurrentLang];
			}
		}
		public static string Tussenvoegsel
		{
			get
			{
				return _Tussenvoegsel[CurrentLang];
			}
		}
		public static string Type
		{
			get
			{
				return _Type[CurrentLang];
			}
		}
		public static string UnableToConnect
		{
			get
			{
				return _UnableToConnect[CurrentLang];
			}
		}
		public static string Unapproved
		{
			get
			{
				return _Unapproved[CurrentLang];
			}
		}
		/// <summary>
		/// The read and write variants are separate keys with separate tables, so a language
		/// position can be filled in one and not the other.
		/// </summary>
		public static string UnauthorizedAccessExceptionRead
		{
			get
			{
				return _UnauthorizedAccessExceptionRead[CurrentLang];
			}
		}
		public static string UnauthorizedAccessExceptionWrite
		{
			get
			{
				return _UnauthorizedAccessExceptionWrite[CurrentLang];
			}
		}
		public static string Unknown
		{
			get
			{
				return _Unknown[CurrentLang];
			}
		}
		public static string Unlocked
		{
			get
			{
				return _Unlocked[CurrentLang];
			}
		}
		public static string UpdateNewsFile
		{
			get
			{
				return _UpdateNewsFile[CurrentLang];
			}
		}
		public static string Username
		{
			get
			{
				return _Username[CurrentLang];
			}
		}
		public static string ValidateTrips
		{
			get
			{
				return _ValidateTrips[CurrentLang];
			}
		}
		public static string ValidUntil
		{
			get
			{
				return _ValidUntil[CurrentLang];
			}
		}
		/// <summary>
		/// Confirm and decline are separate keys. A prompt built from both resolves the language
		/// once per property read.
		/// </summary>
		public static string VehicleAttachConfirm
		{
			get
			{
				return _VehicleAttachConfirm[CurrentLang];
			}
		}
		public static string VehicleAttachDecline
		{
			get
			{
				return _VehicleAttachDecline[CurrentLang];
			}
		}
		public static string VerifyAccount
		{
			get
			{
				return _VerifyAccount[CurrentLang];
			}
		}
		public static string Version
		{
			get
			{
				return _Version[CurrentLang];
			}
		}
		public static string VirtualWheelClamp
		{
			get
			{
				return _VirtualWheelClamp[CurrentLang];
			}
		}
		public static string VirtualWheelClampDescription
		{
			get
			{
				return _VirtualWheelClampDescription[CurrentLang];
			}
		}
		/// <summary>
		/// Nineteen name properties follow, suffixed 10 through 190 in steps of 10. They are
		/// ordered as text sorts, so 100 to 190 sit between 10 and 20. Find a suffix by its name,
		/// not by its position in this list.
		/// </summary>
		public static string WarningSignalName10
		{
			get
			{
				return _WarningSignalName10[CurrentLang];
			}
		}
		public static string WarningSignalName100
		{
			get
			{
				return _WarningSignalName100[CurrentLang];
			}
		}
		public static string WarningSignalName110
		{
			get
			{
				return _WarningSignalName110[CurrentLang];
			}
		}
		public static string WarningSignalName120
		{
			get
			{
				return _WarningSignalName120[CurrentLang];
			}
		}
		public static string WarningSignalName130
		{
			get
			{
				return _WarningSignalName130[CurrentLang];
			}
		}
		public static string WarningSignalName140
		{
			get
			{
				return _WarningSignalName140[CurrentLang];
			}
		}
		public static string WarningSignalName150
		{
			get
			{
				return _WarningSignalName150[CurrentLang];
			}
		}
		public static string WarningSignalName160
		{
			get
			{
				return _WarningSignalName160[CurrentLang];
			}
		}
		public static string WarningSignalName170
		{
			get
			{
				return _WarningSignalName170[CurrentLang];
			}
		}
		public static string WarningSignalName180
		{
			get
			{
				return _WarningSignalName180[CurrentLang];
			}
		}
		public static string WarningSignalName190
		{
			get
			{
				return _WarningSignalName190[CurrentLang];
			}
		}
		public static string WarningSignalName20
		{
			get
			{
				return _WarningSignalName20[CurrentLang];
			}
		}
		public static string WarningSignalName30
		{
			get
			{
				return _WarningSignalName30[CurrentLang];
			}
		}
		public static string WarningSignalName40
		{
			get
			{
				return _WarningSignalName40[CurrentLang];
			}
		}
		public static string WarningSignalName50
		{
			get
			{
				return _WarningSignalName50[CurrentLang];
			}
		}
		public static string WarningSignalName60
		{
			get
			{
				return _WarningSignalName60[CurrentLang];
			}
		}
		public static string WarningSignalName70
		{
			get
			{
				return _WarningSignalName70[CurrentLang];
			}
		}
		public static string WarningSignalName80
		{
			get
			{
				return _WarningSignalName80[CurrentLang];
			}
		}
		public static string WarningSignalName90
		{
			get
			{
				return _WarningSignalName90[CurrentLang];
			}
		}
		/// <summary>
		/// The not-ok titles use the same nineteen suffixes in the same text order as the names
		/// above. Each suffix here has a matching name and ok title.
		/// </summary>
		public static string WarningSignalTitleNotOk10
		{
			get
			{
				return _WarningSignalTitleNotOk10[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk100
		{
			get
			{
				return _WarningSignalTitleNotOk100[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk110
		{
			get
			{
				return _WarningSignalTitleNotOk110[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk120
		{
			get
			{
				return _WarningSignalTitleNotOk120[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk130
		{
			get
			{
				return _WarningSignalTitleNotOk130[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk140
		{
			get
			{
				return _WarningSignalTitleNotOk140[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk150
		{
			get
			{
				return _WarningSignalTitleNotOk150[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk160
		{
			get
			{
				return _WarningSignalTitleNotOk160[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk170
		{
			get
			{
				return _WarningSignalTitleNotOk170[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk180
		{
			get
			{
				return _WarningSignalTitleNotOk180[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk190
		{
			get
			{
				return _WarningSignalTitleNotOk190[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk20
		{
			get
			{
				return _WarningSignalTitleNotOk20[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk30
		{
			get
			{
				return _WarningSignalTitleNotOk30[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk40
		{
			get
			{
				return _WarningSignalTitleNotOk40[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk50
		{
			get
			{
				return _WarningSignalTitleNotOk50[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk60
		{
			get
			{
				return _WarningSignalTitleNotOk60[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk70
		{
			get
			{
				return _WarningSignalTitleNotOk70[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk80
		{
			get
			{
				return _WarningSignalTitleNotOk80[CurrentLang];
			}
		}
		public static string WarningSignalTitleNotOk90
		{
			get
			{
				return _WarningSignalTitleNotOk90[CurrentLang];
			}
		}
		/// <summary>
		/// The ok titles complete the third group with the same nineteen suffixes. A given suffix's
		/// name, not-ok title and ok title each come from their own table but share one language
		/// index per read.
		/// </summary>
		public static string WarningSignalTitleOk10
		{
			get
			{
				return _WarningSignalTitleOk10[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk100
		{
			get
			{
				return _WarningSignalTitleOk100[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk110
		{
			get
			{
				return _WarningSignalTitleOk110[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk120
		{
			get
			{
				return _WarningSignalTitleOk120[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk130
		{
			get
			{
				return _WarningSignalTitleOk130[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk140
		{
			get
			{
				return _WarningSignalTitleOk140[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk150
		{
			get
			{
				return _WarningSignalTitleOk150[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk160
		{
			get
			{
				return _WarningSignalTitleOk160[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk170
		{
			get
			{
				return _WarningSignalTitleOk170[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk180
		{
			get
			{
				return _WarningSignalTitleOk180[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk190
		{
			get
			{
				return _WarningSignalTitleOk190[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk20
		{
			get
			{
				return _WarningSignalTitleOk20[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk30
		{
			get
			{
				return _WarningSignalTitleOk30[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk40
		{
			get
			{
				return _WarningSignalTitleOk40[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk50
		{
			get
			{
				return _WarningSignalTitleOk50[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk60
		{
			get
			{
				return _WarningSignalTitleOk60[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk70
		{
			get
			{
				return _WarningSignalTitleOk70[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk80
		{
			get
			{
				return _WarningSignalTitleOk80[CurrentLang];
			}
		}
		public static string WarningSignalTitleOk90
		{
			get
			{
				return _WarningSignalTitleOk90[CurrentLang];
			}
		}
		/// <summary>
		/// Name order resumes here after the three warning-signal groups and runs through
		/// ZeroEmission.
		/// </summary>
		public static string Week
		{
			get
			{
				return _Week[CurrentLang];
			}
		}
		public static string Welcome
		{
			get
			{
				return _Welcome[CurrentLang];
			}
		}
		public static string WhatsNew
		{
			get
			{
				return _WhatsNew[CurrentLang];
			}
		}
		public static string WhereDoYouDriveMost
		{
			get
			{
				return _WhereDoYouDriveMost[CurrentLang];
			}
		}
		public static string WithoutRemark
		{
			get
			{
				return _WithoutRemark[CurrentLang];
			}
		}
		public static string WithRemark
		{
			get
			{
				return _WithRemark[CurrentLang];
			}
		}
		public static string XMayNotBeLeftBlank
		{
			get
			{
				return _XMayNotBeLeftBlank[CurrentLang];
			}
		}
		public static string Year
		{
			get
			{
				return _Year[CurrentLang];
			}
		}
		public static string Yes
		{
			get
			{
				return _Yes[CurrentLang];
			}
		}
		public static string YesIHaveAQrCode
		{
			get
			{
				return _YesIHaveAQrCode[CurrentLang];
			}
		}
		public static string YouWillReceiveEmail
		{
			get
			{
				return _YouWillReceiveEmail[CurrentLang];
			}
		}
		public static string ZeroEmission
		{
			get
			{
				return _ZeroEmission[CurrentLang];
			}
		}
		/// <summary>
		/// From here on the properties are not in name order. These getters do not depend on
		/// declaration order, so a new key can go in sorted position or at the end.
		/// </summary>
		public static string OdometerCorrected
		{
			get
			{
				return _OdometerCorrected[CurrentLang];
			}
		}
		public static string PositionNotAvailable
		{
			get
			{
				return _PositionNotAvailable[CurrentLang];
			}
		}
		public static string HelpSentence
		{
			get
			{
				return _HelpSentence[CurrentLang];
			}
		}
		public static string HelpContactText
		{
			get
			{
				return _HelpContactText[CurrentLang];
			}
		}
		/// <summary>
		/// This entry is picked by language like any plain text, so each language position can hold
		/// a different value.
		/// </summary>
		public static string HelpContactLink
		{
			get
			{
				return _HelpContactLink[CurrentLang];
			}
		}
		/// <summary>
		/// The unit labels from here through MPGUnitAbbreviation are chosen only by UI language in
		/// these getters. They return text and do no conversion of any measured value.
		/// </summary>
		public static string DistanceUnit
		{
			get
			{
				return _DistanceUnit[CurrentLang];
			}
		}
		public static string MilesUnitAbbreviation
		{
			get
			{
				return _MilesUnitAbbreviation[CurrentLang];
			}
		}
		public static string MPHUnitAbbreviation
		{
			get
			{
				return _MPHUnitAbbreviation[CurrentLang];
			}
		}
		public static string LiterUnitAbbreviation
		{
			get
			{
				return _LiterUnitAbbreviation[CurrentLang];
			}
		}
		public static string GallonUnitAbbreviation
		{
			get
			{
				return _GallonUnitAbbreviation[CurrentLang];
			}
		}
		public static string LitersPer100KmUnitAbbreviation
		{
			get
			{
				return _LitersPer100KmUnitAbbreviation[CurrentLang];
			}
		}
		public static string MPGUnitAbbreviation
		{
			get
			{
				return _MPGUnitAbbreviation[CurrentLang];
			}
		}
		public static string Acc060
		{
			get
			{
				return _Acc060[CurrentLang];
			}
		}
		public static string ExportSection
		{
			get
			{
				return _ExportSection[CurrentLang];
			}
		}
		public static string Send
		{
			get
			{
				return _Send[CurrentLang];
			}
		}
		public static string TimePeriod
		{
			get
			{
				return _TimePeriod[CurrentLang];
			}
		}
		public static string Report
		{
			get
			{
				return _Report[CurrentLang];
			}
		}
		public static string FileType
		{
			get
			{
				return _FileType[CurrentLang];
			}
		}
		public static string Recipient
		{
			get
			{
				return _Recipient[CurrentLang];
			}
		}
		public static string LogbookByDriver
		{
			get
			{
				return _LogbookByDriver[CurrentLang];
			}
		}
		public static string ReportSent
		{
			get
			{
				return _ReportSent[CurrentLang];
			}
		}
		public static string MessageReportSent
		{
			get
			{
				return _MessageReportSent[CurrentLang];
			}
		}
		public static string LocationPermission
		{
			get
			{
				return _LocationPermission[CurrentLang];
			}
		}
		/// <summary>
		/// The sentence and the name come from separate tables. When read back to back they share a
		/// language unless the UI culture changes between the two reads.
		/// </summary>
		public static string PrivacyPolicySentence
		{
			get
			{
				return _PrivacyPolicySentence[CurrentLang];
			}
		}
		public static string PrivacyPolicyName
		{
			get
			{
				return _PrivacyPolicyName[CurrentLang];
			}
		}
		public static string PrivacyPolicyWarning
		{
			get
			{
				return _PrivacyPolicyWarning[CurrentLang];
			}
		}
		public static string ReadHere
		{
			get
			{
				return _ReadHere[CurrentLang];
			}
		}
		public static string HoldOn
		{
			get
			{
				return _HoldOn[CurrentLang];
			}
		}
		public static string WhatDoWeDoWithYourData
		{
			get
			{
				return _WhatDoWeDoWithYourData[CurrentLang];
			}
		}
		public static string NoTripsForThisDate
		{
			get
			{
				return _NoTripsForThisDate[CurrentLang];
			}
		}
		public static string OdometerEditionDisclaimer
		{
			get
			{
				return _OdometerEditionDisclaimer[CurrentLang];
			}
		}
		public static string Odometer
		{
			get
			{
				return _Odometer[CurrentLang];
			}
		}
		public static string OdometerEditionWarning
		{
			get
			{
				return _OdometerEditionWarning[CurrentLang];
			}
		}
		public static string TripTypeEditionWarning
		{
			get
			{
				return _TripTypeEditionWarning[CurrentLang];
			}
		}
		public static string TripModeEditionDisclaimer
		{
			get
			{
				return _TripModeEditionDisclaimer[CurrentLang];
			}
		}
		public static string ErrorEditTripModeToBusiness
		{
			get
			{
				return _ErrorEditTripModeToBusiness[CurrentLang];
			}
		}
		/// <summary>
		/// The getter only returns text for this key and enforces no rule itself.
		/// </summary>
		public static string ErrorEditTrip7DaysRule
		{
			get
			{
				return _ErrorEditTrip7DaysRule[CurrentLang];
			}
		}

		/// <summary>
		/// Private by default, so only members of Words read it. It returns the index every getter
		/// uses, trying the most specific culture key before the more general one.
		/// </summary>
		static int CurrentLang
		{
			get
			{
				// Receives the lookup result. TryGetValue assigns it even on a miss, but it is
				// only returned after a successful lookup.
				int index;
				// Try the full culture name first, for example "nl-BE", so an entry registered for
				// a specific region wins over its neutral language. CurrentUICulture is per
				// thread, so a background thread with another UI culture can get a different index
				// than the UI thread.
				if (languageIndex.TryGetValue(CultureInfo.CurrentUICulture.Name, out index))
				{
					return index;
				}
				// Then fall back to the neutral code, for example "nl" taken from "nl-BE", so any
				// region of a listed language still gets that language. Reversing these two checks
				// would make a region-specific key unreachable whenever its neutral code is also
				// listed.
				if (languageIndex.TryGetValue(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, out index))
				{
					return index;
				}
				// Reached when neither key matched, for example a culture of "ja-JP" when neither
				// "ja-JP" nor "ja" is in languageIndex. The fixed index 1 is then used, which is
				// why every table needs an entry at that position.
				return 1;
			}
		}
	}
}
