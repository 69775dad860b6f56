#pragma warning disable 1591

namespace Velnotor.Mobile.TripLogic.AndroidUI {
	
	
	public partial class Resource {
		
		public partial class Color {
			
			public const int Accent = 2131034113;
			
			public const int KilometreDigits = 2131034119;
			
			public const int RouteLine = 2131034128;
			
			public const int TypeBusiness = 2131034133;
			
			public const int TypeCommute = 2131034134;
			
			public const int TypePrivate = 2131034135;
			
			public const int TxtDark1 = 2131034242;
			
			public const int background_color = 2131034243;
			
			public const int bg_main = 2131034244;
			
			public const int black = 2131034245;
			
			public const int chart_bg = 2131034246;
			
			public const int meterScoreColor = 2131034247;
			
			public const int night_blue = 2131034248;
			
			public const int primaryLight = 2131034249;
			
			public const int red = 2131034250;
			
			public const int silver_gray = 2131034251;
			
			public const int silver_gray_opaque = 2131034252;
			
			public const int textColorMedium = 2131034253;
			
			public const int timeline_line = 2131034254;
			
			static Color() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public partial class Drawable {
			
			public const int fuelmeter_mask = 2131165354;
			
			public const int fuelmeter_mask_electric = 2131165355;
			
			public const int map_route_dot = 2131165561;
			
			public const int Checkmark = 2131165647;
			
			public const int DrivingStyleDetailsBreak = 2131165648;
			
			public const int DrivingStyleDetailsPullingUp = 2131165649;
			
			public const int _3_ico_cross = 2131165650;
			
			public const int back_blue = 2131165651;
			
			public const int bg_opti_score_blue = 2131165652;
			
			public const int bg_opti_score_green = 2131165653;
			
			public const int bg_opti_score_orange = 2131165654;
			
			public const int bg_opti_score_red = 2131165655;
			
			public const int bg_opti_score_yellow = 2131165656;
			
			public const int bg_progress_bar_green = 2131165657;
			
			public const int bg_progress_bar_red = 2131165658;
			
			public const int brake_off_status = 2131165659;
			
			public const int brake_on_status = 2131165660;
			
			public const int carmarker = 2131165661;
			
			public const int chart_dot = 2131165662;
			
			public const int edit = 2131165663;
			
			public const int emissionicon_green = 2131165664;
			
			public const int fuelicon_electric_green = 2131165665;
			
			public const int fuelicon_green = 2131165666;
			
			public const int fuelicon_standard_green = 2131165667;
			
			public const int general_driving_style_100 = 2131165668;
			
			public const int general_driving_style_20 = 2131165669;
			
			public const int general_driving_style_40 = 2131165670;
			
			public const int general_driving_style_60 = 2131165671;
			
			public const int general_driving_style_80 = 2131165672;
			
			public const int ic_accountant = 2131165673;
			
			public const int ic_business = 2131165674;
			
			public const int ic_colapse = 2131165675;
			
			public const int ic_commute_without_background = 2131165676;
			
			public const int ic_crypted_light = 2131165677;
			
			public const int ic_crypted_light_strikethrough = 2131165678;
			
			public const int ic_expand = 2131165679;
			
			public const int ic_private = 2131165680;
			
			public const int ic_system_not_ok_white = 2131165681;
			
			public const int ic_system_ok_white = 2131165682;
			
			public const int ic_system_warning_white = 2131165683;
			
			public const int ico_approve = 2131165684;
			
			public const int ico_change_tripType = 2131165685;
			
			public const int ico_filter = 2131165686;
			
			public const int lock_status = 2131165687;
			
			public const int menu = 2131165688;
			
			public const int route_destination = 2131165689;
			
			public const int route_start_green = 2131165690;
			
			public const int scoreicon_green = 2131165691;
			
			public const int search = 2131165692;
			
			public const int system_critical_status = 2131165693;
			
			public const int system_not_ready_status = 2131165694;
			
			public const int system_ok_status = 2131165695;
			
			public const int system_warning_status = 2131165696;
			
			public const int unlock_status = 2131165697;
			
			public const int ic_menu_dashboard = 2131165698;
			
			public const int ic_menu_drivingstyle = 2131165699;
			
			public const int ic_menu_export = 2131165700;
			
			public const int ic_menu_location = 2131165701;
			
			public const int ic_menu_mycar = 2131165702;
			
			public const int ic_menu_trips = 2131165703;
			
			public const int ic_notification = 2131165704;
			
			public const int signal_icon_abs = 2131165705;
			
			public const int signal_icon_adblue = 2131165706;
			
			public const int signal_icon_airbag = 2131165707;
			
			public const int signal_icon_battery = 2131165708;
			
			public const int signal_icon_epc = 2131165709;
			
			public const int signal_icon_esp = 2131165710;
			
			public const int signal_icon_koeling = 2131165711;
			
			public const int signal_icon_lampen = 2131165712;
			
			public const int signal_icon_motoroliedruk = 2131165713;
			
			public const int signal_icon_motorolieniveau = 2131165714;
			
			public const int signal_icon_remblokslijtage = 2131165715;
			
			public const int signal_icon_remsysteem = 2131165716;
			
			public const int signal_icon_remsysteem_abs = 2131165717;
			
			public const int signal_icon_roetfilter = 2131165718;
			
			public const int signal_icon_tirepressure = 2131165719;
			
			public const int signal_icon_transparent = 2131165720;
			
			public const int signal_icon_uitlaatgasstoring = 2131165721;
			
			public const int signal_icon_voorgloeien = 2131165722;
			
			static Drawable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			public const int DrivingRange = 2131231207;
			
			public const int SelectionView = 2131231208;
			
			public const int SettingsTripModeTable = 2131231209;
			
			public const int backButton = 2131231210;
			
			public const int barButtonBack = 2131231211;
			
			public const int barButtonCancel = 2131231212;
			
			public const int barButtonOk = 2131231213;
			
			public const int barButtonRefresh = 2131231214;
			
			public const int barButtonSave = 2131231215;
			
			public const int barButtonSend = 2131231216;
			
			public const int barDummyLayout = 2131231217;
			
			public const int btnCall = 2131231218;
			
			public const int btnCancel = 2131231219;
			
			public const int btnChangeApproval = 2131231220;
			
			public const int btnChangeTripType = 2131231221;
			
			public const int btnDemo = 2131231222;
			
			public const int btnEdit = 2131231223;
			
			public const int btnFilter = 2131231224;
			
			public const int btnForgot = 2131231225;
			
			public const int btnLogin = 2131231226;
			
			public const int btnPickRemarkFromList = 2131231227;
			
			public const int btnRefresh = 2131231228;
			
			public const int btnScheduleMaintenance = 2131231229;
			
			public const int btnSearch = 2131231230;
			
			public const int btn_cancel = 2131231231;
			
			public const int btn_change_password = 2131231232;
			
			public const int btn_logout = 2131231233;
			
			public const int buttonBack = 2131231234;
			
			public const int buttonClose = 2131231235;
			
			public const int buttonReload = 2131231236;
			
			public const int cbApproved = 2131231237;
			
			public const int cbSelectAll = 2131231238;
			
			public const int cbStealthMode = 2131231239;
			
			public const int cbWheelClamp = 2131231240;
			
			public const int cb_show_kmp = 2131231241;
			
			public const int chartScrollView = 2131231242;
			
			public const int checkBox = 2131231243;
			
			public const int chkPrivacyLink = 2131231244;
			
			public const int darkContent = 2131231245;
			
			public const int dashboardDrivingStyleCell = 2131231246;
			
			public const int dashboardTripsCell = 2131231247;
			
			public const int distanceToCarCell = 2131231248;
			
			public const int dividerPrivateKm = 2131231249;
			
			public const int divider_distance = 2131231250;
			
			public const int dropdownList = 2131231251;
			
			public const int enviromentSpinner = 2131231252;
			
			public const int footerLayout = 2131231253;
			
			public const int fragRemarks_lvwRemarks = 2131231254;
			
			public const int fuelLevelBrakeLockSystemsCell = 2131231255;
			
			public const int googleMap = 2131231256;
			
			public const int google_map = 2131231257;
			
			public const int graphics = 2131231258;
			
			public const int header = 2131231259;
			
			public const int homeView = 2131231260;
			
			public const int imgA1 = 2131231261;
			
			public const int imgApprovedBySuperior = 2131231262;
			
			public const int imgExpand = 2131231263;
			
			public const int imgIcon = 2131231264;
			
			public const int imgIcon0 = 2131231265;
			
			public const int imgPoweredByTomTom = 2131231266;
			
			public const int imgRemark = 2131231267;
			
			public const int imvA1 = 2131231268;
			
			public const int imvFuelChange = 2131231269;
			
			public const int imvStealthModeEye = 2131231270;
			
			public const int lblAlert = 2131231271;
			
			public const int lblApproved = 2131231272;
			
			public const int lblAvgSpeedUnit = 2131231273;
			
			public const int lblBrandAndModel = 2131231274;
			
			public const int lblChartDescription = 2131231275;
			
			public const int lblContact = 2131231276;
			
			public const int lblDay = 2131231277;
			
			public const int lblDestination = 2131231278;
			
			public const int lblDetour = 2131231279;
			
			public const int lblDistance = 2131231280;
			
			public const int lblDistanceToCar = 2131231281;
			
			public const int lblDistanceToCarValue = 2131231282;
			
			public const int lblDistanceUnit = 2131231283;
			
			public const int lblDuration = 2131231284;
			
			public const int lblEmission = 2131231285;
			
			public const int lblEmissionTitle = 2131231286;
			
			public const int lblEndOdometerValue = 2131231287;
			
			public const int lblEndTime = 2131231288;
			
			public const int lblFileType = 2131231289;
			
			public const int lblFuel = 2131231290;
			
			public const int lblFuelChange = 2131231291;
			
			public const int lblFuelTitle = 2131231292;
			
			public const int lblHeader = 2131231293;
			
			public const int lblHeaderTripType = 2131231294;
			
			public const int lblKey = 2131231295;
			
			public const int lblLength = 2131231296;
			
			public const int lblLengthKm = 2131231297;
			
			public const int lblLicensePlate = 2131231298;
			
			public const int lblMaintenanceTitle = 2131231299;
			
			public const int lblMaintenanceValue1 = 2131231300;
			
			public const int lblMaintenanceValue2 = 2131231301;
			
			public const int lblMaxSpeed = 2131231302;
			
			public const int lblMaxSpeedUnit = 2131231303;
			
			public const int lblMaxSpeedValue = 2131231304;
			
			public const int lblMessage = 2131231305;
			
			public const int lblMonth = 2131231306;
			
			public const int lblNumberOfDay = 2131231307;
			
			public const int lblOrigin = 2131231308;
			
			public const int lblPurpose = 2131231309;
			
			public const int lblRecipient = 2131231310;
			
			public const int lblRemarks = 2131231311;
			
			public const int lblReport = 2131231312;
			
			public const int lblScore = 2131231313;
			
			public const int lblSettings = 2131231314;
			
			public const int lblSpeed = 2131231315;
			
			public const int lblSpeedValue = 2131231316;
			
			public const int lblStartOdometerValue = 2131231317;
			
			public const int lblStartTime = 2131231318;
			
			public const int lblStealthModeDescription = 2131231319;
			
			public const int lblStealthModeTitle = 2131231320;
			
			public const int lblStealthModeWarning = 2131231321;
			
			public const int lblSystem0 = 2131231322;
			
			public const int lblText = 2131231323;
			
			public const int lblTimePeriod = 2131231324;
			
			public const int lblTitle = 2131231325;
			
			public const int lblTripEndTime = 2131231326;
			
			public const int lblTripStartTime = 2131231327;
			
			public const int lblTripTypeLocked = 2131231328;
			
			public const int lblType = 2131231329;
			
			public const int lblUnit = 2131231330;
			
			public const int lblValue = 2131231331;
			
			public const int lblVirtualWheelClamp = 2131231332;
			
			public const int lblVirtualWheelClampDescription = 2131231333;
			
			public const int lblWheelClamp = 2131231334;
			
			public const int lblYear = 2131231335;
			
			public const int lblYearTitle = 2131231336;
			
			public const int lbl_private_km = 2131231337;
			
			public const int ldlUnitKm = 2131231338;
			
			public const int listViewSignals = 2131231339;
			
			public const int lstOptiDriveSScore_txtName = 2131231340;
			
			public const int lstOptiDriveSScore_txtScore = 2131231341;
			
			public const int mainScrollView = 2131231342;
			
			public const int maintenanceCell = 2131231343;
			
			public const int meterView = 2131231344;
			
			public const int odometerEditionDisclaimer = 2131231345;
			
			public const int pbStealthMode = 2131231346;
			
			public const int pnlApprovalContainer = 2131231347;
			
			public const int pnlDetour = 2131231348;
			
			public const int relativeHeader = 2131231349;
			
			public const int rightSpaceCompensation = 2131231350;
			
			public const int rootView = 2131231351;
			
			public const int rotateInstructionText = 2131231352;
			
			public const int scoreTitle = 2131231353;
			
			public const int scoreValue = 2131231354;
			
			public const int segmentedTripType = 2131231355;
			
			public const int sgmDistanceUnit = 2131231356;
			
			public const int sgmTripType = 2131231357;
			
			public const int spaceHeader = 2131231358;
			
			public const int stealthModeCell = 2131231359;
			
			public const int svTripDetails = 2131231360;
			
			public const int tabBar = 2131231361;
			
			public const int tabBar2 = 2131231362;
			
			public const int toolbar = 2131231363;
			
			public const int tripModeEditionDisclaimer = 2131231364;
			
			public const int tx_backlater1 = 2131231365;
			
			public const int tx_backlater2 = 2131231366;
			
			public const int txtCompany = 2131231367;
			
			public const int txtContact = 2131231368;
			
			public const int txtDetourDistance = 2131231369;
			
			public const int txtEmailAddress = 2131231370;
			
			public const int txtExplicitPrivacyConsent = 2131231371;
			
			public const int txtFileType = 2131231372;
			
			public const int txtLicensePlate = 2131231373;
			
			public const int txtOdometer = 2131231374;
			
			public const int txtPassword = 2131231375;
			
			public const int txtPurpose = 2131231376;
			
			public const int txtRecipient = 2131231377;
			
			public const int txtRemark = 2131231378;
			
			public const int txtRemarks = 2131231379;
			
			public const int txtReportType = 2131231380;
			
			public const int txtTimePeriod = 2131231381;
			
			public const int txtTitle = 2131231382;
			
			public const int txtUsername = 2131231383;
			
			public const int txtWhatDoWeDoWithYourData = 2131231384;
			
			public const int txt_current_password = 2131231385;
			
			public const int txt_new_password = 2131231386;
			
			public const int txt_private_km = 2131231387;
			
			public const int viewHome_btnInfo = 2131231388;
			
			public const int viewHome_btnSettings = 2131231389;
			
			public const int viewHome_lvwMenuItems = 2131231390;
			
			public const int viewMeter = 2131231391;
			
			public const int viewPrivacyConsent = 2131231392;
			
			public const int vwBar = 2131231393;
			
			public const int vwBar0 = 2131231394;
			
			public const int vwDrivingStyle = 2131231395;
			
			public const int vwDrivingStyleContainer = 2131231396;
			
			public const int vwSelectCeil = 2131231397;
			
			public const int vw_private_km = 2131231398;
			
			public const int vw_show_private = 2131231399;
			
			public const int webview = 2131231400;
			
			public const int wheelClampCell = 2131231401;
		}
		
