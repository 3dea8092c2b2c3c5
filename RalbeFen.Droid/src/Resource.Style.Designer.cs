#pragma warning disable 1591

namespace RalbeFen.Droid
{
	public partial class Resource
	{
		public partial class Style
		{

			// aapt resource value: 0x7f0f0000
			public const int AlertDialog_AppCompat = 2131886080;

			// aapt resource value: 0x7f0f0001
			public const int AlertDialog_AppCompat_Light = 2131886081;

			// aapt resource value: 0x7f0f0002
			public const int AlertImageAnimationView = 2131886082;

			// aapt resource value: 0x7f0f0003
			public const int Animation_AppCompat_Dialog = 2131886083;

			// aapt resource value: 0x7f0f0004
			public const int Animation_AppCompat_DropDownUp = 2131886084;

			// aapt resource value: 0x7f0f0005
			public const int Animation_AppCompat_Tooltip = 2131886085;

			// aapt resource value: 0x7f0f0006
			public const int Animation_Design_BottomSheetDialog = 2131886086;

			// aapt resource value: 0x7f0f0007
			public const int Animation_MaterialComponents_BottomSheetDialog = 2131886087;

			// aapt resource value: 0x7f0f0008
			public const int AppCardView = 2131886088;

			// aapt resource value: 0x7f0f0009
			public const int AppCardView_NoEnd = 2131886089;

			// aapt resource value: 0x7f0f0111
			public const int BasePreferenceThemeOverlay = 2131886353;

			// aapt resource value: 0x7f0f000a
			public const int Base_AlertDialog_AppCompat = 2131886090;

			// aapt resource value: 0x7f0f000b
			public const int Base_AlertDialog_AppCompat_Light = 2131886091;

			// aapt resource value: 0x7f0f000c
			public const int Base_Animation_AppCompat_Dialog = 2131886092;

			// aapt resource value: 0x7f0f000d
			public const int Base_Animation_AppCompat_DropDownUp = 2131886093;

			// aapt resource value: 0x7f0f000e
			public const int Base_Animation_AppCompat_Tooltip = 2131886094;

			// aapt resource value: 0x7f0f000f
			public const int Base_CardView = 2131886095;

			// aapt resource value: 0x7f0f0011
			public const int Base_DialogWindowTitleBackground_AppCompat = 2131886097;

			// aapt resource value: 0x7f0f0010
			public const int Base_DialogWindowTitle_AppCompat = 2131886096;

			// aapt resource value: 0x7f0f0012
			public const int Base_MaterialAlertDialog_MaterialComponents_Title_Icon = 2131886098;

			// aapt resource value: 0x7f0f0013
			public const int Base_MaterialAlertDialog_MaterialComponents_Title_Panel = 2131886099;

			// aapt resource value: 0x7f0f0014
			public const int Base_MaterialAlertDialog_MaterialComponents_Title_Text = 2131886100;

			// aapt resource value: 0x7f0f0015
			public const int Base_TextAppearance_AppCompat = 2131886101;

			// aapt resource value: 0x7f0f0016
			public const int Base_TextAppearance_AppCompat_Body1 = 2131886102;

			// aapt resource value: 0x7f0f0017
			public const int Base_TextAppearance_AppCompat_Body2 = 2131886103;

			// aapt resource value: 0x7f0f0018
			public const int Base_TextAppearance_AppCompat_Button = 2131886104;

			// aapt resource value: 0x7f0f0019
			public const int Base_TextAppearance_AppCompat_Caption = 2131886105;

			// aapt resource value: 0x7f0f001a
			public const int Base_TextAppearance_AppCompat_Display1 = 2131886106;

			// aapt resource value: 0x7f0f001b
			public const int Base_TextAppearance_AppCompat_Display2 = 2131886107;

			// aapt resource value: 0x7f0f001c
			public const int Base_TextAppearance_AppCompat_Display3 = 2131886108;

			// aapt resource value: 0x7f0f001d
			public const int Base_TextAppearance_AppCompat_Display4 = 2131886109;

			// aapt resource value: 0x7f0f001e
			public const int Base_TextAppearance_AppCompat_Headline = 2131886110;

			// aapt resource value: 0x7f0f001f
			public const int Base_TextAppearance_AppCompat_Inverse = 2131886111;

			// aapt resource value: 0x7f0f0020
			public const int Base_TextAppearance_AppCompat_Large = 2131886112;

			// aapt resource value: 0x7f0f0021
			public const int Base_TextAppearance_AppCompat_Large_Inverse = 2131886113;

			// aapt resource value: 0x7f0f0022
			public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131886114;

			// aapt resource value: 0x7f0f0023
			public const int Base_TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131886115;

			// aapt resource value: 0x7f0f0024
			public const int Base_TextAppearance_AppCompat_Medium = 2131886116;

			// aapt resource value: 0x7f0f0025
			public const int Base_TextAppearance_AppCompat_Medium_Inverse = 2131886117;

			// aapt resource value: 0x7f0f0026
			public const int Base_TextAppearance_AppCompat_Menu = 2131886118;

			// aapt resource value: 0x7f0f0027
			public const int Base_TextAppearance_AppCompat_SearchResult = 2131886119;

			// aapt resource value: 0x7f0f0028
			public const int Base_TextAppearance_AppCompat_SearchResult_Subtitle = 2131886120;

			// aapt resource value: 0x7f0f0029
			public const int Base_TextAppearance_AppCompat_SearchResult_Title = 2131886121;

			// aapt resource value: 0x7f0f002a
			public const int Base_TextAppearance_AppCompat_Small = 2131886122;

			// aapt resource value: 0x7f0f002b
			public const int Base_TextAppearance_AppCompat_Small_Inverse = 2131886123;

			// aapt resource value: 0x7f0f002c
			public const int Base_TextAppearance_AppCompat_Subhead = 2131886124;

			// aapt resource value: 0x7f0f002d
			public const int Base_TextAppearance_AppCompat_Subhead_Inverse = 2131886125;

			// aapt resource value: 0x7f0f002e
			public const int Base_TextAppearance_AppCompat_Title = 2131886126;

			// aapt resource value: 0x7f0f002f
			public const int Base_TextAppearance_AppCompat_Title_Inverse = 2131886127;

			// aapt resource value: 0x7f0f0030
			public const int Base_TextAppearance_AppCompat_Tooltip = 2131886128;

			// aapt resource value: 0x7f0f0031
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131886129;

			// aapt resource value: 0x7f0f0032
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131886130;

			// aapt resource value: 0x7f0f0033
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131886131;

			// aapt resource value: 0x7f0f0034
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title = 2131886132;

			// aapt resource value: 0x7f0f0035
			public const int Base_TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131886133;

			// aapt resource value: 0x7f0f0036
			public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131886134;

			// aapt resource value: 0x7f0f0037
			public const int Base_TextAppearance_AppCompat_Widget_ActionMode_Title = 2131886135;

			// aapt resource value: 0x7f0f0038
			public const int Base_TextAppearance_AppCompat_Widget_Button = 2131886136;

			// aapt resource value: 0x7f0f0039
			public const int Base_TextAppearance_AppCompat_Widget_Button_Borderless_Colored = 2131886137;

			// aapt resource value: 0x7f0f003a
			public const int Base_TextAppearance_AppCompat_Widget_Button_Colored = 2131886138;

			// aapt resource value: 0x7f0f003b
			public const int Base_TextAppearance_AppCompat_Widget_Button_Inverse = 2131886139;

			// aapt resource value: 0x7f0f003c
			public const int Base_TextAppearance_AppCompat_Widget_DropDownItem = 2131886140;

			// aapt resource value: 0x7f0f003d
			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Header = 2131886141;

			// aapt resource value: 0x7f0f003e
			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131886142;

			// aapt resource value: 0x7f0f003f
			public const int Base_TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131886143;

			// aapt resource value: 0x7f0f0040
			public const int Base_TextAppearance_AppCompat_Widget_Switch = 2131886144;

			// aapt resource value: 0x7f0f0041
			public const int Base_TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131886145;

			// aapt resource value: 0x7f0f0042
			public const int Base_TextAppearance_MaterialComponents_Badge = 2131886146;

			// aapt resource value: 0x7f0f0043
			public const int Base_TextAppearance_MaterialComponents_Button = 2131886147;

			// aapt resource value: 0x7f0f0044
			public const int Base_TextAppearance_MaterialComponents_Headline6 = 2131886148;

			// aapt resource value: 0x7f0f0045
			public const int Base_TextAppearance_MaterialComponents_Subtitle2 = 2131886149;

			// aapt resource value: 0x7f0f0046
			public const int Base_TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131886150;

			// aapt resource value: 0x7f0f0047
			public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131886151;

			// aapt resource value: 0x7f0f0048
			public const int Base_TextAppearance_Widget_AppCompat_Toolbar_Title = 2131886152;

			// aapt resource value: 0x7f0f0070
			public const int Base_ThemeOverlay_AppCompat = 2131886192;

			// aapt resource value: 0x7f0f0071
			public const int Base_ThemeOverlay_AppCompat_ActionBar = 2131886193;

			// aapt resource value: 0x7f0f0072
			public const int Base_ThemeOverlay_AppCompat_Dark = 2131886194;

			// aapt resource value: 0x7f0f0073
			public const int Base_ThemeOverlay_AppCompat_Dark_ActionBar = 2131886195;

			// aapt resource value: 0x7f0f0074
			public const int Base_ThemeOverlay_AppCompat_Dialog = 2131886196;

			// aapt resource value: 0x7f0f0075
			public const int Base_ThemeOverlay_AppCompat_Dialog_Alert = 2131886197;

			// aapt resource value: 0x7f0f0076
			public const int Base_ThemeOverlay_AppCompat_Light = 2131886198;

			// aapt resource value: 0x7f0f0077
			public const int Base_ThemeOverlay_Material3_AutoCompleteTextView = 2131886199;

			// aapt resource value: 0x7f0f0078
			public const int Base_ThemeOverlay_Material3_BottomSheetDialog = 2131886200;

			// aapt resource value: 0x7f0f0079
			public const int Base_ThemeOverlay_Material3_Dialog = 2131886201;

			// aapt resource value: 0x7f0f007a
			public const int Base_ThemeOverlay_Material3_TextInputEditText = 2131886202;

			// aapt resource value: 0x7f0f007b
			public const int Base_ThemeOverlay_MaterialComponents_Dialog = 2131886203;

			// aapt resource value: 0x7f0f007c
			public const int Base_ThemeOverlay_MaterialComponents_Dialog_Alert = 2131886204;

			// aapt resource value: 0x7f0f007d
			public const int Base_ThemeOverlay_MaterialComponents_Dialog_Alert_Framework = 2131886205;

			// aapt resource value: 0x7f0f007e
			public const int Base_ThemeOverlay_MaterialComponents_Light_Dialog_Alert_Framework = 2131886206;

			// aapt resource value: 0x7f0f007f
			public const int Base_ThemeOverlay_MaterialComponents_MaterialAlertDialog = 2131886207;

			// aapt resource value: 0x7f0f0049
			public const int Base_Theme_AppCompat = 2131886153;

			// aapt resource value: 0x7f0f004a
			public const int Base_Theme_AppCompat_CompactMenu = 2131886154;

			// aapt resource value: 0x7f0f004b
			public const int Base_Theme_AppCompat_Dialog = 2131886155;

			// aapt resource value: 0x7f0f004f
			public const int Base_Theme_AppCompat_DialogWhenLarge = 2131886159;

			// aapt resource value: 0x7f0f004c
			public const int Base_Theme_AppCompat_Dialog_Alert = 2131886156;

			// aapt resource value: 0x7f0f004d
			public const int Base_Theme_AppCompat_Dialog_FixedSize = 2131886157;

			// aapt resource value: 0x7f0f004e
			public const int Base_Theme_AppCompat_Dialog_MinWidth = 2131886158;

			// aapt resource value: 0x7f0f0050
			public const int Base_Theme_AppCompat_Light = 2131886160;

			// aapt resource value: 0x7f0f0051
			public const int Base_Theme_AppCompat_Light_DarkActionBar = 2131886161;

			// aapt resource value: 0x7f0f0052
			public const int Base_Theme_AppCompat_Light_Dialog = 2131886162;

			// aapt resource value: 0x7f0f0056
			public const int Base_Theme_AppCompat_Light_DialogWhenLarge = 2131886166;

			// aapt resource value: 0x7f0f0053
			public const int Base_Theme_AppCompat_Light_Dialog_Alert = 2131886163;

			// aapt resource value: 0x7f0f0054
			public const int Base_Theme_AppCompat_Light_Dialog_FixedSize = 2131886164;

			// aapt resource value: 0x7f0f0055
			public const int Base_Theme_AppCompat_Light_Dialog_MinWidth = 2131886165;

			// aapt resource value: 0x7f0f0057
			public const int Base_Theme_Material3_Dark = 2131886167;

			// aapt resource value: 0x7f0f0058
			public const int Base_Theme_Material3_Dark_BottomSheetDialog = 2131886168;

			// aapt resource value: 0x7f0f0059
			public const int Base_Theme_Material3_Dark_Dialog = 2131886169;

			// aapt resource value: 0x7f0f005a
			public const int Base_Theme_Material3_Light = 2131886170;

			// aapt resource value: 0x7f0f005b
			public const int Base_Theme_Material3_Light_BottomSheetDialog = 2131886171;

			// aapt resource value: 0x7f0f005c
			public const int Base_Theme_Material3_Light_Dialog = 2131886172;

			// aapt resource value: 0x7f0f005d
			public const int Base_Theme_MaterialComponents = 2131886173;

			// aapt resource value: 0x7f0f005e
			public const int Base_Theme_MaterialComponents_Bridge = 2131886174;

			// aapt resource value: 0x7f0f005f
			public const int Base_Theme_MaterialComponents_CompactMenu = 2131886175;

			// aapt resource value: 0x7f0f0060
			public const int Base_Theme_MaterialComponents_Dialog = 2131886176;

			// aapt resource value: 0x7f0f0065
			public const int Base_Theme_MaterialComponents_DialogWhenLarge = 2131886181;

			// aapt resource value: 0x7f0f0061
			public const int Base_Theme_MaterialComponents_Dialog_Alert = 2131886177;

			// aapt resource value: 0x7f0f0062
			public const int Base_Theme_MaterialComponents_Dialog_Bridge = 2131886178;

			// aapt resource value: 0x7f0f0063
			public const int Base_Theme_MaterialComponents_Dialog_FixedSize = 2131886179;

			// aapt resource value: 0x7f0f0064
			public const int Base_Theme_MaterialComponents_Dialog_MinWidth = 2131886180;

			// aapt resource value: 0x7f0f0066
			public const int Base_Theme_MaterialComponents_Light = 2131886182;

			// aapt resource value: 0x7f0f0067
			public const int Base_Theme_MaterialComponents_Light_Bridge = 2131886183;

			// aapt resource value: 0x7f0f0068
			public const int Base_Theme_MaterialComponents_Light_DarkActionBar = 2131886184;

			// aapt resource value: 0x7f0f0069
			public const int Base_Theme_MaterialComponents_Light_DarkActionBar_Bridge = 2131886185;

			// aapt resource value: 0x7f0f006a
			public const int Base_Theme_MaterialComponents_Light_Dialog = 2131886186;

			// aapt resource value: 0x7f0f006f
			public const int Base_Theme_MaterialComponents_Light_DialogWhenLarge = 2131886191;

			// aapt resource value: 0x7f0f006b
			public const int Base_Theme_MaterialComponents_Light_Dialog_Alert = 2131886187;

			// aapt resource value: 0x7f0f006c
			public const int Base_Theme_MaterialComponents_Light_Dialog_Bridge = 2131886188;

			// aapt resource value: 0x7f0f006d
			public const int Base_Theme_MaterialComponents_Light_Dialog_FixedSize = 2131886189;

			// aapt resource value: 0x7f0f006e
			public const int Base_Theme_MaterialComponents_Light_Dialog_MinWidth = 2131886190;

			// aapt resource value: 0x7f0f008f
			public const int Base_V14_ThemeOverlay_Material3_BottomSheetDialog = 2131886223;

			// aapt resource value: 0x7f0f0090
			public const int Base_V14_ThemeOverlay_MaterialComponents_BottomSheetDialog = 2131886224;

			// aapt resource value: 0x7f0f0091
			public const int Base_V14_ThemeOverlay_MaterialComponents_Dialog = 2131886225;

			// aapt resource value: 0x7f0f0092
			public const int Base_V14_ThemeOverlay_MaterialComponents_Dialog_Alert = 2131886226;

			// aapt resource value: 0x7f0f0093
			public const int Base_V14_ThemeOverlay_MaterialComponents_MaterialAlertDialog = 2131886227;

			// aapt resource value: 0x7f0f0080
			public const int Base_V14_Theme_Material3_Dark = 2131886208;

			// aapt resource value: 0x7f0f0081
			public const int Base_V14_Theme_Material3_Dark_BottomSheetDialog = 2131886209;

			// aapt resource value: 0x7f0f0082
			public const int Base_V14_Theme_Material3_Dark_Dialog = 2131886210;

			// aapt resource value: 0x7f0f0083
			public const int Base_V14_Theme_Material3_Light = 2131886211;

			// aapt resource value: 0x7f0f0084
			public const int Base_V14_Theme_Material3_Light_BottomSheetDialog = 2131886212;

			// aapt resource value: 0x7f0f0085
			public const int Base_V14_Theme_Material3_Light_Dialog = 2131886213;

			// aapt resource value: 0x7f0f0086
			public const int Base_V14_Theme_MaterialComponents = 2131886214;

			// aapt resource value: 0x7f0f0087
			public const int Base_V14_Theme_MaterialComponents_Bridge = 2131886215;

			// aapt resource value: 0x7f0f0088
			public const int Base_V14_Theme_MaterialComponents_Dialog = 2131886216;

			// aapt resource value: 0x7f0f0089
			public const int Base_V14_Theme_MaterialComponents_Dialog_Bridge = 2131886217;

			// aapt resource value: 0x7f0f008a
			public const int Base_V14_Theme_MaterialComponents_Light = 2131886218;

			// aapt resource value: 0x7f0f008b
			public const int Base_V14_Theme_MaterialComponents_Light_Bridge = 2131886219;

			// aapt resource value: 0x7f0f008c
			public const int Base_V14_Theme_MaterialComponents_Light_DarkActionBar_Bridge = 2131886220;

			// aapt resource value: 0x7f0f008d
			public const int Base_V14_Theme_MaterialComponents_Light_Dialog = 2131886221;

			// aapt resource value: 0x7f0f008e
			public const int Base_V14_Theme_MaterialComponents_Light_Dialog_Bridge = 2131886222;

			// aapt resource value: 0x7f0f0094
			public const int Base_V14_Widget_MaterialComponents_AutoCompleteTextView = 2131886228;

			// aapt resource value: 0x7f0f009d
			public const int Base_V21_ThemeOverlay_AppCompat_Dialog = 2131886237;

			// aapt resource value: 0x7f0f009e
			public const int Base_V21_ThemeOverlay_Material3_BottomSheetDialog = 2131886238;

