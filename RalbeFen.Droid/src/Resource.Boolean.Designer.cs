#pragma warning disable 1591

namespace RalbeFen.Droid
{


	public partial class Resource
	{
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Boolean
		{
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_embed_tabs = 2131034112;
			
			// aapt resource value: 0x7f040001
			public const int abc_config_actionMenuItemAllCaps = 2131034113;
			
			// aapt resource value: 0x7f040002
			public const int config_materialPreferenceIconSpaceReserved = 2131034114;
			
			// aapt resource value: 0x7f040003
			public const int enable_system_alarm_service_default = 2131034115;
			
			// aapt resource value: 0x7f040004
			public const int enable_system_foreground_service_default = 2131034116;
			
			// aapt resource value: 0x7f040005
			public const int enable_system_job_service_default = 2131034117;
			
			// aapt resource value: 0x7f040006
			public const int isTablet = 2131034118;
			
			// aapt resource value: 0x7f040007
			public const int mtrl_btn_textappearance_all_caps = 2131034119;
			
			// aapt resource value: 0x7f040008
			public const int workmanager_test_configuration = 2131034120;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
	}
}
#pragma warning restore 1591
