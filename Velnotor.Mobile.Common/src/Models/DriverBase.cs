using System;
using System.Collections.Generic;
using System.Linq;
using Velnotor.API.ServiceModel;
using Velnotor.API.ServiceModel.DriveAssist;
using Velnotor.Mobile.Common.Caches;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Util;
using GeneralAssistanceInformation = Velnotor.Mobile.Common.Models.GeneralAssistanceInformation;
using ThirdPartyInformation = Velnotor.Mobile.Common.Models.ThirdPartyInformation;

namespace Velnotor.Mobile.Common.Models
{
	/// <summary>
	/// Base model for a signed-in driver. Profile values are read from the last driver DTO passed
	/// to CopyFrom; until one arrives, the profile getters return fixed defaults instead of
	/// throwing.
	/// </summary>
	public abstract class DriverBase
	{
		#region Members

		private Session currentSession;
		/// <summary>
		/// Null until GetDriver or an update has run. ToDto, CanDownloadTripRegistrationReport and
		/// IsPartOfFleet dereference it without a check, so they need a loaded driver.
		/// </summary>
		private API.ServiceModel.Driver originalDto;
		private AuthorizationCache authorizationCache;
		protected LastKnownPositionCache lastKnownPositionCache;

		#endregion

		#region Constructors

		protected DriverBase(IDriverService driverService, int approvalLevel)
		{
			DriverService = driverService;
			LevelOfApproval = approvalLevel;
			ApprovalLevels = new List<ApprovalLevel>();
			ValidTripTypes = new List<TripType>();
			// Both caches receive this instance, so they must be built after DriverService is
			// assigned.
			authorizationCache = new AuthorizationCache(this, driverService);
			lastKnownPositionCache = new LastKnownPositionCache(this, driverService);
		}

