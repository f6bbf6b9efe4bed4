#pragma warning disable 1591

namespace EmergencyApp
{
	public partial class Resource
	{
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f0f00dd
			public const int CropOverlayView = 2131689693;
			
			// aapt resource value: 0x7f0f00de
			public const int CropProgressBar = 2131689694;
			
			// aapt resource value: 0x7f0f00dc
			public const int ImageView_image = 2131689692;
			
			// aapt resource value: 0x7f0f0218
			public const int Img_emergency = 2131690008;
			
			// aapt resource value: 0x7f0f0219
			public const int ToolBar = 2131690009;
			
			// aapt resource value: 0x7f0f021a
			public const int accountsManageRecyclerView = 2131690010;
			
			// aapt resource value: 0x7f0f01ac
			public const int action0 = 2131689900;
			
			// aapt resource value: 0x7f0f0077
			public const int action_bar = 2131689591;
			
			// aapt resource value: 0x7f0f0001
			public const int action_bar_activity_content = 2131689473;
			
			// aapt resource value: 0x7f0f0076
			public const int action_bar_container = 2131689590;
			
			// aapt resource value: 0x7f0f0072
			public const int action_bar_root = 2131689586;
			
			// aapt resource value: 0x7f0f0002
			public const int action_bar_spinner = 2131689474;
			
			// aapt resource value: 0x7f0f0055
			public const int action_bar_subtitle = 2131689557;
			
			// aapt resource value: 0x7f0f0054
			public const int action_bar_title = 2131689556;
			
			// aapt resource value: 0x7f0f01a9
			public const int action_container = 2131689897;
			
			// aapt resource value: 0x7f0f0078
			public const int action_context_bar = 2131689592;
			
			// aapt resource value: 0x7f0f00ef
			public const int action_divider = 2131689711;
			
			// aapt resource value: 0x7f0f01aa
			public const int action_image = 2131689898;
			
			// aapt resource value: 0x7f0f0003
			public const int action_menu_divider = 2131689475;
			
			// aapt resource value: 0x7f0f0004
			public const int action_menu_presenter = 2131689476;
			
			// aapt resource value: 0x7f0f0074
			public const int action_mode_bar = 2131689588;
			
			// aapt resource value: 0x7f0f0073
			public const int action_mode_bar_stub = 2131689587;
			
			// aapt resource value: 0x7f0f0056
			public const int action_mode_close_button = 2131689558;
			
			// aapt resource value: 0x7f0f01ab
			public const int action_text = 2131689899;
			
			// aapt resource value: 0x7f0f021b
			public const int actionabr = 2131690011;
			
			// aapt resource value: 0x7f0f021c
			public const int actionbarTitle = 2131690012;
			
			// aapt resource value: 0x7f0f021d
			public const int actionbar_title = 2131690013;
			
			// aapt resource value: 0x7f0f01b8
			public const int actions = 2131689912;
			
			// aapt resource value: 0x7f0f0057
			public const int activity_chooser_view_content = 2131689559;
			
			// aapt resource value: 0x7f0f0025
			public const int @add = 2131689509;
			
			// aapt resource value: 0x7f0f021e
			public const int addcontacts = 2131690014;
			
			// aapt resource value: 0x7f0f021f
			public const int addressView = 2131690015;
			
			// aapt resource value: 0x7f0f00fa
			public const int address_view = 2131689722;
			
			// aapt resource value: 0x7f0f0015
			public const int adjust_height = 2131689493;
			
			// aapt resource value: 0x7f0f0016
			public const int adjust_width = 2131689494;
			
			// aapt resource value: 0x7f0f006b
			public const int alertTitle = 2131689579;
			
			// aapt resource value: 0x7f0f0048
			public const int all = 2131689544;
			
			// aapt resource value: 0x7f0f002f
			public const int always = 2131689519;
			
			// aapt resource value: 0x7f0f0086
			public const int appBarLayout = 2131689606;
			
			// aapt resource value: 0x7f0f00ba
			public const int arc_layout = 2131689658;
			
			// aapt resource value: 0x7f0f001a
			public const int auto = 2131689498;
			
			// aapt resource value: 0x7f0f002c
			public const int beginning = 2131689516;
			
			// aapt resource value: 0x7f0f0034
			public const int bottom = 2131689524;
			
			// aapt resource value: 0x7f0f0220
			public const int bottomLayout = 2131690016;
			
			// aapt resource value: 0x7f0f009c
			public const int bottom_view = 2131689628;
			
			// aapt resource value: 0x7f0f00ab
			public const int btnAdd = 2131689643;
			
			// aapt resource value: 0x7f0f0221
			public const int btnAgree = 2131690017;
			
			// aapt resource value: 0x7f0f0222
			public const int btnCall = 2131690018;
			
			// aapt resource value: 0x7f0f0223
			public const int btnCancel = 2131690019;
			
			// aapt resource value: 0x7f0f0224
			public const int btnCancelAddTracker = 2131690020;
			
			// aapt resource value: 0x7f0f00fd
			public const int btnDistance = 2131689725;
			
			// aapt resource value: 0x7f0f0225
			public const int btnDoneAddTracker = 2131690021;
			
			// aapt resource value: 0x7f0f0226
			public const int btnDontAgree = 2131690022;
			
			// aapt resource value: 0x7f0f0227
			public const int btnEmergency = 2131690023;
			
			// aapt resource value: 0x7f0f0228
			public const int btnFinishCropping = 2131690024;
			
			// aapt resource value: 0x7f0f0229
			public const int btnHistory = 2131690025;
			
			// aapt resource value: 0x7f0f022a
			public const int btnMessage = 2131690026;
			
			// aapt resource value: 0x7f0f022b
			public const int btnMore = 2131690027;
			
			// aapt resource value: 0x7f0f0097
			public const int btnNavigate = 2131689623;
			
			// aapt resource value: 0x7f0f022c
			public const int btnNearby = 2131690028;
			
			// aapt resource value: 0x7f0f022d
			public const int btnNext = 2131690029;
			
			// aapt resource value: 0x7f0f022e
			public const int btnNotif = 2131690030;
			
			// aapt resource value: 0x7f0f022f
			public const int btnPlan = 2131690031;
			
			// aapt resource value: 0x7f0f0230
			public const int btnProceed = 2131690032;
			
			// aapt resource value: 0x7f0f0231
			public const int btnRecenter = 2131690033;
			
			// aapt resource value: 0x7f0f0232
			public const int btnReschedule = 2131690034;
			
			// aapt resource value: 0x7f0f0123
			public const int btnRescheduleTrip = 2131689763;
			
			// aapt resource value: 0x7f0f0233
			public const int btnSOS = 2131690035;
			
			// aapt resource value: 0x7f0f0234
			public const int btnSaveProfile = 2131690036;
			
			// aapt resource value: 0x7f0f0235
			public const int btnSendNow = 2131690037;
			
			// aapt resource value: 0x7f0f0236
			public const int btnShare = 2131690038;
			
			// aapt resource value: 0x7f0f0237
			public const int btnSignIn = 2131690039;
			
			// aapt resource value: 0x7f0f009a
			public const int btnStartTracking = 2131689626;
			
			// aapt resource value: 0x7f0f00d4
			public const int btnStopTrip = 2131689684;
			
			// aapt resource value: 0x7f0f00fe
			public const int btnTime = 2131689726;
			
			// aapt resource value: 0x7f0f0238
			public const int btnTrack = 2131690040;
			
			// aapt resource value: 0x7f0f0239
			public const int btnTrip = 2131690041;
			
			// aapt resource value: 0x7f0f01e2
			public const int btnViewDetails = 2131689954;
			
			// aapt resource value: 0x7f0f023a
			public const int btn_add = 2131690042;
			
			// aapt resource value: 0x7f0f01d9
			public const int btn_add_contact = 2131689945;
			
			// aapt resource value: 0x7f0f0172
			public const int btn_agree = 2131689842;
			
			// aapt resource value: 0x7f0f01de
			public const int btn_call = 2131689950;
			
			// aapt resource value: 0x7f0f00ee
			public const int btn_cancel = 2131689710;
			
			// aapt resource value: 0x7f0f016a
			public const int btn_close = 2131689834;
			
			// aapt resource value: 0x7f0f00bb
			public const int btn_close_contacts = 2131689659;
			
			// aapt resource value: 0x7f0f015b
			public const int btn_createtrip = 2131689819;
			
			// aapt resource value: 0x7f0f0157
			public const int btn_delete = 2131689815;
			
			// aapt resource value: 0x7f0f00cf
			public const int btn_dialog_negative = 2131689679;
			
			// aapt resource value: 0x7f0f00d0
			public const int btn_dialog_positive = 2131689680;
			
