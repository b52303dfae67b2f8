// Android resource ids of the app, kept by hand in the form aapt writes them (old Xamarin projects
// commit this file). Every layout, id, dimension, colour, drawable, xml and styleable of
// Resources/ has its entry here.
namespace Elvinix.Access.Droid
{
    public partial class Resource
    {
        public partial class Attribute
        {
            // aapt resource value: 0x7F030000
            public const int circleColor = 2130903040;

            // aapt resource value: 0x7F030001
            public const int circleStrokeWidth = 2130903041;

            // aapt resource value: 0x7F030002
            public const int customFont = 2130903042;

            // aapt resource value: 0x7F030003
            public const int frontIcon = 2130903043;
        }

        public partial class Color
        {
            // aapt resource value: 0x7F050000
            public const int dark_grey = 2131034112;

            // aapt resource value: 0x7F050001
            public const int light_green = 2131034113;

            // aapt resource value: 0x7F050002
            public const int red = 2131034114;

            // aapt resource value: 0x7F050003
            public const int transparent = 2131034115;

            // aapt resource value: 0x7F050004
            public const int white = 2131034116;
        }

        public partial class Dimension
        {
            // aapt resource value: 0x7F060000
            public const int Button_height = 2131099648;

            // aapt resource value: 0x7F060001
            public const int button_width = 2131099649;

            // aapt resource value: 0x7F060002
            public const int circleSize = 2131099650;

            // aapt resource value: 0x7F060003
            public const int large_icon_size = 2131099651;

            // aapt resource value: 0x7F060004
            public const int layout_large_margin = 2131099652;

            // aapt resource value: 0x7F060005
            public const int padding_small = 2131099653;
        }

        public partial class Drawable
        {
            // aapt resource value: 0x7F0800A0
            public const int ic_notification = 2131230880;
        }

        public partial class Id
        {
            // aapt resource value: 0x7F090000
            public const int accept_button = 2131296256;

            // aapt resource value: 0x7F090001
            public const int access1RegisterCustomTextView = 2131296257;

            // aapt resource value: 0x7F090002
            public const int access2LoginCustomTextView = 2131296258;

            // aapt resource value: 0x7F090003
            public const int access3IfTheControllerCustomTextView = 2131296259;

            // aapt resource value: 0x7F090004
            public const int aControllerCustomTextView = 2131296260;

            // aapt resource value: 0x7F090005
            public const int always_checkbox = 2131296261;

            // aapt resource value: 0x7F090006
            public const int always_content = 2131296262;

            // aapt resource value: 0x7F090007
            public const int anInternetCustomTextView = 2131296263;

            // aapt resource value: 0x7F090008
            public const int atLeastCustomTextView = 2131296264;

            // aapt resource value: 0x7F090009
            public const int backgroundImage = 2131296265;

            // aapt resource value: 0x7F09000A
            public const int badNetworkLayout = 2131296266;

            // aapt resource value: 0x7F09000B
            public const int btn_accept = 2131296267;

            // aapt resource value: 0x7F09000C
            public const int btn_decline = 2131296268;

            // aapt resource value: 0x7F09000D
            public const int btn_end = 2131296269;

            // aapt resource value: 0x7F09000E
            public const int btn_microphone_inCall = 2131296270;

            // aapt resource value: 0x7F09000F
            public const int btn_video_inCall = 2131296271;

            // aapt resource value: 0x7F090010
            public const int buttonLabel = 2131296272;

            // aapt resource value: 0x7F090011
            public const int buttonLayout = 2131296273;

            // aapt resource value: 0x7F090012
            public const int call_received_label = 2131296274;

            // aapt resource value: 0x7F090013
            public const int cancel_popup_button = 2131296275;

            // aapt resource value: 0x7F090014
            public const int close_button = 2131296276;

            // aapt resource value: 0x7F090015
            public const int confirmation_message = 2131296277;

            // aapt resource value: 0x7F090016
            public const int connected_button = 2131296278;

            // aapt resource value: 0x7F090017
            public const int connection_status = 2131296279;

            // aapt resource value: 0x7F090018
            public const int elvinixHelpdeskCustomTextView = 2131296280;

            // aapt resource value: 0x7F090019
            public const int elvinixHelpdeskInfoTextView = 2131296281;

            // aapt resource value: 0x7F09001A
            public const int email_edit_text = 2131296282;

            // aapt resource value: 0x7F09001B
            public const int endoflife_message = 2131296283;

            // aapt resource value: 0x7F09001C
            public const int endoflife_message2 = 2131296284;

            // aapt resource value: 0x7F09001D
            public const int endoflife_summary = 2131296285;

            // aapt resource value: 0x7F09001E
            public const int endoflife_title = 2131296286;

            // aapt resource value: 0x7F09001F
            public const int error_popup = 2131296287;

            // aapt resource value: 0x7F090020
            public const int error_popup_first_button = 2131296288;

