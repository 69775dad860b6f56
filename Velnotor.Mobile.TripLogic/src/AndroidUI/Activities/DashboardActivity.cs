/*
 * Launcher screen: configures app-wide server settings and dependency creators, restores a session
 * from a stored refresh token, and then either leaves for the credentials or trip list screen or
 * builds the dashboard. The Dashboard viewmodel sits in a static field, so it outlives activity
 * instances: a recreated activity reuses it and rebinds its View to itself, while Initialise and
 * the trip-list navigation stop its auto-refresh and drop it so the next OnCreate builds a fresh
 * one. The IDashboardView setters post their UI work through RunOnMainThread, taps are forwarded
 * to the viewmodel, and the Navigate* methods push other activities. Auto-refresh runs only
 * between OnResume and OnPause. A broadcast receiver is registered in OnCreate and unregistered in
 * OnDestroy. The ignoreUiChanges flag, set by MakeSilentUiChange, keeps programmatic checkbox
 * changes from reaching the viewmodel.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using ServiceStack;
using System;
using Velnotor.Mobile.Common;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Android.FCM;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.DataAccess;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Receivers;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.AndroidUI.Util;
using Velnotor.Mobile.TripLogic.AndroidUI.Views;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Xamarin.Essentials;
using Words = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity(MainLauncher = true)]
    public class DashboardActivity : TripLogicActivity, IDashboardView
    {
        /// <summary>
        /// Request code passed to RequestPermissions and matched again in
        /// OnRequestPermissionsResult, so both places must use the same value.
        /// </summary>
        private static int LOCATION_PERMISSION = 1055;
        /// <summary>
        /// Notification channel id created in CreateNotificationChannel; notifications posted to a
        /// channel with a different id would not use this channel on Android O and later.
        /// </summary>
        internal static readonly string CHANNEL_ID = "notification_channel";
        internal static readonly string CHANNEL_NAME = "Notifications";
        /// <summary>
        /// Data store key read by RegisterForPushNotifications; nothing is registered until a token
        /// has been saved under this key.
        /// </summary>
        internal static readonly string deviceTokenKey = "devicetoken";

        /// <summary>
        /// Static so it survives recreation of the activity; OnCreate reuses it when it is non-null
        /// and only points its View at the new instance.
        /// </summary>
        private static Dashboard viewmodel;

        /// <summary>
        /// True only while MakeSilentUiChange runs its callback; the CheckedChange handlers check
        /// it to tell code-driven changes from user taps.
        /// </summary>
        private bool ignoreUiChanges;
        /// <summary>
        /// Stays null when OnCreate returns early, which is why OnDestroy checks it before
        /// unregistering.
        /// </summary>
        private BroadcastReceiver refreshReceiver;

        private TextView lblAlert;

        private RelativeLayout stealthModeCell;
        private ImageView imvStealthModeEye;
        private TextView lblStealthModeDescription;
        private TextView lblStealthModeWarning;
        private CheckBox cbStealthMode;
        private ProgressBar pbStealthMode;

        private DashboardTripsCell dashboardTripsCell;
        private DashboardDrivingStyleCell dashboardDrivingStyleCell;
        private FuelLevelBrakeLockSystemsCell fuelLevelBrakeLockSystemsCell;
        private RelativeLayout distanceToCarCell;
        private RelativeLayout wheelClampCell;
        private RelativeLayout maintenanceCell;
        private TextView lblDistanceToCarValue;
        private CheckBox cbWheelClamp;
        private TextView lblMaintenanceValue1;
        private TextView lblMaintenanceValue2;
        private Button btnScheduleMaintenance;
        private LinearLayout callContainer;
        private Button btnCall;

        /// <summary>
        /// Written by SetMaintenanceInfo and read by OpenURL; an empty value also hides the
        /// schedule button.
        /// </summary>
        private string dealerURL;
        private string dealerPhone;
        /// <summary>
        /// Stored by SetIsElectric before its UI post, so a later SetFuelConsumption post picks up
        /// the current value.
        /// </summary>
        private bool isElectric;

        /// <summary>
        /// Called before this activity is pushed; stopping the refresh before dropping the
        /// reference stops the old viewmodel from running on after OnCreate has built a new one.
        /// </summary>
        public static void Initialise()
        {
            if (viewmodel != null) {
                viewmodel.StopAutoRefreshing();
                viewmodel = null;
            }
        }

        /// <summary>
        /// Back keeps the task alive in the background instead of finishing this launcher activity.
        /// </summary>
        public override void OnBackPressed()
        {
            // this stops the app cycle so it doesn't reload on button back, instead carrying on as minimized app state
            MoveTaskToBack(true);
        }

        /// <summary>
        /// Registration only happens once a token exists under deviceTokenKey; with no stored token
        /// the call does nothing.
        /// </summary>
        public void RegisterForPushNotifications()
        {
            AndroidDataStore datastore = new AndroidDataStore();
            if (datastore.HasKey(deviceTokenKey)) {
                BaseFcmIntentService.StoreDeviceNotificationToken(CurrentDriver, datastore.Get(deviceTokenKey));
            }
        }

        /// <summary>
        /// The location flag controls two cells, distance-to-car and wheel clamp; myCar controls
        /// only the fuel/brake/lock cell; export goes only to HomeView.
        /// </summary>
        public void SetVisibleCells(bool stealthMode, bool drivingStyle, bool myCar, bool connectedCar, bool location, bool export, bool maintenance)
        {
            RunOnMainThread(() => {
                FindViewById<HomeView>(Resource.Id.homeView).SetVisibleCells(drivingStyle, connectedCar, location, export);

                // The stealth cell is shown only when all three checks pass. For example, with
                // ChangeDefaultTripTypeSupported true it stays hidden even if AllowStealthMode and
                // stealthMode are both true.
                stealthModeCell.SetHidden(SkinConstants.ChangeDefaultTripTypeSupported || !SkinConstants.AllowStealthMode || !stealthMode);
                dashboardDrivingStyleCell.SetHidden(!drivingStyle);
                fuelLevelBrakeLockSystemsCell.SetHidden(!myCar);
                distanceToCarCell.SetHidden(!location);
                wheelClampCell.SetHidden(!location);
                maintenanceCell.SetHidden(!maintenance);
            });
        }

        /// <summary>
        /// The badge is hidden at zero and shows the raw count otherwise; n = 3 shows "3".
        /// </summary>
        public void SetNumberOfDefects(int n)
        {
            RunOnMainThread(() => {
                lblAlert.Text = n.ToString();
                lblAlert.SetHidden(n == 0);
            });
        }

        /// <summary>
        /// NO_CHANGE shows the final state (description, eye icon, usable checkbox); every other
        /// state shows the "changing" text and a spinner in place of the checkbox.
        /// </summary>
        public void SetStealthMode(bool value, StealthModeChangeState changeState)
        {
            RunOnMainThread(() => {
                lblStealthModeDescription.Text = changeState switch {
                    StealthModeChangeState.NO_CHANGE => value
                        ? Words.StealthModeDescriptionEnabled
                        : Words.StealthModeDescriptionDisabled,
                    _ => Words.StealthModeDescriptionChanging
                };
                // The extra warning appears only for CHANGING_SLOW; plain changing states just
                // show the spinner.
                lblStealthModeWarning.SetHidden(changeState != StealthModeChangeState.CHANGING_SLOW);

                // The checked state is set silently in every state, so reflecting the viewmodel's
                // value never calls UpdateStealthMode again.
                MakeSilentUiChange(() => {
                    cbStealthMode.Checked = value;
                });

                if (changeState == StealthModeChangeState.NO_CHANGE) {
                    imvStealthModeEye.SetImageResource(value ? Resource.Drawable.ic_crypted_light : Resource.Drawable.ic_crypted_light_strikethrough);
                    cbStealthMode.Visibility = ViewStates.Visible;
                    pbStealthMode.SetHidden(true);
                } else {
                    // Invisible rather than Gone keeps the checkbox's space in the layout, so the
                    // spinner takes its place without the row shifting.
                    cbStealthMode.Visibility = ViewStates.Invisible;
                    pbStealthMode.SetHidden(false);
                }
            });
        }

        public void SetTripLength(decimal value)
        {
            RunOnMainThread(() => {
                dashboardTripsCell.SetTripLength(value);
            });
        }

        public void SetTripCount(string value)
        {
            RunOnMainThread(() => {
                dashboardTripsCell.SetTripCount(value);
            });
        }

        public void SetTripDuration(int hours, int minutes)
        {
            RunOnMainThread(() => {
                dashboardTripsCell.SetTripDuration(hours, minutes);
            });
        }

        public void SetFuelConsumption(decimal value)
        {
            RunOnMainThread(() => {
                dashboardTripsCell.SetFuelConsumption(value, isElectric);
            });
        }

        public void SetPrivateKmInfo(bool show, decimal soFar, decimal limit)
        {
            RunOnMainThread(() => {
                dashboardTripsCell.SetPrivateKmInfo(show, soFar, limit);
            });
        }

        public void SetDrivingStyleScore(decimal value)
        {
            RunOnMainThread(() => {
                dashboardDrivingStyleCell.SetDrivingStyleScore(value);
            });
        }

        public void SetFuelLevel(bool measured, double fraction)
        {
            RunOnMainThread(() => {
                fuelLevelBrakeLockSystemsCell.SetFuelLevel(measured, fraction);
            });
        }

        public void SetDrivingRange(bool measured, string value)
        {
            RunOnMainThread(() => {
                fuelLevelBrakeLockSystemsCell.SetDrivingRange(measured, value);
            });
        }

        /// <summary>
        /// The field is set at once on the calling thread, while the fuel cell update is posted;
        /// fuel consumption posts made later read the new value.
        /// </summary>
        public void SetIsElectric(bool isElectric)
        {
            this.isElectric = isElectric;
            RunOnMainThread(() => {
                fuelLevelBrakeLockSystemsCell.SetIsElectric(isElectric);
            });
        }

        public void SetBrakeLockSystemStatus(bool brakeMeasured, bool brake, bool lockedMeasured, bool locked, int status)
        {
            RunOnMainThread(() => {
                fuelLevelBrakeLockSystemsCell.SetBrakeLockSystemStatus(brakeMeasured, brake, lockedMeasured, locked, status);
            });
        }

        /// <summary>
        /// Visibility is posted first and the value second; when mileage is not measured only the
        /// hide is posted and the stored mileage is left as it was.
        /// </summary>
        public void SetMileage(bool mileageMeasured, decimal value)
        {
            RunOnMainThread(() => {
                fuelLevelBrakeLockSystemsCell.SetShowMileage(mileageMeasured);
            });
            if (mileageMeasured) {
                RunOnMainThread(() => {
                    fuelLevelBrakeLockSystemsCell.SetMileage(value);
                });
            }
        }

        public void SetDistanceToCar(string value)
        {
            RunOnMainThread(() => {
                lblDistanceToCarValue.TextFormatted = TextFormatter.BoldNumber(value);
            });
        }

        public void SetWheelClamp(bool value)
        {
            RunOnMainThread(() => {
                MakeSilentUiChange(() => {
                    cbWheelClamp.Checked = value;
                });
            });
        }

        /// <summary>
        /// Empty or null nextDays/nextKm go straight to BoldNumber; this method does no formatting
        /// of its own.
        /// </summary>
        public void SetMaintenanceInfo(string nextDays, string nextKm, string dealerURL, string dealerName, string dealerPhone)
        {
            RunOnMainThread(() => {
                lblMaintenanceValue1.TextFormatted = TextFormatter.BoldNumber(nextDays);
                lblMaintenanceValue2.TextFormatted = TextFormatter.BoldNumber(nextKm);

                // The URL is kept for OpenURL, and the schedule button is hidden when the URL is
                // null or empty, so a tap can only happen when a URL exists.
                this.dealerURL = dealerURL;
                btnScheduleMaintenance.SetHidden(string.IsNullOrEmpty(this.dealerURL));

                // Kept for Call, which dials it with a "+" prefix.
                this.dealerPhone = dealerPhone;

                if (!string.IsNullOrEmpty(dealerName)) {
                    // Without a dealer name the button keeps whatever text it already has.
                    btnCall.Text = string.Format(Words.CallX, dealerName);
                }

                // The call container is hidden on every update, whatever dealer phone is given.
                callContainer.Visibility = ViewStates.Gone;
            });
        }

        public bool ShouldShowLogbookNotifications()
        {
            return SkinConstants.ShowLogbookNotifications;
        }

        public bool ShouldAllowStealthMode()
        {
            return SkinConstants.AllowStealthMode;
        }

        public void NavigateToTripList()
        {
            InitTripListActivity();
        }

        /// <summary>
        /// Stops and drops the shared viewmodel before leaving, so coming back to the dashboard
        /// builds a new one. enableSideMenu is true only on OnCreate's no-vehicle path, where the
        /// trip list becomes the first screen.
        /// </summary>
        private void InitTripListActivity(bool enableSideMenu = false)
        {
            if (viewmodel != null) {
                viewmodel.StopAutoRefreshing();
                viewmodel = null;
            }

            TripListActivity.Initialise(enableSideMenu);
            PushActivity(typeof(TripListActivity));
        }

        public void NavigateToDrivingStyle()
        {
            DrivingStyleActivity.Initialise();
            PushActivity(typeof(DrivingStyleActivity));
        }

        public void NavigateToMyCar()
        {
            MyCarActivity.Initialise();
            PushActivity(typeof(MyCarActivity));
        }

        public void NavigateToEditOdometer()
        {
            EditOdometerActivity.Initialise();
            PushActivity(typeof(EditOdometerActivity));
        }

        public void NavigateToLocation()
        {
            LocationActivity.Initialise();
            PushActivity(typeof(LocationActivity));
        }

        /// <summary>
        /// The channel must exist before notifications can be posted to CHANNEL_ID on Android O and
        /// later.
        /// </summary>
        private void CreateNotificationChannel()
        {
            // Notification channels exist only from API 26 (O); older devices skip channel setup
            // entirely.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O) {
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID, CHANNEL_NAME, NotificationImportance.Default) {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var manager = (NotificationManager)GetSystemService(Context.NotificationService);
            manager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// The order matters: global settings and store creators are configured before
        /// base.OnCreate, the credential check may leave the activity before any view or viewmodel
        /// setup, and the CheckedChange handlers are attached after the first UpdateView.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // The client type and user agent are static server settings, set before any server
            // call in this method (token refresh, push service).
            ServerSettings.AppClientType = ServerSettings.ClientType.TripLogic;
            ServerSettings.UserAgent = $"Android{VersionInfo.OSVersion} ({VersionInfo.DeviceDescription}),app{VersionInfo.AppVersion},{SkinConstants.UserAgentAppIdentifier}";
            // So are the stores, the stored server environment and the stored distance unit.
            DependencyProvider.DataStoreCreator = () => new AndroidDataStore();
            DependencyProvider.CredentialStoreCreator = GetCredentialStore;
            DependencyProvider.AccountCreationHelperCreator = () => new AccountCreationHelper(new AndroidDataStore(), global::Android.Provider.Settings.Secure.GetString(ContentResolver, global::Android.Provider.Settings.Secure.AndroidId));
            // Reads from DependencyProvider.DataStore, so the creator assignments above have to
            // come first.
            ServerSettings.ReloadServerEnvironment(DependencyProvider.DataStore);
            // The stored distance unit is cast to the common model enum and applied globally
            // before any distances are shown.
            DistanceUnitTypeHelper.SetDistanceUnitType((Velnotor.Mobile.Common.Models.DistanceUnitType)GetCredentialStore().GetDistanceUnitType());
            base.OnCreate(bundle);

            // Xamarin.Essentials needs this activity and bundle before its platform APIs are used.
            Platform.Init(this, bundle);
            FontCache.Initialise();
            SetContentView(Resource.Layout.activity_dashboard);
            // Runs on every launch, before the credential check, so the permission prompt can
            // appear even when the activity then navigates away.
            CheckGpsPermission();

            // Every extra is read as a string and logged at debug level; nothing else uses them
            // here.
            if (Intent.Extras != null)
            {
                foreach (var key in Intent.Extras.KeySet())
                {
                    var value = Intent.Extras.GetString(key);
                    Log.Debug("FirebaseIIDService", "Key: {0} Value: {1}", key, value);
                }

            }
            CreateNotificationChannel();

            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenDashboard;

            // Without multi-language support the default UI culture for new threads is fixed to
            // nl-NL.
            if (!SkinConstants.MultiLanguageSupport) {
                System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo("nl-NL");
            }

            // Three exits lead away from the dashboard: no stored refresh token, a refresh that
            // throws, or a driver without a vehicle. Only a successful refresh for a driver with a
            // vehicle falls through to the dashboard setup below.
            if (CurrentDriver.ShouldAskForCredentials()) {
                CredentialStore credentialStore = GetCredentialStore();
                string storedRefreshToken = CurrentDriver.GetStoredRefreshToken(credentialStore);
                if (storedRefreshToken != null) {
                    try {
                        // A successful refresh yields a new access/refresh pair that starts the
                        // session; any exception here or in InitSession sends the user to the
                        // credentials screen.
                        TokenPair tp = CurrentDriver.RefreshTokenPair(storedRefreshToken, credentialStore);
                        CommonLogger.Log("Tokens successfully refreshed.");
                        SessionHelper.InitSession(tp.Access, tp.Refresh, CurrentDriver, credentialStore);

                        // A driver without a vehicle gets the trip list, with its side menu
                        // enabled, in place of the dashboard.
                        if (!CurrentDriver.HasVehicle) {
                            InitTripListActivity(true);
                            return;
                        }
                    } catch (Exception e) {
                        CommonLogger.Log(e);
                        NavigateToEnterCredentials();
                        return;
                    }
                } else {
                    // The early returns skip the viewmodel and receiver setup, so both stay null
                    // for the lifecycle methods below.
                    NavigateToEnterCredentials();
                    return;
                }
            }

            PushService pushService = new PushService(ServerSettings.CurrentSettings, new AndroidDataStore());
            // Builds the viewmodel only when none survives from an earlier instance; the
            // private-km limit and export flag come from the skin.
            viewmodel = viewmodel ?? new Dashboard(CurrentDriver, this, GetCredentialStore(), new LocationService(), pushService, SkinConstants.LimitOfPrivateKmPerYear, SkinConstants.ShowExportSection);
            // Needed even for a reused viewmodel, which would otherwise still point at the
            // destroyed activity.
            viewmodel.View = this;

            SideMenuEnabled = true;

            // find ui elements
            lblAlert = FindViewById<TextView>(Resource.Id.lblAlert);
            // Local only; the refresh button is used just to attach its click handler.
            ImageButton btnRefresh = FindViewById<ImageButton>(Resource.Id.btnRefresh);
            dashboardTripsCell = FindViewById<DashboardTripsCell>(Resource.Id.dashboardTripsCell);
            dashboardDrivingStyleCell = FindViewById<DashboardDrivingStyleCell>(Resource.Id.dashboardDrivingStyleCell);
            fuelLevelBrakeLockSystemsCell = FindViewById<FuelLevelBrakeLockSystemsCell>(Resource.Id.fuelLevelBrakeLockSystemsCell);
            distanceToCarCell = FindViewById<RelativeLayout>(Resource.Id.distanceToCarCell);
            wheelClampCell = FindViewById<RelativeLayout>(Resource.Id.wheelClampCell);
            maintenanceCell = FindViewById<RelativeLayout>(Resource.Id.maintenanceCell);
            lblDistanceToCarValue = FindViewById<TextView>(Resource.Id.lblDistanceToCarValue);
            cbWheelClamp = FindViewById<CheckBox>(Resource.Id.cbWheelClamp);
            lblMaintenanceValue1 = FindViewById<TextView>(Resource.Id.lblMaintenanceValue1);
            lblMaintenanceValue2 = FindViewById<TextView>(Resource.Id.lblMaintenanceValue2);
            btnScheduleMaintenance = FindViewById<Button>(Resource.Id.btnScheduleMaintenance);
            callContainer = FindViewById<LinearLayout>(Resource.Id.CallContainer);
            btnCall = FindViewById<Button>(Resource.Id.btnCall);
            stealthModeCell = FindViewById<RelativeLayout>(Resource.Id.stealthModeCell);
            imvStealthModeEye = FindViewById<ImageView>(Resource.Id.imvStealthModeEye);
            lblStealthModeDescription = FindViewById<TextView>(Resource.Id.lblStealthModeDescription);
            lblStealthModeWarning = FindViewById<TextView>(Resource.Id.lblStealthModeWarning);
            cbStealthMode = FindViewById<CheckBox>(Resource.Id.cbStealthMode);
            pbStealthMode = FindViewById<ProgressBar>(Resource.Id.pbStealthMode);

            // assign font
            lblAlert.Typeface = BaseFontCache.Get("main");
            lblDistanceToCarValue.Typeface = BaseFontCache.Get("main");
            lblMaintenanceValue1.Typeface = BaseFontCache.Get("main");
            lblMaintenanceValue2.Typeface = BaseFontCache.Get("main");
            btnScheduleMaintenance.Typeface = BaseFontCache.Get("main");
            btnCall.Typeface = BaseFontCache.Get("main");

            // assign texts
            btnScheduleMaintenance.Text = Words.ScheduleMaintenance;

            // bind callbacks
            btnRefresh.Click += delegate
            {
                // Passes true, unlike the parameterless Refresh used elsewhere, so the button
                // press is marked as a manual refresh.
                viewmodel.Refresh(true);
            };
            dashboardTripsCell.Click += delegate
            {
                viewmodel.ShowTripList();
            };
            dashboardDrivingStyleCell.Click += delegate
            {
                viewmodel.ShowDrivingStyle();
            };
            fuelLevelBrakeLockSystemsCell.Click += delegate
            {
                viewmodel.ShowMyCar();
            };
            // The mileage area inside the fuel cell has its own handler for odometer editing,
            // separate from the cell's own click to My Car.
            fuelLevelBrakeLockSystemsCell.GetMileageContainer().Click += delegate
            {
                viewmodel.ShowEditOdometer();
            };
            distanceToCarCell.Click += delegate
            {
                viewmodel.ShowLocation();
            };
            btnScheduleMaintenance.Click += delegate
            {
                OpenURL();
            };
            btnCall.Click += delegate
            {
                Call();
            };


            // set texts
            SetFontAndText(Resource.Id.lblDistanceToCar, "main", Words.DistanceToCar);
            SetFontAndText(Resource.Id.lblWheelClamp, "main", Words.VirtualWheelClamp);
            SetFontAndText(Resource.Id.lblMaintenanceTitle, "main", Words.MaintenanceIn);
            // Placeholder text for the second maintenance value until SetMaintenanceInfo replaces
            // it with the formatted km value.
            SetFontAndText(Resource.Id.lblMaintenanceValue2, "main", Words.OrMaintenanceIn);
            SetFontAndText(Resource.Id.lblStealthModeTitle, "bold", Words.StealthMode);
            SetFontAndText(Resource.Id.lblStealthModeDescription, "main", Words.StealthModeDescriptionDisabled);
            SetFontAndText(Resource.Id.lblStealthModeWarning, "main", Words.StealthModeWarning);

            // update data
            viewmodel.UpdateView();

            // set callbacks
            cbStealthMode.CheckedChange += (s, e) => {
                // User taps reach the viewmodel; values written through MakeSilentUiChange are
                // ignored here.
                if (!ignoreUiChanges) {
                    viewmodel.UpdateStealthMode(e.IsChecked);
                }
            };
            cbWheelClamp.CheckedChange += (s, e) => {
                if (!ignoreUiChanges) {
                    viewmodel.UpdateWheelClamp(e.IsChecked);
                }
            };

            // register refresh intent receiver
            refreshReceiver = new RefreshReceiver(viewmodel);
            // The receiver holds the current viewmodel and receives broadcasts sent with this
            // action string while the activity is registered.
            RegisterReceiver(refreshReceiver, new IntentFilter("Velnotor.Mobile.TripLogic.Dashboard.Refresh"));
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Null-conditional because the early-exit paths in OnCreate leave no viewmodel.
            viewmodel?.StartAutoRefreshing();
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Refreshing stops while the screen is not in the foreground and resumes in OnResume.
            viewmodel?.StopAutoRefreshing();
        }

        protected override void OnDestroy()
        {
            // Only unregistered when OnCreate got far enough to register it.
            if (refreshReceiver != null) {
                UnregisterReceiver(refreshReceiver);
            }

            base.OnDestroy();
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            // Restoring saved state can reapply the checkbox checked states; doing it silently
            // keeps that from triggering UpdateStealthMode or UpdateWheelClamp.
            MakeSilentUiChange(() => {
                base.OnRestoreInstanceState(savedInstanceState);
            });
        }

        private void Call()
        {
            try {
                // The number is prefixed with "+", so dealerPhone is expected without a leading
                // plus; a phone number "31201234567" becomes "tel:+31201234567".
                StartActivity(new Intent(Intent.ActionDial, global::Android.Net.Uri.Parse("tel:+" + dealerPhone)));
            } catch (Exception e) {
                CommonLogger.Log(e);
                AlertView.Ok(this, btnCall.Text, string.Format(Words.PhoneNumberX, dealerPhone));
            }
        }

        /// <summary>
        /// The empty check matches the button being hidden when no URL is known.
        /// </summary>
        private void OpenURL()
        {
            if (!string.IsNullOrEmpty(dealerURL)) {
                StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(dealerURL)));
            }
        }

        /// <summary>
        /// Callers must run this on the UI thread, because the CheckedChange handlers read the flag
        /// synchronously while the callback changes the checkbox.
        /// </summary>
        private void MakeSilentUiChange(Action callback)
        {
            ignoreUiChanges = true;
            callback();
            ignoreUiChanges = false;
        }

        /// <summary>
        /// Asks for fine location only when it is not yet granted; when Android says a rationale is
        /// due, an explanatory dialog comes first and the request is sent only after Continue.
        /// </summary>
        private void CheckGpsPermission()
        {
            if (global::Android.Support.V4.Content.ContextCompat.CheckSelfPermission(this, global::Android.Manifest.Permission.AccessFineLocation) != global::Android.Content.PM.Permission.Granted) {
                if (global::Android.Support.V4.App.ActivityCompat.ShouldShowRequestPermissionRationale(this, global::Android.Manifest.Permission.AccessFineLocation)) {
                    string[] requiredPermissions = { global::Android.Manifest.Permission.AccessFineLocation };
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    builder.SetMessage(Words.LocationPermission);
                    builder.SetPositiveButton(Words.Continue, (sender, e) => {
                        global::Android.Support.V4.App.ActivityCompat.RequestPermissions(this, requiredPermissions, LOCATION_PERMISSION);
                    });
                    builder.Create().Show();
                } else {
                    global::Android.Support.V4.App.ActivityCompat.RequestPermissions(this, new string[] { global::Android.Manifest.Permission.AccessFineLocation }, LOCATION_PERMISSION);
                }
            }
        }

        /// <summary>
        /// The location result is consumed without further action, so a denial is not handled here;
        /// every other request code goes to the base class.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
        {
            if (requestCode == LOCATION_PERMISSION) {
                return;
            } else {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
                return;
            }
        }

        /// <summary>
        /// Posted to the main thread like the other view setters, so it may be called from any
        /// thread.
        /// </summary>
        public void SetTitle(string title)
        {
            RunOnMainThread(() => {
                SetFontAndText(Resource.Id.lblTitle, "bold", title);
            });
        }
    }
}