			// aapt resource value: 0x7f0f0171
			public const int btn_dont_agree = 2131689841;
			
			// aapt resource value: 0x7f0f0158
			public const int btn_edit = 2131689816;
			
			// aapt resource value: 0x7f0f01eb
			public const int btn_edit_trip = 2131689963;
			
			// aapt resource value: 0x7f0f01db
			public const int btn_emergency = 2131689947;
			
			// aapt resource value: 0x7f0f00b3
			public const int btn_emergency_contacts = 2131689651;
			
			// aapt resource value: 0x7f0f00af
			public const int btn_finish_cropping = 2131689647;
			
			// aapt resource value: 0x7f0f020e
			public const int btn_fri = 2131689998;
			
			// aapt resource value: 0x7f0f01dd
			public const int btn_history = 2131689949;
			
			// aapt resource value: 0x7f0f01df
			public const int btn_message = 2131689951;
			
			// aapt resource value: 0x7f0f020a
			public const int btn_mon = 2131689994;
			
			// aapt resource value: 0x7f0f01e0
			public const int btn_more = 2131689952;
			
			// aapt resource value: 0x7f0f01dc
			public const int btn_nearby = 2131689948;
			
			// aapt resource value: 0x7f0f00a5
			public const int btn_next = 2131689637;
			
			// aapt resource value: 0x7f0f00b6
			public const int btn_plan = 2131689654;
			
			// aapt resource value: 0x7f0f00a6
			public const int btn_prev = 2131689638;
			
			// aapt resource value: 0x7f0f023b
			public const int btn_remove = 2131690043;
			
			// aapt resource value: 0x7f0f01f5
			public const int btn_rescheduleTrip = 2131689973;
			
			// aapt resource value: 0x7f0f020f
			public const int btn_sat = 2131689999;
			
			// aapt resource value: 0x7f0f0154
			public const int btn_save_profile = 2131689812;
			
			// aapt resource value: 0x7f0f0166
			public const int btn_send_now = 2131689830;
			
			// aapt resource value: 0x7f0f00c0
			public const int btn_send_otp = 2131689664;
			
			// aapt resource value: 0x7f0f01da
			public const int btn_share = 2131689946;
			
			// aapt resource value: 0x7f0f00cc
			public const int btn_sign_in = 2131689676;
			
			// aapt resource value: 0x7f0f00a4
			public const int btn_skip = 2131689636;
			
			// aapt resource value: 0x7f0f01e9
			public const int btn_sms = 2131689961;
			
			// aapt resource value: 0x7f0f00f0
			public const int btn_start = 2131689712;
			
			// aapt resource value: 0x7f0f01ed
			public const int btn_start_trip = 2131689965;
			
			// aapt resource value: 0x7f0f0167
			public const int btn_stop_sos = 2131689831;
			
			// aapt resource value: 0x7f0f0165
			public const int btn_stop_sos_1 = 2131689829;
			
			// aapt resource value: 0x7f0f009f
			public const int btn_submit = 2131689631;
			
			// aapt resource value: 0x7f0f0210
			public const int btn_sun = 2131690000;
			
			// aapt resource value: 0x7f0f020d
			public const int btn_thu = 2131689997;
			
			// aapt resource value: 0x7f0f00b5
			public const int btn_track = 2131689653;
			
			// aapt resource value: 0x7f0f00b4
			public const int btn_trip = 2131689652;
			
			// aapt resource value: 0x7f0f020b
			public const int btn_tue = 2131689995;
			
			// aapt resource value: 0x7f0f00c9
			public const int btn_verify = 2131689673;
			
			// aapt resource value: 0x7f0f020c
			public const int btn_wed = 2131689996;
			
			// aapt resource value: 0x7f0f005e
			public const int buttonPanel = 2131689566;
			
			// aapt resource value: 0x7f0f0180
			public const int button_add_response = 2131689856;
			
			// aapt resource value: 0x7f0f017b
			public const int button_attachment = 2131689851;
			
			// aapt resource value: 0x7f0f0185
			public const int button_login = 2131689861;
			
			// aapt resource value: 0x7f0f0181
			public const int button_refresh = 2131689857;
			
			// aapt resource value: 0x7f0f017c
			public const int button_send = 2131689852;
			
			// aapt resource value: 0x7f0f0189
			public const int button_update = 2131689865;
			
			// aapt resource value: 0x7f0f000f
			public const int calligraphy_tag_id = 2131689487;
			
			// aapt resource value: 0x7f0f01ad
			public const int cancel_action = 2131689901;
			
			// aapt resource value: 0x7f0f023c
			public const int cancel_btn = 2131690044;
			
			// aapt resource value: 0x7f0f023d
			public const int cbAccept = 2131690045;
			
			// aapt resource value: 0x7f0f023e
			public const int cbDate = 2131690046;
			
			// aapt resource value: 0x7f0f023f
			public const int cbDays = 2131690047;
			
			// aapt resource value: 0x7f0f0240
			public const int cbDetours = 2131690048;
			
			// aapt resource value: 0x7f0f0241
			public const int cbNotificationTracker = 2131690049;
			
			// aapt resource value: 0x7f0f0242
			public const int cbPeriodicAlerts = 2131690050;
			
			// aapt resource value: 0x7f0f0243
			public const int cbRepeat = 2131690051;
			
			// aapt resource value: 0x7f0f0244
			public const int cbUnwantedStops = 2131690052;
			
			// aapt resource value: 0x7f0f016f
			public const int cb_accept = 2131689839;
			
			// aapt resource value: 0x7f0f0107
			public const int cb_date = 2131689735;
			
			// aapt resource value: 0x7f0f0109
			public const int cb_days = 2131689737;
			
			// aapt resource value: 0x7f0f0137
			public const int cb_detours = 2131689783;
			
			// aapt resource value: 0x7f0f012b
			public const int cb_notification_tracker = 2131689771;
			
			// aapt resource value: 0x7f0f0140
			public const int cb_periodic_alerts = 2131689792;
			
			// aapt resource value: 0x7f0f010b
			public const int cb_repeat = 2131689739;
			
			// aapt resource value: 0x7f0f012e
			public const int cb_unwanted_stops = 2131689774;
			
			// aapt resource value: 0x7f0f003b
			public const int center = 2131689531;
			
			// aapt resource value: 0x7f0f004f
			public const int centerCrop = 2131689551;
			
			// aapt resource value: 0x7f0f0050
			public const int centerInside = 2131689552;
			
			// aapt resource value: 0x7f0f003c
			public const int center_horizontal = 2131689532;
			
			// aapt resource value: 0x7f0f003d
			public const int center_vertical = 2131689533;
			
			// aapt resource value: 0x7f0f006e
			public const int checkbox = 2131689582;
			
			// aapt resource value: 0x7f0f00d8
			public const int chkSelection = 2131689688;
			
			// aapt resource value: 0x7f0f01fe
			public const int chk_notification = 2131689982;
			
			// aapt resource value: 0x7f0f01b4
			public const int chronometer = 2131689908;
			
			// aapt resource value: 0x7f0f0044
			public const int clip_horizontal = 2131689540;
			
			// aapt resource value: 0x7f0f0045
			public const int clip_vertical = 2131689541;
			
			// aapt resource value: 0x7f0f0030
			public const int collapseActionView = 2131689520;
			
			// aapt resource value: 0x7f0f00ad
			public const int container = 2131689645;
			
			// aapt resource value: 0x7f0f0061
			public const int contentPanel = 2131689569;
			
			// aapt resource value: 0x7f0f0245
			public const int content_frame = 2131690053;
			
			// aapt resource value: 0x7f0f00db
			public const int cropImageView = 2131689691;
			
			// aapt resource value: 0x7f0f0217
			public const int crop_image_menu_crop = 2131690007;
			
			// aapt resource value: 0x7f0f0215
			public const int crop_image_menu_rotate_left = 2131690005;
			
			// aapt resource value: 0x7f0f0216
			public const int crop_image_menu_rotate_right = 2131690006;
			
			// aapt resource value: 0x7f0f0068
			public const int custom = 2131689576;
			
			// aapt resource value: 0x7f0f0067
			public const int customPanel = 2131689575;
			
			// aapt resource value: 0x7f0f001b
			public const int dark = 2131689499;
			
			// aapt resource value: 0x7f0f0075
			public const int decor_content_parent = 2131689589;
			
			// aapt resource value: 0x7f0f005a
			public const int default_activity_button = 2131689562;
			
			// aapt resource value: 0x7f0f00e2
			public const int design_bottom_sheet = 2131689698;
			
			// aapt resource value: 0x7f0f00e9
			public const int design_menu_item_action_area = 2131689705;
			
			// aapt resource value: 0x7f0f00e8
			public const int design_menu_item_action_area_stub = 2131689704;
			
