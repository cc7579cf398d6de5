/*
 * Supplies the text shown by the XtraBars toolbar and menu components by overriding
 * BarLocalizer.GetLocalizedString. The constructor stores a translation logger and a text
 * provider. Each handled BarString id is written as a cast integer and maps to text from one of
 * two sources: textProvider.GetText with a numeric key, or a fixed entry read from
 * Resources2.StringTable by a numeric key. Any id not listed reaches the default branch. That
 * branch reports the id through the logger and returns the base class text behind a fixed prefix.
 * The instance holds no mutable state after construction.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraBars.Localization;
using TextLookup;

namespace App.Localization.Bars
{
    public class BarTextLocalizer : BarLocalizer
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BarTextLocalizer(ITranslationLogger logger, ITextProvider provider)
        {
            // Neither argument is checked for null. A null provider fails on the first request for
            // an id that maps to a GetText key, and a null logger fails only when an unhandled id
            // reaches the default branch.
            translationLogger = logger;
            textProvider = provider;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetLocalizedString(BarString id)
        {
            // The cases are not in numeric order, and key numbers do not rise with id numbers: id
            // 26 maps to key 20484 while id 25 maps to 20485. Edit the case whose id you mean
            // rather than assuming a pattern from position.
            switch (id)
            {
                case (BarString)23:
                    return textProvider.GetText(20482L);
                case (BarString)24:
                    return textProvider.GetText(20483L);
                case (BarString)26:
                    return textProvider.GetText(20484L);
                case (BarString)25:
                    return textProvider.GetText(20485L);
                case (BarString)27:
                    return textProvider.GetText(20488L);
                // Ids 95 to 99 map to keys 20575 down to 20571 in interleaved order: 95 gets
                // 20575, 97 gets 20574, 99 gets 20573, 96 gets 20572 and 98 gets 20571.
                case (BarString)95:
                    return textProvider.GetText(20575L);
                case (BarString)97:
                    return textProvider.GetText(20574L);
                case (BarString)99:
                    return textProvider.GetText(20573L);
                case (BarString)96:
                    return textProvider.GetText(20572L);
                case (BarString)98:
                    return textProvider.GetText(20571L);
                case (BarString)65:
                    return textProvider.GetText(20576L);
                case (BarString)67:
                    return textProvider.GetText(20577L);
                // These ids read a fixed Resources2.StringTable entry instead of asking
                // textProvider, so changing the provider's data does not change them.
                case (BarString)37:
                    return Resources2.StringTable.DecodeString(1013146);
                case (BarString)38:
                    return Resources2.StringTable.DecodeString(1013172);
                case (BarString)39:
                    return Resources2.StringTable.DecodeString(1013204);
                case (BarString)94:
                    return Resources2.StringTable.DecodeString(1013236);
                case (BarString)74:
                    return textProvider.GetText(20578L);
                case (BarString)64:
                    return textProvider.GetText(20579L);
                case (BarString)66:
                    return textProvider.GetText(20580L);
                // Id 22 takes key 20487 and id 27 takes 20488, so keys 20482 to 20488 are not
                // assigned in id order.
                case (BarString)22:
                    return textProvider.GetText(20487L);
                case (BarString)71:
                    return Resources2.StringTable.DecodeString(1013302);
                case (BarString)32:
                    return Resources2.StringTable.DecodeString(1013354);
                case (BarString)33:
                    return Resources2.StringTable.DecodeString(1013394);
                // Id 28 and id 16 both use key 21569, so one provider entry feeds both captions.
                case (BarString)28:
                    return textProvider.GetText(21569L);
                // Id 40 returns an empty string without consulting either source. Because it is a
                // handled case, it never reaches the logger.
                case (BarString)40:
                    return "";
                case (BarString)70:
                    return Resources2.StringTable.DecodeString(1013420);
                case (BarString)73:
                    return Resources2.StringTable.DecodeString(1013458);
                case (BarString)93:
                    return Resources2.StringTable.DecodeString(1013496);
                case (BarString)7:
                    return Resources2.StringTable.DecodeString(1013514);
                case (BarString)6:
                    return Resources2.StringTable.DecodeString(1013546);
                case (BarString)2:
                    return Resources2.StringTable.DecodeString(1013578);
                case (BarString)10:
                    return Resources2.StringTable.DecodeString(1013626);
                case (BarString)14:
                    return Resources2.StringTable.DecodeString(1013658);
                case (BarString)15:
                    return Resources2.StringTable.DecodeString(1013688);
                case (BarString)16:
                    return textProvider.GetText(21569L);
                case (BarString)17:
                    return Resources2.StringTable.DecodeString(1013724);
                case (BarString)18:
                    return Resources2.StringTable.DecodeString(1013738);
                case (BarString)19:
                    return Resources2.StringTable.DecodeString(1013750);
                case (BarString)20:
                    return Resources2.StringTable.DecodeString(1013766);
                case (BarString)12:
                    return Resources2.StringTable.DecodeString(1013782);
                case (BarString)43:
                    return Resources2.StringTable.DecodeString(1013806);
                case (BarString)45:
                    return Resources2.StringTable.DecodeString(1013838);
                case (BarString)46:
                    return Resources2.StringTable.DecodeString(1013864);
                case (BarString)47:
                    return Resources2.StringTable.DecodeString(1013890);
                case (BarString)48:
                    return Resources2.StringTable.DecodeString(1013918);
                default:
                    {
                        // SetUnknownTranslation receives a fixed label, the enum name of the id
                        // and the base class text. For an id such as 50, which has no case, the
                        // enum's ToString and the library default are logged. The same default,
                        // behind a fixed prefix, is returned so the control still shows readable
                        // text. base.GetLocalizedString is called once for each use.
                        translationLogger.SetUnknownTranslation(Resources2.StringTable.DecodeString(1015546), id.ToString(), base.GetLocalizedString(id));
                        return Resources2.StringTable.DecodeString(1015626) + base.GetLocalizedString(id);
                    }
            }
        }
        /// <summary>
        /// Both fields are assigned only in the constructor and read only in GetLocalizedString.
        /// </summary>
        readonly ITranslationLogger translationLogger;
        readonly ITextProvider textProvider;
    }
}
