#pragma warning disable 1591

namespace EmergencyApp {
	public partial class Resource {
		
		public class Layout {
			
			// aapt resource value: 0x7f04009e
			public const int ActionBarWithTitleImage = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int ActionbarTextLayout = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int ActiveTripsLayout = 2130968736;
			
			// aapt resource value: 0x7f0400a1
			public const int ActiveTripsViewHolder = 2130968737;
			
			// aapt resource value: 0x7f0400a2
			public const int AddTrackerListItemLayout = 2130968738;
			
			// aapt resource value: 0x7f0400a3
			public const int AddTrackersLayout = 2130968739;
			
			// aapt resource value: 0x7f0400a4
			public const int AutoSuggestionActivity_Layout = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int CompletedTripDetailLayout = 2130968741;
			
			// aapt resource value: 0x7f0400a6
			public const int CompletedTripListItem = 2130968742;
			
			// aapt resource value: 0x7f0400a7
			public const int CompletedTripMasterLayout = 2130968743;
			
			// aapt resource value: 0x7f0400a8
			public const int CompletedTripsLayout = 2130968744;
			
			// aapt resource value: 0x7f0400a9
			public const int ContactGroupViewHolder = 2130968745;
			
			// aapt resource value: 0x7f0400aa
			public const int ContactViewHolder = 2130968746;
			
			// aapt resource value: 0x7f0400ab
			public const int CropImageLayout = 2130968747;
			
			// aapt resource value: 0x7f0400ac
			public const int CustomActionBar = 2130968748;
			
			// aapt resource value: 0x7f0400ad
			public const int HeaderLayoutWithoutLocation = 2130968749;
			
			// aapt resource value: 0x7f0400ae
			public const int HelplineListRow = 2130968750;
			
			// aapt resource value: 0x7f0400af
			public const int Home = 2130968751;
			
			// aapt resource value: 0x7f0400b0
			public const int MapInfoWindow = 2130968752;
			
			// aapt resource value: 0x7f0400b1
			public const int NearbyListRow = 2130968753;
			
			// aapt resource value: 0x7f0400b2
			public const int NewLogin = 2130968754;
			
			// aapt resource value: 0x7f0400b3
			public const int NotificationLayout = 2130968755;
			
			// aapt resource value: 0x7f0400b4
			public const int ScheduledTripsLayout = 2130968756;
			
			// aapt resource value: 0x7f0400b5
			public const int SosLayout = 2130968757;
			
			// aapt resource value: 0x7f0400b6
			public const int ToolBarWithBackButton = 2130968758;
			
			// aapt resource value: 0x7f0400b7
			public const int TripGroupViewHolder = 2130968759;
			
			// aapt resource value: 0x7f0400b8
			public const int WebViewContent = 2130968760;
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_bar_view_list_nav_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_item_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_menu_layout = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_bar = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_action_mode_close_item_material = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_activity_chooser_view_list_item = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_button_bar_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_alert_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_dialog_title_material = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_expanded_menu_layout = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_checkbox = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_icon = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_layout = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_list_menu_item_radio = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_popup_menu_header_item_layout = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_popup_menu_item_layout = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_content_include = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_simple = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_screen_simple_overlay_action_mode = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_screen_toolbar = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_search_dropdown_item_icons_2line = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int abc_search_view = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int abc_select_dialog_material = 2130968602;
			
			// aapt resource value: 0x7f0400b9
			public const int about_activity = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int actionbar_title = 2130968762;
			
			// aapt resource value: 0x7f04001b
			public const int activity_about = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int activity_activetrip_detail = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int activity_addtracker = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int activity_auto_suggestion = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int activity_carousel = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int activity_contacts = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int activity_create_trip = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int activity_crop_image = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int activity_iam_tracking = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int activity_landing = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int activity_landing_new = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int activity_otp = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int activity_profile_image = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int activity_schedule_expanded = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int activity_signup = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int activity_start_location_service_dialog = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int activity_tracking = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int actvity_splash = 2130968620;
			
			// aapt resource value: 0x7f0400bb
			public const int autosuggestlayout = 2130968763;
			
			// aapt resource value: 0x7f04002d
			public const int contact_view = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int crop_image_activity = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int crop_image_view = 2130968623;
			
			// aapt resource value: 0x7f0400bc
			public const int custom_info_window = 2130968764;
			
			// aapt resource value: 0x7f040030
			public const int design_bottom_navigation_item = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int design_bottom_sheet_dialog = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int design_layout_snackbar = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int design_layout_snackbar_include = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int design_layout_tab_icon = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int design_layout_tab_text = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int design_menu_item_action_area = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int design_navigation_item = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int design_navigation_item_header = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int design_navigation_item_separator = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int design_navigation_item_subheader = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int design_navigation_menu = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int design_navigation_menu_item = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int design_text_input_password_icon = 2130968637;
			
			// aapt resource value: 0x7f0400bd
			public const int dialog_accounts = 2130968765;
			
			// aapt resource value: 0x7f04003e
			public const int dialog_add_tracker = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int dialog_change_number = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int dialog_double_action = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int dialog_single_action = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int fragment_active_trip = 2130968642;
			
			// aapt resource value: 0x7f0400be
			public const int fragment_active_trip_detail = 2130968766;
			
			// aapt resource value: 0x7f040043
			public const int fragment_activetrip_detail = 2130968643;
			
			// aapt resource value: 0x7f0400bf
			public const int fragment_add_trackers = 2130968767;
			
			// aapt resource value: 0x7f040044
			public const int fragment_completed_detail = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int fragment_completed_expanded = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int fragment_completed_trip = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int fragment_create_trip = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int fragment_helpline = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int fragment_history = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int fragment_history_detail = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int fragment_home = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int fragment_nearby = 2130968652;
			
			// aapt resource value: 0x7f0400c0
			public const int fragment_nearby_destinations = 2130968768;
			
			// aapt resource value: 0x7f04004d
			public const int fragment_nearby_detail = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int fragment_notification = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int fragment_notification_settings = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int fragment_profile = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int fragment_schedule_detail = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int fragment_schedule_trip = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int fragment_scheduled_trip = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int fragment_settings = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int fragment_sos = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int fragment_sos_successful = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int fragment_tracker = 2130968663;
			
			// aapt resource value: 0x7f0400c1
			public const int fragment_tracker_scheduled_trips = 2130968769;
			
			// aapt resource value: 0x7f040058
			public const int fragment_tracker_scheduledtrips = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int fragment_tracking = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int fragment_webview = 2130968666;
			
			// aapt resource value: 0x7f0400c2
			public const int help_line = 2130968770;
			
			// aapt resource value: 0x7f0400c3
			public const int history_list_item = 2130968771;
			