			// aapt resource value: 0x7f0f00e7
			public const int design_menu_item_text = 2131689703;
			
			// aapt resource value: 0x7f0f00e6
			public const int design_navigation_view = 2131689702;
			
			// aapt resource value: 0x7f0f001f
			public const int disableHome = 2131689503;
			
			// aapt resource value: 0x7f0f00ed
			public const int divider = 2131689709;
			
			// aapt resource value: 0x7f0f00fb
			public const int divider2 = 2131689723;
			
			// aapt resource value: 0x7f0f0246
			public const int dmTextView1 = 2131690054;
			
			// aapt resource value: 0x7f0f0079
			public const int edit_query = 2131689593;
			
			// aapt resource value: 0x7f0f0247
			public const int edtEmailId = 2131690055;
			
			// aapt resource value: 0x7f0f0248
			public const int edtEmgMessage = 2131690056;
			
			// aapt resource value: 0x7f0f0249
			public const int edtFirstName = 2131690057;
			
			// aapt resource value: 0x7f0f024a
			public const int edtLastName = 2131690058;
			
			// aapt resource value: 0x7f0f024b
			public const int edtMobileNo = 2131690059;
			
			// aapt resource value: 0x7f0f014a
			public const int edt_emailid = 2131689802;
			
			// aapt resource value: 0x7f0f0152
			public const int edt_emergency_msg = 2131689810;
			
			// aapt resource value: 0x7f0f014b
			public const int edt_firstname = 2131689803;
			
			// aapt resource value: 0x7f0f014c
			public const int edt_lastname = 2131689804;
			
			// aapt resource value: 0x7f0f014f
			public const int edt_mobile = 2131689807;
			
			// aapt resource value: 0x7f0f024c
			public const int edt_mobile_no = 2131690060;
			
			// aapt resource value: 0x7f0f00be
			public const int edt_mobile_number = 2131689662;
			
			// aapt resource value: 0x7f0f00c8
			public const int edt_otp_four = 2131689672;
			
			// aapt resource value: 0x7f0f00c5
			public const int edt_otp_one = 2131689669;
			
			// aapt resource value: 0x7f0f00c7
			public const int edt_otp_three = 2131689671;
			
			// aapt resource value: 0x7f0f00c6
			public const int edt_otp_two = 2131689670;
			
			// aapt resource value: 0x7f0f002d
			public const int end = 2131689517;
			
			// aapt resource value: 0x7f0f01be
			public const int end_padder = 2131689918;
			
			// aapt resource value: 0x7f0f0036
			public const int enterAlways = 2131689526;
			
			// aapt resource value: 0x7f0f0037
			public const int enterAlwaysCollapsed = 2131689527;
			
			// aapt resource value: 0x7f0f024d
			public const int etDate = 2131690061;
			
			// aapt resource value: 0x7f0f024e
			public const int etDestinationLocation = 2131690062;
			
			// aapt resource value: 0x7f0f024f
			public const int etDurationHrs = 2131690063;
			
			// aapt resource value: 0x7f0f0250
			public const int etDurationMins = 2131690064;
			
			// aapt resource value: 0x7f0f0251
			public const int etEndTime = 2131690065;
			
			// aapt resource value: 0x7f0f00aa
			public const int etSearch = 2131689642;
			
			// aapt resource value: 0x7f0f0252
			public const int etSourceLocation = 2131690066;
			
			// aapt resource value: 0x7f0f0253
			public const int etStartTime = 2131690067;
			
			// aapt resource value: 0x7f0f010d
			public const int et_date = 2131689741;
			
			// aapt resource value: 0x7f0f011b
			public const int et_destination_location = 2131689755;
			
			// aapt resource value: 0x7f0f0116
			public const int et_duration_hrs = 2131689750;
			
			// aapt resource value: 0x7f0f0117
			public const int et_duration_mins = 2131689751;
			
			// aapt resource value: 0x7f0f0114
			public const int et_end_time = 2131689748;
			
			// aapt resource value: 0x7f0f011a
			public const int et_source_location = 2131689754;
			
			// aapt resource value: 0x7f0f0112
			public const int et_start_time = 2131689746;
			
			// aapt resource value: 0x7f0f0038
			public const int exitUntilCollapsed = 2131689528;
			
			// aapt resource value: 0x7f0f0058
			public const int expand_activities_button = 2131689560;
			
			// aapt resource value: 0x7f0f006d
			public const int expanded_menu = 2131689581;
			
			// aapt resource value: 0x7f0f0254
			public const int fabNavigate = 2131690068;
			
			// aapt resource value: 0x7f0f0046
			public const int fill = 2131689542;
			
			// aapt resource value: 0x7f0f0047
			public const int fill_horizontal = 2131689543;
			
			// aapt resource value: 0x7f0f003e
			public const int fill_vertical = 2131689534;
			
			// aapt resource value: 0x7f0f0051
			public const int fitCenter = 2131689553;
			
			// aapt resource value: 0x7f0f004a
			public const int @fixed = 2131689546;
			
			// aapt resource value: 0x7f0f0255
			public const int fri = 2131690069;
			
			// aapt resource value: 0x7f0f00b9
			public const int frm_container = 2131689657;
			
			// aapt resource value: 0x7f0f0256
			public const int googleMap = 2131690070;
			
			// aapt resource value: 0x7f0f0257
			public const int heading = 2131690071;
			
			// aapt resource value: 0x7f0f01f3
			public const int helpline_name = 2131689971;
			
			// aapt resource value: 0x7f0f01f4
			public const int helpline_number = 2131689972;
			
			// aapt resource value: 0x7f0f0005
			public const int home = 2131689477;
			
			// aapt resource value: 0x7f0f0020
			public const int homeAsUp = 2131689504;
			
			// aapt resource value: 0x7f0f01ec
			public const int horizontal_div = 2131689964;
			
			// aapt resource value: 0x7f0f0010
			public const int hybrid = 2131689488;
			
			// aapt resource value: 0x7f0f0208
			public const int ibtn_one = 2131689992;
			
			// aapt resource value: 0x7f0f0212
			public const int ibtn_sos = 2131690002;
			
			// aapt resource value: 0x7f0f0211
			public const int ibtn_start_trip = 2131690001;
			
			// aapt resource value: 0x7f0f005c
			public const int icon = 2131689564;
			
			// aapt resource value: 0x7f0f01b9
			public const int icon_group = 2131689913;
			
			// aapt resource value: 0x7f0f0017
			public const int icon_only = 2131689495;
			
			// aapt resource value: 0x7f0f0031
			public const int ifRoom = 2131689521;
			
			// aapt resource value: 0x7f0f0059
			public const int image = 2131689561;
			
			// aapt resource value: 0x7f0f01d0
			public const int imgAdd = 2131689936;
			
			// aapt resource value: 0x7f0f01d3
			public const int imgArrow = 2131689939;
			
			// aapt resource value: 0x7f0f0258
			public const int imgBattery = 2131690072;
			
			// aapt resource value: 0x7f0f0259
			public const int imgCameraBtn = 2131690073;
			
			// aapt resource value: 0x7f0f025a
			public const int imgCancel = 2131690074;
			
			// aapt resource value: 0x7f0f025b
			public const int imgConnect = 2131690075;
			
			// aapt resource value: 0x7f0f025c
			public const int imgConnectNext = 2131690076;
			
			// aapt resource value: 0x7f0f025d
			public const int imgContactThumbnail = 2131690077;
			
			// aapt resource value: 0x7f0f025e
			public const int imgCropper = 2131690078;
			
			// aapt resource value: 0x7f0f00d3
			public const int imgEditTracker = 2131689683;
			
			// aapt resource value: 0x7f0f0205
			public const int imgEnd = 2131689989;
			
			// aapt resource value: 0x7f0f025f
			public const int imgFuel = 2131690079;
			
			// aapt resource value: 0x7f0f0091
			public const int imgLocationCross = 2131689617;
			
			// aapt resource value: 0x7f0f01ce
			public const int imgProfile = 2131689934;
			
			// aapt resource value: 0x7f0f0260
			public const int imgProfle = 2131690080;
			
			// aapt resource value: 0x7f0f01cf
			public const int imgRemove = 2131689935;
			
			// aapt resource value: 0x7f0f00d2
			public const int imgSOS = 2131689682;
			
			// aapt resource value: 0x7f0f0201
			public const int imgStart = 2131689985;
			
			// aapt resource value: 0x7f0f0261
			public const int imgWifi = 2131690081;
			
			// aapt resource value: 0x7f0f00f7
			public const int img_battery = 2131689719;
			
			// aapt resource value: 0x7f0f0101
			public const int img_cal = 2131689729;
			
			// aapt resource value: 0x7f0f01f1
			public const int img_call = 2131689969;
			
