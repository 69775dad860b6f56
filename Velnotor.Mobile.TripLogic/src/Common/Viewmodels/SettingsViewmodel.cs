/*
 * Drives the settings screen for the default trip type, the distance unit, the private-km
 * dashboard options and logout. The constructor shows the stored private-km settings, starts a
 * background driver reload and also fills the view at once from data already held. Both setters do
 * their work in the background, route the save through DoIfNotInDemoMode and hand
 * UpdateViewModelAndView to LoadDataInBackground. UpdateViewModelAndView re-reads both indices
 * from the driver and the credential store and pushes them to the view.
 */
using System;
using System.Linq;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Exceptions;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Tasks;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;

namespace Velnotor.Mobile.TripLogic.Common.Viewmodels
{
	public sealed class SettingsViewmodel : BaseSettingsViewmodel
	{
		private readonly Driver driver;
		private readonly ICredentialStore credStore;
		private readonly IPushService pushService;

		/// <summary>
		/// Position of the default trip type in driver.ValidTripTypes, used as the view's selection
		/// index.
		/// </summary>
		private int defaultTripTypeIndex;
		private int defaultDistanceUnitIndex;

		public SettingsViewmodel(Driver d, ICredentialStore cs, IPushService pushService, ISettingsView v, decimal limitPrivateKmPerYear, TaskManager m = null) : base(d, cs, v, m)
		{
			driver = d;
			credStore = cs;
			this.pushService = pushService;

			View.SetPrivateKmInfo(cs.GetShowPrivateKmOnDashboard(),UnitConverter.ConvertFromKm(cs.GetPrivateKmLimit(limitPrivateKmPerYear),false));
			GetData();
			UpdateViewModelAndView();
		}

		public void UpdateView()
		{
			View.SetDefaultTripType(defaultTripTypeIndex);
			View.SetDefaultDistanceUnit(defaultDistanceUnitIndex);
		}

		public void SetDefaultTripType(int tripTypeIndex)
		{
			LoadDataInBackground(View, () =>
			{
				driver.GetDriver();
				// The driver is refreshed first, so the saved id comes from the current
				// ValidTripTypes list. Picking the index that is already selected saves nothing.
				if (defaultTripTypeIndex != tripTypeIndex)
				{
					DoIfNotInDemoMode(View, driver.IsDemoAccount,
						() =>
						{
							driver.SetDefaultTripTypeId(driver.ValidTripTypes[tripTypeIndex].Id);
							if (driver.DefaultTripTypeEnabled)
							{
								View.NotifyUser(string.Empty, Words.TripTypeEditionWarning);
							}
						});
				}
			}, UpdateViewModelAndView, driver);
		}

		public void SetDefaultDistanceUnit(int distanceUnitIndex)
		{
			LoadDataInBackground(View, () =>
			{
				if (defaultDistanceUnitIndex != distanceUnitIndex)
				{
					DoIfNotInDemoMode(View, driver.IsDemoAccount,
						() =>
						{
							credStore.SaveDistanceUnitType(distanceUnitIndex);
						});
				}
			}, UpdateViewModelAndView, driver);
		}

        public void SaveAndClose(bool showPrivateKm, decimal privateKmLimit)
		{
			credStore.SaveShowPrivateKmOnDashboard(showPrivateKm);
			credStore.SavePrivateKmLimit(UnitConverter.ConvertFromMi(privateKmLimit, false));//Converted from MI as limited saved as km
			View.Dismiss();
		}

		public void Logout()
		{
			LoadDataInBackground(View, () => 
			{
				// The token is removed using the current session, so this must run before
				// driver.Logout in the follow-up action.
				pushService.DeleteToken(driver.CurrentSession);			
			} , () =>
			{
                credStore.EraseCredentials();
                driver.Logout();
                View.ResetApplicationState();
                View.NavigateToEnterCredentials();
            }
			, driver);
		}

		private void GetData()
		{
			LoadDataInBackground(View, driver.GetDriver, UpdateViewModelAndView, driver);
		}

		private void UpdateViewModelAndView()
		{
			UpdateDefaultTripTypeIndex();
			UpdateDefaultDistanceUnitIndex();
			UpdateView();
		}

		private void UpdateDefaultTripTypeIndex()
		{
			// Falls back to the last valid trip type when the default id is not in the list. With
			// ids 1, 2, 3 and default 5, the index is 2. The list must be non-empty, because Last
			// throws otherwise.
			var currentDefaultTripType = driver.ValidTripTypes.FirstOrDefault(t => t.Id == driver.DefaultTripTypeId) ?? driver.ValidTripTypes.Last();
			defaultTripTypeIndex = driver.ValidTripTypes.IndexOf(currentDefaultTripType);
		}

		private void UpdateDefaultDistanceUnitIndex()
		{			
			defaultDistanceUnitIndex = credStore.GetDistanceUnitType();
		}
	}
}
