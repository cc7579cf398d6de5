/*
 * Builds a fully populated ProductRecord for an anchor plate from a sectioned settings file.
 * LoadAnchorplate forwards to ReadAnchorplate, which loads the file into a SettingsDocument and
 * reads one key at a time, each with a fallback, into the record. Most fields are mapped case by
 * case; unknown codes for the shape, hole pattern, rotation, eccentricity position or cleaning
 * throw. Some steps read fields set earlier, such as the eccentricity of the anchors, which uses
 * the plate size and spacings. The private helpers turn flag text into booleans and convert
 * numbers between a fixed decimal separator and the current culture's.
 */
namespace Anchorplates
{
    using MelvaRa.DesignData;
    using Geometry;
    using Profiles.Geometry;
    using RebarDesign2;
    using Records3;
    using SparseSampling;
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Holds one geometry model, set by the constructor or SetModel, and hands it to every record
    /// it reads. Because the model lives in a field, a later SetModel changes the geometry used by
    /// all following loads.
    /// </summary>
    public class AnchorplateLoader
    {
        /// <summary>
        /// Geometry model passed to ProductRecord.SetGeometry during each read; it is not copied
        /// here.
        /// </summary>
        private CodeKinds.GalleryItemCode model;
        private const string attrAnchor = "Anker";
        private const string attrGeometry = "Geometrie";
        private const string attrProfile = "Profil";
        private const string attrProject = "Projekt";
        private const string attrStandwelle = "Aufsteller";
        private const string attrSynQuest = "Empfaenger";

        /// <summary>
        /// Returns the stored model as is; ReadAnchorplate reads it through this accessor.
        /// </summary>
        public CodeKinds.GalleryItemCode Model() => this.model;

        /// <summary>
        /// Replaces the model used by later calls to LoadAnchorplate; records already returned keep
        /// whatever SetGeometry gave them.
        /// </summary>
        public void SetModel(CodeKinds.GalleryItemCode value)
        {
            this.model = value;
        }

        /// <summary>
        /// Stores the model through SetModel, so construction and later replacement share one path.
        /// </summary>
        public AnchorplateLoader(CodeKinds.GalleryItemCode model)
        {
            this.SetModel(model);
        }

        /// <summary>
        /// Public entry point; each call opens and parses the file again and returns a new record.
        /// </summary>
        public ProductRecord LoadAnchorplate(string Filepath) => 
            this.ReadAnchorplate(Filepath);