			// aapt resource value: 0x7f0f009f
			public const int Base_V21_ThemeOverlay_MaterialComponents_BottomSheetDialog = 2131886239;

			// aapt resource value: 0x7f0f0095
			public const int Base_V21_Theme_AppCompat = 2131886229;

			// aapt resource value: 0x7f0f0096
			public const int Base_V21_Theme_AppCompat_Dialog = 2131886230;

			// aapt resource value: 0x7f0f0097
			public const int Base_V21_Theme_AppCompat_Light = 2131886231;

			// aapt resource value: 0x7f0f0098
			public const int Base_V21_Theme_AppCompat_Light_Dialog = 2131886232;

			// aapt resource value: 0x7f0f0099
			public const int Base_V21_Theme_MaterialComponents = 2131886233;

			// aapt resource value: 0x7f0f009a
			public const int Base_V21_Theme_MaterialComponents_Dialog = 2131886234;

			// aapt resource value: 0x7f0f009b
			public const int Base_V21_Theme_MaterialComponents_Light = 2131886235;

			// aapt resource value: 0x7f0f009c
			public const int Base_V21_Theme_MaterialComponents_Light_Dialog = 2131886236;

			// aapt resource value: 0x7f0f00a0
			public const int Base_V22_Theme_AppCompat = 2131886240;

			// aapt resource value: 0x7f0f00a1
			public const int Base_V22_Theme_AppCompat_Light = 2131886241;

			// aapt resource value: 0x7f0f00a2
			public const int Base_V23_Theme_AppCompat = 2131886242;

			// aapt resource value: 0x7f0f00a3
			public const int Base_V23_Theme_AppCompat_Light = 2131886243;

			// aapt resource value: 0x7f0f00a4
			public const int Base_V24_Theme_Material3_Dark = 2131886244;

			// aapt resource value: 0x7f0f00a5
			public const int Base_V24_Theme_Material3_Dark_Dialog = 2131886245;

			// aapt resource value: 0x7f0f00a6
			public const int Base_V24_Theme_Material3_Light = 2131886246;

			// aapt resource value: 0x7f0f00a7
			public const int Base_V24_Theme_Material3_Light_Dialog = 2131886247;

			// aapt resource value: 0x7f0f00a8
			public const int Base_V26_Theme_AppCompat = 2131886248;

			// aapt resource value: 0x7f0f00a9
			public const int Base_V26_Theme_AppCompat_Light = 2131886249;

			// aapt resource value: 0x7f0f00aa
			public const int Base_V26_Widget_AppCompat_Toolbar = 2131886250;

			// aapt resource value: 0x7f0f00ab
			public const int Base_V28_Theme_AppCompat = 2131886251;

			// aapt resource value: 0x7f0f00ac
			public const int Base_V28_Theme_AppCompat_Light = 2131886252;

			// aapt resource value: 0x7f0f00b1
			public const int Base_V7_ThemeOverlay_AppCompat_Dialog = 2131886257;

			// aapt resource value: 0x7f0f00ad
			public const int Base_V7_Theme_AppCompat = 2131886253;

			// aapt resource value: 0x7f0f00ae
			public const int Base_V7_Theme_AppCompat_Dialog = 2131886254;

			// aapt resource value: 0x7f0f00af
			public const int Base_V7_Theme_AppCompat_Light = 2131886255;

			// aapt resource value: 0x7f0f00b0
			public const int Base_V7_Theme_AppCompat_Light_Dialog = 2131886256;

			// aapt resource value: 0x7f0f00b2
			public const int Base_V7_Widget_AppCompat_AutoCompleteTextView = 2131886258;

			// aapt resource value: 0x7f0f00b3
			public const int Base_V7_Widget_AppCompat_EditText = 2131886259;

			// aapt resource value: 0x7f0f00b4
			public const int Base_V7_Widget_AppCompat_Toolbar = 2131886260;

			// aapt resource value: 0x7f0f00b5
			public const int Base_Widget_AppCompat_ActionBar = 2131886261;

			// aapt resource value: 0x7f0f00b6
			public const int Base_Widget_AppCompat_ActionBar_Solid = 2131886262;

			// aapt resource value: 0x7f0f00b7
			public const int Base_Widget_AppCompat_ActionBar_TabBar = 2131886263;

			// aapt resource value: 0x7f0f00b8
			public const int Base_Widget_AppCompat_ActionBar_TabText = 2131886264;

			// aapt resource value: 0x7f0f00b9
			public const int Base_Widget_AppCompat_ActionBar_TabView = 2131886265;

			// aapt resource value: 0x7f0f00ba
			public const int Base_Widget_AppCompat_ActionButton = 2131886266;

			// aapt resource value: 0x7f0f00bb
			public const int Base_Widget_AppCompat_ActionButton_CloseMode = 2131886267;

			// aapt resource value: 0x7f0f00bc
			public const int Base_Widget_AppCompat_ActionButton_Overflow = 2131886268;

			// aapt resource value: 0x7f0f00bd
			public const int Base_Widget_AppCompat_ActionMode = 2131886269;

			// aapt resource value: 0x7f0f00be
			public const int Base_Widget_AppCompat_ActivityChooserView = 2131886270;

			// aapt resource value: 0x7f0f00bf
			public const int Base_Widget_AppCompat_AutoCompleteTextView = 2131886271;

			// aapt resource value: 0x7f0f00c0
			public const int Base_Widget_AppCompat_Button = 2131886272;

			// aapt resource value: 0x7f0f00c6
			public const int Base_Widget_AppCompat_ButtonBar = 2131886278;

			// aapt resource value: 0x7f0f00c7
			public const int Base_Widget_AppCompat_ButtonBar_AlertDialog = 2131886279;

			// aapt resource value: 0x7f0f00c1
			public const int Base_Widget_AppCompat_Button_Borderless = 2131886273;

			// aapt resource value: 0x7f0f00c2
			public const int Base_Widget_AppCompat_Button_Borderless_Colored = 2131886274;

			// aapt resource value: 0x7f0f00c3
			public const int Base_Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131886275;

			// aapt resource value: 0x7f0f00c4
			public const int Base_Widget_AppCompat_Button_Colored = 2131886276;

			// aapt resource value: 0x7f0f00c5
			public const int Base_Widget_AppCompat_Button_Small = 2131886277;

			// aapt resource value: 0x7f0f00c8
			public const int Base_Widget_AppCompat_CompoundButton_CheckBox = 2131886280;

			// aapt resource value: 0x7f0f00c9
			public const int Base_Widget_AppCompat_CompoundButton_RadioButton = 2131886281;

			// aapt resource value: 0x7f0f00ca
			public const int Base_Widget_AppCompat_CompoundButton_Switch = 2131886282;

			// aapt resource value: 0x7f0f00cb
			public const int Base_Widget_AppCompat_DrawerArrowToggle = 2131886283;

			// aapt resource value: 0x7f0f00cc
			public const int Base_Widget_AppCompat_DrawerArrowToggle_Common = 2131886284;

			// aapt resource value: 0x7f0f00cd
			public const int Base_Widget_AppCompat_DropDownItem_Spinner = 2131886285;

			// aapt resource value: 0x7f0f00ce
			public const int Base_Widget_AppCompat_EditText = 2131886286;

			// aapt resource value: 0x7f0f00cf
			public const int Base_Widget_AppCompat_ImageButton = 2131886287;

			// aapt resource value: 0x7f0f00d0
			public const int Base_Widget_AppCompat_Light_ActionBar = 2131886288;

			// aapt resource value: 0x7f0f00d1
			public const int Base_Widget_AppCompat_Light_ActionBar_Solid = 2131886289;

			// aapt resource value: 0x7f0f00d2
			public const int Base_Widget_AppCompat_Light_ActionBar_TabBar = 2131886290;

			// aapt resource value: 0x7f0f00d3
			public const int Base_Widget_AppCompat_Light_ActionBar_TabText = 2131886291;

			// aapt resource value: 0x7f0f00d4
			public const int Base_Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131886292;

			// aapt resource value: 0x7f0f00d5
			public const int Base_Widget_AppCompat_Light_ActionBar_TabView = 2131886293;

			// aapt resource value: 0x7f0f00d6
			public const int Base_Widget_AppCompat_Light_PopupMenu = 2131886294;

			// aapt resource value: 0x7f0f00d7
			public const int Base_Widget_AppCompat_Light_PopupMenu_Overflow = 2131886295;

			// aapt resource value: 0x7f0f00d8
			public const int Base_Widget_AppCompat_ListMenuView = 2131886296;

			// aapt resource value: 0x7f0f00d9
			public const int Base_Widget_AppCompat_ListPopupWindow = 2131886297;

			// aapt resource value: 0x7f0f00da
			public const int Base_Widget_AppCompat_ListView = 2131886298;

			// aapt resource value: 0x7f0f00db
			public const int Base_Widget_AppCompat_ListView_DropDown = 2131886299;

			// aapt resource value: 0x7f0f00dc
			public const int Base_Widget_AppCompat_ListView_Menu = 2131886300;

			// aapt resource value: 0x7f0f00dd
			public const int Base_Widget_AppCompat_PopupMenu = 2131886301;

			// aapt resource value: 0x7f0f00de
			public const int Base_Widget_AppCompat_PopupMenu_Overflow = 2131886302;

			// aapt resource value: 0x7f0f00df
			public const int Base_Widget_AppCompat_PopupWindow = 2131886303;

			// aapt resource value: 0x7f0f00e0
			public const int Base_Widget_AppCompat_ProgressBar = 2131886304;

			// aapt resource value: 0x7f0f00e1
			public const int Base_Widget_AppCompat_ProgressBar_Horizontal = 2131886305;

			// aapt resource value: 0x7f0f00e2
			public const int Base_Widget_AppCompat_RatingBar = 2131886306;

			// aapt resource value: 0x7f0f00e3
			public const int Base_Widget_AppCompat_RatingBar_Indicator = 2131886307;

			// aapt resource value: 0x7f0f00e4
			public const int Base_Widget_AppCompat_RatingBar_Small = 2131886308;

			// aapt resource value: 0x7f0f00e5
			public const int Base_Widget_AppCompat_SearchView = 2131886309;

			// aapt resource value: 0x7f0f00e6
			public const int Base_Widget_AppCompat_SearchView_ActionBar = 2131886310;

			// aapt resource value: 0x7f0f00e7
			public const int Base_Widget_AppCompat_SeekBar = 2131886311;

			// aapt resource value: 0x7f0f00e8
			public const int Base_Widget_AppCompat_SeekBar_Discrete = 2131886312;

			// aapt resource value: 0x7f0f00e9
			public const int Base_Widget_AppCompat_Spinner = 2131886313;

			// aapt resource value: 0x7f0f00ea
			public const int Base_Widget_AppCompat_Spinner_Underlined = 2131886314;

			// aapt resource value: 0x7f0f00eb
			public const int Base_Widget_AppCompat_TextView = 2131886315;

			// aapt resource value: 0x7f0f00ec
			public const int Base_Widget_AppCompat_TextView_SpinnerItem = 2131886316;

			// aapt resource value: 0x7f0f00ed
			public const int Base_Widget_AppCompat_Toolbar = 2131886317;

			// aapt resource value: 0x7f0f00ee
			public const int Base_Widget_AppCompat_Toolbar_Button_Navigation = 2131886318;

			// aapt resource value: 0x7f0f00ef
			public const int Base_Widget_Design_TabLayout = 2131886319;

			// aapt resource value: 0x7f0f00f0
			public const int Base_Widget_Material3_ActionBar_Solid = 2131886320;

			// aapt resource value: 0x7f0f00f1
			public const int Base_Widget_Material3_ActionMode = 2131886321;

			// aapt resource value: 0x7f0f00f2
			public const int Base_Widget_Material3_CardView = 2131886322;

			// aapt resource value: 0x7f0f00f3
			public const int Base_Widget_Material3_Chip = 2131886323;

			// aapt resource value: 0x7f0f00f4
			public const int Base_Widget_Material3_CollapsingToolbar = 2131886324;

			// aapt resource value: 0x7f0f00f5
			public const int Base_Widget_Material3_CompoundButton_CheckBox = 2131886325;

			// aapt resource value: 0x7f0f00f6
			public const int Base_Widget_Material3_CompoundButton_RadioButton = 2131886326;

			// aapt resource value: 0x7f0f00f7
			public const int Base_Widget_Material3_CompoundButton_Switch = 2131886327;

			// aapt resource value: 0x7f0f00f8
			public const int Base_Widget_Material3_ExtendedFloatingActionButton = 2131886328;

			// aapt resource value: 0x7f0f00f9
			public const int Base_Widget_Material3_ExtendedFloatingActionButton_Icon = 2131886329;

			// aapt resource value: 0x7f0f00fa
			public const int Base_Widget_Material3_FloatingActionButton = 2131886330;

			// aapt resource value: 0x7f0f00fb
			public const int Base_Widget_Material3_FloatingActionButton_Large = 2131886331;

			// aapt resource value: 0x7f0f00fc
			public const int Base_Widget_Material3_FloatingActionButton_Small = 2131886332;

			// aapt resource value: 0x7f0f00fd
			public const int Base_Widget_Material3_Light_ActionBar_Solid = 2131886333;

			// aapt resource value: 0x7f0f00fe
			public const int Base_Widget_Material3_MaterialCalendar_NavigationButton = 2131886334;

			// aapt resource value: 0x7f0f00ff
			public const int Base_Widget_Material3_Snackbar = 2131886335;

			// aapt resource value: 0x7f0f0100
			public const int Base_Widget_Material3_TabLayout = 2131886336;

			// aapt resource value: 0x7f0f0101
			public const int Base_Widget_Material3_TabLayout_OnSurface = 2131886337;

			// aapt resource value: 0x7f0f0102
			public const int Base_Widget_Material3_TabLayout_Secondary = 2131886338;

			// aapt resource value: 0x7f0f0103
			public const int Base_Widget_MaterialComponents_AutoCompleteTextView = 2131886339;

			// aapt resource value: 0x7f0f0104
			public const int Base_Widget_MaterialComponents_CheckedTextView = 2131886340;

			// aapt resource value: 0x7f0f0105
			public const int Base_Widget_MaterialComponents_Chip = 2131886341;

			// aapt resource value: 0x7f0f0106
			public const int Base_Widget_MaterialComponents_MaterialCalendar_HeaderToggleButton = 2131886342;

			// aapt resource value: 0x7f0f0107
			public const int Base_Widget_MaterialComponents_MaterialCalendar_NavigationButton = 2131886343;

			// aapt resource value: 0x7f0f0108
			public const int Base_Widget_MaterialComponents_PopupMenu = 2131886344;

			// aapt resource value: 0x7f0f0109
			public const int Base_Widget_MaterialComponents_PopupMenu_ContextMenu = 2131886345;

			// aapt resource value: 0x7f0f010a
			public const int Base_Widget_MaterialComponents_PopupMenu_ListPopupWindow = 2131886346;

			// aapt resource value: 0x7f0f010b
			public const int Base_Widget_MaterialComponents_PopupMenu_Overflow = 2131886347;

			// aapt resource value: 0x7f0f010c
			public const int Base_Widget_MaterialComponents_Slider = 2131886348;

			// aapt resource value: 0x7f0f010d
			public const int Base_Widget_MaterialComponents_Snackbar = 2131886349;

			// aapt resource value: 0x7f0f010e
			public const int Base_Widget_MaterialComponents_TextInputEditText = 2131886350;

			// aapt resource value: 0x7f0f010f
			public const int Base_Widget_MaterialComponents_TextInputLayout = 2131886351;

			// aapt resource value: 0x7f0f0110
			public const int Base_Widget_MaterialComponents_TextView = 2131886352;

			// aapt resource value: 0x7f0f0112
			public const int BlikSingleCharView = 2131886354;

			// aapt resource value: 0x7f0f0113
			public const int BottomNavigationTheme = 2131886355;

			// aapt resource value: 0x7f0f0114
			public const int Button = 2131886356;

			// aapt resource value: 0x7f0f0115
			public const int Button_Base = 2131886357;

			// aapt resource value: 0x7f0f0116
			public const int Button_Link = 2131886358;

			// aapt resource value: 0x7f0f0117
			public const int Button_Normal = 2131886359;

			// aapt resource value: 0x7f0f0118
			public const int Button_Normal_Primary = 2131886360;

			// aapt resource value: 0x7f0f0119
			public const int Button_Normal_SecondaryNoFrame = 2131886361;

			// aapt resource value: 0x7f0f011a
			public const int Button_Primary = 2131886362;

			// aapt resource value: 0x7f0f011b
			public const int Button_Primary_Image = 2131886363;

			// aapt resource value: 0x7f0f011c
			public const int Button_Primary_Image_Invert = 2131886364;

			// aapt resource value: 0x7f0f011d
			public const int Button_Primary_Invert = 2131886365;

			// aapt resource value: 0x7f0f011e
			public const int Button_Primary_Round = 2131886366;

			// aapt resource value: 0x7f0f011f
			public const int Button_Primary_Round_Invert = 2131886367;

			// aapt resource value: 0x7f0f0120
			public const int Button_Primary_Round_White = 2131886368;

			// aapt resource value: 0x7f0f0121
			public const int Button_Primary_Round_White_Border = 2131886369;

			// aapt resource value: 0x7f0f0122
			public const int Button_Primary_Round_White_Border_WithoutMargin = 2131886370;

			// aapt resource value: 0x7f0f0123
			public const int Button_Primary_Round_White_GrayBorder = 2131886371;

			// aapt resource value: 0x7f0f0124
			public const int Button_Primary_Round_White_GrayBorder_WithoutMargin = 2131886372;

			// aapt resource value: 0x7f0f0125
			public const int Button_Primary_Round_WithoutMargin = 2131886373;

			// aapt resource value: 0x7f0f0126
			public const int Button_Secondary = 2131886374;

			// aapt resource value: 0x7f0f0127
			public const int Button_Secondary_Border = 2131886375;

			// aapt resource value: 0x7f0f0128
			public const int Button_Secondary_Border_Invert = 2131886376;

			// aapt resource value: 0x7f0f0129
			public const int Button_Secondary_Image = 2131886377;

			// aapt resource value: 0x7f0f012a
			public const int Button_Secondary_Image_Invert = 2131886378;

			// aapt resource value: 0x7f0f012b
			public const int Button_Secondary_Invert = 2131886379;

			// aapt resource value: 0x7f0f012c
			public const int Button_Secondary_Round_WithoutMargin = 2131886380;

			// aapt resource value: 0x7f0f012d
			public const int Button_Secondary_Transparent = 2131886381;

			// aapt resource value: 0x7f0f012e
			public const int CardView = 2131886382;

			// aapt resource value: 0x7f0f0131
			public const int CardViewAsButton = 2131886385;

			// aapt resource value: 0x7f0f0132
			public const int CardViewAsDistinguishBackground = 2131886386;

			// aapt resource value: 0x7f0f0133
			public const int CardViewPrepaidTop = 2131886387;

			// aapt resource value: 0x7f0f013b
			public const int CardViewWithoutShadow = 2131886395;