		/// <summary>
		/// Rebuilds a driver from state that was already fetched, without calling the server. Null
		/// lists become empty lists, so Count and iteration never throw on them.
		/// </summary>
		protected DriverBase(IDriverService driverService, List<TripType> validTripTypes, List<ApprovalLevel> approvalLevels, int approvalLevel, IList<AuthorizationCode> authorizations) : this(driverService, approvalLevel)
		{
			ApprovalLevels = approvalLevels ?? new List<ApprovalLevel>();
			ValidTripTypes = validTripTypes ?? new List<TripType>();

			// Replaces the authorizations the chained constructor may have put in the cache, so
			// only the supplied codes remain.
			authorizationCache.Clear();
			authorizationCache.AddRange(authorizations);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Services for communicating with the Sylavo API
		/// </summary>
		public IDriverService DriverService { get; set; }

		/// <summary>
		/// Driver's first name
		/// </summary>
		public string FirstName
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.FirstName;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Driver's surname
		/// </summary>
		public string SurName
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.SurName;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Driver's phone number
		/// </summary>
		public string PhoneNumber
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.PhoneNumber;
				}
				return string.Empty;
			}
		}

		/// <summary>
		/// Gender of the driver
		/// </summary>
		public Gender Gender
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.Gender;
				}
				return Gender.NotDefined;
			}
		}

		/// <summary>
		/// Is the driver's trip data allowed to be shared
		/// </summary>
		public bool ShareDataAllowed
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.ShareDataAllowed;
				}
				// With no profile loaded, all three consent flags report true rather than false.
				return true;
			}
		}

		/// <summary>
		/// Use phone number for promotion purposes allowed
		/// </summary>
		public bool UsePhoneForPromotionAllowed
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.UsePhoneForPromotionAllowed;
				}
				return true;
			}
		}

		/// <summary>
		/// Use email address for promotion purposes allowed
		/// </summary>
		public bool UseEmailForPromotionAllowed
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.UseEmailForPromotionAllowed;
				}
				return true;
			}
		}

		/// <summary>
		/// The driver's default TripType
		/// </summary>
		public ulong DefaultTripTypeId
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.DefaulTripTypeId;
				}
				// Falls back to trip type id 1 when no profile is loaded.
				return 1ul;
			}
		}

		/// <summary>
		/// Shows whether the driver's default TripType is enabled to be used or not
		/// </summary>
		public bool DefaultTripTypeEnabled
		{
			get
			{
				if (originalDto != null)
				{
					return originalDto.DefaultTripTypeEnabled;
				}
				return false;
			}
		}

		/// <summary>
		/// Level for approving driving cost registrations
		/// </summary>
		public int LevelOfApproval { get; protected set; }

		/// <summary>
		/// True if user can download 'Rittenverantwoordingsverslag'
		/// </summary>
		public bool CanDownloadTripRegistrationReport
		{
			// Throws NullReferenceException if no driver DTO has been loaded yet.
			get { return originalDto.CanDownloadTripRegistrationReport; }
		}

		public Session CurrentSession
		{
			get { return currentSession; }
			set { currentSession = value; }
		}

		/// <summary>
		/// Register a new user account, ie create a new user
		/// </summary>
		/// <param name="username">The chosen username</param>
		/// <param name="password">The chosen password</param>
		/// <param name="company">The chosen commpany name</param>
		/// <returns>The refresh and acess token</returns>
		public Tuple<string, string> Register(string username, string password, string company, ICredentialStore credentialStore)
		{
			// The refresh token is saved before the method returns, so a caller that drops the
			// tuple still has a stored refresh token.
			TokenPair tokens = DriverService.RequestTokens(username, password, company);
			credentialStore.SaveRefreshToken(tokens.Refresh);
			return new Tuple<string, string>(tokens.Refresh, tokens.Access);
		}

		/// <summary>
		/// Get a new set of tokens using the stored refresh token
		/// </summary>
		/// <param name="refreshToken">The refresh token</param>
		/// <param name="credentialStore">A store for the log in credentials</param>
		/// <returns>The new set of tokens</returns>
		public TokenPair RefreshTokenPair(string refreshToken, ICredentialStore credentialStore)
		{
			// The server issues a new refresh token, and it overwrites the stored one. Reusing the
			// old token after this call may no longer work.
			TokenPair tokens = DriverService.RequestTokens(refreshToken);
			credentialStore.SaveRefreshToken(tokens.Refresh);
			return tokens;
		}


		/// <summary>
		/// Logout and reset all stored information
		/// </summary>
		public virtual void Logout()
		{
			CurrentSession = null;

			authorizationCache.Clear();
			// The cache is reset in place rather than replaced, because it keeps its reference to
			// this driver.
			lastKnownPositionCache.Reset();
		}

		/// <summary>
		/// Request the log in credentials for the app to be send via email to the address provided
		/// </summary>
		/// <param name="emailAddress">The email address to send the credentials to</param>
		/// <param name="companyName">The company name from the login</param>
		/// <param name="isUsername">True if asking for the username, false if asking for the password</param>
		/// <returns></returns>
		public bool SendCredentials(string emailAddress, string companyName, bool isUsername)
		{
			return DriverService.SendCredentials(emailAddress, companyName, isUsername);
		}

		/// <summary>
		/// Change the logged in driver's password
		/// </summary>
		/// <param name="oldPassword">Current password</param>
		/// <param name="newPassword">New password</param>
		public void ChangePassword(string oldPassword, string newPassword)
		{
			DriverService.ChangePassword(CurrentSession, oldPassword, newPassword, true);
		}

		/// <summary>
		/// Get the user's data from the server
		/// </summary>
		public void GetDriver()
		{
			API.ServiceModel.Driver driverDto = DriverService.GetDriver(CurrentSession, true);
			CopyFrom(driverDto);
		}

		/// <summary>
		/// Refresh authorization codes
		/// </summary>
		public void GetAuthorizations()
		{
			// Replaces the cache rather than clearing it, so codes passed to the constructor are
			// discarded. Authorization checks read whatever this refresh produces.
			authorizationCache = new AuthorizationCache(this, DriverService);
			authorizationCache.Refresh();
		}

		/// <summary>
		/// Retrieve the subscriptions to the Sylavo App that have been made by the driver
		/// </summary>
		/// <returns>List of driver's subscriptions</returns>
		public IList<Subscription> GetSubscriptions()
		{
			return DriverService.GetSubscriptions(CurrentSession, true);
		}

		/// <summary>
		/// Get the driver's last known position
		/// </summary>
		/// <returns>The last known position</returns>
		public WayPoint GetLastKnownPosition()
		{
			lastKnownPositionCache.RefreshIfNeeded();
			return lastKnownPositionCache.LastKnownPosition;
		}

		/// <summary>
		/// Update the driver's default TripType
		/// </summary>
		/// <param name="tripTypeId"></param>
		public void SetDefaultTripTypeId(ulong tripTypeId)
		{
			// Every update starts from a full copy of the last server DTO, so fields the app does
			// not edit are sent back unchanged. Calling it before a driver is loaded throws.
			API.ServiceModel.Driver dto = ToDto();
			dto.DefaulTripTypeId = tripTypeId;
			dto = DriverService.UpdateDriver(dto, CurrentSession, true);
			// The server's response becomes the new source of truth, including any values the
			// server adjusted.
			CopyFrom(dto);
		}

		/// <summary>
		/// Update the driver's personal detais
		/// </summary>
		/// <param name="male">Whether or not the driver is a man</param>
		/// <param name="firstName">First name of the driver</param>
		/// <param name="lastName">Last name of the driver</param>
		/// <param name="phoneNumber">Phone number of the driver</param>
		/// <param name="usePhoneForPromotionAllowed">Use phone number for promotion</param>
		/// <param name="useEmailForPromotionAllowed">Use email address for promotion</param>
		public void UpdatePersonalDetails(bool male, string firstName, string lastName, string phoneNumber, bool usePhoneForPromotionAllowed, bool useEmailForPromotionAllowed)
		{
			API.ServiceModel.Driver driverDto = ToDto();

			// There are only two choices here, so an update can never send Gender.NotDefined.
			driverDto.Gender = male ? Gender.Male : Gender.Female;
			// Trim throws on null, so callers must pass non-null names. The phone number is sent
			// as given, without trimming.
			driverDto.FirstName = firstName.Trim();
			driverDto.SurName = lastName.Trim();
			driverDto.PhoneNumber = phoneNumber;
			driverDto.UsePhoneForPromotionAllowed = usePhoneForPromotionAllowed;
			driverDto.UseEmailForPromotionAllowed = useEmailForPromotionAllowed;

			driverDto = DriverService.UpdateDriver(driverDto, CurrentSession, true);
			CopyFrom(driverDto);
		}

		/// <summary>
		/// Set the flag for allowing usage of the driver's trip data
		/// </summary>
		/// <param name="allow">True if the driver's trip data maybe be shared, false if not</param>
		public void SetAllowUseData(bool allow)
		{
			API.ServiceModel.Driver driverDto = ToDto();
			driverDto.ShareDataAllowed = allow;
			driverDto = DriverService.UpdateDriver(driverDto, CurrentSession, true);
			CopyFrom(driverDto);
		}

		public List<TripType> ValidTripTypes { get; private set; }

		protected void GetValidTripTypes()
		{

			ValidTripTypes = DriverService.GetValidTripTypes(CurrentSession, true);

		}

		#endregion

		#region Copy + clone

		protected void CopyFrom(API.ServiceModel.Driver dto)
		{
			// A null DTO leaves the previously loaded state untouched.
			if (dto != null)
			{
				originalDto = dto;
				CanMakeA1Trips = dto.CanMakeA1Trips;
				LevelOfApproval = dto.ApprovalLevel;
				// Stores an empty settings object instead of null, so readers need no null check.
				// ToDto still sends the original, possibly null, value.
				OptiDriveSettings = dto.OptiDriveSettings ?? new OptiDriveSettings();
			}
		}

		/// <summary>
		/// Builds a new DTO so edits made before an update do not change originalDto if the server
		/// call fails. OptiDriveSettings is copied by reference, not cloned.
		/// </summary>
		protected API.ServiceModel.Driver ToDto()
		{
			return new API.ServiceModel.Driver
			{
				Id = originalDto.Id,
				UniqueId = originalDto.UniqueId,
				Active = originalDto.Active,
				FirstName = originalDto.FirstName,
				SurName = originalDto.SurName,
				PhoneNumber = originalDto.PhoneNumber,
				Description = originalDto.Description,
				EmployeeNumber = originalDto.EmployeeNumber,
				Label = originalDto.Label,
				DomicileMark = originalDto.DomicileMark,
				ApprovalLevel = originalDto.ApprovalLevel,
				DefaulTripTypeId = originalDto.DefaulTripTypeId,
				DefaultTripTypeEnabled = originalDto.DefaultTripTypeEnabled,
				ContactAllowed = originalDto.ContactAllowed,
				ShareDataAllowed = originalDto.ShareDataAllowed,
				Gender = originalDto.Gender,
				LastModified = originalDto.LastModified,
				CanMakeA1Trips = originalDto.CanMakeA1Trips,
				CanDownloadTripRegistrationReport = originalDto.CanDownloadTripRegistrationReport,
				UsePhoneForPromotionAllowed = originalDto.UsePhoneForPromotionAllowed,
				UseEmailForPromotionAllowed = originalDto.UseEmailForPromotionAllowed,
				OptiDriveSettings = originalDto.OptiDriveSettings

			};
		}

		#endregion

		#region Derived properties

		/// <summary>
		/// All ApprovalLevels
		/// </summary>
		public List<ApprovalLevel> ApprovalLevels { get; private set; }

		/// <summary>
		/// Can the driver alter a trip?
		/// </summary>
		public bool CanChangeTrip
		{
			get { return authorizationCache.Contains(AuthorizationCode.ChangeDriverTrip); }
		}

		/// <summary>
		/// Is it allowed to create trips for the A1 reports?
		/// </summary>
		public bool CanMakeA1Trips { get; private set; }

		/// <summary>
		/// Is the driver allowed to approve?
		/// </summary>
		public bool IsAuthorizedToApprove
		{
			// All four conditions must hold. An approval level of 0 qualifies, but an empty
			// ApprovalLevels list denies approval even when the driver has both authorization
			// codes.
			get { return CanChangeTrip && authorizationCache.Contains(AuthorizationCode.TripRequestApproval) && LevelOfApproval >= 0 && ApprovalLevels.Count > 0; }
		}

		/// <summary>
		/// Is this a demo account
		/// </summary>
		public bool IsDemoAccount
		{
			get { return authorizationCache.Contains(AuthorizationCode.DemoAccount); }
		}

		/// <summary>
		/// Is this a user which is part of a fleet
		/// </summary>
		public bool IsPartOfFleet
		{
			// Throws NullReferenceException if no driver DTO has been loaded yet.
			get { return originalDto.IsPartOfFleet; }
		}

		/// <summary>
		/// Get the OptiDrive settings for the driver
		/// </summary>
		public OptiDriveSettings OptiDriveSettings { get; set; }

		#endregion

		/// <summary>
		/// Erase all trip data stored for this driver
		/// </summary>
		public virtual void EraseTripData()
		{
			DriverService.EraseTripData(CurrentSession, true);
		}

		protected void GetApprovalLevels()
		{
			// Only UnauthorizedAccessException is logged and swallowed, and ApprovalLevels keeps
			// its previous value. Any other exception reaches the caller.
			try
			{
				List<API.ServiceModel.ApprovalLevel> dtoApprovalLevels = DriverService.GetApprovalLevels(CurrentSession, true);
				// A null response also keeps the existing list.
				if (dtoApprovalLevels != null)
				{
					ApprovalLevels = dtoApprovalLevels.Select(dto => new ApprovalLevel(dto)).ToList();
				}
			}
			catch (UnauthorizedAccessException e)
			{
				CommonLogger.Log(e);
			}
		}

		public void UpdateServerSettings(ServerSettings settings)
		{
			DriverService.UpdateServerSettings(settings);
		}


		public bool ShouldAskForCredentials()
		{
			// Only a missing session counts here. Whether the session's token is still valid is
			// not checked.
			return CurrentSession == null;
		}

		public string GetStoredRefreshToken(CredentialStore credentialStore)
		{
			return credentialStore.GetRefreshToken();
		}
	}
}
