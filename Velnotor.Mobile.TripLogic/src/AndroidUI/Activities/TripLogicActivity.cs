/*
 * Base for the app's activities: it sets the back and menu drawables, fixes the culture when the
 * skin has no multi-language support, takes the current driver from application state and, on each
 * resume, refreshes the driver's token pair. Navigation on logout, token revocation and
 * maintenance first runs the base handling, then resets the target screen's static state where
 * needed and pushes it. Header text is upper-cased when the skin asks for it.
 */
using Android.App;
using Android.Content.PM;
using Android.Locations;
using Android.Runtime;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Activities;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using System;
using System.Globalization;
using Android.OS;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    public abstract class TripLogicActivity : BaseActivity
    {
        protected TripLogicActivity()
        {
            BackButtonDrawableId = Resource.Drawable.back_blue;
            MenuButtonDrawableId = Resource.Drawable.menu;
        }

        public override void NavigateToEnterCredentials()
        {
            base.NavigateToEnterCredentials();
            // Resetting the login screen's static viewmodel before pushing it makes the new screen
            // build a fresh one.
            EnterCredentialsActivity.Initialise();
            PushActivity(typeof(EnterCredentialsActivity));
        }

        public override void NotifyParkMobileTokenRevoked()
        {
            base.NotifyParkMobileTokenRevoked();
            DashboardActivity.Initialise();
            PushActivity(typeof(DashboardActivity));
        }

        public override void NotifyServerDownForMaintenance()
        {
            base.NotifyServerDownForMaintenance();
            PushActivity(typeof (ServerMaintenanceActivity));
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Without multi-language support the culture and UI culture are fixed to nl-NL for every thread, so
            // date formats, month names and Words follow it.
            if (!SkinConstants.MultiLanguageSupport)
            {
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("nl-NL");
                CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("nl-NL");
            }

            CurrentDriver = ApplicationState.CurrentDriver;

            FontCache.Initialise();
        }

        protected override void OnResume()
        {
            base.OnResume();
            
            var credentialStore = GetCredentialStore();
            var refreshToken = credentialStore.GetRefreshToken();
            // Only a driver with a session gets a refresh; the stored refresh token is read on
            // each resume regardless.
            if (CurrentDriver?.CurrentSession != null)
            {
                try
                {
                    CurrentDriver.RefreshTokenPair(refreshToken, credentialStore);
                    CommonLogger.Log("Tokens successfully refreshed.");
                }
                catch (Exception e)
                {
                    // Failures are logged and not rethrown, so the activity still resumes; an
                    // UnauthorizedAccessException gets an extra line saying the stored refresh
                    // token expired.
                    if (e is UnauthorizedAccessException)
                    {
                        CommonLogger.Log("Stored refresh token expired, unable to refresh it.");
                    }
                    CommonLogger.Log(e);
                }
            }
        }
        
        protected Driver CurrentDriver { get; set; }

        protected override void SetFontAndText(int textViewId, string fontName, string text)
        {
            // Only the header view is affected: with UpperCaseTitles set, Export becomes EXPORT
            // there while other labels keep their case.
            if (textViewId == Resource.Id.lblHeader && SkinConstants.UpperCaseTitles)
                text = text.ToUpper();

            base.SetFontAndText(textViewId, fontName, text);
        }

        protected string StringToUpperIfNeeded(string original)
        {
            // Same rule as SetFontAndText, for text that does not go through it.
            if (!SkinConstants.UpperCaseTitles)
            {
                return original;
            }
            else
            {
                return original.ToUpper();
            }
        }
    }
}