			// aapt resource value: 0x7f0f013c
			public const int CardViewWithoutShadow_SmoothCorners = 2131886396;

			// aapt resource value: 0x7f0f013d
			public const int CardViewWithoutShadow_SmoothCorners_AlwaysDark = 2131886397;

			// aapt resource value: 0x7f0f013e
			public const int CardViewWithoutShadow_WithMargin = 2131886398;

			// aapt resource value: 0x7f0f0134
			public const int CardViewWithShadow = 2131886388;

			// aapt resource value: 0x7f0f013a
			public const int CardViewWithShadowWithoutBackground = 2131886394;

			// aapt resource value: 0x7f0f0135
			public const int CardViewWithShadow_Accent = 2131886389;

			// aapt resource value: 0x7f0f0136
			public const int CardViewWithShadow_AlwaysDark = 2131886390;

			// aapt resource value: 0x7f0f0137
			public const int CardViewWithShadow_AlwaysDark_DashboardTop = 2131886391;

			// aapt resource value: 0x7f0f0138
			public const int CardViewWithShadow_Vertical = 2131886392;

			// aapt resource value: 0x7f0f0139
			public const int CardViewWithShadow_WithMargin = 2131886393;

			// aapt resource value: 0x7f0f012f
			public const int CardView_Dark = 2131886383;

			// aapt resource value: 0x7f0f0130
			public const int CardView_Light = 2131886384;

			// aapt resource value: 0x7f0f013f
			public const int CheckBox = 2131886399;

			// aapt resource value: 0x7f0f0140
			public const int CheckboxLayout = 2131886400;

			// aapt resource value: 0x7f0f0141
			public const int CustomTextAppearanceTab = 2131886401;

			// aapt resource value: 0x7f0f0144
			public const int DialogAnimation = 2131886404;

			// aapt resource value: 0x7f0f0142
			public const int Dialog_FullScreen = 2131886402;

			// aapt resource value: 0x7f0f0143
			public const int Dialog_FullScreen_WithAnimation = 2131886403;

			// aapt resource value: 0x7f0f0145
			public const int ErrorTile = 2131886405;

			// aapt resource value: 0x7f0f0146
			public const int GiftTimerCardView = 2131886406;

			// aapt resource value: 0x7f0f0147
			public const int HorizontalProgressBar = 2131886407;

			// aapt resource value: 0x7f0f0148
			public const int HorizontalProgressBar_AlwaysPositive = 2131886408;

			// aapt resource value: 0x7f0f0149
			public const int Keyboard_Button = 2131886409;

			// aapt resource value: 0x7f0f014a
			public const int Keyboard_Button_Number = 2131886410;

			// aapt resource value: 0x7f0f014b
			public const int LayoutDashboardTopStyle = 2131886411;

			// aapt resource value: 0x7f0f014c
			public const int LayoutDashboardTopStyle_WithCommand = 2131886412;

			// aapt resource value: 0x7f0f0154
			public const int MaterialAlertDialog_Material3 = 2131886420;

			// aapt resource value: 0x7f0f0155
			public const int MaterialAlertDialog_Material3_Body_Text = 2131886421;

			// aapt resource value: 0x7f0f0156
			public const int MaterialAlertDialog_Material3_Body_Text_CenterStacked = 2131886422;

			// aapt resource value: 0x7f0f0157
			public const int MaterialAlertDialog_Material3_Title_Icon = 2131886423;

			// aapt resource value: 0x7f0f0158
			public const int MaterialAlertDialog_Material3_Title_Icon_CenterStacked = 2131886424;

			// aapt resource value: 0x7f0f0159
			public const int MaterialAlertDialog_Material3_Title_Panel = 2131886425;

			// aapt resource value: 0x7f0f015a
			public const int MaterialAlertDialog_Material3_Title_Panel_CenterStacked = 2131886426;

			// aapt resource value: 0x7f0f015b
			public const int MaterialAlertDialog_Material3_Title_Text = 2131886427;

			// aapt resource value: 0x7f0f015c
			public const int MaterialAlertDialog_Material3_Title_Text_CenterStacked = 2131886428;

			// aapt resource value: 0x7f0f015d
			public const int MaterialAlertDialog_MaterialComponents = 2131886429;

			// aapt resource value: 0x7f0f015e
			public const int MaterialAlertDialog_MaterialComponents_Body_Text = 2131886430;

			// aapt resource value: 0x7f0f015f
			public const int MaterialAlertDialog_MaterialComponents_Picker_Date_Calendar = 2131886431;

			// aapt resource value: 0x7f0f0160
			public const int MaterialAlertDialog_MaterialComponents_Picker_Date_Spinner = 2131886432;

			// aapt resource value: 0x7f0f0161
			public const int MaterialAlertDialog_MaterialComponents_Title_Icon = 2131886433;

			// aapt resource value: 0x7f0f0162
			public const int MaterialAlertDialog_MaterialComponents_Title_Icon_CenterStacked = 2131886434;

			// aapt resource value: 0x7f0f0163
			public const int MaterialAlertDialog_MaterialComponents_Title_Panel = 2131886435;

			// aapt resource value: 0x7f0f0164
			public const int MaterialAlertDialog_MaterialComponents_Title_Panel_CenterStacked = 2131886436;

			// aapt resource value: 0x7f0f0165
			public const int MaterialAlertDialog_MaterialComponents_Title_Text = 2131886437;

			// aapt resource value: 0x7f0f0166
			public const int MaterialAlertDialog_MaterialComponents_Title_Text_CenterStacked = 2131886438;

			// aapt resource value: 0x7f0f0167
			public const int MoRadioButton = 2131886439;

			// aapt resource value: 0x7f0f014d
			public const int TelvoNex_Dialog_ThemeDark = 2131886413;

			// aapt resource value: 0x7f0f014e
			public const int TelvoNex_Dialog_ThemeLight = 2131886414;

			// aapt resource value: 0x7f0f014f
			public const int TelvoNex_Splash = 2131886415;

			// aapt resource value: 0x7f0f0150
			public const int TelvoNex_ThemeBase = 2131886416;

			// aapt resource value: 0x7f0f0151
			public const int TelvoNex_ThemeDark = 2131886417;

			// aapt resource value: 0x7f0f0152
			public const int TelvoNex_ThemeLight = 2131886418;

			// aapt resource value: 0x7f0f0153
			public const int TelvoNex_ThemeLight_DarkToolbar = 2131886419;

			// aapt resource value: 0x7f0f0168
			public const int MoTabLayout = 2131886440;

			// aapt resource value: 0x7f0f0169
			public const int MoToolbarStyle = 2131886441;

			// aapt resource value: 0x7f0f016a
			public const int MoToolbarStyle_Dashboard = 2131886442;

			// aapt resource value: 0x7f0f016b
			public const int MoToolbarStyle_Navigation = 2131886443;

			// aapt resource value: 0x7f0f016c
			public const int MoToolbarStyle_Navigation_Dark = 2131886444;

			// aapt resource value: 0x7f0f016d
			public const int MvxRecyclerViewStyle = 2131886445;

			// aapt resource value: 0x7f0f016e
			public const int MvxRecyclerViewStyle_Horizontal = 2131886446;

			// aapt resource value: 0x7f0f016f
			public const int MvxRecyclerViewStyle_Vertical = 2131886447;

			// aapt resource value: 0x7f0f0170
			public const int Platform_AppCompat = 2131886448;

			// aapt resource value: 0x7f0f0171
			public const int Platform_AppCompat_Light = 2131886449;

			// aapt resource value: 0x7f0f0172
			public const int Platform_MaterialComponents = 2131886450;

			// aapt resource value: 0x7f0f0173
			public const int Platform_MaterialComponents_Dialog = 2131886451;

			// aapt resource value: 0x7f0f0174
			public const int Platform_MaterialComponents_Light = 2131886452;

			// aapt resource value: 0x7f0f0175
			public const int Platform_MaterialComponents_Light_Dialog = 2131886453;

			// aapt resource value: 0x7f0f0176
			public const int Platform_ThemeOverlay_AppCompat = 2131886454;

			// aapt resource value: 0x7f0f0177
			public const int Platform_ThemeOverlay_AppCompat_Dark = 2131886455;

			// aapt resource value: 0x7f0f0178
			public const int Platform_ThemeOverlay_AppCompat_Light = 2131886456;

			// aapt resource value: 0x7f0f0179
			public const int Platform_V21_AppCompat = 2131886457;

			// aapt resource value: 0x7f0f017a
			public const int Platform_V21_AppCompat_Light = 2131886458;

			// aapt resource value: 0x7f0f017b
			public const int Platform_V25_AppCompat = 2131886459;

			// aapt resource value: 0x7f0f017c
			public const int Platform_V25_AppCompat_Light = 2131886460;

			// aapt resource value: 0x7f0f017d
			public const int Platform_Widget_AppCompat_Spinner = 2131886461;

			// aapt resource value: 0x7f0f017e
			public const int Preference = 2131886462;

			// aapt resource value: 0x7f0f0194
			public const int PreferenceCategoryTitleTextStyle = 2131886484;

			// aapt resource value: 0x7f0f0195
			public const int PreferenceFragment = 2131886485;

			// aapt resource value: 0x7f0f0197
			public const int PreferenceFragmentList = 2131886487;

			// aapt resource value: 0x7f0f0198
			public const int PreferenceFragmentList_Material = 2131886488;

			// aapt resource value: 0x7f0f0196
			public const int PreferenceFragment_Material = 2131886486;

			// aapt resource value: 0x7f0f0199
			public const int PreferenceSummaryTextStyle = 2131886489;

			// aapt resource value: 0x7f0f019a
			public const int PreferenceThemeOverlay = 2131886490;

			// aapt resource value: 0x7f0f019b
			public const int PreferenceThemeOverlay_v14 = 2131886491;

			// aapt resource value: 0x7f0f019c
			public const int PreferenceThemeOverlay_v14_Material = 2131886492;

			// aapt resource value: 0x7f0f017f
			public const int Preference_Category = 2131886463;

			// aapt resource value: 0x7f0f0180
			public const int Preference_Category_Material = 2131886464;

			// aapt resource value: 0x7f0f0181
			public const int Preference_CheckBoxPreference = 2131886465;

			// aapt resource value: 0x7f0f0182
			public const int Preference_CheckBoxPreference_Material = 2131886466;

			// aapt resource value: 0x7f0f0183
			public const int Preference_DialogPreference = 2131886467;

			// aapt resource value: 0x7f0f0184
			public const int Preference_DialogPreference_EditTextPreference = 2131886468;

			// aapt resource value: 0x7f0f0185
			public const int Preference_DialogPreference_EditTextPreference_Material = 2131886469;

			// aapt resource value: 0x7f0f0186
			public const int Preference_DialogPreference_Material = 2131886470;

			// aapt resource value: 0x7f0f0187
			public const int Preference_DropDown = 2131886471;

			// aapt resource value: 0x7f0f0188
			public const int Preference_DropDown_Material = 2131886472;

			// aapt resource value: 0x7f0f0189
			public const int Preference_Information = 2131886473;

			// aapt resource value: 0x7f0f018a
			public const int Preference_Information_Material = 2131886474;

			// aapt resource value: 0x7f0f018b
			public const int Preference_Material = 2131886475;

			// aapt resource value: 0x7f0f018c
			public const int Preference_PreferenceScreen = 2131886476;

			// aapt resource value: 0x7f0f018d
			public const int Preference_PreferenceScreen_Material = 2131886477;

			// aapt resource value: 0x7f0f018e
			public const int Preference_SeekBarPreference = 2131886478;

			// aapt resource value: 0x7f0f018f
			public const int Preference_SeekBarPreference_Material = 2131886479;

			// aapt resource value: 0x7f0f0190
			public const int Preference_SwitchPreference = 2131886480;

			// aapt resource value: 0x7f0f0192
			public const int Preference_SwitchPreferenceCompat = 2131886482;

			// aapt resource value: 0x7f0f0193
			public const int Preference_SwitchPreferenceCompat_Material = 2131886483;

			// aapt resource value: 0x7f0f0191
			public const int Preference_SwitchPreference_Material = 2131886481;

			// aapt resource value: 0x7f0f019d
			public const int RadioBox = 2131886493;

			// aapt resource value: 0x7f0f019e
			public const int RtlOverlay_DialogWindowTitle_AppCompat = 2131886494;

			// aapt resource value: 0x7f0f019f
			public const int RtlOverlay_Widget_AppCompat_ActionBar_TitleItem = 2131886495;

			// aapt resource value: 0x7f0f01a0
			public const int RtlOverlay_Widget_AppCompat_DialogTitle_Icon = 2131886496;

			// aapt resource value: 0x7f0f01a1
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem = 2131886497;

			// aapt resource value: 0x7f0f01a2
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_InternalGroup = 2131886498;

			// aapt resource value: 0x7f0f01a3
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Shortcut = 2131886499;

			// aapt resource value: 0x7f0f01a4
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_SubmenuArrow = 2131886500;

			// aapt resource value: 0x7f0f01a5
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Text = 2131886501;

			// aapt resource value: 0x7f0f01a6
			public const int RtlOverlay_Widget_AppCompat_PopupMenuItem_Title = 2131886502;

			// aapt resource value: 0x7f0f01ac
			public const int RtlOverlay_Widget_AppCompat_SearchView_MagIcon = 2131886508;

			// aapt resource value: 0x7f0f01a7
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown = 2131886503;

			// aapt resource value: 0x7f0f01a8
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon1 = 2131886504;

			// aapt resource value: 0x7f0f01a9
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Icon2 = 2131886505;

			// aapt resource value: 0x7f0f01aa
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Query = 2131886506;

			// aapt resource value: 0x7f0f01ab
			public const int RtlOverlay_Widget_AppCompat_Search_DropDown_Text = 2131886507;

			// aapt resource value: 0x7f0f01ad
			public const int RtlUnderlay_Widget_AppCompat_ActionButton = 2131886509;

			// aapt resource value: 0x7f0f01ae
			public const int RtlUnderlay_Widget_AppCompat_ActionButton_Overflow = 2131886510;

			// aapt resource value: 0x7f0f01cb
			public const int ShapeAppearanceOverlay_Material3_Button = 2131886539;

			// aapt resource value: 0x7f0f01cc
			public const int ShapeAppearanceOverlay_Material3_Chip = 2131886540;

			// aapt resource value: 0x7f0f01cd
			public const int ShapeAppearanceOverlay_Material3_Corner_Bottom = 2131886541;

			// aapt resource value: 0x7f0f01ce
			public const int ShapeAppearanceOverlay_Material3_Corner_Left = 2131886542;

			// aapt resource value: 0x7f0f01cf
			public const int ShapeAppearanceOverlay_Material3_Corner_Right = 2131886543;

			// aapt resource value: 0x7f0f01d0
			public const int ShapeAppearanceOverlay_Material3_Corner_Top = 2131886544;

			// aapt resource value: 0x7f0f01d1
			public const int ShapeAppearanceOverlay_Material3_FloatingActionButton = 2131886545;

			// aapt resource value: 0x7f0f01d2
			public const int ShapeAppearanceOverlay_Material3_NavigationView_Item = 2131886546;

			// aapt resource value: 0x7f0f01d3
			public const int ShapeAppearanceOverlay_MaterialAlertDialog_Material3 = 2131886547;

			// aapt resource value: 0x7f0f01d4
			public const int ShapeAppearanceOverlay_MaterialComponents_BottomSheet = 2131886548;

			// aapt resource value: 0x7f0f01d5
			public const int ShapeAppearanceOverlay_MaterialComponents_Chip = 2131886549;

			// aapt resource value: 0x7f0f01d6
			public const int ShapeAppearanceOverlay_MaterialComponents_ExtendedFloatingActionButton = 2131886550;

			// aapt resource value: 0x7f0f01d7
			public const int ShapeAppearanceOverlay_MaterialComponents_FloatingActionButton = 2131886551;

			// aapt resource value: 0x7f0f01d8
			public const int ShapeAppearanceOverlay_MaterialComponents_MaterialCalendar_Day = 2131886552;

			// aapt resource value: 0x7f0f01d9
			public const int ShapeAppearanceOverlay_MaterialComponents_MaterialCalendar_Window_Fullscreen = 2131886553;

			// aapt resource value: 0x7f0f01da
			public const int ShapeAppearanceOverlay_MaterialComponents_MaterialCalendar_Year = 2131886554;

			// aapt resource value: 0x7f0f01db
			public const int ShapeAppearanceOverlay_MaterialComponents_TextInputLayout_FilledBox = 2131886555;

			// aapt resource value: 0x7f0f01af
			public const int ShapeAppearance_M3_Comp_BottomAppBar_Container_Shape = 2131886511;

			// aapt resource value: 0x7f0f01b0
			public const int ShapeAppearance_M3_Comp_Switch_Handle_Shape = 2131886512;

			// aapt resource value: 0x7f0f01b1
			public const int ShapeAppearance_M3_Comp_Switch_StateLayer_Shape = 2131886513;

			// aapt resource value: 0x7f0f01b2
			public const int ShapeAppearance_M3_Comp_Switch_Track_Shape = 2131886514;

			// aapt resource value: 0x7f0f01b3
			public const int ShapeAppearance_M3_Sys_Shape_Corner_ExtraLarge = 2131886515;

			// aapt resource value: 0x7f0f01b4
			public const int ShapeAppearance_M3_Sys_Shape_Corner_ExtraSmall = 2131886516;

			// aapt resource value: 0x7f0f01b5
			public const int ShapeAppearance_M3_Sys_Shape_Corner_Full = 2131886517;

			// aapt resource value: 0x7f0f01b6
			public const int ShapeAppearance_M3_Sys_Shape_Corner_Large = 2131886518;

			// aapt resource value: 0x7f0f01b7
			public const int ShapeAppearance_M3_Sys_Shape_Corner_Medium = 2131886519;

			// aapt resource value: 0x7f0f01b8
			public const int ShapeAppearance_M3_Sys_Shape_Corner_None = 2131886520;

			// aapt resource value: 0x7f0f01b9
			public const int ShapeAppearance_M3_Sys_Shape_Corner_Small = 2131886521;

			// aapt resource value: 0x7f0f01ba
			public const int ShapeAppearance_Material3_Corner_ExtraLarge = 2131886522;

			// aapt resource value: 0x7f0f01bb
			public const int ShapeAppearance_Material3_Corner_ExtraSmall = 2131886523;

			// aapt resource value: 0x7f0f01bc
			public const int ShapeAppearance_Material3_Corner_Full = 2131886524;

			// aapt resource value: 0x7f0f01bd
			public const int ShapeAppearance_Material3_Corner_Large = 2131886525;

			// aapt resource value: 0x7f0f01be
			public const int ShapeAppearance_Material3_Corner_Medium = 2131886526;

			// aapt resource value: 0x7f0f01bf
			public const int ShapeAppearance_Material3_Corner_None = 2131886527;

			// aapt resource value: 0x7f0f01c0
			public const int ShapeAppearance_Material3_Corner_Small = 2131886528;

			// aapt resource value: 0x7f0f01c1
			public const int ShapeAppearance_Material3_LargeComponent = 2131886529;

