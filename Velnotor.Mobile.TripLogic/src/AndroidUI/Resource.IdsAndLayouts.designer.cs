#pragma warning disable 1591

namespace Velnotor.Mobile.TripLogic.AndroidUI {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int action0 = 2131230994;
			
			public const int actions = 2131231012;
			
			public const int action_bar = 2131230995;
			
			public const int action_bar_activity_content = 2131230996;
			
			public const int action_bar_container = 2131230997;
			
			public const int action_bar_root = 2131230998;
			
			public const int action_bar_spinner = 2131230999;
			
			public const int action_bar_subtitle = 2131231000;
			
			public const int action_bar_title = 2131231001;
			
			public const int action_container = 2131231002;
			
			public const int action_context_bar = 2131231003;
			
			public const int action_divider = 2131231004;
			
			public const int action_image = 2131231005;
			
			public const int action_menu_divider = 2131231006;
			
			public const int action_menu_presenter = 2131231007;
			
			public const int action_mode_bar = 2131231008;
			
			public const int action_mode_bar_stub = 2131231009;
			
			public const int action_mode_close_button = 2131231010;
			
			public const int action_text = 2131231011;
			
			public const int activity_chooser_view_content = 2131231013;
			
			public const int add = 2131231014;
			
			public const int adjust_height = 2131231015;
			
			public const int adjust_width = 2131231016;
			
			public const int alertTitle = 2131231017;
			
			public const int all = 2131231018;
			
			public const int ALT = 2131230720;
			
			public const int always = 2131231019;
			
			public const int ApprovalContainer = 2131230721;
			
			public const int async = 2131231020;
			
			public const int auto = 2131231021;
			
			public const int BackgroundLayout = 2131230722;
			
			public const int BarButtonBack = 2131230723;
			
			public const int BarButtonCancel = 2131230724;
			
			public const int BarButtonClose = 2131230725;
			
			public const int BarButtonRefresh = 2131230726;
			
			public const int BarButtonSave = 2131230727;
			
			public const int BarButtonSend = 2131230728;
			
			public const int beginning = 2131231022;
			
			public const int blocking = 2131231023;
			
			public const int bottom = 2131231024;
			
			public const int BottomBar = 2131230729;
			
			public const int BrakeContainer = 2131230730;
			
			public const int BrakeLockSystemsContainer = 2131230731;
			
			public const int BtnCall = 2131230732;
			
			public const int BtnCancel = 2131230733;
			
			public const int BtnChangeApproval = 2131230734;
			
			public const int BtnChangePassword = 2131230735;
			
			public const int BtnChangeTripType = 2131230736;
			
			public const int BtnDemo = 2131230737;
			
			public const int BtnEdit = 2131230738;
			
			public const int BtnFilter = 2131230739;
			
			public const int BtnForgotPassword = 2131230740;
			
			public const int BtnInfo = 2131230741;
			
			public const int BtnLogin = 2131230742;
			
			public const int BtnLogout = 2131230743;
			
			public const int BtnOk = 2131230744;
			
			public const int BtnPickRemarkFromList = 2131230745;
			
			public const int BtnScheduleMaintenance = 2131230746;
			
			public const int BtnSearch = 2131230747;
			
			public const int BtnSettings = 2131230748;
			
			public const int buttonPanel = 2131231025;
			
			public const int CallContainer = 2131230750;
			
			public const int cancel_action = 2131231026;
			
			public const int CbApproved = 2131230751;
			
			public const int CbSelectAll = 2131230752;
			
			public const int CbShowPrivateKm = 2131230753;
			
			public const int CbStealthMode = 2131230754;
			
			public const int CbWheelClamp = 2131230755;
			
			public const int center = 2131231027;
			
			public const int center_horizontal = 2131231028;
			
			public const int center_vertical = 2131231029;
			
			public const int ChartScrollView = 2131230756;
			
			public const int ChartSelectionView = 2131230757;
			
			public const int CheckBox = 2131230758;
			
			public const int checkbox = 2131231030;
			
			public const int ChkPrivacyLink = 2131230759;
			
			public const int chronometer = 2131231031;
			
