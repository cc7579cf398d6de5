/*
 * Supplies the DevExpress PDF viewer with its interface strings: GetLocalizedString receives a
 * viewer string id and returns the text for it. Most ids are mapped to numeric keys looked up
 * through the injected ITextProvider, and a second group is read from Resources2.StringTable. Any
 * other id falls back to the library's own string after being reported to the ITranslationLogger.
 * The two services are set once in the constructor and only read afterwards, so the instance holds
 * no other state.
 */
using DevExpress.XtraPdfViewer.Localization;
using App.Localization;
using TextLookup;

namespace App.PdfViewer
{
    public class PdfViewerLocalizer : XtraPdfViewerResLocalizer
    {
        /// <summary>
        /// Receives one report for each request of an id that has no case below; it is not called
        /// for mapped ids.
        /// </summary>
        readonly ITranslationLogger translationLogger;
        /// <summary>
        /// Source for the first group of ids: each case passes a fixed numeric key to GetText and
        /// returns the result unchanged.
        /// </summary>
        readonly ITextProvider textProvider;

        /// <summary>
        /// The parameter names differ from the fields they fill: creator becomes translationLogger
        /// and translationProvider becomes textProvider. Neither is checked here; both are only
        /// dereferenced inside GetLocalizedString.
        /// </summary>
        public PdfViewerLocalizer (
            ITranslationLogger creator,
            ITextProvider translationProvider)
        {
            translationLogger = creator;
            textProvider = translationProvider;
        }