			// aapt resource value: 0x7f0f0149
			public const int img_camera = 2131689801;
			
			// aapt resource value: 0x7f0f01e4
			public const int img_close = 2131689956;
			
			// aapt resource value: 0x7f0f01ef
			public const int img_connected = 2131689967;
			
			// aapt resource value: 0x7f0f00ae
			public const int img_cropper = 2131689646;
			
			// aapt resource value: 0x7f0f01d8
			public const int img_delete = 2131689944;
			
			// aapt resource value: 0x7f0f00a7
			public const int img_dot_first = 2131689639;
			
			// aapt resource value: 0x7f0f00a8
			public const int img_dot_second = 2131689640;
			
			// aapt resource value: 0x7f0f00bf
			public const int img_edit_mobile = 2131689663;
			
			// aapt resource value: 0x7f0f01d6
			public const int img_emergency = 2131689942;
			
			// aapt resource value: 0x7f0f00f5
			public const int img_fuel = 2131689717;
			
			// aapt resource value: 0x7f0f00f3
			public const int img_icon = 2131689715;
			
			// aapt resource value: 0x7f0f0202
			public const int img_indicator = 2131689986;
			
			// aapt resource value: 0x7f0f0088
			public const int img_logo = 2131689608;
			
			// aapt resource value: 0x7f0f009d
			public const int img_marker = 2131689629;
			
			// aapt resource value: 0x7f0f0148
			public const int img_prof = 2131689800;
			
			// aapt resource value: 0x7f0f00ca
			public const int img_profile = 2131689674;
			
			// aapt resource value: 0x7f0f016b
			public const int img_recenter = 2131689835;
			
			// aapt resource value: 0x7f0f00b2
			public const int img_sos = 2131689650;
			
			// aapt resource value: 0x7f0f0168
			public const int img_success = 2131689832;
			
			// aapt resource value: 0x7f0f00d6
			public const int img_thumbnail = 2131689686;
			
			// aapt resource value: 0x7f0f0262
			public const int img_user_placeholder = 2131690082;
			
			// aapt resource value: 0x7f0f01e1
			public const int img_view = 2131689953;
			
			// aapt resource value: 0x7f0f00f6
			public const int img_wifi = 2131689718;
			
			// aapt resource value: 0x7f0f01b5
			public const int info = 2131689909;
			
			// aapt resource value: 0x7f0f0177
			public const int input_email = 2131689847;
			
			// aapt resource value: 0x7f0f0179
			public const int input_message = 2131689849;
			
			// aapt resource value: 0x7f0f0176
			public const int input_name = 2131689846;
			
			// aapt resource value: 0x7f0f0184
			public const int input_password = 2131689860;
			
			// aapt resource value: 0x7f0f0178
			public const int input_subject = 2131689848;
			
			// aapt resource value: 0x7f0f0000
			public const int item_touch_helper_previous_elevation = 2131689472;
			
			// aapt resource value: 0x7f0f0263
			public const int ivAvatar = 2131690083;
			
			// aapt resource value: 0x7f0f0264
			public const int ivDeleteContact = 2131690084;
			
			// aapt resource value: 0x7f0f0265
			public const int ivStartTrip = 2131690085;
			
			// aapt resource value: 0x7f0f018b
			public const int label_author = 2131689867;
			
			// aapt resource value: 0x7f0f018c
			public const int label_date = 2131689868;
			
			// aapt resource value: 0x7f0f017e
			public const int label_last_updated = 2131689854;
			
			// aapt resource value: 0x7f0f0173
			public const int label_message = 2131689843;
			
			// aapt resource value: 0x7f0f018d
			public const int label_text = 2131689869;
			
			// aapt resource value: 0x7f0f0187
			public const int label_title = 2131689863;
			
			// aapt resource value: 0x7f0f0188
			public const int label_version = 2131689864;
			
			// aapt resource value: 0x7f0f00e0
			public const int largeLabel = 2131689696;
			
			// aapt resource value: 0x7f0f0135
			public const int layout_detours = 2131689781;
			
			// aapt resource value: 0x7f0f01f2
			public const int layout_helpline = 2131689970;
			
			// aapt resource value: 0x7f0f0129
			public const int layout_notify_Trac = 2131689769;
			
			// aapt resource value: 0x7f0f013e
			public const int layout_periodic_alerts = 2131689790;
			
			// aapt resource value: 0x7f0f0142
			public const int layout_settime_alerts = 2131689794;
			
			// aapt resource value: 0x7f0f0139
			public const int layout_settime_detours = 2131689785;
			
			// aapt resource value: 0x7f0f0130
			public const int layout_settime_stops = 2131689776;
			
			// aapt resource value: 0x7f0f012c
			public const int layout_unwanted_stops = 2131689772;
			
			// aapt resource value: 0x7f0f0089
			public const int lbl_app_name = 2131689609;
			
			// aapt resource value: 0x7f0f003f
			public const int left = 2131689535;
			
			// aapt resource value: 0x7f0f001c
			public const int light = 2131689500;
			
			// aapt resource value: 0x7f0f01ba
			public const int line1 = 2131689914;
			
			// aapt resource value: 0x7f0f01bc
			public const int line3 = 2131689916;
			
			// aapt resource value: 0x7f0f001d
			public const int listMode = 2131689501;
			
			// aapt resource value: 0x7f0f018e
			public const int list_attachments = 2131689870;
			
			// aapt resource value: 0x7f0f0182
			public const int list_feedback_messages = 2131689858;
			
			// aapt resource value: 0x7f0f005b
			public const int list_item = 2131689563;
			
			// aapt resource value: 0x7f0f0266
			public const int llSos = 2131690086;
			
			// aapt resource value: 0x7f0f0267
			public const int lnDateLayout = 2131690087;
			
			// aapt resource value: 0x7f0f0268
			public const int lnDaysLayout = 2131690088;
			
			// aapt resource value: 0x7f0f0269
			public const int lnLowerViews = 2131690089;
			
			// aapt resource value: 0x7f0f026a
			public const int lnRepeat = 2131690090;
			
			// aapt resource value: 0x7f0f00a9
			public const int lnSearchView = 2131689641;
			
			// aapt resource value: 0x7f0f0127
			public const int ln_btn_view = 2131689767;
			
			// aapt resource value: 0x7f0f0106
			public const int ln_cb_date = 2131689734;
			
			// aapt resource value: 0x7f0f0108
			public const int ln_cb_days = 2131689736;
			
			// aapt resource value: 0x7f0f0105
			public const int ln_cb_days_date = 2131689733;
			
			// aapt resource value: 0x7f0f010a
			public const int ln_cb_repeat = 2131689738;
			
			// aapt resource value: 0x7f0f01f0
			public const int ln_contact_details = 2131689968;
			
			// aapt resource value: 0x7f0f00b8
			public const int ln_container_view = 2131689656;
			
			// aapt resource value: 0x7f0f0104
			public const int ln_days_date = 2131689732;
			
			// aapt resource value: 0x7f0f0204
			public const int ln_end = 2131689988;
			
			// aapt resource value: 0x7f0f00c4
			public const int ln_layout_otp = 2131689668;
			
			// aapt resource value: 0x7f0f0119
			public const int ln_locations = 2131689753;
			
			// aapt resource value: 0x7f0f00b7
			public const int ln_lower_menu = 2131689655;
			
			// aapt resource value: 0x7f0f016e
			public const int ln_lower_views = 2131689838;
			
			// aapt resource value: 0x7f0f0200
			public const int ln_start = 2131689984;
			
			// aapt resource value: 0x7f0f010f
			public const int ln_start_end_time = 2131689743;
			
			// aapt resource value: 0x7f0f00b1
			public const int ln_sellanex_connect_next = 2131689649;
			
			// aapt resource value: 0x7f0f016c
			public const int ln_tripple_menu = 2131689836;
			
			// aapt resource value: 0x7f0f00a2
			public const int loading_indicator = 2131689634;
			
			// aapt resource value: 0x7f0f026b
			public const int lstActiveTrip = 2131690091;
			
			// aapt resource value: 0x7f0f00f1
			public const int lstActiveTrips = 2131689713;
			
			// aapt resource value: 0x7f0f00ff
			public const int lstCompletedExpanded = 2131689727;
			
			// aapt resource value: 0x7f0f0100
			public const int lstCompletedTrip = 2131689728;
			
			// aapt resource value: 0x7f0f00ac
			public const int lstContacts = 2131689644;
			
			// aapt resource value: 0x7f0f026c
			public const int lstHelpline = 2131690092;
			
			// aapt resource value: 0x7f0f026d
			public const int lstHistory = 2131690093;
			
			// aapt resource value: 0x7f0f026e
			public const int lstLiveFeeds = 2131690094;
			