			public const int clip_horizontal = 2131231032;
			
			public const int clip_vertical = 2131231033;
			
			public const int collapseActionView = 2131231034;
			
			public const int container = 2131231035;
			
			public const int contentFrame = 2131231036;
			
			public const int contentPanel = 2131231037;
			
			public const int coordinator = 2131231038;
			
			public const int CTRL = 2131230749;
			
			public const int custom = 2131231039;
			
			public const int customPanel = 2131231040;
			
			public const int dark = 2131231041;
			
			public const int DashboardDrivingStyleCell = 2131230760;
			
			public const int DashboardDrivingStyleCellContainer = 2131230761;
			
			public const int DashboardTripsCell = 2131230762;
			
			public const int decor_content_parent = 2131231042;
			
			public const int default_activity_button = 2131231043;
			
			public const int design_bottom_sheet = 2131231044;
			
			public const int design_menu_item_action_area = 2131231045;
			
			public const int design_menu_item_action_area_stub = 2131231046;
			
			public const int design_menu_item_text = 2131231047;
			
			public const int design_navigation_view = 2131231048;
			
			public const int DetourDistanceContainer = 2131230763;
			
			public const int disableHome = 2131231049;
			
			public const int DistanceToCarCell = 2131230764;
			
			public const int DistanceToCarContainer = 2131230765;
			
			public const int DistanceUnitContainer = 2131230766;
			
			public const int DrivingRangeContainer = 2131230767;
			
			public const int DrivingStyleScoreMeterView = 2131230768;
			
			public const int Dummy = 2131230769;
			
			public const int EditOdometerContainer = 2131230770;
			
			public const int edit_query = 2131231050;
			
			public const int end = 2131231051;
			
			public const int end_padder = 2131231052;
			
			public const int enterAlways = 2131231053;
			
			public const int enterAlwaysCollapsed = 2131231054;
			
			public const int EnvironmentSpinner = 2131230771;
			
			public const int exitUntilCollapsed = 2131231055;
			
			public const int expanded_menu = 2131231057;
			
			public const int expand_activities_button = 2131231056;
			
			public const int fill = 2131231058;
			
			public const int fill_horizontal = 2131231059;
			
			public const int fill_vertical = 2131231060;
			
			public const int @fixed = 2131231061;
			
			public const int Footer = 2131230773;
			
			public const int forever = 2131231062;
			
			public const int FuelLevelBrakeLockSystemsCell = 2131230774;
			
			public const int FuelMeterView = 2131230775;
			
			public const int FuelMeterViewContainer = 2131230776;
			
			public const int FUNCTION = 2131230772;
			
			public const int ghost_view = 2131231063;
			
			public const int home = 2131231064;
			
			public const int homeAsUp = 2131231065;
			
			public const int HomeListView = 2131230777;
			
			public const int hybrid = 2131231066;
			
			public const int icon = 2131231067;
			
			public const int icon_group = 2131231068;
			
			public const int icon_only = 2131231069;
			
			public const int ifRoom = 2131231070;
			
			public const int image = 2131231071;
			
			public const int ImgTripOdometerEnd = 2131230778;
			
			public const int ImgTripOdometerStart = 2131230779;
			
			public const int ImvA1 = 2131230780;
			
			public const int ImvApproval = 2131230781;
			
			public const int ImvBrake = 2131230782;
			
			public const int ImvExpand = 2131230783;
			
			public const int ImvFuelChange = 2131230784;
			
			public const int ImvFuelIcon = 2131230785;
			
			public const int ImvIcon = 2131230786;
			
			public const int ImvLicensePlate = 2131230787;
			
			public const int ImvLocked = 2131230788;
			
			public const int ImvLogo = 2131230789;
			
			public const int ImvMaintenance = 2131230790;
			
			public const int ImvPowerdByTomTomLogo = 2131230791;
			
			public const int ImvRemark = 2131230792;
			
			public const int ImvRoad = 2131230793;
			
			public const int ImvStatus = 2131230794;
			
			public const int ImvStealthModeEye = 2131230795;
			
			public const int ImvSystems = 2131230796;
			
			public const int ImvTripDuration = 2131230797;
			
