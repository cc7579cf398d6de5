/*
 * Builds a paired Eyeshot linear dimension and floating leader label for the spacing between two
 * bore points on an anchor plate, with one method measuring along X and one along Y. Each takes
 * the distance and delegates that supply the two points, and formats the distance in the
 * configured unit and precision. It then chooses the displayed text from the selection state's
 * comparison mode and measurement kind, and raises both annotations just above the plate. A NaN
 * distance gives null for both outputs, so callers must handle nulls.
 */
namespace AnchorPlateDrawing
{
    using Text = devDept.Eyeshot.Entities.Text;
    using devDept.Eyeshot;
    using devDept.Eyeshot.Entities;
    using devDept.Eyeshot.Labels;
    using devDept.Geometry;
    using System;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using ThemePalette;
    using Units;
    using ComparisonMode = ModelViewer.ViewportControl.ComparisonMode;
    using ShearKeyType = MeasurementSettings.CadMeasurementKind.ShearKeyType;

    internal partial class AnchorPlateWorkUnit : WorkUnit
    {
        /// <summary>
        /// Builds the horizontal bore dimension: the dimension line lies in the plain XY plane
        /// below the plate, and the label sits at the dimension's midpoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateXBoreDimension(double distance, out LinearDim dimension, out LeaderAndText label, Func<Point3D> getBohrung1, Func<Point3D> getBohrung2, double offset, Font font, Color fontColor, Color fillColor, elementPositionType textLocation)
        {
            // NaN means the distance is not drawn; the point delegates are then never invoked and
            // both outputs become null.
            if (!double.IsNaN(distance))
            {
                Point3D local = getBohrung1();
                Point3D local2 = getBohrung2();
                // texto starts as the distance normalized through Settings.Unit and formatted with
                // that unit's length precision; the switches below may prefix or replace it.
                string texto = UnitConversions.NormalizeToMetric(distance, Settings.Unit).ToString(Settings.Unit.PrecisionLength);
                // Min(0, ...) keeps the base line at or below zero before the offset pushes it
                // further down: bottomOffset 10 and start Y 40 give Min(0, -30) - 15 = -45 for
                // offset 15, while bottomOffset 50 gives 0 - 15 = -15.
                double y = Math.Min(0, this.bottomOffset - AnchorStartPoint().Y) - offset;
                // local.X - (local.X - local2.X) / 2 is the midpoint of the two X values, e.g. 100
                // and 300 give 200, so the dimension text is centred between the bores.
                dimension = new LinearDim(Plane.XY, local, local2, new Point3D((local.X - (local.X - local2.X) / 2.0), y, 0.0), 0x12);
                // The outer switch goes by comparison mode and the inner one by measurement kind;
                // any value without a case throws ArgumentOutOfRangeException, so a new enum
                // member needs cases in both methods.
                switch (this.SelectionState.ControlTypeMeasure)
                {
                    // In Metric mode the dimension's override text is fixed before the inner
                    // switch and is not reassigned afterwards, so the changes made to texto here
                    // reach only the label.
                    case ComparisonMode.Metric:
                        ((Dimension) dimension).TextOverride = Resources2.StringTable.DecodeString(359160);
                        switch (this.SelectionState.CadMeasurement)
                        {
                            case ShearKeyType.Millimeter:
                                break;

                            case ShearKeyType.Centimeter:
                                // Centimeter prepends a table string to the formatted number,
                                // while Meter and Kilometer replace the number entirely.
                                texto = Resources2.StringTable.DecodeString(359166) + texto;
                                break;

                            case ShearKeyType.Meter:
                                texto = Resources2.StringTable.DecodeString(359176);
                                break;

                            case ShearKeyType.Kilometer:
                                texto = Resources2.StringTable.DecodeString(359184);
                                break;

                            default:
                                throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(359190));
                        }
                        break;

                    // In Imperial mode texto is copied into the dimension's override after the
                    // inner switch, so the dimension and the label show the same text.
                    case ComparisonMode.Imperial:
                        switch (this.SelectionState.CadMeasurement)
                        {
                            case ShearKeyType.Centimeter:
                                ((Dimension) dimension).TextPrefix = Resources2.StringTable.DecodeString(359200);
                                break;

                            case ShearKeyType.Meter:
                                texto = Resources2.StringTable.DecodeString(359208);
                                break;

                            // Kilometer clears any prefix, so only the replacement text is shown.
                            case ShearKeyType.Kilometer:
                                ((Dimension) dimension).TextPrefix = string.Empty;
                                texto = Resources2.StringTable.DecodeString(359216);
                                break;

                            case ShearKeyType.Millimeter:
                                break;

                            default:
                                throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(359222));
                        }
                        ((Dimension) dimension).TextOverride = texto;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(359232));
                }
                ((Text) dimension).Height = Settings.TextHeightDimensioning;
                ((Entity) dimension).Translate(0.0, 0.0, (Settings.AnchorplateThickness + this.ExportOptions.GetHeightOffset()) + 0.1);
                // Both arrowheads, their size and the line weight come from shared instance
                // fields, so X and Y dimensions look alike.
                dimension.LeftArrowhead = this.arrowheadStyle;
                dimension.RightArrowhead = this.arrowheadStyle;
                ((Dimension) dimension).ArrowheadSize = this.arrowheadSize;
                // A zero extension-line offset makes the extension lines start right at the bore
                // points.
                dimension.ExtLineOffset = 0.0;
                ((Entity) dimension).LineWeight = this.lineWeight;
                ((Entity) dimension).LineWeightMethod = colorMethodType.byLayer;
                ((Dimension) dimension).TextLocation = textLocation;
                // The label uses the dimension's text point for X and Y. Its height is gapC plus
                // the export height offset plus the plate thickness plus 0.1, and a (0, 25) leader
                // vector lifts it off its anchor.
                label = new LeaderAndText((local.X - (local.X - local2.X) / 2.0), y, ((this.gapC + this.ExportOptions.GetHeightOffset()) + Settings.AnchorplateThickness) + 0.1, texto, font, fontColor, new Vector2D(0.0, 25.0));
                ((Label) label).Alignment = ContentAlignment.BottomCenter;
                ((TextOnly) label).FillColor = fillColor;
                ((Label) label).Selectable = true;
            }
            else
            {
                // Both outputs are out parameters, so they must be assigned on this path even
                // though nothing is drawn.
                dimension = null;
                label = null;
            }
        }

        /// <summary>
        /// Builds the vertical bore dimension with the same flow as the X method. The differences
        /// are a plane turned by 90 degrees, so it measures along Y, and a line placed at an X
        /// position beside the plate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateYBoreDimension(double distance, out LinearDim dimension, out LeaderAndText label, Func<Point3D> getBohrung1, Func<Point3D> getBohrung2, double offset, Font font, Color fontColor, Color fillColor, elementPositionType textLocation)
        {
            if (!double.IsNaN(distance))
            {
                Point3D local = getBohrung1();
                Point3D local2 = getBohrung2();
                string texto = UnitConversions.NormalizeToMetric(distance, Settings.Unit).ToString(Settings.Unit.PrecisionLength);
                Plane plane = Plane.XY;
                // Rotating XY by 90 degrees about Z through the origin turns the dimension's
                // measuring direction from X to Y.
                plane.Rotate(Utility.DegToRad(90F), Vector3D.AxisZ, Point3D.Origin);
                // The gap term is clamped at zero before the base offset and the offset are added.
                // Plate X 400, spacings 200, start X 50 and edgeOffset 20 give Max(0, 130) = 130,
                // and with baseOffsetX 10 and offset 15 that makes 155. A negative gap gives just
                // 10 + 15 = 25.
                double x = (this.baseOffsetX + Math.Max(0.0, ((Settings.Anchorplate.X() - Settings.RealSpacingsAllX) - AnchorStartPoint().X) - this.edgeOffset)) + offset;
                // The Y midpoint of the two bores centres the text, e.g. bores at 80 and 240 give
                // 160.
                dimension = new LinearDim(plane, local, local2, new Point3D(x, (local.Y - (local.Y - local2.Y) / 2.0), 0.0), 0x12);
                switch (this.SelectionState.ControlTypeMeasure)
                {
                    // As in the X method, in Metric mode the dimension keeps this fixed override
                    // and only the label shows the adjusted texto.
                    case ComparisonMode.Metric:
                        ((Dimension) dimension).TextOverride = Resources2.StringTable.DecodeString(359242);
                        switch (this.SelectionState.CadMeasurement)
                        {
                            case ShearKeyType.Millimeter:
                                break;

                            case ShearKeyType.Centimeter:
                                texto = Resources2.StringTable.DecodeString(359248) + texto;
                                break;

                            case ShearKeyType.Meter:
                                texto = Resources2.StringTable.DecodeString(359258);
                                break;

                            case ShearKeyType.Kilometer:
                                texto = Resources2.StringTable.DecodeString(359266);
                                break;

                            default:
                                throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(359272));
                        }
                        break;

                    case ComparisonMode.Imperial:
                        switch (this.SelectionState.CadMeasurement)
                        {
                            // In Imperial mode Centimeter changes only the dimension's prefix and
                            // leaves texto numeric.
                            case ShearKeyType.Centimeter:
                                ((Dimension) dimension).TextPrefix = Resources2.StringTable.DecodeString(359282);
                                break;

                            case ShearKeyType.Meter:
                                texto = Resources2.StringTable.DecodeString(359290);
                                break;

                            case ShearKeyType.Kilometer:
                                ((Dimension) dimension).TextPrefix = string.Empty;
                                texto = Resources2.StringTable.DecodeString(359298);
                                break;

                            case ShearKeyType.Millimeter:
                                break;

                            default:
                                throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(359304));
                        }
                        ((Dimension) dimension).TextOverride = texto;
                        break;

                    default:
                        throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(359314));
                }
                ((Text) dimension).Height = Settings.TextHeightDimensioning;
                ((Entity) dimension).Translate(0.0, 0.0, (Settings.AnchorplateThickness + this.ExportOptions.GetHeightOffset()) + 0.1);
                dimension.LeftArrowhead = this.arrowheadStyle;
                dimension.RightArrowhead = this.arrowheadStyle;
                ((Dimension) dimension).ArrowheadSize = this.arrowheadSize;
                dimension.ExtLineOffset = 0.0;
                ((Entity) dimension).LineWeight = this.lineWeight;
                ((Entity) dimension).LineWeightMethod = colorMethodType.byLayer;
                ((Dimension) dimension).TextLocation = textLocation;
                // The label shares the dimension's x and midpoint Y, so both annotations stay
                // together when the offsets change.
                label = new LeaderAndText(x, (local.Y - (local.Y - local2.Y) / 2.0), ((this.gapC + this.ExportOptions.GetHeightOffset()) + Settings.AnchorplateThickness) + 0.1, texto, font, fontColor, new Vector2D(0.0, 25.0));
                ((Label) label).Alignment = ContentAlignment.BottomCenter;
                ((TextOnly) label).FillColor = fillColor;
                ((Label) label).Selectable = true;
            }
            else
            {
                // A NaN distance leaves both outputs null, just as in the X method.
                dimension = null;
                label = null;
            }
        }
    }
}
