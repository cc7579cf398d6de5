using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace MelvaRa.Ribbons
{
	partial class OptionsPanel : XtraUserControl
	{
		private bool IsNamedFont(FontFamily a)
		{
			return a.Name == GetThemeDefinition().khthtXTZAD();
		}

		[Serializable]
		private sealed class ComboItemConverter
		{
			public static readonly ComboItemConverter Instance = new ComboItemConverter();

			public static Func<ImageComboBoxItem, int> ValueSelector;

			internal int GetItemValue(ImageComboBoxItem s)
			{
				return (int)s.Value;
			}
		}
	}
}