			public const int ImvTripEnd = 2131230798;
			
			public const int ImvTripLength = 2131230799;
			
			public const int ImvTripMid = 2131230800;
			
			public const int ImvTripStart = 2131230801;
			
			public const int ImvTripType = 2131230802;
			
			public const int ImvWheelClamp = 2131230803;
			
			public const int info = 2131231072;
			
			public const int italic = 2131231073;
			
			public const int item_touch_helper_previous_elevation = 2131231074;
			
			public const int largeLabel = 2131231075;
			
			public const int LblAlert = 2131230804;
			
			public const int LblApproved = 2131230805;
			
			public const int LblApprovedPercent = 2131230806;
			
			public const int LblApprovedTitle = 2131230807;
			
			public const int LblApprovedValue = 2131230808;
			
			public const int LblAvgSpeedKph = 2131230809;
			
			public const int LblAvgSpeedTitle = 2131230810;
			
			public const int LblAvgSpeedValue = 2131230811;
			
			public const int LblBrake = 2131230812;
			
			public const int LblBrandAndModel = 2131230813;
			
			public const int LblChartDescription = 2131230814;
			
			public const int LblChartUnit = 2131230815;
			
			public const int LblContact = 2131230816;
			
			public const int LblCountTitle = 2131230817;
			
			public const int LblCountValue = 2131230818;
			
			public const int LblDayName = 2131230819;
			
			public const int LblDayNumber = 2131230820;
			
			public const int LblDescription = 2131230821;
			
			public const int LblDestination = 2131230822;
			
			public const int LblDetourDistance = 2131230823;
			
			public const int LblDistanceP = 2131230824;
			
			public const int LblDistanceToCar = 2131230825;
			
			public const int LblDistanceToCarTitle = 2131230826;
			
			public const int LblDistanceToCarValue = 2131230827;
			
			public const int LblDistanceUnit = 2131230828;
			
			public const int LblDistanceW = 2131230829;
			
			public const int LblDistanceZ = 2131230830;
			
			public const int LblDrivingRange = 2131230831;
			
			public const int LblDrivingStyleScoreTitle = 2131230832;
			
			public const int LblDrivingStyleScoreValue = 2131230833;
			
			public const int LblDuration = 2131230834;
			
			public const int LblDurationTitle = 2131230835;
			
			public const int LblDurationValue = 2131230836;
			
			public const int LblEmissionTitle = 2131230837;
			
			public const int LblEmissionValue = 2131230838;
			
			public const int LblEndTime = 2131230839;
			
			public const int LblFileType = 2131230840;
			
			public const int LblFuel = 2131230841;
			
			public const int LblFuelChange = 2131230842;
			
			public const int LblFuelConsumptionTitle = 2131230843;
			
			public const int LblFuelConsumptionValue = 2131230844;
			
			public const int LblFuelTypeTitle = 2131230845;
			
			public const int LblFuelTypeValue = 2131230846;
			
			public const int LblInfo = 2131230847;
			
			public const int LblKey = 2131230848;
			
			public const int LblKilometres = 2131230849;
			
			public const int LblKm = 2131230850;
			
			public const int LblKmThisYear = 2131230851;
			
			public const int LblLegendKilometresP = 2131230852;
			
			public const int LblLegendKilometresW = 2131230853;
			
			public const int LblLegendKilometresZ = 2131230854;
			
			public const int LblLegendTitleP = 2131230855;
			
			public const int LblLegendTitleW = 2131230856;
			
			public const int LblLegendTitleZ = 2131230857;
			
			public const int LblLength = 2131230858;
			
			public const int LblLengthKm = 2131230859;
			
			public const int LblLicensePlate = 2131230860;
			
			public const int LblLocked = 2131230861;
			
			public const int LblMaintenanceTitle1 = 2131230862;
			
			public const int LblMaintenanceTitle2 = 2131230863;
			
			public const int LblMaintenanceValue1 = 2131230864;
			
			public const int LblMaintenanceValue2 = 2131230865;
			
			public const int LblMaxSpeedKph = 2131230866;
			
			public const int LblMaxSpeedTitle = 2131230867;
			