			// aapt resource value: 0x7f04005b
			public const int hockeyapp_activity_expiry_info = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int hockeyapp_activity_feedback = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int hockeyapp_activity_login = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int hockeyapp_activity_update = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int hockeyapp_fragment_update = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int hockeyapp_view_feedback_message = 2130968672;
			
			// aapt resource value: 0x7f0400c4
			public const int item_change_number_add_tracker = 2130968772;
			
			// aapt resource value: 0x7f0400c5
			public const int item_change_number_tracker = 2130968773;
			
			// aapt resource value: 0x7f0400c6
			public const int list_completed_trip = 2130968774;
			
			// aapt resource value: 0x7f0400c7
			public const int live_feed_view = 2130968775;
			
			// aapt resource value: 0x7f0400c8
			public const int map_info = 2130968776;
			
			// aapt resource value: 0x7f040061
			public const int mr_chooser_dialog = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int mr_chooser_list_item = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int mr_controller_material_dialog_b = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int mr_controller_volume_item = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int mr_playback_control = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int mr_volume_control = 2130968678;
			
			// aapt resource value: 0x7f0400c9
			public const int my_action_bar = 2130968777;
			
			// aapt resource value: 0x7f0400ca
			public const int my_contacts = 2130968778;
			
			// aapt resource value: 0x7f040067
			public const int notification_action = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int notification_action_tombstone = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int notification_media_action = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int notification_media_cancel_action = 2130968682;
			
			// aapt resource value: 0x7f0400cb
			public const int notification_spinner_item = 2130968779;
			
			// aapt resource value: 0x7f04006b
			public const int notification_template_big_media = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int notification_template_big_media_custom = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int notification_template_big_media_narrow = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int notification_template_big_media_narrow_custom = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int notification_template_custom_big = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int notification_template_icon_group = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int notification_template_lines_media = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int notification_template_media = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int notification_template_media_custom = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int notification_template_part_chronometer = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int notification_template_part_time = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int place_autocomplete_fragment = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int place_autocomplete_item_powered_by_google = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int place_autocomplete_item_prediction = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int place_autocomplete_progress = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int place_list_item = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int profile = 2130968699;
			
			// aapt resource value: 0x7f0400cc
			public const int profile_custom_layout = 2130968780;
			
			// aapt resource value: 0x7f04007c
			public const int select_dialog_item_material = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int select_dialog_multichoice_material = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int select_dialog_singlechoice_material = 2130968702;
			
			// aapt resource value: 0x7f0400cd
			public const int sos_button = 2130968781;
			
			// aapt resource value: 0x7f0400ce
			public const int sos_widget = 2130968782;
			
			// aapt resource value: 0x7f04007f
			public const int spinner_dropdown_item = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int support_simple_spinner_dropdown_item = 2130968704;
			
			// aapt resource value: 0x7f0400cf
			public const int title_bar_text = 2130968783;
			
			// aapt resource value: 0x7f0400d0
			public const int toolbar_layout_new = 2130968784;
			
			// aapt resource value: 0x7f0400d1
			public const int toolbar_rc_details = 2130968785;
			
			// aapt resource value: 0x7f040081
			public const int tooltip = 2130968705;
			
			// aapt resource value: 0x7f0400d2
			public const int tracker_row = 2130968786;
			
			// aapt resource value: 0x7f040082
			public const int tracker_view = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int view_active_trip = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int view_add_new_tracker = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int view_add_tracker_item = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int view_bottom_sheet = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int view_bottom_tab_menu = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int view_carousel_item = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int view_change_number_item = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int view_completed_expanded = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int view_contact_detail = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int view_contact_header = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int view_contact_thumbnail = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int view_create_trip = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int view_custom_toolbar = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int view_emergency_contact_list_item = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int view_helpline = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int view_history_list = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int view_live_feed = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int view_nearby_list_item = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int view_nearby_popup = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int view_notification = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int view_scheduled_expanded = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int view_scheduled_trip = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int view_source_destination_address = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int view_toolbar_landing = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int view_week_days = 2130968731;
			