			// aapt resource value: 0x7f0f026f
			public const int lstMyContacts = 2131690095;
			
			// aapt resource value: 0x7f0f0270
			public const int lstNearby = 2131690096;
			
			// aapt resource value: 0x7f0f00cb
			public const int lstScheduledExpanded = 2131689675;
			
			// aapt resource value: 0x7f0f015c
			public const int lstScheduledTrip = 2131689820;
			
			// aapt resource value: 0x7f0f0271
			public const int lstTripTrackers = 2131690097;
			
			// aapt resource value: 0x7f0f011d
			public const int lst_history = 2131689757;
			
			// aapt resource value: 0x7f0f0095
			public const int lst_live_feeds = 2131689621;
			
			// aapt resource value: 0x7f0f0159
			public const int lstcreatedtrips = 2131689817;
			
			// aapt resource value: 0x7f0f011c
			public const int lsthelpline = 2131689756;
			
			// aapt resource value: 0x7f0f0124
			public const int lstnearby = 2131689764;
			
			// aapt resource value: 0x7f0f008b
			public const int lytActions = 2131689611;
			
			// aapt resource value: 0x7f0f011e
			public const int lytDateTime = 2131689758;
			
			// aapt resource value: 0x7f0f0121
			public const int lytDistanceInfo = 2131689761;
			
			// aapt resource value: 0x7f0f0272
			public const int lytEmpty = 2131690098;
			
			// aapt resource value: 0x7f0f00fc
			public const int lytInfo = 2131689724;
			
			// aapt resource value: 0x7f0f0273
			public const int lytLocation = 2131690099;
			
			// aapt resource value: 0x7f0f0120
			public const int lytLocationInfo = 2131689760;
			
			// aapt resource value: 0x7f0f0274
			public const int lytPlaceholder = 2131690100;
			
			// aapt resource value: 0x7f0f011f
			public const int lytReschedule = 2131689759;
			
			// aapt resource value: 0x7f0f014e
			public const int lyt_edt_name = 2131689806;
			
			// aapt resource value: 0x7f0f0151
			public const int lyt_email = 2131689809;
			
			// aapt resource value: 0x7f0f0150
			public const int lyt_emergency_msg = 2131689808;
			
			// aapt resource value: 0x7f0f0126
			public const int lyt_empty = 2131689766;
			
			// aapt resource value: 0x7f0f015a
			public const int lyt_empty_createtrip = 2131689818;
			
			// aapt resource value: 0x7f0f01e5
			public const int lyt_info = 2131689957;
			
			// aapt resource value: 0x7f0f01d4
			public const int lyt_location = 2131689940;
			
			// aapt resource value: 0x7f0f014d
			public const int lyt_mobile = 2131689805;
			
			// aapt resource value: 0x7f0f00f2
			public const int lyt_placeholder = 2131689714;
			
			// aapt resource value: 0x7f0f0147
			public const int lyt_profile = 2131689799;
			
			// aapt resource value: 0x7f0f0155
			public const int lyt_repeat = 2131689813;
			
			// aapt resource value: 0x7f0f0153
			public const int lyt_save = 2131689811;
			
			// aapt resource value: 0x7f0f01e3
			public const int lyt_title = 2131689955;
			
			// aapt resource value: 0x7f0f008c
			public const int map = 2131689612;
			
			// aapt resource value: 0x7f0f009b
			public const int mapview = 2131689627;
			
			// aapt resource value: 0x7f0f0214
			public const int masked = 2131690004;
			
			// aapt resource value: 0x7f0f01af
			public const int media_actions = 2131689903;
			
			// aapt resource value: 0x7f0f002e
			public const int middle = 2131689518;
			
			// aapt resource value: 0x7f0f0275
			public const int mim = 2131690101;
			
			// aapt resource value: 0x7f0f0049
			public const int mini = 2131689545;
			
			// aapt resource value: 0x7f0f0276
			public const int mon = 2131690102;
			
			// aapt resource value: 0x7f0f019b
			public const int mr_art = 2131689883;
			
			// aapt resource value: 0x7f0f0190
			public const int mr_chooser_list = 2131689872;
			
			// aapt resource value: 0x7f0f0193
			public const int mr_chooser_route_desc = 2131689875;
			
			// aapt resource value: 0x7f0f0191
			public const int mr_chooser_route_icon = 2131689873;
			
			// aapt resource value: 0x7f0f0192
			public const int mr_chooser_route_name = 2131689874;
			
			// aapt resource value: 0x7f0f018f
			public const int mr_chooser_title = 2131689871;
			
			// aapt resource value: 0x7f0f0198
			public const int mr_close = 2131689880;
			
			// aapt resource value: 0x7f0f019e
			public const int mr_control_divider = 2131689886;
			
			// aapt resource value: 0x7f0f01a4
			public const int mr_control_playback_ctrl = 2131689892;
			
			// aapt resource value: 0x7f0f01a7
			public const int mr_control_subtitle = 2131689895;
			
			// aapt resource value: 0x7f0f01a6
			public const int mr_control_title = 2131689894;
			
			// aapt resource value: 0x7f0f01a5
			public const int mr_control_title_container = 2131689893;
			
			// aapt resource value: 0x7f0f0199
			public const int mr_custom_control = 2131689881;
			
			// aapt resource value: 0x7f0f019a
			public const int mr_default_control = 2131689882;
			
			// aapt resource value: 0x7f0f0195
			public const int mr_dialog_area = 2131689877;
			
			// aapt resource value: 0x7f0f0194
			public const int mr_expandable_area = 2131689876;
			
			// aapt resource value: 0x7f0f01a8
			public const int mr_group_expand_collapse = 2131689896;
			
			// aapt resource value: 0x7f0f019c
			public const int mr_media_main_control = 2131689884;
			
			// aapt resource value: 0x7f0f0197
			public const int mr_name = 2131689879;
			
			// aapt resource value: 0x7f0f019d
			public const int mr_playback_control = 2131689885;
			
			// aapt resource value: 0x7f0f0196
			public const int mr_title_bar = 2131689878;
			
			// aapt resource value: 0x7f0f019f
			public const int mr_volume_control = 2131689887;
			
			// aapt resource value: 0x7f0f01a0
			public const int mr_volume_group_list = 2131689888;
			
			// aapt resource value: 0x7f0f01a2
			public const int mr_volume_item_icon = 2131689890;
			
			// aapt resource value: 0x7f0f01a3
			public const int mr_volume_slider = 2131689891;
			
			// aapt resource value: 0x7f0f0026
			public const int multiply = 2131689510;
			
			// aapt resource value: 0x7f0f0277
			public const int myToolbar = 2131690103;
			
			// aapt resource value: 0x7f0f00e5
			public const int navigation_header_container = 2131689701;
			
			// aapt resource value: 0x7f0f0032
			public const int never = 2131689522;
			
			// aapt resource value: 0x7f0f0011
			public const int none = 2131689489;
			
			// aapt resource value: 0x7f0f0012
			public const int normal = 2131689490;
			
			// aapt resource value: 0x7f0f01b7
			public const int notification_background = 2131689911;
			
			// aapt resource value: 0x7f0f01b1
			public const int notification_main_column = 2131689905;
			
			// aapt resource value: 0x7f0f01b0
			public const int notification_main_column_container = 2131689904;
			
			// aapt resource value: 0x7f0f004c
			public const int off = 2131689548;
			
			// aapt resource value: 0x7f0f004d
			public const int on = 2131689549;
			
			// aapt resource value: 0x7f0f004e
			public const int onTouch = 2131689550;
			
			// aapt resource value: 0x7f0f0052
			public const int oval = 2131689554;
			
			// aapt resource value: 0x7f0f0042
			public const int parallax = 2131689538;
			
			// aapt resource value: 0x7f0f0060
			public const int parentPanel = 2131689568;
			
			// aapt resource value: 0x7f0f0278
			public const int pb_location_loading = 2131690104;
			
			// aapt resource value: 0x7f0f0043
			public const int pin = 2131689539;
			
			// aapt resource value: 0x7f0f01c1
			public const int place_autocomplete_clear_button = 2131689921;
			
			// aapt resource value: 0x7f0f01c3
			public const int place_autocomplete_powered_by_google = 2131689923;
			
			// aapt resource value: 0x7f0f01c5
			public const int place_autocomplete_prediction_primary_text = 2131689925;
			
			// aapt resource value: 0x7f0f01c6
			public const int place_autocomplete_prediction_secondary_text = 2131689926;
			
			// aapt resource value: 0x7f0f01c4
			public const int place_autocomplete_progress = 2131689924;
			
			// aapt resource value: 0x7f0f01bf
			public const int place_autocomplete_search_button = 2131689919;
			
