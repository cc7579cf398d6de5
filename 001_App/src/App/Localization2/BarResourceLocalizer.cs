#pragma warning disable
using DevExpress.XtraBars.Localization;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraReports.Localization;
using System.Runtime.CompilerServices;
using App.Localization;
using TextLookup;
namespace App.Localization2
{
     /// <summary>
     /// Overrides BarResLocalizer.GetLocalizedString for BarString ids. The other three localizers
     /// in this file are nested inside this class, so outside code names them through it, for
     /// example BarResourceLocalizer.ReportLocalizer2.
     /// </summary>
     public class BarResourceLocalizer : DevExpress.XtraBars.Localization.BarResLocalizer
           {
             /// <summary>
             /// Receives a report for each id that has no case. It is set once in the constructor
             /// and never replaced, so an instance always logs to the same sink.
             /// </summary>
             private readonly ITranslationLogger translationLogger;
             /// <summary>
             /// Source of the translated rows. GetLocalizedString calls GetText on every lookup and
             /// keeps no copy of the results, so what the provider returns at call time is what the
             /// bar shows.
             /// </summary>
             private readonly ITextProvider  textProvider;
        
         
            /// <summary>
            /// NoInlining stops the JIT from inlining this constructor into its callers, so it
            /// always keeps its own stack frame.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
         public
				BarResourceLocalizer(ITranslationLogger  logger, ITextProvider provider) 
             {
				// Neither argument is checked for null. A null logger or provider is stored as
				// given and only fails, with a NullReferenceException, when GetLocalizedString
				// first reaches the field.
				translationLogger = logger;
             textProvider = provider;}

         
            /// <summary>
            /// This is the single override through which every BarString lookup on this instance
            /// passes. It is also kept out of inlining.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
			
				public
				override string GetLocalizedString(DevExpress.XtraBars.Localization.BarString id) 
			{
		             // Each case label is the numeric value of a BarString member cast from int. A
		             // cast like this compiles for any number. C# forbids duplicate case labels,
		             // so each id has exactly one outcome in this switch.
		             switch (id) 
             {
             // Rows do not follow id order: id 23 gives row 20486 while id 24 gives 20483. Check
             // each change against its own id instead of inferring it from neighbouring cases. The
             // unary plus on each row number leaves the value unchanged.
             case (DevExpress.XtraBars.Localization.BarString)23: return textProvider.GetText(+20486);
             case (DevExpress.XtraBars.Localization.BarString)24: return textProvider.GetText(+20483);
             case (DevExpress.XtraBars.Localization.BarString)26: return textProvider.GetText(+20484);
             case (DevExpress.XtraBars.Localization.BarString)25: return textProvider.GetText(+20485);
             // Id 22 sits after 23 to 26 in the list. The order of case labels has no effect on
             // which one matches, because the switch selects by value.
             case (DevExpress.XtraBars.Localization.BarString)22: return textProvider.GetText(+20487);
             case (DevExpress.XtraBars.Localization.BarString)27: return textProvider.GetText(+20488);
             case (DevExpress.XtraBars.Localization.BarString)32: return textProvider.GetText(+20489);
             case (DevExpress.XtraBars.Localization.BarString)33: return textProvider.GetText(+20490);
             case (DevExpress.XtraBars.Localization.BarString)38: return textProvider.GetText(+20491);
             case (DevExpress.XtraBars.Localization.BarString)39: return textProvider.GetText(+20492);
             // Ids 41 and 40 take rows 20496 and 20497, while id 37 between them takes 20493.
             // These pairings follow no single arithmetic rule and have to be kept exactly as
             // written.
             case (DevExpress.XtraBars.Localization.BarString)41: return textProvider.GetText(+20496);
             case (DevExpress.XtraBars.Localization.BarString)37: return textProvider.GetText(+20493);
             case (DevExpress.XtraBars.Localization.BarString)40: return textProvider.GetText(+20497);
			            // Reached by every BarString value outside the thirteen listed above,
			            // namely 22 to 27, 32, 33 and 37 to 41.
			            default:
                            // Logs before returning. The first argument is a fixed DecodeString
                            // label. The second is id.ToString(), which gives the enum member name
                            // when the value is defined and the plain number otherwise, for
                            // example "99" for an undefined 99. The third is the DevExpress
                            // default text. If SetUnknownTranslation throws, the caller gets the
                            // exception and no string.
                            translationLogger.SetUnknownTranslation( Resources2.StringTable.DecodeString(+1015636), id.ToString(), base.GetLocalizedString(id));
							// Calls base.GetLocalizedString a second time instead of reusing the
							// value passed to the logger, so the default text is fetched twice for
							// each unmapped id. The returned string is that text with a
							// DecodeString prefix in front, so this path never returns the
							// DevExpress text unchanged.
							return Resources2.StringTable.DecodeString(+1015722) + base.GetLocalizedString(id);
             }
         }
        /// <summary>
        /// Nested inside BarResourceLocalizer. Overrides ReportLocalizer for ReportStringId lookups
        /// and has the same constructor shape and field pair as the other localizers here.
        /// </summary>
        public class ReportLocalizer2 : DevExpress.XtraReports.Localization.ReportLocalizer
           {
             /// <summary>
             /// Set once by the constructor. Every lookup in this class reaches it, because the
             /// override below has no case list.
             /// </summary>
             private readonly ITranslationLogger translationLogger;
             private readonly ITextProvider  textProvider;
        
         
            /// <summary>
            /// Kept out of inlining like the other constructors in this file.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
         public
				ReportLocalizer2(ITranslationLogger  logger, ITextProvider provider) 
             {
				// Both arguments are stored without a null check, as in BarResourceLocalizer.
				translationLogger = logger;
             textProvider = provider;}

         
            /// <summary>
            /// No switch here, so every ReportStringId, whatever its value, takes the logging and
            /// prefixing path. A report id therefore always produces one SetUnknownTranslation call
            /// per lookup.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
			
