/*
 * Event handlers that copy edits from the settings panel's editors into the view model's new
 * component (BauteilNeu) and show or hide layout items. Most numeric handlers follow one path.
 * They read the editor value, convert it from the view model's display unit to metric, and write
 * it to the primary or secondary unit. They then call RecordSnapshot with a caption path built
 * from labels and group text, plus the value formatted with that editor's display format. Handlers
 * that change both units together wrap the writes in the view model's BeginUpdate/EndUpdate.
 * UpdateItemVisibility reads the existing component (BauteilBestand), not the new one.
 */
namespace App.BeamSupportLoads
{
    using System;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Controls;
    using System.Runtime.CompilerServices;
    using EditorHelpers;
    using Units;
    using Units2;
    using ThemePalette;

    public partial class SettingsPanel : XtraUserControl
    {
        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNetLengthChanged(object sender, EventArgs e)
        {
            // The sender is the editor that raised the event, so the value comes from whichever
            // control this handler is wired to.
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            // The model stores metric values while the editor shows values in the view model's
            // Unit, so the conversion must happen before the write.
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetWeight(UnitConversions.ToMetric(Wert, this.GetViewModel().Unit));
            // The snapshot records Wert in display units, not the converted metric value, so the
            // history text matches what the user typed.
            this.RecordSnapshot(InsetGroup.Text + "; " + noteLabel.Text + " " + pinLabel.Text + " " + rightItem.Text.Trim() + " " + BorderEnabledCheck.Text, String.Format(NumericInput29.Properties.DisplayFormat.FormatString, Wert), false);
        }