			// aapt resource value: 0x7f0f01c0
			public const int place_autocomplete_search_input = 2131689920;
			
			// aapt resource value: 0x7f0f01c2
			public const int place_autocomplete_separator = 2131689922;
			
			// aapt resource value: 0x7f0f0279
			public const int profile_pic = 2131690105;
			
			// aapt resource value: 0x7f0f0006
			public const int progress_circular = 2131689478;
			
			// aapt resource value: 0x7f0f0007
			public const int progress_horizontal = 2131689479;
			
			// aapt resource value: 0x7f0f0070
			public const int radio = 2131689584;
			
			// aapt resource value: 0x7f0f0053
			public const int rectangle = 2131689555;
			
			// aapt resource value: 0x7f0f0099
			public const int recyclerView = 2131689625;
			
			// aapt resource value: 0x7f0f0040
			public const int right = 2131689536;
			
			// aapt resource value: 0x7f0f01b6
			public const int right_icon = 2131689910;
			
			// aapt resource value: 0x7f0f01b2
			public const int right_side = 2131689906;
			
			// aapt resource value: 0x7f0f027a
			public const int rlAboutApp = 2131690106;
			
			// aapt resource value: 0x7f0f027b
			public const int rlDeleteAccount = 2131690107;
			
			// aapt resource value: 0x7f0f027c
			public const int rlDuration = 2131690108;
			
			// aapt resource value: 0x7f0f027d
			public const int rlEndTime = 2131690109;
			
			// aapt resource value: 0x7f0f027e
			public const int rlFAQ = 2131690110;
			
			// aapt resource value: 0x7f0f027f
			public const int rlInfoView = 2131690111;
			
			// aapt resource value: 0x7f0f0280
			public const int rlLogout = 2131690112;
			
			// aapt resource value: 0x7f0f0281
			public const int rlNotifications = 2131690113;
			
			// aapt resource value: 0x7f0f0282
			public const int rlProfile = 2131690114;
			
			// aapt resource value: 0x7f0f0283
			public const int rlTermsConditions = 2131690115;
			
			// aapt resource value: 0x7f0f015e
			public const int rl_about_app = 2131689822;
			
			// aapt resource value: 0x7f0f0163
			public const int rl_delete_account = 2131689827;
			
			// aapt resource value: 0x7f0f0115
			public const int rl_duration = 2131689749;
			
			// aapt resource value: 0x7f0f0113
			public const int rl_end_time = 2131689747;
			
			// aapt resource value: 0x7f0f0160
			public const int rl_faq = 2131689824;
			
			// aapt resource value: 0x7f0f01cd
			public const int rl_image = 2131689933;
			
			// aapt resource value: 0x7f0f00d5
			public const int rl_image_initial_view = 2131689685;
			
			// aapt resource value: 0x7f0f0162
			public const int rl_logout = 2131689826;
			
			// aapt resource value: 0x7f0f0207
			public const int rl_notification = 2131689991;
			
			// aapt resource value: 0x7f0f01fc
			public const int rl_notification_view = 2131689980;
			
			// aapt resource value: 0x7f0f015d
			public const int rl_notifications = 2131689821;
			
			// aapt resource value: 0x7f0f0161
			public const int rl_profile = 2131689825;
			
			// aapt resource value: 0x7f0f0111
			public const int rl_start_time = 2131689745;
			
			// aapt resource value: 0x7f0f015f
			public const int rl_terms_conditions = 2131689823;
			
			// aapt resource value: 0x7f0f00eb
			public const int rl_upper_view = 2131689707;
			
			// aapt resource value: 0x7f0f00c1
			public const int rl_verify_otp = 2131689665;
			
			// aapt resource value: 0x7f0f0284
			public const int rlt_profile_pic = 2131690116;
			
			// aapt resource value: 0x7f0f00ec
			public const int rv_contacts = 2131689708;
			
			// aapt resource value: 0x7f0f0285
			public const int sat = 2131690117;
			
			// aapt resource value: 0x7f0f0013
			public const int satellite = 2131689491;
			
			// aapt resource value: 0x7f0f0027
			public const int screen = 2131689511;
			
			// aapt resource value: 0x7f0f0039
			public const int scroll = 2131689529;
			
			// aapt resource value: 0x7f0f0066
			public const int scrollIndicatorDown = 2131689574;
			
			// aapt resource value: 0x7f0f0062
			public const int scrollIndicatorUp = 2131689570;
			
			// aapt resource value: 0x7f0f0063
			public const int scrollView = 2131689571;
			
			// aapt resource value: 0x7f0f0103
			public const int scroll_view = 2131689731;
			
			// aapt resource value: 0x7f0f004b
			public const int scrollable = 2131689547;
			
			// aapt resource value: 0x7f0f0286
			public const int searchEditText = 2131690118;
			
			// aapt resource value: 0x7f0f0287
			public const int searchView = 2131690119;
			
			// aapt resource value: 0x7f0f007b
			public const int search_badge = 2131689595;
			
			// aapt resource value: 0x7f0f007a
			public const int search_bar = 2131689594;
			
			// aapt resource value: 0x7f0f007c
			public const int search_button = 2131689596;
			
			// aapt resource value: 0x7f0f0081
			public const int search_close_btn = 2131689601;
			
			// aapt resource value: 0x7f0f007d
			public const int search_edit_frame = 2131689597;
			
			// aapt resource value: 0x7f0f0083
			public const int search_go_btn = 2131689603;
			
			// aapt resource value: 0x7f0f007e
			public const int search_mag_icon = 2131689598;
			
			// aapt resource value: 0x7f0f00a1
			public const int search_place = 2131689633;
			
			// aapt resource value: 0x7f0f007f
			public const int search_plate = 2131689599;
			
			// aapt resource value: 0x7f0f0080
			public const int search_src_text = 2131689600;
			
			// aapt resource value: 0x7f0f0084
			public const int search_voice_btn = 2131689604;
			
			// aapt resource value: 0x7f0f0085
			public const int select_dialog_listview = 2131689605;
			
			// aapt resource value: 0x7f0f006f
			public const int shortcut = 2131689583;
			
			// aapt resource value: 0x7f0f0021
			public const int showCustom = 2131689505;
			
			// aapt resource value: 0x7f0f0022
			public const int showHome = 2131689506;
			
			// aapt resource value: 0x7f0f0023
			public const int showTitle = 2131689507;
			
			// aapt resource value: 0x7f0f00df
			public const int smallLabel = 2131689695;
			
			// aapt resource value: 0x7f0f00e4
			public const int snackbar_action = 2131689700;
			
			// aapt resource value: 0x7f0f00e3
			public const int snackbar_text = 2131689699;
			
			// aapt resource value: 0x7f0f003a
			public const int snap = 2131689530;
			
			// aapt resource value: 0x7f0f005f
			public const int spacer = 2131689567;
			
			// aapt resource value: 0x7f0f01c8
			public const int spinner_text = 2131689928;
			
			// aapt resource value: 0x7f0f0008
			public const int split_action_bar = 2131689480;
			
			// aapt resource value: 0x7f0f0288
			public const int spnDetoursInterval = 2131690120;
			
			// aapt resource value: 0x7f0f0289
			public const int spnPeriodicAlertsInterval = 2131690121;
			
			// aapt resource value: 0x7f0f028a
			public const int spnRemindMe = 2131690122;
			
			// aapt resource value: 0x7f0f028b
			public const int spnUnwantedStopsInterval = 2131690123;
			
			// aapt resource value: 0x7f0f013b
			public const int spn_detours = 2131689787;
			
			// aapt resource value: 0x7f0f0144
			public const int spn_periodic_alerts = 2131689796;
			
			// aapt resource value: 0x7f0f0110
			public const int spn_remind_me = 2131689744;
			
			// aapt resource value: 0x7f0f0132
			public const int spn_unwanted_stops = 2131689778;
			
			// aapt resource value: 0x7f0f0146
			public const int spnr_settime_alerts = 2131689798;
			
			// aapt resource value: 0x7f0f013d
			public const int spnr_settime_detours = 2131689789;
			
			// aapt resource value: 0x7f0f0134
			public const int spnr_settime_stops = 2131689780;
			
			// aapt resource value: 0x7f0f0028
			public const int src_atop = 2131689512;
			
			// aapt resource value: 0x7f0f0029
			public const int src_in = 2131689513;
			
			// aapt resource value: 0x7f0f002a
			public const int src_over = 2131689514;
			
			// aapt resource value: 0x7f0f0018
			public const int standard = 2131689496;
			
			// aapt resource value: 0x7f0f0041
			public const int start = 2131689537;
			
			// aapt resource value: 0x7f0f01ae
			public const int status_bar_latest_event_content = 2131689902;
			