			public const int LblMaxSpeedValue = 2131230868;
			
			public const int LblMonth = 2131230869;
			
			public const int LblMonthCurrent = 2131230870;
			
			public const int LblMonthDec = 2131230871;
			
			public const int LblMonthJan = 2131230872;
			
			public const int LblName = 2131230873;
			
			public const int LblNotice = 2131230874;
			
			public const int LblOdometerEnd = 2131230875;
			
			public const int LblOdometerStart = 2131230876;
			
			public const int LblOrigin = 2131230877;
			
			public const int LblPrivateKm = 2131230878;
			
			public const int LblPrivateKmLimit = 2131230879;
			
			public const int LblPurpose = 2131230880;
			
			public const int LblRankingTitleLine2 = 2131230881;
			
			public const int LblRecipient = 2131230882;
			
			public const int LblRemarks = 2131230883;
			
			public const int LblReport = 2131230884;
			
			public const int LblRotatePhone = 2131230885;
			
			public const int LblScore = 2131230886;
			
			public const int LblScoreTitle = 2131230887;
			
			public const int LblScoreValue = 2131230888;
			
			public const int LblShowPrivateKm = 2131230889;
			
			public const int LblSorry = 2131230890;
			
			public const int LblStartTime = 2131230891;
			
			public const int LblStatus = 2131230892;
			
			public const int LblStealthModeDescription = 2131230893;
			
			public const int LblStealthModeTitle = 2131230894;
			
			public const int LblStealthModeWarning = 2131230895;
			
			public const int LblSystems = 2131230896;
			
			public const int LblThisMonth = 2131230897;
			
			public const int LblTimePeriod = 2131230898;
			
			public const int LblTitle = 2131230899;
			
			public const int LblTotal = 2131230900;
			
			public const int LblTripModeDescription = 2131230901;
			
			public const int LblTripType = 2131230902;
			
			public const int LblType = 2131230903;
			
			public const int LblUnapprovedPercent = 2131230904;
			
			public const int LblUnapprovedTitle = 2131230905;
			
			public const int LblUnapprovedValue = 2131230906;
			
			public const int LblValue = 2131230907;
			
			public const int LblWheelClampDescription = 2131230908;
			
			public const int LblWheelClampTitle = 2131230909;
			
			public const int LblYear = 2131230910;
			
			public const int LblYearTitle = 2131230911;
			
			public const int LblYearValue = 2131230912;
			
			public const int left = 2131231076;
			
			public const int light = 2131231077;
			
			public const int line1 = 2131231078;
			
			public const int line3 = 2131231079;
			
			public const int listMode = 2131231080;
			
			public const int list_item = 2131231082;
			
			public const int listview_background_shape = 2131231083;
			
			public const int listView = 2131231081;
			
			public const int ListView = 2131230913;
			
			public const int LockedContainer = 2131230914;
			
			public const int META = 2131230915;
			
			public const int MaintenanceCell = 2131230916;
			
			public const int MapContainer = 2131230917;
			
			public const int MapFragment = 2131230918;
			
			public const int MapTransparentCover = 2131230919;
			
			public const int masked = 2131231084;
			
			public const int media_actions = 2131231085;
			
			public const int message = 2131231086;
			
			public const int MeterView = 2131230920;
			
			public const int middle = 2131231087;
			
			public const int MileageContainer = 2131230921;
			
			public const int MileageView = 2131230922;
			
			public const int mini = 2131231088;
			
			public const int mr_art = 2131231089;
			
			public const int mr_chooser_list = 2131231090;
			
			public const int mr_chooser_route_desc = 2131231091;
			
			public const int mr_chooser_route_icon = 2131231092;
			
			public const int mr_chooser_route_name = 2131231093;
			
			public const int mr_chooser_title = 2131231094;
			
			public const int mr_close = 2131231095;
			
			public const int mr_control_divider = 2131231096;
			
			public const int mr_control_playback_ctrl = 2131231097;
			
			public const int mr_control_subtitle = 2131231098;
			
			public const int mr_control_title = 2131231099;
			
			public const int mr_control_title_container = 2131231100;
			