        /// <summary>
        /// Aendert die Laenge der Zugkraftdeckung.
        /// </summary>
        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTensileCoverLengthChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            // Unlike the other handlers, this one writes a view model property directly rather
            // than a unit of BauteilNeu.
            this.GetViewModel().LaengeZugkraftdeckung_le = UnitConversions.ToMetric(Wert, this.GetViewModel().Unit);
            this.RecordSnapshot(InsetGroup.Text + "; " + noteLabel.Text + " " + fadeLabel.Text + " " + fadeItem.Text.Trim() + " " + BorderEnabledCheck.Text, String.Format(NumericInput37.Properties.DisplayFormat.FormatString, Wert), false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCoverCheckChanged(object sender, EventArgs e)
        {
            // Sets the secondary unit's armed flag from the check box. The effect items are
            // refreshed afterwards, so they reflect the new flag.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetArmed(BorderVisibleCheck.Checked);
            this.UpdateEffectItemsVisibility();
            // The recorded value is read back from the model after the write, choosing one of two
            // string-table texts by the armed state.
            this.RecordSnapshot(InsetGroup.Text + "; " + directionLabel.Text + " " + BorderVisibleCheck.Text, this.GetViewModel().BauteilNeu.GetSecondaryUnit().GetArmed() ? Resources2.StringTable.DecodeString(908004) : Resources2.StringTable.DecodeString(907970), false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDefaultOneChecked(object sender, EventArgs e)
        {
            // If the box is cleared, nothing is written or recorded, so only a newly checked
            // choice changes the stage.
            if (this.ClipFeatherCheck.Checked)
            {
                // BeginUpdate and EndUpdate bracket both SetStage calls, so the secondary and
                // primary units change as one batch.
                this.GetViewModel().BeginUpdate();
                // The preset depends on the display unit. If Unit equals the result of
                // UnitSystem.CreateDefaultUnits(), PresetOne is used; otherwise PresetOneAlternate
                // is used. Both units receive the same choice.
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetStage(this.GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.PresetOne : DisplayModels.BrushStyle.PresetOneAlternate);
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetStage(this.GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.PresetOne : DisplayModels.BrushStyle.PresetOneAlternate);
                this.GetViewModel().EndUpdate();
                // The recorded value is the text of BorderColorEdit, not the name of the chosen
                // preset.
                this.RecordSnapshot(InsetGroup.Text + "; " + speedLabel.Text, BorderColorEdit.Text, false);
            }
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDefaultTwoChecked(object sender, EventArgs e)
        {
            // Same guard as the first preset handler: a cleared box leaves the model untouched.
            if (this.ClipInvertCheck.Checked)
            {
                this.GetViewModel().BeginUpdate();
                // Same unit-dependent choice as above, between PresetTwo and PresetTwoAlternate.
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetStage(this.GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.PresetTwo : DisplayModels.BrushStyle.PresetTwoAlternate);
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetStage(this.GetViewModel().Unit == UnitSystem.CreateDefaultUnits() ? DisplayModels.BrushStyle.PresetTwo : DisplayModels.BrushStyle.PresetTwoAlternate);
                this.GetViewModel().EndUpdate();
                this.RecordSnapshot(InsetGroup.Text + "; " + speedLabel.Text, BorderColorEdit.Text, false);
            }
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDefaultThreeChecked(object sender, EventArgs e)
        {
            if (this.ClipEnabledCheck.Checked)
            {
                this.GetViewModel().BeginUpdate();
                // PresetThree does not depend on the display unit, unlike the first two presets.
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.PresetThree);
                this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.PresetThree);
                this.GetViewModel().EndUpdate();
                // The snapshot text adds the check box caption in front of the BorderColorEdit
                // text.
                this.RecordSnapshot(InsetGroup.Text + "; " + speedLabel.Text, ClipEnabledCheck.Text + " " + BorderColorEdit.Text, false);
            }
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBothValuesChanged(object sender, EventArgs e)
        {
            // The value goes through ScaleMetricToUnit rather than ToMetric, which the other
            // numeric handlers use, and the same result is written as the limit of both units.
            Double Wert = UnitConversions.ScaleMetricToUnit(EditorUtilities.GetEditValueAsDouble(sender), this.GetViewModel().Unit);
            this.GetViewModel().BeginUpdate();
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetLimit(Wert);
            this.GetViewModel().BauteilNeu.GetPrimaryUnit().SetLimit(Wert);
            this.GetViewModel().EndUpdate();
            // This records the same caption and text as the third preset handler, so both appear
            // alike in the history.
            this.RecordSnapshot(InsetGroup.Text + "; " + speedLabel.Text, ClipEnabledCheck.Text + " " + BorderColorEdit.Text, false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpacingChanged(object sender, EventArgs e)
        {
            Double Wert = ToDoubleOrNaN(sender);
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetBaseValue(Wert);
            // The recorded value is the text of BorderStyleCombo, not the number that was written.
            this.RecordSnapshot(InsetGroup.Text + "; " + brightnessLabel.Text + " " + BorderVisibleCheck.Text, BorderStyleCombo.Text, false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnModeRadioChanged(object sender, EventArgs e)
        {
            // The two ifs are independent. If both boxes were checked, Slab would win because it
            // is written last. If neither is checked, the variant stays as it was.
            if (this.historyPinCheck.Checked)
            {
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetVariant(StockStates.BendType.Wall);
                // The root-note item is enabled only for the Slab variant.
                this.historyRootNoteItem.Enabled = false;
            }
            if (this.historyFlagCheck.Checked)
            {
                this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetVariant(StockStates.BendType.Slab);
                this.historyRootNoteItem.Enabled = true;
            }

            // A null sender casts to null and is caught by the next check. A sender that is not a
            // CheckEdit throws InvalidCastException.
            CheckEdit EditCheck = (CheckEdit)sender;
            // Only the box that became checked records a snapshot, so one toggle produces one
            // history entry and not two.
            if (EditCheck != null && EditCheck.Checked)
            {
                if (EditCheck == this.historyPinCheck) this.RecordSnapshot(InsetGroup.Text + "; " + presetValueLabel.Text + " " + BorderVisibleCheck.Text, this.historyPinCheck.Text, false);
                if (EditCheck == this.historyFlagCheck)
                {
                    // The Slab entry adds the current rate from NumericInput36, formatted with
                    // that editor's display format.
                    String Par = this.historyFlagCheck.Text + " " + String.Format(NumericInput36.Properties.DisplayFormat.FormatString, NumericInput36.EditValue);
                    this.RecordSnapshot(InsetGroup.Text + "; " + presetValueLabel.Text + " " + BorderVisibleCheck.Text, Par, false);
                }
            }
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnItemKindChanged(object sender, EventArgs e)
        {
            // The combo's EditValue must hold a BondCondition.BondPosition; any other object makes
            // the unboxing cast throw.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetChannel((BondCondition.BondPosition)BorderJoinCombo.EditValue);
            this.RecordSnapshot(InsetGroup.Text + "; " + filterLabel.Text + " " + BorderVisibleCheck.Text, BorderJoinCombo.Text, false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFlagChecked(object sender, EventArgs e)
        {
            // Sets the secondary unit's enabled flag from the check box before the visibility
            // refresh, which relies on it.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetEnabled(lockCheck.Checked);
            this.UpdateEffectItemsVisibility();
            // When the unit is enabled, the result text appends NumericInput24's displayed text.
            // When it is disabled, a fixed string-table text is used alone.
            String ResultStr = this.GetViewModel().BauteilNeu.GetSecondaryUnit().GetEnabled() ? Resources2.StringTable.DecodeString(908158) + NumericInput24.Text : Resources2.StringTable.DecodeString(908132);
            this.RecordSnapshot(InsetGroup.Text + Resources2.StringTable.DecodeString(908182) + BorderVisibleCheck.Text, ResultStr, false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSectionLengthChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetGain(UnitConversions.ToMetric(Wert, this.GetViewModel().Unit));
            this.RecordSnapshot(InsetGroup.Text + Resources2.StringTable.DecodeString(908254) + BorderVisibleCheck.Text, String.Format(NumericInput24.Properties.DisplayFormat.FormatString, Wert), false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSpanValueChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetRate(UnitConversions.ToMetric(Wert, this.GetViewModel().Unit));
            String Par;
            Par = this.historyFlagCheck.Text + " " + String.Format(NumericInput36.Properties.DisplayFormat.FormatString, Wert);
            this.RecordSnapshot(InsetGroup.Text + "; " + presetValueLabel.Text + " " + BorderVisibleCheck.Text, Par, false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnCountChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            // Convert.ToInt32 rounds to the nearest even integer on halves. For example, 2.5
            // becomes 2 and 3.5 becomes 4. Values outside the Int32 range throw OverflowException.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetPriority(Convert.ToInt32(Wert));
            this.RecordSnapshot(InsetGroup.Text + "; " + presetNameLabel.Text + " " + BorderVisibleCheck.Text, String.Format(BorderRadiusSpin.Properties.DisplayFormat.FormatString, Wert), false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoadForceChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            // Converted to metric before it is stored as the offset. The snapshot still shows the
            // display-unit value formatted by GlowSizeSpin.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetOffset(UnitConversions.ToMetric(Wert, this.GetViewModel().Unit));
            this.RecordSnapshot(InsetGroup.Text + "; " + noteLabel.Text + " " + linkLabel.Text + " " + topItem.Text.Trim() + " " + BorderVisibleCheck.Text, String.Format(GlowSizeSpin.Properties.DisplayFormat.FormatString, Wert), false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSectionForceChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            // Stored as the span in metric. The caption path uses keyLabel and bottomItem to tell
            // this entry apart from the other force handlers.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetSpan(UnitConversions.ToMetric(Wert, this.GetViewModel().Unit));
            this.RecordSnapshot(InsetGroup.Text + "; " + noteLabel.Text + " " + keyLabel.Text + " " + bottomItem.Text.Trim() + " " + BorderVisibleCheck.Text, String.Format(BevelSpin.Properties.DisplayFormat.FormatString, Wert), false);
        }

        /// <param name="sender">Event-Sender</param>
        /// <param name="e">Event-Argumente</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSupportForceChanged(object sender, EventArgs e)
        {
            Double Wert = EditorUtilities.GetEditValueAsDouble(sender);
            // Stored as the tolerance in metric, and formatted for the snapshot with
            // NumericInput30's display format.
            this.GetViewModel().BauteilNeu.GetSecondaryUnit().SetTolerance(UnitConversions.ToMetric(Wert, this.GetViewModel().Unit));
            this.RecordSnapshot(InsetGroup.Text + "; " + noteLabel.Text + " " + pinLabel.Text + " " + centerItem.Text.Trim() + " " + BorderVisibleCheck.Text, String.Format(NumericInput30.Properties.DisplayFormat.FormatString, Wert), false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSignButtonPressed(Object sender, ButtonPressedEventArgs e)
        {
            // The sender must be a ButtonEdit. The button's Tag selects the action, and buttons
            // with no Tag are ignored.
            ButtonEdit EditButton = (ButtonEdit)sender;
            if (e.Button.Tag != null)
            {
                String Channel = e.Button.Tag.ToString();
                // Tags are compared with decoded string-table texts. The first text negates the
                // value, the second resets it to zero, and any other tag throws.
                if (Channel == Resources2.StringTable.DecodeString(908438))
                {
                    Double NewValue = EditorUtilities.GetEditValueAsDouble(EditButton);
                    // Negates the current value; for example, 12.5 becomes -12.5. Assigning
                    // EditValue may raise the editor's value-changed handler, which then records
                    // the change.
                    EditButton.EditValue = NewValue * -1;
                }
                else if (Channel == Resources2.StringTable.DecodeString(908454))
                {
                    // Setting zero resets the value shown in the editor.
                    EditButton.EditValue = 0;
                }
                else
                {
                    // An unrecognized Tag raises ArgumentOutOfRangeException, with a message built
                    // from a stored theme text and a string-table text.
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(908466));
                }
            }
        }

        /// <summary>
        /// Sichtbarkeit der verschiedenen Kontrollelemente anpassen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateItemVisibility()
        {
            // BeginUpdate and EndUpdate around the group let the many visibility changes below be
            // applied as one layout update.
            this.GroupSupportSettings.BeginUpdate();
            // VisIc follows the armed state of the existing component's primary unit. VisIq, on
            // the next line, follows its secondary unit.
            DevExpress.XtraLayout.Utils.LayoutVisibility VisIc = this.GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            DevExpress.XtraLayout.Utils.LayoutVisibility VisIq = this.GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // VisIsI is Always when either unit is armed. For example, primary unarmed and
            // secondary armed gives VisIc Never, VisIq Always and VisIsI Always. The
            // non-short-circuit | evaluates both getters.
            DevExpress.XtraLayout.Utils.LayoutVisibility VisIsI = this.GetViewModel().BauteilBestand.GetPrimaryUnit().GetArmed() | this.GetViewModel().BauteilBestand.GetSecondaryUnit().GetArmed() ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Each item takes one of the three visibilities: VisIc for primary-only items, VisIq
            // for secondary-only items, and VisIsI for items shared by both.
            this.displayItem.Visibility = VisIsI;
            this.nameItem.Visibility = VisIc;
            this.valueItem.Visibility = VisIq;
            this.fontItem.Visibility = VisIsI;
            this.angleItem.Visibility = VisIc;
            this.curveItem.Visibility = VisIq;
            this.sizeItem.Visibility = VisIsI;
            this.styleItem.Visibility = VisIc;
            this.colorItem.Visibility = VisIq;
            this.weightItem.Visibility = VisIsI;
            this.alignItem.Visibility = VisIc;
            this.spacingItem.Visibility = VisIq;
            this.startItem.Visibility = VisIsI;
            this.endItem.Visibility = VisIc;
            this.MarginTopItem.Visibility = VisIc;
            this.offsetTimeItem.Visibility = VisIq;
            this.MarginLeftItem.Visibility = VisIq;
            this.rateItem.Visibility = VisIsI;
            this.timeItem.Visibility = VisIc;
            this.MarginRightItem.Visibility = VisIc;
            this.clampItem.Visibility = VisIq;
            this.MarginBottomItem.Visibility = VisIq;
            this.previewItem.Visibility = VisIsI;
            this.footerSpacer.Visibility = VisIc;
            this.blurSpacer.Visibility = VisIq;
            this.unitItem.Visibility = VisIsI;
            this.borderItem.Visibility = VisIc;
            this.cornerItem.Visibility = VisIq;
            this.enabledItem.Visibility = VisIsI;
            this.shadowItem.Visibility = VisIc;
            this.marginItem.Visibility = VisIq;
            this.visibleItem.Visibility = VisIsI;
            this.opacityItem.Visibility = VisIc;
            this.paddingItem.Visibility = VisIq;
            // The three separators use the combined visibility, so they show whenever at least one
            // unit is armed.
            this.thirdSeparator.Visibility = VisIsI;
            this.fourthSeparator.Visibility = VisIsI;
            this.fifthSeparator.Visibility = VisIsI;

            // Must pair with the BeginUpdate above; without it the group would stay in update
            // mode.
            this.GroupSupportSettings.EndUpdate();
        }
    }
}
