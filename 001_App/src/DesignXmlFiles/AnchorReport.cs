/*
 * Converts a ProductRecord to and from a SettingsXmlDocument, storing each setting as a value
 * under a section name and a key name, both taken from StringTable.DecodeString. BuildDocument
 * walks the record in a fixed order and turns enums into ints, doubles and decimals into
 * invariant-culture text, and the picture into Base64 PNG text; SaveDocument writes the result to
 * a path. ImportFile checks the extension and hands off to LoadFile, which reads the same values
 * back into the record, with a default for most missing entries. LoadOptions flags can skip whole
 * groups of settings. Both directions build the document with GetAnchor(), so SetAnchor has to be
 * called before either one.
 */
using System;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using Records3;
using Resources2;
using Units;
using Units2;
using XmlDocuments;

namespace DesignXmlFiles;

/// <summary>
/// Holds one resource source and does the save and load work for a record; one instance can be
/// reused for many records because no per-record state is kept in fields.
/// </summary>
public class AnchorReport
{
    private const string AnchorKey = "Anker";

    private const string GeometryKey = "Geometrie";

    private const string ProfileKey = "Profil";

    private const string ProjectKey = "Projekt";

    private const string Address1Key = "Adresse1";

    private const string Address2Key = "Adresse2";

    private const string LoadKey = "Last";

    private const string RebarKey = "Rebar";

    private const string TopLayerKey = "LageOben";

    private const string BottomLayerKey = "LageUnten";

    /// <summary>
    /// The values of these three constants are the same words as the names of the three member
    /// properties, BauteilBestand, BauteilNeu and BauteilAuflager, that BuildDocument and LoadFile
    /// walk through.
    /// </summary>
    private const string ExistingMemberKey = "BauteilBestand";

    private const string NewMemberKey = "BauteilNeu";

    private const string SupportMemberKey = "BauteilAuflager";

    private const string RebarLoadKey = "RebarLast";

    /// <summary>
    /// The single piece of shared state. It is passed to every SettingsXmlDocument built here, and
    /// LoadFile also uses it to get the text of its missing-file message. It stays null until
    /// SetAnchor gives it a value.
    /// </summary>
    private Sources.ResourceSource resourceSource;

    /// <summary>
    /// Returns the stored source as it is, and that includes null when SetAnchor has never been
    /// called or was last called with null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Sources.ResourceSource GetAnchor()
    {
        return resourceSource;
    }

