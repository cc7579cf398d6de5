/*
 * Builds two string-to-string maps for the main form, each a new Dictionary filled from a fixed
 * list of entries. Every key comes from StringTable.DecodeString applied to an integer argument.
 * Every value comes from one of two places: AppHelper.LookupOrPrefix over the form's captionTexts
 * field with a second decoded string, or GetText on the object returned by
 * GetViewerBridge().GetState(). The two methods share only captionTexts and the viewer bridge, and
 * neither needs the other to have run first. Nothing is cached, so each call decodes and looks up
 * every entry again, and each result reflects the current contents of captionTexts and the viewer
 * state.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using App.Localization;
using App.Utilities;
using Contracts;
using DevExpress.XtraEditors;
using Resources2;

namespace App.Forms2
{
	public partial class MainForm : XtraForm, IToolTipHost, ITranslationLogger
	{
		/// <summary>
		/// NoInlining stops the JIT from folding this builder into its caller, so it stays a
		/// separate stack frame. The map holds 42 entries. Thirty-four values are read through
		/// LookupOrPrefix against captionTexts, and eight come from the viewer state's GetText with
		/// the long identifiers written inline. The dictionary uses the default string comparer,
		/// which is ordinal and case-sensitive, so a lookup must match a decoded key exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Dictionary<string, string> BuildPrimaryStrings()
		{
			// The collection initializer calls Add once per pair, in the order listed, and
			// evaluates the key before the value. If two decoded keys are equal, Add throws
			// ArgumentException and no dictionary is returned. A null key throws
			// ArgumentNullException in the same way, while a null value is stored without error.
			// Each GetText entry calls GetViewerBridge() and GetState() again rather than reusing
			// one state object, so the state is fetched eight times per build. A null bridge or
			// state would raise NullReferenceException partway through construction.
			return new Dictionary<string, string>
			{
				{
					StringTable.DecodeString(461960),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(461994))
				},
				{
					StringTable.DecodeString(462028),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462058))
				},
				{
					StringTable.DecodeString(462088),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462124))
				},
				{
					StringTable.DecodeString(462160),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462194))
				},
				{
					StringTable.DecodeString(462228),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462254))
				},
				{
					StringTable.DecodeString(462280),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462316))
				},
				{
					StringTable.DecodeString(462352),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462380))
				},
				{
					StringTable.DecodeString(462420),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462450))
				},
				{
					StringTable.DecodeString(462492),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462516))
				},
				{
					StringTable.DecodeString(462546),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462566))
				},
				{
					StringTable.DecodeString(462592),
					GetViewerBridge().GetState().GetText(21115L)
				},
				{
					StringTable.DecodeString(462616),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462644))
				},
				{
					StringTable.DecodeString(462678),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462712))
				},
				{
					StringTable.DecodeString(462746),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462768))
				},
				{
					StringTable.DecodeString(462790),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462818))
				},
				{
					StringTable.DecodeString(462846),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462874))
				},
				{
					StringTable.DecodeString(462902),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462924))
				},
				{
					StringTable.DecodeString(462946),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(462976))
				},
				{
					StringTable.DecodeString(463006),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463036))
				},
				{
					StringTable.DecodeString(463066),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463094))
				},
				{
					StringTable.DecodeString(463122),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463148))
				},
				{
					StringTable.DecodeString(463174),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463198))
				},
				{
					StringTable.DecodeString(463222),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463260))
				},
				{
					StringTable.DecodeString(463296),
					GetViewerBridge().GetState().GetText(29085L)
				},
				{
					StringTable.DecodeString(463334),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463376))
				},
				{
					StringTable.DecodeString(463418),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463448))
				},
				{
					StringTable.DecodeString(463478),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463514))
				},
				{
					StringTable.DecodeString(463550),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463586))
				},
				{
					StringTable.DecodeString(463622),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463652))
				},
				{
					StringTable.DecodeString(463682),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463720))
				},
				{
					StringTable.DecodeString(463758),
					GetViewerBridge().GetState().GetText(29092L)
				},
				{
					StringTable.DecodeString(463796),
					GetViewerBridge().GetState().GetText(29219L)
				},
				{
					StringTable.DecodeString(463842),
					GetViewerBridge().GetState().GetText(29093L)
				},
				{
					StringTable.DecodeString(463878),
					GetViewerBridge().GetState().GetText(29094L)
				},
				{
					StringTable.DecodeString(463912),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(463944))
				},
				{
					StringTable.DecodeString(463976),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464014))
				},
				{
					StringTable.DecodeString(464052),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464086))
				},
				{
					StringTable.DecodeString(464120),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464162))
				},
				{
					StringTable.DecodeString(464204),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464250))
				},
				{
					StringTable.DecodeString(464296),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464322))
				},
				{
					StringTable.DecodeString(464348),
					GetViewerBridge().GetState().GetText(29984L)
				},
				{
					StringTable.DecodeString(464382),
					GetViewerBridge().GetState().GetText(29983L)
				}
			};
		}

		/// <summary>
		/// Marked NoInlining like the primary builder. This map has 33 entries. All but one take
		/// their value from captionTexts through LookupOrPrefix; the exception reads GetText(29152)
		/// from the viewer state. Its keys are decoded separately from BuildPrimaryStrings, so a
		/// key string present in both maps causes no error here. Any code that combined the two
		/// maps with Add would throw on such a shared key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private Dictionary<string, string> BuildSecondaryStrings()
		{
			// As in the primary builder, Add runs once per entry in order and throws
			// ArgumentException on a repeated decoded key, which discards the partly built
			// dictionary. To edit an entry, change the integer passed to DecodeString for the key
			// or for the captionTexts lookup. The two integers in a pair are independent, so a key
			// can be pointed at a different caption without touching the neighbouring entries. A
			// new dictionary is allocated on every call, so a returned map is a snapshot that
			// later changes to captionTexts do not update.
			return new Dictionary<string, string>
			{
				{
					StringTable.DecodeString(464424),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464458))
				},
				{
					StringTable.DecodeString(464492),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464522))
				},
				{
					StringTable.DecodeString(464552),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464588))
				},
				{
					StringTable.DecodeString(464624),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464658))
				},
				{
					StringTable.DecodeString(464692),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464718))
				},
				{
					StringTable.DecodeString(464744),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464780))
				},
				{
					StringTable.DecodeString(464816),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464844))
				},
				{
					StringTable.DecodeString(464882),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464912))
				},
				{
					StringTable.DecodeString(464952),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(464976))
				},
				{
					StringTable.DecodeString(465006),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465026))
				},
				{
					StringTable.DecodeString(465052),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465080))
				},
				{
					StringTable.DecodeString(465114),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465148))
				},
				{
					StringTable.DecodeString(465182),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465204))
				},
				{
					StringTable.DecodeString(465226),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465254))
				},
				{
					StringTable.DecodeString(465282),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465310))
				},
				{
					StringTable.DecodeString(465338),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465360))
				},
				{
					StringTable.DecodeString(465382),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465412))
				},
				{
					StringTable.DecodeString(465442),
					GetViewerBridge().GetState().GetText(29152L)
				},
				{
					StringTable.DecodeString(465470),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465494))
				},
				{
					StringTable.DecodeString(465518),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465542))
				},
				{
					StringTable.DecodeString(465566),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465608))
				},
				{
					StringTable.DecodeString(465650),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465680))
				},
				{
					StringTable.DecodeString(465710),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465746))
				},
				{
					StringTable.DecodeString(465782),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465818))
				},
				{
					StringTable.DecodeString(465854),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465884))
				},
				{
					StringTable.DecodeString(465914),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(465952))
				},
				{
					StringTable.DecodeString(465990),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466026))
				},
				{
					StringTable.DecodeString(466052),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466084))
				},
				{
					StringTable.DecodeString(466116),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466148))
				},
				{
					StringTable.DecodeString(466180),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466218))
				},
				{
					StringTable.DecodeString(466256),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466290))
				},
				{
					StringTable.DecodeString(466324),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466366))
				},
				{
					StringTable.DecodeString(466408),
					AppHelper.LookupOrPrefix(captionTexts, StringTable.DecodeString(466454))
				}
			};
		}
	}
}
