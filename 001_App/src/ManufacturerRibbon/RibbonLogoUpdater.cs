/*
 * Turns a manufacturer code into what the ribbon shows for it: one or more logo bitmaps, a theme
 * action on the home view, a decoded title string and a key, and then sets a tooltip on the ribbon
 * item through the active context. ApplyManufacturer is the one method that writes these four
 * stored values. The public getters only read them back, so each returns null until a call has
 * succeeded. The manufacturer group is found in the filterable list by its Id, with the list's
 * first group as the fallback. That group's Id, not the requested code, chooses the switch case,
 * and the group's notes become the key that is built into the tooltip text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using CodeKinds;
using Dashboard;
using MelvaRa.Properties;
using DevExpress.XtraBars;
using Filtering;
using FilterableLists;
using Hosting;
using Resources2;
using TextLookup;

namespace ManufacturerRibbon
{
    /// <summary>
    /// Selects the ribbon logo, its click action and the tooltip for a manufacturer.
    /// </summary>
    public class RibbonLogoUpdater
    {
        /// <summary>
        /// Provides the theme methods that are bound as click handlers. Each delegate made from one
        /// of its method groups stays tied to this view instance.
        /// </summary>
        private readonly HomeView homeView;
        /// <summary>
        /// Searched by Id on every ApplyManufacturer call. The fallback lookups need the list to
        /// hold at least one group, because First throws on an empty sequence.
        /// </summary>
        private readonly FilterableList<FilterGroup> manufacturerGroups;
        private readonly ITextProvider textProvider;
        /// <summary>
        /// Used only for the tooltip call, together with barEditItem, which is the item the tooltip
        /// is attached to.
        /// </summary>
        private readonly ActiveContext activeContext;
        private readonly BarEditItem barEditItem;
        /// <summary>
        /// The four fields below are written only by ApplyManufacturer through the private setters
        /// and read by the public getters. A call that reaches the default case throws before any
        /// setter runs, so the values from the last successful call are kept.
        /// </summary>
        private Bitmap[] logoImages;
        private Action clickHandler;
        private string logoTitle;
        private string logoKey;

        #region Use

        /// <summary>
        /// Creates the updater.
        /// </summary>
        /// <param name="homeView">The view whose theme methods are used as click actions.</param>
        /// <param name="filter">The list of manufacturer groups.</param>
        /// <param name="textProvider">The provider of localized texts.</param>
        /// <param name="activeContext">The context that sets the tooltip.</param>
        /// <param name="barEditItem">The ribbon item that gets the tooltip.</param>
        public RibbonLogoUpdater(HomeView homeView, FilterableList<FilterGroup> filter, ITextProvider textProvider, ActiveContext activeContext, BarEditItem barEditItem)
        {
            // Stores references only, with no null checks. The list is not read here, so groups
            // added to it before ApplyManufacturer runs are still found.
            this.homeView = homeView;
            this.manufacturerGroups = filter;
            this.textProvider = textProvider;
            this.activeContext = activeContext;
            this.barEditItem = barEditItem;
        }

        /// <summary>
        /// Gets the logo images.
        /// </summary>
        public Bitmap[] GetLogoImages()
        {
            // Returns the stored array itself rather than a copy, so a caller that changes an
            // element changes what later callers get. Returns null before the first successful
            // ApplyManufacturer call.
            return logoImages;
        }

        /// <summary>
        /// Each private setter is called only from the switch or the tooltip step of
        /// ApplyManufacturer.
        /// </summary>
        private void SetLogoImages(Bitmap[] images)
        {
            logoImages = images;
        }

        /// <summary>
        /// Gets the action run when the logo is clicked.
        /// </summary>
        public Action GetClickHandler()
        {
            // Invoking the returned delegate runs the chosen theme method on the homeView passed
            // to the constructor. It is null before any successful ApplyManufacturer call.
            return clickHandler;
        }

        private void SetClickHandler(Action handler)
        {
            clickHandler = handler;
        }

        /// <summary>
        /// Gets the logo title.
        /// </summary>
        public string GetLogoTitle()
        {
            return logoTitle;
        }

        private void SetLogoTitle(string title)
        {
            logoTitle = title;
        }

        /// <summary>
        /// Gets the key of the manufacturer.
        /// </summary>
        public string GetLogoKey()
        {
            // Holds the notes of the selected group, not the manufacturer code. Because of the
            // fallback, that group may differ from the one requested.
            return logoKey;
        }

        private void SetLogoKey(string key)
        {
            logoKey = key;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Applies the logo, click action, title and tooltip of the given manufacturer.
        /// </summary>
        public void ApplyManufacturer(GalleryItemCode manufacturerType)
        {
            // Wraps the requested code in an object so that its instance method can be passed
            // directly as the predicate below.
            ManufacturerFilter matcher = new ManufacturerFilter();
            matcher.manufacturerType = manufacturerType;
            // SingleOrDefault returns null when no group's Id matches and throws
            // InvalidOperationException when two or more match, so the Ids in the list must be
            // unique for this lookup to work.
            FilterGroup specificVersion = manufacturerGroups.GetItems().SingleOrDefault(matcher.MatchesManufacturerType);
            // Fallback when the requested code has no group: the first group of the list, read
            // through its IEnumerable view, is used instead. For example, asking for a code
            // missing from the list selects the first group, and that group's own Id then picks
            // the case below. The logo and title can therefore belong to a different manufacturer
            // than the one requested.
            if (specificVersion == null) { specificVersion = ((IEnumerable<FilterGroup>)manufacturerGroups).First(); }
            // Reached only when the first element from the enumeration is itself null. It then
            // takes the first item from GetItems.
            if (specificVersion == null) { specificVersion = manufacturerGroups.GetItems().First(); }
            // The group Id and each enum code are both cast to int, so cases match by numeric
            // value. An Id that matches no case goes to default.
            switch ((int)specificVersion.Id)
            {
                // Every case sets the click handler, the images and the title. The order of these
                // three setter calls does not matter because each writes its own field. Each title
                // comes from StringTable.DecodeString with a number specific to that case.
                case (int)GalleryItemCode.GALNONIA:
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonGALNONIA01 });
                    this.SetClickHandler(homeView.ApplyGalnoniaTheme);
                    this.SetLogoTitle(StringTable.DecodeString(195834));
                    break;

                case (int)GalleryItemCode.PELTAFEN:
                    // This is the only case that stores more than one image, so code that reads
                    // GetLogoImages must handle arrays longer than one element.
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonPeltaFen01, Resources.LogoRibbonPeltaFen02, Resources.LogoRibbonPeltaFen03, Resources.LogoRibbonPeltaFen04 });
                    this.SetClickHandler(homeView.ApplyPeltaFenTheme);
                    this.SetLogoTitle(StringTable.DecodeString(195908));
                    break;
                case (int)GalleryItemCode.MELNEVIA:
                    this.SetClickHandler(homeView.ApplyMelneviaTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonMELNEVIA });
                    this.SetLogoTitle(StringTable.DecodeString(196044));
                    break;
                case (int)GalleryItemCode.ALREDEX:
                    // ALREDEX uses the DraneRix theme action rather than an action named after
                    // itself.
                    this.SetClickHandler(homeView.ApplyDraneRixTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonALREDEX });
                    this.SetLogoTitle(StringTable.DecodeString(196122));
                    break;
                case (int)GalleryItemCode.SELMEZA:
                    // The bound theme action is taken exactly as written here, even where its name
                    // differs from the manufacturer code. The same applies to the later CAE,
                    // FENRANOR_IT, MKT and LANVAVIA cases.
                    this.SetClickHandler(homeView.ApplyUpatTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonSelmeza });
                    this.SetLogoTitle(StringTable.DecodeString(196168));
                    break;
                case (int)GalleryItemCode.DORSAREL:
                    this.SetClickHandler(homeView.ApplyDorsarelTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonDORSAREL });
                    this.SetLogoTitle(StringTable.DecodeString(196290));
                    break;
                case (int)GalleryItemCode.HARD:
                    this.SetClickHandler(homeView.ApplyHardTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonHARD01 });
                    this.SetLogoTitle(StringTable.DecodeString(196338));
                    break;
                case (int)GalleryItemCode.SISMOKIT:
                    // SISMOKIT, SISMOWALL and Custom share the same image and click action. Only
                    // the decoded title differs, so GetLogoTitle is the only getter that tells
                    // these three apart.
                    this.SetClickHandler(homeView.ApplyYourCompanyTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonYourCompany01 });
                    this.SetLogoTitle(StringTable.DecodeString(196390));
                    break;
                case (int)GalleryItemCode.SISMOWALL:
                    this.SetClickHandler(homeView.ApplyYourCompanyTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonYourCompany01 });
                    this.SetLogoTitle(StringTable.DecodeString(196436));
                    break;
                case (int)GalleryItemCode.Custom:
                    this.SetClickHandler(homeView.ApplyYourCompanyTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonYourCompany01 });
                    this.SetLogoTitle(StringTable.DecodeString(196510));
                    break;
                case (int)GalleryItemCode.BelvoLio:
                    this.SetClickHandler(homeView.ApplyBelvolioTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonBelvoLio });
                    this.SetLogoTitle(StringTable.DecodeString(196564));
                    break;

                case (int)GalleryItemCode.NORTEVEX:
                    // NORTEVEX uses the icons theme action rather than an action named after itself.
                    this.SetClickHandler(homeView.ApplyIconsTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonNORTEVEX });
                    this.SetLogoTitle(StringTable.DecodeString(196658));
                    break;

                case (int)GalleryItemCode.PRINELOR:
                    this.SetClickHandler(homeView.ApplyPrinelorTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonPRINELOR01 });
                    this.SetLogoTitle(StringTable.DecodeString(196714));
                    break;

                case (int)GalleryItemCode.CAE:
                    // The click action and the image resource are both named differently from the
                    // CAE code. The binding is kept as written.
                    this.SetClickHandler(homeView.ApplyConstructionAnchorsTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonConstructionAnchors });
                    this.SetLogoTitle(StringTable.DecodeString(196756));
                    break;

                case (int)GalleryItemCode.JALTARIA_CS:
                    this.SetClickHandler(homeView.ApplyJaltariaTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonJALTARIA_CS });
                    this.SetLogoTitle(StringTable.DecodeString(196832));
                    break;

                case (int)GalleryItemCode.Fenmeto:
                    this.SetClickHandler(homeView.ApplyFenmetoMetTheme);
                    // Like the other cases, this one stores a single-image array, so GetLogoImages
                    // returns one element.
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonFenmeto_met });
                    this.SetLogoTitle(StringTable.DecodeString(196880));
                    break;

                case (int)GalleryItemCode.Midero:
                    this.SetClickHandler(homeView.ApplyMideroTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonMidero });
                    this.SetLogoTitle(StringTable.DecodeString(196954));
                    break;

                case (int)GalleryItemCode.Mitario:
                    this.SetClickHandler(homeView.ApplyMitarioTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonMitario });
                    this.SetLogoTitle(StringTable.DecodeString(197008));
                    break;

                case (int)GalleryItemCode.Lorlatra:
                    this.SetClickHandler(homeView.ApplyLorlatraTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonLorlatra });
                    this.SetLogoTitle(StringTable.DecodeString(197052));
                    break;

                case (int)GalleryItemCode.BRADANO:
                    this.SetClickHandler(homeView.ApplyBradanoTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonBRADANO });
                    this.SetLogoTitle(StringTable.DecodeString(197108));
                    break;
                case (int)GalleryItemCode.SOLMELIX:
                    this.SetClickHandler(homeView.ApplySolmelixTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonSOLMELIX });
                    this.SetLogoTitle(StringTable.DecodeString(197170));
                    break;
                case (int)GalleryItemCode.NORSAVAN:
                    this.SetClickHandler(homeView.ApplyNorsavanTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonNorsavan });
                    this.SetLogoTitle(StringTable.DecodeString(197300));
                    break;
                case (int)GalleryItemCode.FENRANOR_IT:
                    // Binds a theme method whose name does not follow the FENRANOR_IT code. The
                    // image does follow the code.
                    this.SetClickHandler(homeView.ApplyElteRiaTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonFenranor_it });
                    this.SetLogoTitle(StringTable.DecodeString(197350));
                    break;
                case (int)GalleryItemCode.LINK_SRL:
                    this.SetClickHandler(homeView.ApplyLinkTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonLINK });
                    this.SetLogoTitle(StringTable.DecodeString(197400));
                    break;
                case (int)GalleryItemCode.SYVEDOR:
                    this.SetClickHandler(homeView.ApplySyvedorTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonSYVEDOR });
                    this.SetLogoTitle(StringTable.DecodeString(197486));
                    break;
                case (int)GalleryItemCode.FIS:
                    this.SetClickHandler(homeView.ApplyFisTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonFIS });
                    this.SetLogoTitle(StringTable.DecodeString(197576));
                    break;
                case (int)GalleryItemCode.TORMETRO_EU:
                    this.SetClickHandler(homeView.ApplyTormetroEuTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonTormetroEU });
                    this.SetLogoTitle(StringTable.DecodeString(197638));
                    break;
                case (int)GalleryItemCode.TORMETRO_IMEA:
                    this.SetClickHandler(homeView.ApplyTormetroImeaTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonTormetroIMEA });
                    this.SetLogoTitle(StringTable.DecodeString(197692));
                    break;
                case (int)GalleryItemCode.TORMETRO_EU_ALT:
                    // This manufacturer reuses the TormetroEU logo image but has its own theme
                    // action and title.
                    this.SetClickHandler(homeView.ApplyTormetroEuAltTheme);
                    // Because the bitmap is shared with TORMETRO_EU, GetLogoImages cannot tell
                    // these two apart. Only the click handler and the title differ.
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonTormetroEU });
                    this.SetLogoTitle(StringTable.DecodeString(197746));
                    break;
                case (int)GalleryItemCode.MKT:
                    // The MKT code uses its own logo but a theme action with a different name.
                    this.SetClickHandler(homeView.ApplySelranexTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonMKT });
                    this.SetLogoTitle(StringTable.DecodeString(197800));
                    break;
                case (int)GalleryItemCode.LANVAVIA:
                    // The LANVAVIA code is paired with ApplyUipTheme as written.
                    this.SetClickHandler(homeView.ApplyUipTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonLANVAVIA});
                    this.SetLogoTitle(StringTable.DecodeString(197908));
                    break;
                case (int)GalleryItemCode.X_LORRAREX:
                    this.SetClickHandler(homeView.ApplyXLorrarexTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonX_Lorrarex });
                    this.SetLogoTitle(StringTable.DecodeString(198024));
                    break;
                case (int)GalleryItemCode.TELTAVIO:
                    this.SetClickHandler(homeView.ApplyTeltavioTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonTELTAVIO });
                    this.SetLogoTitle(StringTable.DecodeString(198108));
                    break;
                case (int)GalleryItemCode.QUABEBEX:
                    this.SetClickHandler(homeView.ApplyQuabebexTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonQUABEBEX });
                    this.SetLogoTitle(StringTable.DecodeString(198164));
                    break;
                case (int)GalleryItemCode.TOGE:
                    this.SetClickHandler(homeView.ApplyTogeTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonTOGE });
                    this.SetLogoTitle(StringTable.DecodeString(198408));
                    break;
                case (int)GalleryItemCode.Aldanex:
                    this.SetClickHandler(homeView.ApplyAldanexTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonAldanex });
                    this.SetLogoTitle(StringTable.DecodeString(198500));
                    break;
                case (int)GalleryItemCode.JOKER:
                    // The image, click action and title all come from members named after the
                    // JOKER code.
                    this.SetClickHandler(homeView.ApplyJokerTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonJOKER });
                    this.SetLogoTitle(StringTable.DecodeString(198588));
                    break;
                case (int)GalleryItemCode.ANCHOR_MARK:
                    this.SetClickHandler(homeView.ApplyAnchorMarkTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonAnchorMark });
                    this.SetLogoTitle(StringTable.DecodeString(198654));
                    break;
                case (int)GalleryItemCode.Weltedor:
                    this.SetClickHandler(homeView.ApplyWeltedorTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonWELTEDOR });
                    this.SetLogoTitle(StringTable.DecodeString(198718));
                    break;
                case (int)GalleryItemCode.TOX:
                    this.SetClickHandler(homeView.ApplyToxTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonTOX });
                    this.SetLogoTitle(StringTable.DecodeString(198758));
                    break;
                case (int)GalleryItemCode.MELREDEX:
                    this.SetClickHandler(homeView.ApplyMelredexTheme);
                    this.SetLogoImages(new Bitmap[] { Resources.LogoRibbonMELREDEX });
                    this.SetLogoTitle(StringTable.DecodeString(198800));
                    break;
                default:
                    // Throws before any setter and before the tooltip step, so the stored state
                    // and the ribbon tooltip from the previous successful call stay in place. The
                    // exception message is a decoded string.
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(198856));
            }

            #region Tooltip

            // The key must be stored before the tooltip is built, because the tooltip text reads
            // it back through GetLogoKey.
            this.SetLogoKey(specificVersion.GetNotes());

            // Attaches the tooltip to barEditItem, with the group's tag as the second argument.
            // The first text joins localized text 20638 with decoded pieces and puts the key in
            // twice. The second text places localized text 20862 between two decoded pieces. The
            // remaining arguments are an empty string, another decoded string, the help icon, true
            // and 310, and these are passed the same way on every call.
            activeContext.SetSuperToolTip(
                barEditItem,
                specificVersion.GetTag(),
                textProvider.GetText(20638L) + StringTable.DecodeString(198892) + GetLogoKey() + StringTable.DecodeString(198934) + GetLogoKey() + StringTable.DecodeString(198940),
                StringTable.DecodeString(198958) + textProvider.GetText(20862L) + StringTable.DecodeString(199000),
                string.Empty,
                StringTable.DecodeString(199018),
                Resources.helpHi16,
                true,
                310
                );

            #endregion

        }
        #endregion

        /// <summary>
        /// Holds the requested code so that MatchesManufacturerType can serve as a Func predicate
        /// for SingleOrDefault without any other state.
        /// </summary>
        private sealed class ManufacturerFilter
        {
            /// <summary>
            /// Set right after construction in ApplyManufacturer. If it were left unset it would
            /// keep the enum's zero value, and the lookup would search for that value instead.
            /// </summary>
            public GalleryItemCode manufacturerType;

            internal bool MatchesManufacturerType(FilterGroup m)
            {
                // Compares the group Id with the code cast to int, so a group matches when the
                // numbers are equal. It does not depend on the enum name.
                return m.Id == (int)manufacturerType;
            }
        }
    }
}
