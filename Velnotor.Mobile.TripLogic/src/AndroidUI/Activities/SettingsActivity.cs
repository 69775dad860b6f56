/*
 * Runs the settings screen as the view half of SettingsViewmodel. OnCreate wires up the controls,
 * then builds or reuses the viewmodel and has it push the stored settings into the view through
 * the ISettingsView setters. User changes flow back through the segment handlers, the dialog
 * buttons and the back button. The viewmodel and the screen to return to are static, so they
 * outlive a recreated activity instance; Initialise and Dismiss both clear the viewmodel. When the
 * distance unit segment changes, its handler rewrites the private kilometre limit in the newly
 * selected unit.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Velnotor.Mobile.Common.Android;
using Velnotor.Mobile.Common.Android.Activities;
using Velnotor.Mobile.Common.Android.DataAccess;
using Velnotor.Mobile.Common.Android.Util;
using Velnotor.Mobile.Common.Android.Views;
using Velnotor.Mobile.Common.DataAccess.SylavoAPI;
using Velnotor.Mobile.Common.Models;
using Velnotor.Mobile.Common.Util;
using Velnotor.Mobile.Common.Viewmodels;
using Velnotor.Mobile.Common.Views;
using Velnotor.Mobile.TripLogic.AndroidUI.Skin;
using Velnotor.Mobile.TripLogic.Common.Util;
using Velnotor.Mobile.TripLogic.Common.Viewmodels;
using Velnotor.Mobile.TripLogic.Common.Views;
using Word = Velnotor.Mobile.Common.Words;

namespace Velnotor.Mobile.TripLogic.AndroidUI.Activities
{
    [Activity()]
    public class SettingsActivity : TripLogicActivity, ISettingsView
    {
        /// <summary>
        /// Static, so a recreated activity picks up the same viewmodel in OnCreate instead of
        /// building a new one. Null means the next OnCreate creates a fresh one.
        /// </summary>
        private static SettingsViewmodel viewmodel;

        /// <summary>
        /// Activity type that Dismiss returns to. It is kept across visits because Initialise only
        /// replaces it when a non-null type is passed.
        /// </summary>
        private static Type previousActivityType;

        private CheckBox cbShowPrivateKm;
        private PositiveDecimalTextField txtPrivateKmLimit;
        private SegmentedControl sgmTripType;
        private SegmentedControl sgmDistanceUnit;
        /// <summary>
        /// Last distance unit segment the limit field was converted to. SgmDistanceUnitChanged
        /// compares against it, so it converts only on a real unit change and not on repeated
        /// events for the same segment.
        /// </summary>
        private int sgmDistanceUnitSelectedSegment;
        private Button btnChangePassword;
        private Button btnLogout;

        public static void Initialise(Type previousActivity)
        {
            viewmodel = null;
            previousActivityType = previousActivity ?? previousActivityType;
        }

        /// <summary>
        /// Does not call the base implementation, so back does not finish the activity here. The
        /// checkbox state and the validated limit are handed to SaveAndClose instead.
        /// </summary>
        public override void OnBackPressed()
        {
            //Make sure the control has validated
            txtPrivateKmLimit.Decimal = txtPrivateKmLimit.Decimal;
            viewmodel.SaveAndClose(cbShowPrivateKm.Checked, txtPrivateKmLimit.Decimal);
        }

        public void Dismiss()
        {
            // Clearing the static viewmodel makes the next OnCreate build a new one instead of
            // reusing this one.
            viewmodel = null;
            BaseActivity.ShouldReopenSideMenu = true;
            PushActivity(previousActivityType);
        }

        public void SetPrivateKmInfo(bool showPrivateKm, decimal privateKmLimit)
        {
            // Setting Checked fires the CheckedChange handler from OnCreate, which enables the
            // limit field from the checkbox alone. The Enabled assignment below runs afterwards
            // and decides the final state.
            cbShowPrivateKm.Checked = showPrivateKm;
            // Formatted with no decimals, e.g. a limit of 1234.6 shows as "1235", matching
            // SetMaxDecimals(0) on the field.
            txtPrivateKmLimit.Text = privateKmLimit.ToString("0");
            // Without private mileage support in the skin, the field stays disabled even when the
            // checkbox is on.
            txtPrivateKmLimit.Enabled = SkinConstants.PrivateMileageSupport ? showPrivateKm : false;
        }

        /// <summary>
        /// The index is used directly as a view id, so the segment radio buttons' ids must equal
        /// their positions. SgmTripTypeChanged relies on the same equality when it sends
        /// CheckedRadioButtonId back, and checking the button raises that handler, so the value
        /// round-trips to the viewmodel.
        /// </summary>
        public void SetDefaultTripType(int tripTypeIndex)
        {
            RunOnMainThread(() =>
            {
                ((RadioButton)sgmTripType.FindViewById(tripTypeIndex)).Checked = true;
            });
        }

        /// <summary>
        /// Uses the same id-equals-index lookup as SetDefaultTripType. Checking the button raises
        /// SgmDistanceUnitChanged, which converts the limit only if the unit differs from
        /// sgmDistanceUnitSelectedSegment.
        /// </summary>
        public void SetDefaultDistanceUnit(int distanceUnitIndex)
        {
            RunOnMainThread(() =>
            {
                ((RadioButton)sgmDistanceUnit.FindViewById(distanceUnitIndex)).Checked = true;
            });
        }

        /// <summary>
        /// Builds the dialog on the spot. The entered texts are read only when OK is pressed and
        /// are passed as they are to viewmodel.ChangePassword; Cancel's empty handler just lets the
        /// dialog close.
        /// </summary>
        public void NavigateToChangePassword()
        {
            var viewDialog = LayoutInflater.Inflate(Resource.Layout.TlsEditPasswordDialog, null);
            var txtCurrentPassword = viewDialog.FindViewById<EditText>(Resource.Id.txt_current_password);
            txtCurrentPassword.Hint = Word.CurrentPassword;
            var txtNewPassword = viewDialog.FindViewById<EditText>(Resource.Id.txt_new_password);
            txtNewPassword.Hint = Word.NewPassword;

            var alertBuilder = new AlertDialog.Builder(this);
            alertBuilder.SetTitle(Word.ChangePassword);
            alertBuilder.SetView(viewDialog);
            alertBuilder.SetNegativeButton(Word.Cancel, (s, e) => { });
            alertBuilder.SetPositiveButton(Word.OK, (s, e) => { viewmodel.ChangePassword(txtCurrentPassword.Text, txtNewPassword.Text); });
            alertBuilder.Create().Show();
        }

        public void NavigateToInfo()
        {
        }

        public void ResetApplicationState()
        {
            ApplicationState.Reset();
        }

        public void ShowPasswordPolicy()
        {
            RunOnMainThread(() =>
            {
                string textToDisplay;

                // Reads the whole asset into memory, then shows it in an OK alert with no title.
                using (StreamReader streamReader = new StreamReader(Assets.Open(Word.PasswordPolicyFile)))
                {
                    textToDisplay = streamReader.ReadToEnd();
                }

                AlertView.Ok(this, null, textToDisplay);
            });
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.TlsSettings);
            GoogleAnalyticsScreenName = GoogleAnalyticsConstants.ScreenSettings;

            var btnCancel = FindViewById<ImageButton>(Resource.Id.btn_cancel);
            // The cancel button goes through the same save path as the hardware back button.
            btnCancel.Click += (s, e) => this.OnBackPressed();
            SetFontAndText(Resource.Id.lblSettings, "bold", Word.Settings);

            // Private KM
            SetFontAndText(Resource.Id.lbl_private_km, "main", Word.PrivateKm);
            SetFontAndText(Resource.Id.vw_show_private, "main", Word.ShowOnDashboard);
            SetFontAndText(Resource.Id.vw_private_km, "main", Word.KmLimit);

            cbShowPrivateKm = FindViewById<CheckBox>(Resource.Id.cb_show_kmp);
            // Only the checkbox state drives this handler; SetPrivateKmInfo applies the skin's
            // private mileage switch on top of it.
            cbShowPrivateKm.CheckedChange += (s, e) =>
            {
                txtPrivateKmLimit.Enabled = cbShowPrivateKm.Checked;
            };

            txtPrivateKmLimit = FindViewById<PositiveDecimalTextField>(Resource.Id.txt_private_km);
            // Whole kilometres only.
            txtPrivateKmLimit.SetMaxDecimals(0);

            // Default Trip type
            SetFontAndText(Resource.Id.lblHeaderTripType, "main", Word.DefaultTripType);
            sgmTripType = FindViewById<SegmentedControl>(Resource.Id.sgmTripType);
            sgmTripType.SelectedColor = Color.White;
            sgmTripType.NonSelectedColor = Resources.GetColor(Resource.Color.textColorMedium);
            // The handler is attached before the viewmodel below is assigned. Its null-conditional
            // call skips any change event that fires while the static viewmodel is still null.
            sgmTripType.CheckedChange += SgmTripTypeChanged;
            // Segments follow the order of CurrentDriver.ValidTripTypes, so a trip type index is a
            // position in that list.
            sgmTripType.SetSegments(CurrentDriver.ValidTripTypes.Select(t => t.Name).ToList());

            // Distance Unit
            SetFontAndText(Resource.Id.lblDistanceUnit, "main", Word.DistanceUnit);
            sgmDistanceUnit = FindViewById<SegmentedControl>(Resource.Id.sgmDistanceUnit);
            sgmDistanceUnit.SelectedColor = Color.White;
            sgmDistanceUnit.NonSelectedColor = Resources.GetColor(Resource.Color.textColorMedium);
            sgmDistanceUnit.CheckedChange += SgmDistanceUnitChanged;
            sgmDistanceUnit.SetSegments(DistanceUnit.GetDistanceUnitTypes());
            // Seeded with the stored unit, so re-selecting that same unit does not convert the
            // limit.
            sgmDistanceUnitSelectedSegment = (int)DistanceUnitTypeHelper.GetDistanceUnitType();

            // Disclaimer
            SetFontAndText(Resource.Id.tripModeEditionDisclaimer, "main", Word.TripModeEditionDisclaimer);

            btnChangePassword = FindViewById<Button>(Resource.Id.btn_change_password);
            btnChangePassword.Typeface = BaseFontCache.Get("main");
            btnChangePassword.Text = Word.ChangePassword;
            btnChangePassword.Click += (s, e) => BtnChangePasswordClicked();

            btnLogout = FindViewById<Button>(Resource.Id.btn_logout);
            btnLogout.Typeface = BaseFontCache.Get("main");
            btnLogout.Text = Word.Logout;
            btnLogout.Click += (s, e) => viewmodel.Logout();

            //Default trips
            FindViewById(Resource.Id.dividerPrivateKm).SetHidden(!SkinConstants.PrivateMileageSupport);
            FindViewById(Resource.Id.SettingsTripModeTable).SetHidden(!CurrentDriver.DefaultTripTypeEnabled);
            // The locked trip type label shows only when all of these hold: the skin allows
            // changing the default trip type, the device check passes, and the driver has a
            // default vehicle with a hardware logbook mode switch. If any condition fails, the
            // label is hidden.
            FindViewById(Resource.Id.lblTripTypeLocked).SetHidden(!SkinConstants.ChangeDefaultTripTypeSupported || !ChangeTripTypeSupportedForDevice() || !(CurrentDriver.HasVehicle && CurrentDriver.GetDefaultVehicle().HasHardwareLogbookModeSwitch));
            FindViewById(Resource.Id.divider_distance).SetHidden(!SkinConstants.ChangeDefaultDistanceUnit);

            var pushService = new PushService(ServerSettings.CurrentSettings, new AndroidDataStore());

            // Reuses a surviving static viewmodel. View is reassigned on the next line, so a
            // reused viewmodel talks to this activity instance rather than an earlier one.
            viewmodel = viewmodel ?? new SettingsViewmodel(CurrentDriver, GetCredentialStore(), pushService, this, SkinConstants.LimitOfPrivateKmPerYear, null);
            viewmodel.View = this;

            // Runs last because it pushes values into the controls found above.
            viewmodel.UpdateView();
        }

        /// <summary>
        /// A driver with no default vehicle counts as non-Rosetta and gets true. For Rosetta
        /// devices the skin constant decides.
        /// </summary>
        private bool ChangeTripTypeSupportedForDevice()
        {
            var rosettaDevice = CurrentDriver.GetDefaultVehicle()?.IsRosettaDeviceType ?? false;
            if (rosettaDevice)
            {
                return SkinConstants.ChangeTripTypeSupportedForRosettaDevices;
            }

            return true;
        }

        private void SgmTripTypeChanged(object sender, EventArgs e)
        {
            viewmodel?.SetDefaultTripType(sgmTripType.CheckedRadioButtonId);
        }

        private void SgmDistanceUnitChanged(object sender, EventArgs e)
        {
            viewmodel?.SetDefaultDistanceUnit(sgmDistanceUnit.CheckedRadioButtonId);

            // Switching from kilometres to miles converts the current field value once and
            // remembers miles, so a second event for miles leaves it alone. The comparison with
            // DistanceUnitType.Miles assumes segment positions match that enum's values.
            if (sgmDistanceUnit.SelectedSegment != sgmDistanceUnitSelectedSegment)
            {
                if (sgmDistanceUnit.SelectedSegment == (int)DistanceUnitType.Miles)
                {
                    // The field value is read in the old unit and rewritten in the new one,
                    // rounded to whole units by the "0" format.
                    txtPrivateKmLimit.Text = UnitConverter.ConvertFromKm(txtPrivateKmLimit.Decimal, true).ToString("0");
                }
                else
                {
                    txtPrivateKmLimit.Text = UnitConverter.ConvertFromMi(txtPrivateKmLimit.Decimal, true).ToString("0");
                }
                sgmDistanceUnitSelectedSegment = sgmDistanceUnit.SelectedSegment;
            }
        }

        /// <summary>
        /// Goes through the viewmodel instead of opening the dialog directly.
        /// </summary>
        private void BtnChangePasswordClicked()
        {
            viewmodel.ShowChangePassword();
        }
    }
}
