#pragma warning disable 1591

namespace EmergencyApp {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			global::ConnectNextLibrary.Resource.String.library_name = global::EmergencyApp.Resource.String.library_name;
			global::HockeyApp.Resource.Color.hockeyapp_background_header = global::EmergencyApp.Resource.Color.hockeyapp_background_header;
			global::HockeyApp.Resource.Color.hockeyapp_background_light = global::EmergencyApp.Resource.Color.hockeyapp_background_light;
			global::HockeyApp.Resource.Color.hockeyapp_background_white = global::EmergencyApp.Resource.Color.hockeyapp_background_white;
			global::HockeyApp.Resource.Color.hockeyapp_button_background = global::EmergencyApp.Resource.Color.hockeyapp_button_background;
			global::HockeyApp.Resource.Color.hockeyapp_button_background_pressed = global::EmergencyApp.Resource.Color.hockeyapp_button_background_pressed;
			global::HockeyApp.Resource.Color.hockeyapp_button_background_selected = global::EmergencyApp.Resource.Color.hockeyapp_button_background_selected;
			global::HockeyApp.Resource.Color.hockeyapp_text_black = global::EmergencyApp.Resource.Color.hockeyapp_text_black;
			global::HockeyApp.Resource.Color.hockeyapp_text_light = global::EmergencyApp.Resource.Color.hockeyapp_text_light;
			global::HockeyApp.Resource.Color.hockeyapp_text_normal = global::EmergencyApp.Resource.Color.hockeyapp_text_normal;
			global::HockeyApp.Resource.Color.hockeyapp_text_white = global::EmergencyApp.Resource.Color.hockeyapp_text_white;
			global::HockeyApp.Resource.Drawable.hockeyapp_btn_background = global::EmergencyApp.Resource.Drawable.hockeyapp_btn_background;
			global::HockeyApp.Resource.Id.button_add_response = global::EmergencyApp.Resource.Id.button_add_response;
			global::HockeyApp.Resource.Id.button_attachment = global::EmergencyApp.Resource.Id.button_attachment;
			global::HockeyApp.Resource.Id.button_login = global::EmergencyApp.Resource.Id.button_login;
			global::HockeyApp.Resource.Id.button_refresh = global::EmergencyApp.Resource.Id.button_refresh;
			global::HockeyApp.Resource.Id.button_send = global::EmergencyApp.Resource.Id.button_send;
			global::HockeyApp.Resource.Id.button_update = global::EmergencyApp.Resource.Id.button_update;
			global::HockeyApp.Resource.Id.input_email = global::EmergencyApp.Resource.Id.input_email;
			global::HockeyApp.Resource.Id.input_message = global::EmergencyApp.Resource.Id.input_message;
			global::HockeyApp.Resource.Id.input_name = global::EmergencyApp.Resource.Id.input_name;
			global::HockeyApp.Resource.Id.input_password = global::EmergencyApp.Resource.Id.input_password;
			global::HockeyApp.Resource.Id.input_subject = global::EmergencyApp.Resource.Id.input_subject;
			global::HockeyApp.Resource.Id.label_author = global::EmergencyApp.Resource.Id.label_author;
			global::HockeyApp.Resource.Id.label_date = global::EmergencyApp.Resource.Id.label_date;
			global::HockeyApp.Resource.Id.label_last_updated = global::EmergencyApp.Resource.Id.label_last_updated;
			global::HockeyApp.Resource.Id.label_message = global::EmergencyApp.Resource.Id.label_message;
			global::HockeyApp.Resource.Id.label_text = global::EmergencyApp.Resource.Id.label_text;
			global::HockeyApp.Resource.Id.label_title = global::EmergencyApp.Resource.Id.label_title;
			global::HockeyApp.Resource.Id.label_version = global::EmergencyApp.Resource.Id.label_version;
			global::HockeyApp.Resource.Id.list_attachments = global::EmergencyApp.Resource.Id.list_attachments;
			global::HockeyApp.Resource.Id.list_feedback_messages = global::EmergencyApp.Resource.Id.list_feedback_messages;
			global::HockeyApp.Resource.Id.text_headline = global::EmergencyApp.Resource.Id.text_headline;
			global::HockeyApp.Resource.Id.view_header = global::EmergencyApp.Resource.Id.view_header;
			global::HockeyApp.Resource.Id.web_update_details = global::EmergencyApp.Resource.Id.web_update_details;
			global::HockeyApp.Resource.Id.wrapper_attachments = global::EmergencyApp.Resource.Id.wrapper_attachments;
			global::HockeyApp.Resource.Id.wrapper_feedback = global::EmergencyApp.Resource.Id.wrapper_feedback;
			global::HockeyApp.Resource.Id.wrapper_feedback_scroll = global::EmergencyApp.Resource.Id.wrapper_feedback_scroll;
			global::HockeyApp.Resource.Id.wrapper_messages = global::EmergencyApp.Resource.Id.wrapper_messages;
			global::HockeyApp.Resource.Id.wrapper_messages_buttons = global::EmergencyApp.Resource.Id.wrapper_messages_buttons;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_expiry_info = global::EmergencyApp.Resource.Layout.hockeyapp_activity_expiry_info;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_feedback = global::EmergencyApp.Resource.Layout.hockeyapp_activity_feedback;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_login = global::EmergencyApp.Resource.Layout.hockeyapp_activity_login;
			global::HockeyApp.Resource.Layout.hockeyapp_activity_update = global::EmergencyApp.Resource.Layout.hockeyapp_activity_update;
			global::HockeyApp.Resource.Layout.hockeyapp_fragment_update = global::EmergencyApp.Resource.Layout.hockeyapp_fragment_update;
			global::HockeyApp.Resource.Layout.hockeyapp_view_feedback_message = global::EmergencyApp.Resource.Layout.hockeyapp_view_feedback_message;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_app_name_fallback = global::EmergencyApp.Resource.String.hockeyapp_crash_dialog_app_name_fallback;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_message = global::EmergencyApp.Resource.String.hockeyapp_crash_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_negative_button = global::EmergencyApp.Resource.String.hockeyapp_crash_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_neutral_button = global::EmergencyApp.Resource.String.hockeyapp_crash_dialog_neutral_button;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_positive_button = global::EmergencyApp.Resource.String.hockeyapp_crash_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_crash_dialog_title = global::EmergencyApp.Resource.String.hockeyapp_crash_dialog_title;
			global::HockeyApp.Resource.String.hockeyapp_dialog_error_message = global::EmergencyApp.Resource.String.hockeyapp_dialog_error_message;
			global::HockeyApp.Resource.String.hockeyapp_dialog_error_title = global::EmergencyApp.Resource.String.hockeyapp_dialog_error_title;
			global::HockeyApp.Resource.String.hockeyapp_dialog_negative_button = global::EmergencyApp.Resource.String.hockeyapp_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_dialog_positive_button = global::EmergencyApp.Resource.String.hockeyapp_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_message = global::EmergencyApp.Resource.String.hockeyapp_download_failed_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_negative_button = global::EmergencyApp.Resource.String.hockeyapp_download_failed_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_positive_button = global::EmergencyApp.Resource.String.hockeyapp_download_failed_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_download_failed_dialog_title = global::EmergencyApp.Resource.String.hockeyapp_download_failed_dialog_title;
			global::HockeyApp.Resource.String.hockeyapp_error_no_network_message = global::EmergencyApp.Resource.String.hockeyapp_error_no_network_message;
			global::HockeyApp.Resource.String.hockeyapp_expiry_info_text = global::EmergencyApp.Resource.String.hockeyapp_expiry_info_text;
			global::HockeyApp.Resource.String.hockeyapp_expiry_info_title = global::EmergencyApp.Resource.String.hockeyapp_expiry_info_title;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attach_file = global::EmergencyApp.Resource.String.hockeyapp_feedback_attach_file;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attach_picture = global::EmergencyApp.Resource.String.hockeyapp_feedback_attach_picture;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_button_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_attachment_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_attachment_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_attachment_loading = global::EmergencyApp.Resource.String.hockeyapp_feedback_attachment_loading;
			global::HockeyApp.Resource.String.hockeyapp_feedback_email_hint = global::EmergencyApp.Resource.String.hockeyapp_feedback_email_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_email_hint_required = global::EmergencyApp.Resource.String.hockeyapp_feedback_email_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_failed_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_failed_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_failed_title = global::EmergencyApp.Resource.String.hockeyapp_feedback_failed_title;
			global::HockeyApp.Resource.String.hockeyapp_feedback_fetching_feedback_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_fetching_feedback_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_generic_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_generic_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_last_updated_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_last_updated_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_max_attachments_allowed = global::EmergencyApp.Resource.String.hockeyapp_feedback_max_attachments_allowed;
			global::HockeyApp.Resource.String.hockeyapp_feedback_message_hint = global::EmergencyApp.Resource.String.hockeyapp_feedback_message_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_message_hint_required = global::EmergencyApp.Resource.String.hockeyapp_feedback_message_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_name_hint = global::EmergencyApp.Resource.String.hockeyapp_feedback_name_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_name_hint_required = global::EmergencyApp.Resource.String.hockeyapp_feedback_name_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_refresh_button_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_refresh_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_response_button_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_response_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_select_file = global::EmergencyApp.Resource.String.hockeyapp_feedback_select_file;
			global::HockeyApp.Resource.String.hockeyapp_feedback_select_picture = global::EmergencyApp.Resource.String.hockeyapp_feedback_select_picture;
			global::HockeyApp.Resource.String.hockeyapp_feedback_send_button_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_send_button_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_send_generic_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_send_generic_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_send_network_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_send_network_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_sending_feedback_text = global::EmergencyApp.Resource.String.hockeyapp_feedback_sending_feedback_text;
			global::HockeyApp.Resource.String.hockeyapp_feedback_subject_hint = global::EmergencyApp.Resource.String.hockeyapp_feedback_subject_hint;
			global::HockeyApp.Resource.String.hockeyapp_feedback_subject_hint_required = global::EmergencyApp.Resource.String.hockeyapp_feedback_subject_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_feedback_title = global::EmergencyApp.Resource.String.hockeyapp_feedback_title;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_email_empty = global::EmergencyApp.Resource.String.hockeyapp_feedback_validate_email_empty;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_email_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_validate_email_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_name_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_validate_name_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_subject_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_validate_subject_error;
			global::HockeyApp.Resource.String.hockeyapp_feedback_validate_text_error = global::EmergencyApp.Resource.String.hockeyapp_feedback_validate_text_error;
			global::HockeyApp.Resource.String.hockeyapp_login_email_hint = global::EmergencyApp.Resource.String.hockeyapp_login_email_hint;
			global::HockeyApp.Resource.String.hockeyapp_login_email_hint_required = global::EmergencyApp.Resource.String.hockeyapp_login_email_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_login_headline_text = global::EmergencyApp.Resource.String.hockeyapp_login_headline_text;
			global::HockeyApp.Resource.String.hockeyapp_login_headline_text_email_only = global::EmergencyApp.Resource.String.hockeyapp_login_headline_text_email_only;
			global::HockeyApp.Resource.String.hockeyapp_login_login_button_text = global::EmergencyApp.Resource.String.hockeyapp_login_login_button_text;
			global::HockeyApp.Resource.String.hockeyapp_login_missing_credentials_toast = global::EmergencyApp.Resource.String.hockeyapp_login_missing_credentials_toast;
			global::HockeyApp.Resource.String.hockeyapp_login_password_hint = global::EmergencyApp.Resource.String.hockeyapp_login_password_hint;
			global::HockeyApp.Resource.String.hockeyapp_login_password_hint_required = global::EmergencyApp.Resource.String.hockeyapp_login_password_hint_required;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_message = global::EmergencyApp.Resource.String.hockeyapp_paint_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_negative_button = global::EmergencyApp.Resource.String.hockeyapp_paint_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_neutral_button = global::EmergencyApp.Resource.String.hockeyapp_paint_dialog_neutral_button;
			global::HockeyApp.Resource.String.hockeyapp_paint_dialog_positive_button = global::EmergencyApp.Resource.String.hockeyapp_paint_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_paint_indicator_toast = global::EmergencyApp.Resource.String.hockeyapp_paint_indicator_toast;
			global::HockeyApp.Resource.String.hockeyapp_paint_menu_clear = global::EmergencyApp.Resource.String.hockeyapp_paint_menu_clear;
			global::HockeyApp.Resource.String.hockeyapp_paint_menu_save = global::EmergencyApp.Resource.String.hockeyapp_paint_menu_save;
			global::HockeyApp.Resource.String.hockeyapp_paint_menu_undo = global::EmergencyApp.Resource.String.hockeyapp_paint_menu_undo;
			global::HockeyApp.Resource.String.hockeyapp_permission_dialog_negative_button = global::EmergencyApp.Resource.String.hockeyapp_permission_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_permission_dialog_positive_button = global::EmergencyApp.Resource.String.hockeyapp_permission_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_permission_update_message = global::EmergencyApp.Resource.String.hockeyapp_permission_update_message;
			global::HockeyApp.Resource.String.hockeyapp_permission_update_title = global::EmergencyApp.Resource.String.hockeyapp_permission_update_title;
			global::HockeyApp.Resource.String.hockeyapp_update_button = global::EmergencyApp.Resource.String.hockeyapp_update_button;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_message = global::EmergencyApp.Resource.String.hockeyapp_update_dialog_message;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_negative_button = global::EmergencyApp.Resource.String.hockeyapp_update_dialog_negative_button;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_positive_button = global::EmergencyApp.Resource.String.hockeyapp_update_dialog_positive_button;
			global::HockeyApp.Resource.String.hockeyapp_update_dialog_title = global::EmergencyApp.Resource.String.hockeyapp_update_dialog_title;
			global::HockeyApp.Resource.String.hockeyapp_update_mandatory_toast = global::EmergencyApp.Resource.String.hockeyapp_update_mandatory_toast;
			global::HockeyApp.Resource.String.hockeyapp_update_version_details_label = global::EmergencyApp.Resource.String.hockeyapp_update_version_details_label;
			global::HockeyApp.Resource.String.library_name = global::EmergencyApp.Resource.String.library_name;
			global::HockeyApp.Resource.Style.HockeyApp_ButtonStyle = global::EmergencyApp.Resource.Style.HockeyApp_ButtonStyle;
			global::HockeyApp.Resource.Style.HockeyApp_EditTextStyle = global::EmergencyApp.Resource.Style.HockeyApp_EditTextStyle;
			global::HockeyApp.Resource.Style.HockeyApp_SingleLineInputStyle = global::EmergencyApp.Resource.Style.HockeyApp_SingleLineInputStyle;
			global::PCLCrypto.Resource.String.ApplicationName = global::EmergencyApp.Resource.String.ApplicationName;
			global::PCLCrypto.Resource.String.Hello = global::EmergencyApp.Resource.String.Hello;
			global::Xamarin.Forms.Platform.Android.Resource.Attribute.actionBarSize = global::EmergencyApp.Resource.Attribute.actionBarSize;
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Animation {
			
			// aapt resource value: 0x7f050000
			public const int abc_fade_in = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_fade_out = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int abc_grow_fade_in_from_bottom = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int abc_popup_enter = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int abc_popup_exit = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int abc_shrink_fade_out_from_bottom = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int abc_slide_in_bottom = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int abc_slide_in_top = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int abc_slide_out_bottom = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int abc_slide_out_top = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int design_bottom_sheet_slide_in = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int design_bottom_sheet_slide_out = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int design_fab_in = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int design_fab_out = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int design_snackbar_in = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int design_snackbar_out = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int fade_in = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int fade_out = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int in_from_left_animation = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int in_from_right_animation = 2131034131;
			
			// aapt resource value: 0x7f05001a
			public const int login_button_fade_in_animation = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int login_button_fade_out_animation = 2131034139;
			
			// aapt resource value: 0x7f050014
			public const int out_from_left_animation = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int out_from_right_animation = 2131034133;
			
			// aapt resource value: 0x7f05001c
			public const int slide_in = 2131034140;
			
			// aapt resource value: 0x7f050016
			public const int slide_in_down = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int slide_in_up = 2131034135;
			
			// aapt resource value: 0x7f05001d
			public const int slide_out = 2131034141;
			
			// aapt resource value: 0x7f050018
			public const int slide_out_down = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int slide_out_up = 2131034137;
			
			static Animation() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation() {
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Animator {
			
			// aapt resource value: 0x7f060000
			public const int design_appbar_state_list_animator = 2131099648;
			
			static Animator() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animator() {
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Array {
			
			// aapt resource value: 0x7f110000
			public const int min_array = 2131820544;
			
			// aapt resource value: 0x7f110001
			public const int notifications_array = 2131820545;
			
			// aapt resource value: 0x7f110002
			public const int spinner_remind_me = 2131820546;
			
			static Array() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array() {
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Attribute {
			
			// aapt resource value: 0x7f010194
			public const int actionBarSize = 2130772372;
			
			// aapt resource value: 0x7f010195
			public const int fontPath = 2130772373;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Color {
			
			// aapt resource value: 0x7f0b0000
			public const int hockeyapp_background_header = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int hockeyapp_background_light = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int hockeyapp_background_white = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int hockeyapp_button_background = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int hockeyapp_button_background_pressed = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int hockeyapp_button_background_selected = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int hockeyapp_text_black = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int hockeyapp_text_light = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int hockeyapp_text_normal = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int hockeyapp_text_white = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int non_active_green = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int routeColor = 2131427339;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int btn_square_dark_grey_background = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int endLocation = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int fuel_0 = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int fuel_1 = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int fuel_2 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int fuel_3 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int fuel_4 = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int fuel_disconnected = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int hockeyapp_btn_background = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int ic_battery_0 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int ic_battery_100 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int ic_battery_20 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int ic_battery_40 = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int ic_battery_60 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int ic_battery_80 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int ic_kid_notification = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int ic_tracker_add_icon = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int if_end_marker = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int if_start_marker = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int live_location = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int logo = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int map_user_pointer = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int myselfFri = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int round_corner_button = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int sellanex_logo = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int startLocation = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int start_trip_new = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int stop_trip_new = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int user = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int user_profile = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int userpic_icon = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int widget_start_trip = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int widget_stop_trip = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int wifi_0 = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int wifi_1 = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int wifi_2 = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int wifi_3 = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int wifi_4 = 2130837541;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