        /// <summary>
        /// Ids are cast from integers, so each case label matches on the enum's underlying value.
        /// Case order does not matter, and C# rejects duplicate labels, so each id has at most one
        /// mapping.
        /// </summary>
        public override string GetLocalizedString (XtraPdfViewerStringId id)
        {
            switch (id)
            {
                // Keys need not be unique per id: 29253 is returned both for id 6 and for id 147,
                // so changing that key's text changes both viewer strings.
                case (XtraPdfViewerStringId)102: return textProvider.GetText (29243);
                case (XtraPdfViewerStringId)105: return textProvider.GetText (29244);
                case (XtraPdfViewerStringId)103: return textProvider.GetText (29245);
                case (XtraPdfViewerStringId)134: return textProvider.GetText (29246);
                case (XtraPdfViewerStringId)135: return textProvider.GetText (29247);
                case (XtraPdfViewerStringId)49: return textProvider.GetText (29248);
                case (XtraPdfViewerStringId)47: return textProvider.GetText (29249);
                case (XtraPdfViewerStringId)51: return textProvider.GetText (29250);
                case (XtraPdfViewerStringId)41: return textProvider.GetText (29251);
                case (XtraPdfViewerStringId)42: return textProvider.GetText (29252);
                case (XtraPdfViewerStringId)4: return textProvider.GetText (20672);
                case (XtraPdfViewerStringId)6: return textProvider.GetText (29253);
                case (XtraPdfViewerStringId)53: return textProvider.GetText (20392);
                case (XtraPdfViewerStringId)57: return textProvider.GetText (29254);
                case (XtraPdfViewerStringId)18: return textProvider.GetText (21169);
                case (XtraPdfViewerStringId)20: return textProvider.GetText (29255);
                case (XtraPdfViewerStringId)19: return textProvider.GetText (29256);
                case (XtraPdfViewerStringId)15: return textProvider.GetText (21167);
                case (XtraPdfViewerStringId)17: return textProvider.GetText (29257);
                case (XtraPdfViewerStringId)16: return textProvider.GetText (29258);
                case (XtraPdfViewerStringId)43: return textProvider.GetText (29259);
                case (XtraPdfViewerStringId)160: return textProvider.GetText (29260);
                case (XtraPdfViewerStringId)14: return textProvider.GetText (29261);
                case (XtraPdfViewerStringId)8: return textProvider.GetText (29262);
                case (XtraPdfViewerStringId)10: return textProvider.GetText (29263);
                case (XtraPdfViewerStringId)13: return textProvider.GetText (29264);
                case (XtraPdfViewerStringId)147: return textProvider.GetText (29253);
                case (XtraPdfViewerStringId)148: return textProvider.GetText (29265);
                case (XtraPdfViewerStringId)149: return textProvider.GetText (29266);
                case (XtraPdfViewerStringId)22: return textProvider.GetText (29267);
                case (XtraPdfViewerStringId)33: return textProvider.GetText (29268);
                case (XtraPdfViewerStringId)34: return textProvider.GetText (29269);
                case (XtraPdfViewerStringId)35: return textProvider.GetText (29270);
                case (XtraPdfViewerStringId)36: return textProvider.GetText (29271);

                // From here on, the text comes from Resources2.StringTable.DecodeString with a
                // fixed numeric argument and does not go through the injected textProvider.
                case (XtraPdfViewerStringId)5: return Resources2.StringTable.DecodeString (1015732);
                case (XtraPdfViewerStringId)7: return Resources2.StringTable.DecodeString (1015758);
                case (XtraPdfViewerStringId)9: return Resources2.StringTable.DecodeString (1015782);
                case (XtraPdfViewerStringId)11: return Resources2.StringTable.DecodeString (1015824);
                case (XtraPdfViewerStringId)108: return Resources2.StringTable.DecodeString (1015858);
                case (XtraPdfViewerStringId)161: return Resources2.StringTable.DecodeString (1015882);
                case (XtraPdfViewerStringId)162: return Resources2.StringTable.DecodeString (1015904);
                case (XtraPdfViewerStringId)163: return Resources2.StringTable.DecodeString (1015930);
                case (XtraPdfViewerStringId)1: return Resources2.StringTable.DecodeString (1015950);
                case (XtraPdfViewerStringId)2: return Resources2.StringTable.DecodeString (1015986);
                case (XtraPdfViewerStringId)3: return Resources2.StringTable.DecodeString (1016004);
                case (XtraPdfViewerStringId)12: return Resources2.StringTable.DecodeString (1016044);
                case (XtraPdfViewerStringId)110: return Resources2.StringTable.DecodeString (1016070);
                case (XtraPdfViewerStringId)111: return Resources2.StringTable.DecodeString (1016082);
                case (XtraPdfViewerStringId)112: return Resources2.StringTable.DecodeString (1016094);
                case (XtraPdfViewerStringId)114: return Resources2.StringTable.DecodeString (1016118);
                case (XtraPdfViewerStringId)21: return Resources2.StringTable.DecodeString (1016130);
                case (XtraPdfViewerStringId)23: return Resources2.StringTable.DecodeString (1016142);
                case (XtraPdfViewerStringId)24: return Resources2.StringTable.DecodeString (1016152);
                case (XtraPdfViewerStringId)25: return Resources2.StringTable.DecodeString (1016162);
                case (XtraPdfViewerStringId)26: return Resources2.StringTable.DecodeString (1016172);
                case (XtraPdfViewerStringId)27: return Resources2.StringTable.DecodeString (1016182);
                case (XtraPdfViewerStringId)28: return Resources2.StringTable.DecodeString (1016194);
                case (XtraPdfViewerStringId)29: return Resources2.StringTable.DecodeString (1016206);
                case (XtraPdfViewerStringId)30: return Resources2.StringTable.DecodeString (1016218);
                case (XtraPdfViewerStringId)31: return Resources2.StringTable.DecodeString (1016230);
                case (XtraPdfViewerStringId)32: return Resources2.StringTable.DecodeString (1016242);

                default:
                    // Logs the literal path, the id's enum name and the library's default text.
                    // base.GetLocalizedString is called here and again on the next line.
                    translationLogger.SetUnknownTranslation (@"People/Creator/PdfLocalizer.cs", id.ToString (), base.GetLocalizedString (id));
                    // The returned text is the library default with "(zz)" in front, so a default
                    // text X becomes "(zz)X".
                    return @"(zz)" + base.GetLocalizedString (id);
            }
        }
    }
}