			public const int mr_custom_control = 2131231101;
			
			public const int mr_default_control = 2131231102;
			
			public const int mr_dialog_area = 2131231103;
			
			public const int mr_expandable_area = 2131231104;
			
			public const int mr_group_expand_collapse = 2131231105;
			
			public const int mr_media_main_control = 2131231106;
			
			public const int mr_name = 2131231107;
			
			public const int mr_playback_control = 2131231108;
			
			public const int mr_title_bar = 2131231109;
			
			public const int mr_volume_control = 2131231110;
			
			public const int mr_volume_group_list = 2131231111;
			
			public const int mr_volume_item_icon = 2131231112;
			
			public const int mr_volume_slider = 2131231113;
			
			public const int multiply = 2131231114;
			
			public const int navigation_header_container = 2131231115;
			
			public const int never = 2131231116;
			
			public const int none = 2131231117;
			
			public const int normal = 2131231118;
			
			public const int notification_background = 2131231119;
			
			public const int notification_main_column = 2131231120;
			
			public const int notification_main_column_container = 2131231121;
			
			public const int OdometerEditionDisclaimer = 2131230923;
			
			public const int parent_matrix = 2131231124;
			
			public const int parallax = 2131231122;
			
			public const int parentPanel = 2131231123;
			
			public const int PbStealthMode = 2131230924;
			
			public const int pin = 2131231125;
			
			public const int PrivateKmProgressView = 2131230925;
			
			public const int PrivateMileageContainer = 2131230926;
			
			public const int progress_circular = 2131231127;
			
			public const int progress_horizontal = 2131231128;
			
			public const int progressBar = 2131231126;
			
			public const int radio = 2131231129;
			
			public const int right = 2131231130;
			
			public const int RLScoreContainer = 2131230927;
			
			public const int RightSpaceCompensation = 2131230928;
			
			public const int right_icon = 2131231131;
			
			public const int right_side = 2131231132;
			
			public const int RootLayout = 2131230929;
			
			public const int rotateLinear = 2131231133;
			
			public const int satellite = 2131231134;
			
			public const int save_image_matrix = 2131231135;
			
			public const int save_non_transition_alpha = 2131231136;
			
			public const int save_scale_type = 2131231137;
			
			public const int screen = 2131231138;
			
			public const int scroll = 2131231139;
			
			public const int scrollable = 2131231143;
			
			public const int scrollIndicatorDown = 2131231140;
			
			public const int scrollIndicatorUp = 2131231141;
			
			public const int scrollView = 2131231142;
			
			public const int ScrollView = 2131230932;
			
			public const int search_badge = 2131231144;
			
			public const int search_bar = 2131231145;
			
			public const int search_button = 2131231146;
			
			public const int search_close_btn = 2131231147;
			
			public const int search_edit_frame = 2131231148;
			
			public const int search_go_btn = 2131231149;
			
			public const int search_mag_icon = 2131231150;
			
			public const int search_plate = 2131231151;
			
			public const int search_src_text = 2131231152;
			
			public const int search_voice_btn = 2131231153;
			
			public const int SegmentedControl = 2131230933;
			
			public const int select_dialog_listview = 2131231154;
			
			public const int SgmDistanceUnit = 2131230934;
			
			public const int SgmTripType = 2131230935;
			
			public const int SHIFT = 2131230930;
			
			public const int shortcut = 2131231155;
			
			public const int showCustom = 2131231156;
			
			public const int showHome = 2131231157;
			
			public const int showTitle = 2131231158;
			
			public const int SideMenuContainer = 2131230936;
			
			public const int SideMenuContentView = 2131230937;
			
			public const int SideMenuMenuView = 2131230938;
			
			public const int smallLabel = 2131231159;
			
			public const int snackbar_action = 2131231160;
			
			public const int snackbar_text = 2131231161;
			
			public const int snap = 2131231162;
			
			public const int spacer = 2131231163;
			
			public const int split_action_bar = 2131231164;
			
			public const int src_atop = 2131231165;
			
			public const int src_in = 2131231166;
			
			public const int src_over = 2131231167;
			
			public const int standard = 2131231168;
			
