/*
 * Supplies the text shown by the XtraGrid components by overriding
 * GridLocalizer.GetLocalizedString. The constructor stores a translation logger and a text
 * provider. Each handled GridStringId, written as a cast integer, maps either to
 * textProvider.GetText with a numeric key or to a fixed Resources2.StringTable entry. Unhandled
 * ids are reported through the logger and answered with the base class text behind a fixed prefix.
 * Several keys are shared with the editors localizer, so one provider entry can drive text in both
 * grids and editors.
 */
using DevExpress.XtraGrid.Localization;
using TextLookup;
using System.Runtime.CompilerServices;

namespace App.Localization.Grid
{
    public class GridTextLocalizer : GridLocalizer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GridTextLocalizer(ITranslationLogger logger, ITextProvider provider)
        {
            // Neither argument is checked. A null provider fails on the first id that maps to a
            // GetText key, and a null logger fails on the first unhandled id.
            translationLogger = logger;
            textProvider = provider;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                // Ids 85 through 71 in the first run take keys 20448 to 20467 in case order, not
                // id order. For example, id 85 gets 20448 while id 5 gets 20452.
                case (GridStringId)85:
                    return textProvider.GetText(20448L);
                case (GridStringId)7:
                    return textProvider.GetText(20449L);
                case (GridStringId)8:
                    return textProvider.GetText(20450L);
                case (GridStringId)9:
                    return textProvider.GetText(20451L);
                case (GridStringId)5:
                    return textProvider.GetText(20452L);
                case (GridStringId)6:
                    return textProvider.GetText(20453L);
                case (GridStringId)69:
                    return textProvider.GetText(20454L);
                case (GridStringId)70:
                    return textProvider.GetText(20455L);
                case (GridStringId)33:
                    return textProvider.GetText(20456L);
                case (GridStringId)34:
                    return textProvider.GetText(20457L);
                case (GridStringId)91:
                    return textProvider.GetText(20458L);
                case (GridStringId)38:
                    return textProvider.GetText(20459L);
                case (GridStringId)79:
                    return textProvider.GetText(20460L);
                case (GridStringId)39:
                    return textProvider.GetText(20461L);
                case (GridStringId)41:
                    return textProvider.GetText(20462L);
                case (GridStringId)44:
                    return textProvider.GetText(20463L);
                case (GridStringId)93:
                    return textProvider.GetText(20464L);
                case (GridStringId)45:
                    return textProvider.GetText(20465L);
                case (GridStringId)37:
                    return textProvider.GetText(20466L);
                case (GridStringId)71:
                    return textProvider.GetText(20467L);
                // Id 14 and id 98 both return key 20400, which the editors localizer also uses for
                // its id 66. Id 17 and id 99 share 20390 with editors id 67.
                case (GridStringId)14:
                    return textProvider.GetText(20400L);
                // Ids 10, 11 and 13 take 20478 to 20480, and id 12 between them reuses 20401 from
                // the editors localizer.
                case (GridStringId)10:
                    return textProvider.GetText(20478L);
                case (GridStringId)11:
                    return textProvider.GetText(20479L);
                case (GridStringId)13:
                    return textProvider.GetText(20480L);
                case (GridStringId)12:
                    return textProvider.GetText(20401L);
                case (GridStringId)17:
                    return textProvider.GetText(20390L);
                case (GridStringId)98:
                    return textProvider.GetText(20400L);
                case (GridStringId)99:
                    return textProvider.GetText(20390L);
                // Id 100 takes 20481, and id 101 repeats key 20464 from id 93, so those two show
                // the same text.
                case (GridStringId)100:
                    return textProvider.GetText(20481L);
                case (GridStringId)101:
                    return textProvider.GetText(20464L);
                // The remaining ids return fixed string-table entries and do not follow provider
                // data.
                case (GridStringId)72:
                    return Resources2.StringTable.DecodeString(1012756);
                case (GridStringId)36:
                    return Resources2.StringTable.DecodeString(1012794);
                case (GridStringId)97:
                    return Resources2.StringTable.DecodeString(1012834);
                case (GridStringId)94:
                    return Resources2.StringTable.DecodeString(1012868);
                case (GridStringId)175:
                    return Resources2.StringTable.DecodeString(1012912);
                case (GridStringId)176:
                    return Resources2.StringTable.DecodeString(1012924);
                case (GridStringId)73:
                    return Resources2.StringTable.DecodeString(1012938);
                case (GridStringId)92:
                    return Resources2.StringTable.DecodeString(1012976);
                case (GridStringId)192:
                    return Resources2.StringTable.DecodeString(1013014);
                default:
                    {
                        // The logger receives a fixed label, the enum name of the id and the base
                        // GridLocalizer text. The return value is that base text behind a fixed
                        // prefix, so an unmapped id such as 1 still shows the library default.
                        // base.GetLocalizedString runs twice, once for each use.
                        translationLogger.SetUnknownTranslation(Resources2.StringTable.DecodeString(1013064), id.ToString(), base.GetLocalizedString(id));
                        return Resources2.StringTable.DecodeString(1013136) + base.GetLocalizedString(id);
                    }
            }
        }
        /// <summary>
        /// Both fields are assigned only in the constructor and read in GetLocalizedString.
        /// </summary>
        readonly ITranslationLogger translationLogger;
        readonly ITextProvider textProvider;
    }
}