				public
				override string GetLocalizedString(DevExpress.XtraReports.Localization.ReportStringId id) 
			{
                            // Same three-argument shape as the bar fallback, but with a label from
                            // its own DecodeString offset, so the first argument is how a log
                            // entry from this class is identified. The second argument is the enum
                            // name, or the number when the value has no named member.
                            translationLogger.SetUnknownTranslation( Resources2.StringTable.DecodeString(+1016812), id.ToString(), base.GetLocalizedString(id));
							// With a DevExpress default of T, the result is the DecodeString
							// prefix followed by T. The base method is called twice per lookup,
							// once for the log and once here.
							return Resources2.StringTable.DecodeString(+1016896) + base.GetLocalizedString(id);
         }
         }
        /// <summary>
        /// Nested print-preview localizer derived from PreviewLocalizer. Mapped ids are built from
        /// ITextProvider rows, alone or joined with DecodeString pieces, and all other ids take the
        /// logging path.
        /// </summary>
        public class PreviewLocalizer2 : DevExpress.XtraPrinting.Localization.PreviewLocalizer
           {
             /// <summary>
             /// Set once in the constructor and read only on the default branch.
             /// </summary>
             private readonly ITranslationLogger translationLogger;
             /// <summary>
             /// Read by most case branches below. A null provider surfaces as a
             /// NullReferenceException the first time a row-based case is hit.
             /// </summary>
             private readonly ITextProvider  textProvider;
        
         
            /// <summary>
            /// Excluded from inlining like the other constructors.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
         public
				PreviewLocalizer2(ITranslationLogger  logger, ITextProvider provider) 
             {
				// Stores both arguments unchecked, as in the other localizers.
				translationLogger = logger;
             textProvider = provider;}

         
            /// <summary>
            /// Kept out of inlining. Each PreviewStringId request to this instance runs through the
            /// switch below.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
			
