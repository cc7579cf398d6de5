namespace App.Ribbon
{
	using System;
	using System.Configuration;
	using App.Settings2;

	/// <summary>
	/// The state of the running program that the main window reads: the 3D view options of the
	/// settings, the machine, and the update server from the program's configuration file.
	/// </summary>
	internal static class AppContext
	{
		public static bool ShadowVisible { get { return AppSettings.GetInstance().ShadowVisible; } }
		public static bool AxisXYMinusVisible { get { return AppSettings.GetInstance().AxisXYMinusVisible; } }
		public static bool AxisXYZPlusVisible { get { return AppSettings.GetInstance().AxisXYZPlusVisible; } }
		public static bool LoadXVisible { get { return AppSettings.GetInstance().LoadXVisible; } }
		public static bool LoadYVisible { get { return AppSettings.GetInstance().LoadYVisible; } }
		public static bool LoadZVisible { get { return AppSettings.GetInstance().LoadZVisible; } }
		public static bool MomentXVisible { get { return AppSettings.GetInstance().MomentXVisible; } }
		public static bool MomentYVisible { get { return AppSettings.GetInstance().MomentYVisible; } }
		public static bool MomentZVisible { get { return AppSettings.GetInstance().MomentZVisible; } }
		public static int EditDelay { get { return AppSettings.GetInstance().EditDelay; } }

		public static string GetMachineName()
		{
			return Environment.MachineName;
		}

		/// <summary>True while Windows is ending the session, so the main window closes without asking.</summary>
		public static bool IsClosingForced()
		{
			return Environment.HasShutdownStarted;
		}

		/// <summary>The update channel: 1 takes test versions, 0 the released ones.</summary>
		public static int Update()
		{
			int channel;
			return int.TryParse(ConfigurationManager.AppSettings["UpdateChannel"], out channel) ? channel : 0;
		}

		public static string GetUpdateUrl()
		{
			return ConfigurationManager.AppSettings["UpdateUrl"] ?? "http://localhost/";
		}
	}
}
