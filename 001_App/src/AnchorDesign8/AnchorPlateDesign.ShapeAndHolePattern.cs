/*
 * Derives the anchor plate's displayed figure, anchor count, slotted-hole type and availability
 * from the selected plate shape and hole pattern, and holds three settings whose setters notify on
 * change. ApplyShapeAndHolePattern is an outer switch on the shape and an inner switch on the hole
 * pattern, and it runs between BeginUpdate and EndUpdate. For rectangular and triangular plates it
 * also resets the plate size so both components equal the current X value. Each setter returns
 * early when the value is unchanged; otherwise it stores the value and calls QueueChange with
 * ChangeKind.DataChanged. The Attachment setter may first move the hole pattern from a slotted
 * variant to its plain counterpart.
 */
using System;
using App.Base;
using AnchorplateFigureKind = FigureKinds.AnchorplateFigureKind;
using AttachmentKind = AttachmentSettings.AttachmentKind;
using ChangeKind = ActionFlags.ChangeKind;
using HolePatternKind = HolePatternEnum.HolePatternKind;
using SlottedHoleKind = uxmXGAqnwGj1YNahIkC.SlottedHoleKind;
using Vector2D = Geometry.Vector2D;

namespace AnchorDesign8
{
    public partial class AnchorPlateDesign : BatchNotifier,
        AnchorDesign2.IAnchorDesign,
        DesignConfiguration.IConfigurable,
        ConcreteGeometry.IConcreteGeometry,
        RebarDesign2.IRebarDesign
    {
        /// <summary>
        /// Updates display and sets adequate settings
        /// </summary>
        private void ApplyShapeAndHolePattern()
        {
            // Paired with the EndUpdate call at the end of the method. Every branch in between
            // assigns several properties, and each of those setters can queue its own change
            // notification.
            BeginUpdate();

            // The outer switch reads the AnchorplateShape property, but the inner switches read
            // the backing field anchorplateHolePattern directly rather than the
            // AnchorplateHolePattern property.
            switch (AnchorplateShape)
            {
                // With no plate, the method falls back to a single anchor, no figure and no
                // slotted holes, and marks the plate unavailable. The hole pattern is not read
                // here, and the plate size is left unchanged.
                case PlateShape.AnchorplateShape.None:
                {
                    AnchorplateFigure = AnchorplateFigureKind.None;
                    AnchorCount = 1;
                    SlottedHoleType = SlottedHoleKind.None;
                    AnchorplateAvailable = false;
                    break;
                }
                // Every pattern handled here makes the plate available, and the plate size is
                // never touched. The figure is Circle for most patterns but changes to a square,
                // rectangle or per-side square layout for patterns 11 and 24 to 32. Patterns
                // handled only by the rectangular branch, such as 5, 9, 13, 18, 26 and 31, reach
                // the default case and throw.
                case PlateShape.AnchorplateShape.Circular:
                {
                    switch (anchorplateHolePattern)
                    {
                        // Patterns come in groups that share an anchor count and differ only in
                        // slotted-hole type. For example, patterns 12, 14, 15 and 16 all give 6
                        // anchors, with slot types None, Num2d3, Num3d3 and Num4d3.
                        case HolePatternKind.HolePattern1:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 1;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern2:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 2;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern3:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 2;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        case HolePatternKind.HolePattern4:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 3;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern6:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 3;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        case HolePatternKind.HolePattern7:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 3;
                            SlottedHoleType = SlottedHoleKind.Num3d3;
                            break;
                        }
                        case HolePatternKind.HolePattern8:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern10:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        // Pattern 11 has the same 4 anchors and no slots as pattern 8, but it
                        // shows the Square figure instead of Circle.
                        case HolePatternKind.HolePattern11:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Square;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern12:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 6;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }

                        case HolePatternKind.HolePattern14:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 6;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        case HolePatternKind.HolePattern15:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 6;
                            SlottedHoleType = SlottedHoleKind.Num3d3;
                            break;
                        }
                        case HolePatternKind.HolePattern16:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 6;
                            SlottedHoleType = SlottedHoleKind.Num4d3;
                            break;
                        }
                        case HolePatternKind.HolePattern17:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 8;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }

                        case HolePatternKind.HolePattern19:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 8;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        case HolePatternKind.HolePattern20:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 8;
                            SlottedHoleType = SlottedHoleKind.Num3d3;
                            break;
                        }
                        case HolePatternKind.HolePattern21:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 9;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern22:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 9;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        case HolePatternKind.HolePattern23:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Circle;
                            AnchorCount = 9;
                            SlottedHoleType = SlottedHoleKind.Num3d3;
                            break;
                        }
                        // From this pattern onward, no circular case uses the Circle figure or any
                        // slotted-hole type. Anchor counts of 10, 12 and 16 are shown as square,
                        // rectangle, or square with two or four anchors per side.
                        case HolePatternKind.HolePattern24:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Square;
                            AnchorCount = 10;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern25:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Rectangle;
                            AnchorCount = 10;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern27:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Square;
                            AnchorCount = 12;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern28:
                        {
                            AnchorplateAvailable = true;
                            // Patterns 27, 28 and 29 all have 12 anchors. They differ only in
                            // figure: Square, two anchors per side, or four anchors per side.
                            AnchorplateFigure = AnchorplateFigureKind.SquareTwoAnchorsPerSide;
                            AnchorCount = 12;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern29:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.SquareFourAnchorsPerSide;
                            AnchorCount = 12;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern30:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.Rectangle;
                            AnchorCount = 12;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern32:
                        {
                            AnchorplateAvailable = true;
                            AnchorplateFigure = AnchorplateFigureKind.SquareFourAnchorsPerSide;
                            AnchorCount = 16;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        default:
                            // Reached for any hole pattern that has no case in the circular
                            // branch. The exception message is read from the string table.
                            throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(511074));
                    }

                    break;
                }
                // Every case here first sets Anchorplate to a vector whose two components both
                // equal the current X, so any separate Y value is discarded. For example, a plate
                // of (300, 200) becomes (300, 300). The figure is RectangularPlate or
                // RectangularGrid, and only patterns 3 and 10 give slotted holes.
                case PlateShape.AnchorplateShape.Rectangular:
                {
                    switch (anchorplateHolePattern)
                    {
                        case HolePatternKind.HolePattern1:
                        {
                            AnchorplateAvailable = true;
                            // Anchorplate.X() is read before the new vector is assigned, so both
                            // components take the old X value. Repeating the assignment leaves the
                            // size as it is.
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 1;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern2:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 2;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern3:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 2;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        case HolePatternKind.HolePattern5:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 3;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern8:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        // Pattern 9 has the same 4 anchors as pattern 8 but uses the
                        // RectangularGrid figure. EccentricityAnchorAllowed still reports true
                        // here, because it only turns false for grids with 6 or more anchors.
                        case HolePatternKind.HolePattern9:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularGrid;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern10:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.Num2d3;
                            break;
                        }
                        // This is the first grid case with 6 or more anchors. The same holds for
                        // patterns 18, 26 and 31 (8, 10 and 12 anchors), and for all of them
                        // EccentricityAnchorAllowed reports false.
                        case HolePatternKind.HolePattern13:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularGrid;
                            AnchorCount = 6;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern17:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularPlate;
                            AnchorCount = 8;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern18:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularGrid;
                            AnchorCount = 8;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern26:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularGrid;
                            AnchorCount = 10;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern31:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.RectangularGrid;
                            AnchorCount = 12;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        default:
                            // Reached for any hole pattern not handled in the rectangular branch,
                            // including several circular-only patterns such as 4, 11 and 12. The
                            // message is read from the string table.
                            throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(511108));
                    }

                    break;
                }
                // Only two patterns are accepted for a triangular plate: pattern 2 gives 2 anchors
                // and pattern 9 gives 4, both with the Tri figure and no slots. As in the
                // rectangular branch, the plate size is reset so its components are equal.
                case PlateShape.AnchorplateShape.Triangular:
                {
                    switch (anchorplateHolePattern)
                    {
                        case HolePatternKind.HolePattern2:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.Tri;
                            AnchorCount = 2;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        case HolePatternKind.HolePattern9:
                        {
                            AnchorplateAvailable = true;
                            Anchorplate = new Vector2D(Anchorplate.X(), Anchorplate.X());
                            AnchorplateFigure = AnchorplateFigureKind.Tri;
                            AnchorCount = 4;
                            SlottedHoleType = SlottedHoleKind.None;
                            break;
                        }
                        default:
                            // Any other pattern on a triangular plate, such as pattern 1 or 8,
                            // throws with a message from the string table.
                            throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(511140));
                    }

                    break;
                }
                default:
                    // Thrown for a shape value outside None, Circular, Rectangular and Triangular.
                    // Unlike the inner defaults, this exception carries no message.
                    throw new ArgumentOutOfRangeException();
            }

            // Closes the update started by BeginUpdate, after all derived properties for the shape
            // and pattern have been assigned.
            EndUpdate();
        }

        /// <summary>
        /// The drilling method used for anchor holes
        /// </summary>
        public VXv8vCqlsfRJti9ZMQP.DrillingMethod DrillingMethod
        {
            get => drillingMethodValue;
            set
            {
                // Returning early on an equal value means assigning the current method raises
                // neither the anchor filter event nor a queued change.
                if (drillingMethodValue == value) return;
                drillingMethodValue = value;
                // A new drilling method raises the anchor filter event with false and then queues
                // a data change under a string-table name.
                RaiseAnchorfilterChanged(false);
                QueueChange(Resources2.StringTable.DecodeString(511170), ChangeKind.DataChanged);
            }
        }

        /// <summary>
        /// Gets or sets the displayed figure
        /// </summary>
        public AnchorplateFigureKind AnchorplateFigure
        {
            get => figureValue;
            set
            {
                // Because of this early return, ApplyShapeAndHolePattern can reassign the figure
                // it already has without clearing the cached geometry or queuing a change.
                if (figureValue == value) return;
                figureValue = value;
                // The cached geometry is cleared before the change is queued, and only when the
                // figure really differs from the stored one.
                ClearCachedGeometry();
                QueueChange(Resources2.StringTable.DecodeString(511202), ChangeKind.DataChanged);
            }
        }


        /// <summary>
        /// Indicates whether the user should be allowed to set distance of anchor to anchor plate center.
        /// </summary>
        public bool EccentricityAnchorAllowed
        {
            // True unless the figure is RectangularGrid and the count is 6 or more. For example,
            // RectangularGrid with 4 anchors gives true, RectangularGrid with 6 gives false, and
            // Circle with 12 gives true. It depends on both AnchorplateFigure and AnchorCount, so
            // it changes when ApplyShapeAndHolePattern changes either of them.
            get { return !(AnchorplateFigure == AnchorplateFigureKind.RectangularGrid && AnchorCount >= 6); }
        }

        /// <summary>
        /// Gets or sets how the anchor plate is attached. Changing it can replace the current hole
        /// pattern before the new value is stored.
        /// </summary>
        public AttachmentKind Attachment
        {
            get => attachmentValue;
            set
            {
                // Assigning the same attachment does nothing, so the pattern remapping below and
                // the notifications only happen on a real change.
                if (attachmentValue == value) return;
                // The remapping runs only when the previous value is the enum's zero value and the
                // new value is OverConcrete. Any other transition, including the reverse one,
                // stores the value without touching the hole pattern.
                if (attachmentValue == 0 && value == AttachmentKind.OverConcrete)
                {
                    // Each slotted pattern is replaced by the plain pattern with the same anchor
                    // count and slot type None, as listed in ApplyShapeAndHolePattern's circular
                    // branch. For example, 3 becomes 2 (2 anchors), 6 or 7 becomes 4 (3 anchors),
                    // 10 becomes 8, 14 to 16 become 12, 19 or 20 becomes 17, and 22 or 23 becomes
                    // 21. Patterns without a slotted counterpart are left as they are.
                    if (AnchorplateHolePattern == HolePatternKind.HolePattern3)
                        AnchorplateHolePattern = HolePatternKind.HolePattern2;
                    else if (AnchorplateHolePattern == HolePatternKind.HolePattern6 ||
                             AnchorplateHolePattern == HolePatternKind.HolePattern7)
                        AnchorplateHolePattern = HolePatternKind.HolePattern4;
                    else if (AnchorplateHolePattern == HolePatternKind.HolePattern10)
                        AnchorplateHolePattern = HolePatternKind.HolePattern8;
                    else if (AnchorplateHolePattern == HolePatternKind.HolePattern14 ||
                             AnchorplateHolePattern == HolePatternKind.HolePattern15 ||
                             AnchorplateHolePattern == HolePatternKind.HolePattern16)
                        AnchorplateHolePattern = HolePatternKind.HolePattern12;
                    else if (AnchorplateHolePattern == HolePatternKind.HolePattern19 ||
                             AnchorplateHolePattern == HolePatternKind.HolePattern20)
                        AnchorplateHolePattern = HolePatternKind.HolePattern17;
                    else if (AnchorplateHolePattern == HolePatternKind.HolePattern22 ||
                             AnchorplateHolePattern == HolePatternKind.HolePattern23)
                        AnchorplateHolePattern = HolePatternKind.HolePattern21;
                }

                // The new attachment is stored only after any pattern replacement. Code that runs
                // inside the AnchorplateHolePattern setter above therefore still sees the previous
                // attachment.
                attachmentValue = value;
                // Like DrillingMethod, an attachment change raises the anchor filter event with
                // false and then queues a data change whose name is read from the string table.
                RaiseAnchorfilterChanged(false);
                QueueChange(Resources2.StringTable.DecodeString(511240), ChangeKind.DataChanged);
            }
        }
    }
}