				public
				override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id) 
			{
		             // Cases take four shapes: a row alone, a row followed by a DecodeString
		             // suffix, a DecodeString prefix followed by a row, and DecodeString text
		             // alone. A few join three or four parts. The concatenation order decides
		             // which part the user reads first.
		             switch (id) 
             {
             // Ids 112, 118, 91 and 1 map to rows 20503, 20500, 20499 and 20498 in both preview
             // localizers. Editing one of those rows changes the caption whichever of the two is
             // in use.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)112: return textProvider.GetText(+20503);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)93: return textProvider.GetText(+20502);
             // Id 119 uses row 20501 plus a fixed suffix. The other preview localizer uses the
             // same row but a suffix from a different DecodeString offset, so the two results
             // share only their start.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)119: return textProvider.GetText(+20501) + Resources2.StringTable.DecodeString(+1016906);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)118: return textProvider.GetText(+20500);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)91: return textProvider.GetText(+20499);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)1: return textProvider.GetText(+20498);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)96: return textProvider.GetText(+22681);
             // Row 21519 is returned unchanged for ids 296, 351, 359, 385, 390 and 395. Editing
             // that row's text changes all six captions at once.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)296: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)303: return textProvider.GetText(+21520);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)297: return textProvider.GetText(+21521);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)306: return textProvider.GetText(+21522);
             // Id 312 never calls the text provider and returns only DecodeString text, so changes
             // to the translation rows do not reach it.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)312: return Resources2.StringTable.DecodeString(+1016918);
             // Only this class has a case for id 302. In PreviewResourceLocalizer the same id is
             // logged and returned prefixed.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)302: return textProvider.GetText(+21524);
             // Row plus suffix: for id 304, row 21525 followed by a DecodeString piece. Ids 305,
             // 324 and 325 follow the same shape with their own rows and suffix offsets.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)304: return textProvider.GetText(+21525) + Resources2.StringTable.DecodeString(+1016938);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)305: return textProvider.GetText(+21526) + Resources2.StringTable.DecodeString(+1016944);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)324: return textProvider.GetText(+21527) + Resources2.StringTable.DecodeString(+1016950);
             // Ids 323, 327 and 326 return their rows bare here, whereas PreviewResourceLocalizer
             // adds a DecodeString suffix to each.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)323: return textProvider.GetText(+21528);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)327: return textProvider.GetText(+21529);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)326: return textProvider.GetText(+21530);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)325: return textProvider.GetText(+21531) + Resources2.StringTable.DecodeString(+1016956);
             // Prefix plus row: a DecodeString prefix and then row 21518. The same row closes ids
             // 416, 417, 418, 420, 422, 423 and 424, each with its own prefix, and also ends the
             // three-part results for 419 and 421.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)416: return Resources2.StringTable.DecodeString(+1016962) + textProvider.GetText(+21518);
             // Ids 307 to 311 take rows 21533 to 21537 in the same order. The case list runs
             // downward here, but the switch still matches by value.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)311: return textProvider.GetText(+21537);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)310: return textProvider.GetText(+21536);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)309: return textProvider.GetText(+21535);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)308: return textProvider.GetText(+21534);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)307: return textProvider.GetText(+21533);
             // Ids 634 and 651 place row 21532 between two DecodeString pieces.
             // PreviewResourceLocalizer places row 20502 there instead for both ids.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)634: return Resources2.StringTable.DecodeString(+1016974) + textProvider.GetText(+21532) + Resources2.StringTable.DecodeString(+1016980);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)651: return Resources2.StringTable.DecodeString(+1016986) + textProvider.GetText(+21532) + Resources2.StringTable.DecodeString(+1016992);
             // Id 213 maps to row 21570 in both preview localizers.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)213: return textProvider.GetText(+21570);
             // Row 21545 opens ids 343, 356, 381, 386 and 391, each followed by a different
             // DecodeString suffix. The row gives these results a common start and the suffix
             // tells them apart.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)343: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1016998);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)351: return textProvider.GetText(+21519);
             // Rows 21549 and 21550 also serve ids 397 and 396 further down, each time with a
             // suffix from its own offset.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)353: return textProvider.GetText(+21549) + Resources2.StringTable.DecodeString(+1017004);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)352: return textProvider.GetText(+21550) + Resources2.StringTable.DecodeString(+1017010);
             // Id 348 reuses row 21531, the row that id 325 uses, but with a different suffix
             // offset, so the two results begin the same and may differ after that.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)348: return textProvider.GetText(+21531) + Resources2.StringTable.DecodeString(+1017016);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)347: return textProvider.GetText(+21551) + Resources2.StringTable.DecodeString(+1017022);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)349: return textProvider.GetText(+21552);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)354: return textProvider.GetText(+21553);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)350: return textProvider.GetText(+21554);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)422: return Resources2.StringTable.DecodeString(+1017028) + textProvider.GetText(+21518);
             // Rows 21546, 21547 and 21548 repeat across several id groups: 344 to 346, 357 and
             // 358, 382 and 384, 387 to 389, and 392 to 394. Each group gets the same captions
             // from those rows.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)344: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)345: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)346: return textProvider.GetText(+21548);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)423: return Resources2.StringTable.DecodeString(+1017042) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)356: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017054);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)359: return textProvider.GetText(+21519);
             // Row 21562 is shared with id 355 and id 367 in the other preview localizer, which
             // maps both to it as well.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)360: return textProvider.GetText(+21562);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)424: return Resources2.StringTable.DecodeString(+1017060) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)358: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)357: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)381: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017072);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)385: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)380: return textProvider.GetText(+21555) + Resources2.StringTable.DecodeString(+1017078);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)372: return textProvider.GetText(+21556) + Resources2.StringTable.DecodeString(+1017084);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)377: return textProvider.GetText(+21560);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)379: return textProvider.GetText(+21559);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)376: return textProvider.GetText(+21561);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)417: return Resources2.StringTable.DecodeString(+1017090) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)382: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)384: return textProvider.GetText(+21548);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)373: return textProvider.GetText(+21557);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)374: return textProvider.GetText(+21558);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)386: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017102);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)390: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)418: return Resources2.StringTable.DecodeString(+1017108) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)387: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)388: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)389: return textProvider.GetText(+21548);
             // Ids 370 and 368 each join a row with a suffix, while 371 returns row 21565 alone.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)370: return textProvider.GetText(+21563) + Resources2.StringTable.DecodeString(+1017122);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)368: return textProvider.GetText(+21564) + Resources2.StringTable.DecodeString(+1017128);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)371: return textProvider.GetText(+21565);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)420: return Resources2.StringTable.DecodeString(+1017134) + textProvider.GetText(+21518);
             // Ids 419 and 421 join three parts: a leading row (21558 or 21568), a DecodeString
             // middle, and row 21518. The other preview localizer drops the leading row for both
             // ids.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)419: return textProvider.GetText(+21558) + Resources2.StringTable.DecodeString(+1017146) + textProvider.GetText(+21518);
             // Id 369 is DecodeString text only in both preview localizers, each from its own
             // offset.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)369: return Resources2.StringTable.DecodeString(+1017152);
             // Ids 398 and 399 each take their own row followed by a suffix.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)398: return textProvider.GetText(+21566) + Resources2.StringTable.DecodeString(+1017162);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)399: return textProvider.GetText(+21567) + Resources2.StringTable.DecodeString(+1017168);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)391: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017186);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)395: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)397: return textProvider.GetText(+21549) + Resources2.StringTable.DecodeString(+1017192);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)396: return textProvider.GetText(+21550) + Resources2.StringTable.DecodeString(+1017198);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)421: return textProvider.GetText(+21568) + Resources2.StringTable.DecodeString(+1017204) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)392: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)393: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)394: return textProvider.GetText(+21548);
             // Ids 179 and 616 to 629 have cases only in this preview localizer. With the other
             // one in use they are logged and prefixed instead.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)179: return Resources2.StringTable.DecodeString(+1017210);
             // Ids 618 to 621 take rows 21170 to 21173, and 616 and 617 take 21174 and 21175, so
             // the lower ids get the higher rows.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)618: return textProvider.GetText(+21170);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)619: return textProvider.GetText(+21171);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)620: return textProvider.GetText(+21172);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)621: return textProvider.GetText(+21173);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)616: return textProvider.GetText(+21174);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)617: return textProvider.GetText(+21175);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)629: return Resources2.StringTable.DecodeString(+1017218);
             // Id 628 alternates four pieces: row 21176, DecodeString text, row 21177, then
             // DecodeString text. C# evaluates the operands left to right, so the provider is
             // asked for 21176 before 21177.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)628: return textProvider.GetText(+21176) + Resources2.StringTable.DecodeString(+1017240) + textProvider.GetText(+21177) + Resources2.StringTable.DecodeString(+1017260);
             // Here id 247 is a DecodeString prefix plus row 21541, while PreviewResourceLocalizer
             // returns row 20399 alone for it.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)247: return Resources2.StringTable.DecodeString(+1017276) + textProvider.GetText(+21541);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)138: return textProvider.GetText(+21543);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)167: return textProvider.GetText(+21542);
             // Id 278 maps to row 20383, and id 677 to row 21932, in both preview localizers.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)278: return textProvider.GetText(+20383);
             // Ids 652, 328 and 331 all return row 21569 here. The other preview localizer gives
             // 652 row 27690 and gives 328 and 331 row 26415.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)652: return textProvider.GetText(+21569);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)328: return textProvider.GetText(+21569);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)331: return textProvider.GetText(+21569);
             // Id 251 returns DecodeString text only here. PreviewResourceLocalizer appends row
             // 22155 to a prefix for the same id.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)251: return Resources2.StringTable.DecodeString(+1017304);
             // Id 287 puts a DecodeString prefix before row 21544. The other preview localizer
             // returns row 21544 alone.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)287: return Resources2.StringTable.DecodeString(+1017352) + textProvider.GetText(+21544);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)677: return textProvider.GetText(+21932);
                    // Every PreviewStringId not listed above ends up here.
                    default:
                            // Logs with this class's own label offset, the enum name or number,
                            // and the PreviewLocalizer default text, before anything is returned.
                            translationLogger.SetUnknownTranslation( Resources2.StringTable.DecodeString(+1017380), id.ToString(), base.GetLocalizedString(id));
							// Returns the prefixed default and calls the base method a second
							// time. A SetUnknownTranslation exception on the line above means this
							// line is never reached.
							return Resources2.StringTable.DecodeString(+1017468) + base.GetLocalizedString(id);
             }
         }
         }
        /// <summary>
        /// Second localizer for the preview, derived from PreviewResLocalizer. It has a larger case
        /// list than PreviewLocalizer2. For shared ids it sometimes picks a different row, for
        /// example 93 maps to 21532 here but to 20502 there.
        /// </summary>
        public class PreviewResourceLocalizer : DevExpress.XtraPrinting.Localization.PreviewResLocalizer
           {
             /// <summary>
             /// Written only in the constructor and read only on the default branch.
             /// </summary>
             private readonly ITranslationLogger translationLogger;
             /// <summary>
             /// Read by most cases in the switch. It is never null-checked, so it must be supplied
             /// for row-based ids to work.
             /// </summary>
             private readonly ITextProvider  textProvider;
        
         
            /// <summary>
            /// Kept out of inlining like the other constructors here.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
         public
				PreviewResourceLocalizer(ITranslationLogger  logger, ITextProvider provider) 
             {
				// Stores both arguments as given, with no null check.
				translationLogger = logger;
             textProvider = provider;}

         
            /// <summary>
            /// Kept out of inlining. All preview id requests to this instance pass through the
            /// switch below.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining )]
            
			
				public
				override string GetLocalizedString(DevExpress.XtraPrinting.Localization.PreviewStringId id) 
			{
		             // Uses the same four shapes as PreviewLocalizer2, plus one string.Format case
		             // for id 654 and whole id ranges, such as 536 to 577, that only this class
		             // maps.
		             switch (id) 
             {
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)93: return textProvider.GetText(+21532);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)118: return textProvider.GetText(+20500);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)96: return textProvider.GetText(+22681);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)91: return textProvider.GetText(+20499);
             // Same row 20501 as PreviewLocalizer2 for id 119, but the suffix comes from a
             // different DecodeString offset.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)119: return textProvider.GetText(+20501) + Resources2.StringTable.DecodeString(+1017478);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)167: return textProvider.GetText(+21542);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)296: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)303: return textProvider.GetText(+21520);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)297: return textProvider.GetText(+21521);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)306: return textProvider.GetText(+21522);
             // Id 312 is DecodeString text only, as in PreviewLocalizer2, but from a different
             // offset.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)312: return Resources2.StringTable.DecodeString(+1017488);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)304: return textProvider.GetText(+21525) + Resources2.StringTable.DecodeString(+1017508);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)305: return textProvider.GetText(+21526) + Resources2.StringTable.DecodeString(+1017514);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)324: return textProvider.GetText(+21527) + Resources2.StringTable.DecodeString(+1017520);
             // Unlike PreviewLocalizer2, ids 323, 327 and 326 each get a DecodeString suffix after
             // their row.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)323: return textProvider.GetText(+21528) + Resources2.StringTable.DecodeString(+1017526);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)327: return textProvider.GetText(+21529) + Resources2.StringTable.DecodeString(+1017532);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)326: return textProvider.GetText(+21530) + Resources2.StringTable.DecodeString(+1017538);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)325: return textProvider.GetText(+21531) + Resources2.StringTable.DecodeString(+1017544);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)416: return Resources2.StringTable.DecodeString(+1017550) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)311: return textProvider.GetText(+21537);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)307: return textProvider.GetText(+21533);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)308: return textProvider.GetText(+21534);
             // This id uses row 21535, as in PreviewLocalizer2.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)309: return textProvider.GetText(+21535);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)310: return textProvider.GetText(+21536);
             // Ids 634 and 651 wrap row 20502 between two DecodeString pieces. PreviewLocalizer2
             // uses row 21532 in that middle position.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)634: return Resources2.StringTable.DecodeString(+1017562) + textProvider.GetText(+20502) + Resources2.StringTable.DecodeString(+1017568);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)651: return Resources2.StringTable.DecodeString(+1017574) + textProvider.GetText(+20502) + Resources2.StringTable.DecodeString(+1017580);
             // Id 247 returns row 20399 alone here, with no DecodeString piece.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)247: return textProvider.GetText(+20399);
             // Row 22155 ends the results for ids 248, 249, 250, 251, 252, 253, 254, 256, 542,
             // 552, 565 and 575, each after its own DecodeString prefix. Editing that row changes
             // the ending of all twelve.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)248: return Resources2.StringTable.DecodeString(+1017586) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)343: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017598);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)351: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)353: return textProvider.GetText(+21549) + Resources2.StringTable.DecodeString(+1017604);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)352: return textProvider.GetText(+21550) + Resources2.StringTable.DecodeString(+1017610);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)348: return textProvider.GetText(+21531) + Resources2.StringTable.DecodeString(+1017616);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)347: return textProvider.GetText(+21551) + Resources2.StringTable.DecodeString(+1017622);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)349: return textProvider.GetText(+21552);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)354: return textProvider.GetText(+21553);
             // Id 355 maps to row 21562, the same row as ids 360 and 367. PreviewLocalizer2 has no
             // case for 355.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)355: return textProvider.GetText(+21562);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)350: return textProvider.GetText(+21554);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)422: return Resources2.StringTable.DecodeString(+1017628) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)344: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)345: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)346: return textProvider.GetText(+21548);
             // Ids 249 and 250 follow the prefix plus row 22155 shape, the same as 248 above.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)249: return Resources2.StringTable.DecodeString(+1017642) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)423: return Resources2.StringTable.DecodeString(+1017656) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)250: return Resources2.StringTable.DecodeString(+1017668) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)356: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017680);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)359: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)360: return textProvider.GetText(+21562);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)424: return Resources2.StringTable.DecodeString(+1017686) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)358: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)357: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)381: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017698);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)385: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)380: return textProvider.GetText(+21555) + Resources2.StringTable.DecodeString(+1017704);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)372: return textProvider.GetText(+21556) + Resources2.StringTable.DecodeString(+1017710);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)377: return textProvider.GetText(+21560);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)379: return textProvider.GetText(+21559);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)376: return textProvider.GetText(+21561);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)417: return Resources2.StringTable.DecodeString(+1017716) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)382: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)384: return textProvider.GetText(+21548);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)373: return textProvider.GetText(+21557);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)374: return textProvider.GetText(+21558);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)386: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017728);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)390: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)418: return Resources2.StringTable.DecodeString(+1017734) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)387: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)388: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)389: return textProvider.GetText(+21548);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)370: return textProvider.GetText(+21563) + Resources2.StringTable.DecodeString(+1017748);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)368: return textProvider.GetText(+21564) + Resources2.StringTable.DecodeString(+1017754);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)371: return textProvider.GetText(+21565);
             // Id 419 here is only a prefix plus row 21518, without the leading 21558 that
             // PreviewLocalizer2 uses.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)419: return Resources2.StringTable.DecodeString(+1017760) + textProvider.GetText(+21518);
             // Id 369 returns DecodeString text only and does not depend on the provider.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)369: return Resources2.StringTable.DecodeString(+1017774);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)398: return textProvider.GetText(+21566) + Resources2.StringTable.DecodeString(+1017784);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)399: return textProvider.GetText(+21567) + Resources2.StringTable.DecodeString(+1017790);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)391: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1017808);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)395: return textProvider.GetText(+21519);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)397: return textProvider.GetText(+21549) + Resources2.StringTable.DecodeString(+1017814);
             // Id 396 returns row 21550 with no suffix, while 352, which uses the same row, adds
             // one. PreviewLocalizer2 adds a suffix to 396 as well.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)396: return textProvider.GetText(+21550);
             // Id 421 is a prefix plus row 21518 here. PreviewLocalizer2 puts row 21568 in front.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)421: return Resources2.StringTable.DecodeString(+1017820) + textProvider.GetText(+21518);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)392: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)393: return textProvider.GetText(+21547);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)394: return textProvider.GetText(+21548);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)278: return textProvider.GetText(+20383);
             // Row 21165 is used with a suffix for id 279 and alone for id 168.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)279: return textProvider.GetText(+21165) + Resources2.StringTable.DecodeString(+1017836);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)677: return textProvider.GetText(+21932);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)112: return textProvider.GetText(+20503);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)1: return textProvider.GetText(+20498);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)168: return textProvider.GetText(+21165);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)213: return textProvider.GetText(+21570);
             // Id 134 takes row 22695, and ids 113 and 121 further down take 22865 and 22866, rows
             // found only in this class.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)134: return textProvider.GetText(+22695);
             // Ids 76 to 88, even values only, return DecodeString text alone. Their wording is
             // fixed here and not taken from the provider.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)76: return Resources2.StringTable.DecodeString(+1017846);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)78: return Resources2.StringTable.DecodeString(+1017884);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)80: return Resources2.StringTable.DecodeString(+1017950);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)82: return Resources2.StringTable.DecodeString(+1018010);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)84: return Resources2.StringTable.DecodeString(+1018086);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)86: return Resources2.StringTable.DecodeString(+1018142);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)88: return Resources2.StringTable.DecodeString(+1018204);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)253: return Resources2.StringTable.DecodeString(+1018248) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)251: return Resources2.StringTable.DecodeString(+1018260) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)254: return Resources2.StringTable.DecodeString(+1018284) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)256: return Resources2.StringTable.DecodeString(+1018298) + textProvider.GetText(+22155);
             // Id 121 adds a suffix to row 22866, while the neighbouring 113 returns row 22865
             // bare.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)121: return textProvider.GetText(+22866) + Resources2.StringTable.DecodeString(+1018312);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)113: return textProvider.GetText(+22865);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)138: return textProvider.GetText(+21543);
             // Row 21347 is returned for both id 139 and id 434.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)139: return textProvider.GetText(+21347);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)383: return textProvider.GetText(+22864);
             // Id 287 returns row 21544 alone. PreviewLocalizer2 puts a DecodeString prefix before
             // the same row.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)287: return textProvider.GetText(+21544);
             // Ids 48, 49 and 51 take consecutive rows 26123 to 26125. Id 50 has no case and takes
             // the default path.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)48: return textProvider.GetText(+26123);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)49: return textProvider.GetText(+26124);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)51: return textProvider.GetText(+26125);
             // From here to id 577 the cases interleave two blocks. Ids 536 to 556 mostly put a
             // DecodeString prefix before row 26133. Ids 557 to 577 mix rows 26126 to 26128 and
             // 26135, prefixes before 26134 or 22155, and plain DecodeString text.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)547: return Resources2.StringTable.DecodeString(+1018322) + textProvider.GetText(+26133);
             // Id 568 returns row 26126, as does 557. Likewise 571 and 561 share 26127, and 570
             // and 560 share 26128.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)568: return textProvider.GetText(+26126);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)548: return Resources2.StringTable.DecodeString(+1018334) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)571: return textProvider.GetText(+26127);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)549: return Resources2.StringTable.DecodeString(+1018346) + textProvider.GetText(+26133);
             // Id 574 is DecodeString text only, as are 558, 564, 566, 567, 569, 576 and 577. None
             // of these follow the provider.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)574: return Resources2.StringTable.DecodeString(+1018358);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)550: return Resources2.StringTable.DecodeString(+1018394) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)575: return Resources2.StringTable.DecodeString(+1018408) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)551: return Resources2.StringTable.DecodeString(+1018452) + textProvider.GetText(+26133);
             // Row 26134 closes ids 572, 573, 562 and 563, each after its own prefix.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)572: return Resources2.StringTable.DecodeString(+1018468) + textProvider.GetText(+26134);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)552: return Resources2.StringTable.DecodeString(+1018504) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)573: return Resources2.StringTable.DecodeString(+1018530) + textProvider.GetText(+26134);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)553: return Resources2.StringTable.DecodeString(+1018576) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)570: return textProvider.GetText(+26128);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)554: return Resources2.StringTable.DecodeString(+1018588) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)569: return Resources2.StringTable.DecodeString(+1018602);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)555: return Resources2.StringTable.DecodeString(+1018632) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)576: return Resources2.StringTable.DecodeString(+1018646);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)556: return Resources2.StringTable.DecodeString(+1018720) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)577: return Resources2.StringTable.DecodeString(+1018732);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)536: return Resources2.StringTable.DecodeString(+1018742) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)557: return textProvider.GetText(+26126);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)537: return Resources2.StringTable.DecodeString(+1018754) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)558: return Resources2.StringTable.DecodeString(+1018768);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)538: return Resources2.StringTable.DecodeString(+1018790) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)561: return textProvider.GetText(+26127);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)539: return Resources2.StringTable.DecodeString(+1018802) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)564: return Resources2.StringTable.DecodeString(+1018814);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)540: return Resources2.StringTable.DecodeString(+1018850) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)565: return Resources2.StringTable.DecodeString(+1018864) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)541: return Resources2.StringTable.DecodeString(+1018908) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)562: return Resources2.StringTable.DecodeString(+1018924) + textProvider.GetText(+26134);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)542: return Resources2.StringTable.DecodeString(+1018960) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)563: return Resources2.StringTable.DecodeString(+1018986) + textProvider.GetText(+26134);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)543: return Resources2.StringTable.DecodeString(+1019032) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)560: return textProvider.GetText(+26128);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)544: return Resources2.StringTable.DecodeString(+1019044) + textProvider.GetText(+26133);
             // Id 559 returns row 26135, the only case in these blocks that uses that row.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)559: return textProvider.GetText(+26135);
             // Id 545 is the only case in the 536 to 556 block with three parts: row 21568, a
             // DecodeString middle, then row 26133.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)545: return textProvider.GetText(+21568) + Resources2.StringTable.DecodeString(+1019058) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)566: return Resources2.StringTable.DecodeString(+1019064);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)546: return Resources2.StringTable.DecodeString(+1019138) + textProvider.GetText(+26133);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)567: return Resources2.StringTable.DecodeString(+1019150);
             // Ids 292 and 294 both return row 26129, while 293 and 295 return DecodeString text
             // alone.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)292: return textProvider.GetText(+26129);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)294: return textProvider.GetText(+26129);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)295: return Resources2.StringTable.DecodeString(+1019160);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)293: return Resources2.StringTable.DecodeString(+1019192);
             // Id 2 maps to row 20395 and exists only in this preview localizer.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)2: return textProvider.GetText(+20395);
             // Id 449 joins row 26136 with a DecodeString suffix.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)449: return textProvider.GetText(+26136) + Resources2.StringTable.DecodeString(+1019238);
             // Ids 274 to 276 take rows 26130 to 26132 in order, while 277 returns DecodeString
             // text only.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)274: return textProvider.GetText(+26130);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)275: return textProvider.GetText(+26131);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)276: return textProvider.GetText(+26132);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)277: return Resources2.StringTable.DecodeString(+1019244);
             // Row 21162 is returned for ids 432, 465 and 497. Id 431 just before them takes the
             // neighbouring row 21163.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)431: return textProvider.GetText(+21163);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)432: return textProvider.GetText(+21162);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)434: return textProvider.GetText(+21347);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)465: return textProvider.GetText(+21162);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)497: return textProvider.GetText(+21162);
             // Row 26415 serves ids 313, 214, 328 and 331.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)313: return textProvider.GetText(+26415);
             // Ids 315, 317 and 319 return DecodeString text only, as do 314, 316 and 318 further
             // down.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)315: return Resources2.StringTable.DecodeString(+1019270);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)317: return Resources2.StringTable.DecodeString(+1019300);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)319: return Resources2.StringTable.DecodeString(+1019330);
             // Id 361 joins row 21545 with a suffix, like 343, 356, 381, 386 and 391.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)361: return textProvider.GetText(+21545) + Resources2.StringTable.DecodeString(+1019360);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)364: return Resources2.StringTable.DecodeString(+1019366);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)367: return textProvider.GetText(+21562);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)425: return Resources2.StringTable.DecodeString(+1019404);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)363: return Resources2.StringTable.DecodeString(+1019446);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)362: return textProvider.GetText(+21546);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)252: return Resources2.StringTable.DecodeString(+1019512) + textProvider.GetText(+22155);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)214: return textProvider.GetText(+26415);
             // Ids 215, 216, 655, 665, 680 and 656 take rows counting down from 27684 to 27679,
             // with id 659 between them taking row 20447 instead.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)215: return textProvider.GetText(+27684);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)216: return textProvider.GetText(+27683);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)655: return textProvider.GetText(+27682);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)665: return textProvider.GetText(+27681);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)659: return textProvider.GetText(+20447);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)680: return textProvider.GetText(+27680);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)656: return textProvider.GetText(+27679);
             // Id 298 is DecodeString text only.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)298: return Resources2.StringTable.DecodeString(+1019536);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)328: return textProvider.GetText(+26415);
             // Ids 329 to 335, apart from 331, and then id 652 use rows counting down from 27696
             // to 27690. Id 331 instead shares row 26415 with 328.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)329: return textProvider.GetText(+27696);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)330: return textProvider.GetText(+27695);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)331: return textProvider.GetText(+26415);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)332: return textProvider.GetText(+27694);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)333: return textProvider.GetText(+27693);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)334: return textProvider.GetText(+27692);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)335: return textProvider.GetText(+27691);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)652: return textProvider.GetText(+27690);
             // Id 653 joins row 27689 with a DecodeString suffix.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)653: return textProvider.GetText(+27689) + Resources2.StringTable.DecodeString(+1019608);
             // The DecodeString text is the composite format, and rows 27688 and 20941 are its
             // arguments {0} and {1}. String.Format ignores an argument the format never
             // references and throws FormatException if the format names an index above 1.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)654: return string.Format(Resources2.StringTable.DecodeString(+1019614), textProvider.GetText(+27688), textProvider.GetText(+20941));
             // Ids 115, 117, 320, 299 and 300 take rows 29029 to 29033 in that order, while 150
             // takes row 21154.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)115: return textProvider.GetText(+29029);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)150: return textProvider.GetText(+21154);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)117: return textProvider.GetText(+29030);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)320: return textProvider.GetText(+29031);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)299: return textProvider.GetText(+29032);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)300: return textProvider.GetText(+29033);
             // Ids 314, 316 and 318 return DecodeString text only.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)314: return Resources2.StringTable.DecodeString(+1019666);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)316: return Resources2.StringTable.DecodeString(+1019694);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)318: return Resources2.StringTable.DecodeString(+1019722);
             // Id 321 returns row 20502, the row PreviewLocalizer2 uses for id 93, while this
             // class gives 93 row 21532.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)321: return textProvider.GetText(+20502);
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)322: return Resources2.StringTable.DecodeString(+1019750);
             // Id 92 returns DecodeString text only.
             case (DevExpress.XtraPrinting.Localization.PreviewStringId)92: return Resources2.StringTable.DecodeString(+1019778);
                    // Every PreviewStringId without a case in this class ends here, including 302,
                    // 179 and 616 to 629, which PreviewLocalizer2 does map.
                    default:
                            // Logs with this class's own label offset, the enum name or number,
                            // and the PreviewResLocalizer default text.
                            translationLogger.SetUnknownTranslation( Resources2.StringTable.DecodeString(+1019806), id.ToString(), base.GetLocalizedString(id));
							// Returns the prefixed default, calling the base method a second time.
							// This line is reached only if the logger call above returns normally.
							return Resources2.StringTable.DecodeString(+1019900) + base.GetLocalizedString(id);
             }
         }
         }
     }
}