			// aapt resource value: 0x7f04009c
			public const int widget_sos = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int widget_start_trip = 2130968733;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Menu {
			
			// aapt resource value: 0x7f120000
			public const int crop_image_menu = 2131886080;
			
			static Menu() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int Icon = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int end1 = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ic_add_new = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int ic_button_active = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int ic_button_disable = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int ic_launcher = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int ic_profile = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int start1 = 2130903047;
			
			static Mipmap() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			// aapt resource value: 0x7f090000
			public const int beep = 2131296256;
			
			// aapt resource value: 0x7f090003
			public const int crystal = 2131296259;
			
			// aapt resource value: 0x7f090001
			public const int custom_map_style = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int gps_lost = 2131296258;
			
			// aapt resource value: 0x7f090004
			public const int sos_warning_sound = 2131296260;
			
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f0d0141
			public const int Alert = 2131558721;
			
			// aapt resource value: 0x7f0d0058
			public const int ApplicationName = 2131558488;
			
			// aapt resource value: 0x7f0d0142
			public const int CHECK_CONNECTION = 2131558722;
			
			// aapt resource value: 0x7f0d0143
			public const int Cancel_txt = 2131558723;
			
			// aapt resource value: 0x7f0d0144
			public const int Delete_Contact_Text = 2131558724;
			
			// aapt resource value: 0x7f0d0145
			public const int Delete_Label = 2131558725;
			
			// aapt resource value: 0x7f0d0057
			public const int Hello = 2131558487;
			
			// aapt resource value: 0x7f0d0146
			public const int LandingPage_toast_nopreloadedNumber = 2131558726;
			
			// aapt resource value: 0x7f0d0147
			public const int No = 2131558727;
			
			// aapt resource value: 0x7f0d0148
			public const int NoInternetConnection = 2131558728;
			
			// aapt resource value: 0x7f0d0149
			public const int Rename_Profile_Pic_Label = 2131558729;
			
			// aapt resource value: 0x7f0d014a
			public const int SOS_Activity_Title = 2131558730;
			
			// aapt resource value: 0x7f0d014b
			public const int ST_OK = 2131558731;
			
			// aapt resource value: 0x7f0d014c
			public const int ST_SOME_ERR = 2131558732;
			
			// aapt resource value: 0x7f0d014d
			public const int Tracker_Add_Activity_Title = 2131558733;
			
			// aapt resource value: 0x7f0d014e
			public const int Tracker_Add_Max_Select_Number = 2131558734;
			
			// aapt resource value: 0x7f0d014f
			public const int Trip_Edit_Warning_Message = 2131558735;
			
			// aapt resource value: 0x7f0d0150
			public const int Unsave_Profile_Pic_Title = 2131558736;
			
			// aapt resource value: 0x7f0d0029
			public const int abc_action_bar_home_description = 2131558441;
			
			// aapt resource value: 0x7f0d002a
			public const int abc_action_bar_home_description_format = 2131558442;
			
			// aapt resource value: 0x7f0d002b
			public const int abc_action_bar_home_subtitle_description_format = 2131558443;
			
			// aapt resource value: 0x7f0d002c
			public const int abc_action_bar_up_description = 2131558444;
			
			// aapt resource value: 0x7f0d002d
			public const int abc_action_menu_overflow_description = 2131558445;
			
			// aapt resource value: 0x7f0d002e
			public const int abc_action_mode_done = 2131558446;
			
			// aapt resource value: 0x7f0d002f
			public const int abc_activity_chooser_view_see_all = 2131558447;
			
			// aapt resource value: 0x7f0d0030
			public const int abc_activitychooserview_choose_application = 2131558448;
			
			// aapt resource value: 0x7f0d0031
			public const int abc_capital_off = 2131558449;
			
			// aapt resource value: 0x7f0d0032
			public const int abc_capital_on = 2131558450;
			
			// aapt resource value: 0x7f0d003e
			public const int abc_font_family_body_1_material = 2131558462;
			
			// aapt resource value: 0x7f0d003f
			public const int abc_font_family_body_2_material = 2131558463;
			
			// aapt resource value: 0x7f0d0040
			public const int abc_font_family_button_material = 2131558464;
			
			// aapt resource value: 0x7f0d0041
			public const int abc_font_family_caption_material = 2131558465;
			
			// aapt resource value: 0x7f0d0042
			public const int abc_font_family_display_1_material = 2131558466;
			
			// aapt resource value: 0x7f0d0043
			public const int abc_font_family_display_2_material = 2131558467;
			
			// aapt resource value: 0x7f0d0044
			public const int abc_font_family_display_3_material = 2131558468;
			
			// aapt resource value: 0x7f0d0045
			public const int abc_font_family_display_4_material = 2131558469;
			
			// aapt resource value: 0x7f0d0046
			public const int abc_font_family_headline_material = 2131558470;
			
			// aapt resource value: 0x7f0d0047
			public const int abc_font_family_menu_material = 2131558471;
			
			// aapt resource value: 0x7f0d0048
			public const int abc_font_family_subhead_material = 2131558472;
			
			// aapt resource value: 0x7f0d0049
			public const int abc_font_family_title_material = 2131558473;
			
			// aapt resource value: 0x7f0d0033
			public const int abc_search_hint = 2131558451;
			
			// aapt resource value: 0x7f0d0034
			public const int abc_searchview_description_clear = 2131558452;
			
			// aapt resource value: 0x7f0d0035
			public const int abc_searchview_description_query = 2131558453;
			
			// aapt resource value: 0x7f0d0036
			public const int abc_searchview_description_search = 2131558454;
			
			// aapt resource value: 0x7f0d0037
			public const int abc_searchview_description_submit = 2131558455;
			
			// aapt resource value: 0x7f0d0038
			public const int abc_searchview_description_voice = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int abc_shareactionprovider_share_with = 2131558457;
			
			// aapt resource value: 0x7f0d003a
			public const int abc_shareactionprovider_share_with_application = 2131558458;
			
			// aapt resource value: 0x7f0d003b
			public const int abc_toolbar_collapse_description = 2131558459;
			
			// aapt resource value: 0x7f0d0151
			public const int about = 2131558737;
			
			// aapt resource value: 0x7f0d00cd
			public const int about_app = 2131558605;
			
			// aapt resource value: 0x7f0d0152
			public const int about_us_caption = 2131558738;
			
			// aapt resource value: 0x7f0d0153
			public const int accept_terms_conditions_validation_message = 2131558739;
			
			// aapt resource value: 0x7f0d0140
			public const int active_trip_delete_account_message = 2131558720;
			
			// aapt resource value: 0x7f0d0154
			public const int active_trip_delete_confirmation = 2131558740;
			
			// aapt resource value: 0x7f0d0155
			public const int active_trip_logout_confirmation = 2131558741;
			
			// aapt resource value: 0x7f0d0108
			public const int active_trip_logout_message = 2131558664;
			
			// aapt resource value: 0x7f0d0156
			public const int addLbl = 2131558742;
			
			// aapt resource value: 0x7f0d0157
			public const int addNewTracker = 2131558743;
			
			// aapt resource value: 0x7f0d00af
			public const int add_contact_button = 2131558575;
			
			// aapt resource value: 0x7f0d00c4
			public const int add_new = 2131558596;
			
			// aapt resource value: 0x7f0d011c
			public const int add_new_emergency_contact = 2131558684;
			
			// aapt resource value: 0x7f0d013a
			public const int add_new_number = 2131558714;
			
			// aapt resource value: 0x7f0d00c5
			public const int add_new_tracker = 2131558597;
			
			// aapt resource value: 0x7f0d00b0
			public const int add_remove_tracker_desc = 2131558576;
			
			// aapt resource value: 0x7f0d00c7
			public const int add_trackers = 2131558599;
			
			// aapt resource value: 0x7f0d00ee
			public const int alert = 2131558638;
			
			// aapt resource value: 0x7f0d013c
			public const int alert_delete_number_msg = 2131558716;
			
			// aapt resource value: 0x7f0d0128
			public const int alert_msg = 2131558696;
			
			// aapt resource value: 0x7f0d013b
			public const int alert_one_contact_mandatory = 2131558715;
			
			// aapt resource value: 0x7f0d0116
			public const int alert_select_min_tracker = 2131558678;
			
			// aapt resource value: 0x7f0d0158
			public const int alert_title_Text = 2131558744;
			
			// aapt resource value: 0x7f0d0013
			public const int app_name = 2131558419;
			
			// aapt resource value: 0x7f0d0159
			public const int app_tnc_caption = 2131558745;
			
			// aapt resource value: 0x7f0d004a
			public const int appbar_scrolling_view_behavior = 2131558474;
			
			// aapt resource value: 0x7f0d00fa
			public const int approx_hrs = 2131558650;
			
			// aapt resource value: 0x7f0d015a
			public const int are_you_sure_cancel = 2131558746;
			
			// aapt resource value: 0x7f0d004b
			public const int bottom_sheet_behavior = 2131558475;
			
			// aapt resource value: 0x7f0d00ea
			public const int call = 2131558634;
			
			// aapt resource value: 0x7f0d00ed
			public const int cancel = 2131558637;
			
			// aapt resource value: 0x7f0d0119
			public const int cannot_delete_contact_msg = 2131558681;
			
			// aapt resource value: 0x7f0d00c0
			public const int category_text = 2131558592;
			
			// aapt resource value: 0x7f0d0139
			public const int change_number = 2131558713;
			
			// aapt resource value: 0x7f0d015b
			public const int change_number_limit = 2131558747;
			
			// aapt resource value: 0x7f0d015c
			public const int change_number_one_limit = 2131558748;
			
			// aapt resource value: 0x7f0d004c
			public const int character_counter_pattern = 2131558476;
			
			// aapt resource value: 0x7f0d0003
			public const int common_google_play_services_enable_button = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int common_google_play_services_enable_text = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int common_google_play_services_enable_title = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int common_google_play_services_install_button = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int common_google_play_services_install_text = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public const int common_google_play_services_install_title = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public const int common_google_play_services_notification_ticker = 2131558409;
			
			// aapt resource value: 0x7f0d0002
			public const int common_google_play_services_unknown_issue = 2131558402;
			
			// aapt resource value: 0x7f0d000a
			public const int common_google_play_services_unsupported_text = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int common_google_play_services_update_button = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int common_google_play_services_update_text = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int common_google_play_services_update_title = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int common_google_play_services_updating_text = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int common_google_play_services_wear_update_text = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int common_open_on_phone = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int common_signin_button_text = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int common_signin_button_text_long = 2131558418;
			
			// aapt resource value: 0x7f0d013f
			public const int confirm_delete_account = 2131558719;
			
			// aapt resource value: 0x7f0d00f2
			public const int confirm_delete_emergency_contact_msg = 2131558642;
			
			// aapt resource value: 0x7f0d011a
			public const int confirm_delete_trip = 2131558682;
			
			// aapt resource value: 0x7f0d0122
			public const int confirm_edit_trip = 2131558690;
			
			// aapt resource value: 0x7f0d015d
			public const int confirm_exit_message = 2131558749;
			
			// aapt resource value: 0x7f0d00ef
			public const int confirm_exit_msg = 2131558639;
			
			// aapt resource value: 0x7f0d015e
			public const int confirm_exit_text = 2131558750;
			
			// aapt resource value: 0x7f0d0115
			public const int confirm_stop_trip = 2131558677;
			
			// aapt resource value: 0x7f0d015f
			public const int confirm_text = 2131558751;
			
			// aapt resource value: 0x7f0d00f5
			public const int connect_next_configuration_confirmation_message = 2131558645;
			
			// aapt resource value: 0x7f0d00f3
			public const int connect_next_install_confirmation_message = 2131558643;
			
			// aapt resource value: 0x7f0d00f4
			public const int connect_next_update_confirmation_message = 2131558644;
			
			// aapt resource value: 0x7f0d010d
			public const int contact_deleted = 2131558669;
			
			// aapt resource value: 0x7f0d00c8
			public const int contacts = 2131558600;
			
			// aapt resource value: 0x7f0d0160
			public const int copied = 2131558752;
			
			// aapt resource value: 0x7f0d0161
			public const int create_a_trip_screen_title = 2131558753;
			
			// aapt resource value: 0x7f0d00df
			public const int create_trip = 2131558623;
			
			// aapt resource value: 0x7f0d0052
			public const int crop_image_activity_title = 2131558482;
			
			// aapt resource value: 0x7f0d0053
			public const int crop_image_menu_crop = 2131558483;
			
			// aapt resource value: 0x7f0d0054
			public const int crop_image_menu_rotate_left = 2131558484;
			
			// aapt resource value: 0x7f0d0055
			public const int crop_image_menu_rotate_right = 2131558485;
			
			// aapt resource value: 0x7f0d011e
			public const int current_location = 2131558686;
			
			// aapt resource value: 0x7f0d00d6
			public const int date = 2131558614;
			
			// aapt resource value: 0x7f0d00d7
			public const int days = 2131558615;
			
			// aapt resource value: 0x7f0d00a9
			public const int default_web_client_id = 2131558569;
			
			// aapt resource value: 0x7f0d013e
			public const int delete_account = 2131558718;
			
			// aapt resource value: 0x7f0d0162
			public const int delete_account_warning_message = 2131558754;
			
			// aapt resource value: 0x7f0d0104
			public const int delete_trip = 2131558660;
			
			// aapt resource value: 0x7f0d0117
			public const int disagree_logout_msg = 2131558679;
			
			// aapt resource value: 0x7f0d0163
			public const int discard = 2131558755;
			
			// aapt resource value: 0x7f0d0136
			public const int discard_trip_msg = 2131558710;
			
			// aapt resource value: 0x7f0d0138
			public const int do_not_share_link = 2131558712;
			
			// aapt resource value: 0x7f0d0164
			public const int do_you_want_to_cancel_sign_up = 2131558756;
			
			// aapt resource value: 0x7f0d00bb
			public const int dont_agree = 2131558587;
			
			// aapt resource value: 0x7f0d00f9
			public const int duration = 2131558649;
			
			// aapt resource value: 0x7f0d0105
			public const int edit_trip = 2131558661;
			
			// aapt resource value: 0x7f0d00e6
			public const int email_id = 2131558630;
			
			// aapt resource value: 0x7f0d00c6
			public const int emergency_contacts = 2131558598;
			
			// aapt resource value: 0x7f0d00e7
			public const int emergency_txt_msg = 2131558631;
			
			// aapt resource value: 0x7f0d0165
			public const int end = 2131558757;
			
			// aapt resource value: 0x7f0d00de
			public const int end_time = 2131558622;
			
			// aapt resource value: 0x7f0d012d
			public const int enter_otp = 2131558701;
			
			// aapt resource value: 0x7f0d012e
			public const int enter_otp_note = 2131558702;
			
			// aapt resource value: 0x7f0d00ff
			public const int err_enter_duration = 2131558655;
			
			// aapt resource value: 0x7f0d00bc
			public const int err_mark_accept_msg = 2131558588;
			
			// aapt resource value: 0x7f0d0120
			public const int err_max_contact = 2131558688;
			
			// aapt resource value: 0x7f0d011f
			public const int err_select_contact = 2131558687;
			
			// aapt resource value: 0x7f0d0103
			public const int err_select_day = 2131558659;
			
			// aapt resource value: 0x7f0d0101
			public const int err_select_dest_location = 2131558657;
			
			// aapt resource value: 0x7f0d0102
			public const int err_select_end_time = 2131558658;
			
			// aapt resource value: 0x7f0d0100
			public const int err_select_source_location = 2131558656;
			
			// aapt resource value: 0x7f0d00fc
			public const int err_select_start_date = 2131558652;
			
			// aapt resource value: 0x7f0d00fe
			public const int err_select_start_date_time = 2131558654;
			
			// aapt resource value: 0x7f0d00fd
			public const int err_select_start_time = 2131558653;
			
			// aapt resource value: 0x7f0d00ad
			public const int err_signup_msg = 2131558573;
			
			// aapt resource value: 0x7f0d00ce
			public const int faq = 2131558606;
			
			// aapt resource value: 0x7f0d0166
			public const int faqs_caption = 2131558758;
			
			// aapt resource value: 0x7f0d0167
			public const int fetchingTripsOffline = 2131558759;
			
			// aapt resource value: 0x7f0d00e4
			public const int first_name = 2131558628;
			
			// aapt resource value: 0x7f0d00a7
			public const int gcm_defaultSenderId = 2131558567;
			
			// aapt resource value: 0x7f0d00aa
			public const int google_api_key = 2131558570;
			
			// aapt resource value: 0x7f0d00a8
			public const int google_app_id = 2131558568;
			
			// aapt resource value: 0x7f0d00ae
			public const int google_client_id = 2131558574;
			
			// aapt resource value: 0x7f0d00ab
			public const int google_crash_reporting_api_key = 2131558571;
			
			// aapt resource value: 0x7f0d0112
			public const int gps_disabled_msg = 2131558674;
			
			// aapt resource value: 0x7f0d00ac
			public const int hello = 2131558572;
			
			// aapt resource value: 0x7f0d00c1
			public const int help_nearby = 2131558593;
			
			// aapt resource value: 0x7f0d00c2
			public const int helpline_numbers = 2131558594;
			
			// aapt resource value: 0x7f0d00d2
			public const int history = 2131558610;
			
			// aapt resource value: 0x7f0d005a
			public const int hockeyapp_crash_dialog_app_name_fallback = 2131558490;
			
			// aapt resource value: 0x7f0d005b
			public const int hockeyapp_crash_dialog_message = 2131558491;
			
			// aapt resource value: 0x7f0d005c
			public const int hockeyapp_crash_dialog_negative_button = 2131558492;
			
			// aapt resource value: 0x7f0d005d
			public const int hockeyapp_crash_dialog_neutral_button = 2131558493;
			
			// aapt resource value: 0x7f0d005e
			public const int hockeyapp_crash_dialog_positive_button = 2131558494;
			
			// aapt resource value: 0x7f0d005f
			public const int hockeyapp_crash_dialog_title = 2131558495;
			
			// aapt resource value: 0x7f0d0060
			public const int hockeyapp_dialog_error_message = 2131558496;
			
			// aapt resource value: 0x7f0d0061
			public const int hockeyapp_dialog_error_title = 2131558497;
			
			// aapt resource value: 0x7f0d0062
			public const int hockeyapp_dialog_negative_button = 2131558498;
			
			// aapt resource value: 0x7f0d0063
			public const int hockeyapp_dialog_positive_button = 2131558499;
			
			// aapt resource value: 0x7f0d0064
			public const int hockeyapp_download_failed_dialog_message = 2131558500;
			
			// aapt resource value: 0x7f0d0065
			public const int hockeyapp_download_failed_dialog_negative_button = 2131558501;
			
			// aapt resource value: 0x7f0d0066
			public const int hockeyapp_download_failed_dialog_positive_button = 2131558502;
			
			// aapt resource value: 0x7f0d0067
			public const int hockeyapp_download_failed_dialog_title = 2131558503;
			
			// aapt resource value: 0x7f0d0068
			public const int hockeyapp_error_no_network_message = 2131558504;
			
			// aapt resource value: 0x7f0d0069
			public const int hockeyapp_expiry_info_text = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int hockeyapp_expiry_info_title = 2131558506;
			
			// aapt resource value: 0x7f0d006b
			public const int hockeyapp_feedback_attach_file = 2131558507;
			
			// aapt resource value: 0x7f0d006c
			public const int hockeyapp_feedback_attach_picture = 2131558508;
			
			// aapt resource value: 0x7f0d006d
			public const int hockeyapp_feedback_attachment_button_text = 2131558509;
			
			// aapt resource value: 0x7f0d006e
			public const int hockeyapp_feedback_attachment_error = 2131558510;
			
			// aapt resource value: 0x7f0d006f
			public const int hockeyapp_feedback_attachment_loading = 2131558511;
			
			// aapt resource value: 0x7f0d0070
			public const int hockeyapp_feedback_email_hint = 2131558512;
			
			// aapt resource value: 0x7f0d0071
			public const int hockeyapp_feedback_email_hint_required = 2131558513;
			
			// aapt resource value: 0x7f0d0072
			public const int hockeyapp_feedback_failed_text = 2131558514;
			
			// aapt resource value: 0x7f0d0073
			public const int hockeyapp_feedback_failed_title = 2131558515;
			
			// aapt resource value: 0x7f0d0074
			public const int hockeyapp_feedback_fetching_feedback_text = 2131558516;
			
			// aapt resource value: 0x7f0d0075
			public const int hockeyapp_feedback_generic_error = 2131558517;
			
			// aapt resource value: 0x7f0d0076
			public const int hockeyapp_feedback_last_updated_text = 2131558518;
			
			// aapt resource value: 0x7f0d0077
			public const int hockeyapp_feedback_max_attachments_allowed = 2131558519;
			
			// aapt resource value: 0x7f0d0078
			public const int hockeyapp_feedback_message_hint = 2131558520;
			
			// aapt resource value: 0x7f0d0079
			public const int hockeyapp_feedback_message_hint_required = 2131558521;
			
			// aapt resource value: 0x7f0d007a
			public const int hockeyapp_feedback_name_hint = 2131558522;
			
			// aapt resource value: 0x7f0d007b
			public const int hockeyapp_feedback_name_hint_required = 2131558523;
			
			// aapt resource value: 0x7f0d007c
			public const int hockeyapp_feedback_refresh_button_text = 2131558524;
			
			// aapt resource value: 0x7f0d007d
			public const int hockeyapp_feedback_response_button_text = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int hockeyapp_feedback_select_file = 2131558526;
			
			// aapt resource value: 0x7f0d007f
			public const int hockeyapp_feedback_select_picture = 2131558527;
			
			// aapt resource value: 0x7f0d0080
			public const int hockeyapp_feedback_send_button_text = 2131558528;
			
			// aapt resource value: 0x7f0d0081
			public const int hockeyapp_feedback_send_generic_error = 2131558529;
			
			// aapt resource value: 0x7f0d0082
			public const int hockeyapp_feedback_send_network_error = 2131558530;
			
			// aapt resource value: 0x7f0d0083
			public const int hockeyapp_feedback_sending_feedback_text = 2131558531;
			
			// aapt resource value: 0x7f0d0084
			public const int hockeyapp_feedback_subject_hint = 2131558532;
			
			// aapt resource value: 0x7f0d0085
			public const int hockeyapp_feedback_subject_hint_required = 2131558533;
			
			// aapt resource value: 0x7f0d0086
			public const int hockeyapp_feedback_title = 2131558534;
			
			// aapt resource value: 0x7f0d0087
			public const int hockeyapp_feedback_validate_email_empty = 2131558535;
			
			// aapt resource value: 0x7f0d0088
			public const int hockeyapp_feedback_validate_email_error = 2131558536;
			
			// aapt resource value: 0x7f0d0089
			public const int hockeyapp_feedback_validate_name_error = 2131558537;
			
			// aapt resource value: 0x7f0d008a
			public const int hockeyapp_feedback_validate_subject_error = 2131558538;
			
			// aapt resource value: 0x7f0d008b
			public const int hockeyapp_feedback_validate_text_error = 2131558539;
			
			// aapt resource value: 0x7f0d008c
			public const int hockeyapp_login_email_hint = 2131558540;
			
			// aapt resource value: 0x7f0d008d
			public const int hockeyapp_login_email_hint_required = 2131558541;
			
			// aapt resource value: 0x7f0d008e
			public const int hockeyapp_login_headline_text = 2131558542;
			
			// aapt resource value: 0x7f0d008f
			public const int hockeyapp_login_headline_text_email_only = 2131558543;
			
			// aapt resource value: 0x7f0d0090
			public const int hockeyapp_login_login_button_text = 2131558544;
			
			// aapt resource value: 0x7f0d0091
			public const int hockeyapp_login_missing_credentials_toast = 2131558545;
			
			// aapt resource value: 0x7f0d0092
			public const int hockeyapp_login_password_hint = 2131558546;
			
			// aapt resource value: 0x7f0d0093
			public const int hockeyapp_login_password_hint_required = 2131558547;
			
			// aapt resource value: 0x7f0d0094
			public const int hockeyapp_paint_dialog_message = 2131558548;
			
			// aapt resource value: 0x7f0d0095
			public const int hockeyapp_paint_dialog_negative_button = 2131558549;
			
			// aapt resource value: 0x7f0d0096
			public const int hockeyapp_paint_dialog_neutral_button = 2131558550;
			
			// aapt resource value: 0x7f0d0097
			public const int hockeyapp_paint_dialog_positive_button = 2131558551;
			
			// aapt resource value: 0x7f0d0098
			public const int hockeyapp_paint_indicator_toast = 2131558552;
			
			// aapt resource value: 0x7f0d0099
			public const int hockeyapp_paint_menu_clear = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int hockeyapp_paint_menu_save = 2131558554;
			
			// aapt resource value: 0x7f0d009b
			public const int hockeyapp_paint_menu_undo = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int hockeyapp_permission_dialog_negative_button = 2131558556;
			
			// aapt resource value: 0x7f0d009d
			public const int hockeyapp_permission_dialog_positive_button = 2131558557;
			
			// aapt resource value: 0x7f0d009e
			public const int hockeyapp_permission_update_message = 2131558558;
			
			// aapt resource value: 0x7f0d009f
			public const int hockeyapp_permission_update_title = 2131558559;
			
			// aapt resource value: 0x7f0d00a0
			public const int hockeyapp_update_button = 2131558560;
			
			// aapt resource value: 0x7f0d00a1
			public const int hockeyapp_update_dialog_message = 2131558561;
			
			// aapt resource value: 0x7f0d00a2
			public const int hockeyapp_update_dialog_negative_button = 2131558562;
			
			// aapt resource value: 0x7f0d00a3
			public const int hockeyapp_update_dialog_positive_button = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int hockeyapp_update_dialog_title = 2131558564;
			
			// aapt resource value: 0x7f0d00a5
			public const int hockeyapp_update_mandatory_toast = 2131558565;
			
			// aapt resource value: 0x7f0d00a6
			public const int hockeyapp_update_version_details_label = 2131558566;
			
			// aapt resource value: 0x7f0d012a
			public const int home = 2131558698;
			
			// aapt resource value: 0x7f0d00ba
			public const int i_agree = 2131558586;
			
			// aapt resource value: 0x7f0d00b8
			public const int i_agree_terms_msg = 2131558584;
			
			// aapt resource value: 0x7f0d00be
			public const int i_am_tracking = 2131558590;
			
			// aapt resource value: 0x7f0d0168
			public const int internet_connection_error = 2131558760;
			
			// aapt resource value: 0x7f0d0169
			public const int internet_not_connected = 2131558761;
			
			// aapt resource value: 0x7f0d016a
			public const int invalid_start_time = 2131558762;
			
			// aapt resource value: 0x7f0d016b
			public const int invalid_time = 2131558763;
			
			// aapt resource value: 0x7f0d00e5
			public const int last_name = 2131558629;
			
			// aapt resource value: 0x7f0d0059
			public const int library_name = 2131558489;
			
			// aapt resource value: 0x7f0d00e0
			public const int location = 2131558624;
			
			// aapt resource value: 0x7f0d00d0
			public const int logout = 2131558608;
			
			// aapt resource value: 0x7f0d0109
			public const int logout_confirmation_messge = 2131558665;
			
			// aapt resource value: 0x7f0d016c
			public const int logout_warning_message = 2131558764;
			
			// aapt resource value: 0x7f0d016d
			public const int maxTrackersError = 2131558765;
			
			// aapt resource value: 0x7f0d016e
			public const int max_trackers = 2131558766;
			
			// aapt resource value: 0x7f0d00eb
			public const int message = 2131558635;
			
			// aapt resource value: 0x7f0d00dc
			public const int mins = 2131558620;
			
			// aapt resource value: 0x7f0d0135
			public const int mobile_number = 2131558709;
			
			// aapt resource value: 0x7f0d0134
			public const int mobile_number_invaild_err = 2131558708;
			
			// aapt resource value: 0x7f0d013d
			public const int mobile_number_multiple_number = 2131558717;
			
			// aapt resource value: 0x7f0d016f
			public const int mobile_validation = 2131558767;
			
			// aapt resource value: 0x7f0d012b
			public const int mobile_verification = 2131558699;
			
			// aapt resource value: 0x7f0d00bf
			public const int more = 2131558591;
			
			// aapt resource value: 0x7f0d0014
			public const int mr_button_content_description = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int mr_cast_button_connected = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public const int mr_cast_button_connecting = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public const int mr_cast_button_disconnected = 2131558423;
			
			// aapt resource value: 0x7f0d0018
			public const int mr_chooser_searching = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public const int mr_chooser_title = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public const int mr_controller_album_art = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public const int mr_controller_casting_screen = 2131558427;
			
			// aapt resource value: 0x7f0d001c
			public const int mr_controller_close_description = 2131558428;
			
			// aapt resource value: 0x7f0d001d
			public const int mr_controller_collapse_group = 2131558429;
			
			// aapt resource value: 0x7f0d001e
			public const int mr_controller_disconnect = 2131558430;
			
			// aapt resource value: 0x7f0d001f
			public const int mr_controller_expand_group = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public const int mr_controller_no_info_available = 2131558432;
			
			// aapt resource value: 0x7f0d0021
			public const int mr_controller_no_media_selected = 2131558433;
			
			// aapt resource value: 0x7f0d0022
			public const int mr_controller_pause = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public const int mr_controller_play = 2131558435;
			
			// aapt resource value: 0x7f0d0028
			public const int mr_controller_stop = 2131558440;
			
			// aapt resource value: 0x7f0d0024
			public const int mr_controller_stop_casting = 2131558436;
			
			// aapt resource value: 0x7f0d0025
			public const int mr_controller_volume_slider = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public const int mr_system_route_name = 2131558438;
			
			// aapt resource value: 0x7f0d0027
			public const int mr_user_route_category_name = 2131558439;
			
			// aapt resource value: 0x7f0d0131
			public const int msg_otp_sent = 2131558705;
			
			// aapt resource value: 0x7f0d0132
			public const int msg_otp_verified = 2131558706;
			
			// aapt resource value: 0x7f0d0170
			public const int my_trip_missing_fields = 2131558768;
			
			// aapt resource value: 0x7f0d0171
			public const int nearby = 2131558769;
			
			// aapt resource value: 0x7f0d0172
			public const int networkErrMessage = 2131558770;
			
			// aapt resource value: 0x7f0d0173
			public const int network_connectivity_unavailable = 2131558771;
			
			// aapt resource value: 0x7f0d0174
			public const int network_error = 2131558772;
			
			// aapt resource value: 0x7f0d0123
			public const int new_version_msg = 2131558691;
			
			// aapt resource value: 0x7f0d00f1
			public const int no = 2131558641;
			
			// aapt resource value: 0x7f0d0175
			public const int noLocation = 2131558773;
			
			// aapt resource value: 0x7f0d0176
			public const int noTrackersError = 2131558774;
			
			// aapt resource value: 0x7f0d0177
			public const int no_caption = 2131558775;
			
			// aapt resource value: 0x7f0d0178
			public const int no_internet = 2131558776;
			
			// aapt resource value: 0x7f0d0179
			public const int no_internet_alert_message = 2131558777;
			
			// aapt resource value: 0x7f0d010f
			public const int no_location = 2131558671;
			
			// aapt resource value: 0x7f0d00d3
			public const int no_network_available = 2131558611;
			
			// aapt resource value: 0x7f0d017a
			public const int no_netwrok_connection_message = 2131558778;
			
			// aapt resource value: 0x7f0d00f8
			public const int no_record_found = 2131558648;
			
			// aapt resource value: 0x7f0d017b
			public const int no_starttime_days = 2131558779;
			
			// aapt resource value: 0x7f0d017c
			public const int no_thanks_caption = 2131558780;
			
			// aapt resource value: 0x7f0d0118
			public const int no_valid_number = 2131558680;
			
			// aapt resource value: 0x7f0d0106
			public const int not_now = 2131558662;
			
			// aapt resource value: 0x7f0d00d5
			public const int notification = 2131558613;
			
			// aapt resource value: 0x7f0d00cc
			public const int notifications = 2131558604;
			
			// aapt resource value: 0x7f0d017d
			public const int notifications_and_tracking_settings = 2131558781;
			
			// aapt resource value: 0x7f0d00ec
			public const int offline_settings_err_msg = 2131558636;
			
			// aapt resource value: 0x7f0d00d4
			public const int ok = 2131558612;
			
			// aapt resource value: 0x7f0d017e
			public const int ok_text = 2131558782;
			
			// aapt resource value: 0x7f0d00f6
			public const int old_vcf_file_confirmation_message = 2131558646;
			
			// aapt resource value: 0x7f0d012c
			public const int otp_note = 2131558700;
			
			// aapt resource value: 0x7f0d004d
			public const int password_toggle_content_description = 2131558477;
			
			// aapt resource value: 0x7f0d004e
			public const int path_password_eye = 2131558478;
			
			// aapt resource value: 0x7f0d004f
			public const int path_password_eye_mask_strike_through = 2131558479;
			
			// aapt resource value: 0x7f0d0050
			public const int path_password_eye_mask_visible = 2131558480;
			
			// aapt resource value: 0x7f0d0051
			public const int path_password_strike_through = 2131558481;
			
			// aapt resource value: 0x7f0d0129
			public const int permission_generic_alert = 2131558697;
			
			// aapt resource value: 0x7f0d0056
			public const int pick_image_intent_chooser_title = 2131558486;
			
			// aapt resource value: 0x7f0d0000
			public const int place_autocomplete_clear_button = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int place_autocomplete_search_hint = 2131558401;
			
			// aapt resource value: 0x7f0d017f
			public const int please_select_trackers = 2131558783;
			
			// aapt resource value: 0x7f0d0180
			public const int pls_select_destination_location = 2131558784;
			
			// aapt resource value: 0x7f0d0181
			public const int pls_select_source_location = 2131558785;
			
			// aapt resource value: 0x7f0d0182
			public const int pls_select_trip_date = 2131558786;
			
			// aapt resource value: 0x7f0d0183
			public const int pls_select_trip_duration = 2131558787;
			
			// aapt resource value: 0x7f0d0184
			public const int pls_select_trip_end_time = 2131558788;
			
			// aapt resource value: 0x7f0d0185
			public const int pls_select_weekday = 2131558789;
			
			// aapt resource value: 0x7f0d00cf
			public const int profile = 2131558607;
			
			// aapt resource value: 0x7f0d0186
			public const int profile_picture = 2131558790;
			
			// aapt resource value: 0x7f0d0187
			public const int profile_toolbar_text = 2131558791;
			
			// aapt resource value: 0x7f0d0125
			public const int quit = 2131558693;
			
			// aapt resource value: 0x7f0d00db
			public const int remind_me = 2131558619;
			
			// aapt resource value: 0x7f0d0188
			public const int remove_number_text = 2131558792;
			
			// aapt resource value: 0x7f0d00e3
			public const int repeat = 2131558627;
			
			// aapt resource value: 0x7f0d0111
			public const int repeat_off = 2131558673;
			
			// aapt resource value: 0x7f0d00f7
			public const int repeat_on = 2131558647;
			
			// aapt resource value: 0x7f0d0126
			public const int required_permission = 2131558694;
			
			// aapt resource value: 0x7f0d00d1
			public const int reschedule_trip = 2131558609;
			
			// aapt resource value: 0x7f0d0133
			public const int resend_otp = 2131558707;
			
			// aapt resource value: 0x7f0d0127
			public const int retry = 2131558695;
			
			// aapt resource value: 0x7f0d011b
			public const int save = 2131558683;
			
			// aapt resource value: 0x7f0d00c3
			public const int schedule_trip = 2131558595;
			
			// aapt resource value: 0x7f0d003c
			public const int search_menu_title = 2131558460;
			
			// aapt resource value: 0x7f0d00d9
			public const int select_date = 2131558617;
			
			// aapt resource value: 0x7f0d00e2
			public const int select_end_location = 2131558626;
			
			// aapt resource value: 0x7f0d0189
			public const int select_one_contact = 2131558793;
			
			// aapt resource value: 0x7f0d00da
			public const int select_time = 2131558618;
			
			// aapt resource value: 0x7f0d010a
			public const int selected_time_passed_msg = 2131558666;
			
			// aapt resource value: 0x7f0d012f
			public const int send_otp = 2131558703;
			
			// aapt resource value: 0x7f0d00d8
			public const int set_time = 2131558616;
			
			// aapt resource value: 0x7f0d00cb
			public const int settings = 2131558603;
			
			// aapt resource value: 0x7f0d00b7
			public const int sos_emergency = 2131558583;
			
			// aapt resource value: 0x7f0d0107
			public const int sos_successful = 2131558663;
			
			// aapt resource value: 0x7f0d00e1
			public const int source_location = 2131558625;
			
			// aapt resource value: 0x7f0d010c
			public const int start = 2131558668;
			
			// aapt resource value: 0x7f0d00dd
			public const int start_time = 2131558621;
			
			// aapt resource value: 0x7f0d00b1
			public const int start_tracking_me = 2131558577;
			
			// aapt resource value: 0x7f0d003d
			public const int status_bar_notification_info_overflow = 2131558461;
			
			// aapt resource value: 0x7f0d00b6
			public const int sellanex_emergency_assist = 2131558582;
			
			// aapt resource value: 0x7f0d018a
			public const int str_sos_and_call = 2131558794;
			
			// aapt resource value: 0x7f0d018b
			public const int sure_to_end_trip = 2131558795;
			
			// aapt resource value: 0x7f0d00b9
			public const int terms_conditions = 2131558585;
			
			// aapt resource value: 0x7f0d018c
			public const int the_tracker_has_completed_the_trip = 2131558796;
			
			// aapt resource value: 0x7f0d018d
			public const int title_delete_account = 2131558797;
			
			// aapt resource value: 0x7f0d00bd
			public const int to_create_trip = 2131558589;
			
			// aapt resource value: 0x7f0d0137
			public const int track_link_sms = 2131558711;
			
			// aapt resource value: 0x7f0d018e
			public const int tracker_track = 2131558798;
			
			// aapt resource value: 0x7f0d010b
			public const int trackers_for_trip = 2131558667;
			
			// aapt resource value: 0x7f0d00b5
			public const int trip = 2131558581;
			
			// aapt resource value: 0x7f0d018f
			public const int tripDetails = 2131558799;
			
			// aapt resource value: 0x7f0d00b3
			public const int trip_action_emergency = 2131558579;
			
			// aapt resource value: 0x7f0d00b4
			public const int trip_action_nearby = 2131558580;
			
			// aapt resource value: 0x7f0d00b2
			public const int trip_action_share = 2131558578;
			
			// aapt resource value: 0x7f0d010e
			public const int trip_complete_notify_tracker_msg = 2131558670;
			
			// aapt resource value: 0x7f0d0121
			public const int trip_created_succsess = 2131558689;
			
			// aapt resource value: 0x7f0d0190
			public const int trip_created_sucess = 2131558800;
			
			// aapt resource value: 0x7f0d0110
			public const int trip_deleted = 2131558672;
			
			// aapt resource value: 0x7f0d00ca
			public const int trip_details = 2131558602;
			
			// aapt resource value: 0x7f0d0191
			public const int trip_discard_message = 2131558801;
			
			// aapt resource value: 0x7f0d00fb
			public const int trip_end_time = 2131558651;
			
			// aapt resource value: 0x7f0d0192
			public const int trip_schedule = 2131558802;
			
			// aapt resource value: 0x7f0d011d
			public const int trip_start_dialog_permission = 2131558685;
			
			// aapt resource value: 0x7f0d0114
			public const int trip_started = 2131558676;
			
			// aapt resource value: 0x7f0d0113
			public const int trip_stopped = 2131558675;
			
			// aapt resource value: 0x7f0d00e8
			public const int type_msg = 2131558632;
			
			// aapt resource value: 0x7f0d0193
			public const int understand_txt = 2131558803;
			
			// aapt resource value: 0x7f0d0124
			public const int update = 2131558692;
			
			// aapt resource value: 0x7f0d0130
			public const int verify = 2131558704;
			
			// aapt resource value: 0x7f0d00c9
			public const int view_details = 2131558601;
			
			// aapt resource value: 0x7f0d00f0
			public const int yes = 2131558640;
			
			// aapt resource value: 0x7f0d0194
			public const int yes_caption = 2131558804;
			
			// aapt resource value: 0x7f0d00e9
			public const int your_trip_is_on = 2131558633;
						
			// aapt resource value: 0x7f0d0195
			public const int tour_sos = 2131558805;
			
			// aapt resource value: 0x7f0d0196
			public const int tour_trips = 2131558806;
			
			// aapt resource value: 0x7f0d0197
			public const int tour_trackers = 2131558807;
			
			// aapt resource value: 0x7f0d0198
			public const int tour_next = 2131558808;
			
			// aapt resource value: 0x7f0d0199
			public const int tour_done = 2131558809;
			
			// aapt resource value: 0x7f0d019a
			public const int tab_active = 2131558810;
			
			// aapt resource value: 0x7f0d019b
			public const int tab_scheduled = 2131558811;
			
			// aapt resource value: 0x7f0d019c
			public const int tab_completed = 2131558812;
			
			// aapt resource value: 0x7f0d019d
			public const int permission_required = 2131558813;
			
			// aapt resource value: 0x7f0d019e
			public const int permission_settings = 2131558814;
			
			// aapt resource value: 0x7f0d019f
			public const int turn_on_location = 2131558815;
			
			// aapt resource value: 0x7f0d01a0
			public const int location_off_message = 2131558816;

			// aapt resource value: 0x7f0d0700
			public const int trip_discarded = 2131560192;
			
			// aapt resource value: 0x7f0d0701
			public const int trip_tracking_on = 2131560193;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			// aapt resource value: 0x7f100000
			public const int AppTheme = 2131755008;
			
			// aapt resource value: 0x7f100001
			public const int HockeyApp_ButtonStyle = 2131755009;
			
			// aapt resource value: 0x7f100002
			public const int HockeyApp_EditTextStyle = 2131755010;
			
			// aapt resource value: 0x7f100003
			public const int HockeyApp_SingleLineInputStyle = 2131755011;
			
			static Style() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Xml {
			
			// aapt resource value: 0x7f080000
			public const int sos_widget_provider = 2131230720;
			
			static Xml() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