			// aapt resource value: 0x7f0f01c2
			public const int ShapeAppearance_Material3_MediumComponent = 2131886530;

			// aapt resource value: 0x7f0f01c3
			public const int ShapeAppearance_Material3_NavigationBarView_ActiveIndicator = 2131886531;

			// aapt resource value: 0x7f0f01c4
			public const int ShapeAppearance_Material3_SmallComponent = 2131886532;

			// aapt resource value: 0x7f0f01c5
			public const int ShapeAppearance_Material3_Tooltip = 2131886533;

			// aapt resource value: 0x7f0f01c6
			public const int ShapeAppearance_MaterialComponents = 2131886534;

			// aapt resource value: 0x7f0f01c7
			public const int ShapeAppearance_MaterialComponents_LargeComponent = 2131886535;

			// aapt resource value: 0x7f0f01c8
			public const int ShapeAppearance_MaterialComponents_MediumComponent = 2131886536;

			// aapt resource value: 0x7f0f01c9
			public const int ShapeAppearance_MaterialComponents_SmallComponent = 2131886537;

			// aapt resource value: 0x7f0f01ca
			public const int ShapeAppearance_MaterialComponents_Tooltip = 2131886538;

			// aapt resource value: 0x7f0f01dc
			public const int Switch = 2131886556;

			// aapt resource value: 0x7f0f01dd
			public const int TelvilinSDKAppTheme = 2131886557;

			// aapt resource value: 0x7f0f01de
			public const int TelvilinSDKTextDefault = 2131886558;

			// aapt resource value: 0x7f0f01df
			public const int TelvilinSDKTextPrimary = 2131886559;

			// aapt resource value: 0x7f0f01e0
			public const int TelvilinSDKTextPrimary_Huge = 2131886560;

			// aapt resource value: 0x7f0f01e1
			public const int TelvilinSDKTextPrimary_Huge_Centered = 2131886561;

			// aapt resource value: 0x7f0f01e2
			public const int TelvilinSDKTextPrimary_Large = 2131886562;

			// aapt resource value: 0x7f0f01e3
			public const int TelvilinSDKTextPrimary_Large_Centered = 2131886563;

			// aapt resource value: 0x7f0f01e4
			public const int TabLayout = 2131886564;

			// aapt resource value: 0x7f0f01e5
			public const int TextAppearance_AppCompat = 2131886565;

			// aapt resource value: 0x7f0f01e6
			public const int TextAppearance_AppCompat_Body1 = 2131886566;

			// aapt resource value: 0x7f0f01e7
			public const int TextAppearance_AppCompat_Body2 = 2131886567;

			// aapt resource value: 0x7f0f01e8
			public const int TextAppearance_AppCompat_Button = 2131886568;

			// aapt resource value: 0x7f0f01e9
			public const int TextAppearance_AppCompat_Caption = 2131886569;

			// aapt resource value: 0x7f0f01ea
			public const int TextAppearance_AppCompat_Display1 = 2131886570;

			// aapt resource value: 0x7f0f01eb
			public const int TextAppearance_AppCompat_Display2 = 2131886571;

			// aapt resource value: 0x7f0f01ec
			public const int TextAppearance_AppCompat_Display3 = 2131886572;

			// aapt resource value: 0x7f0f01ed
			public const int TextAppearance_AppCompat_Display4 = 2131886573;

			// aapt resource value: 0x7f0f01ee
			public const int TextAppearance_AppCompat_Headline = 2131886574;

			// aapt resource value: 0x7f0f01ef
			public const int TextAppearance_AppCompat_Inverse = 2131886575;

			// aapt resource value: 0x7f0f01f0
			public const int TextAppearance_AppCompat_Large = 2131886576;

			// aapt resource value: 0x7f0f01f1
			public const int TextAppearance_AppCompat_Large_Inverse = 2131886577;

			// aapt resource value: 0x7f0f01f2
			public const int TextAppearance_AppCompat_Light_SearchResult_Subtitle = 2131886578;

			// aapt resource value: 0x7f0f01f3
			public const int TextAppearance_AppCompat_Light_SearchResult_Title = 2131886579;

			// aapt resource value: 0x7f0f01f4
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Large = 2131886580;

			// aapt resource value: 0x7f0f01f5
			public const int TextAppearance_AppCompat_Light_Widget_PopupMenu_Small = 2131886581;

			// aapt resource value: 0x7f0f01f6
			public const int TextAppearance_AppCompat_Medium = 2131886582;

			// aapt resource value: 0x7f0f01f7
			public const int TextAppearance_AppCompat_Medium_Inverse = 2131886583;

			// aapt resource value: 0x7f0f01f8
			public const int TextAppearance_AppCompat_Menu = 2131886584;

			// aapt resource value: 0x7f0f01f9
			public const int TextAppearance_AppCompat_SearchResult_Subtitle = 2131886585;

			// aapt resource value: 0x7f0f01fa
			public const int TextAppearance_AppCompat_SearchResult_Title = 2131886586;

			// aapt resource value: 0x7f0f01fb
			public const int TextAppearance_AppCompat_Small = 2131886587;

			// aapt resource value: 0x7f0f01fc
			public const int TextAppearance_AppCompat_Small_Inverse = 2131886588;

			// aapt resource value: 0x7f0f01fd
			public const int TextAppearance_AppCompat_Subhead = 2131886589;

			// aapt resource value: 0x7f0f01fe
			public const int TextAppearance_AppCompat_Subhead_Inverse = 2131886590;

			// aapt resource value: 0x7f0f01ff
			public const int TextAppearance_AppCompat_Title = 2131886591;

			// aapt resource value: 0x7f0f0200
			public const int TextAppearance_AppCompat_Title_Inverse = 2131886592;

			// aapt resource value: 0x7f0f0201
			public const int TextAppearance_AppCompat_Tooltip = 2131886593;

			// aapt resource value: 0x7f0f0202
			public const int TextAppearance_AppCompat_Widget_ActionBar_Menu = 2131886594;

			// aapt resource value: 0x7f0f0203
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle = 2131886595;

			// aapt resource value: 0x7f0f0204
			public const int TextAppearance_AppCompat_Widget_ActionBar_Subtitle_Inverse = 2131886596;

			// aapt resource value: 0x7f0f0205
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title = 2131886597;

			// aapt resource value: 0x7f0f0206
			public const int TextAppearance_AppCompat_Widget_ActionBar_Title_Inverse = 2131886598;

			// aapt resource value: 0x7f0f0207
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle = 2131886599;

			// aapt resource value: 0x7f0f0208
			public const int TextAppearance_AppCompat_Widget_ActionMode_Subtitle_Inverse = 2131886600;

			// aapt resource value: 0x7f0f0209
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title = 2131886601;

			// aapt resource value: 0x7f0f020a
			public const int TextAppearance_AppCompat_Widget_ActionMode_Title_Inverse = 2131886602;

			// aapt resource value: 0x7f0f020b
			public const int TextAppearance_AppCompat_Widget_Button = 2131886603;

			// aapt resource value: 0x7f0f020c
			public const int TextAppearance_AppCompat_Widget_Button_Borderless_Colored = 2131886604;

			// aapt resource value: 0x7f0f020d
			public const int TextAppearance_AppCompat_Widget_Button_Colored = 2131886605;

			// aapt resource value: 0x7f0f020e
			public const int TextAppearance_AppCompat_Widget_Button_Inverse = 2131886606;

			// aapt resource value: 0x7f0f020f
			public const int TextAppearance_AppCompat_Widget_DropDownItem = 2131886607;

			// aapt resource value: 0x7f0f0210
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Header = 2131886608;

			// aapt resource value: 0x7f0f0211
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Large = 2131886609;

			// aapt resource value: 0x7f0f0212
			public const int TextAppearance_AppCompat_Widget_PopupMenu_Small = 2131886610;

			// aapt resource value: 0x7f0f0213
			public const int TextAppearance_AppCompat_Widget_Switch = 2131886611;

			// aapt resource value: 0x7f0f0214
			public const int TextAppearance_AppCompat_Widget_TextView_SpinnerItem = 2131886612;

			// aapt resource value: 0x7f0f0215
			public const int TextAppearance_Compat_Notification = 2131886613;

			// aapt resource value: 0x7f0f0216
			public const int TextAppearance_Compat_Notification_Info = 2131886614;

			// aapt resource value: 0x7f0f0217
			public const int TextAppearance_Compat_Notification_Info_Media = 2131886615;

			// aapt resource value: 0x7f0f0218
			public const int TextAppearance_Compat_Notification_Line2 = 2131886616;

			// aapt resource value: 0x7f0f0219
			public const int TextAppearance_Compat_Notification_Line2_Media = 2131886617;

			// aapt resource value: 0x7f0f021a
			public const int TextAppearance_Compat_Notification_Media = 2131886618;

			// aapt resource value: 0x7f0f021b
			public const int TextAppearance_Compat_Notification_Time = 2131886619;

			// aapt resource value: 0x7f0f021c
			public const int TextAppearance_Compat_Notification_Time_Media = 2131886620;

			// aapt resource value: 0x7f0f021d
			public const int TextAppearance_Compat_Notification_Title = 2131886621;

			// aapt resource value: 0x7f0f021e
			public const int TextAppearance_Compat_Notification_Title_Media = 2131886622;

			// aapt resource value: 0x7f0f021f
			public const int TextAppearance_Design_CollapsingToolbar_Expanded = 2131886623;

			// aapt resource value: 0x7f0f0220
			public const int TextAppearance_Design_Counter = 2131886624;

			// aapt resource value: 0x7f0f0221
			public const int TextAppearance_Design_Counter_Overflow = 2131886625;

			// aapt resource value: 0x7f0f0222
			public const int TextAppearance_Design_Error = 2131886626;

			// aapt resource value: 0x7f0f0223
			public const int TextAppearance_Design_HelperText = 2131886627;

			// aapt resource value: 0x7f0f0224
			public const int TextAppearance_Design_Hint = 2131886628;

			// aapt resource value: 0x7f0f0225
			public const int TextAppearance_Design_Placeholder = 2131886629;

			// aapt resource value: 0x7f0f0226
			public const int TextAppearance_Design_Prefix = 2131886630;

			// aapt resource value: 0x7f0f0227
			public const int TextAppearance_Design_Snackbar_Message = 2131886631;

			// aapt resource value: 0x7f0f0228
			public const int TextAppearance_Design_Suffix = 2131886632;

			// aapt resource value: 0x7f0f0229
			public const int TextAppearance_Design_Tab = 2131886633;

			// aapt resource value: 0x7f0f022a
			public const int TextAppearance_M3_Sys_Typescale_BodyLarge = 2131886634;

			// aapt resource value: 0x7f0f022b
			public const int TextAppearance_M3_Sys_Typescale_BodyMedium = 2131886635;

			// aapt resource value: 0x7f0f022c
			public const int TextAppearance_M3_Sys_Typescale_BodySmall = 2131886636;

			// aapt resource value: 0x7f0f022d
			public const int TextAppearance_M3_Sys_Typescale_DisplayLarge = 2131886637;

			// aapt resource value: 0x7f0f022e
			public const int TextAppearance_M3_Sys_Typescale_DisplayMedium = 2131886638;

			// aapt resource value: 0x7f0f022f
			public const int TextAppearance_M3_Sys_Typescale_DisplaySmall = 2131886639;

			// aapt resource value: 0x7f0f0230
			public const int TextAppearance_M3_Sys_Typescale_HeadlineLarge = 2131886640;

			// aapt resource value: 0x7f0f0231
			public const int TextAppearance_M3_Sys_Typescale_HeadlineMedium = 2131886641;

			// aapt resource value: 0x7f0f0232
			public const int TextAppearance_M3_Sys_Typescale_HeadlineSmall = 2131886642;

			// aapt resource value: 0x7f0f0233
			public const int TextAppearance_M3_Sys_Typescale_LabelLarge = 2131886643;

			// aapt resource value: 0x7f0f0234
			public const int TextAppearance_M3_Sys_Typescale_LabelMedium = 2131886644;

			// aapt resource value: 0x7f0f0235
			public const int TextAppearance_M3_Sys_Typescale_LabelSmall = 2131886645;

			// aapt resource value: 0x7f0f0236
			public const int TextAppearance_M3_Sys_Typescale_TitleLarge = 2131886646;

			// aapt resource value: 0x7f0f0237
			public const int TextAppearance_M3_Sys_Typescale_TitleMedium = 2131886647;

			// aapt resource value: 0x7f0f0238
			public const int TextAppearance_M3_Sys_Typescale_TitleSmall = 2131886648;

			// aapt resource value: 0x7f0f0239
			public const int TextAppearance_Material3_ActionBar_Subtitle = 2131886649;

			// aapt resource value: 0x7f0f023a
			public const int TextAppearance_Material3_ActionBar_Title = 2131886650;

			// aapt resource value: 0x7f0f023b
			public const int TextAppearance_Material3_BodyLarge = 2131886651;

			// aapt resource value: 0x7f0f023c
			public const int TextAppearance_Material3_BodyMedium = 2131886652;

			// aapt resource value: 0x7f0f023d
			public const int TextAppearance_Material3_BodySmall = 2131886653;

			// aapt resource value: 0x7f0f023e
			public const int TextAppearance_Material3_DisplayLarge = 2131886654;

			// aapt resource value: 0x7f0f023f
			public const int TextAppearance_Material3_DisplayMedium = 2131886655;

			// aapt resource value: 0x7f0f0240
			public const int TextAppearance_Material3_DisplaySmall = 2131886656;

			// aapt resource value: 0x7f0f0241
			public const int TextAppearance_Material3_HeadlineLarge = 2131886657;

			// aapt resource value: 0x7f0f0242
			public const int TextAppearance_Material3_HeadlineMedium = 2131886658;

			// aapt resource value: 0x7f0f0243
			public const int TextAppearance_Material3_HeadlineSmall = 2131886659;

			// aapt resource value: 0x7f0f0244
			public const int TextAppearance_Material3_LabelLarge = 2131886660;

			// aapt resource value: 0x7f0f0245
			public const int TextAppearance_Material3_LabelMedium = 2131886661;

			// aapt resource value: 0x7f0f0246
			public const int TextAppearance_Material3_LabelSmall = 2131886662;

			// aapt resource value: 0x7f0f0247
			public const int TextAppearance_Material3_MaterialTimePicker_Title = 2131886663;

			// aapt resource value: 0x7f0f0248
			public const int TextAppearance_Material3_TitleLarge = 2131886664;

			// aapt resource value: 0x7f0f0249
			public const int TextAppearance_Material3_TitleMedium = 2131886665;

			// aapt resource value: 0x7f0f024a
			public const int TextAppearance_Material3_TitleSmall = 2131886666;

			// aapt resource value: 0x7f0f024b
			public const int TextAppearance_MaterialComponents_Badge = 2131886667;

			// aapt resource value: 0x7f0f024c
			public const int TextAppearance_MaterialComponents_Body1 = 2131886668;

			// aapt resource value: 0x7f0f024d
			public const int TextAppearance_MaterialComponents_Body2 = 2131886669;

			// aapt resource value: 0x7f0f024e
			public const int TextAppearance_MaterialComponents_Button = 2131886670;

			// aapt resource value: 0x7f0f024f
			public const int TextAppearance_MaterialComponents_Caption = 2131886671;

			// aapt resource value: 0x7f0f0250
			public const int TextAppearance_MaterialComponents_Chip = 2131886672;

			// aapt resource value: 0x7f0f0251
			public const int TextAppearance_MaterialComponents_Headline1 = 2131886673;

			// aapt resource value: 0x7f0f0252
			public const int TextAppearance_MaterialComponents_Headline2 = 2131886674;

			// aapt resource value: 0x7f0f0253
			public const int TextAppearance_MaterialComponents_Headline3 = 2131886675;

			// aapt resource value: 0x7f0f0254
			public const int TextAppearance_MaterialComponents_Headline4 = 2131886676;

			// aapt resource value: 0x7f0f0255
			public const int TextAppearance_MaterialComponents_Headline5 = 2131886677;

			// aapt resource value: 0x7f0f0256
			public const int TextAppearance_MaterialComponents_Headline6 = 2131886678;

			// aapt resource value: 0x7f0f0257
			public const int TextAppearance_MaterialComponents_Overline = 2131886679;

			// aapt resource value: 0x7f0f0258
			public const int TextAppearance_MaterialComponents_Subtitle1 = 2131886680;

			// aapt resource value: 0x7f0f0259
			public const int TextAppearance_MaterialComponents_Subtitle2 = 2131886681;

			// aapt resource value: 0x7f0f025a
			public const int TextAppearance_MaterialComponents_TimePicker_Title = 2131886682;

			// aapt resource value: 0x7f0f025b
			public const int TextAppearance_MaterialComponents_Tooltip = 2131886683;

			// aapt resource value: 0x7f0f025c
			public const int TextAppearance_Widget_AppCompat_ExpandedMenu_Item = 2131886684;

			// aapt resource value: 0x7f0f025d
			public const int TextAppearance_Widget_AppCompat_Toolbar_Subtitle = 2131886685;

			// aapt resource value: 0x7f0f025e
			public const int TextAppearance_Widget_AppCompat_Toolbar_Title = 2131886686;

			// aapt resource value: 0x7f0f025f
			public const int TextInput = 2131886687;

			// aapt resource value: 0x7f0f0260
			public const int TextInputLayout = 2131886688;

			// aapt resource value: 0x7f0f0261
			public const int TextInputLayout_Dark = 2131886689;

			// aapt resource value: 0x7f0f0262
			public const int TextInputLayout_Dark_HelperBold = 2131886690;

			// aapt resource value: 0x7f0f0263
			public const int TextInputLayout_DisabledText = 2131886691;

			// aapt resource value: 0x7f0f0264
			public const int TextInputLayout_ErrorText = 2131886692;

			// aapt resource value: 0x7f0f0265
			public const int TextInputLayout_HelperText_Bold = 2131886693;

			// aapt resource value: 0x7f0f0266
			public const int TextInputLayout_HintText = 2131886694;

			// aapt resource value: 0x7f0f0267
			public const int TextInputLayout_Light = 2131886695;

			// aapt resource value: 0x7f0f0268
			public const int TextInputLayout_Light_HelperBold = 2131886696;

			// aapt resource value: 0x7f0f0269
			public const int TextInputLayout_Negative = 2131886697;

			// aapt resource value: 0x7f0f026a
			public const int TextInputLayout_Negative_HelperBold = 2131886698;

			// aapt resource value: 0x7f0f026b
			public const int TextInputLayout_Positive = 2131886699;

			// aapt resource value: 0x7f0f026c
			public const int TextInputLayout_Positive_HelperBold = 2131886700;

			// aapt resource value: 0x7f0f026d
			public const int TextView = 2131886701;

			// aapt resource value: 0x7f0f026e
			public const int TextView_Text = 2131886702;

			// aapt resource value: 0x7f0f026f
			public const int TextView_Text_2XL = 2131886703;

			// aapt resource value: 0x7f0f0270
			public const int TextView_Text_2XS_Bold = 2131886704;

