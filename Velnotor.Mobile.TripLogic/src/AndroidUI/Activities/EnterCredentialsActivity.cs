/*
 * Shows the login screen and hands its input to an EnterCredentials viewmodel, which calls back
 * through the IEnterCredentialsView methods to clear the password or move on to the dashboard or
 * trip list. The viewmodel lives in a static field, so it survives the activity being recreated;
 * OnCreate reuses it and only rebinds View to the new instance. Navigating away to the dashboard
 * or trip list clears that field, and Initialise clears it from outside, so the next login screen
 * starts with a fresh viewmodel. Skin settings decide which of the company field, privacy consent,
 * privacy link, demo button and logo are shown.
 */
using Android.App;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.Viewmodels;
using System;
using Android.Widget;
using Android.OS;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Android.Views.InputMethods;
using ServiceStack;
using Android.Content;
using Velnotor.Mobile.TripLogic.Common.Util;
using Type = System.Type;
using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity]
    public class EnterCredentialsActivity : TripLogicActivity, IEnterCredentialsView
    {
        /// <summary>
        /// Shared by every instance of this activity; null means OnCreate builds a new one with the
        /// current driver and credential store.
        /// </summary>
        private static EnterCredentials viewmodel;
        private Spinner environmentSpinner;
        
        /// <summary>
        /// TripLogicActivity.NavigateToEnterCredentials calls this before pushing the screen, so
        /// OnCreate creates a new viewmodel instead of reusing an old one.
        /// </summary>
        public static void Initialise()
        {
            viewmodel = null;
        }

        #region IEnterCredentialsView member

        public void ClearPassword()
        {
            // Wrapped in RunOnMainThread so the field is changed on the UI thread whichever thread
            // the viewmodel calls from.
            RunOnMainThread(() =>
                {
                    FindViewById<EditText>(Resource.Id.txtPassword).Text = string.Empty;
                });
        }

        public void NavigateToDashboard()
        {
            // Clearing the static viewmodel means a later return to the login screen builds a new
            // one.
            viewmodel = null;
            DashboardActivity.Initialise();
            PushActivity(typeof (DashboardActivity));
        }

        public void NavigateToAvailabilityWarning()
        {
        }

        public void NavigateToTripList()
        {
            // Unlike NavigateToDashboard, the whole step, including clearing the viewmodel, runs
            // on the UI thread.
            RunOnMainThread(() =>
            {
                viewmodel = null;
                TripListActivity.Initialise(true);
                PushActivity(typeof(TripListActivity));
            });
        }

        #endregion


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.credentials);

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenEnterCredentials;

            var txtCompany = FindViewById<EditText>(Resource.Id.txtCompany);
            // When the skin supplies a default company code, the field is prefilled with it and
            // locked; with an empty code the user types their own. CompanyLoginEnabled alone
            // decides whether the field is shown at all.
            txtCompany.Enabled = string.IsNullOrEmpty(SkinConstants.DefaultCompanyCode);
            txtCompany.Hint = Words.Company;
            txtCompany.Text = SkinConstants.DefaultCompanyCode;
            txtCompany.Visibility = SkinConstants.CompanyLoginEnabled ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

            var txtUsername = FindViewById<EditText>(Resource.Id.txtUsername);
            txtUsername.Hint = Words.Username;

            var txtPassword = FindViewById<EditText>(Resource.Id.txtPassword);
            txtPassword.Hint = Words.Password;
            
            // Passed to Login so the viewmodel knows whether the consent checkbox state applies;
            // it stays false unless the consent panel is shown below.
            var explicitPrivacyLinkConsentEnabled = false;
            var chkPrivacyLink = FindViewById<CheckBox>(Resource.Id.chkPrivacyLink);
            var trustLinkUrl = Resources.GetString(Resource.String.login_trust_link);

            // Three outcomes: a link plus explicit consent shows the consent panel with the link
            // inside the sentence, a link alone shows a plain link, and no link shows neither.
            // LinkMovementMethod makes the HTML anchor tappable.
            if (!trustLinkUrl.IsEmpty() && SkinConstants.ShowExplicitPrivacyPolicyConsent)
            {
                explicitPrivacyLinkConsentEnabled = true;
                FindViewById<LinearLayout>(Resource.Id.viewPrivacyConsent).Visibility = Android.Views.ViewStates.Visible;
                var txtPrivacyConsent = FindViewById<TextView>(Resource.Id.txtExplicitPrivacyConsent);
                txtPrivacyConsent.Typeface = BaseFontCache.Get("main");
                txtPrivacyConsent.TextFormatted = Android.Text.Html.FromHtml(string.Format(Words.PrivacyPolicySentence, "<a href=\"" + trustLinkUrl + "\">" + Words.PrivacyPolicyName + "</a>"));
                txtPrivacyConsent.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            }
            else if (!trustLinkUrl.IsEmpty())
            {
                var txtTrustLink = FindViewById<TextView>(Resource.Id.txtWhatDoWeDoWithYourData);
                txtTrustLink.Visibility = Android.Views.ViewStates.Visible;
                txtTrustLink.Typeface = BaseFontCache.Get("main");
                txtTrustLink.TextFormatted = Android.Text.Html.FromHtml("<a href=\"" + trustLinkUrl + "\">" + Words.WhatDoWeDoWithYourData + "</a>");
                txtTrustLink.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            }

            var btnLogin = FindViewById<Button>(Resource.Id.btnLogin);
            btnLogin.Click += (s, e) =>
                {
                    // Reads the static viewmodel at click time, so it uses whichever instance
                    // OnCreate bound last. The checkbox state is sent even when the consent panel
                    // is hidden; the flag beside it tells the viewmodel whether it counts.
                    viewmodel.Login(txtUsername.Text, txtPassword.Text, txtCompany.Text, explicitPrivacyLinkConsentEnabled, chkPrivacyLink.Checked);
                };
            btnLogin.Text = Words.Login;
            btnLogin.Typeface = BaseFontCache.Get("main");

            var btnForgotPassword = FindViewById<Button>(Resource.Id.btnForgot);
            btnForgotPassword.Click += (s, e) => BtnForgotPasswordClicked();
            btnForgotPassword.Typeface = BaseFontCache.Get("main");
            btnForgotPassword.TextFormatted = Android.Text.Html.FromHtml("<u>" + Words.ForgotPasswordQuestionMark + "</u>");

            var btnDemo = FindViewById<Button>(Resource.Id.btnDemo);
            btnDemo.Click += (s, e) => BtnDemoClicked();
            btnDemo.Text = Words.DemoMode;
            btnDemo.Typeface = BaseFontCache.Get("main");
            btnDemo.Visibility = SkinConstants.DemoAccountSupported ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

            var imgPoweredByTomTom = FindViewById<ImageView>(Resource.Id.imgPoweredByTomTom);
            imgPoweredByTomTom.Visibility = SkinConstants.ShowPoweredByTomTomOnLogin ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Invisible;

            // Must run before InitialiseEnvironmentSpinner, which calls the viewmodel. A reused
            // instance keeps its state across recreation; setting View points its callbacks at
            // this activity.
            viewmodel = viewmodel ?? new EnterCredentials(CurrentDriver, GetCredentialStore(), this);
            viewmodel.View = this;

            //For demo account and other debug purposes
            InitialiseEnvironmentSpinner();
        }

        private void InitialiseEnvironmentSpinner()
        {
            environmentSpinner = FindViewById<Spinner>(Resource.Id.enviromentSpinner);
            environmentSpinner.Adapter = new ArrayAdapter(
                Android.App.Application.Context,
                Resource.Layout.spinnerItemSpaceAbove,
                Enum.GetValues(typeof(ServerSettings.Environment)));
            environmentSpinner.ItemSelected += (s, e) => viewmodel.ChangeServerEnvironment((string) environmentSpinner.SelectedItem);

            // The environment is set to Prod directly and the spinner is hidden, so users never
            // choose it. SetSelection works by position in the enum's value order.
            viewmodel.ChangeServerEnvironment(ServerSettings.Environment.Prod.ToString());
            environmentSpinner.Visibility = Android.Views.ViewStates.Gone;
            environmentSpinner.SetSelection((int)ServerSettings.Environment.Prod);
        }

        private void BtnForgotPasswordClicked()
        {
            // The dialog uses its own layout, so its company field is not prefilled with the
            // skin's default code; both fields are read only when OK is pressed, and Cancel sends
            // nothing.
            var view = LayoutInflater.Inflate(Resource.Layout.enter_email, null);

            var txtCompany = view.FindViewById<EditText>(Resource.Id.txtCompany);
            txtCompany.Hint = Words.Company;
            txtCompany.Visibility = SkinConstants.CompanyLoginEnabled ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

            var txtEmailAddress = view.FindViewById<EditText>(Resource.Id.txtEmailAddress);
            txtEmailAddress.Hint = Words.Emailaddress;
            new AlertDialog.Builder(this)
                .SetTitle(Words.ForgotPassword)
                .SetView(view)
                .SetNegativeButton(Words.Cancel, (s, e) => { })
                .SetPositiveButton(Words.OK, (s, e) => 
                    viewmodel.Forgot(txtEmailAddress.Text, txtCompany.Text))
                .Show();
        }

        private void BtnDemoClicked()
        {
            // The skin setting is copied onto the viewmodel before Login; demo login passes no
            // username, password or company, and false for both consent arguments.
            viewmodel.DemoModeFullCanSignalSet = SkinConstants.DemoModeFullCanSignalSet;
            viewmodel.Login(null, null, null, false, false, demoMode: true);
        }
    }
}