			public const int start = 2131231169;
			
			public const int status_bar_latest_event_content = 2131231170;
			
			public const int StealthModeCell = 2131230939;
			
			public const int StealthModeTextContainer = 2131230940;
			
			public const int submenuarrow = 2131231171;
			
			public const int submit_area = 2131231172;
			
			public const int SYM = 2131230931;
			
			public const int SystemsContainer = 2131230941;
			
			public const int TabBar = 2131230942;
			
			public const int TabBarContainer = 2131230943;
			
			public const int TabBarContainerL = 2131230944;
			
			public const int TabBarContainerP = 2131230945;
			
			public const int TabBarL = 2131230946;
			
			public const int TabBarP = 2131230947;
			
			public const int tabMode = 2131231173;
			
			public const int tag_transition_group = 2131231174;
			
			public const int terrain = 2131231175;
			
			public const int textinput_counter = 2131231183;
			
			public const int textinput_error = 2131231184;
			
			public const int textSpacerNoTitle = 2131231179;
			
			public const int textSpacerNoButtons = 2131231178;
			
			public const int text = 2131231176;
			
			public const int text2 = 2131231177;
			
			public const int text_input_password_toggle = 2131231182;
			
			public const int textView = 2131231180;
			
			public const int TextView = 2131230948;
			
			public const int textView1 = 2131231181;
			
			public const int time = 2131231185;
			
			public const int TitleBar = 2131230949;
			
			public const int titleDividerNoCustom = 2131231187;
			
			public const int title_template = 2131231188;
			
			public const int title = 2131231186;
			
			public const int TitleView = 2131230950;
			
			public const int toolbar_top = 2131231189;
			
			public const int ToolBar = 2131230951;
			
			public const int top = 2131231190;
			
			public const int topPanel = 2131231191;
			
			public const int touch_outside = 2131231192;
			
			public const int transition_current_scene = 2131231193;
			
			public const int transition_layout_save = 2131231194;
			
			public const int transition_position = 2131231195;
			
			public const int transition_scene_layoutid_cache = 2131231196;
			
			public const int transition_transform = 2131231197;
			
			public const int TripTypeContainer = 2131230952;
			
			public const int TxtCompany = 2131230953;
			
			public const int TxtContact = 2131230954;
			
			public const int TxtCurrentPassword = 2131230955;
			
			public const int TxtDetourDistance = 2131230956;
			
			public const int TxtEmailAddress = 2131230957;
			
			public const int TxtExplicitPrivacyPolicyConsent = 2131230958;
			
			public const int TxtFileType = 2131230959;
			
			public const int TxtNewPassword = 2131230960;
			
			public const int TxtOdometer = 2131230961;
			
			public const int TxtPassword = 2131230962;
			
			public const int TxtPrivateKmLimit = 2131230963;
			
			public const int TxtPurpose = 2131230964;
			
			public const int TxtRecipient = 2131230965;
			
			public const int TxtRemarks = 2131230966;
			
			public const int TxtReportType = 2131230967;
			
			public const int TxtTimePeriod = 2131230968;
			
			public const int TxtUsername = 2131230969;
			
			public const int TxtWhatDoWeDoWithYourData = 2131230970;
			
			public const int uniform = 2131231198;
			
			public const int up = 2131231199;
			
			public const int useLogo = 2131231200;
			
			public const int ViewContainer = 2131230971;
			
			public const int view_offset_helper = 2131231201;
			
			public const int VwApprovalContainer = 2131230972;
			
			public const int VwChart = 2131230973;
			
			public const int VwChartContainer = 2131230974;
			
			public const int VwColor = 2131230975;
			
			public const int VwContainer = 2131230976;
			
			public const int VwDetailsContainer = 2131230977;
			
			public const int VwDrivingStyle = 2131230978;
			
			public const int VwForegroundBar = 2131230979;
			
			public const int VwLegendP = 2131230980;
			
			public const int VwLegendW = 2131230981;
			
			public const int VwLegendZ = 2131230982;
			
			public const int VwMonthPositioner = 2131230983;
			
			public const int VwPrivacyConsentContainer = 2131230984;
			
