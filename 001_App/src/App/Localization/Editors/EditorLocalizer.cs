/*
 * Supplies the text used by the XtraEditors controls by overriding the editors Localizer. The
 * constructor stores a translation logger and a text provider. GetLocalizedString switches on a
 * StringId, written as a cast integer. Most handled ids return textProvider.GetText for a numeric
 * key, some return a fixed Resources2.StringTable entry, and a few join pieces from both sources.
 * Ids with no case are passed to the logger and answered with the base localizer's text behind a
 * fixed prefix. Several ids deliberately share one key, and some keys are shared with the grid
 * localizer as well.
 */
using DevExpress.XtraEditors.Controls;
using TextLookup;
using System.Runtime.CompilerServices;

namespace App.Localization.Editors
{
    public class EditorLocalizer : Localizer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EditorLocalizer(ITranslationLogger logger, ITextProvider provider)
        {
            // Neither dependency is checked here. A null provider fails on the first id that maps
            // to a GetText key, and a null logger fails only on the default branch.
            translationLogger = logger;
            textProvider = provider;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetLocalizedString(StringId id)
        {
            // Almost every case returns straight from a single lookup. Adding an id means adding a
            // case; otherwise that id falls into the default branch and gets logged on every
            // request.
            switch (id)
            {
                // Ids 24 to 29 take consecutive keys 20382 to 20387. Ids 75 to 78 further down
                // reuse 20382 to 20385, so each pair shows the same text.
                case (StringId)24:
                    return textProvider.GetText(20382L);
                case (StringId)25:
                    return textProvider.GetText(20383L);
                case (StringId)26:
                    return textProvider.GetText(20384L);
                case (StringId)27:
                    return textProvider.GetText(20385L);
                case (StringId)28:
                    return textProvider.GetText(20386L);
                case (StringId)29:
                    return textProvider.GetText(20387L);
                // Ids 68, 69 and 67 get keys 20388, 20389 and 20390 respectively. Key order
                // follows case order, not id order.
                case (StringId)68:
                    return textProvider.GetText(20388L);
                case (StringId)69:
                    return textProvider.GetText(20389L);
                case (StringId)67:
                    return textProvider.GetText(20390L);
                case (StringId)74:
                    return textProvider.GetText(20391L);
                // Ids 75 to 78 repeat the keys of ids 24 to 27, so one edit to a provider entry
                // changes both captions in each pair. Id 79 then takes 20392, which id 82 also
                // embeds.
                case (StringId)75:
                    return textProvider.GetText(20382L);
                case (StringId)76:
                    return textProvider.GetText(20383L);
                case (StringId)77:
                    return textProvider.GetText(20384L);
                case (StringId)78:
                    return textProvider.GetText(20385L);
                case (StringId)79:
                    return textProvider.GetText(20392L);
                case (StringId)4:
                    return textProvider.GetText(20393L);
                case (StringId)124:
                    return textProvider.GetText(20394L);
                case (StringId)10:
                    return textProvider.GetText(20395L);
                case (StringId)11:
                    return textProvider.GetText(20396L);
                case (StringId)42:
                    return textProvider.GetText(20397L);
                case (StringId)3:
                    return textProvider.GetText(20398L);
                // Ids 30 and 31 come from the fixed string table, while id 32 between them reuses
                // key 20386 from id 28.
                case (StringId)30:
                    return Resources2.StringTable.DecodeString(1011634);
                case (StringId)32:
                    return textProvider.GetText(20386L);
                case (StringId)31:
                    return Resources2.StringTable.DecodeString(1012092);
                case (StringId)33:
                    return textProvider.GetText(20399L);
                case (StringId)66:
                    return textProvider.GetText(20400L);
                case (StringId)136:
                    return Resources2.StringTable.DecodeString(1012318);
                // Key 20401 serves id 125 here, id 83 below and grid id 12 in the grid localizer,
                // so all of them change together.
                case (StringId)125:
                    return textProvider.GetText(20401L);
                case (StringId)128:
                    return textProvider.GetText(20402L);
                case (StringId)149:
                    return textProvider.GetText(20403L);
                // Key 20404 is reused by id 86 below.
                case (StringId)126:
                    return textProvider.GetText(20404L);
                case (StringId)145:
                    return Resources2.StringTable.DecodeString(1012324);
                case (StringId)93:
                    return textProvider.GetText(20405L);
                case (StringId)111:
                    return textProvider.GetText(20406L);
                case (StringId)108:
                    return textProvider.GetText(20407L);
                // The run from id 83 onward takes keys 20423 to 20437 in case order. The ids jump
                // around (84, 85, 112, 113, 115, 91...), so locate a case by its id, not by
                // neighbouring keys.
                case (StringId)83:
                    return textProvider.GetText(20401L);
                case (StringId)118:
                    return textProvider.GetText(20408L);
                case (StringId)123:
                    return textProvider.GetText(20409L);
                case (StringId)117:
                    return textProvider.GetText(20410L);
                case (StringId)122:
                    return textProvider.GetText(20411L);
                case (StringId)106:
                    return textProvider.GetText(20412L);
                case (StringId)94:
                    return textProvider.GetText(20413L);
                case (StringId)95:
                    return textProvider.GetText(20414L);
                case (StringId)100:
                    return textProvider.GetText(20415L);
                case (StringId)101:
                    return textProvider.GetText(20416L);
                case (StringId)89:
                    return textProvider.GetText(20417L);
                case (StringId)104:
                    return textProvider.GetText(20418L);
                case (StringId)97:
                    return textProvider.GetText(20419L);
                case (StringId)96:
                    return textProvider.GetText(20420L);
                case (StringId)87:
                    return textProvider.GetText(20421L);
                case (StringId)103:
                    return textProvider.GetText(20422L);
                case (StringId)86:
                    return textProvider.GetText(20404L);
                case (StringId)84:
                    return textProvider.GetText(20423L);
                case (StringId)85:
                    return textProvider.GetText(20424L);
                case (StringId)112:
                    return textProvider.GetText(20425L);
                case (StringId)113:
                    return textProvider.GetText(20426L);
                case (StringId)115:
                    return textProvider.GetText(20427L);
                case (StringId)91:
                    return textProvider.GetText(20428L);
                case (StringId)105:
                    return textProvider.GetText(20429L);
                case (StringId)88:
                    return textProvider.GetText(20430L);
                case (StringId)92:
                    return textProvider.GetText(20431L);
                case (StringId)102:
                    return textProvider.GetText(20432L);
                case (StringId)107:
                    return textProvider.GetText(20433L);
                case (StringId)116:
                    return textProvider.GetText(20434L);
                case (StringId)90:
                    return textProvider.GetText(20435L);
                case (StringId)121:
                    return textProvider.GetText(20436L);
                case (StringId)148:
                    return textProvider.GetText(20437L);
                case (StringId)130:
                    return textProvider.GetText(20438L);
                case (StringId)23:
                    return textProvider.GetText(20439L);
                // Ids 140, 137 and 139 return fixed string-table entries, interleaved with
                // provider lookups for 147 and 130.
                case (StringId)140:
                    return Resources2.StringTable.DecodeString(1012332);
                case (StringId)147:
                    return textProvider.GetText(20440L);
                case (StringId)137:
                    return Resources2.StringTable.DecodeString(1012340);
                case (StringId)139:
                    return Resources2.StringTable.DecodeString(1012346);
                case (StringId)46:
                    return textProvider.GetText(20441L);
                case (StringId)47:
                    return textProvider.GetText(20442L);
                case (StringId)48:
                    return textProvider.GetText(20443L);
                case (StringId)59:
                    return textProvider.GetText(20444L);
                case (StringId)58:
                    return textProvider.GetText(20445L);
                // Ids 2 and 1 take 20446 and 20447, the last keys of the consecutive block. Id 9
                // then reuses 20385, shared with ids 27 and 78.
                case (StringId)2:
                    return textProvider.GetText(20446L);
                case (StringId)1:
                    return textProvider.GetText(20447L);
                case (StringId)9:
                    return textProvider.GetText(20385L);
                // Ids 62 and 8 use keys 20494 and 20495, outside the 20382 to 20447 block used by
                // most cases.
                case (StringId)62:
                    return textProvider.GetText(20494L);
                case (StringId)8:
                    return textProvider.GetText(20495L);
                // The result is built from three parts: a fixed string-table prefix, the provider
                // text for key 20392 (the same text as id 79), and a fixed suffix. A change to key
                // 20392 therefore shows up in both ids.
                case (StringId)82:
                    return Resources2.StringTable.DecodeString(1012352) + textProvider.GetText(20392L) + Resources2.StringTable.DecodeString(1012358);
                case (StringId)37:
                    return Resources2.StringTable.DecodeString(1012364);
                case (StringId)39:
                    return Resources2.StringTable.DecodeString(1012406);
                case (StringId)65:
                    return Resources2.StringTable.DecodeString(1012418);
                // Ids 262 to 312 all return fixed string-table entries, so they do not follow
                // provider data. Id 283 is the exception and reuses key 20396 from id 11.
                case (StringId)262:
                    return Resources2.StringTable.DecodeString(1012454);
                case (StringId)280:
                    return Resources2.StringTable.DecodeString(1012480);
                case (StringId)283:
                    return textProvider.GetText(20396L);
                case (StringId)299:
                    return Resources2.StringTable.DecodeString(1012502);
                case (StringId)300:
                    return Resources2.StringTable.DecodeString(1012514);
                case (StringId)301:
                    return Resources2.StringTable.DecodeString(1012536);
                case (StringId)302:
                    return Resources2.StringTable.DecodeString(1012558);
                case (StringId)303:
                    return Resources2.StringTable.DecodeString(1012578);
                case (StringId)304:
                    return Resources2.StringTable.DecodeString(1012598);
                case (StringId)305:
                    return Resources2.StringTable.DecodeString(1012618);
                case (StringId)312:
                    return Resources2.StringTable.DecodeString(1012630);
                // Provider text for key 22814 is followed by a fixed string-table suffix, so only
                // the leading part follows provider data.
                case (StringId)6:
                    return textProvider.GetText(22814L) + Resources2.StringTable.DecodeString(1012652);
                // Ids 5 and 73 use keys 29278 and 26376, far outside this file's main key range.
                case (StringId)5:
                    return textProvider.GetText(29278L);
                case (StringId)73:
                    return textProvider.GetText(26376L);
                default:
                    {
                        // The logger receives a fixed label, the enum name from id.ToString() and
                        // the base localizer's text. The return value is that same base text with
                        // a fixed prefix. For an unhandled id such as 7, the default text is
                        // logged and then shown prefixed. base.GetLocalizedString is evaluated
                        // twice.
                        translationLogger.SetUnknownTranslation(Resources2.StringTable.DecodeString(1012662), id.ToString(), base.GetLocalizedString(id));
                        return Resources2.StringTable.DecodeString(1012746) + base.GetLocalizedString(id);
                    }
            }
        }
        /// <summary>
        /// Both fields are set once in the constructor and only read afterwards.
        /// </summary>
        readonly ITranslationLogger translationLogger;
        readonly ITextProvider textProvider;
    }
}
