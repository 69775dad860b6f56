/*
 * Shows a help screen whose HTML is assembled in InfoText and rendered in a web view with
 * JavaScript enabled. Back navigation returns to the activity type passed to Initialise. When the
 * skin fetches support details dynamically and no Help viewmodel exists yet, OnCreate only creates
 * one, with this activity as its view. In every other case it loads the web view right away.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.Webkit;
using Android.Widget;
using Velnotor.Mobile.Common.Android.Activities;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.Triplogic.Common.Views;

using Words = Velnotor.Mobile.Common.Words;
using Locale = Java.Util.Locale;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
	[Activity()]
	public class InfoActivity : TripLogicActivity, IHelpView
	{


        /// <summary>
        /// The activity type opened on back; Initialise sets it and clears the viewmodel.
        /// </summary>
        private static Type previousActivityType;
        private static Help viewmodel;


        public static void Initialise(Type previousActivity)
        {
            previousActivityType = previousActivity;
            viewmodel = null;
        }

        #region BaseActivity overrides

        public override void OnBackPressed()
        {
            ShouldReopenSideMenu = true;
            PushActivity(previousActivityType);
        }

        #endregion

        #region Activity overrides

        protected override void OnCreate (Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetContentView(Resource.Layout.layoutInfo);


            /********************************
             * setup header
             ********************************/
            SetFontAndText(Resource.Id.lblTitle, SkinConstants.BoldFontName, Words.Help);
			var backButton = FindViewById<ImageButton>(Resource.Id.buttonClose);
		    backButton.Click += (s, e) => OnBackPressed();
            
            /********************************
             * setup the viewmodel
             ********************************/
            if (viewmodel == null && SkinConstants.GetSupportDynamically)
            {
                viewmodel = new Help(ApplicationState.CurrentDriver, this);

            }
            else
            {
                LoadWebView();
            }
		}
        
        public void LoadWebView()
        {
            RunOnMainThread(() =>
            {
                var webView = FindViewById<WebView>(Resource.Id.webview);
                webView.Settings.JavaScriptEnabled = true;
                // The asset folder is used as the base URL, so relative references in the HTML,
                // such as those from the inserted asset files, resolve against the app's assets.
                webView.LoadDataWithBaseURL("file:///android_asset/", InfoText, "text/html", "UTF-8", string.Empty);
            });
		}
        
        private string InfoText
        {
            get
            {
                // Starts as null. C# string concatenation treats null as empty, so the first +=
                // simply yields the version line.
                string infoText = null;

                infoText += Words.Version + ": " + VersionInfo.AppVersion;
                infoText += "<br>Android " + Words.Version.ToLower() + ": " + VersionInfo.OSVersion;
                // The API server line is skipped for one skin identifier and when the server
                // settings have no display name. Demo accounts show the demo-mode word instead of
                // the server name.
                if (SkinConstants.UserAgentAppIdentifier != "telematica" && ServerSettings.CurrentSettings.DisplayName != null)
                {
                    infoText += "<br>API server: " + (CurrentDriver.IsDemoAccount ?
                        Words.DemoMode :
                        ServerSettings.CurrentSettings.DisplayName);
                }
                infoText += "<br>"+ Words.Username+": " + GetCredentialStore().GetDisplayUsername() + "<br><br>";

                var helpContactLink = SkinConstants.HelpContactLink;
                // A non-empty skin contact link takes priority over the driver's own support info;
                // the support block is added only when there is no such link and SupportInfo is
                // set.
                if ((helpContactLink != null) && !helpContactLink.Equals(""))
                {
                    infoText += Words.HelpContactText + " <a href=\"" + SkinConstants.HelpContactLink + "\">" + Words.HelpContactLink + "</a><br><br>";
                }
                else if (ApplicationState.CurrentDriver.SupportInfo != null)
                {
                    infoText += "<br>" + Words.HelpSentence;

                    // A Java Locale built from a country code alone gives a localized country name
                    // through DisplayCountry; a null country is passed as an empty code.
                    var country = new Locale("", (ApplicationState.CurrentDriver.SupportInfo.Address.Country != null) ? ApplicationState.CurrentDriver.SupportInfo.Address.Country : "");
                    infoText += "<br><br><b>" + country.DisplayCountry + "</b>";
                    infoText += "<br>" + Words.TelephoneNumber + ": " + ApplicationState.CurrentDriver.SupportInfo.PhoneNumber;
                    infoText += "<br>" + Words.Emailaddress + ": " + ApplicationState.CurrentDriver.SupportInfo.EmailAddress;
                    infoText += "<br>";
                }


                // An empty string resource switches off the data-usage paragraph.
                var cookieConsentLink = Resources.GetString(Resource.String.info_cookie_consent_link);
                if (!cookieConsentLink.Equals(""))
                {
                    infoText += Words.WhatDoWeDoWithYourData + " ";
                    infoText += " <a href=\"" + cookieConsentLink + "\">" + Words.ReadHere + "</a><br>";
                }


                using (StreamReader infoFile = new StreamReader(Assets.Open(Words.HelpFile)))
                {
                    // The help file is used as a format string, and the current year fills its {0}
                    // placeholder. Any literal braces in the file must be doubled, or
                    // string.Format throws.
                    infoText += string.Format(infoFile.ReadToEnd(), DateTime.Now.Year.ToString());
                }

                if (SkinConstants.ShowLogosOnHelpScreen)
                {
                   using (StreamReader infoFile = new StreamReader(Assets.Open("help_icons.html")))
                    {
                        // The logo HTML is put in front of everything built so far, so it appears
                        // at the top of the page.
                        infoText = "<br>" + infoFile.ReadToEnd() + "<br>" + infoText;
                    }
                }

                return infoText;
            }
        }
        #endregion
	}
}