			public const int VwSelected = 2131230985;
			
			public const int VwSeparator = 2131230986;
			
			public const int VwSeparator1 = 2131230987;
			
			public const int VwSeparator4 = 2131230988;
			
			public const int VwTextFieldContainer = 2131230989;
			
			public const int VwTripCountContainer = 2131230990;
			
			public const int WebView = 2131230991;
			
			public const int WheelClampCell = 2131230992;
			
			public const int WheelClampContainer = 2131230993;
			
			public const int visible = 2131231202;
			
			public const int volume_item_container = 2131231203;
			
			public const int wide = 2131231204;
			
			public const int withText = 2131231205;
			
			public const int wrap_content = 2131231206;
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int abc_config_activityDefaultDur = 2131296256;
			
			public const int abc_config_activityShortDur = 2131296257;
			
			public const int app_bar_elevation_anim_duration = 2131296258;
			
			public const int bottom_sheet_slide_duration = 2131296259;
			
			public const int cancel_button_image_alpha = 2131296260;
			
			public const int config_tooltipAnimTime = 2131296261;
			
			public const int design_snackbar_text_max_lines = 2131296262;
			
			public const int google_play_services_version = 2131296263;
			
			public const int hide_password_duration = 2131296264;
			
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131296265;
			
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131296266;
			
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131296267;
			
			public const int show_password_duration = 2131296268;
			
			public const int status_bar_notification_info_maxnum = 2131296269;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			
			public const int mr_fast_out_slow_in = 2131361792;
			
			public const int mr_linear_out_slow_in = 2131361793;
			
