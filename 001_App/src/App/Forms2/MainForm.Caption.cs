/*
 * Builds the main form's caption from a loading marker, the current file path with a suffix, the
 * form's Tag and detail text, using a looked-up format string.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Contracts;
using App.Localization;

namespace App.Forms2
{
	public partial class MainForm : XtraForm, IToolTipHost, ITranslationLogger
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string BuildCaption()
		{
			string text = (isLoading) ? Resources2.StringTable.DecodeString(446936) : string.Empty;
			// A null, empty or whitespace-only path adds nothing, so no suffix is appended.
			string text2 = (string.IsNullOrWhiteSpace(currentFilePath)) ? string.Empty : (currentFilePath + Resources2.StringTable.DecodeString(446944));
			return string.Format(App.Utilities.AppHelper.BuildLookupKey(formats, Resources2.StringTable.DecodeString(446954), 4), text, text2, base.Tag, detailText);
		}
	}
}