			// aapt resource value: 0x7f0f0271
			public const int TextView_Text_2XS_Regular = 2131886705;

			// aapt resource value: 0x7f0f0272
			public const int TextView_Text_3XL = 2131886706;

			// aapt resource value: 0x7f0f0273
			public const int TextView_Text_4XL = 2131886707;

			// aapt resource value: 0x7f0f0274
			public const int TextView_Text_Base_Bold = 2131886708;

			// aapt resource value: 0x7f0f0275
			public const int TextView_Text_Base_Bold_White = 2131886709;

			// aapt resource value: 0x7f0f0276
			public const int TextView_Text_Base_Regular = 2131886710;

			// aapt resource value: 0x7f0f0277
			public const int TextView_Text_Base_Regular_ColorTextSecondary = 2131886711;

			// aapt resource value: 0x7f0f0278
			public const int TextView_Text_LG = 2131886712;

			// aapt resource value: 0x7f0f0279
			public const int TextView_Text_MD_Bold = 2131886713;

			// aapt resource value: 0x7f0f027a
			public const int TextView_Text_MD_Regular = 2131886714;

			// aapt resource value: 0x7f0f027b
			public const int TextView_Text_SM_Bold = 2131886715;

			// aapt resource value: 0x7f0f027c
			public const int TextView_Text_SM_Bold_ColorTextAccentLight = 2131886716;

			// aapt resource value: 0x7f0f027d
			public const int TextView_Text_SM_Bold_ColorTextSecondary = 2131886717;

			// aapt resource value: 0x7f0f027e
			public const int TextView_Text_SM_Bold_White = 2131886718;

			// aapt resource value: 0x7f0f027f
			public const int TextView_Text_SM_Regular = 2131886719;

			// aapt resource value: 0x7f0f0280
			public const int TextView_Text_SM_Regular_ColorTextSecondary = 2131886720;

			// aapt resource value: 0x7f0f0281
			public const int TextView_Text_SM_Regular_White = 2131886721;

			// aapt resource value: 0x7f0f0282
			public const int TextView_Text_XL_Bold = 2131886722;

			// aapt resource value: 0x7f0f0283
			public const int TextView_Text_XL_Bold_Marquee = 2131886723;

			// aapt resource value: 0x7f0f0284
			public const int TextView_Text_XL_Regular = 2131886724;

			// aapt resource value: 0x7f0f0285
			public const int TextView_Text_XS_Bold = 2131886725;

			// aapt resource value: 0x7f0f0286
			public const int TextView_Text_XS_Bold_Badge = 2131886726;

			// aapt resource value: 0x7f0f0287
			public const int TextView_Text_XS_Bold_ColorTextAccentLight = 2131886727;

			// aapt resource value: 0x7f0f0288
			public const int TextView_Text_XS_Regular = 2131886728;

			// aapt resource value: 0x7f0f0289
			public const int TextView_Text_XS_Regular_ColorTextSecondary = 2131886729;

			// aapt resource value: 0x7f0f028a
			public const int TextView_Text_XS_Regular_Hint = 2131886730;

			// aapt resource value: 0x7f0f02ef
			public const int ThemeOverlay_AppCompat = 2131886831;

			// aapt resource value: 0x7f0f02f0
			public const int ThemeOverlay_AppCompat_ActionBar = 2131886832;

			// aapt resource value: 0x7f0f02f1
			public const int ThemeOverlay_AppCompat_Dark = 2131886833;

			// aapt resource value: 0x7f0f02f2
			public const int ThemeOverlay_AppCompat_Dark_ActionBar = 2131886834;

			// aapt resource value: 0x7f0f02f3
			public const int ThemeOverlay_AppCompat_DayNight = 2131886835;

			// aapt resource value: 0x7f0f02f4
			public const int ThemeOverlay_AppCompat_DayNight_ActionBar = 2131886836;

			// aapt resource value: 0x7f0f02f5
			public const int ThemeOverlay_AppCompat_Dialog = 2131886837;

			// aapt resource value: 0x7f0f02f6
			public const int ThemeOverlay_AppCompat_Dialog_Alert = 2131886838;

			// aapt resource value: 0x7f0f02f7
			public const int ThemeOverlay_AppCompat_Light = 2131886839;

			// aapt resource value: 0x7f0f02f8
			public const int ThemeOverlay_Design_TextInputEditText = 2131886840;

			// aapt resource value: 0x7f0f02f9
			public const int ThemeOverlay_Material3 = 2131886841;

			// aapt resource value: 0x7f0f02fa
			public const int ThemeOverlay_Material3_ActionBar = 2131886842;

			// aapt resource value: 0x7f0f02fb
			public const int ThemeOverlay_Material3_AutoCompleteTextView = 2131886843;

			// aapt resource value: 0x7f0f02fc
			public const int ThemeOverlay_Material3_AutoCompleteTextView_FilledBox = 2131886844;

			// aapt resource value: 0x7f0f02fd
			public const int ThemeOverlay_Material3_AutoCompleteTextView_FilledBox_Dense = 2131886845;

			// aapt resource value: 0x7f0f02fe
			public const int ThemeOverlay_Material3_AutoCompleteTextView_OutlinedBox = 2131886846;

			// aapt resource value: 0x7f0f02ff
			public const int ThemeOverlay_Material3_AutoCompleteTextView_OutlinedBox_Dense = 2131886847;

			// aapt resource value: 0x7f0f0300
			public const int ThemeOverlay_Material3_BottomAppBar = 2131886848;

			// aapt resource value: 0x7f0f0301
			public const int ThemeOverlay_Material3_BottomAppBar_Legacy = 2131886849;

			// aapt resource value: 0x7f0f0302
			public const int ThemeOverlay_Material3_BottomSheetDialog = 2131886850;

			// aapt resource value: 0x7f0f0303
			public const int ThemeOverlay_Material3_Button = 2131886851;

			// aapt resource value: 0x7f0f0304
			public const int ThemeOverlay_Material3_Button_ElevatedButton = 2131886852;

			// aapt resource value: 0x7f0f0305
			public const int ThemeOverlay_Material3_Button_IconButton = 2131886853;

			// aapt resource value: 0x7f0f0306
			public const int ThemeOverlay_Material3_Button_IconButton_Filled = 2131886854;

			// aapt resource value: 0x7f0f0307
			public const int ThemeOverlay_Material3_Button_IconButton_Filled_Tonal = 2131886855;

			// aapt resource value: 0x7f0f0308
			public const int ThemeOverlay_Material3_Button_TextButton = 2131886856;

			// aapt resource value: 0x7f0f0309
			public const int ThemeOverlay_Material3_Button_TextButton_Snackbar = 2131886857;

			// aapt resource value: 0x7f0f030a
			public const int ThemeOverlay_Material3_Button_TonalButton = 2131886858;

			// aapt resource value: 0x7f0f030b
			public const int ThemeOverlay_Material3_Chip = 2131886859;

			// aapt resource value: 0x7f0f030c
			public const int ThemeOverlay_Material3_Chip_Assist = 2131886860;

			// aapt resource value: 0x7f0f030d
			public const int ThemeOverlay_Material3_Dark = 2131886861;

			// aapt resource value: 0x7f0f030e
			public const int ThemeOverlay_Material3_Dark_ActionBar = 2131886862;

			// aapt resource value: 0x7f0f030f
			public const int ThemeOverlay_Material3_DayNight_BottomSheetDialog = 2131886863;

			// aapt resource value: 0x7f0f0310
			public const int ThemeOverlay_Material3_Dialog = 2131886864;

			// aapt resource value: 0x7f0f0311
			public const int ThemeOverlay_Material3_Dialog_Alert = 2131886865;

			// aapt resource value: 0x7f0f0312
			public const int ThemeOverlay_Material3_Dialog_Alert_Framework = 2131886866;

			// aapt resource value: 0x7f0f0313
			public const int ThemeOverlay_Material3_DynamicColors_Dark = 2131886867;

			// aapt resource value: 0x7f0f0314
			public const int ThemeOverlay_Material3_DynamicColors_DayNight = 2131886868;

			// aapt resource value: 0x7f0f0315
			public const int ThemeOverlay_Material3_DynamicColors_Light = 2131886869;

			// aapt resource value: 0x7f0f0316
			public const int ThemeOverlay_Material3_ExtendedFloatingActionButton_Primary = 2131886870;

			// aapt resource value: 0x7f0f0317
			public const int ThemeOverlay_Material3_ExtendedFloatingActionButton_Secondary = 2131886871;

			// aapt resource value: 0x7f0f0318
			public const int ThemeOverlay_Material3_ExtendedFloatingActionButton_Surface = 2131886872;

			// aapt resource value: 0x7f0f0319
			public const int ThemeOverlay_Material3_ExtendedFloatingActionButton_Tertiary = 2131886873;

			// aapt resource value: 0x7f0f031a
			public const int ThemeOverlay_Material3_FloatingActionButton_Primary = 2131886874;

			// aapt resource value: 0x7f0f031b
			public const int ThemeOverlay_Material3_FloatingActionButton_Secondary = 2131886875;

			// aapt resource value: 0x7f0f031c
			public const int ThemeOverlay_Material3_FloatingActionButton_Surface = 2131886876;

			// aapt resource value: 0x7f0f031d
			public const int ThemeOverlay_Material3_FloatingActionButton_Tertiary = 2131886877;

			// aapt resource value: 0x7f0f031e
			public const int ThemeOverlay_Material3_HarmonizedColors = 2131886878;

			// aapt resource value: 0x7f0f031f
			public const int ThemeOverlay_Material3_HarmonizedColors_Empty = 2131886879;

			// aapt resource value: 0x7f0f0320
			public const int ThemeOverlay_Material3_Light = 2131886880;

			// aapt resource value: 0x7f0f0321
			public const int ThemeOverlay_Material3_Light_Dialog_Alert_Framework = 2131886881;

			// aapt resource value: 0x7f0f0322
			public const int ThemeOverlay_Material3_MaterialAlertDialog = 2131886882;

			// aapt resource value: 0x7f0f0323
			public const int ThemeOverlay_Material3_MaterialAlertDialog_Centered = 2131886883;

			// aapt resource value: 0x7f0f0324
			public const int ThemeOverlay_Material3_MaterialCalendar = 2131886884;

			// aapt resource value: 0x7f0f0325
			public const int ThemeOverlay_Material3_MaterialCalendar_Fullscreen = 2131886885;

			// aapt resource value: 0x7f0f0326
			public const int ThemeOverlay_Material3_MaterialCalendar_HeaderCancelButton = 2131886886;

			// aapt resource value: 0x7f0f0327
			public const int ThemeOverlay_Material3_MaterialTimePicker = 2131886887;

			// aapt resource value: 0x7f0f0328
			public const int ThemeOverlay_Material3_MaterialTimePicker_Display_TextInputEditText = 2131886888;

			// aapt resource value: 0x7f0f0329
			public const int ThemeOverlay_Material3_NavigationView = 2131886889;

			// aapt resource value: 0x7f0f032a
			public const int ThemeOverlay_Material3_Snackbar = 2131886890;

			// aapt resource value: 0x7f0f032b
			public const int ThemeOverlay_Material3_TextInputEditText = 2131886891;

			// aapt resource value: 0x7f0f032c
			public const int ThemeOverlay_Material3_TextInputEditText_FilledBox = 2131886892;

			// aapt resource value: 0x7f0f032d
			public const int ThemeOverlay_Material3_TextInputEditText_FilledBox_Dense = 2131886893;

			// aapt resource value: 0x7f0f032e
			public const int ThemeOverlay_Material3_TextInputEditText_OutlinedBox = 2131886894;

			// aapt resource value: 0x7f0f032f
			public const int ThemeOverlay_Material3_TextInputEditText_OutlinedBox_Dense = 2131886895;

			// aapt resource value: 0x7f0f0330
			public const int ThemeOverlay_Material3_Toolbar_Surface = 2131886896;

			// aapt resource value: 0x7f0f0331
			public const int ThemeOverlay_MaterialAlertDialog_Material3_Title_Icon = 2131886897;

			// aapt resource value: 0x7f0f0332
			public const int ThemeOverlay_MaterialComponents = 2131886898;

			// aapt resource value: 0x7f0f0333
			public const int ThemeOverlay_MaterialComponents_ActionBar = 2131886899;

			// aapt resource value: 0x7f0f0334
			public const int ThemeOverlay_MaterialComponents_ActionBar_Primary = 2131886900;

			// aapt resource value: 0x7f0f0335
			public const int ThemeOverlay_MaterialComponents_ActionBar_Surface = 2131886901;

			// aapt resource value: 0x7f0f0336
			public const int ThemeOverlay_MaterialComponents_AutoCompleteTextView = 2131886902;

			// aapt resource value: 0x7f0f0337
			public const int ThemeOverlay_MaterialComponents_AutoCompleteTextView_FilledBox = 2131886903;

			// aapt resource value: 0x7f0f0338
			public const int ThemeOverlay_MaterialComponents_AutoCompleteTextView_FilledBox_Dense = 2131886904;

			// aapt resource value: 0x7f0f0339
			public const int ThemeOverlay_MaterialComponents_AutoCompleteTextView_OutlinedBox = 2131886905;

			// aapt resource value: 0x7f0f033a
			public const int ThemeOverlay_MaterialComponents_AutoCompleteTextView_OutlinedBox_Dense = 2131886906;

			// aapt resource value: 0x7f0f033b
			public const int ThemeOverlay_MaterialComponents_BottomAppBar_Primary = 2131886907;

			// aapt resource value: 0x7f0f033c
			public const int ThemeOverlay_MaterialComponents_BottomAppBar_Surface = 2131886908;

			// aapt resource value: 0x7f0f033d
			public const int ThemeOverlay_MaterialComponents_BottomSheetDialog = 2131886909;

			// aapt resource value: 0x7f0f033e
			public const int ThemeOverlay_MaterialComponents_Dark = 2131886910;

			// aapt resource value: 0x7f0f033f
			public const int ThemeOverlay_MaterialComponents_Dark_ActionBar = 2131886911;

			// aapt resource value: 0x7f0f0340
			public const int ThemeOverlay_MaterialComponents_DayNight_BottomSheetDialog = 2131886912;

			// aapt resource value: 0x7f0f0341
			public const int ThemeOverlay_MaterialComponents_Dialog = 2131886913;

			// aapt resource value: 0x7f0f0342
			public const int ThemeOverlay_MaterialComponents_Dialog_Alert = 2131886914;

			// aapt resource value: 0x7f0f0343
			public const int ThemeOverlay_MaterialComponents_Dialog_Alert_Framework = 2131886915;

			// aapt resource value: 0x7f0f0344
			public const int ThemeOverlay_MaterialComponents_Light = 2131886916;

			// aapt resource value: 0x7f0f0345
			public const int ThemeOverlay_MaterialComponents_Light_Dialog_Alert_Framework = 2131886917;

			// aapt resource value: 0x7f0f0346
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog = 2131886918;

			// aapt resource value: 0x7f0f0347
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog_Centered = 2131886919;

			// aapt resource value: 0x7f0f0348
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog_Picker_Date = 2131886920;

			// aapt resource value: 0x7f0f0349
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog_Picker_Date_Calendar = 2131886921;

			// aapt resource value: 0x7f0f034a
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog_Picker_Date_Header_Text = 2131886922;

			// aapt resource value: 0x7f0f034b
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog_Picker_Date_Header_Text_Day = 2131886923;

			// aapt resource value: 0x7f0f034c
			public const int ThemeOverlay_MaterialComponents_MaterialAlertDialog_Picker_Date_Spinner = 2131886924;

			// aapt resource value: 0x7f0f034d
			public const int ThemeOverlay_MaterialComponents_MaterialCalendar = 2131886925;

			// aapt resource value: 0x7f0f034e
			public const int ThemeOverlay_MaterialComponents_MaterialCalendar_Fullscreen = 2131886926;

			// aapt resource value: 0x7f0f034f
			public const int ThemeOverlay_MaterialComponents_TextInputEditText = 2131886927;

			// aapt resource value: 0x7f0f0350
			public const int ThemeOverlay_MaterialComponents_TextInputEditText_FilledBox = 2131886928;

			// aapt resource value: 0x7f0f0351
			public const int ThemeOverlay_MaterialComponents_TextInputEditText_FilledBox_Dense = 2131886929;

			// aapt resource value: 0x7f0f0352
			public const int ThemeOverlay_MaterialComponents_TextInputEditText_OutlinedBox = 2131886930;

			// aapt resource value: 0x7f0f0353
			public const int ThemeOverlay_MaterialComponents_TextInputEditText_OutlinedBox_Dense = 2131886931;

			// aapt resource value: 0x7f0f0354
			public const int ThemeOverlay_MaterialComponents_TimePicker = 2131886932;

			// aapt resource value: 0x7f0f0355
			public const int ThemeOverlay_MaterialComponents_TimePicker_Display = 2131886933;

			// aapt resource value: 0x7f0f0356
			public const int ThemeOverlay_MaterialComponents_TimePicker_Display_TextInputEditText = 2131886934;

			// aapt resource value: 0x7f0f0357
			public const int ThemeOverlay_MaterialComponents_Toolbar_Popup_Primary = 2131886935;

			// aapt resource value: 0x7f0f0358
			public const int ThemeOverlay_MaterialComponents_Toolbar_Primary = 2131886936;

			// aapt resource value: 0x7f0f0359
			public const int ThemeOverlay_MaterialComponents_Toolbar_Surface = 2131886937;

			// aapt resource value: 0x7f0f028b
			public const int Theme_AppCompat = 2131886731;

			// aapt resource value: 0x7f0f028c
			public const int Theme_AppCompat_CompactMenu = 2131886732;

			// aapt resource value: 0x7f0f028d
			public const int Theme_AppCompat_DayNight = 2131886733;

			// aapt resource value: 0x7f0f028e
			public const int Theme_AppCompat_DayNight_DarkActionBar = 2131886734;

			// aapt resource value: 0x7f0f028f
			public const int Theme_AppCompat_DayNight_Dialog = 2131886735;

			// aapt resource value: 0x7f0f0292
			public const int Theme_AppCompat_DayNight_DialogWhenLarge = 2131886738;

			// aapt resource value: 0x7f0f0290
			public const int Theme_AppCompat_DayNight_Dialog_Alert = 2131886736;

			// aapt resource value: 0x7f0f0291
			public const int Theme_AppCompat_DayNight_Dialog_MinWidth = 2131886737;

			// aapt resource value: 0x7f0f0293
			public const int Theme_AppCompat_DayNight_NoActionBar = 2131886739;

			// aapt resource value: 0x7f0f0294
			public const int Theme_AppCompat_Dialog = 2131886740;

			// aapt resource value: 0x7f0f0297
			public const int Theme_AppCompat_DialogWhenLarge = 2131886743;

			// aapt resource value: 0x7f0f0295
			public const int Theme_AppCompat_Dialog_Alert = 2131886741;

			// aapt resource value: 0x7f0f0296
			public const int Theme_AppCompat_Dialog_MinWidth = 2131886742;

			// aapt resource value: 0x7f0f0298
			public const int Theme_AppCompat_Empty = 2131886744;