		public partial class Layout {
			
			public const int BrandModelLicensePlateCell = 2131427439;
			
			public const int DashboardDrivingStyleCell = 2131427440;
			
			public const int DashboardTripsCell = 2131427441;
			
			public const int EditOdometer = 2131427442;
			
			public const int FilterOptionCell = 2131427443;
			
			public const int FuelLevelBreakLockSystemsCell = 2131427444;
			
			public const int GreyHeader = 2131427445;
			
			public const int Header = 2131427446;
			
			public const int HeaderCell = 2131427447;
			
			public const int HomeCell = 2131427448;
			
			public const int KeyValueCell = 2131427449;
			
			public const int PrivateKmProgressView = 2131427450;
			
			public const int RemarkCell = 2131427451;
			
			public const int SystemCell = 2131427452;
			
			public const int SystemsCell = 2131427453;
			
			public const int TlsEditPasswordDialog = 2131427454;
			
			public const int TlsSettings = 2131427455;
			
			public const int TripCell = 2131427456;
			
			public const int activity_dashboard = 2131427457;
			
			public const int activity_my_car = 2131427458;
			
			public const int activity_servermaintenance = 2131427459;
			
			public const int activity_trip_list = 2131427460;
			
			public const int credentials = 2131427461;
			
			public const int enter_email = 2131427462;
			
