using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using App.Localization;
using Contracts;
using IniFiles;
using Localization3;
using Resources2;

namespace BandedGridPages
{
	public partial class BandedGridForm : XtraForm, IToolTipHost, ITranslationLogger
	{
		/// <summary>
		/// Runs once, before the form type is first used, so every instance shares one settings
		/// path and store.
		/// </summary>
		static BandedGridForm()
		{
			BandedGridForm.settingsPath = Path.Combine(AppPaths.aRPQJQGSn(), StringTable.DecodeString(1359954));
			// Must follow the path assignment, since the store is opened on that combined path.
			BandedGridForm.settingsStore = new FileStore(BandedGridForm.settingsPath);
		}

		/// <summary>
		/// Carries a status text together with the foreground and background colours to show it in.
		/// </summary>
		public class StatusMessageEventArgs : EventArgs
		{
			public string Name { get; set; }

			public Color ForeColor { get; set; }

			public Color BackColor { get; set; }

			public StatusMessageEventArgs(string name, Color foreColor, Color backColor)
			{
				this.ForeColor = foreColor;
				this.BackColor = backColor;
				this.Name = name;
			}
		}

		public class BusyStateEventArgs : EventArgs
		{
			public string Message { get; set; }

			public bool IsVisible { get; set; }

			/// <summary>
			/// The name argument becomes Message and allPeriods becomes IsVisible.
			/// </summary>
			public BusyStateEventArgs(string name, bool allPeriods)
			{
				this.Message = name;
				this.IsVisible = allPeriods;
			}
		}
	}
}