			// aapt resource value: 0x7f0f0299
			public const int Theme_AppCompat_Light = 2131886745;

			// aapt resource value: 0x7f0f029a
			public const int Theme_AppCompat_Light_DarkActionBar = 2131886746;

			// aapt resource value: 0x7f0f029b
			public const int Theme_AppCompat_Light_Dialog = 2131886747;

			// aapt resource value: 0x7f0f029e
			public const int Theme_AppCompat_Light_DialogWhenLarge = 2131886750;

			// aapt resource value: 0x7f0f029c
			public const int Theme_AppCompat_Light_Dialog_Alert = 2131886748;

			// aapt resource value: 0x7f0f029d
			public const int Theme_AppCompat_Light_Dialog_MinWidth = 2131886749;

			// aapt resource value: 0x7f0f029f
			public const int Theme_AppCompat_Light_NoActionBar = 2131886751;

			// aapt resource value: 0x7f0f02a0
			public const int Theme_AppCompat_NoActionBar = 2131886752;

			// aapt resource value: 0x7f0f02a1
			public const int Theme_Design = 2131886753;

			// aapt resource value: 0x7f0f02a2
			public const int Theme_Design_BottomSheetDialog = 2131886754;

			// aapt resource value: 0x7f0f02a3
			public const int Theme_Design_Light = 2131886755;

			// aapt resource value: 0x7f0f02a4
			public const int Theme_Design_Light_BottomSheetDialog = 2131886756;

			// aapt resource value: 0x7f0f02a5
			public const int Theme_Design_Light_NoActionBar = 2131886757;

			// aapt resource value: 0x7f0f02a6
			public const int Theme_Design_NoActionBar = 2131886758;

			// aapt resource value: 0x7f0f02a7
			public const int Theme_Material3_Dark = 2131886759;

			// aapt resource value: 0x7f0f02a8
			public const int Theme_Material3_Dark_BottomSheetDialog = 2131886760;

			// aapt resource value: 0x7f0f02a9
			public const int Theme_Material3_Dark_Dialog = 2131886761;

			// aapt resource value: 0x7f0f02ac
			public const int Theme_Material3_Dark_DialogWhenLarge = 2131886764;

			// aapt resource value: 0x7f0f02aa
			public const int Theme_Material3_Dark_Dialog_Alert = 2131886762;

			// aapt resource value: 0x7f0f02ab
			public const int Theme_Material3_Dark_Dialog_MinWidth = 2131886763;

			// aapt resource value: 0x7f0f02ad
			public const int Theme_Material3_Dark_NoActionBar = 2131886765;

			// aapt resource value: 0x7f0f02ae
			public const int Theme_Material3_DayNight = 2131886766;

			// aapt resource value: 0x7f0f02af
			public const int Theme_Material3_DayNight_BottomSheetDialog = 2131886767;

			// aapt resource value: 0x7f0f02b0
			public const int Theme_Material3_DayNight_Dialog = 2131886768;

			// aapt resource value: 0x7f0f02b3
			public const int Theme_Material3_DayNight_DialogWhenLarge = 2131886771;

			// aapt resource value: 0x7f0f02b1
			public const int Theme_Material3_DayNight_Dialog_Alert = 2131886769;

			// aapt resource value: 0x7f0f02b2
			public const int Theme_Material3_DayNight_Dialog_MinWidth = 2131886770;

			// aapt resource value: 0x7f0f02b4
			public const int Theme_Material3_DayNight_NoActionBar = 2131886772;

			// aapt resource value: 0x7f0f02b5
			public const int Theme_Material3_DynamicColors_Dark = 2131886773;

			// aapt resource value: 0x7f0f02b6
			public const int Theme_Material3_DynamicColors_DayNight = 2131886774;

			// aapt resource value: 0x7f0f02b7
			public const int Theme_Material3_DynamicColors_Light = 2131886775;

			// aapt resource value: 0x7f0f02b8
			public const int Theme_Material3_Light = 2131886776;

			// aapt resource value: 0x7f0f02b9
			public const int Theme_Material3_Light_BottomSheetDialog = 2131886777;

			// aapt resource value: 0x7f0f02ba
			public const int Theme_Material3_Light_Dialog = 2131886778;

			// aapt resource value: 0x7f0f02bd
			public const int Theme_Material3_Light_DialogWhenLarge = 2131886781;

			// aapt resource value: 0x7f0f02bb
			public const int Theme_Material3_Light_Dialog_Alert = 2131886779;

			// aapt resource value: 0x7f0f02bc
			public const int Theme_Material3_Light_Dialog_MinWidth = 2131886780;

			// aapt resource value: 0x7f0f02be
			public const int Theme_Material3_Light_NoActionBar = 2131886782;

			// aapt resource value: 0x7f0f02bf
			public const int Theme_MaterialComponents = 2131886783;

			// aapt resource value: 0x7f0f02c0
			public const int Theme_MaterialComponents_BottomSheetDialog = 2131886784;

			// aapt resource value: 0x7f0f02c1
			public const int Theme_MaterialComponents_Bridge = 2131886785;

			// aapt resource value: 0x7f0f02c2
			public const int Theme_MaterialComponents_CompactMenu = 2131886786;

			// aapt resource value: 0x7f0f02c3
			public const int Theme_MaterialComponents_DayNight = 2131886787;

			// aapt resource value: 0x7f0f02c4
			public const int Theme_MaterialComponents_DayNight_BottomSheetDialog = 2131886788;

			// aapt resource value: 0x7f0f02c5
			public const int Theme_MaterialComponents_DayNight_Bridge = 2131886789;

			// aapt resource value: 0x7f0f02c6
			public const int Theme_MaterialComponents_DayNight_DarkActionBar = 2131886790;

			// aapt resource value: 0x7f0f02c7
			public const int Theme_MaterialComponents_DayNight_DarkActionBar_Bridge = 2131886791;

			// aapt resource value: 0x7f0f02c8
			public const int Theme_MaterialComponents_DayNight_Dialog = 2131886792;

			// aapt resource value: 0x7f0f02d0
			public const int Theme_MaterialComponents_DayNight_DialogWhenLarge = 2131886800;

			// aapt resource value: 0x7f0f02c9
			public const int Theme_MaterialComponents_DayNight_Dialog_Alert = 2131886793;

			// aapt resource value: 0x7f0f02ca
			public const int Theme_MaterialComponents_DayNight_Dialog_Alert_Bridge = 2131886794;

			// aapt resource value: 0x7f0f02cb
			public const int Theme_MaterialComponents_DayNight_Dialog_Bridge = 2131886795;

			// aapt resource value: 0x7f0f02cc
			public const int Theme_MaterialComponents_DayNight_Dialog_FixedSize = 2131886796;

			// aapt resource value: 0x7f0f02cd
			public const int Theme_MaterialComponents_DayNight_Dialog_FixedSize_Bridge = 2131886797;

			// aapt resource value: 0x7f0f02ce
			public const int Theme_MaterialComponents_DayNight_Dialog_MinWidth = 2131886798;

			// aapt resource value: 0x7f0f02cf
			public const int Theme_MaterialComponents_DayNight_Dialog_MinWidth_Bridge = 2131886799;

			// aapt resource value: 0x7f0f02d1
			public const int Theme_MaterialComponents_DayNight_NoActionBar = 2131886801;

			// aapt resource value: 0x7f0f02d2
			public const int Theme_MaterialComponents_DayNight_NoActionBar_Bridge = 2131886802;

			// aapt resource value: 0x7f0f02d3
			public const int Theme_MaterialComponents_Dialog = 2131886803;

			// aapt resource value: 0x7f0f02db
			public const int Theme_MaterialComponents_DialogWhenLarge = 2131886811;

			// aapt resource value: 0x7f0f02d4
			public const int Theme_MaterialComponents_Dialog_Alert = 2131886804;

			// aapt resource value: 0x7f0f02d5
			public const int Theme_MaterialComponents_Dialog_Alert_Bridge = 2131886805;

			// aapt resource value: 0x7f0f02d6
			public const int Theme_MaterialComponents_Dialog_Bridge = 2131886806;

			// aapt resource value: 0x7f0f02d7
			public const int Theme_MaterialComponents_Dialog_FixedSize = 2131886807;

			// aapt resource value: 0x7f0f02d8
			public const int Theme_MaterialComponents_Dialog_FixedSize_Bridge = 2131886808;

			// aapt resource value: 0x7f0f02d9
			public const int Theme_MaterialComponents_Dialog_MinWidth = 2131886809;

			// aapt resource value: 0x7f0f02da
			public const int Theme_MaterialComponents_Dialog_MinWidth_Bridge = 2131886810;

			// aapt resource value: 0x7f0f02dc
			public const int Theme_MaterialComponents_Light = 2131886812;

			// aapt resource value: 0x7f0f02dd
			public const int Theme_MaterialComponents_Light_BottomSheetDialog = 2131886813;

			// aapt resource value: 0x7f0f02de
			public const int Theme_MaterialComponents_Light_Bridge = 2131886814;

			// aapt resource value: 0x7f0f02df
			public const int Theme_MaterialComponents_Light_DarkActionBar = 2131886815;

			// aapt resource value: 0x7f0f02e0
			public const int Theme_MaterialComponents_Light_DarkActionBar_Bridge = 2131886816;

			// aapt resource value: 0x7f0f02e1
			public const int Theme_MaterialComponents_Light_Dialog = 2131886817;

			// aapt resource value: 0x7f0f02e9
			public const int Theme_MaterialComponents_Light_DialogWhenLarge = 2131886825;

			// aapt resource value: 0x7f0f02e2
			public const int Theme_MaterialComponents_Light_Dialog_Alert = 2131886818;

			// aapt resource value: 0x7f0f02e3
			public const int Theme_MaterialComponents_Light_Dialog_Alert_Bridge = 2131886819;

			// aapt resource value: 0x7f0f02e4
			public const int Theme_MaterialComponents_Light_Dialog_Bridge = 2131886820;

			// aapt resource value: 0x7f0f02e5
			public const int Theme_MaterialComponents_Light_Dialog_FixedSize = 2131886821;

			// aapt resource value: 0x7f0f02e6
			public const int Theme_MaterialComponents_Light_Dialog_FixedSize_Bridge = 2131886822;

			// aapt resource value: 0x7f0f02e7
			public const int Theme_MaterialComponents_Light_Dialog_MinWidth = 2131886823;

			// aapt resource value: 0x7f0f02e8
			public const int Theme_MaterialComponents_Light_Dialog_MinWidth_Bridge = 2131886824;

			// aapt resource value: 0x7f0f02ea
			public const int Theme_MaterialComponents_Light_NoActionBar = 2131886826;

			// aapt resource value: 0x7f0f02eb
			public const int Theme_MaterialComponents_Light_NoActionBar_Bridge = 2131886827;

			// aapt resource value: 0x7f0f02ec
			public const int Theme_MaterialComponents_NoActionBar = 2131886828;

			// aapt resource value: 0x7f0f02ed
			public const int Theme_MaterialComponents_NoActionBar_Bridge = 2131886829;

			// aapt resource value: 0x7f0f02ee
			public const int Theme_PlayCore_Transparent = 2131886830;

			// aapt resource value: 0x7f0f035a
			public const int ToolbarStyle = 2131886938;

			// aapt resource value: 0x7f0f035b
			public const int Widget_AppCompat_ActionBar = 2131886939;

			// aapt resource value: 0x7f0f035c
			public const int Widget_AppCompat_ActionBar_Solid = 2131886940;

			// aapt resource value: 0x7f0f035d
			public const int Widget_AppCompat_ActionBar_TabBar = 2131886941;

			// aapt resource value: 0x7f0f035e
			public const int Widget_AppCompat_ActionBar_TabText = 2131886942;

			// aapt resource value: 0x7f0f035f
			public const int Widget_AppCompat_ActionBar_TabView = 2131886943;

			// aapt resource value: 0x7f0f0360
			public const int Widget_AppCompat_ActionButton = 2131886944;

			// aapt resource value: 0x7f0f0361
			public const int Widget_AppCompat_ActionButton_CloseMode = 2131886945;

			// aapt resource value: 0x7f0f0362
			public const int Widget_AppCompat_ActionButton_Overflow = 2131886946;

			// aapt resource value: 0x7f0f0363
			public const int Widget_AppCompat_ActionMode = 2131886947;

			// aapt resource value: 0x7f0f0364
			public const int Widget_AppCompat_ActivityChooserView = 2131886948;

			// aapt resource value: 0x7f0f0365
			public const int Widget_AppCompat_AutoCompleteTextView = 2131886949;

			// aapt resource value: 0x7f0f0366
			public const int Widget_AppCompat_Button = 2131886950;

			// aapt resource value: 0x7f0f036c
			public const int Widget_AppCompat_ButtonBar = 2131886956;

			// aapt resource value: 0x7f0f036d
			public const int Widget_AppCompat_ButtonBar_AlertDialog = 2131886957;

			// aapt resource value: 0x7f0f0367
			public const int Widget_AppCompat_Button_Borderless = 2131886951;

			// aapt resource value: 0x7f0f0368
			public const int Widget_AppCompat_Button_Borderless_Colored = 2131886952;

			// aapt resource value: 0x7f0f0369
			public const int Widget_AppCompat_Button_ButtonBar_AlertDialog = 2131886953;

			// aapt resource value: 0x7f0f036a
			public const int Widget_AppCompat_Button_Colored = 2131886954;

			// aapt resource value: 0x7f0f036b
			public const int Widget_AppCompat_Button_Small = 2131886955;

			// aapt resource value: 0x7f0f036e
			public const int Widget_AppCompat_CompoundButton_CheckBox = 2131886958;

			// aapt resource value: 0x7f0f036f
			public const int Widget_AppCompat_CompoundButton_RadioButton = 2131886959;

			// aapt resource value: 0x7f0f0370
			public const int Widget_AppCompat_CompoundButton_Switch = 2131886960;

			// aapt resource value: 0x7f0f0371
			public const int Widget_AppCompat_DrawerArrowToggle = 2131886961;

			// aapt resource value: 0x7f0f0372
			public const int Widget_AppCompat_DropDownItem_Spinner = 2131886962;

			// aapt resource value: 0x7f0f0373
			public const int Widget_AppCompat_EditText = 2131886963;

			// aapt resource value: 0x7f0f0374
			public const int Widget_AppCompat_ImageButton = 2131886964;

			// aapt resource value: 0x7f0f0375
			public const int Widget_AppCompat_Light_ActionBar = 2131886965;

			// aapt resource value: 0x7f0f0376
			public const int Widget_AppCompat_Light_ActionBar_Solid = 2131886966;

			// aapt resource value: 0x7f0f0377
			public const int Widget_AppCompat_Light_ActionBar_Solid_Inverse = 2131886967;

			// aapt resource value: 0x7f0f0378
			public const int Widget_AppCompat_Light_ActionBar_TabBar = 2131886968;

			// aapt resource value: 0x7f0f0379
			public const int Widget_AppCompat_Light_ActionBar_TabBar_Inverse = 2131886969;

			// aapt resource value: 0x7f0f037a
			public const int Widget_AppCompat_Light_ActionBar_TabText = 2131886970;

			// aapt resource value: 0x7f0f037b
			public const int Widget_AppCompat_Light_ActionBar_TabText_Inverse = 2131886971;

			// aapt resource value: 0x7f0f037c
			public const int Widget_AppCompat_Light_ActionBar_TabView = 2131886972;

			// aapt resource value: 0x7f0f037d
			public const int Widget_AppCompat_Light_ActionBar_TabView_Inverse = 2131886973;

			// aapt resource value: 0x7f0f037e
			public const int Widget_AppCompat_Light_ActionButton = 2131886974;

			// aapt resource value: 0x7f0f037f
			public const int Widget_AppCompat_Light_ActionButton_CloseMode = 2131886975;

			// aapt resource value: 0x7f0f0380
			public const int Widget_AppCompat_Light_ActionButton_Overflow = 2131886976;

			// aapt resource value: 0x7f0f0381
			public const int Widget_AppCompat_Light_ActionMode_Inverse = 2131886977;

			// aapt resource value: 0x7f0f0382
			public const int Widget_AppCompat_Light_ActivityChooserView = 2131886978;

			// aapt resource value: 0x7f0f0383
			public const int Widget_AppCompat_Light_AutoCompleteTextView = 2131886979;

			// aapt resource value: 0x7f0f0384
			public const int Widget_AppCompat_Light_DropDownItem_Spinner = 2131886980;

			// aapt resource value: 0x7f0f0385
			public const int Widget_AppCompat_Light_ListPopupWindow = 2131886981;

			// aapt resource value: 0x7f0f0386
			public const int Widget_AppCompat_Light_ListView_DropDown = 2131886982;

			// aapt resource value: 0x7f0f0387
			public const int Widget_AppCompat_Light_PopupMenu = 2131886983;

			// aapt resource value: 0x7f0f0388
			public const int Widget_AppCompat_Light_PopupMenu_Overflow = 2131886984;

			// aapt resource value: 0x7f0f0389
			public const int Widget_AppCompat_Light_SearchView = 2131886985;

			// aapt resource value: 0x7f0f038a
			public const int Widget_AppCompat_Light_Spinner_DropDown_ActionBar = 2131886986;

			// aapt resource value: 0x7f0f038b
			public const int Widget_AppCompat_ListMenuView = 2131886987;

			// aapt resource value: 0x7f0f038c
			public const int Widget_AppCompat_ListPopupWindow = 2131886988;

			// aapt resource value: 0x7f0f038d
			public const int Widget_AppCompat_ListView = 2131886989;

			// aapt resource value: 0x7f0f038e
			public const int Widget_AppCompat_ListView_DropDown = 2131886990;

			// aapt resource value: 0x7f0f038f
			public const int Widget_AppCompat_ListView_Menu = 2131886991;

			// aapt resource value: 0x7f0f0390
			public const int Widget_AppCompat_PopupMenu = 2131886992;

			// aapt resource value: 0x7f0f0391
			public const int Widget_AppCompat_PopupMenu_Overflow = 2131886993;

			// aapt resource value: 0x7f0f0392
			public const int Widget_AppCompat_PopupWindow = 2131886994;

			// aapt resource value: 0x7f0f0393
			public const int Widget_AppCompat_ProgressBar = 2131886995;

			// aapt resource value: 0x7f0f0394
			public const int Widget_AppCompat_ProgressBar_Horizontal = 2131886996;

			// aapt resource value: 0x7f0f0395
			public const int Widget_AppCompat_RatingBar = 2131886997;

			// aapt resource value: 0x7f0f0396
			public const int Widget_AppCompat_RatingBar_Indicator = 2131886998;

			// aapt resource value: 0x7f0f0397
			public const int Widget_AppCompat_RatingBar_Small = 2131886999;

			// aapt resource value: 0x7f0f0398
			public const int Widget_AppCompat_SearchView = 2131887000;

			// aapt resource value: 0x7f0f0399
			public const int Widget_AppCompat_SearchView_ActionBar = 2131887001;

			// aapt resource value: 0x7f0f039a
			public const int Widget_AppCompat_SeekBar = 2131887002;