    /// <summary>
    /// Replaces the stored source and subscribes OnSourceChanged to the Changed event of the new
    /// source. Passing null clears the field and subscribes to nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetAnchor(Sources.ResourceSource a)
    {
        // The object casts force a plain reference comparison, so an overloaded == on
        // ResourceSource is not used. Passing the instance that is already stored returns here,
        // before a second subscription to its Changed event could be added.
        if ((object)resourceSource == (object)a)
        {
            return;
        }

        resourceSource = a;
        // The null check is needed because null is a legal argument; without it, clearing the
        // source would throw when the event is attached.
        if (resourceSource != null)
        {
            resourceSource.Changed += OnSourceChanged;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSourceChanged(object a, EventArgs b)
    {
    }

    /// <summary>
    /// Argument a is the record to write. When b is true the rebar block is appended, and c is
    /// written unchanged as one bool entry. Entries follow a fixed sequence: project text fields
    /// first, then design settings, loads, edge distances, plate data, spacings, profile and
    /// temperature ranges. Three groups are conditional: the seismic details, the profile fields
    /// and the rebar block. The document comes back unsaved, so the caller chooses whether and
    /// where to save it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SettingsXmlDocument BuildDocument(ProductRecord a, bool b, bool c)
    {
        // The stored resource source goes into the document constructor, so any state the document
        // takes from it is fixed at this moment.
        SettingsXmlDocument document = new SettingsXmlDocument(GetAnchor());
        // The text fields of this first block, up to the Isbn entry, are the ones LoadFile
        // restores only when SkipProjectData is not set.
        document.AddTextValue(StringTable.DecodeString(9988), StringTable.DecodeString(10006), a.Code);
        document.AddTextValue(StringTable.DecodeString(10046), StringTable.DecodeString(10064), a.Description);
        document.AddTextValue(StringTable.DecodeString(10108), StringTable.DecodeString(10126), a.Source);
        document.AddDateValue(StringTable.DecodeString(10158), StringTable.DecodeString(10176), a.ModifiedAt);
        document.AddTextValue(StringTable.DecodeString(10202), StringTable.DecodeString(10222), a.Key);
        document.AddTextValue(StringTable.DecodeString(10256), StringTable.DecodeString(10276), a.Label);
        document.AddTextValue(StringTable.DecodeString(10304), StringTable.DecodeString(10324), a.Version);
        document.AddTextValue(StringTable.DecodeString(10356), StringTable.DecodeString(10376), a.Owner);
        document.AddTextValue(StringTable.DecodeString(10412), StringTable.DecodeString(10432), a.Tag);
        document.AddTextValue(StringTable.DecodeString(10466), StringTable.DecodeString(10486), a.Path);
        // Alignments are stored as the int value of their enum. LoadFile casts them back to
        // Layout.Alignment2 and uses 0 when the entry is missing.
        document.AddIntValue(StringTable.DecodeString(10522), StringTable.DecodeString(10542), (int)a.HeaderAlignment);
        document.AddTextValue(StringTable.DecodeString(10586), StringTable.DecodeString(10606), a.Url);
        document.AddIntValue(StringTable.DecodeString(10642), StringTable.DecodeString(10662), (int)a.FooterAlignment);
        document.AddTextValue(StringTable.DecodeString(10706), StringTable.DecodeString(10726), a.Format);
        document.AddTextValue(StringTable.DecodeString(10756), StringTable.DecodeString(10776), a.Color);
        document.AddTextValue(StringTable.DecodeString(10812), StringTable.DecodeString(10832), a.Region);
        document.AddTextValue(StringTable.DecodeString(10868), StringTable.DecodeString(10888), a.Group);
        // The image becomes PNG bytes encoded as Base64 text, so it can live in an ordinary text
        // value. LoadFile turns it back into an image with UnitConversions.FromBase64Image.
        document.AddTextValue(StringTable.DecodeString(10916), StringTable.DecodeString(10936), UnitConversions.ToBase64Image(a.Picture, ImageFormat.Png));
        document.AddTextValue(StringTable.DecodeString(10964), StringTable.DecodeString(10984), a.Title);
        document.AddTextValue(StringTable.DecodeString(11018), StringTable.DecodeString(11038), a.Subtitle);
        document.AddTextValue(StringTable.DecodeString(11066), StringTable.DecodeString(11086), a.Author);
        document.AddTextValue(StringTable.DecodeString(11118), StringTable.DecodeString(11138), a.Publisher);
        document.AddTextValue(StringTable.DecodeString(11174), StringTable.DecodeString(11194), a.Category);
        document.AddTextValue(StringTable.DecodeString(11228), StringTable.DecodeString(11248), a.Location);
        document.AddIntValue(StringTable.DecodeString(11284), StringTable.DecodeString(11304), (int)a.LeftAlignment);
        document.AddTextValue(StringTable.DecodeString(11348), StringTable.DecodeString(11368), a.Reference);
        document.AddIntValue(StringTable.DecodeString(11404), StringTable.DecodeString(11424), (int)a.RightAlignment);
        document.AddTextValue(StringTable.DecodeString(11468), StringTable.DecodeString(11488), a.Notes);
        document.AddTextValue(StringTable.DecodeString(11518), StringTable.DecodeString(11538), a.Comment);
        document.AddTextValue(StringTable.DecodeString(11574), StringTable.DecodeString(11594), a.Edition);
        document.AddTextValue(StringTable.DecodeString(11630), StringTable.DecodeString(11650), a.Isbn);
        // Geometry is written as an int. During a load it is applied with SetGeometry before the
        // anchor search runs, and it also supplies the default for Manufacturer_ModulRebar.
        document.AddIntValue(StringTable.DecodeString(11678), StringTable.DecodeString(11696), (int)a.GetGeometry());
        // LoadFile reads this id with -1 as its default and searches for an anchor only when the
        // value is greater than -1.
        document.AddLongValue(StringTable.DecodeString(11724), StringTable.DecodeString(11742), a.AnchorId);
        // This is the only use of parameter c. It is stored as a plain flag entry and has no
        // effect on which other entries get written.
        document.AddBoolValue(StringTable.DecodeString(11762), StringTable.DecodeString(11780), c);
        // On load this value is not written back to the record but to the anchor element found by
        // id, and only when such an element is found.
        document.AddTextValue(StringTable.DecodeString(11820), StringTable.DecodeString(11838), FormatDouble(a.HefSelected));
        document.AddBoolValue(StringTable.DecodeString(11864), StringTable.DecodeString(11882), a.HefAuto);
        document.AddIntValue(StringTable.DecodeString(11900), StringTable.DecodeString(11918), (int)a.Installation);
        document.AddIntValue(StringTable.DecodeString(11946), StringTable.DecodeString(11964), (int)a.CleaningPrefered);
        document.AddIntValue(StringTable.DecodeString(12000), StringTable.DecodeString(12018), a.SustainedTensionLoadPercent);
        document.AddIntValue(StringTable.DecodeString(12076), StringTable.DecodeString(12094), (int)a.DesignMethod);
        document.AddIntValue(StringTable.DecodeString(12122), StringTable.DecodeString(12140), (int)a.AnchorplateHolePattern);
        // The unit system is stored as one of two decoded texts, depending on whether a.Unit
        // equals a freshly created default unit set. LoadFile compares the stored text with a
        // decoded constant to choose between default units and alternate units.
        document.AddTextValue(StringTable.DecodeString(12188), StringTable.DecodeString(12206), (a.Unit == UnitSystem.CreateDefaultUnits()) ? StringTable.DecodeString(12238) : StringTable.DecodeString(12218));
        document.AddIntValue(StringTable.DecodeString(12254), StringTable.DecodeString(12272), (int)a.DrillingMethod);
        document.AddIntValue(StringTable.DecodeString(12304), StringTable.DecodeString(12322), (int)a.AnchorplateFigure);
        document.AddIntValue(StringTable.DecodeString(12360), StringTable.DecodeString(12378), (int)a.Attachment);
        document.AddIntValue(StringTable.DecodeString(12402), StringTable.DecodeString(12420), (int)a.AnchorplateShape);
        document.AddBoolValue(StringTable.DecodeString(12456), StringTable.DecodeString(12474), a.StrutAndTie);
        document.AddBoolValue(StringTable.DecodeString(12500), StringTable.DecodeString(12518), a.StrutAndTieTension);
        document.AddBoolValue(StringTable.DecodeString(12558), StringTable.DecodeString(12576), a.Torqued);
        // Lengths such as covers are written through FormatDouble. A value of 0.25 is stored as
        // "0.25" even on a machine whose locale uses a comma as the decimal separator, so files
        // can be exchanged across locales.
        document.AddTextValue(StringTable.DecodeString(12594), StringTable.DecodeString(12612), FormatDouble(a.ConcreteCoverEdge));
        document.AddTextValue(StringTable.DecodeString(12650), StringTable.DecodeString(12668), FormatDouble(a.ConcreteCoverThickness));
        document.AddTextValue(StringTable.DecodeString(12716), StringTable.DecodeString(12734), FormatDouble(a.ConcreteCoverThickness));
        document.AddIntValue(StringTable.DecodeString(12782), StringTable.DecodeString(12800), (int)a.BaseMaterial);
        document.AddIntValue(StringTable.DecodeString(12828), StringTable.DecodeString(12846), (int)a.ConcreteState);
        document.AddIntValue(StringTable.DecodeString(12876), StringTable.DecodeString(12894), (int)a.ConcreteETAG);
        document.AddIntValue(StringTable.DecodeString(12922), StringTable.DecodeString(12940), a.ConcreteACI);
        document.AddTextValue(StringTable.DecodeString(12966), StringTable.DecodeString(12984), FormatDouble(a.ConcreteCSA));
        document.AddIntValue(StringTable.DecodeString(13010), StringTable.DecodeString(13028), (int)a.ReinforcmentSpacingETAG);
        document.AddIntValue(StringTable.DecodeString(13078), StringTable.DecodeString(13096), (int)a.RangeOfApplication);
        document.AddIntValue(StringTable.DecodeString(13136), StringTable.DecodeString(13154), (int)a.LoadCombination);
        document.AddIntValue(StringTable.DecodeString(13188), StringTable.DecodeString(13206), (int)a.ReinforcmentConditionType);
        document.AddIntValue(StringTable.DecodeString(13260), StringTable.DecodeString(13278), (int)a.ReinforcmentEdge);
        document.AddBoolValue(StringTable.DecodeString(13314), StringTable.DecodeString(13332), a.ReinforcementSupplemental);
        document.AddBoolValue(StringTable.DecodeString(13386), StringTable.DecodeString(13404), a.BendingAvailable);
        document.AddIntValue(StringTable.DecodeString(13440), StringTable.DecodeString(13458), (int)a.BendingCondition);
        document.AddTextValue(StringTable.DecodeString(13494), StringTable.DecodeString(13512), FormatDouble(a.BendingAlphaM));
        // Cost is a decimal and goes through FormatDecimal rather than FormatDouble, which keeps
        // decimal precision and scale in the text. LoadFile reads it back with ParseDecimal.
        document.AddTextValue(StringTable.DecodeString(13542), StringTable.DecodeString(13560), FormatDecimal(a.ElementCost));
        document.AddTextValue(StringTable.DecodeString(13580), StringTable.DecodeString(13598), FormatDouble(a.DistanceConcreteAnchorplate));
        document.AddBoolValue(StringTable.DecodeString(13656), StringTable.DecodeString(13674), a.AnchorplateAvailable);
        document.AddTextValue(StringTable.DecodeString(13718), StringTable.DecodeString(13736), a.AnchorplateTag);
        document.AddIntValue(StringTable.DecodeString(13768), StringTable.DecodeString(13786), a.AnchorCount);
        document.AddTextValue(StringTable.DecodeString(13812), StringTable.DecodeString(13830), FormatDouble(a.ConcreteThickness));
        document.AddBoolValue(StringTable.DecodeString(13868), StringTable.DecodeString(13886), a.LoadIsSeismic);
        document.AddIntValue(StringTable.DecodeString(13916), StringTable.DecodeString(13934), a.LoadReversalX);
        document.AddIntValue(StringTable.DecodeString(13964), StringTable.DecodeString(13982), a.LoadReversalY);
        document.AddBoolValue(StringTable.DecodeString(14012), StringTable.DecodeString(14030), a.LoadReversal);
        document.AddBoolValue(StringTable.DecodeString(14058), StringTable.DecodeString(14076), a.AttachmentIsDuctile);
        document.AddBoolValue(StringTable.DecodeString(14118), StringTable.DecodeString(14136), a.ShearLoadInFrontRow);
        document.AddTextValue(StringTable.DecodeString(14178), StringTable.DecodeString(14196), FormatDouble(a.AnchorplateThickness));
        document.AddIntValue(StringTable.DecodeString(14240), StringTable.DecodeString(14258), (int)a.AnchorplateSteel);
        document.AddTextValue(StringTable.DecodeString(14294), StringTable.DecodeString(14312), FormatDouble(a.AnchorplateFyk));
        document.AddBoolValue(StringTable.DecodeString(14344), StringTable.DecodeString(14362), a.AllowCloseToEdge);
        document.AddIntValue(StringTable.DecodeString(14398), StringTable.DecodeString(14416), (int)a.Details);
        // Fourteen values of LoadsAnchor follow: dimensions, offsets, rotation, the flipped flag,
        // loads, factor and scale. LoadFile sets them back with the matching setters, but only
        // when SkipDesignSettings is not set.
        document.AddTextValue(StringTable.DecodeString(14430), StringTable.DecodeString(14442), FormatDouble(a.LoadsAnchor.Length()));
        document.AddTextValue(StringTable.DecodeString(14450), StringTable.DecodeString(14462), FormatDouble(a.LoadsAnchor.Height()));
        document.AddTextValue(StringTable.DecodeString(14472), StringTable.DecodeString(14484), FormatDouble(a.LoadsAnchor.Depth()));
        document.AddTextValue(StringTable.DecodeString(14494), StringTable.DecodeString(14506), FormatDouble(a.LoadsAnchor.OffsetX()));
        document.AddTextValue(StringTable.DecodeString(14516), StringTable.DecodeString(14528), FormatDouble(a.LoadsAnchor.OffsetY()));
        document.AddTextValue(StringTable.DecodeString(14538), StringTable.DecodeString(14550), FormatDouble(a.LoadsAnchor.Rotation()));
        document.AddBoolValue(StringTable.DecodeString(14560), StringTable.DecodeString(14578), a.LoadsAnchor.IsFlipped());
        document.AddTextValue(StringTable.DecodeString(14608), StringTable.DecodeString(14620), FormatDouble(a.LoadsAnchor.LoadX()));
        document.AddTextValue(StringTable.DecodeString(14628), StringTable.DecodeString(14640), FormatDouble(a.LoadsAnchor.LoadY()));
        document.AddTextValue(StringTable.DecodeString(14650), StringTable.DecodeString(14662), FormatDouble(a.LoadsAnchor.Moment()));
        document.AddTextValue(StringTable.DecodeString(14672), StringTable.DecodeString(14684), FormatDouble(a.LoadsAnchor.Shear()));
        document.AddTextValue(StringTable.DecodeString(14694), StringTable.DecodeString(14706), FormatDouble(a.LoadsAnchor.Twist()));
        document.AddTextValue(StringTable.DecodeString(14716), StringTable.DecodeString(14728), FormatDouble(a.LoadsAnchor.Warp()));
        document.AddTextValue(StringTable.DecodeString(14738), StringTable.DecodeString(14750), FormatDouble(a.LoadsAnchor.Factor()));
        document.AddTextValue(StringTable.DecodeString(14766), StringTable.DecodeString(14778), FormatDouble(a.LoadsAnchor.Scale()));
        // The category is always written. The three detail values are written only for a category
        // other than None, and LoadFile reads them only under the same condition, so it never
        // looks for details that were never written.
        document.AddIntValue(StringTable.DecodeString(14794), StringTable.DecodeString(14806), (int)a.SeismicCategorie);
        if (a.SeismicCategorie != Seismic.SeismicCategory.None)
        {
            document.AddIntValue(StringTable.DecodeString(14842), StringTable.DecodeString(14854), (int)a.SeismicDesignOption);
            document.AddTextValue(StringTable.DecodeString(14896), StringTable.DecodeString(14908), FormatDouble(a.SeismicDlsTension));
            document.AddTextValue(StringTable.DecodeString(14946), StringTable.DecodeString(14958), FormatDouble(a.SeismicDlsShear));
        }

        // EdgeDistances is read by fixed index 0 to 3, so the record must hold at least four
        // entries. All four weights come first, then all four checked flags, and LoadFile reads
        // them in that same order.
        document.AddTextValue(StringTable.DecodeString(14992), StringTable.DecodeString(15014), FormatDouble(a.EdgeDistances[0].GetWeight()));
        document.AddTextValue(StringTable.DecodeString(15046), StringTable.DecodeString(15068), FormatDouble(a.EdgeDistances[1].GetWeight()));
        document.AddTextValue(StringTable.DecodeString(15100), StringTable.DecodeString(15122), FormatDouble(a.EdgeDistances[2].GetWeight()));
        document.AddTextValue(StringTable.DecodeString(15154), StringTable.DecodeString(15176), FormatDouble(a.EdgeDistances[3].GetWeight()));
        document.AddBoolValue(StringTable.DecodeString(15208), StringTable.DecodeString(15230), a.EdgeDistances[0].GetChecked());
        document.AddBoolValue(StringTable.DecodeString(15278), StringTable.DecodeString(15300), a.EdgeDistances[1].GetChecked());
        document.AddBoolValue(StringTable.DecodeString(15348), StringTable.DecodeString(15370), a.EdgeDistances[2].GetChecked());
        document.AddBoolValue(StringTable.DecodeString(15418), StringTable.DecodeString(15440), a.EdgeDistances[3].GetChecked());
        // The plate size is written as its X and Y components. LoadFile rebuilds it as one
        // Geometry.Vector2D from two separate entries.
        document.AddTextValue(StringTable.DecodeString(15488), StringTable.DecodeString(15510), FormatDouble(a.Anchorplate.X()));
        document.AddTextValue(StringTable.DecodeString(15546), StringTable.DecodeString(15568), FormatDouble(a.Anchorplate.Y()));
        // AnchorplateThickness is written a second time here under a different key. On load the
        // read of this later key is the one that runs last, so its value is the one the record
        // ends up with.
        document.AddTextValue(StringTable.DecodeString(15606), StringTable.DecodeString(15628), FormatDouble(a.AnchorplateThickness));
        document.AddTextValue(StringTable.DecodeString(15672), StringTable.DecodeString(15694), FormatDouble(a.AnchorplateThicknessCalced));
        // The ten spacing values are written in interleaved order: first, sixth, second, seventh,
        // third, eighth, fourth, ninth, fifth, tenth. LoadFile passes ten values to
        // SparseSample.CreateAll in the order of its own keys, so the pairing of keys between the
        // two methods must stay consistent.
        SparseSampling.SparseSample spacings = a.Spacings;
        document.AddTextValue(StringTable.DecodeString(15750), StringTable.DecodeString(15772), FormatDouble(spacings.FirstValue()));
        document.AddTextValue(StringTable.DecodeString(15782), StringTable.DecodeString(15804), FormatDouble(spacings.SixthValue()));
        document.AddTextValue(StringTable.DecodeString(15814), StringTable.DecodeString(15836), FormatDouble(spacings.SecondValue()));
        document.AddTextValue(StringTable.DecodeString(15846), StringTable.DecodeString(15868), FormatDouble(spacings.SeventhValue()));
        document.AddTextValue(StringTable.DecodeString(15878), StringTable.DecodeString(15900), FormatDouble(spacings.ThirdValue()));
        document.AddTextValue(StringTable.DecodeString(15910), StringTable.DecodeString(15932), FormatDouble(spacings.EighthValue()));
        document.AddTextValue(StringTable.DecodeString(15942), StringTable.DecodeString(15964), FormatDouble(spacings.FourthValue()));
        document.AddTextValue(StringTable.DecodeString(15974), StringTable.DecodeString(15996), FormatDouble(spacings.NinthValue()));
        document.AddTextValue(StringTable.DecodeString(16006), StringTable.DecodeString(16028), FormatDouble(spacings.FifthValue()));
        document.AddTextValue(StringTable.DecodeString(16038), StringTable.DecodeString(16060), FormatDouble(spacings.TenthValue()));
        // Both eccentricities are written as separate X and Y entries, and LoadFile rebuilds each
        // as a Profiles.Geometry.Vector2.
        document.AddTextValue(StringTable.DecodeString(16070), StringTable.DecodeString(16092), FormatDouble(a.EccentricityAnchors.GetX()));
        document.AddTextValue(StringTable.DecodeString(16136), StringTable.DecodeString(16158), FormatDouble(a.EccentricityAnchors.GetY()));
        document.AddTextValue(StringTable.DecodeString(16202), StringTable.DecodeString(16224), FormatDouble(a.Eccentricity.GetX()));
        document.AddTextValue(StringTable.DecodeString(16254), StringTable.DecodeString(16276), FormatDouble(a.Eccentricity.GetY()));
        document.AddIntValue(StringTable.DecodeString(16306), StringTable.DecodeString(16324), (int)a.SlottedHoleType);
        document.AddIntValue(StringTable.DecodeString(16358), StringTable.DecodeString(16376), (int)a.Rotation);
        document.AddIntValue(StringTable.DecodeString(16396), StringTable.DecodeString(16414), (int)a.ProfilRotation);
        // Without a profile, a single int -1 is written under its own key. With a profile, its id
        // is written as a long, together with its name, thickness, length and density. LoadFile
        // uses those extra values to build a profile for a second lookup when the id is not found.
        Profiles.Core.ShapeBase profile = a.Profil;
        if (profile == null)
        {
            document.AddIntValue(StringTable.DecodeString(16446), StringTable.DecodeString(16464), -1);
        }
        else
        {
            document.AddLongValue(StringTable.DecodeString(16484), StringTable.DecodeString(16502), profile.Id());
            document.AddTextValue(StringTable.DecodeString(16522), StringTable.DecodeString(16540), profile.Name());
            document.AddTextValue(StringTable.DecodeString(16562), StringTable.DecodeString(16580), FormatDouble(profile.Thickness()));
            document.AddTextValue(StringTable.DecodeString(16598), StringTable.DecodeString(16616), FormatDouble(profile.Length()));
            document.AddTextValue(StringTable.DecodeString(16634), StringTable.DecodeString(16652), FormatDouble(profile.Density()));
        }

        // Three temperature ranges are written, each as a short-time and a long-time short value.
        // The second range is read through GetTemperatureRangeAux rather than a property.
        document.AddShortValue(StringTable.DecodeString(16670), StringTable.DecodeString(16692), a.TemperatureRange.ShortTimeValue);
        document.AddShortValue(StringTable.DecodeString(16746), StringTable.DecodeString(16768), a.TemperatureRange.LongTimeValue);
        document.AddShortValue(StringTable.DecodeString(16820), StringTable.DecodeString(16842), a.GetTemperatureRangeAux().ShortTimeValue);
        document.AddShortValue(StringTable.DecodeString(16908), StringTable.DecodeString(16930), a.GetTemperatureRangeAux().LongTimeValue);
        document.AddShortValue(StringTable.DecodeString(16994), StringTable.DecodeString(17016), a.TemperatureRangeAci.ShortTimeValue);
        document.AddShortValue(StringTable.DecodeString(17076), StringTable.DecodeString(17098), a.TemperatureRangeAci.LongTimeValue);
        // The rebar block is written only when b is true. LoadFile does not read a matching flag;
        // it reads the rebar block whenever a ManufacturerCatalog is passed in.
        if (b)
        {
            document.AddIntValue(StringTable.DecodeString(17156), StringTable.DecodeString(17170), (int)a.DrillingRebar);
            document.AddBoolValue(StringTable.DecodeString(17200), StringTable.DecodeString(17214), a.DrillingGuide);
            document.AddIntValue(StringTable.DecodeString(17244), StringTable.DecodeString(17258), (int)a.TypeBewehrungsanschluss);
            document.AddIntValue(StringTable.DecodeString(17308), StringTable.DecodeString(17322), (int)a.Betonfestigkeitsklasse);
            document.AddLongValue(StringTable.DecodeString(17370), StringTable.DecodeString(17384), a.RebarFamId);
            document.AddIntValue(StringTable.DecodeString(17408), StringTable.DecodeString(17422), (int)a.Manufacturer_ModulRebar);
            document.AddShortValue(StringTable.DecodeString(17460), StringTable.DecodeString(17474), a.TemperatureRangeRebar.ShortTimeValue);
            document.AddShortValue(StringTable.DecodeString(17528), StringTable.DecodeString(17542), a.TemperatureRangeRebar.LongTimeValue);
            document.AddTextValue(StringTable.DecodeString(17594), StringTable.DecodeString(17616), FormatDouble(a.LoadsRebar.Length()));
            document.AddTextValue(StringTable.DecodeString(17624), StringTable.DecodeString(17646), FormatDouble(a.LoadsRebar.Height()));
            document.AddTextValue(StringTable.DecodeString(17656), StringTable.DecodeString(17678), FormatDouble(a.LoadsRebar.Depth()));
            document.AddTextValue(StringTable.DecodeString(17688), StringTable.DecodeString(17710), FormatDouble(a.LoadsRebar.OffsetX()));
            document.AddTextValue(StringTable.DecodeString(17720), StringTable.DecodeString(17742), FormatDouble(a.LoadsRebar.OffsetY()));
            document.AddTextValue(StringTable.DecodeString(17752), StringTable.DecodeString(17774), FormatDouble(a.LoadsRebar.Rotation()));
            document.AddBoolValue(StringTable.DecodeString(17784), StringTable.DecodeString(17806), a.LoadsRebar.IsFlipped());
            document.AddTextValue(StringTable.DecodeString(17836), StringTable.DecodeString(17858), FormatDouble(a.LoadsRebar.LoadX()));
            document.AddTextValue(StringTable.DecodeString(17866), StringTable.DecodeString(17888), FormatDouble(a.LoadsRebar.LoadY()));
            document.AddTextValue(StringTable.DecodeString(17898), StringTable.DecodeString(17920), FormatDouble(a.LoadsRebar.Moment()));
            document.AddTextValue(StringTable.DecodeString(17930), StringTable.DecodeString(17952), FormatDouble(a.LoadsRebar.Shear()));
            document.AddTextValue(StringTable.DecodeString(17962), StringTable.DecodeString(17984), FormatDouble(a.LoadsRebar.Twist()));
            document.AddTextValue(StringTable.DecodeString(17994), StringTable.DecodeString(18016), FormatDouble(a.LoadsRebar.Warp()));
            document.AddTextValue(StringTable.DecodeString(18026), StringTable.DecodeString(18048), FormatDouble(a.LoadsRebar.Factor()));
            document.AddTextValue(StringTable.DecodeString(18064), StringTable.DecodeString(18086), FormatDouble(a.LoadsRebar.Scale()));
            document.AddIntValue(StringTable.DecodeString(18102), StringTable.DecodeString(18116), (int)a.BelastungPro);
            document.AddTextValue(StringTable.DecodeString(18144), StringTable.DecodeString(18158), FormatDouble(a.Querdruck));
            document.AddIntValue(StringTable.DecodeString(18180), StringTable.DecodeString(18194), a.Theta);
            document.AddTextValue(StringTable.DecodeString(18208), StringTable.DecodeString(18222), FormatDouble(a.LaengeZugkraftdeckung_le));
            // The three member objects are paired with the decoded section names that become their
            // Ident. A member that is null is skipped entirely, along with both of its layers, so
            // its section is not written at all.
            foreach (MemberEntry<Charting.ChartSeries, string> member in new MemberEntry<Charting.ChartSeries, string>[3]
            {
                new MemberEntry<Charting.ChartSeries, string>(a.BauteilBestand, StringTable.DecodeString(18274)),
                new MemberEntry<Charting.ChartSeries, string>(a.BauteilNeu, StringTable.DecodeString(18306)),
                new MemberEntry<Charting.ChartSeries, string>(a.BauteilAuflager, StringTable.DecodeString(18330))
            })
            {
                if (member.Bauteil != null)
                {
                    // Member values are stored under the member's own section rather than under a
                    // shared section, so the three members can use the same key names without
                    // clashing.
                    document.AddTextValue(member.Ident, StringTable.DecodeString(18364), FormatDouble(member.Bauteil.GetLength()));
                    document.AddTextValue(member.Ident, StringTable.DecodeString(18382), FormatDouble(member.Bauteil.GetDepth()));
                    document.AddTextValue(member.Ident, StringTable.DecodeString(18400), FormatDouble(member.Bauteil.GetHeight()));
                    document.AddTextValue(member.Ident, StringTable.DecodeString(18418), FormatDouble(member.Bauteil.GetRailSpacing()));
                    document.AddTextValue(member.Ident, StringTable.DecodeString(18448), FormatDouble(member.Bauteil.GetRailWidth()));
                    // Each member has two layers, its primary and its secondary unit. A layer's
                    // section name is the member's Ident with a decoded suffix added, which keeps
                    // the values of each layer apart from those of its member and of the other
                    // layer.
                    foreach (LayerEntry<Control.ControlUnit, string> layer in new LayerEntry<Control.ControlUnit, string>[2]
                    {
                        new LayerEntry<Control.ControlUnit, string>(member.Bauteil.GetPrimaryUnit(), member.Ident + StringTable.DecodeString(18478)),
                        new LayerEntry<Control.ControlUnit, string>(member.Bauteil.GetSecondaryUnit(), member.Ident + StringTable.DecodeString(18500))
                    })
                    {
                        // A null unit is skipped, and its layer section is then absent from the
                        // file.
                        if (layer.Lage != null)
                        {
                            // The stage is stored as a raw int. LoadFile replaces both a missing
                            // entry and a stored 0 with 2.
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(18524), (int)layer.Lage.GetStage());
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18558), FormatDouble(layer.Lage.GetLimit()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18586), FormatDouble(layer.Lage.GetBaseValue()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18612), FormatDouble(layer.Lage.GetAlternateValue()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18650), FormatDouble(layer.Lage.GetMaxValue()));
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(18688), (int)layer.Lage.GetChannel());
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(18706), (int)layer.Lage.GetProfile());
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(18732), layer.Lage.GetPriority());
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(18760), layer.Lage.GetIndex());
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18788), FormatDouble(layer.Lage.GetRate()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18816), FormatDouble(layer.Lage.GetAlternateRate()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18854), FormatDouble(layer.Lage.GetDelay()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18892), FormatDouble(layer.Lage.GetThreshold()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18930), FormatDouble(layer.Lage.GetOffset()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(18968), FormatDouble(layer.Lage.GetSpan()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(19008), FormatDouble(layer.Lage.GetWeight()));
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(19044), FormatDouble(layer.Lage.GetTolerance()));
                            document.AddBoolValue(layer.Ident, StringTable.DecodeString(19082), layer.Lage.GetArmed());
                            document.AddBoolValue(layer.Ident, StringTable.DecodeString(19104), layer.Lage.GetEnabled());
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(19142), FormatDouble(layer.Lage.GetGain()));
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(19164), (int)layer.Lage.GetMode());
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(19186), (int)layer.Lage.GetKind());
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(19218), (int)layer.Lage.GetVariant());
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(19264), layer.Lage.GetLabel());
                            document.AddTextValue(layer.Ident, StringTable.DecodeString(19278), FormatDouble(layer.Lage.GetScale()));
                            document.AddIntValue(layer.Ident, StringTable.DecodeString(19306), (int)layer.Lage.GetSource());
                        }
                    }
                }
            }
        }

        // The caller gets the filled document back. Nothing has been written to disk yet.
        return document;
    }

    /// <summary>
    /// The flags move by one position here: c of this method becomes the rebar switch b of
    /// BuildDocument, and d becomes its plain flag c.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SaveDocument(string a, ProductRecord b, bool c, bool d)
    {
        BuildDocument(b, c, d).Save(a);
    }

    /// <summary>
    /// Path.GetExtension includes the leading dot, and its result is lower-cased before the
    /// comparison. A match throws NotSupportedException before the file is opened or the record is
    /// touched. Any other extension goes on to LoadFile with every argument unchanged.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void ImportFile(string a, ProductRecord b, eJFSG80yxjsoeQ9Ywpd.FilterCascade c, Action d, RebarImport.ManufacturerCatalog e, NestedCollections.ItemGroupList f, ProfileValidation.ProfileFile.LoadOptions h)
    {
        if (Path.GetExtension(a).ToLower() == StringTable.DecodeString(19330))
        {
            throw new NotSupportedException();
        }

        LoadFile(a, b, c, d, e, f, h);
    }

    /// <summary>
    /// Reads file a into record b. The tertiary binding of c is held in update mode for the whole
    /// load, d is called once every read has succeeded, e enables the rebar block and supplies
    /// rebar families, f is the list searched for profiles, and h holds the skip flags. Entries are
    /// read in the same general order BuildDocument writes them.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LoadFile(string a, ProductRecord b, eJFSG80yxjsoeQ9Ywpd.FilterCascade c, Action d, RebarImport.ManufacturerCatalog e, NestedCollections.ItemGroupList f, ProfileValidation.ProfileFile.LoadOptions h)
    {
        // A missing file is reported before any update mode is entered. The message text comes
        // from GetAnchor().GetText, so the resource source must already be set; otherwise this
        // line fails in a different way.
        if (!File.Exists(a))
        {
            throw new FileNotFoundException(GetAnchor().GetText(21855L), a);
        }

        SettingsXmlDocument document = new SettingsXmlDocument(GetAnchor());
        // With no XmlResolver, the XML document does not fetch external resources such as DTDs or
        // external entities while the file is parsed.
        document.XmlResolver = null;
        // The whole file is parsed before the record is touched, so a malformed file throws here
        // and leaves the record and the bindings untouched.
        document.Load(a);
        // Update mode is entered on the record, then on the tertiary binding, then on its filter.
        // The finally block leaves them in reverse order, so every change below lands inside one
        // update bracket.
        b.BeginUpdate();
        c.GetTertiaryBinding().BeginUpdate();
        c.GetTertiaryBinding().BeginFilterUpdate();
        try
        {
            // This test requires every bit of SkipProjectData to be set, while the
            // SkipDesignSettings tests further down check for a zero result. When the flag is set,
            // all project text fields keep the values they had before the load.
            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipProjectData) != ProfileValidation.ProfileFile.LoadOptions.SkipProjectData)
            {
                b.Code = document.GetValue(StringTable.DecodeString(19342), StringTable.DecodeString(19360));
                b.Description = document.GetValue(StringTable.DecodeString(19400), StringTable.DecodeString(19418));
                b.Source = document.GetValue(StringTable.DecodeString(19462), StringTable.DecodeString(19480));
                // A file without a date entry gives the record today's date rather than leaving
                // the old date in place.
                b.ModifiedAt = document.GetDateValue(StringTable.DecodeString(19512), StringTable.DecodeString(19530), DateTime.Today);
                b.Key = document.GetValue(StringTable.DecodeString(19556), StringTable.DecodeString(19576));
                b.Label = document.GetValue(StringTable.DecodeString(19610), StringTable.DecodeString(19630));
                b.Version = document.GetValue(StringTable.DecodeString(19658), StringTable.DecodeString(19678));
                b.Owner = document.GetValue(StringTable.DecodeString(19710), StringTable.DecodeString(19730));
                b.Tag = document.GetValue(StringTable.DecodeString(19766), StringTable.DecodeString(19786));
                b.Path = document.GetValue(StringTable.DecodeString(19820), StringTable.DecodeString(19840));
                b.HeaderAlignment = (Layout.Alignment2)document.GetIntValue(StringTable.DecodeString(19876), StringTable.DecodeString(19896), 0);
                b.Url = document.GetValue(StringTable.DecodeString(19940), StringTable.DecodeString(19960));
                b.FooterAlignment = (Layout.Alignment2)document.GetIntValue(StringTable.DecodeString(19996), StringTable.DecodeString(20016), 0);
                b.Format = document.GetValue(StringTable.DecodeString(20060), StringTable.DecodeString(20080));
                b.Color = document.GetValue(StringTable.DecodeString(20110), StringTable.DecodeString(20130));
                b.Region = document.GetValue(StringTable.DecodeString(20166), StringTable.DecodeString(20186));
                b.Group = document.GetValue(StringTable.DecodeString(20222), StringTable.DecodeString(20242));
                // The stored Base64 text is turned back into an image, reversing the ToBase64Image
                // call in BuildDocument.
                b.Picture = UnitConversions.FromBase64Image(document.GetValue(StringTable.DecodeString(20270), StringTable.DecodeString(20290)));
                b.Title = document.GetValue(StringTable.DecodeString(20318), StringTable.DecodeString(20338));
                b.Subtitle = document.GetValue(StringTable.DecodeString(20372), StringTable.DecodeString(20392));
                b.Author = document.GetValue(StringTable.DecodeString(20420), StringTable.DecodeString(20440));
                b.Publisher = document.GetValue(StringTable.DecodeString(20472), StringTable.DecodeString(20492));
                b.Category = document.GetValue(StringTable.DecodeString(20528), StringTable.DecodeString(20548));
                b.Location = document.GetValue(StringTable.DecodeString(20582), StringTable.DecodeString(20602));
                b.LeftAlignment = (Layout.Alignment2)document.GetIntValue(StringTable.DecodeString(20638), StringTable.DecodeString(20658), 0);
                b.Reference = document.GetValue(StringTable.DecodeString(20702), StringTable.DecodeString(20722));
                b.RightAlignment = (Layout.Alignment2)document.GetIntValue(StringTable.DecodeString(20758), StringTable.DecodeString(20778), 0);
                b.Notes = document.GetValue(StringTable.DecodeString(20822), StringTable.DecodeString(20842));
                b.Comment = document.GetValue(StringTable.DecodeString(20872), StringTable.DecodeString(20892));
                b.Edition = document.GetValue(StringTable.DecodeString(20928), StringTable.DecodeString(20948));
                b.Isbn = document.GetValue(StringTable.DecodeString(20984), StringTable.DecodeString(21004));
            }

            // The profile id is declared before the anchor block but assigned only further down,
            // in the profile section.
            long profileId;
            // SkipAnchor sets Anchor to null instead of keeping it, so this option always leaves
            // the record without an anchor.
            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipAnchor) == ProfileValidation.ProfileFile.LoadOptions.SkipAnchor)
            {
                b.Anchor = null;
            }
            else
            {
                // When the id entry is missing, -1 comes back, the search is skipped, and Anchor
                // keeps its previous value, because neither branch below assigns it in that case.
                long anchorId = document.GetLongValue(StringTable.DecodeString(21032), StringTable.DecodeString(21050), -1L);
                // The geometry is applied before the search, and it also becomes the default for
                // Manufacturer_ModulRebar in the rebar block.
                b.SetGeometry((CodeKinds.GalleryItemCode)document.GetIntValue(StringTable.DecodeString(21070), StringTable.DecodeString(21088), 0));
                if (anchorId > -1L)
                {
                    Filtering.FilterGroup group = null;
                    Fixings.FixingGroup fixing = null;
                    Analysis.FireProtectedElement element = null;
                    // Every element of every fixing group in every group of the view is compared
                    // with the stored id. For each match, the primary, secondary and tertiary
                    // bindings are asked in turn to locate that id, and Active is set on the
                    // group, fixing and element they return. The loops have no break, so each
                    // matching candidate repeats all three activations.
                    foreach (Filtering.FilterGroup viewGroup in c.GetView().GetItems())
                    {
                        foreach (Fixings.FixingGroup fixingGroup in viewGroup.GetItems())
                        {
                            foreach (Analysis.FireProtectedElement candidate in fixingGroup)
                            {
                                if (candidate.GetId() != anchorId)
                                {
                                    continue;
                                }

                                c.GetPrimaryBinding().LocateItem(anchorId, out group, out fixing, out element);
                                group.Active = true;
                                fixing.Active = true;
                                element.Active = true;
                                // The out variables are overwritten by each LocateItem call. Once
                                // the loops finish, element holds the element from the tertiary
                                // binding, which is the binding kept in update mode.
                                c.GetSecondaryBinding().LocateItem(anchorId, out group, out fixing, out element);
                                element.Active = true;
                                fixing.Active = true;
                                group.Active = true;
                                c.GetTertiaryBinding().LocateItem(anchorId, out group, out fixing, out element);
                                element.Active = true;
                                fixing.Active = true;
                                group.Active = true;
                            }
                        }
                    }

                    // element remains null when no candidate matched, and Anchor is then cleared.
                    // Otherwise the located element becomes the anchor and receives the stored
                    // HefSelected value.
                    if (element != null)
                    {
                        b.Anchor = element;
                        element.HefSelected = ParseDouble(document.GetValue(StringTable.DecodeString(21116), StringTable.DecodeString(21134)));
                    }
                    else
                    {
                        b.Anchor = null;
                    }
                }
            }

            // SkipDesignSettings guards several separate blocks. Everything outside those blocks,
            // such as plate shape, covers and edge distances, is read whatever options are given.
            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipDesignSettings) == 0)
            {
                // HefAuto is read with true as its default, so a file without the entry leaves
                // automatic selection switched on.
                b.HefAuto = document.ContainsFlag(StringTable.DecodeString(21160), StringTable.DecodeString(21178), true);
                b.Installation = (bo.qqLd7WqD2QpirpcSPVc)document.GetIntValue(StringTable.DecodeString(21196), StringTable.DecodeString(21214), 0);
                b.CleaningPrefered = (Curves.CleaningPreference)document.GetIntValue(StringTable.DecodeString(21242), StringTable.DecodeString(21260), 0);
                b.SustainedTensionLoadPercent = document.GetIntValue(StringTable.DecodeString(21296), StringTable.DecodeString(21314), 0);
                b.DesignMethod = (Design2.DesignMethod2)document.GetIntValue(StringTable.DecodeString(21372), StringTable.DecodeString(21390), 0);
                // The default text is chosen from the record's current unit system, so a file
                // without a unit entry keeps whatever system the record already had. The text read
                // back is then compared with a decoded constant: a match selects default units,
                // anything else selects alternate units.
                b.Unit = ((document.GetValue(StringTable.DecodeString(21418), StringTable.DecodeString(21436), (b.Unit == UnitSystem.CreateDefaultUnits()) ? StringTable.DecodeString(21468) : StringTable.DecodeString(21448)) == StringTable.DecodeString(21484)) ? UnitSystem.CreateDefaultUnits() : UnitSystem.CreateAlternateUnits());
                b.DrillingMethod = (VXv8vCqlsfRJti9ZMQP.DrillingMethod)document.GetIntValue(StringTable.DecodeString(21500), StringTable.DecodeString(21518), 0);
            }

            b.AnchorplateFigure = (FigureKinds.AnchorplateFigureKind)document.GetIntValue(StringTable.DecodeString(21550), StringTable.DecodeString(21568), 0);
            b.Attachment = (AttachmentSettings.AttachmentKind)document.GetIntValue(StringTable.DecodeString(21606), StringTable.DecodeString(21624), 0);
            b.AnchorplateShape = (PlateShape.AnchorplateShape)document.GetIntValue(StringTable.DecodeString(21648), StringTable.DecodeString(21666), 0);
            b.AnchorplateHolePattern = (HolePatternEnum.HolePatternKind)document.GetIntValue(StringTable.DecodeString(21702), StringTable.DecodeString(21720), 0);
            // These booleans are read with ContainsText, which takes only a section and a key.
            // Unlike ContainsFlag it is not given a default.
            b.StrutAndTie = document.ContainsText(StringTable.DecodeString(21768), StringTable.DecodeString(21786));
            b.StrutAndTieTension = document.ContainsText(StringTable.DecodeString(21812), StringTable.DecodeString(21830));
            b.Torqued = document.ContainsText(StringTable.DecodeString(21870), StringTable.DecodeString(21888));
            b.ConcreteCoverEdge = ParseDouble(document.GetValue(StringTable.DecodeString(21906), StringTable.DecodeString(21924)));
            b.ConcreteCoverThickness = ParseDouble(document.GetValue(StringTable.DecodeString(21962), StringTable.DecodeString(21980)));
            b.BaseMaterial = (jm8ophq5HgSfOvf4ygD.BaseMaterial)document.GetIntValue(StringTable.DecodeString(22028), StringTable.DecodeString(22046), 0);
            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipDesignSettings) == 0)
            {
                b.ConcreteState = (LoadModel.ConcreteStateKind)document.GetIntValue(StringTable.DecodeString(22074), StringTable.DecodeString(22092), 0);
                b.ConcreteETAG = (MelvaRa.DesignData.ConcreteETAG)document.GetIntValue(StringTable.DecodeString(22122), StringTable.DecodeString(22140), 0);
                b.ConcreteACI = document.GetIntValue(StringTable.DecodeString(22168), StringTable.DecodeString(22186), 0);
                b.ConcreteCSA = ParseDouble(document.GetValue(StringTable.DecodeString(22212), StringTable.DecodeString(22230)));
                b.ReinforcmentSpacingETAG = (CalculationMethods.ReinforcementSpacing)document.GetIntValue(StringTable.DecodeString(22256), StringTable.DecodeString(22274), 0);
                b.RangeOfApplication = (WbyuoTqa0tKM4YM3Kd4.ApplicationRange)document.GetIntValue(StringTable.DecodeString(22324), StringTable.DecodeString(22342), 0);
                b.LoadCombination = (XcADjcqXHWmUJDIZmga.LoadCombinationType)document.GetIntValue(StringTable.DecodeString(22382), StringTable.DecodeString(22400), 0);
                b.ReinforcmentConditionType = (VgSnAbqd6ecuYMN0ufQ.ReinforcementConditionKind)document.GetIntValue(StringTable.DecodeString(22434), StringTable.DecodeString(22452), 0);
                b.ReinforcmentEdge = (Shared.ReinforcementEdge)document.GetIntValue(StringTable.DecodeString(22506), StringTable.DecodeString(22524), 0);
                b.ReinforcementSupplemental = document.ContainsText(StringTable.DecodeString(22560), StringTable.DecodeString(22578));
            }

            b.BendingAvailable = document.ContainsText(StringTable.DecodeString(22632), StringTable.DecodeString(22650));
            b.BendingCondition = (BendingCondition.BendingCondition)document.GetIntValue(StringTable.DecodeString(22686), StringTable.DecodeString(22704), 0);
            // Some entries pass a decoded default text to GetValue. That text goes straight to
            // ParseDouble or ParseDecimal, so it has to be a number in invariant format.
            b.BendingAlphaM = ParseDouble(document.GetValue(StringTable.DecodeString(22740), StringTable.DecodeString(22758), StringTable.DecodeString(22788)));
            b.ElementCost = ParseDecimal(document.GetValue(StringTable.DecodeString(22794), StringTable.DecodeString(22812), StringTable.DecodeString(22832)));
            b.DistanceConcreteAnchorplate = ParseDouble(document.GetValue(StringTable.DecodeString(22842), StringTable.DecodeString(22860)));
            b.AnchorplateTag = document.GetValue(StringTable.DecodeString(22918), StringTable.DecodeString(22936));
            // Ints of this kind use 0 as the value for a missing entry; AnchorCount is one of
            // them.
            b.AnchorCount = document.GetIntValue(StringTable.DecodeString(22968), StringTable.DecodeString(22986), 0);
            b.ConcreteThickness = ParseDouble(document.GetValue(StringTable.DecodeString(23012), StringTable.DecodeString(23030)));
            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipDesignSettings) == 0)
            {
                b.LoadIsSeismic = document.ContainsText(StringTable.DecodeString(23068), StringTable.DecodeString(23086));
            }

            // Details uses 1 as its missing-entry value rather than the 0 used by the other enum
            // fields.
            b.Details = (Catalog3.AnchorKind)document.GetIntValue(StringTable.DecodeString(23116), StringTable.DecodeString(23134), 1);
            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipDesignSettings) == 0)
            {
                b.LoadReversalX = document.GetIntValue(StringTable.DecodeString(23148), StringTable.DecodeString(23166), 0);
                b.LoadReversalY = document.GetIntValue(StringTable.DecodeString(23196), StringTable.DecodeString(23214), 0);
                b.LoadReversal = document.ContainsText(StringTable.DecodeString(23244), StringTable.DecodeString(23262));
                b.AttachmentIsDuctile = document.ContainsText(StringTable.DecodeString(23290), StringTable.DecodeString(23308));
                b.ShearLoadInFrontRow = document.ContainsText(StringTable.DecodeString(23350), StringTable.DecodeString(23368));
                // This thickness is read again from another key after the design-settings block,
                // and that later read, which runs whatever the options, decides the final value.
                b.AnchorplateThickness = ParseDouble(document.GetValue(StringTable.DecodeString(23410), StringTable.DecodeString(23428)));
                b.AnchorplateSteel = (DneiLcqZw0Nj6PDRr1j.SteelGrade)document.GetIntValue(StringTable.DecodeString(23472), StringTable.DecodeString(23490), 0);
                b.AnchorplateFyk = ParseDouble(document.GetValue(StringTable.DecodeString(23526), StringTable.DecodeString(23544)));
                // AllowCloseToEdge uses ContainsFlag with false, the opposite of the default used
                // for HefAuto above.
                b.AllowCloseToEdge = document.ContainsFlag(StringTable.DecodeString(23576), StringTable.DecodeString(23594), false);
                // The loads are set one by one through LoadsAnchor's setters, in the same order as
                // the getters in BuildDocument. A malformed number throws partway through and
                // leaves the earlier setters applied.
                b.LoadsAnchor.SetLength(ParseDouble(document.GetValue(StringTable.DecodeString(23630), StringTable.DecodeString(23642))));
                b.LoadsAnchor.SetHeight(ParseDouble(document.GetValue(StringTable.DecodeString(23650), StringTable.DecodeString(23662))));
                b.LoadsAnchor.SetDepth(ParseDouble(document.GetValue(StringTable.DecodeString(23672), StringTable.DecodeString(23684))));
                b.LoadsAnchor.SetOffsetX(ParseDouble(document.GetValue(StringTable.DecodeString(23694), StringTable.DecodeString(23706))));
                b.LoadsAnchor.SetOffsetY(ParseDouble(document.GetValue(StringTable.DecodeString(23716), StringTable.DecodeString(23728))));
                b.LoadsAnchor.SetRotation(ParseDouble(document.GetValue(StringTable.DecodeString(23738), StringTable.DecodeString(23750))));
                b.LoadsAnchor.SetFlipped(document.ContainsText(StringTable.DecodeString(23760), StringTable.DecodeString(23778)));
                b.LoadsAnchor.SetLoadX(ParseDouble(document.GetValue(StringTable.DecodeString(23808), StringTable.DecodeString(23820))));
                b.LoadsAnchor.SetLoadY(ParseDouble(document.GetValue(StringTable.DecodeString(23828), StringTable.DecodeString(23840))));
                b.LoadsAnchor.SetMoment(ParseDouble(document.GetValue(StringTable.DecodeString(23850), StringTable.DecodeString(23862))));
                b.LoadsAnchor.SetShear(ParseDouble(document.GetValue(StringTable.DecodeString(23872), StringTable.DecodeString(23884))));
                b.LoadsAnchor.SetTwist(ParseDouble(document.GetValue(StringTable.DecodeString(23894), StringTable.DecodeString(23906))));
                b.LoadsAnchor.SetWarp(ParseDouble(document.GetValue(StringTable.DecodeString(23916), StringTable.DecodeString(23928))));
                b.LoadsAnchor.SetFactor(ParseDouble(document.GetValue(StringTable.DecodeString(23938), StringTable.DecodeString(23950))));
                b.LoadsAnchor.SetScale(ParseDouble(document.GetValue(StringTable.DecodeString(23966), StringTable.DecodeString(23978))));
                // When the category read here is None, the three seismic details are left as they
                // were, just as BuildDocument leaves them out of the file.
                b.SeismicCategorie = (Seismic.SeismicCategory)document.GetIntValue(StringTable.DecodeString(23994), StringTable.DecodeString(24006), 0);
                if (b.SeismicCategorie != Seismic.SeismicCategory.None)
                {
                    b.SeismicDesignOption = (SeismicOption.SeismicDesignOption)document.GetIntValue(StringTable.DecodeString(24042), StringTable.DecodeString(24054), 0);
                    b.SeismicDlsTension = ParseDouble(document.GetValue(StringTable.DecodeString(24096), StringTable.DecodeString(24108), StringTable.DecodeString(24146)));
                    b.SeismicDlsShear = ParseDouble(document.GetValue(StringTable.DecodeString(24154), StringTable.DecodeString(24166), StringTable.DecodeString(24200)));
                }
            }

            // Like the writer, these lines index EdgeDistances 0 to 3 directly and set the four
            // weights before the four checked flags.
            b.EdgeDistances[0].SetWeight(ParseDouble(document.GetValue(StringTable.DecodeString(24208), StringTable.DecodeString(24230))));
            b.EdgeDistances[1].SetWeight(ParseDouble(document.GetValue(StringTable.DecodeString(24262), StringTable.DecodeString(24284))));
            b.EdgeDistances[2].SetWeight(ParseDouble(document.GetValue(StringTable.DecodeString(24316), StringTable.DecodeString(24338))));
            b.EdgeDistances[3].SetWeight(ParseDouble(document.GetValue(StringTable.DecodeString(24370), StringTable.DecodeString(24392))));
            b.EdgeDistances[0].SetChecked(document.ContainsText(StringTable.DecodeString(24424), StringTable.DecodeString(24446)));
            b.EdgeDistances[1].SetChecked(document.ContainsText(StringTable.DecodeString(24494), StringTable.DecodeString(24516)));
            b.EdgeDistances[2].SetChecked(document.ContainsText(StringTable.DecodeString(24564), StringTable.DecodeString(24586)));
            b.EdgeDistances[3].SetChecked(document.ContainsText(StringTable.DecodeString(24634), StringTable.DecodeString(24656)));
            b.Rotation = (RotationAngle.RotationAngle)document.GetIntValue(StringTable.DecodeString(24704), StringTable.DecodeString(24722), 0);
            // The plate size is rebuilt as a new vector from two parsed values instead of being
            // updated in place.
            b.Anchorplate = new Geometry.Vector2D(ParseDouble(document.GetValue(StringTable.DecodeString(24742), StringTable.DecodeString(24764))), ParseDouble(document.GetValue(StringTable.DecodeString(24800), StringTable.DecodeString(24822))));
            b.AnchorplateThickness = ParseDouble(document.GetValue(StringTable.DecodeString(24860), StringTable.DecodeString(24882)));
            b.AnchorplateThicknessCalced = ParseDouble(document.GetValue(StringTable.DecodeString(24926), StringTable.DecodeString(24948)));
            // CreateAll receives all ten spacing values at once, parsed in the order of their keys
            // here.
            b.Spacings = SparseSampling.SparseSample.CreateAll(ParseDouble(document.GetValue(StringTable.DecodeString(25004), StringTable.DecodeString(25026))), ParseDouble(document.GetValue(StringTable.DecodeString(25036), StringTable.DecodeString(25058))), ParseDouble(document.GetValue(StringTable.DecodeString(25068), StringTable.DecodeString(25090))), ParseDouble(document.GetValue(StringTable.DecodeString(25100), StringTable.DecodeString(25122))), ParseDouble(document.GetValue(StringTable.DecodeString(25132), StringTable.DecodeString(25154))), ParseDouble(document.GetValue(StringTable.DecodeString(25164), StringTable.DecodeString(25186))), ParseDouble(document.GetValue(StringTable.DecodeString(25196), StringTable.DecodeString(25218))), ParseDouble(document.GetValue(StringTable.DecodeString(25228), StringTable.DecodeString(25250))), ParseDouble(document.GetValue(StringTable.DecodeString(25260), StringTable.DecodeString(25282))), ParseDouble(document.GetValue(StringTable.DecodeString(25292), StringTable.DecodeString(25314))));
            b.EccentricityAnchors = new Profiles.Geometry.Vector2(ParseDouble(document.GetValue(StringTable.DecodeString(25324), StringTable.DecodeString(25346))), ParseDouble(document.GetValue(StringTable.DecodeString(25390), StringTable.DecodeString(25412))));
            b.Eccentricity = new Profiles.Geometry.Vector2(ParseDouble(document.GetValue(StringTable.DecodeString(25456), StringTable.DecodeString(25478))), ParseDouble(document.GetValue(StringTable.DecodeString(25508), StringTable.DecodeString(25530))));
            b.SlottedHoleType = (uxmXGAqnwGj1YNahIkC.SlottedHoleKind)document.GetIntValue(StringTable.DecodeString(25560), StringTable.DecodeString(25578), 0);
            b.ProfilRotation = (RotationAngle.RotationAngle)document.GetIntValue(StringTable.DecodeString(25612), StringTable.DecodeString(25630), 0);
            // -1 means no profile was saved; it is also the value for a missing entry, so older
            // files without the key clear the profile.
            profileId = document.GetLongValue(StringTable.DecodeString(25662), StringTable.DecodeString(25680), -1L);
            if (profileId == -1)
            {
                b.Profil = null;
            }
            else
            {
                // The list to search is chosen from DesignMethod, which may just have been read
                // from this file. Rigid, Elastic and Plastic all select f. Any other method
                // throws, and since that happens inside the try, the finally block still ends all
                // three update brackets.
                NestedCollections.ItemGroupList profileList = b.DesignMethod switch
                {
                    Design2.DesignMethod2.Rigid => f,
                    Design2.DesignMethod2.Elastic => f,
                    Design2.DesignMethod2.Plastic => f,
                    _ => throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + StringTable.DecodeString(25700)),
                };
                // The profile is looked up by its saved id first.
                b.Profil = profileList.FindItemById(profileId);
                if (b.Profil == null)
                {
                    // When the id is not found, a second lookup is made with an IShapeProfile
                    // built from the saved name, thickness, length and density, an id of 0 and
                    // null for the last argument.
                    profileList.FindItem(new Profiles.IShape.IShapeProfile(document.GetValue(StringTable.DecodeString(25710), StringTable.DecodeString(25728)), ParseDouble(document.GetValue(StringTable.DecodeString(25750), StringTable.DecodeString(25768))), ParseDouble(document.GetValue(StringTable.DecodeString(25786), StringTable.DecodeString(25804))), ParseDouble(document.GetValue(StringTable.DecodeString(25822), StringTable.DecodeString(25840))), 0L, null));
                }
            }

            if ((h & ProfileValidation.ProfileFile.LoadOptions.SkipDesignSettings) == 0)
            {
                // Each range is rebuilt from its short-time and long-time values, with 0 for a
                // missing entry.
                b.TemperatureRange = new Timing.Interval.IntervalEntry(document.GetShortValue(StringTable.DecodeString(25858), StringTable.DecodeString(25880), 0), document.GetShortValue(StringTable.DecodeString(25934), StringTable.DecodeString(25956), 0));
                b.SetTemperatureRangeAux(new Timing.Interval.IntervalEntry(document.GetShortValue(StringTable.DecodeString(26008), StringTable.DecodeString(26030), 0), document.GetShortValue(StringTable.DecodeString(26096), StringTable.DecodeString(26118), 0)));
                b.TemperatureRangeAci = new Timing.Interval.IntervalEntry(document.GetShortValue(StringTable.DecodeString(26182), StringTable.DecodeString(26204), 0), document.GetShortValue(StringTable.DecodeString(26264), StringTable.DecodeString(26286), 0));
            }

            // The rebar block is read only when a catalog is passed in, because rebar families are
            // resolved through it.
            if (e != null)
            {
                b.DrillingRebar = (DrillingOptions.DrillingRebarKind)document.GetIntValue(StringTable.DecodeString(26344), StringTable.DecodeString(26358), 0);
                b.DrillingGuide = document.ContainsText(StringTable.DecodeString(26388), StringTable.DecodeString(26402));
                // Math.Max raises anything below 1 to 1. A missing entry gives 0 and becomes 1,
                // and a stored 3 stays 3.
                b.TypeBewehrungsanschluss = (KFXuwPqTDFPE3nVpWBB.ConnectionType)Math.Max(1, document.GetIntValue(StringTable.DecodeString(26432), StringTable.DecodeString(26446), 0));
                b.Betonfestigkeitsklasse = (MelvaRa.DesignData.ConcreteETAG)document.GetIntValue(StringTable.DecodeString(26496), StringTable.DecodeString(26510), 0);
                // The family is looked up in the catalog from the id that BuildDocument wrote from
                // RebarFamId.
                b.RebarFam = e.FindFamily(document.GetLongValue(StringTable.DecodeString(26558), StringTable.DecodeString(26572), -1L));
                // When the entry is missing, the default is the geometry already applied above, so
                // the two settings agree.
                b.Manufacturer_ModulRebar = (CodeKinds.GalleryItemCode)document.GetIntValue(StringTable.DecodeString(26596), StringTable.DecodeString(26610), (int)b.GetGeometry());
                b.LoadsRebar.SetLength(ParseDouble(document.GetValue(StringTable.DecodeString(26648), StringTable.DecodeString(26670), StringTable.DecodeString(26678))));
                b.LoadsRebar.SetHeight(ParseDouble(document.GetValue(StringTable.DecodeString(26684), StringTable.DecodeString(26706), StringTable.DecodeString(26716))));
                b.LoadsRebar.SetDepth(ParseDouble(document.GetValue(StringTable.DecodeString(26722), StringTable.DecodeString(26744), StringTable.DecodeString(26754))));
                b.LoadsRebar.SetOffsetX(ParseDouble(document.GetValue(StringTable.DecodeString(26760), StringTable.DecodeString(26782), StringTable.DecodeString(26792))));
                b.LoadsRebar.SetOffsetY(ParseDouble(document.GetValue(StringTable.DecodeString(26798), StringTable.DecodeString(26820), StringTable.DecodeString(26830))));
                b.LoadsRebar.SetRotation(ParseDouble(document.GetValue(StringTable.DecodeString(26836), StringTable.DecodeString(26858), StringTable.DecodeString(26868))));
                b.LoadsRebar.SetFlipped(document.ContainsText(StringTable.DecodeString(26874), StringTable.DecodeString(26896)));
                b.LoadsRebar.SetLoadX(ParseDouble(document.GetValue(StringTable.DecodeString(26926), StringTable.DecodeString(26948), StringTable.DecodeString(26956))));
                b.LoadsRebar.SetLoadY(ParseDouble(document.GetValue(StringTable.DecodeString(26962), StringTable.DecodeString(26984), StringTable.DecodeString(26994))));
                b.LoadsRebar.SetMoment(ParseDouble(document.GetValue(StringTable.DecodeString(27000), StringTable.DecodeString(27022), StringTable.DecodeString(27032))));
                b.LoadsRebar.SetShear(ParseDouble(document.GetValue(StringTable.DecodeString(27038), StringTable.DecodeString(27060), StringTable.DecodeString(27070))));
                b.LoadsRebar.SetTwist(ParseDouble(document.GetValue(StringTable.DecodeString(27076), StringTable.DecodeString(27098), StringTable.DecodeString(27108))));
                b.LoadsRebar.SetWarp(ParseDouble(document.GetValue(StringTable.DecodeString(27114), StringTable.DecodeString(27136), StringTable.DecodeString(27146))));
                // The factor and scale defaults are the numbers 1.5 and 1.35 turned into invariant
                // text, so ParseDouble gives back exactly 1.5 and 1.35.
                b.LoadsRebar.SetFactor(ParseDouble(document.GetValue(StringTable.DecodeString(27152), StringTable.DecodeString(27174), 1.5.ToString(CultureInfo.InvariantCulture))));
                b.LoadsRebar.SetScale(ParseDouble(document.GetValue(StringTable.DecodeString(27190), StringTable.DecodeString(27212), 1.35.ToString(CultureInfo.InvariantCulture))));
                b.BelastungPro = (BNJEthB2FFIyW3iZs9F.LoadKind)document.GetIntValue(StringTable.DecodeString(27228), StringTable.DecodeString(27242), 0);
                b.Querdruck = ParseDouble(document.GetValue(StringTable.DecodeString(27270), StringTable.DecodeString(27284), StringTable.DecodeString(27306)));
                // Theta defaults to 30. The rebar temperature range defaults to 80 for short time
                // and 50 for long time.
                b.Theta = document.GetIntValue(StringTable.DecodeString(27312), StringTable.DecodeString(27326), 30);
                b.TemperatureRangeRebar = new Timing.Interval.IntervalEntry(document.GetShortValue(StringTable.DecodeString(27340), StringTable.DecodeString(27354), 80), document.GetShortValue(StringTable.DecodeString(27408), StringTable.DecodeString(27422), 50));
                b.LaengeZugkraftdeckung_le = ParseDouble(document.GetValue(StringTable.DecodeString(27474), StringTable.DecodeString(27488), StringTable.DecodeString(27540)));
                // Unlike BuildDocument, this loop has no null test, so all three members and both
                // units of each member must exist on the record before the rebar block is read.
                foreach (MemberEntry<Charting.ChartSeries, string> member in new MemberEntry<Charting.ChartSeries, string>[3]
                {
                    new MemberEntry<Charting.ChartSeries, string>(b.BauteilBestand, StringTable.DecodeString(27546)),
                    new MemberEntry<Charting.ChartSeries, string>(b.BauteilNeu, StringTable.DecodeString(27578)),
                    new MemberEntry<Charting.ChartSeries, string>(b.BauteilAuflager, StringTable.DecodeString(27602))
                })
                {
                    member.Bauteil.SetLength(ParseDouble(document.GetValue(member.Ident, StringTable.DecodeString(27636), StringTable.DecodeString(27654))));
                    // The default depth depends on which member is being read. The Ident is
                    // compared with one decoded name, and that member gets a different default
                    // text from the other two.
                    member.Bauteil.SetDepth(ParseDouble(document.GetValue(member.Ident, StringTable.DecodeString(27666), (member.Ident == StringTable.DecodeString(27684)) ? StringTable.DecodeString(27728) : StringTable.DecodeString(27718))));
                    member.Bauteil.SetHeight(ParseDouble(document.GetValue(member.Ident, StringTable.DecodeString(27738), StringTable.DecodeString(27756))));
                    member.Bauteil.SetRailSpacing(ParseDouble(document.GetValue(member.Ident, StringTable.DecodeString(27766), StringTable.DecodeString(27796))));
                    member.Bauteil.SetRailWidth(ParseDouble(document.GetValue(member.Ident, StringTable.DecodeString(27802), StringTable.DecodeString(27832))));
                    foreach (LayerEntry<Control.ControlUnit, string> layer in new LayerEntry<Control.ControlUnit, string>[2]
                    {
                        new LayerEntry<Control.ControlUnit, string>(member.Bauteil.GetPrimaryUnit(), member.Ident + StringTable.DecodeString(27838)),
                        new LayerEntry<Control.ControlUnit, string>(member.Bauteil.GetSecondaryUnit(), member.Ident + StringTable.DecodeString(27860))
                    })
                    {
                        // Both a missing stage and a stored 0 become 2. For example, a stored 0
                        // gives 2, a missing entry gives 2, and a stored 3 stays 3.
                        int stage = document.GetIntValue(layer.Ident, StringTable.DecodeString(27884), 2);
                        if (stage == 0)
                        {
                            stage = 2;
                        }

                        layer.Lage.SetStage((DisplayModels.BrushStyle)stage);
                        layer.Lage.SetLimit(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(27918), StringTable.DecodeString(27946))));
                        layer.Lage.SetBaseValue(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(27956), StringTable.DecodeString(27982))));
                        layer.Lage.SetAlternateValue(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(27990), StringTable.DecodeString(28028))));
                        layer.Lage.SetMaxValue(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28034), StringTable.DecodeString(28072))));
                        // Channel uses 1 for a missing entry but is not clamped, so a stored 0
                        // stays 0.
                        layer.Lage.SetChannel((BondCondition.BondPosition)document.GetIntValue(layer.Ident, StringTable.DecodeString(28078), 1));
                        // Profile uses 1 for a missing entry and is also clamped with Math.Max, so
                        // a stored 0 or a negative value becomes 1 as well.
                        layer.Lage.SetProfile((MountingModels.BondCondition)Math.Max(1, document.GetIntValue(layer.Ident, StringTable.DecodeString(28096), 1)));
                        layer.Lage.SetPriority(document.GetIntValue(layer.Ident, StringTable.DecodeString(28122), 5));
                        layer.Lage.SetIndex(document.GetIntValue(layer.Ident, StringTable.DecodeString(28150), 5));
                        layer.Lage.SetRate(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28178), StringTable.DecodeString(28206))));
                        layer.Lage.SetAlternateRate(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28216), StringTable.DecodeString(28254))));
                        layer.Lage.SetDelay(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28264), StringTable.DecodeString(28302))));
                        layer.Lage.SetThreshold(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28312), StringTable.DecodeString(28350))));
                        layer.Lage.SetOffset(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28358), StringTable.DecodeString(28396))));
                        layer.Lage.SetSpan(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28404), StringTable.DecodeString(28444))));
                        layer.Lage.SetWeight(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28452), StringTable.DecodeString(28488))));
                        layer.Lage.SetTolerance(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28496), StringTable.DecodeString(28534))));
                        layer.Lage.SetArmed(document.ContainsText(layer.Ident, StringTable.DecodeString(28542)));
                        layer.Lage.SetEnabled(document.ContainsText(layer.Ident, StringTable.DecodeString(28564)));
                        layer.Lage.SetGain(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28602), StringTable.DecodeString(28624))));
                        // Mode, kind, variant and source are all clamped to at least 1. Mode,
                        // variant and source fall from a missing entry's 0 to 1; kind uses 2 for a
                        // missing entry, so it stays 2.
                        layer.Lage.SetMode((BarLayouts.LayoutKind)Math.Max(1, document.GetIntValue(layer.Ident, StringTable.DecodeString(28634), 0)));
                        layer.Lage.SetKind((DeliveryModes.AnchorType)Math.Max(1, document.GetIntValue(layer.Ident, StringTable.DecodeString(28656), 2)));
                        layer.Lage.SetVariant((StockStates.BendType)Math.Max(1, document.GetIntValue(layer.Ident, StringTable.DecodeString(28688), 0)));
                        layer.Lage.SetLabel(document.GetValue(layer.Ident, StringTable.DecodeString(28734)));
                        layer.Lage.SetScale(ParseDouble(document.GetValue(layer.Ident, StringTable.DecodeString(28748), StringTable.DecodeString(28776))));
                        layer.Lage.SetSource((PackageModels.LoadCaseKind)Math.Max(1, document.GetIntValue(layer.Ident, StringTable.DecodeString(28786), 0)));
                    }
                }
            }

            // The callback runs only after every read has succeeded, and it still runs inside the
            // update brackets. If any step above throws, it is not called.
            d();
        }
        finally
        {
            // The brackets close in reverse order: filter update, then binding update, then the
            // record. This runs whether the load succeeded or threw.
            c.GetTertiaryBinding().EndFilterUpdate();
            c.GetTertiaryBinding().EndUpdate();
            b.EndUpdate();
        }
    }

    /// <summary>
    /// Parsing uses the invariant culture, so "1.5" reads as 1.5 whatever the current locale. A
    /// null string gives 0, and malformed text throws FormatException.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private double ParseDouble(string a)
    {
        return Convert.ToDouble(a, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Same rules as ParseDouble, but the result is a decimal: invariant culture, 0 for null,
    /// FormatException for text that is not a number.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private decimal ParseDecimal(string a)
    {
        return Convert.ToDecimal(a, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The invariant culture always writes a dot as the decimal separator and no group separators,
    /// which is the format ParseDouble expects to read.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string FormatDouble(double a)
    {
        return a.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Decimal text keeps the value's scale, so 1.50m is written as "1.50" and ParseDecimal returns
    /// 1.50m.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private string FormatDecimal(decimal a)
    {
        return a.ToString(CultureInfo.InvariantCulture);
    }
}