            // aapt resource value: 0x7F090021
            public const int error_popup_link = 2131296289;

            // aapt resource value: 0x7F090022
            public const int error_popup_message = 2131296290;

            // aapt resource value: 0x7F090023
            public const int error_popup_second_button = 2131296291;

            // aapt resource value: 0x7F090024
            public const int error_popup_title = 2131296292;

            // aapt resource value: 0x7F090025
            public const int firstTimeUserCustomTextView = 2131296293;

            // aapt resource value: 0x7F090026
            public const int forgot_password_text = 2131296294;

            // aapt resource value: 0x7F090027
            public const int forgot_password_text_view = 2131296295;

            // aapt resource value: 0x7F090028
            public const int frontIcon = 2131296296;

            // aapt resource value: 0x7F090029
            public const int frontIconLayout = 2131296297;

            // aapt resource value: 0x7F09002A
            public const int home_installation = 2131296298;

            // aapt resource value: 0x7F09002B
            public const int ifYourControllerCustomTextView = 2131296299;

            // aapt resource value: 0x7F09002C
            public const int ifYourSoftwareCustomTextView = 2131296300;

            // aapt resource value: 0x7F09002D
            public const int indicator_onboarding_screen_one = 2131296301;

            // aapt resource value: 0x7F09002E
            public const int indicator_onboarding_screen_three = 2131296302;

            // aapt resource value: 0x7F09002F
            public const int indicator_onboarding_screen_two = 2131296303;

            // aapt resource value: 0x7F090030
            public const int info_button = 2131296304;

            // aapt resource value: 0x7F090031
            public const int inOrderCustomTextView = 2131296305;

            // aapt resource value: 0x7F090032
            public const int invalid_email_text = 2131296306;

            // aapt resource value: 0x7F090033
            public const int loaderAnimationView = 2131296307;

            // aapt resource value: 0x7F090034
            public const int Loading_Circle = 2131296308;

            // aapt resource value: 0x7F090035
            public const int Loading_clean_Circle = 2131296309;

            // aapt resource value: 0x7F090036
            public const int Loading_icon = 2131296310;

            // aapt resource value: 0x7F090037
            public const int loading_indicator = 2131296311;

            // aapt resource value: 0x7F090038
            public const int logfileCustomTextView = 2131296312;

            // aapt resource value: 0x7F090039
            public const int logfileInfoTextView = 2131296313;

            // aapt resource value: 0x7F09003A
            public const int login_button = 2131296314;

            // aapt resource value: 0x7F09003B
            public const int logout_button = 2131296315;

            // aapt resource value: 0x7F09003C
            public const int logout_popup_button = 2131296316;

            // aapt resource value: 0x7F09003D
            public const int next_button = 2131296317;

            // aapt resource value: 0x7F09003E
            public const int only_checkbox = 2131296318;

            // aapt resource value: 0x7F09003F
            public const int only_content = 2131296319;

            // aapt resource value: 0x7F090040
            public const int password_edit_text = 2131296320;

            // aapt resource value: 0x7F090041
            public const int pausedVideoImage = 2131296321;

            // aapt resource value: 0x7F090042
            public const int readMoreAlphaTextView = 2131296322;

            // aapt resource value: 0x7F090043
            public const int receive_call_status = 2131296323;

            // aapt resource value: 0x7F090044
            public const int sendlogButton = 2131296324;

            // aapt resource value: 0x7F090045
            public const int setting_title = 2131296325;

            // aapt resource value: 0x7F090046
            public const int sign_up_text = 2131296326;

            // aapt resource value: 0x7F090047
            public const int sign_up_text_view = 2131296327;

            // aapt resource value: 0x7F090048
            public const int status_label = 2131296328;

            // aapt resource value: 0x7F090049
            public const int stepsCustomTextView = 2131296329;

            // aapt resource value: 0x7F09004A
            public const int systemInfoButton = 2131296330;

            // aapt resource value: 0x7F09004B
            public const int termandcon_content = 2131296331;

            // aapt resource value: 0x7F09004C
            public const int termandcon_title = 2131296332;

            // aapt resource value: 0x7F09004D
            public const int title_label = 2131296333;

            // aapt resource value: 0x7F09004E
            public const int totalSetupTimeCustomTextView = 2131296334;

            // aapt resource value: 0x7F09004F
            public const int tv_status = 2131296335;

            // aapt resource value: 0x7F090050
            public const int tv_status_inCall = 2131296336;

            // aapt resource value: 0x7F090051
            public const int tv_user = 2131296337;

            // aapt resource value: 0x7F090052
            public const int user_email = 2131296338;

            // aapt resource value: 0x7F090053
            public const int view_pager = 2131296339;

            // aapt resource value: 0x7F090054
            public const int viewLogButton = 2131296340;

            // aapt resource value: 0x7F090055
            public const int viewTermButton = 2131296341;

            // aapt resource value: 0x7F090056
            public const int welcomeCustomTextView = 2131296342;