			// aapt resource value: 0x7f0f039b
			public const int Widget_AppCompat_SeekBar_Discrete = 2131887003;

			// aapt resource value: 0x7f0f039c
			public const int Widget_AppCompat_Spinner = 2131887004;

			// aapt resource value: 0x7f0f039d
			public const int Widget_AppCompat_Spinner_DropDown = 2131887005;

			// aapt resource value: 0x7f0f039e
			public const int Widget_AppCompat_Spinner_DropDown_ActionBar = 2131887006;

			// aapt resource value: 0x7f0f039f
			public const int Widget_AppCompat_Spinner_Underlined = 2131887007;

			// aapt resource value: 0x7f0f03a0
			public const int Widget_AppCompat_TextView = 2131887008;

			// aapt resource value: 0x7f0f03a1
			public const int Widget_AppCompat_TextView_SpinnerItem = 2131887009;

			// aapt resource value: 0x7f0f03a2
			public const int Widget_AppCompat_Toolbar = 2131887010;

			// aapt resource value: 0x7f0f03a3
			public const int Widget_AppCompat_Toolbar_Button_Navigation = 2131887011;

			// aapt resource value: 0x7f0f03a4
			public const int Widget_Compat_NotificationActionContainer = 2131887012;

			// aapt resource value: 0x7f0f03a5
			public const int Widget_Compat_NotificationActionText = 2131887013;

			// aapt resource value: 0x7f0f03a6
			public const int Widget_Design_AppBarLayout = 2131887014;

			// aapt resource value: 0x7f0f03a7
			public const int Widget_Design_BottomNavigationView = 2131887015;

			// aapt resource value: 0x7f0f03a8
			public const int Widget_Design_BottomSheet_Modal = 2131887016;

			// aapt resource value: 0x7f0f03a9
			public const int Widget_Design_CollapsingToolbar = 2131887017;

			// aapt resource value: 0x7f0f03aa
			public const int Widget_Design_FloatingActionButton = 2131887018;

			// aapt resource value: 0x7f0f03ab
			public const int Widget_Design_NavigationView = 2131887019;

			// aapt resource value: 0x7f0f03ac
			public const int Widget_Design_ScrimInsetsFrameLayout = 2131887020;

			// aapt resource value: 0x7f0f03ad
			public const int Widget_Design_Snackbar = 2131887021;

			// aapt resource value: 0x7f0f03ae
			public const int Widget_Design_TabLayout = 2131887022;

			// aapt resource value: 0x7f0f03af
			public const int Widget_Design_TextInputEditText = 2131887023;

			// aapt resource value: 0x7f0f03b0
			public const int Widget_Design_TextInputLayout = 2131887024;

			// aapt resource value: 0x7f0f03b1
			public const int Widget_Material3_ActionBar_Solid = 2131887025;

			// aapt resource value: 0x7f0f03b2
			public const int Widget_Material3_ActionMode = 2131887026;

			// aapt resource value: 0x7f0f03b3
			public const int Widget_Material3_AppBarLayout = 2131887027;

			// aapt resource value: 0x7f0f03b4
			public const int Widget_Material3_AutoCompleteTextView_FilledBox = 2131887028;

			// aapt resource value: 0x7f0f03b5
			public const int Widget_Material3_AutoCompleteTextView_FilledBox_Dense = 2131887029;

			// aapt resource value: 0x7f0f03b6
			public const int Widget_Material3_AutoCompleteTextView_OutlinedBox = 2131887030;

			// aapt resource value: 0x7f0f03b7
			public const int Widget_Material3_AutoCompleteTextView_OutlinedBox_Dense = 2131887031;

			// aapt resource value: 0x7f0f03b8
			public const int Widget_Material3_Badge = 2131887032;

			// aapt resource value: 0x7f0f03b9
			public const int Widget_Material3_BottomAppBar = 2131887033;

			// aapt resource value: 0x7f0f03ba
			public const int Widget_Material3_BottomAppBar_Button_Navigation = 2131887034;

			// aapt resource value: 0x7f0f03bb
			public const int Widget_Material3_BottomAppBar_Legacy = 2131887035;

			// aapt resource value: 0x7f0f03bc
			public const int Widget_Material3_BottomNavigationView = 2131887036;

			// aapt resource value: 0x7f0f03bd
			public const int Widget_Material3_BottomNavigationView_ActiveIndicator = 2131887037;

			// aapt resource value: 0x7f0f03be
			public const int Widget_Material3_BottomSheet = 2131887038;

			// aapt resource value: 0x7f0f03bf
			public const int Widget_Material3_BottomSheet_DragHandle = 2131887039;

			// aapt resource value: 0x7f0f03c0
			public const int Widget_Material3_BottomSheet_Modal = 2131887040;

			// aapt resource value: 0x7f0f03c1
			public const int Widget_Material3_Button = 2131887041;

			// aapt resource value: 0x7f0f03c2
			public const int Widget_Material3_Button_ElevatedButton = 2131887042;

			// aapt resource value: 0x7f0f03c3
			public const int Widget_Material3_Button_ElevatedButton_Icon = 2131887043;

			// aapt resource value: 0x7f0f03c4
			public const int Widget_Material3_Button_Icon = 2131887044;

			// aapt resource value: 0x7f0f03c5
			public const int Widget_Material3_Button_IconButton = 2131887045;

			// aapt resource value: 0x7f0f03c6
			public const int Widget_Material3_Button_IconButton_Filled = 2131887046;

			// aapt resource value: 0x7f0f03c7
			public const int Widget_Material3_Button_IconButton_Filled_Tonal = 2131887047;

			// aapt resource value: 0x7f0f03c8
			public const int Widget_Material3_Button_IconButton_Outlined = 2131887048;

			// aapt resource value: 0x7f0f03c9
			public const int Widget_Material3_Button_OutlinedButton = 2131887049;

			// aapt resource value: 0x7f0f03ca
			public const int Widget_Material3_Button_OutlinedButton_Icon = 2131887050;

			// aapt resource value: 0x7f0f03cb
			public const int Widget_Material3_Button_TextButton = 2131887051;

			// aapt resource value: 0x7f0f03cc
			public const int Widget_Material3_Button_TextButton_Dialog = 2131887052;

			// aapt resource value: 0x7f0f03cd
			public const int Widget_Material3_Button_TextButton_Dialog_Flush = 2131887053;

			// aapt resource value: 0x7f0f03ce
			public const int Widget_Material3_Button_TextButton_Dialog_Icon = 2131887054;

			// aapt resource value: 0x7f0f03cf
			public const int Widget_Material3_Button_TextButton_Icon = 2131887055;

			// aapt resource value: 0x7f0f03d0
			public const int Widget_Material3_Button_TextButton_Snackbar = 2131887056;

			// aapt resource value: 0x7f0f03d1
			public const int Widget_Material3_Button_TonalButton = 2131887057;

			// aapt resource value: 0x7f0f03d2
			public const int Widget_Material3_Button_TonalButton_Icon = 2131887058;

			// aapt resource value: 0x7f0f03d3
			public const int Widget_Material3_Button_UnelevatedButton = 2131887059;

			// aapt resource value: 0x7f0f03d4
			public const int Widget_Material3_CardView_Elevated = 2131887060;

			// aapt resource value: 0x7f0f03d5
			public const int Widget_Material3_CardView_Filled = 2131887061;

			// aapt resource value: 0x7f0f03d6
			public const int Widget_Material3_CardView_Outlined = 2131887062;

			// aapt resource value: 0x7f0f03d7
			public const int Widget_Material3_CheckedTextView = 2131887063;

			// aapt resource value: 0x7f0f03e2
			public const int Widget_Material3_ChipGroup = 2131887074;

			// aapt resource value: 0x7f0f03d8
			public const int Widget_Material3_Chip_Assist = 2131887064;

			// aapt resource value: 0x7f0f03d9
			public const int Widget_Material3_Chip_Assist_Elevated = 2131887065;

			// aapt resource value: 0x7f0f03da
			public const int Widget_Material3_Chip_Filter = 2131887066;

			// aapt resource value: 0x7f0f03db
			public const int Widget_Material3_Chip_Filter_Elevated = 2131887067;

			// aapt resource value: 0x7f0f03dc
			public const int Widget_Material3_Chip_Input = 2131887068;

			// aapt resource value: 0x7f0f03dd
			public const int Widget_Material3_Chip_Input_Elevated = 2131887069;

			// aapt resource value: 0x7f0f03de
			public const int Widget_Material3_Chip_Input_Icon = 2131887070;

			// aapt resource value: 0x7f0f03df
			public const int Widget_Material3_Chip_Input_Icon_Elevated = 2131887071;

			// aapt resource value: 0x7f0f03e0
			public const int Widget_Material3_Chip_Suggestion = 2131887072;

			// aapt resource value: 0x7f0f03e1
			public const int Widget_Material3_Chip_Suggestion_Elevated = 2131887073;

			// aapt resource value: 0x7f0f03e3
			public const int Widget_Material3_CircularProgressIndicator = 2131887075;

			// aapt resource value: 0x7f0f03e4
			public const int Widget_Material3_CircularProgressIndicator_ExtraSmall = 2131887076;

			// aapt resource value: 0x7f0f03e5
			public const int Widget_Material3_CircularProgressIndicator_Medium = 2131887077;

			// aapt resource value: 0x7f0f03e6
			public const int Widget_Material3_CircularProgressIndicator_Small = 2131887078;

			// aapt resource value: 0x7f0f03e7
			public const int Widget_Material3_CollapsingToolbar = 2131887079;

			// aapt resource value: 0x7f0f03e8
			public const int Widget_Material3_CollapsingToolbar_Large = 2131887080;

			// aapt resource value: 0x7f0f03e9
			public const int Widget_Material3_CollapsingToolbar_Medium = 2131887081;

			// aapt resource value: 0x7f0f03ea
			public const int Widget_Material3_CompoundButton_CheckBox = 2131887082;

			// aapt resource value: 0x7f0f03eb
			public const int Widget_Material3_CompoundButton_MaterialSwitch = 2131887083;

			// aapt resource value: 0x7f0f03ec
			public const int Widget_Material3_CompoundButton_RadioButton = 2131887084;

			// aapt resource value: 0x7f0f03ed
			public const int Widget_Material3_CompoundButton_Switch = 2131887085;

			// aapt resource value: 0x7f0f03ee
			public const int Widget_Material3_DrawerLayout = 2131887086;

			// aapt resource value: 0x7f0f03ef
			public const int Widget_Material3_ExtendedFloatingActionButton_Icon_Primary = 2131887087;

			// aapt resource value: 0x7f0f03f0
			public const int Widget_Material3_ExtendedFloatingActionButton_Icon_Secondary = 2131887088;

			// aapt resource value: 0x7f0f03f1
			public const int Widget_Material3_ExtendedFloatingActionButton_Icon_Surface = 2131887089;

			// aapt resource value: 0x7f0f03f2
			public const int Widget_Material3_ExtendedFloatingActionButton_Icon_Tertiary = 2131887090;

			// aapt resource value: 0x7f0f03f3
			public const int Widget_Material3_ExtendedFloatingActionButton_Primary = 2131887091;

			// aapt resource value: 0x7f0f03f4
			public const int Widget_Material3_ExtendedFloatingActionButton_Secondary = 2131887092;

			// aapt resource value: 0x7f0f03f5
			public const int Widget_Material3_ExtendedFloatingActionButton_Surface = 2131887093;

			// aapt resource value: 0x7f0f03f6
			public const int Widget_Material3_ExtendedFloatingActionButton_Tertiary = 2131887094;

			// aapt resource value: 0x7f0f03f7
			public const int Widget_Material3_FloatingActionButton_Large_Primary = 2131887095;

			// aapt resource value: 0x7f0f03f8
			public const int Widget_Material3_FloatingActionButton_Large_Secondary = 2131887096;

			// aapt resource value: 0x7f0f03f9
			public const int Widget_Material3_FloatingActionButton_Large_Surface = 2131887097;

			// aapt resource value: 0x7f0f03fa
			public const int Widget_Material3_FloatingActionButton_Large_Tertiary = 2131887098;

			// aapt resource value: 0x7f0f03fb
			public const int Widget_Material3_FloatingActionButton_Primary = 2131887099;

			// aapt resource value: 0x7f0f03fc
			public const int Widget_Material3_FloatingActionButton_Secondary = 2131887100;

			// aapt resource value: 0x7f0f03fd
			public const int Widget_Material3_FloatingActionButton_Small_Primary = 2131887101;

			// aapt resource value: 0x7f0f03fe
			public const int Widget_Material3_FloatingActionButton_Small_Secondary = 2131887102;

			// aapt resource value: 0x7f0f03ff
			public const int Widget_Material3_FloatingActionButton_Small_Surface = 2131887103;

			// aapt resource value: 0x7f0f0400
			public const int Widget_Material3_FloatingActionButton_Small_Tertiary = 2131887104;

			// aapt resource value: 0x7f0f0401
			public const int Widget_Material3_FloatingActionButton_Surface = 2131887105;

			// aapt resource value: 0x7f0f0402
			public const int Widget_Material3_FloatingActionButton_Tertiary = 2131887106;

			// aapt resource value: 0x7f0f0403
			public const int Widget_Material3_Light_ActionBar_Solid = 2131887107;

			// aapt resource value: 0x7f0f0404
			public const int Widget_Material3_LinearProgressIndicator = 2131887108;

			// aapt resource value: 0x7f0f0405
			public const int Widget_Material3_MaterialCalendar = 2131887109;

			// aapt resource value: 0x7f0f0406
			public const int Widget_Material3_MaterialCalendar_Day = 2131887110;

			// aapt resource value: 0x7f0f040a
			public const int Widget_Material3_MaterialCalendar_DayOfWeekLabel = 2131887114;

			// aapt resource value: 0x7f0f040b
			public const int Widget_Material3_MaterialCalendar_DayTextView = 2131887115;

			// aapt resource value: 0x7f0f0407
			public const int Widget_Material3_MaterialCalendar_Day_Invalid = 2131887111;

			// aapt resource value: 0x7f0f0408
			public const int Widget_Material3_MaterialCalendar_Day_Selected = 2131887112;

			// aapt resource value: 0x7f0f0409
			public const int Widget_Material3_MaterialCalendar_Day_Today = 2131887113;

			// aapt resource value: 0x7f0f040c
			public const int Widget_Material3_MaterialCalendar_Fullscreen = 2131887116;

			// aapt resource value: 0x7f0f040d
			public const int Widget_Material3_MaterialCalendar_HeaderCancelButton = 2131887117;

			// aapt resource value: 0x7f0f040e
			public const int Widget_Material3_MaterialCalendar_HeaderDivider = 2131887118;

			// aapt resource value: 0x7f0f040f
			public const int Widget_Material3_MaterialCalendar_HeaderLayout = 2131887119;

			// aapt resource value: 0x7f0f0410
			public const int Widget_Material3_MaterialCalendar_HeaderSelection = 2131887120;

			// aapt resource value: 0x7f0f0411
			public const int Widget_Material3_MaterialCalendar_HeaderSelection_Fullscreen = 2131887121;

			// aapt resource value: 0x7f0f0412
			public const int Widget_Material3_MaterialCalendar_HeaderTitle = 2131887122;

			// aapt resource value: 0x7f0f0413
			public const int Widget_Material3_MaterialCalendar_HeaderToggleButton = 2131887123;

			// aapt resource value: 0x7f0f0414
			public const int Widget_Material3_MaterialCalendar_Item = 2131887124;

			// aapt resource value: 0x7f0f0415
			public const int Widget_Material3_MaterialCalendar_MonthNavigationButton = 2131887125;

			// aapt resource value: 0x7f0f0416
			public const int Widget_Material3_MaterialCalendar_MonthTextView = 2131887126;

			// aapt resource value: 0x7f0f0417
			public const int Widget_Material3_MaterialCalendar_Year = 2131887127;

			// aapt resource value: 0x7f0f041a
			public const int Widget_Material3_MaterialCalendar_YearNavigationButton = 2131887130;

			// aapt resource value: 0x7f0f0418
			public const int Widget_Material3_MaterialCalendar_Year_Selected = 2131887128;

			// aapt resource value: 0x7f0f0419
			public const int Widget_Material3_MaterialCalendar_Year_Today = 2131887129;

			// aapt resource value: 0x7f0f041b
			public const int Widget_Material3_MaterialDivider = 2131887131;

			// aapt resource value: 0x7f0f041c
			public const int Widget_Material3_MaterialDivider_Heavy = 2131887132;

			// aapt resource value: 0x7f0f041d
			public const int Widget_Material3_MaterialTimePicker = 2131887133;

			// aapt resource value: 0x7f0f041e
			public const int Widget_Material3_MaterialTimePicker_Button = 2131887134;

			// aapt resource value: 0x7f0f041f
			public const int Widget_Material3_MaterialTimePicker_Clock = 2131887135;

			// aapt resource value: 0x7f0f0420
			public const int Widget_Material3_MaterialTimePicker_Display = 2131887136;

			// aapt resource value: 0x7f0f0421
			public const int Widget_Material3_MaterialTimePicker_Display_Divider = 2131887137;

			// aapt resource value: 0x7f0f0422
			public const int Widget_Material3_MaterialTimePicker_Display_HelperText = 2131887138;

			// aapt resource value: 0x7f0f0423
			public const int Widget_Material3_MaterialTimePicker_Display_TextInputEditText = 2131887139;

			// aapt resource value: 0x7f0f0424
			public const int Widget_Material3_MaterialTimePicker_Display_TextInputLayout = 2131887140;

			// aapt resource value: 0x7f0f0425
			public const int Widget_Material3_MaterialTimePicker_ImageButton = 2131887141;

			// aapt resource value: 0x7f0f0426
			public const int Widget_Material3_NavigationRailView = 2131887142;

			// aapt resource value: 0x7f0f0427
			public const int Widget_Material3_NavigationRailView_ActiveIndicator = 2131887143;

			// aapt resource value: 0x7f0f0428
			public const int Widget_Material3_NavigationView = 2131887144;

			// aapt resource value: 0x7f0f0429
			public const int Widget_Material3_PopupMenu = 2131887145;

			// aapt resource value: 0x7f0f042a
			public const int Widget_Material3_PopupMenu_ContextMenu = 2131887146;

			// aapt resource value: 0x7f0f042b
			public const int Widget_Material3_PopupMenu_ListPopupWindow = 2131887147;

			// aapt resource value: 0x7f0f042c
			public const int Widget_Material3_PopupMenu_Overflow = 2131887148;

			// aapt resource value: 0x7f0f042d
			public const int Widget_Material3_Slider = 2131887149;

			// aapt resource value: 0x7f0f042e
			public const int Widget_Material3_Snackbar = 2131887150;

			// aapt resource value: 0x7f0f042f
			public const int Widget_Material3_Snackbar_FullWidth = 2131887151;

			// aapt resource value: 0x7f0f0430
			public const int Widget_Material3_Snackbar_TextView = 2131887152;

			// aapt resource value: 0x7f0f0431
			public const int Widget_Material3_TabLayout = 2131887153;

