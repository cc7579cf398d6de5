using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace AnchorDesignControls
{
    public partial class AnchorDesignControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event handlers

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateEdgeDistance(object sender, EventArgs e)
        {
            double value = EditorHelpers.EditorUtilities.GetEditDoubleOrNaN(sender);
            String text = LocalizationHelper.GetInstance().GetString(28470L);

            // An empty or unparsable edit comes back as NaN. It marks the distance as undefined
            // rather than storing NaN, and the report then shows the localized placeholder text
            // instead of a number.
            if (double.IsNaN(value))
            {
                // Only the entry at index 3 of EdgeDistances is edited here. The other entries are
                // left as they are.
                unitLoader.EdgeDistances[3].SetChecked(true);
            }
            else
            {
                unitLoader.EdgeDistances[3].SetWeight(Units.UnitConversions.ToMetric(value, GetModel().Unit));
                // The report shows the value as typed, in the user's unit, not the metric value
                // that was stored.
                text = String.Format(DestinationEdit.Properties.DisplayFormat.FormatString, value);
            }

            // The report text joins a localized group name, a separator and the layout item
            // caption, followed by the formatted value. The false argument is passed the same way
            // by every handler here.
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21305L) + Resources2.StringTable.DecodeString(225342) + LayoutItem22.Text, text, false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateConcreteThickness(object sender, EventArgs e)
        {
            // The metric value goes into the model. The value as typed, in the user's unit, goes
            // into the report text.
            unitLoader.ConcreteThickness = Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit);
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(28515L) + Resources2.StringTable.DecodeString(225348) + LayoutItem19.Text,
                String.Format(SourceEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateAnchorplateSize(object sender, EventArgs e)
        {
            // Only X changes and Y is carried over from the current plate. The Vector2D is rebuilt
            // rather than changed in place.
            unitLoader.Anchorplate = new Geometry.Vector2D(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Anchorplate.Y());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21239L) + Resources2.StringTable.DecodeString(225354) + AnchorplateWidthItem.Text, String.Format(OwnerEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateAnchorplateShape(object sender, EventArgs e)
        {
            // The shape decides what this edit means. For a rectangle it is only the height, and
            // the width set by UpdateAnchorplateSize is kept. For a square or circle the one entry
            // is both sides, so X and Y stay equal.
            switch (GetModel().AnchorplateShape)
            {
                case PlateShape.AnchorplateShape.Rectangular:
                    // X is read back from the current plate so that a height edit never resets the
                    // width.
                    unitLoader.Anchorplate = new Geometry.Vector2D(unitLoader.Anchorplate.X(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                    break;
                case PlateShape.AnchorplateShape.Square:
                case PlateShape.AnchorplateShape.Circular:
                    // Both components get the same converted value. A square or circular plate
                    // therefore always has X equal to Y after this edit.
                    unitLoader.Anchorplate = new Geometry.Vector2D(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
                    break;
                default:
                    // Any shape not handled above throws, so adding a new shape to the enum needs
                    // a case here before this edit can be used.
                    throw new System.ArgumentOutOfRangeException(
                     ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(225360));
            }

            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21239L) + Resources2.StringTable.DecodeString(225370) + AnchorplateHeightItem.Text, String.Format(ShapeEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateAnchorplateThickness(object sender, EventArgs e)
        {
            // The thickness is stored in metric, and the report uses the value as entered.
            unitLoader.AnchorplateThickness = Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit);
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(28501L) + Resources2.StringTable.DecodeString(225376) + LayoutItem25.Text,
                String.Format(ConfirmEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateEccentricityAnchors(object sender, EventArgs e)
        {
            // Anchor eccentricity edits are dropped when the model does not allow them. Nothing is
            // stored and no change is reported.
            if (GetModel().EccentricityAnchorAllowed == true)
            {
                // Only X is replaced. Y is taken from the stored eccentricity so that the offset
                // edit and this edit do not overwrite each other.
                GetModel().EccentricityAnchors = new Profiles.Geometry.Vector2(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender)), GetModel().Unit), GetModel().EccentricityAnchors.GetY());

                NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(28508L) + Resources2.StringTable.DecodeString(225382) + LayoutItem32.Text,
                    String.Format(DetailEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender))), false);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateEccentricityAnchorsOffset(object sender, EventArgs e)
        {
            if (GetModel().EccentricityAnchorAllowed == true)
            {
                // This is the counterpart of UpdateEccentricityAnchors. Here X is kept and only Y
                // is replaced.
                GetModel().EccentricityAnchors = new Profiles.Geometry.Vector2(GetModel().EccentricityAnchors.GetX(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender)), GetModel().Unit));
                NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(28508L) + Resources2.StringTable.DecodeString(225388) + LayoutItem33.Text,
                    String.Format(OffsetEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender))), false);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateEccentricity(object sender, EventArgs e)
        {
            // Unlike the anchor eccentricity, this one is stored without checking
            // EccentricityAnchorAllowed. X is replaced and Y is kept.
            GetModel().Eccentricity = new Profiles.Geometry.Vector2(Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender)), GetModel().Unit), GetModel().Eccentricity.GetY());

            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(28508L) + Resources2.StringTable.DecodeString(225394) + LayoutItem15.Text,
                String.Format(BackupEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender))), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateEccentricityOffset(object sender, EventArgs e)
        {
            // Y is replaced and X is kept from the stored eccentricity.
            GetModel().Eccentricity = new Profiles.Geometry.Vector2(GetModel().Eccentricity.GetX(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender)), GetModel().Unit));

            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(28508L) + Resources2.StringTable.DecodeString(225400) + LayoutItem16.Text,
                String.Format(ExtraEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.ParseDouble(EditorHelpers.EditorUtilities.GetEditValue(sender))), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateFirstSpacing(object sender, EventArgs e)
        {
            // The spacings are rebuilt from all ten values on every edit. Only the first slot
            // takes the new metric value, and the other nine are read back from the current
            // Spacings.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(
                Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit),
                unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            // The value is read from the sender a second time for the report. This is the
            // unconverted number in the user's unit.
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225406) + LayoutItem26.Text, String.Format(ValueEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateSecondSpacing(object sender, EventArgs e)
        {
            // This works like the other spacing handlers. All ten slots are passed in order, and
            // only the second slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225412) + LayoutItem28.Text, String.Format(ChannelEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateThirdSpacing(object sender, EventArgs e)
        {
            // Only the third slot is replaced. The order of arguments must match the slot order of
            // SparseSample.Create.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225418) + LayoutItem30.Text, String.Format(OriginEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateFourthSpacing(object sender, EventArgs e)
        {
            // Only the fourth slot is replaced and the others are copied from the current
            // spacings.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225424) + LayoutItem34.Text,
                String.Format(SlotEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateFifthSpacing(object sender, EventArgs e)
        {
            // Only the fifth slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225430) + LayoutItem36.Text, String.Format(ZoneEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateSixthSpacing(object sender, EventArgs e)
        {
            // Only the sixth slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225436) + LayoutItem27.Text, String.Format(CodeEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateSeventhSpacing(object sender, EventArgs e)
        {
            // Only the seventh slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225442) + LayoutItem29.Text,
                String.Format(RouteEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateEighthSpacing(object sender, EventArgs e)
        {
            // Only the eighth slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.NinthValue(), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225448) + LayoutItem31.Text,
                String.Format(ModeEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateNinthSpacing(object sender, EventArgs e)
        {
            // Only the ninth slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit), unitLoader.Spacings.TenthValue());
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225454) + LayoutItem35.Text,
                String.Format(LevelEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateTenthSpacing(object sender, EventArgs e)
        {
            // Only the tenth and last slot is replaced.
            unitLoader.Spacings = SparseSampling.SparseSample.CreateAll(unitLoader.Spacings.FirstValue(), unitLoader.Spacings.SecondValue(), unitLoader.Spacings.ThirdValue(), unitLoader.Spacings.FourthValue(), unitLoader.Spacings.FifthValue(), unitLoader.Spacings.SixthValue(), unitLoader.Spacings.SeventhValue(), unitLoader.Spacings.EighthValue(), unitLoader.Spacings.NinthValue(), Units.UnitConversions.ToMetric(EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender), GetModel().Unit));
            NotifyIfAllowed(LocalizationHelper.GetInstance().GetString(21306L) + Resources2.StringTable.DecodeString(225460) + LayoutItem37.Text,
                String.Format(TimeEdit.Properties.DisplayFormat.FormatString, EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender)), false);
        }
        #endregion Event handlers

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Records3.ProductRecord GetModel()
        {
            return unitLoader;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetModel(Records3.ProductRecord model)
        {
            // Returning early for the same model prevents a second subscription, which would make
            // UpdateAnchorLayout run twice per property change.
            if (unitLoader == model)
                return;

            // Detach from the old model first. Otherwise the old model would keep calling
            // UpdateAnchorLayout and keep this control reachable after it has been replaced.
            if (unitLoader != null)
                unitLoader.PropertyChanged -= UpdateAnchorLayout;

            unitLoader = model;

            // A null model is allowed. In that case no event is attached and later GetModel calls
            // return null.
            if (unitLoader != null)
                unitLoader.PropertyChanged += UpdateAnchorLayout;

            // Refresh the layout even when the model did not change hands through an event, and
            // also when the new model is null. The handler is called with null sender and args, so
            // it must accept both.
            UpdateAnchorLayout(null, null);
        }

        /// <summary>
        /// Hidden from the designer's property grid. It is set at run time only.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public AnchorDesigners.AnchorDesigner Options
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return settingsProvider;
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                settingsProvider = value;
            }
        }
    }
}