			// aapt resource value: 0x7f0f0071
			public const int submenuarrow = 2131689585;
			
			// aapt resource value: 0x7f0f0082
			public const int submit_area = 2131689602;
			
			// aapt resource value: 0x7f0f028c
			public const int sun = 2131690124;
			
			// aapt resource value: 0x7f0f0096
			public const int tabMenu = 2131689622;
			
			// aapt resource value: 0x7f0f001e
			public const int tabMode = 2131689502;
			
			// aapt resource value: 0x7f0f00b0
			public const int tabs = 2131689648;
			
			// aapt resource value: 0x7f0f0014
			public const int terrain = 2131689492;
			
			// aapt resource value: 0x7f0f01bd
			public const int text = 2131689917;
			
			// aapt resource value: 0x7f0f01c7
			public const int text1 = 2131689927;
			
			// aapt resource value: 0x7f0f01bb
			public const int text2 = 2131689915;
			
			// aapt resource value: 0x7f0f028d
			public const int textSos = 2131690125;
			
			// aapt resource value: 0x7f0f0065
			public const int textSpacerNoButtons = 2131689573;
			
			// aapt resource value: 0x7f0f0064
			public const int textSpacerNoTitle = 2131689572;
			
			// aapt resource value: 0x7f0f028e
			public const int textTitle = 2131690126;
			
			// aapt resource value: 0x7f0f0183
			public const int text_headline = 2131689859;
			
			// aapt resource value: 0x7f0f00ea
			public const int text_input_password_toggle = 2131689706;
			
			// aapt resource value: 0x7f0f000c
			public const int textinput_counter = 2131689484;
			
			// aapt resource value: 0x7f0f000d
			public const int textinput_error = 2131689485;
			
			// aapt resource value: 0x7f0f028f
			public const int thu = 2131690127;
			
			// aapt resource value: 0x7f0f01b3
			public const int time = 2131689907;
			
			// aapt resource value: 0x7f0f01cc
			public const int tip_view = 2131689932;
			
			// aapt resource value: 0x7f0f005d
			public const int title = 2131689565;
			
			// aapt resource value: 0x7f0f006c
			public const int titleDividerNoCustom = 2131689580;
			
			// aapt resource value: 0x7f0f0290
			public const int titleTextView = 2131690128;
			
			// aapt resource value: 0x7f0f006a
			public const int title_template = 2131689578;
			
			// aapt resource value: 0x7f0f0291
			public const int toolBar = 2131690129;
			
			// aapt resource value: 0x7f0f0087
			public const int toolbar = 2131689607;
			
			// aapt resource value: 0x7f0f0292
			public const int toolbarTitle = 2131690130;
			
			// aapt resource value: 0x7f0f0293
			public const int toolbara = 2131690131;
			
			// aapt resource value: 0x7f0f01ca
			public const int tooltip_description = 2131689930;
			
			// aapt resource value: 0x7f0f01cb
			public const int tooltip_sub_description = 2131689931;
			
			// aapt resource value: 0x7f0f01c9
			public const int tooltip_title = 2131689929;
			
			// aapt resource value: 0x7f0f0035
			public const int top = 2131689525;
			
			// aapt resource value: 0x7f0f0069
			public const int topPanel = 2131689577;
			
			// aapt resource value: 0x7f0f00e1
			public const int touch_outside = 2131689697;
			
			// aapt resource value: 0x7f0f000a
			public const int transition_current_scene = 2131689482;
			
			// aapt resource value: 0x7f0f000b
			public const int transition_scene_layoutid_cache = 2131689483;
			
			// aapt resource value: 0x7f0f0294
			public const int tue = 2131690132;
			
			// aapt resource value: 0x7f0f0295
			public const int tvBatteryLevel = 2131690133;
			
			// aapt resource value: 0x7f0f00d7
			public const int tvContactInitial = 2131689687;
			
			// aapt resource value: 0x7f0f00d9
			public const int tvContactName = 2131689689;
			
			// aapt resource value: 0x7f0f00da
			public const int tvContactNumber = 2131689690;
			
			// aapt resource value: 0x7f0f0296
			public const int tvCount = 2131690134;
			
			// aapt resource value: 0x7f0f008d
			public const int tvCurrentLoc = 2131689613;
			
			// aapt resource value: 0x7f0f0297
			public const int tvGroupTitle = 2131690135;
			
			// aapt resource value: 0x7f0f0298
			public const int tvHelplineName = 2131690136;
			
			// aapt resource value: 0x7f0f0299
			public const int tvHelplineNumber = 2131690137;
			
			// aapt resource value: 0x7f0f0090
			public const int tvLastUpdated = 2131689616;
			
			// aapt resource value: 0x7f0f008f
			public const int tvLastUpdatedLabel = 2131689615;
			
			// aapt resource value: 0x7f0f008e
			public const int tvLocation = 2131689614;
			
			// aapt resource value: 0x7f0f029a
			public const int tvMessage = 2131690138;
			
			// aapt resource value: 0x7f0f029b
			public const int tvName = 2131690139;
			
			// aapt resource value: 0x7f0f029c
			public const int tvNearby = 2131690140;
			
			// aapt resource value: 0x7f0f029d
			public const int tvNotifCount = 2131690141;
			
			// aapt resource value: 0x7f0f0092
			public const int tvRange = 2131689618;
			
			// aapt resource value: 0x7f0f029e
			public const int tvScreenTitle = 2131690142;
			
			// aapt resource value: 0x7f0f029f
			public const int tvStatus = 2131690143;
			
			// aapt resource value: 0x7f0f02a0
			public const int tvSuggest = 2131690144;
			
			// aapt resource value: 0x7f0f02a1
			public const int tvTime = 2131690145;
			
			// aapt resource value: 0x7f0f02a2
			public const int tvTitle = 2131690146;
			
			// aapt resource value: 0x7f0f02a3
			public const int tvToolbarTitle = 2131690147;
			
			// aapt resource value: 0x7f0f01d2
			public const int tvTrackeeName = 2131689938;
			
			// aapt resource value: 0x7f0f01d1
			public const int tvTrackerName = 2131689937;
			
			// aapt resource value: 0x7f0f01ff
			public const int tvTripCount = 2131689983;
			
			// aapt resource value: 0x7f0f02a4
			public const int tvVersionNumber = 2131690148;
			
			// aapt resource value: 0x7f0f0093
			public const int tv_battery_level = 2131689619;
			
			// aapt resource value: 0x7f0f0125
			public const int tv_category = 2131689765;
			
			// aapt resource value: 0x7f0f0102
			public const int tv_createtrip = 2131689730;
			
			// aapt resource value: 0x7f0f01fa
			public const int tv_datetime = 2131689978;
			
			// aapt resource value: 0x7f0f01fb
			public const int tv_description = 2131689979;
			
			// aapt resource value: 0x7f0f01ea
			public const int tv_group_title = 2131689962;
			
			// aapt resource value: 0x7f0f01e6
			public const int tv_initial = 2131689958;
			
			// aapt resource value: 0x7f0f00f4
			public const int tv_message = 2131689716;
			
			// aapt resource value: 0x7f0f0128
			public const int tv_msg = 2131689768;
			
			// aapt resource value: 0x7f0f01e7
			public const int tv_name = 2131689959;
			
			// aapt resource value: 0x7f0f01e8
			public const int tv_number = 2131689960;
			
			// aapt resource value: 0x7f0f01f6
			public const int tv_status = 2131689974;
			
			// aapt resource value: 0x7f0f0169
			public const int tv_success = 2131689833;
			
			// aapt resource value: 0x7f0f01f7
			public const int tv_time = 2131689975;
			
			// aapt resource value: 0x7f0f01f9
			public const int tv_title = 2131689977;
			
			// aapt resource value: 0x7f0f008a
			public const int tv_version = 2131689610;
			
			// aapt resource value: 0x7f0f02a5
			public const int txtAddress = 2131690149;
			
			// aapt resource value: 0x7f0f02a6
			public const int txtAgree = 2131690150;
			
			// aapt resource value: 0x7f0f0164
			public const int txtCount = 2131689828;
			
			// aapt resource value: 0x7f0f02a7
			public const int txtCounter = 2131690151;
			
			// aapt resource value: 0x7f0f00f8
			public const int txtDate = 2131689720;
			
			// aapt resource value: 0x7f0f0098
			public const int txtDescription = 2131689624;
			
			// aapt resource value: 0x7f0f02a8
			public const int txtDestAddress = 2131690152;
			
			// aapt resource value: 0x7f0f02a9
			public const int txtDestinationAddress = 2131690153;
			
			// aapt resource value: 0x7f0f02aa
			public const int txtEndTime = 2131690154;
			
			// aapt resource value: 0x7f0f00d1
			public const int txtLatLng = 2131689681;
			