        /// <summary>
        /// Reads the file top to bottom into a new record. Any unrecognized code in a required
        /// switch throws, and the partly filled record is then dropped. Switches without a default
        /// leave the property at its earlier value when the code is unknown.
        /// </summary>
        private ProductRecord ReadAnchorplate(string Filepath)
        {
            // Checks for the file before any parsing, so a missing path fails with
            // FileNotFoundException carrying the path and not with an error from the settings
            // loader.
            if (!File.Exists(Filepath))
            {
                throw new FileNotFoundException(Resources2.StringTable.DecodeString(506848), Filepath);
            }
            // Every later value comes from this document through section and key lookups; the
            // third argument of each Get call is the value used when the key is absent.
            SettingsDocuments.SettingsDocument manager = new SettingsDocuments.SettingsDocument();
            manager.Load(Filepath);
            // Fixed starting values for every load: text height 18, an empty tag and the
            // Anchorlight design method; none of them come from the file.
            ProductRecord anchor = new ProductRecord {
                Language = Resources2.StringTable.DecodeString(506880),
                TextHeightDimensioning = 18,
                AnchorplateTag = string.Empty,
                DesignMethod = Design2.DesignMethod2.AnchorlightDesign
            };
            // The concrete state is cracked only when the flag text passes isTypeExtensometer; the
            // fallback text when the key is missing comes from isTypeExtensometerInverse(true).
            if (this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(506888), Resources2.StringTable.DecodeString(506902), this.isTypeExtensometerInverse(true))))
            {
                anchor.ConcreteState = LoadModel.ConcreteStateKind.Cracked;
            }
            else
            {
                anchor.ConcreteState = LoadModel.ConcreteStateKind.NotCracked;
            }
            // Geometry is applied before the edge distances and spacings are read; the spacing
            // branch below looks at anchor.Spacings as it stands after this call.
            anchor.SetGeometry(this.Model());
            // A stored 0, or a missing key (which falls back to 0), selects rotary drilling; any
            // other number selects hammer drilling.
            anchor.DrillingMethod = (manager.GetSectionShort(Resources2.StringTable.DecodeString(506922), Resources2.StringTable.DecodeString(506936), 0) == 0) ? VXv8vCqlsfRJti9ZMQP.DrillingMethod.Rotary : VXv8vCqlsfRJti9ZMQP.DrillingMethod.Hammer;
            // Each of the four edges at indices 0 to 3 follows the same rule: when its flag
            // passes, the stored integer (default 0) is set as its weight; otherwise the edge is
            // only marked as checked. EdgeDistances must therefore hold at least four entries.
            if (this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(506962), Resources2.StringTable.DecodeString(506984), Resources2.StringTable.DecodeString(507006))))
            {
                anchor.EdgeDistances[0].SetWeight(manager.GetSectionInt(Resources2.StringTable.DecodeString(507018), Resources2.StringTable.DecodeString(507040), 0));
            }
            else
            {
                anchor.EdgeDistances[0].SetChecked(true);
            }
            if (this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(507054), Resources2.StringTable.DecodeString(507076), Resources2.StringTable.DecodeString(507098))))
            {
                anchor.EdgeDistances[1].SetWeight(manager.GetSectionInt(Resources2.StringTable.DecodeString(507110), Resources2.StringTable.DecodeString(507132), 0));
            }
            else
            {
                anchor.EdgeDistances[1].SetChecked(true);
            }
            if (this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(507146), Resources2.StringTable.DecodeString(507168), Resources2.StringTable.DecodeString(507190))))
            {
                anchor.EdgeDistances[2].SetWeight(manager.GetSectionInt(Resources2.StringTable.DecodeString(507202), Resources2.StringTable.DecodeString(507224), 0));
            }
            else
            {
                anchor.EdgeDistances[2].SetChecked(true);
            }
            if (this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(507238), Resources2.StringTable.DecodeString(507260), Resources2.StringTable.DecodeString(507282))))
            {
                anchor.EdgeDistances[3].SetWeight(manager.GetSectionInt(Resources2.StringTable.DecodeString(507294), Resources2.StringTable.DecodeString(507316), 0));
            }
            else
            {
                anchor.EdgeDistances[3].SetChecked(true);
            }
            // Concrete thickness is read as an integer with 0 when absent.
            anchor.ConcreteThickness = manager.GetSectionInt(Resources2.StringTable.DecodeString(507330), Resources2.StringTable.DecodeString(507352), 0);
            // Attachment is always set to Attached, whatever the file says.
            anchor.Attachment = AttachmentSettings.AttachmentKind.Attached;
            // The shape text picks one of five branches. Square reads a count and a variant code,
            // both round branches and the rectangular branch read only a count, and the last
            // branch sets shape and pattern to None without reading a count.
            string shape = manager.GetSectionTextOr(Resources2.StringTable.DecodeString(507366), Resources2.StringTable.DecodeString(507388), Resources2.StringTable.DecodeString(507400));
            if (shape == Resources2.StringTable.DecodeString(507420))
            {
                anchor.AnchorplateShape = PlateShape.AnchorplateShape.Square;
                // The anchor count defaults to 4 when missing. The (short) cast keeps only the low
                // 16 bits, so a stored 65537 is handled as 1. Counts 5, 7 and any other value not
                // listed throw ArgumentOutOfRangeException.
                switch (((short) manager.GetSectionInt(Resources2.StringTable.DecodeString(507500), Resources2.StringTable.DecodeString(507522), 4)))
                {
                    case 1:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.Single;
                        break;

                    case 2:
                        // For two anchors the variant code selects the pattern: 0 gives four
                        // corners, and 1, 4, 7 or 9 gives the left five-corner pattern. Any other
                        // code, including 3, 6, 8 or 10, throws.
                        switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(507544), Resources2.StringTable.DecodeString(507566), 0))
                        {
                            case 0:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FourCorners;
                                break;

                            case 1:
                            case 4:
                            case 7:
                            case 9:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FiveCornerLeft;
                                break;

                            default:
                                throw new Exception(Resources2.StringTable.DecodeString(507592));
                        }
                        break;

                    case 3:
                        // For three anchors the variant codes fall into three groups: 0; 1, 4, 7,
                        // 9; and 3, 6, 8, 10. Each group maps to its own pattern and other codes
                        // throw.
                        switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(507648), Resources2.StringTable.DecodeString(507670), 0))
                        {
                            case 0:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.SixCornersFour;
                                break;

                            case 1:
                            case 4:
                            case 7:
                            case 9:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.SixCornersLeftFourMiddle;
                                break;

                            case 3:
                            case 6:
                            case 8:
                            case 10:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.SixCorners;
                                break;

                            default:
                                throw new Exception(Resources2.StringTable.DecodeString(507696));
                        }
                        break;

                    case 4:
                        // For four anchors only variant 0 and the group 1, 4, 7, 9 are accepted;
                        // other codes throw.
                        switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(507752), Resources2.StringTable.DecodeString(507774), 0))
                        {
                            case 0:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.EightCornersSix;
                                break;

                            case 1:
                            case 4:
                            case 7:
                            case 9:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.SevenCornersLeft;
                                break;

                            default:
                                throw new Exception(Resources2.StringTable.DecodeString(507800));
                        }
                        break;

                    case 6:
                        // Six anchors accept all three variant groups; the middle group also
                        // depends on another key, handled below.
                        switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(507856), Resources2.StringTable.DecodeString(507878), 0))
                        {
                            case 0:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.TwelveCornersRotatedNine;
                                break;

                            case 1:
                            case 4:
                            case 7:
                            case 9:
                                // In the 1, 4, 7, 9 group a further integer decides between two
                                // patterns: 90 or 270 gives the seven-middle pattern, and any
                                // other value, including the default 0, gives the five-middle
                                // pattern.
                                anchor.AnchorplateHolePattern = new[] { 90, 270 }.Contains(manager.GetSectionInt(Resources2.StringTable.DecodeString(507904), Resources2.StringTable.DecodeString(507926), 0)) ? HolePatternEnum.HolePatternKind.ElevenCornersRotatedSevenMiddle : HolePatternEnum.HolePatternKind.EleveCornersRotatedFiveMiddle;
                                break;

                            case 3:
                            case 6:
                            case 8:
                            case 10:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeTwelveLoadpoints;
                                break;

                            default:
                                throw new Exception(Resources2.StringTable.DecodeString(507944));
                        }
                        break;

                    case 8:
                        // Eight anchors use the same three variant groups as six, each mapped to
                        // its own pattern.
                        switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(508000), Resources2.StringTable.DecodeString(508022), 0))
                        {
                            case 0:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FifteenCorners;
                                break;

                            case 1:
                            case 4:
                            case 7:
                            case 9:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FifeteenMiddle;
                                break;

                            case 3:
                            case 6:
                            case 8:
                            case 10:
                                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.EightTwicesEightMiddle;
                                break;

                            default:
                                throw new Exception(Resources2.StringTable.DecodeString(508048));
                        }
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else if (shape == Resources2.StringTable.DecodeString(507440))
            {
                anchor.AnchorplateShape = PlateShape.AnchorplateShape.Round;
                // The first round branch accepts counts 1, 2, 3, 4, 6 and 8 and maps each to a
                // fixed pattern without a variant code; other counts throw.
                switch (((short) manager.GetSectionInt(Resources2.StringTable.DecodeString(508104), Resources2.StringTable.DecodeString(508126), 4)))
                {
                    case 1:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.Single;
                        break;

                    case 2:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FourCorners;
                        break;

                    case 3:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeFiveLoadpoints;
                        break;

                    case 4:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.EightCornersSix;
                        break;

                    case 6:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeThirteenLoadpoints;
                        break;

                    case 8:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FifteenCorners;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else if (shape == Resources2.StringTable.DecodeString(507454))
            {
                anchor.AnchorplateShape = PlateShape.AnchorplateShape.Round;
                // The second round branch also sets shape Round but uses another table: counts 1,
                // 2, 4, 6 and 8, with count 3 rejected.
                switch (((short) manager.GetSectionInt(Resources2.StringTable.DecodeString(508148), Resources2.StringTable.DecodeString(508170), 4)))
                {
                    case 1:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.Single;
                        break;

                    case 2:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FourCorners;
                        break;

                    case 4:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeEightLoadpoints;
                        break;

                    case 6:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeThirteenLoadpoints;
                        break;

                    case 8:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeSeventeenLoadpoints;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else if (shape == Resources2.StringTable.DecodeString(507472))
            {
                anchor.AnchorplateShape = PlateShape.AnchorplateShape.Rect;
                // The rectangular branch accepts only 1, 2 or 4 anchors.
                switch (((short) manager.GetSectionInt(Resources2.StringTable.DecodeString(508192), Resources2.StringTable.DecodeString(508214), 4)))
                {
                    case 1:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.Single;
                        break;

                    case 2:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FourCorners;
                        break;

                    case 4:
                        anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.FreeEightLoadpoints;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            else if (shape == Resources2.StringTable.DecodeString(507486))
            {
                anchor.AnchorplateShape = PlateShape.AnchorplateShape.None;
                anchor.AnchorplateHolePattern = HolePatternEnum.HolePatternKind.None;
            }
            else
            {
                // A shape text matching none of the five values stops the load with an exception.
                throw new Exception(Resources2.StringTable.DecodeString(508236));
            }
            // Plate width and height come from two integers with 0 as fallback; the anchor
            // eccentricity below reads both through Anchorplate.X() and Y().
            anchor.Anchorplate = new Vector2D(manager.GetSectionInt(Resources2.StringTable.DecodeString(508302), Resources2.StringTable.DecodeString(508324), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508340), Resources2.StringTable.DecodeString(508362), 0));
            // Plate thickness is fixed at 9.0 and not read from the file.
            anchor.AnchorplateThickness = 9.0;
            // Only 0, 90, 180 and 270 are accepted as rotation; any other angle, 45 for example,
            // throws.
            switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(508378), Resources2.StringTable.DecodeString(508400), 0))
            {
                case 0:
                    anchor.Rotation = RotationAngle.RotationAngle.None;
                    break;

                case 90:
                    anchor.Rotation = RotationAngle.RotationAngle.Ninety;
                    break;

                case 180:
                    anchor.Rotation = RotationAngle.RotationAngle.OneHundretAndEigty;
                    break;

                case 270:
                    anchor.Rotation = RotationAngle.RotationAngle.TwoHundreedAndSeventy;
                    break;

                default:
                    throw new Exception(Resources2.StringTable.DecodeString(508418));
            }
            // Slotted hole factor is fixed at 2.
            anchor.SlottedHoleFactor = 2;
            // The spacing layout follows which of the record's current spacing slots hold numbers
            // (not NaN). Both present gives four file values; only the seventh present passes 0.0
            // as the second argument; only the second present passes 0.0 as the fourth; neither
            // present uses the two-value factory.
            SparseSample spacings = anchor.Spacings;
            if (!(double.IsNaN(spacings.SecondValue()) || double.IsNaN(spacings.SeventhValue())))
            {
                anchor.Spacings = SparseSample.CreateSlots0And1And5And6(manager.GetSectionInt(Resources2.StringTable.DecodeString(508466), Resources2.StringTable.DecodeString(508488), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508498), Resources2.StringTable.DecodeString(508520), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508530), Resources2.StringTable.DecodeString(508552), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508562), Resources2.StringTable.DecodeString(508584), 0));
            }
            else if (!double.IsNaN(spacings.SeventhValue()))
            {
                anchor.Spacings = SparseSample.CreateSlots0And1And5And6(manager.GetSectionInt(Resources2.StringTable.DecodeString(508594), Resources2.StringTable.DecodeString(508616), 0), 0.0, manager.GetSectionInt(Resources2.StringTable.DecodeString(508626), Resources2.StringTable.DecodeString(508648), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508658), Resources2.StringTable.DecodeString(508680), 0));
            }
            else if (!double.IsNaN(spacings.SecondValue()))
            {
                anchor.Spacings = SparseSample.CreateSlots0And1And5And6(manager.GetSectionInt(Resources2.StringTable.DecodeString(508690), Resources2.StringTable.DecodeString(508712), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508722), Resources2.StringTable.DecodeString(508744), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508754), Resources2.StringTable.DecodeString(508776), 0), 0.0);
            }
            else
            {
                anchor.Spacings = SparseSample.CreateSlots0And5(manager.GetSectionInt(Resources2.StringTable.DecodeString(508786), Resources2.StringTable.DecodeString(508808), 0), manager.GetSectionInt(Resources2.StringTable.DecodeString(508818), Resources2.StringTable.DecodeString(508840), 0));
            }
            // A two-digit position code. Convert.ToInt32 throws FormatException on text that is
            // not a number. The tens digit gives the Y sign (1 gives -1, 2 gives 0, 3 gives +1)
            // and the units digit gives the X sign in the same way.
            int num = Convert.ToInt32(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(508850), Resources2.StringTable.DecodeString(508866), Resources2.StringTable.DecodeString(508886)));
            double num2 = 1.0;
            // Sets the Y factor from the tens digit; every code outside 11 to 13, 21 to 23 and 31
            // to 33 throws here, before the second switch runs.
            switch (num)
            {
                case 11:
                    num2 = -1.0;
                    break;

                case 12:
                    num2 = -1.0;
                    break;

                case 13:
                    num2 = -1.0;
                    break;

                case 21:
                    num2 = 0.0;
                    break;

                case 22:
                    num2 = 0.0;
                    break;

                case 23:
                    num2 = 0.0;
                    break;

                case 31:
                    num2 = 1.0;
                    break;

                case 32:
                    num2 = 1.0;
                    break;

                case 33:
                    num2 = 1.0;
                    break;

                default:
                    throw new Exception(Resources2.StringTable.DecodeString(508894));
            }
            // Sets the X factor from the units digit. It needs no default because the first switch
            // has already rejected every other code.
            double num3 = 1.0;
            switch (num)
            {
                case 11:
                    num3 = -1.0;
                    break;

                case 12:
                    num3 = 0.0;
                    break;

                case 13:
                    num3 = 1.0;
                    break;

                case 21:
                    num3 = -1.0;
                    break;

                case 22:
                    num3 = 0.0;
                    break;

                case 23:
                    num3 = 1.0;
                    break;

                case 31:
                    num3 = -1.0;
                    break;

                case 32:
                    num3 = 0.0;
                    break;

                case 33:
                    num3 = 1.0;
                    break;
            }
            // Each read magnitude is scaled by its sign factor. For code 23 with stored values 40
            // and 60: num3 is 1 and num2 is 0, giving (40, 0).
            anchor.Eccentricity = new Vector2(num3 * manager.GetSectionInt(Resources2.StringTable.DecodeString(508946), Resources2.StringTable.DecodeString(508962), 0), num2 * manager.GetSectionInt(Resources2.StringTable.DecodeString(508982), Resources2.StringTable.DecodeString(508998), 0));
            // This flag is read without a fallback text, unlike the other flags. The anchor
            // eccentricity is set only when the flag does not pass; otherwise the property keeps
            // its earlier value.
            if (!this.isTypeExtensometer(manager.GetSectionText(Resources2.StringTable.DecodeString(509018), Resources2.StringTable.DecodeString(509040))))
            {
                // Each component is the stored offset measured against the margin between plate
                // edge and anchor group. Example: plate width 300, first-half spacing total 200,
                // stored X 70 gives 70 - (300 - 200) / 2 = 20. Y uses the reverse order, margin
                // minus stored value.
                anchor.EccentricityAnchors = new Vector2(manager.GetSectionInt(Resources2.StringTable.DecodeString(509068), Resources2.StringTable.DecodeString(509090), 0) - ((anchor.Anchorplate.X() - anchor.Spacings.FirstHalfTotal()) / 2.0), ((anchor.Anchorplate.Y() - anchor.Spacings.SecondHalfTotal()) / 2.0) - manager.GetSectionInt(Resources2.StringTable.DecodeString(509102), Resources2.StringTable.DecodeString(509124), 0));
            }
            // The load is flipped when this flag does not pass.
            anchor.LoadsAnchor.SetFlipped(!this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509136), Resources2.StringTable.DecodeString(509148), Resources2.StringTable.DecodeString(509170))));
            // Every load component pairs a sign flag with a number read through ParseNumber. For
            // integer text ParseNumber returns the absolute value, so the sign comes only from the
            // flag: flag passing with text 250 gives -250.
            anchor.LoadsAnchor.SetLength((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509182), Resources2.StringTable.DecodeString(509194), Resources2.StringTable.DecodeString(509214))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509226), Resources2.StringTable.DecodeString(509238), Resources2.StringTable.DecodeString(509248))));
            anchor.LoadsAnchor.SetHeight((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509254), Resources2.StringTable.DecodeString(509266), Resources2.StringTable.DecodeString(509286))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509298), Resources2.StringTable.DecodeString(509310), Resources2.StringTable.DecodeString(509320))));
            anchor.LoadsAnchor.SetDepth((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509326), Resources2.StringTable.DecodeString(509338), Resources2.StringTable.DecodeString(509358))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509370), Resources2.StringTable.DecodeString(509382), Resources2.StringTable.DecodeString(509392))));
            anchor.LoadsAnchor.SetOffsetX((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509398), Resources2.StringTable.DecodeString(509410), Resources2.StringTable.DecodeString(509430))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509442), Resources2.StringTable.DecodeString(509454), Resources2.StringTable.DecodeString(509464))));
            anchor.LoadsAnchor.SetOffsetY((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509470), Resources2.StringTable.DecodeString(509482), Resources2.StringTable.DecodeString(509502))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509514), Resources2.StringTable.DecodeString(509526), Resources2.StringTable.DecodeString(509536))));
            anchor.LoadsAnchor.SetRotation((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509542), Resources2.StringTable.DecodeString(509554), Resources2.StringTable.DecodeString(509574))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509586), Resources2.StringTable.DecodeString(509598), Resources2.StringTable.DecodeString(509608))));
            anchor.LoadsAnchor.SetLoadX((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509614), Resources2.StringTable.DecodeString(509626), Resources2.StringTable.DecodeString(509646))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509658), Resources2.StringTable.DecodeString(509670), Resources2.StringTable.DecodeString(509680))));
            anchor.LoadsAnchor.SetLoadY((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509686), Resources2.StringTable.DecodeString(509698), Resources2.StringTable.DecodeString(509718))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509730), Resources2.StringTable.DecodeString(509742), Resources2.StringTable.DecodeString(509752))));
            anchor.LoadsAnchor.SetMoment((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509758), Resources2.StringTable.DecodeString(509770), Resources2.StringTable.DecodeString(509790))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509802), Resources2.StringTable.DecodeString(509814), Resources2.StringTable.DecodeString(509824))));
            anchor.LoadsAnchor.SetShear((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509830), Resources2.StringTable.DecodeString(509842), Resources2.StringTable.DecodeString(509862))) ? -1 : 1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509874), Resources2.StringTable.DecodeString(509886), Resources2.StringTable.DecodeString(509896))));
            // Twist and warp use the opposite sign rule from the lines above: a passing flag keeps
            // the value positive and a failing flag negates it.
            anchor.LoadsAnchor.SetTwist((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509902), Resources2.StringTable.DecodeString(509914), Resources2.StringTable.DecodeString(509934))) ? 1 : -1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509946), Resources2.StringTable.DecodeString(509958), Resources2.StringTable.DecodeString(509968))));
            anchor.LoadsAnchor.SetWarp((this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(509974), Resources2.StringTable.DecodeString(509986), Resources2.StringTable.DecodeString(510006))) ? 1 : -1) * this.ParseNumber(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(510018), Resources2.StringTable.DecodeString(510030), Resources2.StringTable.DecodeString(510040))));
            // The fallback text comes from isTypeExtensometerInverse(false), the opposite choice
            // from the one used for the concrete state.
            anchor.AllowCloseToEdge = this.isTypeExtensometer(manager.GetSectionTextOr(Resources2.StringTable.DecodeString(510046), Resources2.StringTable.DecodeString(510060), this.isTypeExtensometerInverse(false)));
            // Only 0 (blow) and 1 (brush) are valid; any other value throws
            // ArgumentOutOfRangeException with a parameter name and message.
            switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(510094), Resources2.StringTable.DecodeString(510108), 0))
            {
                case 0:
                    anchor.CleaningPrefered = Curves.CleaningPreference.Blow;
                    break;

                case 1:
                    anchor.CleaningPrefered = Curves.CleaningPreference.Brush;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(510140), Resources2.StringTable.DecodeString(510172));
            }
            // Codes 0 and 1 share one spacing setting and 2 selects the other. Any other value
            // leaves the property as it was.
            int num5 = manager.GetSectionInt(Resources2.StringTable.DecodeString(510266), Resources2.StringTable.DecodeString(510280), 0);
            switch (num5)
            {
                case 0:
                case 1:
                    anchor.ReinforcmentSpacingETAG = CalculationMethods.ReinforcementSpacing.ETAG33000;
                    break;

                case 2:
                    anchor.ReinforcmentSpacingETAG = CalculationMethods.ReinforcementSpacing.ETAG33030;
                    break;
            }
            // Runs after the switch so that it wins: cracked concrete with this second key at 0,
            // or missing, forces the first setting even when the code above chose the second.
            if ((anchor.ConcreteState == LoadModel.ConcreteStateKind.Cracked) && (manager.GetSectionInt(Resources2.StringTable.DecodeString(510302), Resources2.StringTable.DecodeString(510316), 0) == 0))
            {
                anchor.ReinforcmentSpacingETAG = CalculationMethods.ReinforcementSpacing.ETAG33000;
            }
            // Codes 0 to 2 set the edge reinforcement state; any other value leaves it unchanged.
            switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(510338), Resources2.StringTable.DecodeString(510352), 0))
            {
                case 0:
                    anchor.ReinforcmentEdge = Shared.ReinforcementEdge.KnownWithoutWarning;
                    break;

                case 1:
                    anchor.ReinforcmentEdge = Shared.ReinforcementEdge.KnownWithWarning;
                    break;

                case 2:
                    anchor.ReinforcmentEdge = Shared.ReinforcementEdge.NotKnown;
                    break;
            }
            // The concrete class text is tested against pairs of accepted spellings. Every test
            // runs because these are plain ifs, not else-ifs, so the last matching pair wins.
            // Several pairs map to the same class, and text matching no pair leaves ConcreteETAG
            // unchanged.
            string a = manager.GetSectionTextOr(Resources2.StringTable.DecodeString(510370), Resources2.StringTable.DecodeString(510384), Resources2.StringTable.DecodeString(510404));
            if ((a == Resources2.StringTable.DecodeString(510418)) || (a == Resources2.StringTable.DecodeString(510424)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C2025;
            }
            if ((a == Resources2.StringTable.DecodeString(510438)) || (a == Resources2.StringTable.DecodeString(510444)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C2025;
            }
            if ((a == Resources2.StringTable.DecodeString(510458)) || (a == Resources2.StringTable.DecodeString(510464)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C2025;
            }
            if ((a == Resources2.StringTable.DecodeString(510478)) || (a == Resources2.StringTable.DecodeString(510484)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C2530;
            }
            if ((a == Resources2.StringTable.DecodeString(510498)) || (a == Resources2.StringTable.DecodeString(510504)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C3037;
            }
            if ((a == Resources2.StringTable.DecodeString(510518)) || (a == Resources2.StringTable.DecodeString(510526)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C3545;
            }
            if ((a == Resources2.StringTable.DecodeString(510540)) || (a == Resources2.StringTable.DecodeString(510546)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C4050;
            }
            if ((a == Resources2.StringTable.DecodeString(510560)) || (a == Resources2.StringTable.DecodeString(510566)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C4555;
            }
            if ((a == Resources2.StringTable.DecodeString(510580)) || (a == Resources2.StringTable.DecodeString(510586)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C5060;
            }
            if ((a == Resources2.StringTable.DecodeString(510600)) || (a == Resources2.StringTable.DecodeString(510606)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C2025;
            }
            if ((a == Resources2.StringTable.DecodeString(510616)) || (a == Resources2.StringTable.DecodeString(510624)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C2530;
            }
            if ((a == Resources2.StringTable.DecodeString(510634)) || (a == Resources2.StringTable.DecodeString(510642)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C3545;
            }
            if ((a == Resources2.StringTable.DecodeString(510652)) || (a == Resources2.StringTable.DecodeString(510660)))
            {
                anchor.ConcreteETAG = ConcreteETAG.C4555;
            }
            // Distance between concrete and plate is read as an integer with 0 when absent.
            anchor.DistanceConcreteAnchorplate = manager.GetSectionInt(Resources2.StringTable.DecodeString(510670), Resources2.StringTable.DecodeString(510692), 0);
            // Code 0 turns bending off and leaves BendingCondition alone; 1 and 2 both mean no
            // bending; 3 means elasto-plastic and 4 plastic. Other codes change neither property.
            switch (manager.GetSectionInt(Resources2.StringTable.DecodeString(510712), Resources2.StringTable.DecodeString(510734), 0))
            {
                case 0:
                    anchor.BendingAvailable = false;
                    break;

                case 1:
                case 2:
                    anchor.BendingAvailable = true;
                    anchor.BendingCondition = BendingCondition.BendingCondition.DoesNotBend;
                    break;

                case 3:
                    anchor.BendingAvailable = true;
                    anchor.BendingCondition = BendingCondition.BendingCondition.Elasto_plastic;
                    break;

                case 4:
                    anchor.BendingAvailable = true;
                    anchor.BendingCondition = BendingCondition.BendingCondition.Plastic;
                    break;
            }
            // The stored integer is read in tenths and clamped to the range 1.0 to 2.0. The
            // default 10 gives 1.0, 15 gives 1.5, 25 is cut to 2.0 and 5 is raised to 1.0.
            anchor.BendingAlphaM = Math.Max(1.0, Math.Min(2.0, ((double) manager.GetSectionInt(Resources2.StringTable.DecodeString(510752), Resources2.StringTable.DecodeString(510774), 10)) / 10.0));
            // Element cost is fixed at 1, not read from the file.
            anchor.ElementCost = decimal.One;
            ((IRebarDesign) anchor).ResetAnchorplate();
            // The reset through the IRebarDesign interface runs as the last step, after every
            // property has been assigned, before the record is returned.
            return anchor;
        }

        /// <summary>
        /// True when the upper-cased text occurs anywhere inside the decoded string. Upper-casing
        /// follows the current culture. Because IndexOf of an empty string returns 0, empty text
        /// counts as true, and a null argument throws on ToUpper.
        /// </summary>
        private bool isTypeExtensometer(string a) => 
            (Resources2.StringTable.DecodeString(510798).IndexOf(a.ToUpper()) > -1);

        /// <summary>
        /// Maps a bool to one of two decoded texts, used as the fallback text in GetSectionTextOr,
        /// so callers choose the default by a bool.
        /// </summary>
        private string isTypeExtensometerInverse(bool a) => 
            (a ? Resources2.StringTable.DecodeString(510832) : Resources2.StringTable.DecodeString(510818));

        /// <summary>
        /// The loop keeps the index of the last character not in the allowed set, and that
        /// character is treated as the decimal separator. It is replaced with the current culture's
        /// separator, so the file can use a fixed separator on any locale. Input with no such
        /// character is parsed as an Int32 and returned as an absolute value; empty text gives 0.
        /// </summary>
        private float ParseNumber(string a)
        {
            // Stays -1 until a character outside the allowed set is found; each later such
            // character overwrites it, so only the last one is swapped for the culture separator
            // and earlier ones remain in the text.
            int index = -1;
            for (int i = 0; i < a.Length; i++)
            {
                if (Resources2.StringTable.DecodeString(510844).IndexOf(a[i]) == -1)
                {
                    index = i;
                }
            }
            // Without such a character the text goes through Convert.ToInt32, which throws on
            // values outside the Int32 range. A null argument fails earlier, on a.Length.
            if (index == -1)
            {
                return string.IsNullOrWhiteSpace(a) ? 0 : Math.Abs(Convert.ToInt32(a));
            }
            // The text is rebuilt around the culture's separator before Convert.ToSingle, which
            // parses with the current culture; the separator must therefore match for the text to
            // parse.
            return Convert.ToSingle(a.Substring(0, index) + NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + a.Substring(index + 1));
        }

        /// <summary>
        /// Returns 0 instead of throwing when Convert.ToInt16 fails on text that is not a number,
        /// or on values outside -32768 to 32767, such as 40000. A null string yields 0 from Convert
        /// itself. The Int16 result is widened to int.
        /// </summary>
        public static int SafeParseInt(string a)
        {
            try
            {
                return Convert.ToInt16(a);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// The reverse of ParseNumber: formats with the current culture, then swaps that culture's
        /// decimal separator for the decoded fixed one, so the text no longer depends on the
        /// locale.
        /// </summary>
        private string FormatFloat(float a) => 
            a.ToString().Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, Resources2.StringTable.DecodeString(510870));

        /// <summary>
        /// Same conversion as FormatFloat for double values.
        /// </summary>
        private string FormatDouble(double a) => 
            a.ToString().Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, Resources2.StringTable.DecodeString(510876));

        /// <summary>
        /// Round-trips the text through ParseNumber and FormatFloat, so the result uses the fixed
        /// separator. Integer text loses its sign on the way because ParseNumber returns an
        /// absolute value, so -5 becomes 5.
        /// </summary>
        private string NormalizeNumber(string a) => 
            this.FormatFloat(this.ParseNumber(a));
    }
}
