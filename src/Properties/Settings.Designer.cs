namespace DesktopCalendar.Properties
{
	internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)Synchronized(new Settings());

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[System.Configuration.UserScopedSetting]
		[System.Configuration.DefaultSettingValue("0, 0")]
		public Point FormLocation
		{
			get
			{
				return (Point)this["FormLocation"];
			}
			set
			{
				this["FormLocation"] = value;
			}
		}

		// A width under 200 makes the first start take Form1_Load's default place and size.
		[System.Configuration.UserScopedSetting]
		[System.Configuration.DefaultSettingValue("0, 0")]
		public Size FormSize
		{
			get
			{
				return (Size)this["FormSize"];
			}
			set
			{
				this["FormSize"] = value;
			}
		}
	}
}