			// aapt resource value: 0x7f0f0432
			public const int Widget_Material3_TabLayout_OnSurface = 2131887154;

			// aapt resource value: 0x7f0f0433
			public const int Widget_Material3_TabLayout_Secondary = 2131887155;

			// aapt resource value: 0x7f0f0434
			public const int Widget_Material3_TextInputEditText_FilledBox = 2131887156;

			// aapt resource value: 0x7f0f0435
			public const int Widget_Material3_TextInputEditText_FilledBox_Dense = 2131887157;

			// aapt resource value: 0x7f0f0436
			public const int Widget_Material3_TextInputEditText_OutlinedBox = 2131887158;

			// aapt resource value: 0x7f0f0437
			public const int Widget_Material3_TextInputEditText_OutlinedBox_Dense = 2131887159;

			// aapt resource value: 0x7f0f0438
			public const int Widget_Material3_TextInputLayout_FilledBox = 2131887160;

			// aapt resource value: 0x7f0f0439
			public const int Widget_Material3_TextInputLayout_FilledBox_Dense = 2131887161;

			// aapt resource value: 0x7f0f043a
			public const int Widget_Material3_TextInputLayout_FilledBox_Dense_ExposedDropdownMenu = 2131887162;

			// aapt resource value: 0x7f0f043b
			public const int Widget_Material3_TextInputLayout_FilledBox_ExposedDropdownMenu = 2131887163;

			// aapt resource value: 0x7f0f043c
			public const int Widget_Material3_TextInputLayout_OutlinedBox = 2131887164;

			// aapt resource value: 0x7f0f043d
			public const int Widget_Material3_TextInputLayout_OutlinedBox_Dense = 2131887165;

			// aapt resource value: 0x7f0f043e
			public const int Widget_Material3_TextInputLayout_OutlinedBox_Dense_ExposedDropdownMenu = 2131887166;

			// aapt resource value: 0x7f0f043f
			public const int Widget_Material3_TextInputLayout_OutlinedBox_ExposedDropdownMenu = 2131887167;

			// aapt resource value: 0x7f0f0440
			public const int Widget_Material3_Toolbar = 2131887168;

			// aapt resource value: 0x7f0f0441
			public const int Widget_Material3_Toolbar_OnSurface = 2131887169;

			// aapt resource value: 0x7f0f0442
			public const int Widget_Material3_Toolbar_Surface = 2131887170;

			// aapt resource value: 0x7f0f0443
			public const int Widget_Material3_Tooltip = 2131887171;

			// aapt resource value: 0x7f0f0444
			public const int Widget_MaterialComponents_ActionBar_Primary = 2131887172;

			// aapt resource value: 0x7f0f0445
			public const int Widget_MaterialComponents_ActionBar_PrimarySurface = 2131887173;

			// aapt resource value: 0x7f0f0446
			public const int Widget_MaterialComponents_ActionBar_Solid = 2131887174;

			// aapt resource value: 0x7f0f0447
			public const int Widget_MaterialComponents_ActionBar_Surface = 2131887175;

			// aapt resource value: 0x7f0f0448
			public const int Widget_MaterialComponents_ActionMode = 2131887176;

			// aapt resource value: 0x7f0f0449
			public const int Widget_MaterialComponents_AppBarLayout_Primary = 2131887177;

			// aapt resource value: 0x7f0f044a
			public const int Widget_MaterialComponents_AppBarLayout_PrimarySurface = 2131887178;

			// aapt resource value: 0x7f0f044b
			public const int Widget_MaterialComponents_AppBarLayout_Surface = 2131887179;

			// aapt resource value: 0x7f0f044c
			public const int Widget_MaterialComponents_AutoCompleteTextView_FilledBox = 2131887180;

			// aapt resource value: 0x7f0f044d
			public const int Widget_MaterialComponents_AutoCompleteTextView_FilledBox_Dense = 2131887181;

			// aapt resource value: 0x7f0f044e
			public const int Widget_MaterialComponents_AutoCompleteTextView_OutlinedBox = 2131887182;

			// aapt resource value: 0x7f0f044f
			public const int Widget_MaterialComponents_AutoCompleteTextView_OutlinedBox_Dense = 2131887183;

			// aapt resource value: 0x7f0f0450
			public const int Widget_MaterialComponents_Badge = 2131887184;

			// aapt resource value: 0x7f0f0451
			public const int Widget_MaterialComponents_BottomAppBar = 2131887185;

			// aapt resource value: 0x7f0f0452
			public const int Widget_MaterialComponents_BottomAppBar_Colored = 2131887186;

			// aapt resource value: 0x7f0f0453
			public const int Widget_MaterialComponents_BottomAppBar_PrimarySurface = 2131887187;

			// aapt resource value: 0x7f0f0454
			public const int Widget_MaterialComponents_BottomNavigationView = 2131887188;

			// aapt resource value: 0x7f0f0455
			public const int Widget_MaterialComponents_BottomNavigationView_Colored = 2131887189;

			// aapt resource value: 0x7f0f0456
			public const int Widget_MaterialComponents_BottomNavigationView_PrimarySurface = 2131887190;

			// aapt resource value: 0x7f0f0457
			public const int Widget_MaterialComponents_BottomSheet = 2131887191;

			// aapt resource value: 0x7f0f0458
			public const int Widget_MaterialComponents_BottomSheet_Modal = 2131887192;

			// aapt resource value: 0x7f0f0459
			public const int Widget_MaterialComponents_Button = 2131887193;

			// aapt resource value: 0x7f0f045a
			public const int Widget_MaterialComponents_Button_Icon = 2131887194;

			// aapt resource value: 0x7f0f045b
			public const int Widget_MaterialComponents_Button_OutlinedButton = 2131887195;

			// aapt resource value: 0x7f0f045c
			public const int Widget_MaterialComponents_Button_OutlinedButton_Icon = 2131887196;

			// aapt resource value: 0x7f0f045d
			public const int Widget_MaterialComponents_Button_TextButton = 2131887197;

			// aapt resource value: 0x7f0f045e
			public const int Widget_MaterialComponents_Button_TextButton_Dialog = 2131887198;

			// aapt resource value: 0x7f0f045f
			public const int Widget_MaterialComponents_Button_TextButton_Dialog_Flush = 2131887199;

			// aapt resource value: 0x7f0f0460
			public const int Widget_MaterialComponents_Button_TextButton_Dialog_Icon = 2131887200;

			// aapt resource value: 0x7f0f0461
			public const int Widget_MaterialComponents_Button_TextButton_Icon = 2131887201;

			// aapt resource value: 0x7f0f0462
			public const int Widget_MaterialComponents_Button_TextButton_Snackbar = 2131887202;

			// aapt resource value: 0x7f0f0463
			public const int Widget_MaterialComponents_Button_UnelevatedButton = 2131887203;

			// aapt resource value: 0x7f0f0464
			public const int Widget_MaterialComponents_Button_UnelevatedButton_Icon = 2131887204;

			// aapt resource value: 0x7f0f0465
			public const int Widget_MaterialComponents_CardView = 2131887205;

			// aapt resource value: 0x7f0f0466
			public const int Widget_MaterialComponents_CheckedTextView = 2131887206;

			// aapt resource value: 0x7f0f046b
			public const int Widget_MaterialComponents_ChipGroup = 2131887211;

			// aapt resource value: 0x7f0f0467
			public const int Widget_MaterialComponents_Chip_Action = 2131887207;

			// aapt resource value: 0x7f0f0468
			public const int Widget_MaterialComponents_Chip_Choice = 2131887208;

			// aapt resource value: 0x7f0f0469
			public const int Widget_MaterialComponents_Chip_Entry = 2131887209;

			// aapt resource value: 0x7f0f046a
			public const int Widget_MaterialComponents_Chip_Filter = 2131887210;

			// aapt resource value: 0x7f0f046c
			public const int Widget_MaterialComponents_CircularProgressIndicator = 2131887212;

			// aapt resource value: 0x7f0f046d
			public const int Widget_MaterialComponents_CircularProgressIndicator_ExtraSmall = 2131887213;

			// aapt resource value: 0x7f0f046e
			public const int Widget_MaterialComponents_CircularProgressIndicator_Medium = 2131887214;

			// aapt resource value: 0x7f0f046f
			public const int Widget_MaterialComponents_CircularProgressIndicator_Small = 2131887215;

			// aapt resource value: 0x7f0f0470
			public const int Widget_MaterialComponents_CollapsingToolbar = 2131887216;

			// aapt resource value: 0x7f0f0471
			public const int Widget_MaterialComponents_CompoundButton_CheckBox = 2131887217;

			// aapt resource value: 0x7f0f0472
			public const int Widget_MaterialComponents_CompoundButton_RadioButton = 2131887218;

			// aapt resource value: 0x7f0f0473
			public const int Widget_MaterialComponents_CompoundButton_Switch = 2131887219;

			// aapt resource value: 0x7f0f0474
			public const int Widget_MaterialComponents_ExtendedFloatingActionButton = 2131887220;

			// aapt resource value: 0x7f0f0475
			public const int Widget_MaterialComponents_ExtendedFloatingActionButton_Icon = 2131887221;

			// aapt resource value: 0x7f0f0476
			public const int Widget_MaterialComponents_FloatingActionButton = 2131887222;

			// aapt resource value: 0x7f0f0477
			public const int Widget_MaterialComponents_Light_ActionBar_Solid = 2131887223;

			// aapt resource value: 0x7f0f0478
			public const int Widget_MaterialComponents_LinearProgressIndicator = 2131887224;

			// aapt resource value: 0x7f0f0479
			public const int Widget_MaterialComponents_MaterialButtonToggleGroup = 2131887225;

			// aapt resource value: 0x7f0f047a
			public const int Widget_MaterialComponents_MaterialCalendar = 2131887226;

			// aapt resource value: 0x7f0f047b
			public const int Widget_MaterialComponents_MaterialCalendar_Day = 2131887227;

			// aapt resource value: 0x7f0f047f
			public const int Widget_MaterialComponents_MaterialCalendar_DayOfWeekLabel = 2131887231;

			// aapt resource value: 0x7f0f0480
			public const int Widget_MaterialComponents_MaterialCalendar_DayTextView = 2131887232;

			// aapt resource value: 0x7f0f047c
			public const int Widget_MaterialComponents_MaterialCalendar_Day_Invalid = 2131887228;

			// aapt resource value: 0x7f0f047d
			public const int Widget_MaterialComponents_MaterialCalendar_Day_Selected = 2131887229;

			// aapt resource value: 0x7f0f047e
			public const int Widget_MaterialComponents_MaterialCalendar_Day_Today = 2131887230;

			// aapt resource value: 0x7f0f0481
			public const int Widget_MaterialComponents_MaterialCalendar_Fullscreen = 2131887233;

			// aapt resource value: 0x7f0f0482
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderCancelButton = 2131887234;

			// aapt resource value: 0x7f0f0483
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderConfirmButton = 2131887235;

			// aapt resource value: 0x7f0f0484
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderDivider = 2131887236;

			// aapt resource value: 0x7f0f0485
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderLayout = 2131887237;

			// aapt resource value: 0x7f0f0486
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderSelection = 2131887238;

			// aapt resource value: 0x7f0f0487
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderSelection_Fullscreen = 2131887239;

			// aapt resource value: 0x7f0f0488
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderTitle = 2131887240;

			// aapt resource value: 0x7f0f0489
			public const int Widget_MaterialComponents_MaterialCalendar_HeaderToggleButton = 2131887241;

			// aapt resource value: 0x7f0f048a
			public const int Widget_MaterialComponents_MaterialCalendar_Item = 2131887242;

			// aapt resource value: 0x7f0f048b
			public const int Widget_MaterialComponents_MaterialCalendar_MonthNavigationButton = 2131887243;

			// aapt resource value: 0x7f0f048c
			public const int Widget_MaterialComponents_MaterialCalendar_MonthTextView = 2131887244;

			// aapt resource value: 0x7f0f048d
			public const int Widget_MaterialComponents_MaterialCalendar_Year = 2131887245;

			// aapt resource value: 0x7f0f0490
			public const int Widget_MaterialComponents_MaterialCalendar_YearNavigationButton = 2131887248;

			// aapt resource value: 0x7f0f048e
			public const int Widget_MaterialComponents_MaterialCalendar_Year_Selected = 2131887246;

			// aapt resource value: 0x7f0f048f
			public const int Widget_MaterialComponents_MaterialCalendar_Year_Today = 2131887247;

			// aapt resource value: 0x7f0f0491
			public const int Widget_MaterialComponents_MaterialDivider = 2131887249;

			// aapt resource value: 0x7f0f0492
			public const int Widget_MaterialComponents_NavigationRailView = 2131887250;

			// aapt resource value: 0x7f0f0493
			public const int Widget_MaterialComponents_NavigationRailView_Colored = 2131887251;

			// aapt resource value: 0x7f0f0494
			public const int Widget_MaterialComponents_NavigationRailView_Colored_Compact = 2131887252;

			// aapt resource value: 0x7f0f0495
			public const int Widget_MaterialComponents_NavigationRailView_Compact = 2131887253;

			// aapt resource value: 0x7f0f0496
			public const int Widget_MaterialComponents_NavigationRailView_PrimarySurface = 2131887254;

			// aapt resource value: 0x7f0f0497
			public const int Widget_MaterialComponents_NavigationView = 2131887255;

			// aapt resource value: 0x7f0f0498
			public const int Widget_MaterialComponents_PopupMenu = 2131887256;

			// aapt resource value: 0x7f0f0499
			public const int Widget_MaterialComponents_PopupMenu_ContextMenu = 2131887257;

			// aapt resource value: 0x7f0f049a
			public const int Widget_MaterialComponents_PopupMenu_ListPopupWindow = 2131887258;

			// aapt resource value: 0x7f0f049b
			public const int Widget_MaterialComponents_PopupMenu_Overflow = 2131887259;

			// aapt resource value: 0x7f0f049c
			public const int Widget_MaterialComponents_ProgressIndicator = 2131887260;

			// aapt resource value: 0x7f0f049d
			public const int Widget_MaterialComponents_ShapeableImageView = 2131887261;

			// aapt resource value: 0x7f0f049e
			public const int Widget_MaterialComponents_Slider = 2131887262;

			// aapt resource value: 0x7f0f049f
			public const int Widget_MaterialComponents_Snackbar = 2131887263;

			// aapt resource value: 0x7f0f04a0
			public const int Widget_MaterialComponents_Snackbar_FullWidth = 2131887264;

			// aapt resource value: 0x7f0f04a1
			public const int Widget_MaterialComponents_Snackbar_TextView = 2131887265;

			// aapt resource value: 0x7f0f04a2
			public const int Widget_MaterialComponents_TabLayout = 2131887266;

			// aapt resource value: 0x7f0f04a3
			public const int Widget_MaterialComponents_TabLayout_Colored = 2131887267;

			// aapt resource value: 0x7f0f04a4
			public const int Widget_MaterialComponents_TabLayout_PrimarySurface = 2131887268;

			// aapt resource value: 0x7f0f04a5
			public const int Widget_MaterialComponents_TextInputEditText_FilledBox = 2131887269;

			// aapt resource value: 0x7f0f04a6
			public const int Widget_MaterialComponents_TextInputEditText_FilledBox_Dense = 2131887270;

			// aapt resource value: 0x7f0f04a7
			public const int Widget_MaterialComponents_TextInputEditText_OutlinedBox = 2131887271;

			// aapt resource value: 0x7f0f04a8
			public const int Widget_MaterialComponents_TextInputEditText_OutlinedBox_Dense = 2131887272;

			// aapt resource value: 0x7f0f04a9
			public const int Widget_MaterialComponents_TextInputLayout_FilledBox = 2131887273;

			// aapt resource value: 0x7f0f04aa
			public const int Widget_MaterialComponents_TextInputLayout_FilledBox_Dense = 2131887274;

			// aapt resource value: 0x7f0f04ab
			public const int Widget_MaterialComponents_TextInputLayout_FilledBox_Dense_ExposedDropdownMenu = 2131887275;

			// aapt resource value: 0x7f0f04ac
			public const int Widget_MaterialComponents_TextInputLayout_FilledBox_ExposedDropdownMenu = 2131887276;

			// aapt resource value: 0x7f0f04ad
			public const int Widget_MaterialComponents_TextInputLayout_OutlinedBox = 2131887277;

			// aapt resource value: 0x7f0f04ae
			public const int Widget_MaterialComponents_TextInputLayout_OutlinedBox_Dense = 2131887278;

			// aapt resource value: 0x7f0f04af
			public const int Widget_MaterialComponents_TextInputLayout_OutlinedBox_Dense_ExposedDropdownMenu = 2131887279;

			// aapt resource value: 0x7f0f04b0
			public const int Widget_MaterialComponents_TextInputLayout_OutlinedBox_ExposedDropdownMenu = 2131887280;

			// aapt resource value: 0x7f0f04b1
			public const int Widget_MaterialComponents_TextView = 2131887281;

			// aapt resource value: 0x7f0f04b2
			public const int Widget_MaterialComponents_TimePicker = 2131887282;

			// aapt resource value: 0x7f0f04b3
			public const int Widget_MaterialComponents_TimePicker_Button = 2131887283;

			// aapt resource value: 0x7f0f04b4
			public const int Widget_MaterialComponents_TimePicker_Clock = 2131887284;

			// aapt resource value: 0x7f0f04b5
			public const int Widget_MaterialComponents_TimePicker_Display = 2131887285;

			// aapt resource value: 0x7f0f04b6
			public const int Widget_MaterialComponents_TimePicker_Display_Divider = 2131887286;

			// aapt resource value: 0x7f0f04b7
			public const int Widget_MaterialComponents_TimePicker_Display_HelperText = 2131887287;

			// aapt resource value: 0x7f0f04b8
			public const int Widget_MaterialComponents_TimePicker_Display_TextInputEditText = 2131887288;

			// aapt resource value: 0x7f0f04b9
			public const int Widget_MaterialComponents_TimePicker_Display_TextInputLayout = 2131887289;

			// aapt resource value: 0x7f0f04ba
			public const int Widget_MaterialComponents_TimePicker_ImageButton = 2131887290;

			// aapt resource value: 0x7f0f04bb
			public const int Widget_MaterialComponents_TimePicker_ImageButton_ShapeAppearance = 2131887291;

			// aapt resource value: 0x7f0f04bc
			public const int Widget_MaterialComponents_Toolbar = 2131887292;

			// aapt resource value: 0x7f0f04bd
			public const int Widget_MaterialComponents_Toolbar_Primary = 2131887293;

			// aapt resource value: 0x7f0f04be
			public const int Widget_MaterialComponents_Toolbar_PrimarySurface = 2131887294;

			// aapt resource value: 0x7f0f04bf
			public const int Widget_MaterialComponents_Toolbar_Surface = 2131887295;

			// aapt resource value: 0x7f0f04c0
			public const int Widget_MaterialComponents_Tooltip = 2131887296;

			// aapt resource value: 0x7f0f04c1
			public const int Widget_Support_CoordinatorLayout = 2131887297;
		}
	}
}
#pragma warning restore 1591