			// aapt resource value: 0x7f0f02ab
			public const int txtName = 2131690155;
			
			// aapt resource value: 0x7f0f01fd
			public const int txtNotification = 2131689981;
			
			// aapt resource value: 0x7f0f02ac
			public const int txtSnippet = 2131690156;
			
			// aapt resource value: 0x7f0f02ad
			public const int txtSourceAddress = 2131690157;
			
			// aapt resource value: 0x7f0f02ae
			public const int txtSrcAddress = 2131690158;
			
			// aapt resource value: 0x7f0f00f9
			public const int txtTime = 2131689721;
			
			// aapt resource value: 0x7f0f02af
			public const int txtTitle = 2131690159;
			
			// aapt resource value: 0x7f0f0122
			public const int txtTrackers = 2131689762;
			
			// aapt resource value: 0x7f0f02b0
			public const int txt_Title = 2131690160;
			
			// aapt resource value: 0x7f0f0145
			public const int txt_alerts_min = 2131689797;
			
			// aapt resource value: 0x7f0f01f8
			public const int txt_description = 2131689976;
			
			// aapt resource value: 0x7f0f0206
			public const int txt_destination_address = 2131689990;
			
			// aapt resource value: 0x7f0f0136
			public const int txt_detours = 2131689782;
			
			// aapt resource value: 0x7f0f013c
			public const int txt_detours_min = 2131689788;
			
			// aapt resource value: 0x7f0f00ce
			public const int txt_dialog_message = 2131689678;
			
			// aapt resource value: 0x7f0f00cd
			public const int txt_dialog_title = 2131689677;
			
			// aapt resource value: 0x7f0f0118
			public const int txt_end_time = 2131689752;
			
			// aapt resource value: 0x7f0f00c2
			public const int txt_enter_otp = 2131689666;
			
			// aapt resource value: 0x7f0f00c3
			public const int txt_enter_otp_note = 2131689667;
			
			// aapt resource value: 0x7f0f0170
			public const int txt_i_agree = 2131689840;
			
			// aapt resource value: 0x7f0f00a0
			public const int txt_location = 2131689632;
			
			// aapt resource value: 0x7f0f00bc
			public const int txt_mobile_verification = 2131689660;
			
			// aapt resource value: 0x7f0f01d5
			public const int txt_name = 2131689941;
			
			// aapt resource value: 0x7f0f0209
			public const int txt_noti_count = 2131689993;
			
			// aapt resource value: 0x7f0f012a
			public const int txt_notification_tracker = 2131689770;
			
			// aapt resource value: 0x7f0f01d7
			public const int txt_number = 2131689943;
			
			// aapt resource value: 0x7f0f02b1
			public const int txt_otp_four = 2131690161;
			
			// aapt resource value: 0x7f0f00bd
			public const int txt_otp_note = 2131689661;
			
			// aapt resource value: 0x7f0f02b2
			public const int txt_otp_one = 2131690162;
			
			// aapt resource value: 0x7f0f02b3
			public const int txt_otp_three = 2131690163;
			
			// aapt resource value: 0x7f0f02b4
			public const int txt_otp_two = 2131690164;
			
			// aapt resource value: 0x7f0f013f
			public const int txt_periodic_alerts = 2131689791;
			
			// aapt resource value: 0x7f0f0156
			public const int txt_repeat = 2131689814;
			
			// aapt resource value: 0x7f0f0143
			public const int txt_settime_alerts = 2131689795;
			
			// aapt resource value: 0x7f0f013a
			public const int txt_settime_detours = 2131689786;
			
			// aapt resource value: 0x7f0f0131
			public const int txt_settime_stops = 2131689777;
			
			// aapt resource value: 0x7f0f0203
			public const int txt_source_address = 2131689987;
			
			// aapt resource value: 0x7f0f0133
			public const int txt_stops_min = 2131689779;
			
			// aapt resource value: 0x7f0f01ee
			public const int txt_title = 2131689966;
			
			// aapt resource value: 0x7f0f02b5
			public const int txt_tracker_name = 2131690165;
			
			// aapt resource value: 0x7f0f02b6
			public const int txt_tracker_num = 2131690166;
			
			// aapt resource value: 0x7f0f012d
			public const int txt_unwanted_stops = 2131689773;
			
			// aapt resource value: 0x7f0f0009
			public const int up = 2131689481;
			
			// aapt resource value: 0x7f0f0024
			public const int useLogo = 2131689508;
			
			// aapt resource value: 0x7f0f02b7
			public const int vWebView = 2131690167;
			
			// aapt resource value: 0x7f0f02b8
			public const int vfDateWeek = 2131690168;
			
			// aapt resource value: 0x7f0f012f
			public const int view_divider = 2131689775;
			
			// aapt resource value: 0x7f0f0141
			public const int view_divider_alerts = 2131689793;
			
			// aapt resource value: 0x7f0f0138
			public const int view_divider_detours = 2131689784;
			
			// aapt resource value: 0x7f0f010c
			public const int view_flip_date_week = 2131689740;
			
			// aapt resource value: 0x7f0f0186
			public const int view_header = 2131689862;
			
			// aapt resource value: 0x7f0f000e
			public const int view_offset_helper = 2131689486;
			
			// aapt resource value: 0x7f0f010e
			public const int view_weekday = 2131689742;
			
			// aapt resource value: 0x7f0f00a3
			public const int viewpager = 2131689635;
			
			// aapt resource value: 0x7f0f0213
			public const int visible = 2131690003;
			
			// aapt resource value: 0x7f0f01a1
			public const int volume_item_container = 2131689889;
			
			// aapt resource value: 0x7f0f0094
			public const int vwSeparator = 2131689620;
			
			// aapt resource value: 0x7f0f009e
			public const int vw_center = 2131689630;
			
			// aapt resource value: 0x7f0f02b9
			public const int wdvDays = 2131690169;
			
			// aapt resource value: 0x7f0f018a
			public const int web_update_details = 2131689866;
			
			// aapt resource value: 0x7f0f016d
			public const int web_view = 2131689837;
			
			// aapt resource value: 0x7f0f02ba
			public const int wed = 2131690170;
			
			// aapt resource value: 0x7f0f0019
			public const int wide = 2131689497;
			
			// aapt resource value: 0x7f0f0033
			public const int withText = 2131689523;
			
			// aapt resource value: 0x7f0f002b
			public const int wrap_content = 2131689515;
			
			// aapt resource value: 0x7f0f017a
			public const int wrapper_attachments = 2131689850;
			
			// aapt resource value: 0x7f0f0175
			public const int wrapper_feedback = 2131689845;
			
			// aapt resource value: 0x7f0f0174
			public const int wrapper_feedback_scroll = 2131689844;
			
			// aapt resource value: 0x7f0f017d
			public const int wrapper_messages = 2131689853;
			
			// aapt resource value: 0x7f0f017f
			public const int wrapper_messages_buttons = 2131689855;
						
			// aapt resource value: 0x7f0f02bb
			public const int btnContacts = 2131690171;
			
			// aapt resource value: 0x7f0f02bc
			public const int bottomMenuView = 2131690172;
			
			// aapt resource value: 0x7f0f02bd
			public const int tabActive = 2131690173;
			
			// aapt resource value: 0x7f0f02be
			public const int tabScheduled = 2131690174;
			
			// aapt resource value: 0x7f0f02bf
			public const int tabCompleted = 2131690175;

			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Integer
		{
			
			// aapt resource value: 0x7f0e0004
			public const int abc_config_activityDefaultDur = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int abc_config_activityShortDur = 2131623941;
			
			// aapt resource value: 0x7f0e0009
			public const int app_bar_elevation_anim_duration = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int bottom_sheet_slide_duration = 2131623946;
			
			// aapt resource value: 0x7f0e0006
			public const int cancel_button_image_alpha = 2131623942;
			
			// aapt resource value: 0x7f0e0008
			public const int design_snackbar_text_max_lines = 2131623944;
			
			// aapt resource value: 0x7f0e0000
			public const int google_play_services_version = 2131623936;
			
			// aapt resource value: 0x7f0e000b
			public const int hide_password_duration = 2131623947;
			
			// aapt resource value: 0x7f0e0001
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131623939;
			
			// aapt resource value: 0x7f0e000c
			public const int show_password_duration = 2131623948;
			
			// aapt resource value: 0x7f0e0007
			public const int status_bar_notification_info_maxnum = 2131623943;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public partial class Interpolator
		{
			
			// aapt resource value: 0x7f070000
			public const int mr_fast_out_slow_in = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int mr_linear_out_slow_in = 2131165185;
			
			static Interpolator()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator()
			{
			}
		}
	}
}
#pragma warning restore 1591