            // aapt resource value: 0x7F090057
            public const int whatYouNeedCustomTextView = 2131296343;

            // aapt resource value: 0x7F090058
            public const int youWillCustomTextView = 2131296344;

            // aapt resource value: 0x7F090059
            public const int confirmation_popup = 2131296345;

            // aapt resource value: 0x7F09005A
            public const int connection_status_indicator = 2131296346;

            // aapt resource value: 0x7F09005B
            public const int info_title = 2131296347;

            // aapt resource value: 0x7F09005C
            public const int loggedin_label = 2131296348;

            // aapt resource value: 0x7F09005D
            public const int loggedin_title = 2131296349;

            // aapt resource value: 0x7F09005E
            public const int logs_content = 2131296350;

            // aapt resource value: 0x7F09005F
            public const int logs_title = 2131296351;

            // aapt resource value: 0x7F090060
            public const int refresh_profile_button = 2131296352;

            // aapt resource value: 0x7F090061
            public const int registration_status = 2131296353;

            // aapt resource value: 0x7F090062
            public const int sip_password_edit_text = 2131296354;

            // aapt resource value: 0x7F090063
            public const int sipinfo_button = 2131296355;

            // aapt resource value: 0x7F090064
            public const int sipinfo_content = 2131296356;

            // aapt resource value: 0x7F090065
            public const int sipinfo_title = 2131296357;

            // aapt resource value: 0x7F090066
            public const int systeminfo_content = 2131296358;

            // aapt resource value: 0x7F090067
            public const int systeminfo_title = 2131296359;

            // aapt resource value: 0x7F090068
            public const int update_password_button = 2131296360;

            // aapt resource value: 0x7F090069
            public const int answered_call_popup = 2131296361;

            // aapt resource value: 0x7F09006A
            public const int answered_call_title = 2131296362;

            // aapt resource value: 0x7F09006B
            public const int answered_call_message = 2131296363;
        }

        public partial class Layout
        {
            // aapt resource value: 0x7F0C0000
            public const int CallView = 2131492864;

            // aapt resource value: 0x7F0C0001
            public const int confirmation_popup = 2131492865;

            // aapt resource value: 0x7F0C0002
            public const int endoflife_view = 2131492866;

            // aapt resource value: 0x7F0C0003
            public const int error_popup = 2131492867;

            // aapt resource value: 0x7F0C0004
            public const int first_termandcon_view = 2131492868;

            // aapt resource value: 0x7F0C0005
            public const int IncomingCallView = 2131492869;

            // aapt resource value: 0x7F0C0006
            public const int layout_info = 2131492870;

            // aapt resource value: 0x7F0C0007
            public const int layout_onboarding_boarding_page_1 = 2131492871;

            // aapt resource value: 0x7F0C0008
            public const int layout_onboarding_boarding_page_2 = 2131492872;

            // aapt resource value: 0x7F0C0009
            public const int layout_onboarding_boarding_page_3 = 2131492873;

            // aapt resource value: 0x7F0C000A
            public const int loading_indicator = 2131492874;

            // aapt resource value: 0x7F0C000B
            public const int LoadingView = 2131492875;

            // aapt resource value: 0x7F0C000C
            public const int loggedin_view = 2131492876;

            // aapt resource value: 0x7F0C000D
            public const int login_view = 2131492877;

            // aapt resource value: 0x7F0C000E
            public const int onboarding_view = 2131492878;

            // aapt resource value: 0x7F0C000F
            public const int setting_view = 2131492879;

            // aapt resource value: 0x7F0C0010
            public const int stub_settings_button = 2131492880;

            // aapt resource value: 0x7F0C0011
            public const int logs_view = 2131492881;

            // aapt resource value: 0x7F0C0012
            public const int sipinfo_view = 2131492882;

            // aapt resource value: 0x7F0C0013
            public const int systeminfo_view = 2131492883;

            // aapt resource value: 0x7F0C0014
            public const int termandcon_view = 2131492884;

            // aapt resource value: 0x7F0C0015
            public const int answered_call_popup = 2131492885;
        }

        public partial class Xml
        {
            // aapt resource value: 0x7F120000
            public const int file_paths = 2131886080;
        }

        public partial class Styleable
        {
            // aapt resource value: { 0x7F030003 }
            public static int[] ArrowButton = new int[] { 2130903043 };

            // aapt resource value: 0
            public const int ArrowButton_frontIcon = 0;

            // aapt resource value: { 0x7F030000, 0x7F030001 }
            public static int[] Circle = new int[] { 2130903040, 2130903041 };

            // aapt resource value: 0
            public const int Circle_circleColor = 0;

            // aapt resource value: 1
            public const int Circle_circleStrokeWidth = 1;

            // aapt resource value: { 0x7F030002 }
            public static int[] CustomTextView = new int[] { 2130903042 };

            // aapt resource value: 0
            public const int CustomTextView_customFont = 0;
        }
    }
}