			public const int fragment_filter = 2131427463;
			
			public const int fragment_remarklist = 2131427464;
			
			public const int fragment_route = 2131427465;
			
			public const int fragment_trip_details = 2131427466;
			
			public const int layoutDrivingStyle = 2131427467;
			
			public const int layoutDrivingStyleDetails = 2131427468;
			
			public const int layoutInfo = 2131427469;
			
			public const int layoutSystems = 2131427470;
			
			public const int listitem_optidrivesubscore = 2131427471;
			
			public const int popup_dropdown = 2131427472;
			
			public const int spinnerItemSpaceAbove = 2131427473;
			
			public const int view_home = 2131427474;
		}
		
		public partial class Mipmap {
			
			public const int ic_offence_down = 2131492868;
			
			public const int ic_offence_up = 2131492869;
		}
		
		public partial class String {
			
			public const int DefectReceived_message = 2131558492;
			
			public const int MaintenanceNotification_message = 2131558493;
			
			public const int MileageExceeded_message = 2131558494;
			
			public const int PrivateKmLimitExceeded_message = 2131558495;
			
			public const int app_name = 2131558496;
			
			public const int info_cookie_consent_link = 2131558497;
			
			public const int login_trust_link = 2131558498;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public partial class Styleable {
			
			public static int[] ActionBar = new int[] {
					2130903090,
					2130903091,
					2130903092,
					2130903147,
					2130903148,
					2130903149,
					2130903150,
					2130903151,
					2130903152,
					2130903159,
					2130903163,
					2130903164,
					2130903175,
					2130903208,
					2130903209,
					2130903213,
					2130903214,
					2130903215,
					2130903222,
					2130903228,
					2130903260,
					2130903283,
					2130903299,
					2130903303,
					2130903304,
					2130903341,
					2130903344,
					2130903388,
					2130903398};
			
			public static int[] ActionBarLayout = new int[] {
					16842931};
			
			public static int[] ActionMenuItemView = new int[] {
					16843071};
			
			public static int[] ActionMenuView = new int[0];
			
			public static int[] ActionMode = new int[] {
					2130903090,
					2130903091,
					2130903128,
					2130903208,
					2130903344,
					2130903398};
			
			public static int[] ActivityChooserView = new int[] {
					2130903178,
					2130903223};
			
			public static int[] AlertDialog = new int[] {
					16842994,
					2130903111,
					2130903250,
					2130903251,
					2130903280,
					2130903325,
					2130903326};
			
			public static int[] AppCompatImageView = new int[] {
					16843033,
					2130903332,
					2130903386,
					2130903387};
			
			public static int[] AppCompatSeekBar = new int[] {
					16843074,
					2130903383,
					2130903384,
					2130903385};
			
			public static int[] AppCompatTextHelper = new int[] {
					16842804,
					16843117,
					16843118,
					16843119,
					16843120,
					16843666,
					16843667};
			
			public static int[] AppCompatTextView = new int[] {
					16842804,
					2130903085,
					2130903086,
					2130903087,
					2130903088,
					2130903089,
					2130903195,
					2130903366};
			
			public static int[] AppCompatTheme = new int[] {
					16842839,
					16842926,
					2130903040,
					2130903041,
					2130903042,
					2130903043,
					2130903044,
					2130903045,
					2130903046,
					2130903047,
					2130903048,
					2130903049,
					2130903050,
					2130903051,
					2130903052,
					2130903054,
					2130903055,
					2130903056,
					2130903057,
					2130903058,
					2130903059,
					2130903060,
					2130903061,
					2130903062,
					2130903063,
					2130903064,
					2130903065,
					2130903066,
					2130903067,
					2130903068,
					2130903069,
					2130903070,
					2130903073,
					2130903074,
					2130903075,
					2130903076,
					2130903077,
					2130903084,
					2130903102,
					2130903105,
					2130903106,
					2130903107,
					2130903108,
					2130903109,
					2130903113,
					2130903114,
					2130903124,
					2130903125,
					2130903134,
					2130903135,
					2130903136,
					2130903137,
					2130903138,
					2130903139,
					2130903140,
					2130903141,
					2130903142,
					2130903144,
					2130903154,
					2130903161,
					2130903162,
					2130903165,
					2130903167,
					2130903170,
					2130903171,
					2130903172,
					2130903173,
					2130903174,
					2130903213,
					2130903221,
					2130903248,
					2130903249,
					2130903252,
					2130903253,
					2130903254,
					2130903255,
					2130903256,
					2130903257,
					2130903258,
					2130903290,
					2130903291,
					2130903292,
					2130903298,
					2130903300,
					2130903307,
					2130903308,
					2130903309,
					2130903310,
					2130903318,
					2130903319,
					2130903320,
					2130903321,
					2130903329,
					2130903330,
					2130903348,
					2130903367,
					2130903368,
					2130903369,
					2130903370,
					2130903371,
					2130903372,
					2130903373,
					2130903374,
					2130903375,
					2130903377,
					2130903400,
					2130903401,
					2130903402,
					2130903403,
					2130903418,
					2130903419,
					2130903420,
					2130903421,
					2130903422,
					2130903423,
					2130903424,
					2130903425,
					2130903426,
					2130903427};
			
			public static int[] ButtonBarLayout = new int[] {
					2130903078};
			
			public static int[] ColorStateListItem = new int[] {
					16843173,
					16843551,
					2130903079};
			
			public static int[] CompoundButton = new int[] {
					16843015,
					2130903115,
					2130903116};
			
			public static int[] DrawerArrowToggle = new int[] {
					2130903082,
					2130903083,
					2130903095,
					2130903133,
					2130903168,
					2130903205,
					2130903328,
					2130903379};
			
			public static int[] FontFamily = new int[] {
					2130903196,
					2130903197,
					2130903198,
					2130903199,
					2130903200,
					2130903201};
			
			public static int[] FontFamilyFont = new int[] {
					16844082,
					16844083,
					16844095,
					2130903194,
					2130903202,
					2130903203};
			
			public static int[] LinearLayoutCompat = new int[] {
					16842927,
					16842948,
					16843046,
					16843047,
					16843048,
					2130903164,
					2130903166,
					2130903265,
					2130903323};
			
			public static int[] LinearLayoutCompat_Layout = new int[] {
					16842931,
					16842996,
					16842997,
					16843137};
			
			public static int[] ListPopupWindow = new int[] {
					16843436,
					16843437};
			
			public static int[] LoadingImageView = new int[] {
					2130903126,
					2130903219,
					2130903220};
			
			public static int[] MapAttrs = new int[] {
					2130903081,
					2130903117,
					2130903118,
					2130903119,
					2130903120,
					2130903121,
					2130903122,
					2130903123,
					2130903232,
					2130903233,
					2130903234,
					2130903235,
					2130903259,
					2130903262,
					2130903408,
					2130903409,
					2130903410,
					2130903411,
					2130903412,
					2130903413,
					2130903414,
					2130903416,
					2130903428};
			
			public static int[] MediaRouteButton = new int[] {
					16843071,
					16843072,
					2130903187,
					2130903268};
			
			public static int[] MenuGroup = new int[] {
					16842766,
					16842960,
					16843156,
					16843230,
					16843231,
					16843232};
			
			public static int[] MenuItem = new int[] {
					16842754,
					16842766,
					16842960,
					16843014,
					16843156,
					16843230,
					16843231,
					16843233,
					16843234,
					16843235,
					16843236,
					16843237,
					16843375,
					2130903053,
					2130903071,
					2130903072,
					2130903080,
					2130903146,
					2130903216,
					2130903217,
					2130903284,
					2130903322,
					2130903404};
			
			public static int[] MenuView = new int[] {
					16842926,
					16843052,
					16843053,
					16843054,
					16843055,
					16843056,
					16843057,
					2130903301,
					2130903339};
			
			public static int[] PopupWindow = new int[] {
					16843126,
					16843465,
					2130903285};
			
			public static int[] PopupWindowBackgroundState = new int[] {
					2130903334};
			
			public static int[] RecycleListView = new int[] {
					2130903286,
					2130903289};
			
			public static int[] SearchView = new int[] {
					16842970,
					16843039,
					16843296,
					16843364,
					2130903127,
					2130903145,
					2130903160,
					2130903206,
					2130903218,
					2130903236,
					2130903305,
					2130903306,
					2130903316,
					2130903317,
					2130903340,
					2130903345,
					2130903417};
			
			public static int[] SignInButton = new int[] {
					2130903112,
					2130903143,
					2130903313};
			
			public static int[] Spinner = new int[] {
					16842930,
					16843126,
					16843131,
					16843362,
					2130903299};
			
			public static int[] SwitchCompat = new int[] {
					16843044,
					16843045,
					16843074,
					2130903324,
					2130903331,
					2130903346,
					2130903347,
					2130903349,
					2130903380,
					2130903381,
					2130903382,
					2130903405,
					2130903406,
					2130903407};
			
			public static int[] TextAppearance = new int[] {
					16842901,
					16842902,
					16842903,
					16842904,
					16842906,
					16842907,
					16843105,
					16843106,
					16843107,
					16843108,
					16843692,
					2130903195,
					2130903366};
			
			public static int[] Toolbar = new int[] {
					16842927,
					16843072,
					2130903110,
					2130903129,
					2130903130,
					2130903147,
					2130903148,
					2130903149,
					2130903150,
					2130903151,
					2130903152,
					2130903260,
					2130903261,
					2130903264,
					2130903281,
					2130903282,
					2130903299,
					2130903341,
					2130903342,
					2130903343,
					2130903388,
					2130903390,
					2130903391,
					2130903392,
					2130903393,
					2130903394,
					2130903395,
					2130903396,
					2130903397};
			
			public static int[] View = new int[] {
					16842752,
					16842970,
					2130903287,
					2130903288,
					2130903378};
			
			public static int[] ViewBackgroundHelper = new int[] {
					16842964,
					2130903093,
					2130903094};
			
			public static int[] ViewStubCompat = new int[] {
					16842960,
					16842994,
					16842995};
			
			static Styleable() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
