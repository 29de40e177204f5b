#pragma warning disable 1591

namespace DorroRen.eCommerce.DalreTra
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource {
        static Resource() {
            global::Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public static void UpdateIdValues() {
        }

        public class Animation {
            // aapt resource value: 0x7f040000
            public const int abc_fade_in = 2130968576;

            // aapt resource value: 0x7f040001
            public const int abc_fade_out = 2130968577;

            // aapt resource value: 0x7f040002
            public const int abc_slide_in_bottom = 2130968578;

            // aapt resource value: 0x7f040003
            public const int abc_slide_in_top = 2130968579;

            // aapt resource value: 0x7f040004
            public const int abc_slide_out_bottom = 2130968580;

            // aapt resource value: 0x7f040005
            public const int abc_slide_out_top = 2130968581;

            // aapt resource value: 0x7f040006
            public const int SlideInRight = 2130968582;

            // aapt resource value: 0x7f040007
            public const int SlideOutLeft = 2130968583;

            // aapt resource value: 0x7f040008
            public const int right_in = 2130968584;

            // aapt resource value: 0x7f040009
            public const int right_out = 2130968585;

            static Animation() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Animation() {
            }
        }

        public class Array {
            // aapt resource value: 0x7f0c0000
            public const int sort = 2131492864;

            static Array() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Array() {
            }
        }

        public class Attribute {

            // aapt resource value: 0x7f010014
            public const int actionBarDivider = 2130771988;

            // aapt resource value: 0x7f010015
            public const int actionBarItemBackground = 2130771989;

            // aapt resource value: 0x7f010013
            public const int actionBarSize = 2130771987;

            // aapt resource value: 0x7f010011
            public const int actionBarSplitStyle = 2130771985;

            // aapt resource value: 0x7f010010
            public const int actionBarStyle = 2130771984;

            // aapt resource value: 0x7f01000d
            public const int actionBarTabBarStyle = 2130771981;

            // aapt resource value: 0x7f01000c
            public const int actionBarTabStyle = 2130771980;

            // aapt resource value: 0x7f01000e
            public const int actionBarTabTextStyle = 2130771982;

            // aapt resource value: 0x7f010012
            public const int actionBarWidgetTheme = 2130771986;

            // aapt resource value: 0x7f01001b
            public const int actionButtonStyle = 2130771995;

            // aapt resource value: 0x7f01004c
            public const int actionDropDownStyle = 2130772044;

            // aapt resource value: 0x7f010053
            public const int actionLayout = 2130772051;

            // aapt resource value: 0x7f010016
            public const int actionMenuTextAppearance = 2130771990;

            // aapt resource value: 0x7f010017
            public const int actionMenuTextColor = 2130771991;

            // aapt resource value: 0x7f010041
            public const int actionModeBackground = 2130772033;

            // aapt resource value: 0x7f010040
            public const int actionModeCloseButtonStyle = 2130772032;

            // aapt resource value: 0x7f010043
            public const int actionModeCloseDrawable = 2130772035;

            // aapt resource value: 0x7f010045
            public const int actionModeCopyDrawable = 2130772037;

            // aapt resource value: 0x7f010044
            public const int actionModeCutDrawable = 2130772036;

            // aapt resource value: 0x7f010049
            public const int actionModeFindDrawable = 2130772041;

            // aapt resource value: 0x7f010046
            public const int actionModePasteDrawable = 2130772038;

            // aapt resource value: 0x7f01004b
            public const int actionModePopupWindowStyle = 2130772043;

            // aapt resource value: 0x7f010047
            public const int actionModeSelectAllDrawable = 2130772039;

            // aapt resource value: 0x7f010048
            public const int actionModeShareDrawable = 2130772040;

            // aapt resource value: 0x7f010042
            public const int actionModeSplitBackground = 2130772034;

            // aapt resource value: 0x7f01003f
            public const int actionModeStyle = 2130772031;

            // aapt resource value: 0x7f01004a
            public const int actionModeWebSearchDrawable = 2130772042;

            // aapt resource value: 0x7f01000f
            public const int actionOverflowButtonStyle = 2130771983;

            // aapt resource value: 0x7f010055
            public const int actionProviderClass = 2130772053;

            // aapt resource value: 0x7f010054
            public const int actionViewClass = 2130772052;

            // aapt resource value: 0x7f010071
            public const int activityChooserViewStyle = 2130772081;

            // aapt resource value: 0x7f010073
            public const int adSize = 2130772083;

            // aapt resource value: 0x7f010074
            public const int adSizes = 2130772084;

            // aapt resource value: 0x7f010075
            public const int adUnitId = 2130772085;

            // aapt resource value: 0x7f010034
            public const int background = 2130772020;

            // aapt resource value: 0x7f010036
            public const int backgroundSplit = 2130772022;

            // aapt resource value: 0x7f010035
            public const int backgroundStacked = 2130772021;

            // aapt resource value: 0x7f01001d
            public const int buttonBarButtonStyle = 2130771997;

            // aapt resource value: 0x7f01001c
            public const int buttonBarStyle = 2130771996;

            // aapt resource value: 0x7f01008b
            public const int buyButtonAppearance = 2130772107;

            // aapt resource value: 0x7f010088
            public const int buyButtonHeight = 2130772104;

            // aapt resource value: 0x7f01008a
            public const int buyButtonText = 2130772106;

            // aapt resource value: 0x7f010089
            public const int buyButtonWidth = 2130772105;

            // aapt resource value: 0x7f010077
            public const int cameraBearing = 2130772087;

            // aapt resource value: 0x7f010078
            public const int cameraTargetLat = 2130772088;

            // aapt resource value: 0x7f010079
            public const int cameraTargetLng = 2130772089;

            // aapt resource value: 0x7f01007a
            public const int cameraTilt = 2130772090;

            // aapt resource value: 0x7f01007b
            public const int cameraZoom = 2130772091;

            // aapt resource value: 0x7f010037
            public const int customNavigationLayout = 2130772023;

            // aapt resource value: 0x7f010059
            public const int disableChildrenWhenDisabled = 2130772057;

            // aapt resource value: 0x7f01002d
            public const int displayOptions = 2130772013;

            // aapt resource value: 0x7f010033
            public const int divider = 2130772019;

            // aapt resource value: 0x7f010020
            public const int dividerHorizontal = 2130772000;

            // aapt resource value: 0x7f01005b
            public const int dividerPadding = 2130772059;

            // aapt resource value: 0x7f01001f
            public const int dividerVertical = 2130771999;

            // aapt resource value: 0x7f010026
            public const int dropDownListViewStyle = 2130772006;

            // aapt resource value: 0x7f01004d
            public const int dropdownListPreferredItemHeight = 2130772045;

            // aapt resource value: 0x7f010085
            public const int environment = 2130772101;

            // aapt resource value: 0x7f010070
            public const int expandActivityOverflowButtonDrawable = 2130772080;

            // aapt resource value: 0x7f010000
            public const int externalRouteEnabledDrawable = 2130771968;

            // aapt resource value: 0x7f010087
            public const int fragmentMode = 2130772103;

            // aapt resource value: 0x7f010086
            public const int fragmentStyle = 2130772102;

            // aapt resource value: 0x7f01002b
            public const int height = 2130772011;

            // aapt resource value: 0x7f010018
            public const int homeAsUpIndicator = 2130771992;

            // aapt resource value: 0x7f010038
            public const int homeLayout = 2130772024;

            // aapt resource value: 0x7f010031
            public const int icon = 2130772017;

            // aapt resource value: 0x7f01005f
            public const int iconifiedByDefault = 2130772063;

            // aapt resource value: 0x7f01003a
            public const int indeterminateProgressStyle = 2130772026;

            // aapt resource value: 0x7f01006f
            public const int initialActivityCount = 2130772079;

            // aapt resource value: 0x7f01005e
            public const int isLightTheme = 2130772062;

            // aapt resource value: 0x7f01003c
            public const int itemPadding = 2130772028;

            // aapt resource value: 0x7f010051
            public const int listChoiceBackgroundIndicator = 2130772049;

            // aapt resource value: 0x7f010027
            public const int listPopupWindowStyle = 2130772007;

            // aapt resource value: 0x7f010021
            public const int listPreferredItemHeight = 2130772001;

            // aapt resource value: 0x7f010023
            public const int listPreferredItemHeightLarge = 2130772003;

            // aapt resource value: 0x7f010022
            public const int listPreferredItemHeightSmall = 2130772002;

            // aapt resource value: 0x7f010024
            public const int listPreferredItemPaddingLeft = 2130772004;

            // aapt resource value: 0x7f010025
            public const int listPreferredItemPaddingRight = 2130772005;

            // aapt resource value: 0x7f010032
            public const int logo = 2130772018;

            // aapt resource value: 0x7f010076
            public const int mapType = 2130772086;

            // aapt resource value: 0x7f01008e
            public const int maskedWalletDetailsBackground = 2130772110;

            // aapt resource value: 0x7f010090
            public const int maskedWalletDetailsButtonBackground = 2130772112;

            // aapt resource value: 0x7f01008f
            public const int maskedWalletDetailsButtonTextAppearance = 2130772111;

            // aapt resource value: 0x7f01008d
            public const int maskedWalletDetailsHeaderTextAppearance = 2130772109;

            // aapt resource value: 0x7f010092
            public const int maskedWalletDetailsLogoImageType = 2130772114;

            // aapt resource value: 0x7f010091
            public const int maskedWalletDetailsLogoTextColor = 2130772113;

            // aapt resource value: 0x7f01008c
            public const int maskedWalletDetailsTextAppearance = 2130772108;

            // aapt resource value: 0x7f010001
            public const int mediaRouteButtonStyle = 2130771969;

            // aapt resource value: 0x7f010003
            public const int mediaRouteConnectingDrawable = 2130771971;

            // aapt resource value: 0x7f010002
            public const int mediaRouteOffDrawable = 2130771970;

            // aapt resource value: 0x7f010004
            public const int mediaRouteOnDrawable = 2130771972;

            // aapt resource value: 0x7f01002c
            public const int navigationMode = 2130772012;

            // aapt resource value: 0x7f01003e
            public const int paddingEnd = 2130772030;

            // aapt resource value: 0x7f01003d
            public const int paddingStart = 2130772029;

            // aapt resource value: 0x7f010050
            public const int panelMenuListTheme = 2130772048;

            // aapt resource value: 0x7f01004f
            public const int panelMenuListWidth = 2130772047;

            // aapt resource value: 0x7f01004e
            public const int popupMenuStyle = 2130772046;

            // aapt resource value: 0x7f010058
            public const int popupPromptView = 2130772056;

            // aapt resource value: 0x7f01003b
            public const int progressBarPadding = 2130772027;

            // aapt resource value: 0x7f010039
            public const int progressBarStyle = 2130772025;

            // aapt resource value: 0x7f010056
            public const int prompt = 2130772054;

            // aapt resource value: 0x7f010060
            public const int queryHint = 2130772064;

            // aapt resource value: 0x7f010061
            public const int searchDropdownBackground = 2130772065;

            // aapt resource value: 0x7f01006a
            public const int searchResultListItemHeight = 2130772074;

            // aapt resource value: 0x7f01006e
            public const int searchViewAutoCompleteTextView = 2130772078;

            // aapt resource value: 0x7f010062
            public const int searchViewCloseIcon = 2130772066;

            // aapt resource value: 0x7f010066
            public const int searchViewEditQuery = 2130772070;

            // aapt resource value: 0x7f010067
            public const int searchViewEditQueryBackground = 2130772071;

            // aapt resource value: 0x7f010063
            public const int searchViewGoIcon = 2130772067;

            // aapt resource value: 0x7f010064
            public const int searchViewSearchIcon = 2130772068;

            // aapt resource value: 0x7f010068
            public const int searchViewTextField = 2130772072;

            // aapt resource value: 0x7f010069
            public const int searchViewTextFieldRight = 2130772073;

            // aapt resource value: 0x7f010065
            public const int searchViewVoiceIcon = 2130772069;

            // aapt resource value: 0x7f01001e
            public const int selectableItemBackground = 2130771998;

            // aapt resource value: 0x7f010052
            public const int showAsAction = 2130772050;

            // aapt resource value: 0x7f01005a
            public const int showDividers = 2130772058;

            // aapt resource value: 0x7f01005d
            public const int spinnerDropDownItemStyle = 2130772061;

            // aapt resource value: 0x7f010057
            public const int spinnerMode = 2130772055;

            // aapt resource value: 0x7f01005c
            public const int spinnerStyle = 2130772060;

            // aapt resource value: 0x7f01002e
            public const int subtitle = 2130772014;

            // aapt resource value: 0x7f010030
            public const int subtitleTextStyle = 2130772016;

            // aapt resource value: 0x7f010072
            public const int textAllCaps = 2130772082;

            // aapt resource value: 0x7f010019
            public const int textAppearanceLargePopupMenu = 2130771993;

            // aapt resource value: 0x7f010028
            public const int textAppearanceListItem = 2130772008;

            // aapt resource value: 0x7f010029
            public const int textAppearanceListItemSmall = 2130772009;

            // aapt resource value: 0x7f01006c
            public const int textAppearanceSearchResultSubtitle = 2130772076;

            // aapt resource value: 0x7f01006b
            public const int textAppearanceSearchResultTitle = 2130772075;

            // aapt resource value: 0x7f01001a
            public const int textAppearanceSmallPopupMenu = 2130771994;

            // aapt resource value: 0x7f01006d
            public const int textColorSearchUrl = 2130772077;

            // aapt resource value: 0x7f010084
            public const int theme = 2130772100;

            // aapt resource value: 0x7f01002a
            public const int title = 2130772010;

            // aapt resource value: 0x7f01002f
            public const int titleTextStyle = 2130772015;

            // aapt resource value: 0x7f01007c
            public const int uiCompass = 2130772092;

            // aapt resource value: 0x7f01007d
            public const int uiRotateGestures = 2130772093;

            // aapt resource value: 0x7f01007e
            public const int uiScrollGestures = 2130772094;

            // aapt resource value: 0x7f01007f
            public const int uiTiltGestures = 2130772095;

            // aapt resource value: 0x7f010080
            public const int uiZoomControls = 2130772096;

            // aapt resource value: 0x7f010081
            public const int uiZoomGestures = 2130772097;

            // aapt resource value: 0x7f010082
            public const int useViewLifecycle = 2130772098;

            // aapt resource value: 0x7f010005
            public const int windowActionBar = 2130771973;

            // aapt resource value: 0x7f010006
            public const int windowActionBarOverlay = 2130771974;

            // aapt resource value: 0x7f01000b
            public const int windowFixedHeightMajor = 2130771979;

            // aapt resource value: 0x7f010009
            public const int windowFixedHeightMinor = 2130771977;

            // aapt resource value: 0x7f010008
            public const int windowFixedWidthMajor = 2130771976;

            // aapt resource value: 0x7f01000a
            public const int windowFixedWidthMinor = 2130771978;

            // aapt resource value: 0x7f010007
            public const int windowSplitActionBar = 2130771975;

            // aapt resource value: 0x7f010083
            public const int zOrderOnTop = 2130772099;

            static Attribute() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Attribute() {
            }
        }

        public class Boolean {
            // aapt resource value: 0x7f070000
            public const int abc_action_bar_embed_tabs_pre_jb = 2131165184;

            // aapt resource value: 0x7f070001
            public const int abc_action_bar_expanded_action_views_exclusive = 2131165185;

            // aapt resource value: 0x7f070005
            public const int abc_config_actionMenuItemAllCaps = 2131165189;

            // aapt resource value: 0x7f070004
            public const int abc_config_allowActionMenuItemTextWithIcon = 2131165188;

            // aapt resource value: 0x7f070003
            public const int abc_config_showMenuShortcutsWhenKeyboardPresent = 2131165187;

            // aapt resource value: 0x7f070002
            public const int abc_split_action_bar_is_narrow = 2131165186;

            static Boolean() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Boolean() {
            }
        }

        public class Color {
            // aapt resource value: 0x7f08001a
            public const int abc_search_url_text_holo = 2131230746;

            // aapt resource value: 0x7f080000
            public const int abc_search_url_text_normal = 2131230720;

            // aapt resource value: 0x7f080002
            public const int abc_search_url_text_pressed = 2131230722;

            // aapt resource value: 0x7f080001
            public const int abc_search_url_text_selected = 2131230721;

            // aapt resource value: 0x7f08000c
            public const int common_action_bar_splitter = 2131230732;

            // aapt resource value: 0x7f080003
            public const int common_signin_btn_dark_text_default = 2131230723;

            // aapt resource value: 0x7f080005
            public const int common_signin_btn_dark_text_disabled = 2131230725;

            // aapt resource value: 0x7f080006
            public const int common_signin_btn_dark_text_focused = 2131230726;

            // aapt resource value: 0x7f080004
            public const int common_signin_btn_dark_text_pressed = 2131230724;

            // aapt resource value: 0x7f08000b
            public const int common_signin_btn_default_background = 2131230731;

            // aapt resource value: 0x7f080007
            public const int common_signin_btn_light_text_default = 2131230727;

            // aapt resource value: 0x7f080009
            public const int common_signin_btn_light_text_disabled = 2131230729;

            // aapt resource value: 0x7f08000a
            public const int common_signin_btn_light_text_focused = 2131230730;

            // aapt resource value: 0x7f080008
            public const int common_signin_btn_light_text_pressed = 2131230728;

            // aapt resource value: 0x7f08001b
            public const int common_signin_btn_text_dark = 2131230747;

            // aapt resource value: 0x7f08001c
            public const int common_signin_btn_text_light = 2131230748;

            // aapt resource value: 0x7f080012
            public const int wallet_bright_foreground_disabled_holo_light = 2131230738;

            // aapt resource value: 0x7f08000d
            public const int wallet_bright_foreground_holo_dark = 2131230733;

            // aapt resource value: 0x7f080013
            public const int wallet_bright_foreground_holo_light = 2131230739;

            // aapt resource value: 0x7f08000f
            public const int wallet_dim_foreground_disabled_holo_dark = 2131230735;

            // aapt resource value: 0x7f08000e
            public const int wallet_dim_foreground_holo_dark = 2131230734;

            // aapt resource value: 0x7f080011
            public const int wallet_dim_foreground_inverse_disabled_holo_dark = 2131230737;

            // aapt resource value: 0x7f080010
            public const int wallet_dim_foreground_inverse_holo_dark = 2131230736;

            // aapt resource value: 0x7f080017
            public const int wallet_highlighted_text_holo_dark = 2131230743;

            // aapt resource value: 0x7f080016
            public const int wallet_highlighted_text_holo_light = 2131230742;

            // aapt resource value: 0x7f080015
            public const int wallet_hint_foreground_holo_dark = 2131230741;

            // aapt resource value: 0x7f080014
            public const int wallet_hint_foreground_holo_light = 2131230740;

            // aapt resource value: 0x7f080018
            public const int wallet_holo_blue_light = 2131230744;

            // aapt resource value: 0x7f080019
            public const int wallet_link_text_light = 2131230745;

            // aapt resource value: 0x7f08001d
            public const int wallet_primary_text_holo_light = 2131230749;

            // aapt resource value: 0x7f08001e
            public const int wallet_secondary_text_holo_dark = 2131230750;

            static Color() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Color() {
            }
        }

        public class Dimension {

            // aapt resource value: 0x7f090002
            public const int abc_action_bar_default_height = 2131296258;

            // aapt resource value: 0x7f090003
            public const int abc_action_bar_icon_vertical_padding = 2131296259;

            // aapt resource value: 0x7f09000a
            public const int abc_action_bar_progress_bar_size = 2131296266;

            // aapt resource value: 0x7f090009
            public const int abc_action_bar_stacked_max_height = 2131296265;

            // aapt resource value: 0x7f090001
            public const int abc_action_bar_stacked_tab_max_width = 2131296257;

            // aapt resource value: 0x7f090007
            public const int abc_action_bar_subtitle_bottom_margin = 2131296263;

            // aapt resource value: 0x7f090005
            public const int abc_action_bar_subtitle_text_size = 2131296261;

            // aapt resource value: 0x7f090006
            public const int abc_action_bar_subtitle_top_margin = 2131296262;

            // aapt resource value: 0x7f090004
            public const int abc_action_bar_title_text_size = 2131296260;

            // aapt resource value: 0x7f090008
            public const int abc_action_button_min_width = 2131296264;

            // aapt resource value: 0x7f090000
            public const int abc_config_prefDialogWidth = 2131296256;

            // aapt resource value: 0x7f090010
            public const int abc_dropdownitem_icon_width = 2131296272;

            // aapt resource value: 0x7f09000e
            public const int abc_dropdownitem_text_padding_left = 2131296270;

            // aapt resource value: 0x7f09000f
            public const int abc_dropdownitem_text_padding_right = 2131296271;

            // aapt resource value: 0x7f09000b
            public const int abc_panel_menu_list_width = 2131296267;

            // aapt resource value: 0x7f09000d
            public const int abc_search_view_preferred_width = 2131296269;

            // aapt resource value: 0x7f09000c
            public const int abc_search_view_text_min_width = 2131296268;

            // aapt resource value: 0x7f090013
            public const int dialog_fixed_height_major = 2131296275;

            // aapt resource value: 0x7f090014
            public const int dialog_fixed_height_minor = 2131296276;

            // aapt resource value: 0x7f090011
            public const int dialog_fixed_width_major = 2131296273;

            // aapt resource value: 0x7f090012
            public const int dialog_fixed_width_minor = 2131296274;

            static Dimension() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Dimension() {
            }
        }

        public class Drawable {

            // aapt resource value: 0x7f020000
            public const int abc_ab_bottom_solid_dark_holo = 2130837504;

            // aapt resource value: 0x7f020001
            public const int abc_ab_bottom_solid_light_holo = 2130837505;

            // aapt resource value: 0x7f020002
            public const int abc_ab_bottom_transparent_dark_holo = 2130837506;

            // aapt resource value: 0x7f020003
            public const int abc_ab_bottom_transparent_light_holo = 2130837507;

            // aapt resource value: 0x7f020004
            public const int abc_ab_share_pack_holo_dark = 2130837508;

            // aapt resource value: 0x7f020005
            public const int abc_ab_share_pack_holo_light = 2130837509;

            // aapt resource value: 0x7f020006
            public const int abc_ab_solid_dark_holo = 2130837510;

            // aapt resource value: 0x7f020007
            public const int abc_ab_solid_light_holo = 2130837511;

            // aapt resource value: 0x7f020008
            public const int abc_ab_stacked_solid_dark_holo = 2130837512;

            // aapt resource value: 0x7f020009
            public const int abc_ab_stacked_solid_light_holo = 2130837513;

            // aapt resource value: 0x7f02000a
            public const int abc_ab_stacked_transparent_dark_holo = 2130837514;

            // aapt resource value: 0x7f02000b
            public const int abc_ab_stacked_transparent_light_holo = 2130837515;

            // aapt resource value: 0x7f02000c
            public const int abc_ab_transparent_dark_holo = 2130837516;

            // aapt resource value: 0x7f02000d
            public const int abc_ab_transparent_light_holo = 2130837517;

            // aapt resource value: 0x7f02000e
            public const int abc_cab_background_bottom_holo_dark = 2130837518;

            // aapt resource value: 0x7f02000f
            public const int abc_cab_background_bottom_holo_light = 2130837519;

            // aapt resource value: 0x7f020010
            public const int abc_cab_background_top_holo_dark = 2130837520;

            // aapt resource value: 0x7f020011
            public const int abc_cab_background_top_holo_light = 2130837521;

            // aapt resource value: 0x7f020012
            public const int abc_ic_ab_back_holo_dark = 2130837522;

            // aapt resource value: 0x7f020013
            public const int abc_ic_ab_back_holo_light = 2130837523;

            // aapt resource value: 0x7f020014
            public const int abc_ic_cab_done_holo_dark = 2130837524;

            // aapt resource value: 0x7f020015
            public const int abc_ic_cab_done_holo_light = 2130837525;

            // aapt resource value: 0x7f020016
            public const int abc_ic_clear = 2130837526;

            // aapt resource value: 0x7f020017
            public const int abc_ic_clear_disabled = 2130837527;

            // aapt resource value: 0x7f020018
            public const int abc_ic_clear_holo_light = 2130837528;

            // aapt resource value: 0x7f020019
            public const int abc_ic_clear_normal = 2130837529;

            // aapt resource value: 0x7f02001a
            public const int abc_ic_clear_search_api_disabled_holo_light = 2130837530;

            // aapt resource value: 0x7f02001b
            public const int abc_ic_clear_search_api_holo_light = 2130837531;

            // aapt resource value: 0x7f02001c
            public const int abc_ic_commit_search_api_holo_dark = 2130837532;

            // aapt resource value: 0x7f02001d
            public const int abc_ic_commit_search_api_holo_light = 2130837533;

            // aapt resource value: 0x7f02001e
            public const int abc_ic_go = 2130837534;

            // aapt resource value: 0x7f02001f
            public const int abc_ic_go_search_api_holo_light = 2130837535;

            // aapt resource value: 0x7f020020
            public const int abc_ic_menu_moreoverflow_normal_holo_dark = 2130837536;

            // aapt resource value: 0x7f020021
            public const int abc_ic_menu_moreoverflow_normal_holo_light = 2130837537;

            // aapt resource value: 0x7f020022
            public const int abc_ic_menu_share_holo_dark = 2130837538;

            // aapt resource value: 0x7f020023
            public const int abc_ic_menu_share_holo_light = 2130837539;

            // aapt resource value: 0x7f020024
            public const int abc_ic_search = 2130837540;

            // aapt resource value: 0x7f020025
            public const int abc_ic_search_api_holo_light = 2130837541;

            // aapt resource value: 0x7f020026
            public const int abc_ic_voice_search = 2130837542;

            // aapt resource value: 0x7f020027
            public const int abc_ic_voice_search_api_holo_light = 2130837543;

            // aapt resource value: 0x7f020028
            public const int abc_item_background_holo_dark = 2130837544;

            // aapt resource value: 0x7f020029
            public const int abc_item_background_holo_light = 2130837545;

            // aapt resource value: 0x7f02002a
            public const int abc_list_divider_holo_dark = 2130837546;

            // aapt resource value: 0x7f02002b
            public const int abc_list_divider_holo_light = 2130837547;

            // aapt resource value: 0x7f02002c
            public const int abc_list_focused_holo = 2130837548;

            // aapt resource value: 0x7f02002d
            public const int abc_list_longpressed_holo = 2130837549;

            // aapt resource value: 0x7f02002e
            public const int abc_list_pressed_holo_dark = 2130837550;

            // aapt resource value: 0x7f02002f
            public const int abc_list_pressed_holo_light = 2130837551;

            // aapt resource value: 0x7f020030
            public const int abc_list_selector_background_transition_holo_dark = 2130837552;

            // aapt resource value: 0x7f020031
            public const int abc_list_selector_background_transition_holo_light = 2130837553;

            // aapt resource value: 0x7f020032
            public const int abc_list_selector_disabled_holo_dark = 2130837554;

            // aapt resource value: 0x7f020033
            public const int abc_list_selector_disabled_holo_light = 2130837555;

            // aapt resource value: 0x7f020034
            public const int abc_list_selector_holo_dark = 2130837556;

            // aapt resource value: 0x7f020035
            public const int abc_list_selector_holo_light = 2130837557;

            // aapt resource value: 0x7f020036
            public const int abc_menu_dropdown_panel_holo_dark = 2130837558;

            // aapt resource value: 0x7f020037
            public const int abc_menu_dropdown_panel_holo_light = 2130837559;

            // aapt resource value: 0x7f020038
            public const int abc_menu_hardkey_panel_holo_dark = 2130837560;

            // aapt resource value: 0x7f020039
            public const int abc_menu_hardkey_panel_holo_light = 2130837561;

            // aapt resource value: 0x7f02003a
            public const int abc_search_dropdown_dark = 2130837562;

            // aapt resource value: 0x7f02003b
            public const int abc_search_dropdown_light = 2130837563;

            // aapt resource value: 0x7f02003c
            public const int abc_spinner_ab_default_holo_dark = 2130837564;

            // aapt resource value: 0x7f02003d
            public const int abc_spinner_ab_default_holo_light = 2130837565;

            // aapt resource value: 0x7f02003e
            public const int abc_spinner_ab_disabled_holo_dark = 2130837566;

            // aapt resource value: 0x7f02003f
            public const int abc_spinner_ab_disabled_holo_light = 2130837567;

            // aapt resource value: 0x7f020040
            public const int abc_spinner_ab_focused_holo_dark = 2130837568;

            // aapt resource value: 0x7f020041
            public const int abc_spinner_ab_focused_holo_light = 2130837569;

            // aapt resource value: 0x7f020042
            public const int abc_spinner_ab_holo_dark = 2130837570;

            // aapt resource value: 0x7f020043
            public const int abc_spinner_ab_holo_light = 2130837571;

            // aapt resource value: 0x7f020044
            public const int abc_spinner_ab_pressed_holo_dark = 2130837572;

            // aapt resource value: 0x7f020045
            public const int abc_spinner_ab_pressed_holo_light = 2130837573;

            // aapt resource value: 0x7f020046
            public const int abc_tab_indicator_ab_holo = 2130837574;

            // aapt resource value: 0x7f020047
            public const int abc_tab_selected_focused_holo = 2130837575;

            // aapt resource value: 0x7f020048
            public const int abc_tab_selected_holo = 2130837576;

            // aapt resource value: 0x7f020049
            public const int abc_tab_selected_pressed_holo = 2130837577;

            // aapt resource value: 0x7f02004a
            public const int abc_tab_unselected_pressed_holo = 2130837578;

            // aapt resource value: 0x7f02004b
            public const int abc_textfield_search_default_holo_dark = 2130837579;

            // aapt resource value: 0x7f02004c
            public const int abc_textfield_search_default_holo_light = 2130837580;

            // aapt resource value: 0x7f02004d
            public const int abc_textfield_search_right_default_holo_dark = 2130837581;

            // aapt resource value: 0x7f02004e
            public const int abc_textfield_search_right_default_holo_light = 2130837582;

            // aapt resource value: 0x7f02004f
            public const int abc_textfield_search_right_selected_holo_dark = 2130837583;

            // aapt resource value: 0x7f020050
            public const int abc_textfield_search_right_selected_holo_light = 2130837584;

            // aapt resource value: 0x7f020051
            public const int abc_textfield_search_selected_holo_dark = 2130837585;

            // aapt resource value: 0x7f020052
            public const int abc_textfield_search_selected_holo_light = 2130837586;

            // aapt resource value: 0x7f020053
            public const int abc_textfield_searchview_holo_dark = 2130837587;

            // aapt resource value: 0x7f020054
            public const int abc_textfield_searchview_holo_light = 2130837588;

            // aapt resource value: 0x7f020055
            public const int abc_textfield_searchview_right_holo_dark = 2130837589;

            // aapt resource value: 0x7f020056
            public const int abc_textfield_searchview_right_holo_light = 2130837590;

            // aapt resource value: 0x7f020057
            public const int BackgroundRays = 2130837591;

            // aapt resource value: 0x7f020058
            public const int centersegmentskin = 2130837592;

            // aapt resource value: 0x7f020059
            public const int centersegmentskin_selected = 2130837593;

            // aapt resource value: 0x7f02005a
            public const int check_blue = 2130837594;

            // aapt resource value: 0x7f02005b
            public const int check_blue_pressed = 2130837595;

            // aapt resource value: 0x7f02005c
            public const int check_button = 2130837596;

            // aapt resource value: 0x7f02005d
            public const int chevron_gray_left = 2130837597;

            // aapt resource value: 0x7f02005e
            public const int chevron_gray_right = 2130837598;

            // aapt resource value: 0x7f02005f
            public const int chevron_white_left = 2130837599;

            // aapt resource value: 0x7f020060
            public const int chevron_white_right = 2130837600;

            // aapt resource value: 0x7f020061
            public const int common_signin_btn_icon_dark = 2130837601;

            // aapt resource value: 0x7f020062
            public const int common_signin_btn_icon_disabled_dark = 2130837602;

            // aapt resource value: 0x7f020063
            public const int common_signin_btn_icon_disabled_focus_dark = 2130837603;

            // aapt resource value: 0x7f020064
            public const int common_signin_btn_icon_disabled_focus_light = 2130837604;

            // aapt resource value: 0x7f020065
            public const int common_signin_btn_icon_disabled_light = 2130837605;

            // aapt resource value: 0x7f020066
            public const int common_signin_btn_icon_focus_dark = 2130837606;

            // aapt resource value: 0x7f020067
            public const int common_signin_btn_icon_focus_light = 2130837607;

            // aapt resource value: 0x7f020068
            public const int common_signin_btn_icon_light = 2130837608;

            // aapt resource value: 0x7f020069
            public const int common_signin_btn_icon_normal_dark = 2130837609;

            // aapt resource value: 0x7f02006a
            public const int common_signin_btn_icon_normal_light = 2130837610;

            // aapt resource value: 0x7f02006b
            public const int common_signin_btn_icon_pressed_dark = 2130837611;

            // aapt resource value: 0x7f02006c
            public const int common_signin_btn_icon_pressed_light = 2130837612;

            // aapt resource value: 0x7f02006d
            public const int common_signin_btn_text_dark = 2130837613;

            // aapt resource value: 0x7f02006e
            public const int common_signin_btn_text_disabled_dark = 2130837614;

            // aapt resource value: 0x7f02006f
            public const int common_signin_btn_text_disabled_focus_dark = 2130837615;

            // aapt resource value: 0x7f020070
            public const int common_signin_btn_text_disabled_focus_light = 2130837616;

            // aapt resource value: 0x7f020071
            public const int common_signin_btn_text_disabled_light = 2130837617;

            // aapt resource value: 0x7f020072
            public const int common_signin_btn_text_focus_dark = 2130837618;

            // aapt resource value: 0x7f020073
            public const int common_signin_btn_text_focus_light = 2130837619;

            // aapt resource value: 0x7f020074
            public const int common_signin_btn_text_light = 2130837620;

            // aapt resource value: 0x7f020075
            public const int common_signin_btn_text_normal_dark = 2130837621;

            // aapt resource value: 0x7f020076
            public const int common_signin_btn_text_normal_light = 2130837622;

            // aapt resource value: 0x7f020077
            public const int common_signin_btn_text_pressed_dark = 2130837623;

            // aapt resource value: 0x7f020078
            public const int common_signin_btn_text_pressed_light = 2130837624;

            // aapt resource value: 0x7f020079
            public const int currentLocationIcon = 2130837625;

            // aapt resource value: 0x7f02007a
            public const int expander_ic_minimized = 2130837626;

            // aapt resource value: 0x7f02007b
            public const int hazmat = 2130837627;

            // aapt resource value: 0x7f02007c
            public const int header_background = 2130837628;

            // aapt resource value: 0x7f02007d
            public const int header_background_gradient = 2130837629;

            // aapt resource value: 0x7f02007e
            public const int ic_plusone_medium_off_client = 2130837630;

            // aapt resource value: 0x7f02007f
            public const int ic_plusone_small_off_client = 2130837631;

            // aapt resource value: 0x7f020080
            public const int ic_plusone_standard_off_client = 2130837632;

            // aapt resource value: 0x7f020081
            public const int ic_plusone_tall_off_client = 2130837633;

            // aapt resource value: 0x7f020082
            public const int ic_tab_alerts = 2130837634;

            // aapt resource value: 0x7f020083
            public const int ic_tab_alerts_selected = 2130837635;

            // aapt resource value: 0x7f020084
            public const int ic_tab_alerts_unselected = 2130837636;

            // aapt resource value: 0x7f020085
            public const int ic_tab_comingsoon_selected = 2130837637;

            // aapt resource value: 0x7f020086
            public const int ic_tab_comingsoon_unselected = 2130837638;

            // aapt resource value: 0x7f020087
            public const int ic_tab_contact_selected = 2130837639;

            // aapt resource value: 0x7f020088
            public const int ic_tab_contact_unselected = 2130837640;

            // aapt resource value: 0x7f020089
            public const int ic_tab_findloads = 2130837641;

            // aapt resource value: 0x7f02008a
            public const int ic_tab_findloads_selected = 2130837642;

            // aapt resource value: 0x7f02008b
            public const int ic_tab_findloads_unselected = 2130837643;

            // aapt resource value: 0x7f02008c
            public const int ic_tab_legal_selected = 2130837644;

            // aapt resource value: 0x7f02008d
            public const int ic_tab_legal_unselected = 2130837645;

            // aapt resource value: 0x7f02008e
            public const int ic_tab_more_selected = 2130837646;

            // aapt resource value: 0x7f02008f
            public const int ic_tab_more_unselected = 2130837647;

            // aapt resource value: 0x7f020090
            public const int ic_tab_myloads = 2130837648;

            // aapt resource value: 0x7f020091
            public const int ic_tab_myloads_selected = 2130837649;

            // aapt resource value: 0x7f020092
            public const int ic_tab_myloads_unselected = 2130837650;

            // aapt resource value: 0x7f020093
            public const int ic_tab_posttruck = 2130837651;

            // aapt resource value: 0x7f020094
            public const int ic_tab_posttruck_selected = 2130837652;

            // aapt resource value: 0x7f020095
            public const int ic_tab_posttruck_unselected = 2130837653;

            // aapt resource value: 0x7f020096
            public const int ic_tab_settings_selected = 2130837654;

            // aapt resource value: 0x7f020097
            public const int ic_tab_settings_unselected = 2130837655;

            // aapt resource value: 0x7f020098
            public const int icon = 2130837656;

            // aapt resource value: 0x7f020099
            public const int info_button = 2130837657;

            // aapt resource value: 0x7f02009a
            public const int leftSegmentSelectedSkin = 2130837658;

            // aapt resource value: 0x7f02009b
            public const int leftSegmentSkin = 2130837659;

            // aapt resource value: 0x7f02009c
            public const int map_blue = 2130837660;

            // aapt resource value: 0x7f02009d
            public const int map_blue_pressed = 2130837661;

            // aapt resource value: 0x7f02009e
            public const int map_button = 2130837662;

            // aapt resource value: 0x7f02009f
            public const int mr_ic_audio_vol = 2130837663;

            // aapt resource value: 0x7f0200a0
            public const int mr_ic_media_route_connecting_holo_dark = 2130837664;

            // aapt resource value: 0x7f0200a1
            public const int mr_ic_media_route_connecting_holo_light = 2130837665;

            // aapt resource value: 0x7f0200a2
            public const int mr_ic_media_route_disabled_holo_dark = 2130837666;

            // aapt resource value: 0x7f0200a3
            public const int mr_ic_media_route_disabled_holo_light = 2130837667;

            // aapt resource value: 0x7f0200a4
            public const int mr_ic_media_route_holo_dark = 2130837668;

            // aapt resource value: 0x7f0200a5
            public const int mr_ic_media_route_holo_light = 2130837669;

            // aapt resource value: 0x7f0200a6
            public const int mr_ic_media_route_off_holo_dark = 2130837670;

            // aapt resource value: 0x7f0200a7
            public const int mr_ic_media_route_off_holo_light = 2130837671;

            // aapt resource value: 0x7f0200a8
            public const int mr_ic_media_route_on_0_holo_dark = 2130837672;

            // aapt resource value: 0x7f0200a9
            public const int mr_ic_media_route_on_0_holo_light = 2130837673;

            // aapt resource value: 0x7f0200aa
            public const int mr_ic_media_route_on_1_holo_dark = 2130837674;

            // aapt resource value: 0x7f0200ab
            public const int mr_ic_media_route_on_1_holo_light = 2130837675;

            // aapt resource value: 0x7f0200ac
            public const int mr_ic_media_route_on_2_holo_dark = 2130837676;

            // aapt resource value: 0x7f0200ad
            public const int mr_ic_media_route_on_2_holo_light = 2130837677;

            // aapt resource value: 0x7f0200ae
            public const int mr_ic_media_route_on_holo_dark = 2130837678;

            // aapt resource value: 0x7f0200af
            public const int mr_ic_media_route_on_holo_light = 2130837679;

            // aapt resource value: 0x7f0200b0
            public const int my_loads_greenButton_background = 2130837680;

            // aapt resource value: 0x7f0200b1
            public const int my_loads_header = 2130837681;

            // aapt resource value: 0x7f0200b2
            public const int phone_blue = 2130837682;

            // aapt resource value: 0x7f0200b3
            public const int phone_blue_pressed = 2130837683;

            // aapt resource value: 0x7f0200b4
            public const int phone_button = 2130837684;

            // aapt resource value: 0x7f0200b5
            public const int powered_by_google_dark = 2130837685;

            // aapt resource value: 0x7f0200b6
            public const int powered_by_google_light = 2130837686;

            // aapt resource value: 0x7f0200b7
            public const int rightSegmentSelectedSkin = 2130837687;

            // aapt resource value: 0x7f0200b8
            public const int rightSegmentSkin = 2130837688;

            // aapt resource value: 0x7f0200b9
            public const int splash = 2130837689;

            // aapt resource value: 0x7f0200ba
            public const int stop_background = 2130837690;

            // aapt resource value: 0x7f0200bb
            public const int stop_background_color = 2130837691;

            // aapt resource value: 0x7f0200bc
            public const int wheel_bg = 2130837692;

            // aapt resource value: 0x7f0200bd
            public const int wheel_layout_bg = 2130837693;

            // aapt resource value: 0x7f0200be
            public const int wheel_val = 2130837694;

            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Drawable() {
            }
        }

        public class Id {

            // aapt resource value: 0x7f0b002e
            public const int action_bar = 2131427374;

            // aapt resource value: 0x7f0b0001
            public const int action_bar_activity_content = 2131427329;

            // aapt resource value: 0x7f0b002d
            public const int action_bar_container = 2131427373;

            // aapt resource value: 0x7f0b0031
            public const int action_bar_overlay_layout = 2131427377;

            // aapt resource value: 0x7f0b002c
            public const int action_bar_root = 2131427372;

            // aapt resource value: 0x7f0b0035
            public const int action_bar_subtitle = 2131427381;

            // aapt resource value: 0x7f0b0034
            public const int action_bar_title = 2131427380;

            // aapt resource value: 0x7f0b002f
            public const int action_context_bar = 2131427375;

            // aapt resource value: 0x7f0b0002
            public const int action_menu_divider = 2131427330;

            // aapt resource value: 0x7f0b0003
            public const int action_menu_presenter = 2131427331;

            // aapt resource value: 0x7f0b0036
            public const int action_mode_close_button = 2131427382;

            // aapt resource value: 0x7f0b0037
            public const int activity_chooser_view_content = 2131427383;

            // aapt resource value: 0x7f0b000f
            public const int always = 2131427343;

            // aapt resource value: 0x7f0b0016
            public const int beginning = 2131427350;

            // aapt resource value: 0x7f0b0026
            public const int book_now = 2131427366;

            // aapt resource value: 0x7f0b006b
            public const int branchName = 2131427435;

            // aapt resource value: 0x7f0b0022
            public const int buyButton = 2131427362;

            // aapt resource value: 0x7f0b0027
            public const int buy_now = 2131427367;

            // aapt resource value: 0x7f0b0028
            public const int buy_with_google = 2131427368;

            // aapt resource value: 0x7f0b0052
            public const int checkButton = 2131427410;

            // aapt resource value: 0x7f0b0051
            public const int check_call = 2131427409;

            // aapt resource value: 0x7f0b003f
            public const int checkbox = 2131427391;

            // aapt resource value: 0x7f0b0054
            public const int chrcontact_branch = 2131427412;

            // aapt resource value: 0x7f0b0057
            public const int chrcontact_callbutton = 2131427415;

            // aapt resource value: 0x7f0b0056
            public const int chrcontact_emailaddress = 2131427414;

            // aapt resource value: 0x7f0b0058
            public const int chrcontact_emailbutton = 2131427416;

            // aapt resource value: 0x7f0b0053
            public const int chrcontact_name = 2131427411;

            // aapt resource value: 0x7f0b0055
            public const int chrcontact_number = 2131427413;

            // aapt resource value: 0x7f0b00c3
            public const int city = 2131427523;

            // aapt resource value: 0x7f0b0029
            public const int classic = 2131427369;

            // aapt resource value: 0x7f0b0010
            public const int collapseActionView = 2131427344;

            // aapt resource value: 0x7f0b00f1
            public const int coming_soon = 2131427569;

            // aapt resource value: 0x7f0b005b
            public const int commodity_id = 2131427419;

            // aapt resource value: 0x7f0b005c
            public const int commodity_number = 2131427420;

            // aapt resource value: 0x7f0b005f
            public const int contact = 2131427423;

            // aapt resource value: 0x7f0b006a
            public const int contactName = 2131427434;

            // aapt resource value: 0x7f0b00c4
            public const int date = 2131427524;

            // aapt resource value: 0x7f0b003a
            public const int default_activity_button = 2131427386;

            // aapt resource value: 0x7f0b00b8
            public const int destination = 2131427512;

            // aapt resource value: 0x7f0b0076
            public const int destinationCityState = 2131427446;

            // aapt resource value: 0x7f0b0074
            public const int destinationDates = 2131427444;

            // aapt resource value: 0x7f0b006e
            public const int destinationHeader = 2131427438;

            // aapt resource value: 0x7f0b0075
            public const int destinationTimes = 2131427445;

            // aapt resource value: 0x7f0b0014
            public const int dialog = 2131427348;

            // aapt resource value: 0x7f0b0062
            public const int dialog_BoolField = 2131427426;

            // aapt resource value: 0x7f0b0064
            public const int dialog_Button = 2131427428;

            // aapt resource value: 0x7f0b0066
            public const int dialog_DisclosureField = 2131427430;

            // aapt resource value: 0x7f0b004e
            public const int dialog_LabelField = 2131427406;

            // aapt resource value: 0x7f0b0063
            public const int dialog_LabelSubtextField = 2131427427;

            // aapt resource value: 0x7f0b0065
            public const int dialog_Panel = 2131427429;

            // aapt resource value: 0x7f0b0067
            public const int dialog_RadioButtonList = 2131427431;

            // aapt resource value: 0x7f0b0068
            public const int dialog_Spinner = 2131427432;

            // aapt resource value: 0x7f0b004f
            public const int dialog_ValueField = 2131427407;

            // aapt resource value: 0x7f0b0009
            public const int disableHome = 2131427337;

            // aapt resource value: 0x7f0b0015
            public const int dropdown = 2131427349;

            // aapt resource value: 0x7f0b0042
            public const int edit_query = 2131427394;

            // aapt resource value: 0x7f0b0017
            public const int end = 2131427351;

            // aapt resource value: 0x7f0b00bf
            public const int enter = 2131427519;

            // aapt resource value: 0x7f0b0073
            public const int equipment = 2131427443;

            // aapt resource value: 0x7f0b0038
            public const int expand_activities_button = 2131427384;

            // aapt resource value: 0x7f0b003e
            public const int expanded_menu = 2131427390;

            // aapt resource value: 0x7f0b0059
            public const int filter = 2131427417;

            // aapt resource value: 0x7f0b009a
            public const int flAvailableDate = 2131427482;

            // aapt resource value: 0x7f0b009b
            public const int flAvailableDateLabel = 2131427483;

            // aapt resource value: 0x7f0b009c
            public const int flAvailableDateValue = 2131427484;

            // aapt resource value: 0x7f0b007c
            public const int flDestination = 2131427452;

            // aapt resource value: 0x7f0b008a
            public const int flDestinationAreaLabel = 2131427466;

            // aapt resource value: 0x7f0b0090
            public const int flDestinationCity = 2131427472;

            // aapt resource value: 0x7f0b0093
            public const int flDestinationCityImage = 2131427475;

            // aapt resource value: 0x7f0b0091
            public const int flDestinationCityLabel = 2131427473;

            // aapt resource value: 0x7f0b0092
            public const int flDestinationCityValue = 2131427474;

            // aapt resource value: 0x7f0b008d
            public const int flDestinationCountry = 2131427469;

            // aapt resource value: 0x7f0b008c
            public const int flDestinationCountryLabel = 2131427468;

            // aapt resource value: 0x7f0b008b
            public const int flDestinationGetCurrentLocation = 2131427467;

            // aapt resource value: 0x7f0b0095
            public const int flDestinationRadius = 2131427477;

            // aapt resource value: 0x7f0b0094
            public const int flDestinationRadiusLabel = 2131427476;

            // aapt resource value: 0x7f0b008f
            public const int flDestinationState = 2131427471;

            // aapt resource value: 0x7f0b008e
            public const int flDestinationStateLabel = 2131427470;

            // aapt resource value: 0x7f0b0097
            public const int flEquipment = 2131427479;

            // aapt resource value: 0x7f0b0096
            public const int flEquipmentLabel = 2131427478;

            // aapt resource value: 0x7f0b007b
            public const int flOrigin = 2131427451;

            // aapt resource value: 0x7f0b007a
            public const int flOriginAndDestination = 2131427450;

            // aapt resource value: 0x7f0b007d
            public const int flOriginAreaLabel = 2131427453;

            // aapt resource value: 0x7f0b0083
            public const int flOriginCity = 2131427459;

            // aapt resource value: 0x7f0b0086
            public const int flOriginCityImage = 2131427462;

            // aapt resource value: 0x7f0b0084
            public const int flOriginCityLabel = 2131427460;

            // aapt resource value: 0x7f0b0085
            public const int flOriginCityValue = 2131427461;

            // aapt resource value: 0x7f0b0080
            public const int flOriginCountry = 2131427456;

            // aapt resource value: 0x7f0b007f
            public const int flOriginCountryLabel = 2131427455;

            // aapt resource value: 0x7f0b0089
            public const int flOriginDestinationLinebreak = 2131427465;

            // aapt resource value: 0x7f0b007e
            public const int flOriginGetCurrentLocation = 2131427454;

            // aapt resource value: 0x7f0b0088
            public const int flOriginRadius = 2131427464;

            // aapt resource value: 0x7f0b0087
            public const int flOriginRadiusLabel = 2131427463;

            // aapt resource value: 0x7f0b0082
            public const int flOriginState = 2131427458;

            // aapt resource value: 0x7f0b0081
            public const int flOriginStateLabel = 2131427457;

            // aapt resource value: 0x7f0b009d
            public const int flSearch = 2131427485;

            // aapt resource value: 0x7f0b0099
            public const int flSort = 2131427481;

            // aapt resource value: 0x7f0b0098
            public const int flSortLabel = 2131427480;

            // aapt resource value: 0x7f0b002a
            public const int grayscale = 2131427370;

            // aapt resource value: 0x7f0b009f
            public const int hazmatimage = 2131427487;

            // aapt resource value: 0x7f0b009e
            public const int hazmattext = 2131427486;

            // aapt resource value: 0x7f0b00b1
            public const int header = 2131427505;

            // aapt resource value: 0x7f0b001d
            public const int holo_dark = 2131427357;

            // aapt resource value: 0x7f0b001e
            public const int holo_light = 2131427358;

            // aapt resource value: 0x7f0b0000
            public const int home = 2131427328;

            // aapt resource value: 0x7f0b000a
            public const int homeAsUp = 2131427338;

            // aapt resource value: 0x7f0b001a
            public const int hybrid = 2131427354;

            // aapt resource value: 0x7f0b003c
            public const int icon = 2131427388;

            // aapt resource value: 0x7f0b0011
            public const int ifRoom = 2131427345;

            // aapt resource value: 0x7f0b0039
            public const int image = 2131427385;

            // aapt resource value: 0x7f0b00c0
            public const int info_button_image = 2131427520;

            // aapt resource value: 0x7f0b00a3
            public const int leftSubText = 2131427491;

            // aapt resource value: 0x7f0b00a1
            public const int leftText = 2131427489;

            // aapt resource value: 0x7f0b00f2
            public const int legal = 2131427570;

            // aapt resource value: 0x7f0b0006
            public const int listMode = 2131427334;

            // aapt resource value: 0x7f0b003b
            public const int list_item = 2131427387;

            // aapt resource value: 0x7f0b00b6
            public const int loadNumber = 2131427510;

            // aapt resource value: 0x7f0b00b9
            public const int load_id = 2131427513;

            // aapt resource value: 0x7f0b00b7
            public const int load_overview = 2131427511;

            // aapt resource value: 0x7f0b00c1
            public const int locationInformation = 2131427521;

            // aapt resource value: 0x7f0b00aa
            public const int lockscreen_enterpin = 2131427498;

            // aapt resource value: 0x7f0b00a7
            public const int lsrHeaderText = 2131427495;

            // aapt resource value: 0x7f0b00a9
            public const int lsrOpenSettings = 2131427497;

            // aapt resource value: 0x7f0b00a8
            public const int lsrText = 2131427496;

            // aapt resource value: 0x7f0b00c6
            public const int mapButton = 2131427526;

            // aapt resource value: 0x7f0b0024
            public const int match_parent = 2131427364;

            // aapt resource value: 0x7f0b00ae
            public const int media_route_control_frame = 2131427502;

            // aapt resource value: 0x7f0b00af
            public const int media_route_disconnect_button = 2131427503;

            // aapt resource value: 0x7f0b00ab
            public const int media_route_list = 2131427499;

            // aapt resource value: 0x7f0b00ac
            public const int media_route_volume_layout = 2131427500;

            // aapt resource value: 0x7f0b00ad
            public const int media_route_volume_slider = 2131427501;

            // aapt resource value: 0x7f0b0018
            public const int middle = 2131427352;

            // aapt resource value: 0x7f0b002b
            public const int monochrome = 2131427371;

            // aapt resource value: 0x7f0b00b0
            public const int my_loads = 2131427504;

            // aapt resource value: 0x7f0b00b4
            public const int my_loads_greenbutton_checkcall = 2131427508;

            // aapt resource value: 0x7f0b00b3
            public const int my_loads_greenbutton_checkin = 2131427507;

            // aapt resource value: 0x7f0b00b5
            public const int my_loads_greenbutton_chrcontact = 2131427509;

            // aapt resource value: 0x7f0b00bb
            public const int my_loads_stop_address = 2131427515;

            // aapt resource value: 0x7f0b00bc
            public const int my_loads_stop_city_state = 2131427516;

            // aapt resource value: 0x7f0b00ba
            public const int my_loads_stop_location = 2131427514;

            // aapt resource value: 0x7f0b005e
            public const int name = 2131427422;

            // aapt resource value: 0x7f0b0012
            public const int never = 2131427346;

            // aapt resource value: 0x7f0b005d
            public const int next = 2131427421;

            // aapt resource value: 0x7f0b0019
            public const int none = 2131427353;

            // aapt resource value: 0x7f0b0007
            public const int normal = 2131427335;

            // aapt resource value: 0x7f0b0060
            public const int number = 2131427424;

            // aapt resource value: 0x7f0b0072
            public const int originCityState = 2131427442;

            // aapt resource value: 0x7f0b0070
            public const int originDates = 2131427440;

            // aapt resource value: 0x7f0b006d
            public const int originHeader = 2131427437;

            // aapt resource value: 0x7f0b0071
            public const int originTimes = 2131427441;

            // aapt resource value: 0x7f0b0061
            public const int phoneButton = 2131427425;

            // aapt resource value: 0x7f0b0069
            public const int phoneIcon = 2131427433;

            // aapt resource value: 0x7f0b006c
            public const int phoneNumber = 2131427436;

            // aapt resource value: 0x7f0b00be
            public const int pin = 2131427518;

            // aapt resource value: 0x7f0b005a
            public const int prev = 2131427418;

            // aapt resource value: 0x7f0b001f
            public const int production = 2131427359;

            // aapt resource value: 0x7f0b0079
            public const int progress = 2131427449;

            // aapt resource value: 0x7f0b0004
            public const int progress_circular = 2131427332;

            // aapt resource value: 0x7f0b0005
            public const int progress_horizontal = 2131427333;

            // aapt resource value: 0x7f0b00cf
            public const int ptAvailableDate = 2131427535;

            // aapt resource value: 0x7f0b00d0
            public const int ptAvailableDateLabel = 2131427536;

            // aapt resource value: 0x7f0b00d1
            public const int ptAvailableDateValue = 2131427537;

            // aapt resource value: 0x7f0b00e6
            public const int ptCarrier = 2131427558;

            // aapt resource value: 0x7f0b00e7
            public const int ptContactLabel = 2131427559;

            // aapt resource value: 0x7f0b00e8
            public const int ptContactValue = 2131427560;

            // aapt resource value: 0x7f0b00d9
            public const int ptDestinationCity = 2131427545;

            // aapt resource value: 0x7f0b00da
            public const int ptDestinationCityLabel = 2131427546;

            // aapt resource value: 0x7f0b00db
            public const int ptDestinationCityValue = 2131427547;

            // aapt resource value: 0x7f0b00d7
            public const int ptDestinationCountry = 2131427543;

            // aapt resource value: 0x7f0b00d8
            public const int ptDestinationState = 2131427544;

            // aapt resource value: 0x7f0b00dc
            public const int ptEquipment = 2131427548;

            // aapt resource value: 0x7f0b00df
            public const int ptLengthLabel = 2131427551;

            // aapt resource value: 0x7f0b00de
            public const int ptLengthRow = 2131427550;

            // aapt resource value: 0x7f0b00dd
            public const int ptLengthSpinner = 2131427549;

            // aapt resource value: 0x7f0b00e0
            public const int ptLengthValue = 2131427552;

            // aapt resource value: 0x7f0b00d4
            public const int ptOriginCity = 2131427540;

            // aapt resource value: 0x7f0b00d5
            public const int ptOriginCityLabel = 2131427541;

            // aapt resource value: 0x7f0b00d6
            public const int ptOriginCityValue = 2131427542;

            // aapt resource value: 0x7f0b00d2
            public const int ptOriginCountry = 2131427538;

            // aapt resource value: 0x7f0b00d3
            public const int ptOriginState = 2131427539;

            // aapt resource value: 0x7f0b00e9
            public const int ptSubmit = 2131427561;

            // aapt resource value: 0x7f0b00e4
            public const int ptTeamLabel = 2131427556;

            // aapt resource value: 0x7f0b00e5
            public const int ptTeamValue = 2131427557;

            // aapt resource value: 0x7f0b00cd
            public const int ptTrailerAvailabilityFull = 2131427533;

            // aapt resource value: 0x7f0b00ce
            public const int ptTrailerAvailabilityPartial = 2131427534;

            // aapt resource value: 0x7f0b00e2
            public const int ptWeightLabel = 2131427554;

            // aapt resource value: 0x7f0b00e1
            public const int ptWeightRow = 2131427553;

            // aapt resource value: 0x7f0b00e3
            public const int ptWeightValue = 2131427555;

            // aapt resource value: 0x7f0b0041
            public const int radio = 2131427393;

            // aapt resource value: 0x7f0b0077
            public const int radiusFrom = 2131427447;

            // aapt resource value: 0x7f0b006f
            public const int radiusFromHeader = 2131427439;

            // aapt resource value: 0x7f0b0078
            public const int rightChevron = 2131427448;

            // aapt resource value: 0x7f0b00a4
            public const int rightSubText = 2131427492;

            // aapt resource value: 0x7f0b00a2
            public const int rightText = 2131427490;

            // aapt resource value: 0x7f0b0050
            public const int root = 2131427408;

            // aapt resource value: 0x7f0b0020
            public const int sandbox = 2131427360;

            // aapt resource value: 0x7f0b001b
            public const int satellite = 2131427355;

            // aapt resource value: 0x7f0b0044
            public const int search_badge = 2131427396;

            // aapt resource value: 0x7f0b0043
            public const int search_bar = 2131427395;

            // aapt resource value: 0x7f0b0045
            public const int search_button = 2131427397;

            // aapt resource value: 0x7f0b004a
            public const int search_close_btn = 2131427402;

            // aapt resource value: 0x7f0b0046
            public const int search_edit_frame = 2131427398;

            // aapt resource value: 0x7f0b004c
            public const int search_go_btn = 2131427404;

            // aapt resource value: 0x7f0b0047
            public const int search_mag_icon = 2131427399;

            // aapt resource value: 0x7f0b0048
            public const int search_plate = 2131427400;

            // aapt resource value: 0x7f0b0049
            public const int search_src_text = 2131427401;

            // aapt resource value: 0x7f0b004d
            public const int search_voice_btn = 2131427405;

            // aapt resource value: 0x7f0b0023
            public const int selectionDetails = 2131427363;

            // aapt resource value: 0x7f0b00f0
            public const int settings = 2131427568;

            // aapt resource value: 0x7f0b0040
            public const int shortcut = 2131427392;

            // aapt resource value: 0x7f0b000b
            public const int showCustom = 2131427339;

            // aapt resource value: 0x7f0b000c
            public const int showHome = 2131427340;

            // aapt resource value: 0x7f0b000d
            public const int showTitle = 2131427341;

            // aapt resource value: 0x7f0b0030
            public const int split_action_bar = 2131427376;

            // aapt resource value: 0x7f0b00c2
            public const int streetAddress = 2131427522;

            // aapt resource value: 0x7f0b0021
            public const int strict_sandbox = 2131427361;

            // aapt resource value: 0x7f0b00c7
            public const int string_mediumFont_value = 2131427527;

            // aapt resource value: 0x7f0b00c8
            public const int string_smallFont_italic_value = 2131427528;

            // aapt resource value: 0x7f0b004b
            public const int submit_area = 2131427403;

            // aapt resource value: 0x7f0b0008
            public const int tabMode = 2131427336;

            // aapt resource value: 0x7f0b001c
            public const int terrain = 2131427356;

            // aapt resource value: 0x7f0b00a0
            public const int text = 2131427488;

            // aapt resource value: 0x7f0b00a5
            public const int text1 = 2131427493;

            // aapt resource value: 0x7f0b00a6
            public const int text2 = 2131427494;

            // aapt resource value: 0x7f0b00b2
            public const int text3 = 2131427506;

            // aapt resource value: 0x7f0b00bd
            public const int text4 = 2131427517;

            // aapt resource value: 0x7f0b00c5
            public const int time = 2131427525;

            // aapt resource value: 0x7f0b003d
            public const int title = 2131427389;

            // aapt resource value: 0x7f0b0032
            public const int top_action_bar = 2131427378;

            // aapt resource value: 0x7f0b00c9
            public const int truck_length = 2131427529;

            // aapt resource value: 0x7f0b00cb
            public const int truck_length_ones = 2131427531;

            // aapt resource value: 0x7f0b00ca
            public const int truck_length_tens = 2131427530;

            // aapt resource value: 0x7f0b00cc
            public const int truck_length_unit_of_measure = 2131427532;

            // aapt resource value: 0x7f0b00ed
            public const int truck_weight_hundreds = 2131427565;

            // aapt resource value: 0x7f0b00ea
            public const int truck_weight_picker = 2131427562;

            // aapt resource value: 0x7f0b00eb
            public const int truck_weight_ten_thousands = 2131427563;

            // aapt resource value: 0x7f0b00ec
            public const int truck_weight_thousands = 2131427564;

            // aapt resource value: 0x7f0b00ee
            public const int truck_weight_unit_of_measure = 2131427566;

            // aapt resource value: 0x7f0b0033
            public const int up = 2131427379;

            // aapt resource value: 0x7f0b000e
            public const int useLogo = 2131427342;

            // aapt resource value: 0x7f0b00ef
            public const int wheel_text_item = 2131427567;

            // aapt resource value: 0x7f0b0013
            public const int withText = 2131427347;

            // aapt resource value: 0x7f0b0025
            public const int wrap_content = 2131427365;

            // aapt resource value: 0x7f0b00f4
            public const int checkcall_loadnumber = 2131427572;

            // aapt resource value: 0x7f0b00f5
            public const int chrcontact_email = 2131427573;

            // aapt resource value: 0x7f0b00f6
            public const int chrcontact_phone = 2131427574;

            // aapt resource value: 0x7f0b00f7
            public const int chrcontact_phonebutton = 2131427575;

            // aapt resource value: 0x7f0b00f8
            public const int citysearchText = 2131427576;

            // aapt resource value: 0x7f0b00f9
            public const int contact_person = 2131427577;

            // aapt resource value: 0x7f0b00fa
            public const int contact_poc = 2131427578;

            // aapt resource value: 0x7f0b00fc
            public const int date_text = 2131427580;

            // aapt resource value: 0x7f0b00fd
            public const int destination_city_state = 2131427581;

            // aapt resource value: 0x7f0b00fe
            public const int destination_dates = 2131427582;

            // aapt resource value: 0x7f0b00ff
            public const int destination_times = 2131427583;

            // aapt resource value: 0x7f0b0100
            public const int equipment_text = 2131427584;

            // aapt resource value: 0x7f0b0101
            public const int imgArrLeft = 2131427585;

            // aapt resource value: 0x7f0b0102
            public const int imgArrRight = 2131427586;

            // aapt resource value: 0x7f0b0103
            public const int left_text = 2131427587;

            // aapt resource value: 0x7f0b0105
            public const int loadoverview_ordernumber = 2131427589;

            // aapt resource value: 0x7f0b0106
            public const int loadresult_progress = 2131427590;

            // aapt resource value: 0x7f0b0107
            public const int menu_carrierPrograms = 2131427591;

            // aapt resource value: 0x7f0b0108
            public const int menu_contactUs = 2131427592;

            // aapt resource value: 0x7f0b0109
            public const int menu_legal = 2131427593;

            // aapt resource value: 0x7f0b010a
            public const int menu_settings = 2131427594;

            // aapt resource value: 0x7f0b010b
            public const int menu_support = 2131427595;

            // aapt resource value: 0x7f0b010c
            public const int middle_text = 2131427596;

            // aapt resource value: 0x7f0b010d
            public const int more_detail = 2131427597;

            // aapt resource value: 0x7f0b010e
            public const int more_indicator = 2131427598;

            // aapt resource value: 0x7f0b010f
            public const int origin_city_state = 2131427599;

            // aapt resource value: 0x7f0b0110
            public const int origin_dates = 2131427600;

            // aapt resource value: 0x7f0b0111
            public const int origin_times = 2131427601;

            // aapt resource value: 0x7f0b0112
            public const int phone_number = 2131427602;

            // aapt resource value: 0x7f0b0113
            public const int radius_from = 2131427603;

            // aapt resource value: 0x7f0b0114
            public const int right_icon = 2131427604;

            // aapt resource value: 0x7f0b0115
            public const int right_subtext = 2131427605;

            // aapt resource value: 0x7f0b0116
            public const int right_text = 2131427606;

            // aapt resource value: 0x7f0b0118
            public const int tv_branch_name = 2131427608;

            // aapt resource value: 0x7f0b0119
            public const int tv_CommCounter = 2131427609;

            // aapt resource value: 0x7f0b011a
            public const int tv_contactname = 2131427610;

            // aapt resource value: 0x7f0b011b
            public const int tv_footer = 2131427611;

            // aapt resource value: 0x7f0b011c
            public const int tv_LoadNumber = 2131427612;

            // aapt resource value: 0x7f0b011d
            public const int tv_phone = 2131427613;

            // aapt resource value: 0x7f0b011e
            public const int password = 2131427614;

            // aapt resource value: 0x7f0b011f
            public const int unit_of_measure = 2131427615;

            // aapt resource value: 0x7f0b0120
            public const int login = 2131427616;

            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Id() {
            }
        }

        public class Integer {

            // aapt resource value: 0x7f0a0000
            public const int abc_max_action_buttons = 2131361792;

            // aapt resource value: 0x7f0a0001
            public const int google_play_services_version = 2131361793;

            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Integer() {
            }
        }

        public class Layout {

            // aapt resource value: 0x7f030000
            public const int abc_action_bar_decor = 2130903040;

            // aapt resource value: 0x7f030001
            public const int abc_action_bar_decor_include = 2130903041;

            // aapt resource value: 0x7f030002
            public const int abc_action_bar_decor_overlay = 2130903042;

            // aapt resource value: 0x7f030003
            public const int abc_action_bar_home = 2130903043;

            // aapt resource value: 0x7f030004
            public const int abc_action_bar_tab = 2130903044;

            // aapt resource value: 0x7f030005
            public const int abc_action_bar_tabbar = 2130903045;

            // aapt resource value: 0x7f030006
            public const int abc_action_bar_title_item = 2130903046;

            // aapt resource value: 0x7f030007
            public const int abc_action_bar_view_list_nav_layout = 2130903047;

            // aapt resource value: 0x7f030008
            public const int abc_action_menu_item_layout = 2130903048;

            // aapt resource value: 0x7f030009
            public const int abc_action_menu_layout = 2130903049;

            // aapt resource value: 0x7f03000a
            public const int abc_action_mode_bar = 2130903050;

            // aapt resource value: 0x7f03000b
            public const int abc_action_mode_close_item = 2130903051;

            // aapt resource value: 0x7f03000c
            public const int abc_activity_chooser_view = 2130903052;

            // aapt resource value: 0x7f03000d
            public const int abc_activity_chooser_view_include = 2130903053;

            // aapt resource value: 0x7f03000e
            public const int abc_activity_chooser_view_list_item = 2130903054;

            // aapt resource value: 0x7f03000f
            public const int abc_expanded_menu_layout = 2130903055;

            // aapt resource value: 0x7f030010
            public const int abc_list_menu_item_checkbox = 2130903056;

            // aapt resource value: 0x7f030011
            public const int abc_list_menu_item_icon = 2130903057;

            // aapt resource value: 0x7f030012
            public const int abc_list_menu_item_layout = 2130903058;

            // aapt resource value: 0x7f030013
            public const int abc_list_menu_item_radio = 2130903059;

            // aapt resource value: 0x7f030014
            public const int abc_popup_menu_item_layout = 2130903060;

            // aapt resource value: 0x7f030015
            public const int abc_search_dropdown_item_icons_2line = 2130903061;

            // aapt resource value: 0x7f030016
            public const int abc_search_view = 2130903062;

            // aapt resource value: 0x7f030017
            public const int abc_simple_decor = 2130903063;

            // aapt resource value: 0x7f030018
            public const int action_item = 2130903064;

            // aapt resource value: 0x7f030019
            public const int action_item_below = 2130903065;

            // aapt resource value: 0x7f03001a
            public const int blank = 2130903066;

            // aapt resource value: 0x7f03001b
            public const int check_call = 2130903067;

            // aapt resource value: 0x7f03001c
            public const int check_call_header = 2130903068;

            // aapt resource value: 0x7f03001d
            public const int chrcontact = 2130903069;

            // aapt resource value: 0x7f03001e
            public const int city_list = 2130903070;

            // aapt resource value: 0x7f03001f
            public const int commodity = 2130903071;

            // aapt resource value: 0x7f030020
            public const int contact = 2130903072;

            // aapt resource value: 0x7f030021
            public const int dialog_boolfieldleft = 2130903073;

            // aapt resource value: 0x7f030022
            public const int dialog_boolfieldright = 2130903074;

            // aapt resource value: 0x7f030023
            public const int dialog_boolfieldsubleft = 2130903075;

            // aapt resource value: 0x7f030024
            public const int dialog_boolfieldsubright = 2130903076;

            // aapt resource value: 0x7f030025
            public const int dialog_button = 2130903077;

            // aapt resource value: 0x7f030026
            public const int dialog_datefield = 2130903078;

            // aapt resource value: 0x7f030027
            public const int dialog_fieldsetlabel = 2130903079;

            // aapt resource value: 0x7f030028
            public const int dialog_labelfieldbelow = 2130903080;

            // aapt resource value: 0x7f030029
            public const int dialog_labelfieldright = 2130903081;

            // aapt resource value: 0x7f03002a
            public const int dialog_onofffieldright = 2130903082;

            // aapt resource value: 0x7f03002b
            public const int dialog_panel = 2130903083;

            // aapt resource value: 0x7f03002c
            public const int dialog_root = 2130903084;

            // aapt resource value: 0x7f03002d
            public const int dialog_selectlist = 2130903085;

            // aapt resource value: 0x7f03002e
            public const int dialog_selectlistfield = 2130903086;

            // aapt resource value: 0x7f03002f
            public const int dialog_textarea = 2130903087;

            // aapt resource value: 0x7f030030
            public const int dialog_textfieldbelow = 2130903088;

            // aapt resource value: 0x7f030031
            public const int dialog_textfieldright = 2130903089;

            // aapt resource value: 0x7f030032
            public const int find_load_load_overview_contact = 2130903090;

            // aapt resource value: 0x7f030033
            public const int find_load_results_header = 2130903091;

            // aapt resource value: 0x7f030034
            public const int find_load_results_item = 2130903092;

            // aapt resource value: 0x7f030035
            public const int find_load_search = 2130903093;

            // aapt resource value: 0x7f030036
            public const int findload_hazmat = 2130903094;

            // aapt resource value: 0x7f030037
            public const int header = 2130903095;

            // aapt resource value: 0x7f030038
            public const int header_row = 2130903096;

            // aapt resource value: 0x7f030039
            public const int info_text = 2130903097;

            // aapt resource value: 0x7f03003a
            public const int key_value_and_subtext_row = 2130903098;

            // aapt resource value: 0x7f03003b
            public const int key_value_edit_row = 2130903099;

            // aapt resource value: 0x7f03003c
            public const int key_value_text_row = 2130903100;

            // aapt resource value: 0x7f03003d
            public const int label_multiline_text_field_right = 2130903101;

            // aapt resource value: 0x7f03003e
            public const int list = 2130903102;

            // aapt resource value: 0x7f03003f
            public const int list_item = 2130903103;

            // aapt resource value: 0x7f030040
            public const int list_view = 2130903104;

            // aapt resource value: 0x7f030041
            public const int ListItem = 2130903105;

            // aapt resource value: 0x7f030042
            public const int LocationServicesRequired = 2130903106;

            // aapt resource value: 0x7f030043
            public const int lockscreen_l = 2130903107;

            // aapt resource value: 0x7f030044
            public const int lockscreen_p = 2130903108;

            // aapt resource value: 0x7f030045
            public const int Main = 2130903109;

            // aapt resource value: 0x7f030046
            public const int mr_media_route_chooser_dialog = 2130903110;

            // aapt resource value: 0x7f030047
            public const int mr_media_route_controller_dialog = 2130903111;

            // aapt resource value: 0x7f030048
            public const int mr_media_route_list_item = 2130903112;

            // aapt resource value: 0x7f030049
            public const int my_loads = 2130903113;

            // aapt resource value: 0x7f03004a
            public const int my_loads_empty = 2130903114;

            // aapt resource value: 0x7f03004b
            public const int my_loads_greenbutton = 2130903115;

            // aapt resource value: 0x7f03004c
            public const int my_loads_header = 2130903116;

            // aapt resource value: 0x7f03004d
            public const int my_loads_stop_location = 2130903117;

            // aapt resource value: 0x7f03004e
            public const int no_permissions = 2130903118;

            // aapt resource value: 0x7f03004f
            public const int pin = 2130903119;

            // aapt resource value: 0x7f030050
            public const int simple_list_item_1 = 2130903120;

            // aapt resource value: 0x7f030051
            public const int spacer = 2130903121;

            // aapt resource value: 0x7f030052
            public const int Splash = 2130903122;

            // aapt resource value: 0x7f030053
            public const int stop = 2130903123;

            // aapt resource value: 0x7f030054
            public const int stop_commodities = 2130903124;

            // aapt resource value: 0x7f030055
            public const int stop_commodities_req = 2130903125;

            // aapt resource value: 0x7f030056
            public const int string_element_below_click = 2130903126;

            // aapt resource value: 0x7f030057
            public const int string_element_click = 2130903127;

            // aapt resource value: 0x7f030058
            public const int string_element_small = 2130903128;

            // aapt resource value: 0x7f030059
            public const int string_element_small_click = 2130903129;

            // aapt resource value: 0x7f03005a
            public const int string_mediumFont = 2130903130;

            // aapt resource value: 0x7f03005b
            public const int string_smallFont_italic = 2130903131;

            // aapt resource value: 0x7f03005c
            public const int support_simple_spinner_dropdown_item = 2130903132;

            // aapt resource value: 0x7f03005d
            public const int terms_of_use_view = 2130903133;

            // aapt resource value: 0x7f03005e
            public const int text_row = 2130903134;

            // aapt resource value: 0x7f03005f
            public const int text_row_multiline = 2130903135;

            // aapt resource value: 0x7f030060
            public const int truck_length = 2130903136;

            // aapt resource value: 0x7f030061
            public const int truck_view = 2130903137;

            // aapt resource value: 0x7f030062
            public const int truck_weight = 2130903138;

            // aapt resource value: 0x7f030063
            public const int user = 2130903139;

            // aapt resource value: 0x7f030064
            public const int wheel_text_item = 2130903140;

            // aapt resource value: 0x7f030065
            public const int activity_available_load_overview = 2130903141;

            // aapt resource value: 0x7f030066
            public const int activity_available_load_overview_moreotion = 2130903142;

            // aapt resource value: 0x7f030067
            public const int activity_load_contact = 2130903143;

            // aapt resource value: 0x7f030068
            public const int activity_middle_language = 2130903144;

            // aapt resource value: 0x7f030069
            public const int activity_middle_text = 2130903145;

            // aapt resource value: 0x7f03006a
            public const int AndroidElement = 2130903146;

            // aapt resource value: 0x7f03006b
            public const int AvailableLoadListItem = 2130903147;

            // aapt resource value: 0x7f03006c
            public const int Base_ClickableRight = 2130903148;

            // aapt resource value: 0x7f03006d
            public const int Base_RootListLayout = 2130903149;

            // aapt resource value: 0x7f03006e
            public const int BaseMSGListView = 2130903150;

            // aapt resource value: 0x7f030070
            public const int CheckCallHeader = 2130903152;

            // aapt resource value: 0x7f030071
            public const int CHRContactCell = 2130903153;

            // aapt resource value: 0x7f030072
            public const int ClickableTextRight = 2130903154;

            // aapt resource value: 0x7f030073
            public const int CommoditiesList = 2130903155;

            // aapt resource value: 0x7f030074
            public const int ContentList = 2130903156;

            // aapt resource value: 0x7f030075
            public const int EditTextCell = 2130903157;

            // aapt resource value: 0x7f030076
            public const int EmptyCommodity = 2130903158;

            // aapt resource value: 0x7f030077
            public const int fragment_load_overview_filter_children = 2130903159;

            // aapt resource value: 0x7f030078
            public const int fragment_load_overview_filter_footer = 2130903160;

            // aapt resource value: 0x7f030079
            public const int List = 2130903161;

            // aapt resource value: 0x7f03007a
            public const int ListAvailableLoadFooter = 2130903162;

            // aapt resource value: 0x7f03007b
            public const int ListHeader = 2130903163;

            // aapt resource value: 0x7f03007c
            public const int ListPhone = 2130903164;

            // aapt resource value: 0x7f03007d
            public const int loadoverview = 2130903165;

            // aapt resource value: 0x7f03007e
            public const int loadoverview_header = 2130903166;

            // aapt resource value: 0x7f03007f
            public const int noresults = 2130903167;

            // aapt resource value: 0x7f030080
            public const int RowLayout_Message = 2130903168;

            // aapt resource value: 0x7f030081
            public const int SearchDetailsList = 2130903169;

            // aapt resource value: 0x7f030082
            public const int SelectCountryView = 2130903170;

            // aapt resource value: 0x7f030083
            public const int SmallContactCell = 2130903171;

            // aapt resource value: 0x7f030084
            public const int StopSearchListItem = 2130903172;

            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Layout() {
            }
        }

        public class Menu {

            // aapt resource value: 0x7f0d0000
            public const int menu = 2131558400;

            static Menu() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Menu() {
            }
        }

        public class String {

            // aapt resource value: 0x7f0500de
            public const int ClickOnLinksToLearnMore = 2131034334;

            // aapt resource value: 0x7f0500e7
            public const int CommodityNotFound = 2131034343;

            // aapt resource value: 0x7f0500e1
            public const int DoMoreWithMelritor = 2131034337;

            // aapt resource value: 0x7f050048
            public const int DoNotUseWhileDriving = 2131034184;

            // aapt resource value: 0x7f050072
            public const int Equip = 2131034226;

            // aapt resource value: 0x7f0500e2
            public const int FlatbedSimplified = 2131034338;

            // aapt resource value: 0x7f0500df
            public const int FreightOpportunities = 2131034335;

            // aapt resource value: 0x7f0500e5
            public const int LoadNotFound = 2131034341;

            // aapt resource value: 0x7f0500e4
            public const int NoCommodities = 2131034340;

            // aapt resource value: 0x7f0500b8
            public const int OutOfRange = 2131034296;

            // aapt resource value: 0x7f0500e6
            public const int StopNotFound = 2131034342;

            // aapt resource value: 0x7f0500e3
            public const int TheRoadByDorroRen = 2131034339;

            // aapt resource value: 0x7f0500e0
            public const int TipsForFasterPayment = 2131034336;

            // aapt resource value: 0x7f050007
            public const int abc_action_bar_home_description = 2131034119;

            // aapt resource value: 0x7f050008
            public const int abc_action_bar_up_description = 2131034120;

            // aapt resource value: 0x7f050009
            public const int abc_action_menu_overflow_description = 2131034121;

            // aapt resource value: 0x7f050006
            public const int abc_action_mode_done = 2131034118;

            // aapt resource value: 0x7f050010
            public const int abc_activity_chooser_view_see_all = 2131034128;

            // aapt resource value: 0x7f05000f
            public const int abc_activitychooserview_choose_application = 2131034127;

            // aapt resource value: 0x7f05000c
            public const int abc_searchview_description_clear = 2131034124;

            // aapt resource value: 0x7f05000b
            public const int abc_searchview_description_query = 2131034123;

            // aapt resource value: 0x7f05000a
            public const int abc_searchview_description_search = 2131034122;

            // aapt resource value: 0x7f05000d
            public const int abc_searchview_description_submit = 2131034125;

            // aapt resource value: 0x7f05000e
            public const int abc_searchview_description_voice = 2131034126;

            // aapt resource value: 0x7f050012
            public const int abc_shareactionprovider_share_with = 2131034130;

            // aapt resource value: 0x7f050011
            public const int abc_shareactionprovider_share_with_application = 2131034129;

            // aapt resource value: 0x7f0500dc
            public const int accept = 2131034332;

            // aapt resource value: 0x7f050035
            public const int add_intransit_update = 2131034165;

            // aapt resource value: 0x7f05009f
            public const int address = 2131034271;

            // aapt resource value: 0x7f050098
            public const int affect_on_time_delivery = 2131034264;

            // aapt resource value: 0x7f050099
            public const int affect_on_time_delivery_error = 2131034265;

            // aapt resource value: 0x7f050031
            public const int alerts = 2131034161;

            // aapt resource value: 0x7f05002d
            public const int app_name = 2131034157;

            // aapt resource value: 0x7f0500a8
            public const int are_currently_associated = 2131034280;

            // aapt resource value: 0x7f0500a5
            public const int arrival = 2131034277;

            // aapt resource value: 0x7f05005e
            public const int available_date = 2131034206;

            // aapt resource value: 0x7f050042
            public const int available_load = 2131034178;

            // aapt resource value: 0x7f0500aa
            public const int bol = 2131034282;

            // aapt resource value: 0x7f050082
            public const int call = 2131034242;

            // aapt resource value: 0x7f0500b5
            public const int carrier_num = 2131034293;

            // aapt resource value: 0x7f0500b3
            public const int cell_phone_num = 2131034291;

            // aapt resource value: 0x7f0500b9
            public const int changes_made = 2131034297;

            // aapt resource value: 0x7f050034
            public const int check_call = 2131034164;

            // aapt resource value: 0x7f050054
            public const int check_call_button = 2131034196;

            // aapt resource value: 0x7f050095
            public const int check_call_failure = 2131034261;

            // aapt resource value: 0x7f050094
            public const int check_call_success = 2131034260;

            // aapt resource value: 0x7f0500f2
            public const int checkin = 2131034354;

            // aapt resource value: 0x7f050052
            public const int chr_contact = 2131034194;

            // aapt resource value: 0x7f05003d
            public const int city = 2131034173;

            // aapt resource value: 0x7f05004d
            public const int coming_soon = 2131034189;

            // aapt resource value: 0x7f05009c
            public const int commodities = 2131034268;

            // aapt resource value: 0x7f0500bc
            public const int commodity_required_error = 2131034300;

            // aapt resource value: 0x7f05001e
            public const int common_google_play_services_enable_button = 2131034142;

            // aapt resource value: 0x7f05001d
            public const int common_google_play_services_enable_text = 2131034141;

            // aapt resource value: 0x7f05001c
            public const int common_google_play_services_enable_title = 2131034140;

            // aapt resource value: 0x7f050017
            public const int common_google_play_services_error_notification_requested_by_msg = 2131034135;

            // aapt resource value: 0x7f05001b
            public const int common_google_play_services_install_button = 2131034139;

            // aapt resource value: 0x7f050019
            public const int common_google_play_services_install_text_phone = 2131034137;

            // aapt resource value: 0x7f05001a
            public const int common_google_play_services_install_text_tablet = 2131034138;

            // aapt resource value: 0x7f050018
            public const int common_google_play_services_install_title = 2131034136;

            // aapt resource value: 0x7f050024
            public const int common_google_play_services_invalid_account_text = 2131034148;

            // aapt resource value: 0x7f050023
            public const int common_google_play_services_invalid_account_title = 2131034147;

            // aapt resource value: 0x7f050016
            public const int common_google_play_services_needs_enabling_title = 2131034134;

            // aapt resource value: 0x7f050022
            public const int common_google_play_services_network_error_text = 2131034146;

            // aapt resource value: 0x7f050021
            public const int common_google_play_services_network_error_title = 2131034145;

            // aapt resource value: 0x7f050014
            public const int common_google_play_services_notification_needs_installation_title = 2131034132;

            // aapt resource value: 0x7f050015
            public const int common_google_play_services_notification_needs_update_title = 2131034133;

            // aapt resource value: 0x7f050013
            public const int common_google_play_services_notification_ticker = 2131034131;

            // aapt resource value: 0x7f050025
            public const int common_google_play_services_unknown_issue = 2131034149;

            // aapt resource value: 0x7f050028
            public const int common_google_play_services_unsupported_date_text = 2131034152;

            // aapt resource value: 0x7f050027
            public const int common_google_play_services_unsupported_text = 2131034151;

            // aapt resource value: 0x7f050026
            public const int common_google_play_services_unsupported_title = 2131034150;

            // aapt resource value: 0x7f050029
            public const int common_google_play_services_update_button = 2131034153;

            // aapt resource value: 0x7f050020
            public const int common_google_play_services_update_text = 2131034144;

            // aapt resource value: 0x7f05001f
            public const int common_google_play_services_update_title = 2131034143;

            // aapt resource value: 0x7f05002a
            public const int common_signin_button_text = 2131034154;

            // aapt resource value: 0x7f05002b
            public const int common_signin_button_text_long = 2131034155;

            // aapt resource value: 0x7f050045
            public const int confirm_pin = 2131034181;

            // aapt resource value: 0x7f050051
            public const int contact = 2131034193;

            // aapt resource value: 0x7f05008d
            public const int contact_carrier_services = 2131034253;

            // aapt resource value: 0x7f050053
            public const int contact_chr_rep = 2131034195;

            // aapt resource value: 0x7f05004b
            public const int contact_us = 2131034187;

            // aapt resource value: 0x7f05003e
            public const int country = 2131034174;

            // aapt resource value: 0x7f050047
            public const int create_pin = 2131034183;

            // aapt resource value: 0x7f0500f8
            public const int create_your_pin = 2131034360;

            // aapt resource value: 0x7f05007c
            public const int date_error = 2131034236;

            // aapt resource value: 0x7f0500f1
            public const int deliverynumber = 2131034353;

            // aapt resource value: 0x7f0500a6
            public const int departure = 2131034278;

            // aapt resource value: 0x7f0500d4
            public const int departure_error = 2131034324;

            // aapt resource value: 0x7f050060
            public const int destination = 2131034208;

            // aapt resource value: 0x7f050039
            public const int destination_city = 2131034169;

            // aapt resource value: 0x7f05003b
            public const int destination_country = 2131034171;

            // aapt resource value: 0x7f05007f
            public const int destination_error = 2131034239;

            // aapt resource value: 0x7f050064
            public const int destination_radius = 2131034212;

            // aapt resource value: 0x7f05003a
            public const int destination_state = 2131034170;

            // aapt resource value: 0x7f050081
            public const int device_type = 2131034241;

            // aapt resource value: 0x7f050055
            public const int display_load_number = 2131034197;

            // aapt resource value: 0x7f0500af
            public const int driver1_first_name = 2131034287;

            // aapt resource value: 0x7f0500b0
            public const int driver1_last_name = 2131034288;

            // aapt resource value: 0x7f0500ae
            public const int driver_empty = 2131034286;

            // aapt resource value: 0x7f05006c
            public const int driver_work = 2131034220;

            // aapt resource value: 0x7f050068
            public const int drop = 2131034216;

            // aapt resource value: 0x7f050083
            public const int email = 2131034243;

            // aapt resource value: 0x7f0500bf
            public const int enter_value = 2131034303;

            // aapt resource value: 0x7f050065
            public const int equipment = 2131034213;

            // aapt resource value: 0x7f0500b7
            public const int expected_empty = 2131034295;

            // aapt resource value: 0x7f0500f4
            public const int extensionAbbr = 2131034356;

            // aapt resource value: 0x7f050090
            public const int filter_hint = 2131034256;

            // aapt resource value: 0x7f050032
            public const int find_loads = 2131034162;

            // aapt resource value: 0x7f050084
            public const int first_name = 2131034244;

            // aapt resource value: 0x7f050069
            public const int first_pick = 2131034217;

            // aapt resource value: 0x7f0500eb
            public const int flDestination = 2131034347;

            // aapt resource value: 0x7f0500ed
            public const int flDestinationCity = 2131034349;

            // aapt resource value: 0x7f0500ef
            public const int flDestinationCountryLabel = 2131034351;

            // aapt resource value: 0x7f0500ee
            public const int flDestinationStateLabel = 2131034350;

            // aapt resource value: 0x7f0500e8
            public const int flLocationServicesDisabled = 2131034344;

            // aapt resource value: 0x7f0500e9
            public const int flLocationServicesRequired = 2131034345;

            // aapt resource value: 0x7f0500ea
            public const int flOpenSettings = 2131034346;

            // aapt resource value: 0x7f0500ec
            public const int flOriginAndDestination = 2131034348;

            // aapt resource value: 0x7f050075
            public const int foot_suffix = 2131034229;

            // aapt resource value: 0x7f0500cc
            public const int full = 2131034316;

            // aapt resource value: 0x7f050091
            public const int get_loc = 2131034257;

            // aapt resource value: 0x7f0500c9
            public const int hazmat = 2131034313;

            // aapt resource value: 0x7f050093
            public const int header_load_number = 2131034259;

            // aapt resource value: 0x7f05004e
            public const int hours = 2131034190;

            // aapt resource value: 0x7f050046
            public const int incorect_pin = 2131034182;

            // aapt resource value: 0x7f0500c1
            public const int informative = 2131034305;

            // aapt resource value: 0x7f05008c
            public const int invalid_user_password = 2131034252;

            // aapt resource value: 0x7f05009b
            public const int items = 2131034267;

            // aapt resource value: 0x7f050077
            public const int kg_suffix = 2131034231;

            // aapt resource value: 0x7f050071
            public const int kilometers = 2131034225;

            // aapt resource value: 0x7f050074
            public const int km_suffix = 2131034228;

            // aapt resource value: 0x7f05006a
            public const int last_drop = 2131034218;

            // aapt resource value: 0x7f050085
            public const int last_name = 2131034245;

            // aapt resource value: 0x7f05004c
            public const int legal = 2131034188;

            // aapt resource value: 0x7f05005c
            public const int length = 2131034204;

            // aapt resource value: 0x7f05007d
            public const int length_error = 2131034237;

            // aapt resource value: 0x7f0500a3
            public const int load = 2131034275;

            // aapt resource value: 0x7f050056
            public const int load_id = 2131034198;

            // aapt resource value: 0x7f0500a4
            public const int load_number = 2131034276;

            // aapt resource value: 0x7f050059
            public const int loading = 2131034201;

            // aapt resource value: 0x7f05009e
            public const int location = 2131034270;

            // aapt resource value: 0x7f0500d7
            public const int locked_out = 2131034327;

            // aapt resource value: 0x7f05008b
            public const int login = 2131034251;

            // aapt resource value: 0x7f0500d8
            public const int login_details = 2131034328;

            // aapt resource value: 0x7f0500d9
            public const int login_disclaimer = 2131034329;

            // aapt resource value: 0x7f0500f3
            public const int mark_empty_for_pickup = 2131034355;

            // aapt resource value: 0x7f050073
            public const int mile_suffix = 2131034227;

            // aapt resource value: 0x7f050070
            public const int miles = 2131034224;

            // aapt resource value: 0x7f05006b
            public const int miles_label = 2131034219;

            // aapt resource value: 0x7f0500d0
            public const int missing_contact_phone = 2131034320;

            // aapt resource value: 0x7f0500cf
            public const int missing_destination_city = 2131034319;

            // aapt resource value: 0x7f050096
            public const int missing_nearest_city = 2131034262;

            // aapt resource value: 0x7f0500ce
            public const int missing_origin_city = 2131034318;

            // aapt resource value: 0x7f0500d2
            public const int more_loads = 2131034322;

            // aapt resource value: 0x7f050002
            public const int mr_media_route_button_content_description = 2131034114;

            // aapt resource value: 0x7f050004
            public const int mr_media_route_chooser_searching = 2131034116;

            // aapt resource value: 0x7f050003
            public const int mr_media_route_chooser_title = 2131034115;

            // aapt resource value: 0x7f050005
            public const int mr_media_route_controller_disconnect = 2131034117;

            // aapt resource value: 0x7f050000
            public const int mr_system_route_name = 2131034112;

            // aapt resource value: 0x7f050001
            public const int mr_user_route_category_name = 2131034113;

            // aapt resource value: 0x7f050030
            public const int my_loads = 2131034160;

            // aapt resource value: 0x7f050097
            public const int nearest_city = 2131034263;

            // aapt resource value: 0x7f050079
            public const int no = 2131034233;

            // aapt resource value: 0x7f0500c4
            public const int no_alerts = 2131034308;

            // aapt resource value: 0x7f0500ac
            public const int no_connection = 2131034284;

            // aapt resource value: 0x7f0500a7
            public const int no_loads = 2131034279;

            // aapt resource value: 0x7f0500d1
            public const int no_loads_matching_criteria = 2131034321;

            // aapt resource value: 0x7f0500f5
            public const int no_permissions = 2131034357;

            // aapt resource value: 0x7f0500f7
            public const int no_permissions_contact = 2131034359;

            // aapt resource value: 0x7f0500d3
            public const int no_results = 2131034323;

            // aapt resource value: 0x7f05006d
            public const int none_listed = 2131034221;

            // aapt resource value: 0x7f050058
            public const int null_date = 2131034200;

            // aapt resource value: 0x7f050092
            public const int null_stop = 2131034258;

            // aapt resource value: 0x7f0500c5
            public const int of = 2131034309;

            // aapt resource value: 0x7f0500c7
            public const int ok_per = 2131034311;

            // aapt resource value: 0x7f05005f
            public const int origin = 2131034207;

            // aapt resource value: 0x7f050038
            public const int origin_city = 2131034168;

            // aapt resource value: 0x7f050037
            public const int origin_country = 2131034167;

            // aapt resource value: 0x7f05007e
            public const int origin_error = 2131034238;

            // aapt resource value: 0x7f050063
            public const int origin_radius = 2131034211;

            // aapt resource value: 0x7f050036
            public const int origin_state = 2131034166;

            // aapt resource value: 0x7f050057
            public const int overview = 2131034199;

            // aapt resource value: 0x7f050040
            public const int overview_title = 2131034176;

            // aapt resource value: 0x7f0500cb
            public const int packaging = 2131034315;

            // aapt resource value: 0x7f0500c6
            public const int pallets = 2131034310;

            // aapt resource value: 0x7f0500cd
            public const int @partial = 2131034317;

            // aapt resource value: 0x7f050087
            public const int password = 2131034247;

            // aapt resource value: 0x7f05008a
            public const int phone = 2131034250;

            // aapt resource value: 0x7f0500b4
            public const int phone_num = 2131034292;

            // aapt resource value: 0x7f0500c0
            public const int phone_number_requirement = 2131034304;

            // aapt resource value: 0x7f050067
            public const int pick = 2131034215;

            // aapt resource value: 0x7f0500f0
            public const int pickupnumber = 2131034352;

            // aapt resource value: 0x7f0500c8
            public const int pieces = 2131034312;

            // aapt resource value: 0x7f050088
            public const int pin = 2131034248;

            // aapt resource value: 0x7f050044
            public const int pin_length = 2131034180;

            // aapt resource value: 0x7f050089
            public const int pin_title = 2131034249;

            // aapt resource value: 0x7f0500dd
            public const int please_configure_first_time = 2131034333;

            // aapt resource value: 0x7f05008e
            public const int please_enter_user_info = 2131034254;

            // aapt resource value: 0x7f0500ab
            public const int pod = 2131034283;

            // aapt resource value: 0x7f05007b
            public const int post_failure = 2131034235;

            // aapt resource value: 0x7f05007a
            public const int post_success = 2131034234;

            // aapt resource value: 0x7f050033
            public const int post_truck = 2131034163;

            // aapt resource value: 0x7f050076
            public const int pound_suffix = 2131034230;

            // aapt resource value: 0x7f050062
            public const int radius = 2131034210;

            // aapt resource value: 0x7f0500c2
            public const int requested = 2131034306;

            // aapt resource value: 0x7f0500c3
            public const int @required = 2131034307;

            // aapt resource value: 0x7f0500bb
            public const int required_error = 2131034299;

            // aapt resource value: 0x7f0500d6
            public const int required_fields = 2131034326;

            // aapt resource value: 0x7f05003c
            public const int results = 2131034172;

            // aapt resource value: 0x7f0500a2
            public const int seal_number = 2131034274;

            // aapt resource value: 0x7f05005a
            public const int searching = 2131034202;

            // aapt resource value: 0x7f050061
            public const int select_location = 2131034209;

            // aapt resource value: 0x7f0500ba
            public const int server_error = 2131034298;

            // aapt resource value: 0x7f0500ad
            public const int server_unavailable = 2131034285;

            // aapt resource value: 0x7f05004a
            public const int settings = 2131034186;

            // aapt resource value: 0x7f050041
            public const int settings_title = 2131034177;

            // aapt resource value: 0x7f050066
            public const int sort_by = 2131034214;

            // aapt resource value: 0x7f0500ca
            public const int space = 2131034314;

            // aapt resource value: 0x7f05003f
            public const int state = 2131034175;

            // aapt resource value: 0x7f0500b6
            public const int status = 2131034294;

            // aapt resource value: 0x7f050050
            public const int stop = 2131034192;

            // aapt resource value: 0x7f050043
            public const int stop_detail = 2131034179;

            // aapt resource value: 0x7f0500bd
            public const int stop_upload_failed = 2131034301;

            // aapt resource value: 0x7f0500d5
            public const int stop_uploaded = 2131034325;

            // aapt resource value: 0x7f05009d
            public const int submit = 2131034269;

            // aapt resource value: 0x7f0500be
            public const int submitting = 2131034302;

            // aapt resource value: 0x7f05004f
            public const int support_hours_text = 2131034191;

            // aapt resource value: 0x7f050080
            public const int t_code = 2131034240;

            // aapt resource value: 0x7f050049
            public const int tasks = 2131034185;

            // aapt resource value: 0x7f05005d
            public const int team = 2131034205;

            // aapt resource value: 0x7f0500da
            public const int terms_of_use = 2131034330;

            // aapt resource value: 0x7f0500db
            public const int terms_of_use_details = 2131034331;

            // aapt resource value: 0x7f0500f6
            public const int to_your_account = 2131034358;

            // aapt resource value: 0x7f0500a9
            public const int to_your_mobile_device = 2131034281;

            // aapt resource value: 0x7f05009a
            public const int tracking_notes = 2131034266;

            // aapt resource value: 0x7f0500b1
            public const int tractor_num = 2131034289;

            // aapt resource value: 0x7f0500b2
            public const int trailer_num = 2131034290;

            // aapt resource value: 0x7f05006f
            public const int update_drop = 2131034223;

            // aapt resource value: 0x7f05006e
            public const int update_pick = 2131034222;

            // aapt resource value: 0x7f050086
            public const int username = 2131034246;

            // aapt resource value: 0x7f05008f
            public const int username_password_required = 2131034255;

            // aapt resource value: 0x7f05002e
            public const int version = 2131034158;

            // aapt resource value: 0x7f05002f
            public const int version_title = 2131034159;

            // aapt resource value: 0x7f05002c
            public const int wallet_buy_button_place_holder = 2131034156;

            // aapt resource value: 0x7f0500a0
            public const int warehouse_location = 2131034272;

            // aapt resource value: 0x7f0500a1
            public const int warehouse_location_disclaimer = 2131034273;

            // aapt resource value: 0x7f05005b
            public const int weight = 2131034203;

            // aapt resource value: 0x7f050078
            public const int yes = 2131034232;

            // aapt resource value: 0x7f0500f9
            public const int carrierCompanyNameBROKER = 2131034361;

            // aapt resource value: 0x7f0500fa
            public const int carrierCompanyNameCHR = 2131034362;

            // aapt resource value: 0x7f0500fb
            public const int carrierCompanyNameGLOBAL = 2131034363;

            // aapt resource value: 0x7f0500fc
            public const int carrierEnrollmentMessage = 2131034364;

            // aapt resource value: 0x7f0500fd
            public const int carrierEnrollmentTitle = 2131034365;

            // aapt resource value: 0x7f0500fe
            public const int carrierPrograms = 2131034366;

            // aapt resource value: 0x7f0500ff
            public const int carrierProgramsSectionQuestions = 2131034367;

            // aapt resource value: 0x7f050100
            public const int CheckCallError_Location = 2131034368;

            // aapt resource value: 0x7f050101
            public const int CheckCallError_Notes = 2131034369;

            // aapt resource value: 0x7f050102
            public const int CheckCallNotesLabel = 2131034370;

            // aapt resource value: 0x7f050103
            public const int CheckCallProblemLabel = 2131034371;

            // aapt resource value: 0x7f050104
            public const int commodityHazMat = 2131034372;

            // aapt resource value: 0x7f050105
            public const int commodityOKPER = 2131034373;

            // aapt resource value: 0x7f050106
            public const int commodityPackaging = 2131034374;

            // aapt resource value: 0x7f050107
            public const int commodityPallets = 2131034375;

            // aapt resource value: 0x7f050108
            public const int commodityPieces = 2131034376;

            // aapt resource value: 0x7f050109
            public const int commoditySaveError = 2131034377;

            // aapt resource value: 0x7f05010a
            public const int commoditySpace = 2131034378;

            // aapt resource value: 0x7f05010b
            public const int commodityWeights = 2131034379;

            // aapt resource value: 0x7f05010c
            public const int comoditiesCounterString = 2131034380;

            // aapt resource value: 0x7f05010d
            public const int contactPhoneTabLabel = 2131034381;

            // aapt resource value: 0x7f05010e
            public const int driverWork = 2131034382;

            // aapt resource value: 0x7f05010f
            public const int fastpayRebate = 2131034383;

            // aapt resource value: 0x7f050110
            public const int flatBedCarriers = 2131034384;

            // aapt resource value: 0x7f050111
            public const int freightOpportunities = 2131034385;

            // aapt resource value: 0x7f050112
            public const int general_loading = 2131034386;

            // aapt resource value: 0x7f050113
            public const int general_required = 2131034387;

            // aapt resource value: 0x7f050114
            public const int general_update = 2131034388;

            // aapt resource value: 0x7f050115
            public const int Info_NoAlerts = 2131034389;

            // aapt resource value: 0x7f050116
            public const int Info_NoMatchingLoads = 2131034390;

            // aapt resource value: 0x7f050117
            public const int invalidInteger = 2131034391;

            // aapt resource value: 0x7f050118
            public const int Label_Assigned = 2131034392;

            // aapt resource value: 0x7f050119
            public const int Label_Deliver = 2131034393;

            // aapt resource value: 0x7f05011a
            public const int Label_ext = 2131034394;

            // aapt resource value: 0x7f05011b
            public const int Label_Imports = 2131034395;

            // aapt resource value: 0x7f05011c
            public const int Label_Loading = 2131034396;

            // aapt resource value: 0x7f05011d
            public const int Label_LoadNumber = 2131034397;

            // aapt resource value: 0x7f05011e
            public const int Label_News = 2131034398;

            // aapt resource value: 0x7f05011f
            public const int Label_Pickup = 2131034399;

            // aapt resource value: 0x7f050120
            public const int Label_TotalMiles = 2131034400;

            // aapt resource value: 0x7f050121
            public const int Label_TotalWeight = 2131034401;

            // aapt resource value: 0x7f050122
            public const int latestUpdatesOnlineBlog = 2131034402;

            // aapt resource value: 0x7f050123
            public const int LoadContactNotFoundLabel = 2131034403;

            // aapt resource value: 0x7f050124
            public const int LoadContactNotFoundMessage = 2131034404;

            // aapt resource value: 0x7f050125
            public const int LoadingMessage = 2131034405;

            // aapt resource value: 0x7f050126
            public const int loadoverview_cellPhone = 2131034406;

            // aapt resource value: 0x7f050127
            public const int loadoverview_driverState = 2131034407;

            // aapt resource value: 0x7f050128
            public const int loadoverview_empty = 2131034408;

            // aapt resource value: 0x7f050129
            public const int loadoverview_expectedEmpty = 2131034409;

            // aapt resource value: 0x7f05012a
            public const int loadoverview_firstName = 2131034410;

            // aapt resource value: 0x7f05012b
            public const int loadoverview_invalidResponse = 2131034411;

            // aapt resource value: 0x7f05012c
            public const int loadoverview_lastName = 2131034412;

            // aapt resource value: 0x7f05012d
            public const int loadoverview_loaded = 2131034413;

            // aapt resource value: 0x7f05012e
            public const int loadoverview_loadStatus = 2131034414;

            // aapt resource value: 0x7f05012f
            public const int loadoverview_noLoads = 2131034415;

            // aapt resource value: 0x7f050130
            public const int loadoverview_notFound = 2131034416;

            // aapt resource value: 0x7f050131
            public const int loadoverview_proNumber = 2131034417;

            // aapt resource value: 0x7f050132
            public const int loadoverview_tractorNumber = 2131034418;

            // aapt resource value: 0x7f050133
            public const int loadoverview_trailerNumber = 2131034419;

            // aapt resource value: 0x7f050134
            public const int loadoverview_unable = 2131034420;

            // aapt resource value: 0x7f050135
            public const int LocationSearchLabel = 2131034421;

            // aapt resource value: 0x7f050136
            public const int lockedOut = 2131034422;

            // aapt resource value: 0x7f050137
            public const int mobileDeviceAppVersion = 2131034423;

            // aapt resource value: 0x7f050138
            public const int mobileDeviceAppVersionNumber = 2131034424;

            // aapt resource value: 0x7f050139
            public const int my_loads_no_load_found = 2131034425;

            // aapt resource value: 0x7f05013a
            public const int my_loads_phone_number_required = 2131034426;

            // aapt resource value: 0x7f05013b
            public const int my_loads_validate_save_dialog_message = 2131034427;

            // aapt resource value: 0x7f05013c
            public const int NoAlerts = 2131034428;

            // aapt resource value: 0x7f05013d
            public const int noCommodities = 2131034429;

            // aapt resource value: 0x7f05013e
            public const int noDriverWork = 2131034430;

            // aapt resource value: 0x7f05013f
            public const int NoLabel = 2131034431;

            // aapt resource value: 0x7f050140
            public const int noLoadsMessageForService = 2131034432;

            // aapt resource value: 0x7f050141
            public const int noResultsMessage = 2131034433;

            // aapt resource value: 0x7f050142
            public const int progress_dialog_title = 2131034434;

            // aapt resource value: 0x7f050143
            public const int progressDialogMessage = 2131034435;

            // aapt resource value: 0x7f050144
            public const int requiredFieldHint = 2131034436;

            // aapt resource value: 0x7f050145
            public const int ServiceError = 2131034437;

            // aapt resource value: 0x7f050146
            public const int SubmitButton = 2131034438;

            // aapt resource value: 0x7f050147
            public const int SubmitError = 2131034439;

            // aapt resource value: 0x7f050148
            public const int SubmitSuccess = 2131034440;

            // aapt resource value: 0x7f050149
            public const int Suffix_Equipment = 2131034441;

            // aapt resource value: 0x7f05014a
            public const int toSeePrograms_pleaseVisit = 2131034442;

            // aapt resource value: 0x7f05014b
            public const int unavailableCommodity = 2131034443;

            // aapt resource value: 0x7f05014c
            public const int unavailableCommodityMessage = 2131034444;

            // aapt resource value: 0x7f05014d
            public const int workWithCHR = 2131034445;

            // aapt resource value: 0x7f05014e
            public const int YesLabel = 2131034446;

            // aapt resource value: 0x7f05014f
            public const int any_equipment = 2131034447;

            // aapt resource value: 0x7f050150
            public const int search = 2131034448;

            static String() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String() {
            }
        }

        public class Style {

            // aapt resource value: 0x7f060067
            public const int TextAppearance_AppCompat_Base_CompactMenu_Dialog = 2131099751;

            // aapt resource value: 0x7f060071
            public const int TextAppearance_AppCompat_Base_SearchResult = 2131099761;

            // aapt resource value: 0x7f060073
            public const int TextAppearance_AppCompat_Base_SearchResult_Subtitle = 2131099763;

            // aapt resource value: 0x7f060072
            public const int TextAppearance_AppCompat_Base_SearchResult_Title = 2131099762;

            // aapt resource value: 0x7f06006d
            public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Large = 2131099757;

            // aapt resource value: 0x7f06006e
            public const int TextAppearance_AppCompat_Base_Widget_PopupMenu_Small = 2131099758;

            // aapt resource value: 0x7f060074
            public const int TextAppearance_AppCompat_Light_Base_SearchResult = 2131099764;

            // aapt resource value: 0x7f060076
            public const int TextAppearance_AppCompat_Light_Base_SearchResult_Subtitle = 2131099766;

            // aapt resource value: 0x7f060075
            public const int TextAppearance_AppCompat_Light_Base_SearchResult_Title = 2131099765;

            // aapt resource value: 0x7f06006f
            public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Large = 2131099759;

            // aapt resource value: 0x7f060070
            public const int TextAppearance_AppCompat_Light_Base_Widget_PopupMenu_Small = 2131099760;

            // aapt resource value: 0x7f060039
            public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131099705;

            // aapt resource value: 0x7f060038
            public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131099704;

            // aapt resource value: 0x7f060034
            public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131099700;

            // aapt resource value: 0x7f060035
            public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131099701;

            // aapt resource value: 0x7f060037
            public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131099703;

            // aapt resource value: 0x7f060036
            public const int TextAppearance_AppCompat_SearchResult_Title = 2131099702;

            // aapt resource value: 0x7f06001e
            public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131099678;

            // aapt resource value: 0x7f06000a
            public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131099658;

            // aapt resource value: 0x7f06000c
            public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131099660;

            // aapt resource value: 0x7f060009
            public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131099657;

            // aapt resource value: 0x7f06000b
            public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131099659;

            // aapt resource value: 0x7f060022
            public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131099682;

            // aapt resource value: 0x7f060024
            public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131099684;

            // aapt resource value: 0x7f060021
            public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131099681;

            // aapt resource value: 0x7f060023
            public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131099683;

            // aapt resource value: 0x7f060058
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Menu = 2131099736;

            // aapt resource value: 0x7f06005a
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle = 2131099738;

            // aapt resource value: 0x7f06005c
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Subtitle_Inverse = 2131099740;

            // aapt resource value: 0x7f060059
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title = 2131099737;

            // aapt resource value: 0x7f06005b
            public const int TextAppearance_AppCompat_Widget_Base_ActionBar_Title_Inverse = 2131099739;

            // aapt resource value: 0x7f060055
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle = 2131099733;

            // aapt resource value: 0x7f060057
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Subtitle_Inverse = 2131099735;

            // aapt resource value: 0x7f060054
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title = 2131099732;

            // aapt resource value: 0x7f060056
            public const int TextAppearance_AppCompat_Widget_Base_ActionMode_Title_Inverse = 2131099734;

            // aapt resource value: 0x7f060065
            public const int TextAppearance_AppCompat_Widget_Base_DropDownItem = 2131099749;

            // aapt resource value: 0x7f060025
            public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131099685;

            // aapt resource value: 0x7f060032
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131099698;

            // aapt resource value: 0x7f060033
            public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131099699;

            // aapt resource value: 0x7f060066
            public const int TextAppearance_Widget_AppCompat_Base_ExpandedMenu_Item = 2131099750;

            // aapt resource value: 0x7f06002c
            public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131099692;

            // aapt resource value: 0x7f06007b
            public const int Theme_AppCompat = 2131099771;

            // aapt resource value: 0x7f060087
            public const int Theme_AppCompat_Base_CompactMenu = 2131099783;

            // aapt resource value: 0x7f060088
            public const int Theme_AppCompat_Base_CompactMenu_Dialog = 2131099784;

            // aapt resource value: 0x7f060080
            public const int Theme_AppCompat_CompactMenu = 2131099776;

            // aapt resource value: 0x7f060081
            public const int Theme_AppCompat_CompactMenu_Dialog = 2131099777;

            // aapt resource value: 0x7f06007e
            public const int Theme_AppCompat_DialogWhenLarge = 2131099774;

            // aapt resource value: 0x7f06007c
            public const int Theme_AppCompat_Light = 2131099772;

            // aapt resource value: 0x7f06007d
            public const int Theme_AppCompat_Light_DarkActionBar = 2131099773;

            // aapt resource value: 0x7f06007f
            public const int Theme_AppCompat_Light_DialogWhenLarge = 2131099775;

            // aapt resource value: 0x7f060082
            public const int Theme_Base = 2131099778;

            // aapt resource value: 0x7f060084
            public const int Theme_Base_AppCompat = 2131099780;

            // aapt resource value: 0x7f06008b
            public const int Theme_Base_AppCompat_Dialog_FixedSize = 2131099787;

            // aapt resource value: 0x7f06008c
            public const int Theme_Base_AppCompat_Dialog_Light_FixedSize = 2131099788;

            // aapt resource value: 0x7f060089
            public const int Theme_Base_AppCompat_DialogWhenLarge = 2131099785;

            // aapt resource value: 0x7f06008d
            public const int Theme_Base_AppCompat_DialogWhenLarge_Base = 2131099789;

            // aapt resource value: 0x7f060085
            public const int Theme_Base_AppCompat_Light = 2131099781;

            // aapt resource value: 0x7f060086
            public const int Theme_Base_AppCompat_Light_DarkActionBar = 2131099782;

            // aapt resource value: 0x7f06008a
            public const int Theme_Base_AppCompat_Light_DialogWhenLarge = 2131099786;

            // aapt resource value: 0x7f06008e
            public const int Theme_Base_AppCompat_Light_DialogWhenLarge_Base = 2131099790;

            // aapt resource value: 0x7f060083
            public const int Theme_Base_Light = 2131099779;

            // aapt resource value: 0x7f06008f
            public const int Theme_IAPTheme = 2131099791;

            // aapt resource value: 0x7f060002
            public const int Theme_MediaRouter = 2131099650;

            // aapt resource value: 0x7f060003
            public const int Theme_MediaRouter_Light = 2131099651;

            // aapt resource value: 0x7f060092
            public const int WalletFragmentDefaultButtonTextAppearance = 2131099794;

            // aapt resource value: 0x7f060091
            public const int WalletFragmentDefaultDetailsHeaderTextAppearance = 2131099793;

            // aapt resource value: 0x7f060090
            public const int WalletFragmentDefaultDetailsTextAppearance = 2131099792;

            // aapt resource value: 0x7f060093
            public const int WalletFragmentDefaultStyle = 2131099795;

            // aapt resource value: 0x7f060004
            public const int Widget_AppCompat_ActionBar = 2131099652;

            // aapt resource value: 0x7f060006
            public const int Widget_AppCompat_ActionBar_Solid = 2131099654;

            // aapt resource value: 0x7f060015
            public const int Widget_AppCompat_ActionBar_TabBar = 2131099669;

            // aapt resource value: 0x7f06001b
            public const int Widget_AppCompat_ActionBar_TabText = 2131099675;

            // aapt resource value: 0x7f060018
            public const int Widget_AppCompat_ActionBar_TabView = 2131099672;

            // aapt resource value: 0x7f06000f
            public const int Widget_AppCompat_ActionButton = 2131099663;

            // aapt resource value: 0x7f060011
            public const int Widget_AppCompat_ActionButton_CloseMode = 2131099665;

            // aapt resource value: 0x7f060013
            public const int Widget_AppCompat_ActionButton_Overflow = 2131099667;

            // aapt resource value: 0x7f06001f
            public const int Widget_AppCompat_ActionMode = 2131099679;

            // aapt resource value: 0x7f06003c
            public const int Widget_AppCompat_ActivityChooserView = 2131099708;

            // aapt resource value: 0x7f06003a
            public const int Widget_AppCompat_AutoCompleteTextView = 2131099706;

            // aapt resource value: 0x7f06003e
            public const int Widget_AppCompat_Base_ActionBar = 2131099710;

            // aapt resource value: 0x7f060040
            public const int Widget_AppCompat_Base_ActionBar_Solid = 2131099712;

            // aapt resource value: 0x7f060049
            public const int Widget_AppCompat_Base_ActionBar_TabBar = 2131099721;

            // aapt resource value: 0x7f06004f
            public const int Widget_AppCompat_Base_ActionBar_TabText = 2131099727;

            // aapt resource value: 0x7f06004c
            public const int Widget_AppCompat_Base_ActionBar_TabView = 2131099724;

            // aapt resource value: 0x7f060043
            public const int Widget_AppCompat_Base_ActionButton = 2131099715;

            // aapt resource value: 0x7f060045
            public const int Widget_AppCompat_Base_ActionButton_CloseMode = 2131099717;

            // aapt resource value: 0x7f060047
            public const int Widget_AppCompat_Base_ActionButton_Overflow = 2131099719;

            // aapt resource value: 0x7f060052
            public const int Widget_AppCompat_Base_ActionMode = 2131099730;

            // aapt resource value: 0x7f060079
            public const int Widget_AppCompat_Base_ActivityChooserView = 2131099769;

            // aapt resource value: 0x7f060077
            public const int Widget_AppCompat_Base_AutoCompleteTextView = 2131099767;

            // aapt resource value: 0x7f060061
            public const int Widget_AppCompat_Base_DropDownItem_Spinner = 2131099745;

            // aapt resource value: 0x7f060069
            public const int Widget_AppCompat_Base_ListPopupWindow = 2131099753;

            // aapt resource value: 0x7f060063
            public const int Widget_AppCompat_Base_ListView_DropDown = 2131099747;

            // aapt resource value: 0x7f060068
            public const int Widget_AppCompat_Base_ListView_Menu = 2131099752;

            // aapt resource value: 0x7f06006b
            public const int Widget_AppCompat_Base_PopupMenu = 2131099755;

            // aapt resource value: 0x7f06005e
            public const int Widget_AppCompat_Base_ProgressBar = 2131099742;

            // aapt resource value: 0x7f06005d
            public const int Widget_AppCompat_Base_ProgressBar_Horizontal = 2131099741;

            // aapt resource value: 0x7f06005f
            public const int Widget_AppCompat_Base_Spinner = 2131099743;

            // aapt resource value: 0x7f060028
            public const int Widget_AppCompat_DropDownItem_Spinner = 2131099688;

            // aapt resource value: 0x7f060005
            public const int Widget_AppCompat_Light_ActionBar = 2131099653;

            // aapt resource value: 0x7f060007
            public const int Widget_AppCompat_Light_ActionBar_Solid = 2131099655;

            // aapt resource value: 0x7f060008
            public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131099656;

            // aapt resource value: 0x7f060016
            public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131099670;

            // aapt resource value: 0x7f060017
            public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131099671;

            // aapt resource value: 0x7f06001c
            public const int Widget_AppCompat_Light_ActionBar_TabText = 2131099676;

            // aapt resource value: 0x7f06001d
            public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131099677;

            // aapt resource value: 0x7f060019
            public const int Widget_AppCompat_Light_ActionBar_TabView = 2131099673;

            // aapt resource value: 0x7f06001a
            public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131099674;

            // aapt resource value: 0x7f060010
            public const int Widget_AppCompat_Light_ActionButton = 2131099664;

            // aapt resource value: 0x7f060012
            public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131099666;

            // aapt resource value: 0x7f060014
            public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131099668;

            // aapt resource value: 0x7f060020
            public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131099680;

            // aapt resource value: 0x7f06003d
            public const int Widget_AppCompat_Light_ActivityChooserView = 2131099709;

            // aapt resource value: 0x7f06003b
            public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131099707;

            // aapt resource value: 0x7f06003f
            public const int Widget_AppCompat_Light_Base_ActionBar = 2131099711;

            // aapt resource value: 0x7f060041
            public const int Widget_AppCompat_Light_Base_ActionBar_Solid = 2131099713;

            // aapt resource value: 0x7f060042
            public const int Widget_AppCompat_Light_Base_ActionBar_Solid_Inverse = 2131099714;

            // aapt resource value: 0x7f06004a
            public const int Widget_AppCompat_Light_Base_ActionBar_TabBar = 2131099722;

            // aapt resource value: 0x7f06004b
            public const int Widget_AppCompat_Light_Base_ActionBar_TabBar_Inverse = 2131099723;

            // aapt resource value: 0x7f060050
            public const int Widget_AppCompat_Light_Base_ActionBar_TabText = 2131099728;

            // aapt resource value: 0x7f060051
            public const int Widget_AppCompat_Light_Base_ActionBar_TabText_Inverse = 2131099729;

            // aapt resource value: 0x7f06004d
            public const int Widget_AppCompat_Light_Base_ActionBar_TabView = 2131099725;

            // aapt resource value: 0x7f06004e
            public const int Widget_AppCompat_Light_Base_ActionBar_TabView_Inverse = 2131099726;

            // aapt resource value: 0x7f060044
            public const int Widget_AppCompat_Light_Base_ActionButton = 2131099716;

            // aapt resource value: 0x7f060046
            public const int Widget_AppCompat_Light_Base_ActionButton_CloseMode = 2131099718;

            // aapt resource value: 0x7f060048
            public const int Widget_AppCompat_Light_Base_ActionButton_Overflow = 2131099720;

            // aapt resource value: 0x7f060053
            public const int Widget_AppCompat_Light_Base_ActionMode_Inverse = 2131099731;

            // aapt resource value: 0x7f06007a
            public const int Widget_AppCompat_Light_Base_ActivityChooserView = 2131099770;

            // aapt resource value: 0x7f060078
            public const int Widget_AppCompat_Light_Base_AutoCompleteTextView = 2131099768;

            // aapt resource value: 0x7f060062
            public const int Widget_AppCompat_Light_Base_DropDownItem_Spinner = 2131099746;

            // aapt resource value: 0x7f06006a
            public const int Widget_AppCompat_Light_Base_ListPopupWindow = 2131099754;

            // aapt resource value: 0x7f060064
            public const int Widget_AppCompat_Light_Base_ListView_DropDown = 2131099748;

            // aapt resource value: 0x7f06006c
            public const int Widget_AppCompat_Light_Base_PopupMenu = 2131099756;

            // aapt resource value: 0x7f060060
            public const int Widget_AppCompat_Light_Base_Spinner = 2131099744;

            // aapt resource value: 0x7f060029
            public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131099689;

            // aapt resource value: 0x7f06002e
            public const int Widget_AppCompat_Light_ListPopupWindow = 2131099694;

            // aapt resource value: 0x7f06002b
            public const int Widget_AppCompat_Light_ListView_DropDown = 2131099691;

            // aapt resource value: 0x7f060030
            public const int Widget_AppCompat_Light_PopupMenu = 2131099696;

            // aapt resource value: 0x7f060027
            public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131099687;

            // aapt resource value: 0x7f06002d
            public const int Widget_AppCompat_ListPopupWindow = 2131099693;

            // aapt resource value: 0x7f06002a
            public const int Widget_AppCompat_ListView_DropDown = 2131099690;

            // aapt resource value: 0x7f060031
            public const int Widget_AppCompat_ListView_Menu = 2131099697;

            // aapt resource value: 0x7f06002f
            public const int Widget_AppCompat_PopupMenu = 2131099695;

            // aapt resource value: 0x7f06000e
            public const int Widget_AppCompat_ProgressBar = 2131099662;

            // aapt resource value: 0x7f06000d
            public const int Widget_AppCompat_ProgressBar_Horizontal = 2131099661;

            // aapt resource value: 0x7f060026
            public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131099686;

            // aapt resource value: 0x7f060001
            public const int Widget_MediaRouter_Light_MediaRouteButton = 2131099649;

            // aapt resource value: 0x7f060000
            public const int Widget_MediaRouter_MediaRouteButton = 2131099648;

            static Style() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Style() {
            }
        }

        public class Styleable {

            // aapt resource value: { 0x7f01002a,0x7f01002b,0x7f01002c,0x7f01002d,0x7f01002e,0x7f01002f,0x7f010030,0x7f010031,0x7f010032,0x7f010033,0x7f010034,0x7f010035,0x7f010036,0x7f010037,0x7f010038,0x7f010039,0x7f01003a,0x7f01003b,0x7f01003c }
            public static int[] ActionBar = new int[] {
                    2130772010,
                    2130772011,
                    2130772012,
                    2130772013,
                    2130772014,
                    2130772015,
                    2130772016,
                    2130772017,
                    2130772018,
                    2130772019,
                    2130772020,
                    2130772021,
                    2130772022,
                    2130772023,
                    2130772024,
                    2130772025,
                    2130772026,
                    2130772027,
                    2130772028};

            // aapt resource value: 10
            public const int ActionBar_background = 10;

            // aapt resource value: 12
            public const int ActionBar_backgroundSplit = 12;

            // aapt resource value: 11
            public const int ActionBar_backgroundStacked = 11;

            // aapt resource value: 13
            public const int ActionBar_customNavigationLayout = 13;

            // aapt resource value: 3
            public const int ActionBar_displayOptions = 3;

            // aapt resource value: 9
            public const int ActionBar_divider = 9;

            // aapt resource value: 1
            public const int ActionBar_height = 1;

            // aapt resource value: 14
            public const int ActionBar_homeLayout = 14;

            // aapt resource value: 7
            public const int ActionBar_icon = 7;

            // aapt resource value: 16
            public const int ActionBar_indeterminateProgressStyle = 16;

            // aapt resource value: 18
            public const int ActionBar_itemPadding = 18;

            // aapt resource value: 8
            public const int ActionBar_logo = 8;

            // aapt resource value: 2
            public const int ActionBar_navigationMode = 2;

            // aapt resource value: 17
            public const int ActionBar_progressBarPadding = 17;

            // aapt resource value: 15
            public const int ActionBar_progressBarStyle = 15;

            // aapt resource value: 4
            public const int ActionBar_subtitle = 4;

            // aapt resource value: 6
            public const int ActionBar_subtitleTextStyle = 6;

            // aapt resource value: 0
            public const int ActionBar_title = 0;

            // aapt resource value: 5
            public const int ActionBar_titleTextStyle = 5;

            // aapt resource value: { 0x010100b3 }
            public static int[] ActionBarLayout = new int[] {
                    16842931};

            // aapt resource value: 0
            public const int ActionBarLayout_android_layout_gravity = 0;

            // aapt resource value: { 0x7f010005,0x7f010006,0x7f010007,0x7f010008,0x7f010009,0x7f01000a,0x7f01000b }
            public static int[] ActionBarWindow = new int[] {
                    2130771973,
                    2130771974,
                    2130771975,
                    2130771976,
                    2130771977,
                    2130771978,
                    2130771979};

            // aapt resource value: 0
            public const int ActionBarWindow_windowActionBar = 0;

            // aapt resource value: 1
            public const int ActionBarWindow_windowActionBarOverlay = 1;

            // aapt resource value: 6
            public const int ActionBarWindow_windowFixedHeightMajor = 6;

            // aapt resource value: 4
            public const int ActionBarWindow_windowFixedHeightMinor = 4;

            // aapt resource value: 3
            public const int ActionBarWindow_windowFixedWidthMajor = 3;

            // aapt resource value: 5
            public const int ActionBarWindow_windowFixedWidthMinor = 5;

            // aapt resource value: 2
            public const int ActionBarWindow_windowSplitActionBar = 2;

            // aapt resource value: { 0x0101013f }
            public static int[] ActionMenuItemView = new int[] {
                    16843071};

            // aapt resource value: 0
            public const int ActionMenuItemView_android_minWidth = 0;

            public static int[] ActionMenuView;

            // aapt resource value: { 0x7f01002b,0x7f01002f,0x7f010030,0x7f010034,0x7f010036 }
            public static int[] ActionMode = new int[] {
                    2130772011,
                    2130772015,
                    2130772016,
                    2130772020,
                    2130772022};

            // aapt resource value: 3
            public const int ActionMode_background = 3;

            // aapt resource value: 4
            public const int ActionMode_backgroundSplit = 4;

            // aapt resource value: 0
            public const int ActionMode_height = 0;

            // aapt resource value: 2
            public const int ActionMode_subtitleTextStyle = 2;

            // aapt resource value: 1
            public const int ActionMode_titleTextStyle = 1;

            // aapt resource value: { 0x7f01006f,0x7f010070 }
            public static int[] ActivityChooserView = new int[] {
                    2130772079,
                    2130772080};

            // aapt resource value: 1
            public const int ActivityChooserView_expandActivityOverflowButtonDrawable = 1;

            // aapt resource value: 0
            public const int ActivityChooserView_initialActivityCount = 0;

            // aapt resource value: { 0x7f010073,0x7f010074,0x7f010075 }
            public static int[] AdsAttrs = new int[] {
                    2130772083,
                    2130772084,
                    2130772085};

            // aapt resource value: 0
            public const int AdsAttrs_adSize = 0;

            // aapt resource value: 1
            public const int AdsAttrs_adSizes = 1;

            // aapt resource value: 2
            public const int AdsAttrs_adUnitId = 2;

            // aapt resource value: { 0x7f010072 }
            public static int[] CompatTextView = new int[] {
                    2130772082};

            // aapt resource value: 0
            public const int CompatTextView_textAllCaps = 0;

            // aapt resource value: { 0x7f010033,0x7f01005a,0x7f01005b }
            public static int[] LinearLayoutICS = new int[] {
                    2130772019,
                    2130772058,
                    2130772059};

            // aapt resource value: 0
            public const int LinearLayoutICS_divider = 0;

            // aapt resource value: 2
            public const int LinearLayoutICS_dividerPadding = 2;

            // aapt resource value: 1
            public const int LinearLayoutICS_showDividers = 1;

            // aapt resource value: { 0x7f010076,0x7f010077,0x7f010078,0x7f010079,0x7f01007a,0x7f01007b,0x7f01007c,0x7f01007d,0x7f01007e,0x7f01007f,0x7f010080,0x7f010081,0x7f010082,0x7f010083 }
            public static int[] MapAttrs = new int[] {
                    2130772086,
                    2130772087,
                    2130772088,
                    2130772089,
                    2130772090,
                    2130772091,
                    2130772092,
                    2130772093,
                    2130772094,
                    2130772095,
                    2130772096,
                    2130772097,
                    2130772098,
                    2130772099};

            // aapt resource value: 1
            public const int MapAttrs_cameraBearing = 1;

            // aapt resource value: 2
            public const int MapAttrs_cameraTargetLat = 2;

            // aapt resource value: 3
            public const int MapAttrs_cameraTargetLng = 3;

            // aapt resource value: 4
            public const int MapAttrs_cameraTilt = 4;

            // aapt resource value: 5
            public const int MapAttrs_cameraZoom = 5;

            // aapt resource value: 0
            public const int MapAttrs_mapType = 0;

            // aapt resource value: 6
            public const int MapAttrs_uiCompass = 6;

            // aapt resource value: 7
            public const int MapAttrs_uiRotateGestures = 7;

            // aapt resource value: 8
            public const int MapAttrs_uiScrollGestures = 8;

            // aapt resource value: 9
            public const int MapAttrs_uiTiltGestures = 9;

            // aapt resource value: 10
            public const int MapAttrs_uiZoomControls = 10;

            // aapt resource value: 11
            public const int MapAttrs_uiZoomGestures = 11;

            // aapt resource value: 12
            public const int MapAttrs_useViewLifecycle = 12;

            // aapt resource value: 13
            public const int MapAttrs_zOrderOnTop = 13;

            // aapt resource value: { 0x0101013f,0x01010140,0x7f010000 }
            public static int[] MediaRouteButton = new int[] {
                    16843071,
                    16843072,
                    2130771968};

            // aapt resource value: 1
            public const int MediaRouteButton_android_minHeight = 1;

            // aapt resource value: 0
            public const int MediaRouteButton_android_minWidth = 0;

            // aapt resource value: 2
            public const int MediaRouteButton_externalRouteEnabledDrawable = 2;

            // aapt resource value: { 0x0101000e,0x010100d0,0x01010194,0x010101de,0x010101df,0x010101e0 }
            public static int[] MenuGroup = new int[] {
                    16842766,
                    16842960,
                    16843156,
                    16843230,
                    16843231,
                    16843232};

            // aapt resource value: 5
            public const int MenuGroup_android_checkableBehavior = 5;

            // aapt resource value: 0
            public const int MenuGroup_android_enabled = 0;

            // aapt resource value: 1
            public const int MenuGroup_android_id = 1;

            // aapt resource value: 3
            public const int MenuGroup_android_menuCategory = 3;

            // aapt resource value: 4
            public const int MenuGroup_android_orderInCategory = 4;

            // aapt resource value: 2
            public const int MenuGroup_android_visible = 2;

            // aapt resource value: { 0x01010002,0x0101000e,0x010100d0,0x01010106,0x01010194,0x010101de,0x010101df,0x010101e1,0x010101e2,0x010101e3,0x010101e4,0x010101e5,0x0101026f,0x7f010052,0x7f010053,0x7f010054,0x7f010055 }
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
                    2130772050,
                    2130772051,
                    2130772052,
                    2130772053};

            // aapt resource value: 14
            public const int MenuItem_actionLayout = 14;

            // aapt resource value: 16
            public const int MenuItem_actionProviderClass = 16;

            // aapt resource value: 15
            public const int MenuItem_actionViewClass = 15;

            // aapt resource value: 9
            public const int MenuItem_android_alphabeticShortcut = 9;

            // aapt resource value: 11
            public const int MenuItem_android_checkable = 11;

            // aapt resource value: 3
            public const int MenuItem_android_checked = 3;

            // aapt resource value: 1
            public const int MenuItem_android_enabled = 1;

            // aapt resource value: 0
            public const int MenuItem_android_icon = 0;

            // aapt resource value: 2
            public const int MenuItem_android_id = 2;

            // aapt resource value: 5
            public const int MenuItem_android_menuCategory = 5;

            // aapt resource value: 10
            public const int MenuItem_android_numericShortcut = 10;

            // aapt resource value: 12
            public const int MenuItem_android_onClick = 12;

            // aapt resource value: 6
            public const int MenuItem_android_orderInCategory = 6;

            // aapt resource value: 7
            public const int MenuItem_android_title = 7;

            // aapt resource value: 8
            public const int MenuItem_android_titleCondensed = 8;

            // aapt resource value: 4
            public const int MenuItem_android_visible = 4;

            // aapt resource value: 13
            public const int MenuItem_showAsAction = 13;

            // aapt resource value: { 0x010100ae,0x0101012c,0x0101012d,0x0101012e,0x0101012f,0x01010130,0x01010131,0x010103ea }
            public static int[] MenuView = new int[] {
                    16842926,
                    16843052,
                    16843053,
                    16843054,
                    16843055,
                    16843056,
                    16843057,
                    16843754};

            // aapt resource value: 4
            public const int MenuView_android_headerBackground = 4;

            // aapt resource value: 2
            public const int MenuView_android_horizontalDivider = 2;

            // aapt resource value: 5
            public const int MenuView_android_itemBackground = 5;

            // aapt resource value: 6
            public const int MenuView_android_itemIconDisabledAlpha = 6;

            // aapt resource value: 1
            public const int MenuView_android_itemTextAppearance = 1;

            // aapt resource value: 7
            public const int MenuView_android_preserveIconSpacing = 7;

            // aapt resource value: 3
            public const int MenuView_android_verticalDivider = 3;

            // aapt resource value: 0
            public const int MenuView_android_windowAnimationStyle = 0;

            // aapt resource value: { 0x0101011f,0x01010220,0x01010264,0x7f01005f,0x7f010060 }
            public static int[] SearchView = new int[] {
                    16843039,
                    16843296,
                    16843364,
                    2130772063,
                    2130772064};

            // aapt resource value: 2
            public const int SearchView_android_imeOptions = 2;

            // aapt resource value: 1
            public const int SearchView_android_inputType = 1;

            // aapt resource value: 0
            public const int SearchView_android_maxWidth = 0;

            // aapt resource value: 3
            public const int SearchView_iconifiedByDefault = 3;

            // aapt resource value: 4
            public const int SearchView_queryHint = 4;

            // aapt resource value: { 0x010100af,0x01010175,0x01010176,0x01010262,0x010102ac,0x010102ad,0x7f010056,0x7f010057,0x7f010058,0x7f010059 }
            public static int[] Spinner = new int[] {
                    16842927,
                    16843125,
                    16843126,
                    16843362,
                    16843436,
                    16843437,
                    2130772054,
                    2130772055,
                    2130772056,
                    2130772057};

            // aapt resource value: 4
            public const int Spinner_android_dropDownHorizontalOffset = 4;

            // aapt resource value: 1
            public const int Spinner_android_dropDownSelector = 1;

            // aapt resource value: 5
            public const int Spinner_android_dropDownVerticalOffset = 5;

            // aapt resource value: 3
            public const int Spinner_android_dropDownWidth = 3;

            // aapt resource value: 0
            public const int Spinner_android_gravity = 0;

            // aapt resource value: 2
            public const int Spinner_android_popupBackground = 2;

            // aapt resource value: 9
            public const int Spinner_disableChildrenWhenDisabled = 9;

            // aapt resource value: 8
            public const int Spinner_popupPromptView = 8;

            // aapt resource value: 6
            public const int Spinner_prompt = 6;

            // aapt resource value: 7
            public const int Spinner_spinnerMode = 7;

            // aapt resource value: { 0x7f01004c,0x7f01004d,0x7f01004e,0x7f01004f,0x7f010050,0x7f010051 }
            public static int[] Theme = new int[] {
                    2130772044,
                    2130772045,
                    2130772046,
                    2130772047,
                    2130772048,
                    2130772049};

            // aapt resource value: 0
            public const int Theme_actionDropDownStyle = 0;

            // aapt resource value: 1
            public const int Theme_dropdownListPreferredItemHeight = 1;

            // aapt resource value: 5
            public const int Theme_listChoiceBackgroundIndicator = 5;

            // aapt resource value: 4
            public const int Theme_panelMenuListTheme = 4;

            // aapt resource value: 3
            public const int Theme_panelMenuListWidth = 3;

            // aapt resource value: 2
            public const int Theme_popupMenuStyle = 2;

            // aapt resource value: { 0x010100da,0x7f01003d,0x7f01003e }
            public static int[] View = new int[] {
                    16842970,
                    2130772029,
                    2130772030};

            // aapt resource value: 0
            public const int View_android_focusable = 0;

            // aapt resource value: 2
            public const int View_paddingEnd = 2;

            // aapt resource value: 1
            public const int View_paddingStart = 1;

            // aapt resource value: { 0x7f010084,0x7f010085,0x7f010086,0x7f010087 }
            public static int[] WalletFragmentOptions = new int[] {
                    2130772100,
                    2130772101,
                    2130772102,
                    2130772103};

            // aapt resource value: 1
            public const int WalletFragmentOptions_environment = 1;

            // aapt resource value: 3
            public const int WalletFragmentOptions_fragmentMode = 3;

            // aapt resource value: 2
            public const int WalletFragmentOptions_fragmentStyle = 2;

            // aapt resource value: 0
            public const int WalletFragmentOptions_theme = 0;

            // aapt resource value: { 0x7f010088,0x7f010089,0x7f01008a,0x7f01008b,0x7f01008c,0x7f01008d,0x7f01008e,0x7f01008f,0x7f010090,0x7f010091,0x7f010092 }
            public static int[] WalletFragmentStyle = new int[] {
                    2130772104,
                    2130772105,
                    2130772106,
                    2130772107,
                    2130772108,
                    2130772109,
                    2130772110,
                    2130772111,
                    2130772112,
                    2130772113,
                    2130772114};

            // aapt resource value: 3
            public const int WalletFragmentStyle_buyButtonAppearance = 3;

            // aapt resource value: 0
            public const int WalletFragmentStyle_buyButtonHeight = 0;

            // aapt resource value: 2
            public const int WalletFragmentStyle_buyButtonText = 2;

            // aapt resource value: 1
            public const int WalletFragmentStyle_buyButtonWidth = 1;

            // aapt resource value: 6
            public const int WalletFragmentStyle_maskedWalletDetailsBackground = 6;

            // aapt resource value: 8
            public const int WalletFragmentStyle_maskedWalletDetailsButtonBackground = 8;

            // aapt resource value: 7
            public const int WalletFragmentStyle_maskedWalletDetailsButtonTextAppearance = 7;

            // aapt resource value: 5
            public const int WalletFragmentStyle_maskedWalletDetailsHeaderTextAppearance = 5;

            // aapt resource value: 10
            public const int WalletFragmentStyle_maskedWalletDetailsLogoImageType = 10;

            // aapt resource value: 9
            public const int WalletFragmentStyle_maskedWalletDetailsLogoTextColor = 9;

            // aapt resource value: 4
            public const int WalletFragmentStyle_maskedWalletDetailsTextAppearance = 4;

            static Styleable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Styleable() {
            }
        }
    }
}
#pragma warning restore 1591