			static Interpolator() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public partial class Layout {
			
			public const int abc_action_bar_title_item = 2131427328;
			
			public const int abc_action_bar_up_container = 2131427329;
			
			public const int abc_action_menu_item_layout = 2131427330;
			
			public const int abc_action_menu_layout = 2131427331;
			
			public const int abc_action_mode_bar = 2131427332;
			
			public const int abc_action_mode_close_item_material = 2131427333;
			
			public const int abc_activity_chooser_view = 2131427334;
			
			public const int abc_activity_chooser_view_list_item = 2131427335;
			
			public const int abc_alert_dialog_button_bar_material = 2131427336;
			
			public const int abc_alert_dialog_material = 2131427337;
			
			public const int abc_alert_dialog_title_material = 2131427338;
			
			public const int abc_dialog_title_material = 2131427339;
			
			public const int abc_expanded_menu_layout = 2131427340;
			
			public const int abc_list_menu_item_checkbox = 2131427341;
			
			public const int abc_list_menu_item_icon = 2131427342;
			
			public const int abc_list_menu_item_layout = 2131427343;
			
			public const int abc_list_menu_item_radio = 2131427344;
			
			public const int abc_popup_menu_header_item_layout = 2131427345;
			
			public const int abc_popup_menu_item_layout = 2131427346;
			
			public const int abc_screen_content_include = 2131427347;
			
			public const int abc_screen_simple = 2131427348;
			
			public const int abc_screen_simple_overlay_action_mode = 2131427349;
			
			public const int abc_screen_toolbar = 2131427350;
			
			public const int abc_search_dropdown_item_icons_2line = 2131427351;
			
			public const int abc_search_view = 2131427352;
			
			public const int abc_select_dialog_material = 2131427353;
			
			public const int changepassword = 2131427354;
			
			public const int credentialsreset = 2131427355;
			
			public const int dashboard = 2131427356;
			
			public const int dashboarddrivingstylecell = 2131427357;
			
			public const int dashboardtripscell = 2131427358;
			
			public const int design_bottom_navigation_item = 2131427359;
			
			public const int design_bottom_sheet_dialog = 2131427360;
			
			public const int design_layout_snackbar = 2131427361;
			
			public const int design_layout_snackbar_include = 2131427362;
			
			public const int design_layout_tab_icon = 2131427363;
			
			public const int design_layout_tab_text = 2131427364;
			
			public const int design_menu_item_action_area = 2131427365;
			
			public const int design_navigation_item = 2131427366;
			
			public const int design_navigation_item_header = 2131427367;
			
			public const int design_navigation_item_separator = 2131427368;
			
			public const int design_navigation_item_subheader = 2131427369;
			
			public const int design_navigation_menu = 2131427370;
			
			public const int design_navigation_menu_item = 2131427371;
			
			public const int design_text_input_password_icon = 2131427372;
			
			public const int drivingstyle = 2131427373;
			
			public const int drivingstyledetails = 2131427374;
			
			public const int editodometer = 2131427375;
			
			public const int entercredentials = 2131427376;
			
			public const int environmentSpinnerText = 2131427377;
			
			public const int export = 2131427378;
			
			public const int filter = 2131427379;
			
			public const int filtercell = 2131427380;
			
			public const int filterheader = 2131427381;
			
			public const int fuellevelbrakelocksystemscell = 2131427382;
			
			public const int greyheader = 2131427383;
			
			public const int greyheadercardetails = 2131427384;
			
			public const int home = 2131427385;
			
			public const int homecell = 2131427386;
			
			public const int info = 2131427387;
			
			public const int keyvaluecell = 2131427388;
			
			public const int location = 2131427389;
			
			public const int mr_chooser_dialog = 2131427390;
			
			public const int mr_chooser_list_item = 2131427391;
			
			public const int mr_controller_material_dialog_b = 2131427392;
			
			public const int mr_controller_volume_item = 2131427393;
			
			public const int mr_playback_control = 2131427394;
			
			public const int mr_volume_control = 2131427395;
			
			public const int mycar = 2131427396;
			
			public const int mycarheader = 2131427397;
			
			public const int mycarsystemscell = 2131427398;
			
			public const int notification_action = 2131427399;
			
			public const int notification_action_tombstone = 2131427400;
			
			public const int notification_media_action = 2131427401;
			
			public const int notification_media_cancel_action = 2131427402;
			
			public const int notification_template_big_media = 2131427403;
			
			public const int notification_template_big_media_custom = 2131427404;
			
			public const int notification_template_big_media_narrow = 2131427405;
			
			public const int notification_template_big_media_narrow_custom = 2131427406;
			
			public const int notification_template_custom_big = 2131427407;
			
			public const int notification_template_icon_group = 2131427408;
			
			public const int notification_template_lines_media = 2131427409;
			
			public const int notification_template_media = 2131427410;
			
			public const int notification_template_media_custom = 2131427411;
			
			public const int notification_template_part_chronometer = 2131427412;
			
			public const int notification_template_part_time = 2131427413;
			
			public const int optidrivevaluecell = 2131427414;
			
			public const int privatekmprogressview = 2131427415;
			
			public const int progress_dialog = 2131427416;
			
			public const int qrcode_scanner_overlay = 2131427417;
			
			public const int remarkcell = 2131427418;
			
			public const int remarklist = 2131427419;
			
			public const int route = 2131427420;
			
			public const int select_dialog_item_material = 2131427421;
			
			public const int select_dialog_multichoice_material = 2131427422;
			
			public const int select_dialog_singlechoice_material = 2131427423;
			
			public const int selecttriptype = 2131427424;
			
			public const int servermaintenance = 2131427425;
			
			public const int settings = 2131427426;
			
			public const int sidemenucontainer = 2131427427;
			
			public const int support_simple_spinner_dropdown_item = 2131427428;
			
			public const int systems = 2131427429;
			
			public const int systemscell = 2131427430;
			
			public const int tooltip = 2131427431;
			
			public const int tripdetails = 2131427432;
			
			public const int triplist = 2131427433;
			
			public const int triplistchartview = 2131427434;
			
			public const int tripsummarycell = 2131427435;
			
			public const int tripsummaryheader = 2131427436;
			
			public const int zxingscanneractivitylayout = 2131427437;
			
			public const int zxingscannerfragmentlayout = 2131427438;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Mipmap {
			
			public const int ic_launcher = 2131492864;
			
			public const int ic_launcher_foreground = 2131492865;
			
			public const int ic_launcher_round = 2131492866;
			
			public const int vehicle_icon = 2131492867;
			
			static Mipmap() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
	}
}
#pragma warning restore 1591
