/*
 * Holds the rebar-connection settings of an anchor-plate design: the existing, support and new
 * component objects, load kind, pressure and length values, and the selected bar family. Each
 * setter queues a property change only when the value really differs, by reference, by ==, or
 * within the AlmostEquals tolerance. ResetAnchorplate writes a complete default set inside a
 * BeginUpdate/EndUpdate bracket. The change handlers drop events that lack the Property flag and
 * re-queue the rest with a prefixed name. The spacing, cover and new-component handlers first
 * recompute bar layouts through UpdateBarPositions, which hands each active unit to
 * CalculateBarPositions.
 */
using System;

namespace AnchorDesign8
{
    public partial class AnchorPlateDesign : App.Base.BatchNotifier, AnchorDesign2.IAnchorDesign, DesignConfiguration.IConfigurable, ConcreteGeometry.IConcreteGeometry, RebarDesign2.IRebarDesign
    {
        #region _Eigenschaften_

        #region __Info_from_WB_Standard__

        /// <summary>
        /// The setter compares by reference, so assigning the same instance again does nothing,
        /// while a different but equal instance still queues a change.
        /// </summary>
        public Charting.ChartSeries BauteilNeu
        {
            get
            {
                return bauteilNeuValue;
            }
            set
            {
                if (ReferenceEquals(bauteilNeuValue, value))
                {
                    return;
                }

                bauteilNeuValue = value;
                QueueChange(Resources2.StringTable.DecodeString(513868), ActionFlags.ChangeKind.Property);
            }
        }

        public Charting.ChartSeries BauteilAuflager
        {
            get
            {
                return bauteilAuflagerValue;
            }
            set
            {
                if (ReferenceEquals(bauteilAuflagerValue, value))
                {
                    return;
                }

                bauteilAuflagerValue = value;
                // Same pattern as BauteilNeu: reference check, then store, then one queued
                // property change.
                QueueChange(Resources2.StringTable.DecodeString(513892), ActionFlags.ChangeKind.Property);
            }
        }
        #endregion

        #region __Eigenschaften_Automatisch__

        #region _Planungsmodus_GK_
        /// <summary>
        /// Read-only accessor for the componentNotifier field; ResetAnchorplate configures this
        /// object through its own setters instead of replacing it.
        /// </summary>
        public App.Sections.BeamSection LoadsRebar
        {
            get
            {
                return componentNotifier;
            }
        }

        public CodeKinds.GalleryItemCode Manufacturer_ModulRebar
        {
            get
            {
                return geometryBackup;
            }
            // Unlike the other setters here, a real change calls OnGeometryChanged rather than
            // queuing a property change directly.
            set
            {
                if (geometryBackup == value)
                {
                    return;
                }

                geometryBackup = value;
                OnGeometryChanged();
            }
        }
        #endregion

        #region _Eigenschaften_Materialdaten_Nenndurchmesser_ 
        public long RebarFamId
        {
            get
            {
                return rebarFamIdValue;
            }

            // The protected setter only writes the field and queues no change; the RebarFam setter
            // also writes the field directly.
            protected set
            {
                rebarFamIdValue = value;
            }
        }

        /// <summary>
        /// Write-only. It stores the record list and derives RebarFamId from it, so the two stay in
        /// step; null gives an id of -1. Switching from a family to null stores -1 and still queues
        /// one change.
        /// </summary>
        public Collections.RecordList RebarFam
        {
            set
            {
                if (ReferenceEquals(materialDefinition, value))
                {
                    return;
                }

                materialDefinition = value;

                if (materialDefinition != null)
                {
                    rebarFamIdValue = value.Id();
                }
                else
                {
                    rebarFamIdValue = -1;
                }

                QueueChange(Resources2.StringTable.DecodeString(513926), ActionFlags.ChangeKind.Property);
            }
        }

        #endregion

        #region _StaffLength_ 
        public BNJEthB2FFIyW3iZs9F.LoadKind BelastungPro
        {
            get
            {
                return belastungProValue;
            }

            // The enum is compared with ==, so only a different kind stores the value and queues a
            // change.
            set
            {
                if (belastungProValue == value)
                {
                    return;
                }

                belastungProValue = value;
                QueueChange(Resources2.StringTable.DecodeString(513946), ActionFlags.ChangeKind.Property);
            }
        }

        public double Querdruck
        {
            get
            {
                return querdruckValue;
            }
            // Values within the AlmostEquals tolerance of the stored one are ignored outright: the
            // field keeps its old value and no change is queued.
            set
            {
                if (Units.UnitConversions.AlmostEquals(querdruckValue, value))
                {
                    return;
                }

                querdruckValue = value;
                QueueChange(Resources2.StringTable.DecodeString(513974), ActionFlags.ChangeKind.Property);
            }
        }

        /// <summary>
        /// Reads and writes the axialLoad field, with the same tolerance check as Querdruck.
        /// </summary>
        public double LaengeZugkraftdeckung_le
        {
            get
            {
                return axialLoad;
            }
            set
            {
                if (Units.UnitConversions.AlmostEquals(axialLoad, value))
                {
                    return;
                }

                axialLoad = value;
                QueueChange(Resources2.StringTable.DecodeString(513996), ActionFlags.ChangeKind.Property);
            }
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IRebarDesign
        /// reference. The property assignments go through the public setters, so each one may queue
        /// its own change inside the update bracket.
        /// </summary>
        void RebarDesign2.IRebarDesign.ResetAnchorplate()
        {
            BeginUpdate();
            try
            {
                TypeBewehrungsanschluss = KFXuwPqTDFPE3nVpWBB.ConnectionType.PostInstalledRebar;
                MindestBetonDeckung = 20;
                TemperatureRangeRebar = new Timing.Interval.IntervalEntry(80, 50);
                BelastungPro = BNJEthB2FFIyW3iZs9F.LoadKind.Pro;
                Querdruck = 0;
                Theta = 30;
                LaengeZugkraftdeckung_le = 0;

                DrillingGuide = true;

                #region _Bestand_
                #region _Bauteil_
                // Existing component geometry: length 1000, depth 1200, height 250, rail spacing
                // and width set to zero.
                BauteilBestand.SetLength(1000);
                BauteilBestand.SetParameter1(100.0);
                BauteilBestand.SetParameter2(10000);
                BauteilBestand.SetDepth(1200);
                BauteilBestand.SetParameter3(100);
                BauteilBestand.SetParameter4(5000);
                BauteilBestand.SetHeight(250);
                BauteilBestand.SetParameter5(100);
                BauteilBestand.SetParameter6(5000);
                BauteilBestand.SetRailSpacing(0);
                BauteilBestand.SetRailWidth(0);
                // The LoadsRebar object is flipped, and its length, depth and x offset are zeroed.
                LoadsRebar.SetFlipped(true);
                LoadsRebar.SetLength(0);
                LoadsRebar.SetDepth(0);
                LoadsRebar.SetOffsetX(0);
                #endregion

                #region _Oben_
                // GetPrimaryUnit is called again for every setter; all of them configure the same
                // primary unit of the existing component.
                BauteilBestand.GetPrimaryUnit().SetLabel(Resources2.StringTable.DecodeString(514048));
                BauteilBestand.GetPrimaryUnit().SetNotes(Resources2.StringTable.DecodeString(514086));
                BauteilBestand.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Line);
                BauteilBestand.GetPrimaryUnit().SetVariant(StockStates.BendType.Straight);

                BauteilBestand.GetPrimaryUnit().SetArmed(true);
                BauteilBestand.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.Hatch);
                BauteilBestand.GetPrimaryUnit().SetMode(BarLayouts.LayoutKind.ByCount);

                // For an existing unit in ByCount mode, CalculateBarPositions reads only base
                // value and rate. With length 1000, base 10 and rate 200 it gives floor(970/200)+1
                // = 5 bars and an edge offset of (1000 - 800 - 10)/2 = 95.
                BauteilBestand.GetPrimaryUnit().SetBaseValue(10);
                BauteilBestand.GetPrimaryUnit().SetRate(200);
                BauteilBestand.GetPrimaryUnit().SetPriority(5);
                BauteilBestand.GetPrimaryUnit().SetIndex(5);
                // Alternate value, max value, alternate rate and delay are used only when the unit
                // is switched to a BySpacing mode.
                BauteilBestand.GetPrimaryUnit().SetAlternateValue(9.0);
                BauteilBestand.GetPrimaryUnit().SetMaxValue(9.0);

                BauteilBestand.GetPrimaryUnit().SetAlternateRate(80);
                BauteilBestand.GetPrimaryUnit().SetDelay(100);

                BauteilBestand.GetPrimaryUnit().SetChannel(BondCondition.BondPosition.Upper);
                BauteilBestand.GetPrimaryUnit().SetProfile(MountingModels.BondCondition.Good);
                BauteilBestand.GetPrimaryUnit().SetThreshold(30);
                BauteilBestand.GetPrimaryUnit().SetOffset(95);
                BauteilBestand.GetPrimaryUnit().SetSpan(95);
                BauteilBestand.GetPrimaryUnit().SetWeight(50);
                BauteilBestand.GetPrimaryUnit().SetTolerance(50);
                BauteilBestand.GetPrimaryUnit().SetScale(50);
                BauteilBestand.GetPrimaryUnit().SetSource(PackageModels.LoadCaseKind.Static);

                #endregion

                #region _Unten_

                // The existing secondary unit repeats the primary defaults except for the
                // spacing-mode inputs: alternate value 5.5, max value 6.0, alternate rate 120 and
                // delay 140.
                BauteilBestand.GetSecondaryUnit().SetLabel(Resources2.StringTable.DecodeString(514108));
                BauteilBestand.GetSecondaryUnit().SetNotes(Resources2.StringTable.DecodeString(514148));
                BauteilBestand.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Line);
                BauteilBestand.GetSecondaryUnit().SetVariant(StockStates.BendType.Straight);

                BauteilBestand.GetSecondaryUnit().SetArmed(true);
                BauteilBestand.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.Hatch);
                BauteilBestand.GetSecondaryUnit().SetMode(BarLayouts.LayoutKind.ByCount);

                BauteilBestand.GetSecondaryUnit().SetBaseValue(10);
                BauteilBestand.GetSecondaryUnit().SetRate(200);
                BauteilBestand.GetSecondaryUnit().SetPriority(5);
                BauteilBestand.GetSecondaryUnit().SetIndex(5);
                // In BySpacing mode these give floor((1000 - 16.5)/120)+1 = 9 bars along, an edge
                // offset of (1000 - 960 - 5.5)/2 = 17.25, and floor((1200 - 18)/140)+1 = 9 bars
                // across.
                BauteilBestand.GetSecondaryUnit().SetAlternateValue(5.5);
                BauteilBestand.GetSecondaryUnit().SetMaxValue(6.0);

                BauteilBestand.GetSecondaryUnit().SetAlternateRate(120);
                BauteilBestand.GetSecondaryUnit().SetDelay(140);

                BauteilBestand.GetSecondaryUnit().SetChannel(BondCondition.BondPosition.Upper);
                BauteilBestand.GetSecondaryUnit().SetProfile(MountingModels.BondCondition.Good);
                BauteilBestand.GetSecondaryUnit().SetThreshold(30);
                BauteilBestand.GetSecondaryUnit().SetOffset(95);
                BauteilBestand.GetSecondaryUnit().SetSpan(95);
                BauteilBestand.GetSecondaryUnit().SetWeight(50);
                BauteilBestand.GetSecondaryUnit().SetTolerance(50);
                BauteilBestand.GetSecondaryUnit().SetScale(50);
                BauteilBestand.GetSecondaryUnit().SetSource(PackageModels.LoadCaseKind.Static);

                #endregion
                #endregion

                #region _Auflager_
                // Support component geometry: depth 300, height 800, with parameter 4 at 1000 and
                // parameter 6 at 800.
                BauteilAuflager.SetLength(1000);
                BauteilAuflager.SetParameter1(100.0);
                BauteilAuflager.SetParameter2(10000);
                BauteilAuflager.SetDepth(300);
                BauteilAuflager.SetParameter3(100);
                BauteilAuflager.SetParameter4(1000);
                BauteilAuflager.SetHeight(800);
                BauteilAuflager.SetParameter5(100);
                BauteilAuflager.SetParameter6(800);

                #region _Oben_

                // Only kind, variant, mode, channel and stage are reset for the support units;
                // their numeric values are not touched by this method.
                BauteilAuflager.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Line);
                BauteilAuflager.GetPrimaryUnit().SetVariant(StockStates.BendType.Straight);
                BauteilAuflager.GetPrimaryUnit().SetMode(BarLayouts.LayoutKind.ByCount);
                BauteilAuflager.GetPrimaryUnit().SetChannel(BondCondition.BondPosition.Upper);
                BauteilAuflager.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.Hatch);


                #endregion

                #region _Unten_

                BauteilAuflager.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Line);
                BauteilAuflager.GetSecondaryUnit().SetVariant(StockStates.BendType.Straight);
                BauteilAuflager.GetSecondaryUnit().SetMode(BarLayouts.LayoutKind.ByCount);
                BauteilAuflager.GetSecondaryUnit().SetChannel(BondCondition.BondPosition.Upper);
                BauteilAuflager.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.Hatch);

                #endregion
                #endregion

                #region _Neu_
                #region _Bauteil_
                // The new component matches the existing one except for a depth of 500 instead of
                // 1200.
                BauteilNeu.SetLength(1000);
                BauteilNeu.SetParameter1(100.0);
                BauteilNeu.SetParameter2(10000);
                BauteilNeu.SetDepth(500);
                BauteilNeu.SetParameter3(100);
                BauteilNeu.SetParameter4(5000);
                BauteilNeu.SetHeight(250);
                BauteilNeu.SetParameter5(100);
                BauteilNeu.SetParameter6(5000);
                BauteilNeu.SetRailSpacing(0);
                BauteilNeu.SetRailWidth(0);
                #endregion

                #region _Oben_
                BauteilNeu.GetPrimaryUnit().SetLabel(Resources2.StringTable.DecodeString(514172));
                BauteilNeu.GetPrimaryUnit().SetNotes(Resources2.StringTable.DecodeString(514202));
                BauteilNeu.GetPrimaryUnit().SetKind(DeliveryModes.AnchorType.Line);
                BauteilNeu.GetPrimaryUnit().SetVariant(StockStates.BendType.Straight);

                BauteilNeu.GetPrimaryUnit().SetArmed(true);
                BauteilNeu.GetPrimaryUnit().SetStage(DisplayModels.BrushStyle.Hatch);
                BauteilNeu.GetPrimaryUnit().SetMode(BarLayouts.LayoutKind.ByCount);

                // For a new, straight line unit, CalculateBarPositions derives the spacing from
                // the count: (1000 - 95 - 95 - 10) / (5 - 1) = 200, the same as the rate set here.
                BauteilNeu.GetPrimaryUnit().SetBaseValue(10);
                BauteilNeu.GetPrimaryUnit().SetRate(200);
                BauteilNeu.GetPrimaryUnit().SetPriority(5);
                // Index is 0 here, where the existing units use 5.
                BauteilNeu.GetPrimaryUnit().SetIndex(0);

                BauteilNeu.GetPrimaryUnit().SetChannel(BondCondition.BondPosition.Upper);
                BauteilNeu.GetPrimaryUnit().SetEnabled(false);
                // The primary gain is 300 and the secondary gain set below is 200; both units are
                // disabled.
                BauteilNeu.GetPrimaryUnit().SetGain(300);

                BauteilNeu.GetPrimaryUnit().SetProfile(MountingModels.BondCondition.Good);
                BauteilNeu.GetPrimaryUnit().SetThreshold(30);
                BauteilNeu.GetPrimaryUnit().SetOffset(95);
                BauteilNeu.GetPrimaryUnit().SetSpan(95);
                BauteilNeu.GetPrimaryUnit().SetWeight(80);
                BauteilNeu.GetPrimaryUnit().SetTolerance(80);

                #endregion

                #region _Unten_
                // The new secondary unit mirrors the new primary unit except for its label, notes
                // and gain.
                BauteilNeu.GetSecondaryUnit().SetLabel(Resources2.StringTable.DecodeString(514224));
                BauteilNeu.GetSecondaryUnit().SetNotes(Resources2.StringTable.DecodeString(514256));
                BauteilNeu.GetSecondaryUnit().SetKind(DeliveryModes.AnchorType.Line);
                BauteilNeu.GetSecondaryUnit().SetVariant(StockStates.BendType.Straight);

                BauteilNeu.GetSecondaryUnit().SetArmed(true);
                BauteilNeu.GetSecondaryUnit().SetStage(DisplayModels.BrushStyle.Hatch);
                BauteilNeu.GetSecondaryUnit().SetMode(BarLayouts.LayoutKind.ByCount);

                BauteilNeu.GetSecondaryUnit().SetBaseValue(10);
                BauteilNeu.GetSecondaryUnit().SetRate(200);
                BauteilNeu.GetSecondaryUnit().SetPriority(5);
                BauteilNeu.GetSecondaryUnit().SetIndex(0);

                BauteilNeu.GetSecondaryUnit().SetChannel(BondCondition.BondPosition.Upper);
                BauteilNeu.GetSecondaryUnit().SetEnabled(false);
                BauteilNeu.GetSecondaryUnit().SetGain(200);

                BauteilNeu.GetSecondaryUnit().SetProfile(MountingModels.BondCondition.Good);
                BauteilNeu.GetSecondaryUnit().SetThreshold(30);
                BauteilNeu.GetSecondaryUnit().SetOffset(95);
                BauteilNeu.GetSecondaryUnit().SetSpan(95);
                BauteilNeu.GetSecondaryUnit().SetWeight(80);
                BauteilNeu.GetSecondaryUnit().SetTolerance(80);
                #endregion
                #endregion
            }
            finally
            {
                // EndUpdate is in finally, so the update bracket always closes, even if a setter
                // throws partway through the defaults.
                EndUpdate();
            }
        }

        #region _Changed Events_

        /// <summary>
        /// A null argument is ignored. Only events whose change kinds include Property are
        /// forwarded; any other kinds are dropped.
        /// </summary>
        private void OnExistingComponentChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            // The forwarded name is a fixed decoded prefix joined to the inner property name, so
            // listeners can tell which sub-object changed.
            QueueChange(Resources2.StringTable.DecodeString(514280) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }

        private void OnExistingLoadChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            QueueChange(Resources2.StringTable.DecodeString(514296) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }

        private void OnExistingSpacingChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            // The existing component's bar positions are recalculated before the change is queued,
            // so the queued change already reflects the new counts and spacings.
            UpdateBarPositions(BauteilBestand, true);
            QueueChange(Resources2.StringTable.DecodeString(514340) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }

        private void OnSupportLoadChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            QueueChange(Resources2.StringTable.DecodeString(514392) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }

        private void OnSupportSpacingChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            // The recalculation targets BauteilBestand with existing=true, not BauteilAuflager.
            UpdateBarPositions(BauteilBestand, true);
            QueueChange(Resources2.StringTable.DecodeString(514438) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);

        }

        private void OnNewComponentChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            // New bars are recalculated with existing=false, which takes the count-to-spacing
            // paths of CalculateBarPositions.
            UpdateBarPositions(BauteilNeu, false);
            QueueChange(Resources2.StringTable.DecodeString(514492) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }

        private void OnExistingCoverChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            UpdateBarPositions(BauteilBestand, true);
            QueueChange(Resources2.StringTable.DecodeString(514518) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }

        /// <summary>
        /// Units whose mode is None are skipped. For other modes, the Grid path and the existing
        /// path of CalculateBarPositions throw ArgumentOutOfRangeException on anything besides
        /// ByCount, BySpacing and BySpacingStaggered. A null component throws on the first
        /// GetPrimaryUnit call.
        /// </summary>
        public void UpdateBarPositions(Charting.ChartSeries component, bool existing)
        {
            if (component.GetPrimaryUnit().GetMode() != BarLayouts.LayoutKind.None)
            {
                CalculateBarPositions(component, component.GetPrimaryUnit(), existing);
            }

            if (component.GetSecondaryUnit().GetMode() != BarLayouts.LayoutKind.None)
            {
                CalculateBarPositions(component, component.GetSecondaryUnit(), existing);
            }
        }

        /// <summary>
        /// Same filtering as the other handlers, but no recalculation: only the prefixed change is
        /// queued.
        /// </summary>
        private void OnRebarFamilyChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            if ((e.GetChangeKinds() & ActionFlags.ChangeKind.Property) !=
                ActionFlags.ChangeKind.Property)
            {
                return;
            }

            QueueChange(Resources2.StringTable.DecodeString(514552) + e.GetPropertyName(), ActionFlags.ChangeKind.Property);
        }




        /// <summary>
        /// Chooses one of four paths. Grid units are handled first, whatever the value of existing.
        /// Non-grid straight units of a new component get their spacing from their count. Existing
        /// units get counts and an edge offset from their spacing. Every remaining unit keeps its
        /// count and gets only a centring offset. Results are written back into the unit.
        /// </summary>
        private void CalculateBarPositions(Charting.ChartSeries component, Control.ControlUnit unit, bool existing)
        {
            double usableWidth;
            double usableHeight;
            int countX;
            int countY;
            BarLayouts.LayoutKind mode;

            if (unit.GetKind() == DeliveryModes.AnchorType.Grid)
            {
                // The usable span is the length minus both end offsets and the base value. With
                // 1000, 95, 95 and 10 the width is 800.
                usableWidth = (component.GetLength() - unit.GetOffset() - unit.GetSpan() - unit.GetBaseValue());
                // The usable depth subtracts the threshold, a further 1.0 and the base value: 1200
                // - 30 - 1 - 10 = 1159.
                usableHeight = (component.GetDepth() - unit.GetThreshold() - 1.0 - unit.GetBaseValue());
                {
                    mode = unit.GetMode();
                    if (mode == BarLayouts.LayoutKind.ByCount)
                    {
                        // A single bar has no spacing, so NaN is stored instead of dividing by
                        // zero.
                        if (unit.GetPriority() == 1)
                        {
                            unit.AssignRate(double.NaN);
                        } else
                        {
                            // With 5 bars over a width of 800, the spacing is 800 / 4 = 200.
                            unit.AssignRate(usableWidth / (unit.GetPriority() - 1));
                        }
                        return;
                    } else if (mode == BarLayouts.LayoutKind.BySpacing || mode == BarLayouts.LayoutKind.BySpacingStaggered)
                    {
                        // Counts come from the floor of usable length over spacing, plus one for
                        // the first bar. For example, 800/120 gives 6, so 7 bars, and 1159/140
                        // gives 8, so 9 bars. A zero spacing makes the quotient infinite, and
                        // Convert.ToInt32 then throws OverflowException.
                        countX = Convert.ToInt32(Math.Floor(usableWidth / unit.GetAlternateRate()));
                        countY = Convert.ToInt32(Math.Floor(usableHeight / unit.GetDelay()));
                        unit.SetPriorityAndIndex(countX + 1, countY + 1);
                        return;
                    } else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
            } else
            {
                // Existing units and non-straight units fall through to the code below.
                if (!existing && unit.GetVariant() == StockStates.BendType.Straight)
                {
                    double usableLength;

                    // This is the same formula as the grid width. The result overwrites the unit's
                    // rate, so a count change for a new straight bar rescales its spacing.
                    usableLength = (component.GetLength() - unit.GetOffset() - unit.GetSpan() - unit.GetBaseValue());
                    if (unit.GetPriority() == 1)
                    {
                        unit.AssignRate(double.NaN);

                    } else
                    {
                        unit.AssignRate(usableLength / (unit.GetPriority() - 1));
                    }
                    return;
                }
            }

            // Existing units measure from the full component length with three base values
            // removed, then centre the leftover length. The edge offset is half of what remains
            // after the spans between bars and one base value.
            if (existing)
            {
                double edgeOffset;
                int countAlong;
                int countAcross;

                {
                    mode = unit.GetMode();
                    if (mode == BarLayouts.LayoutKind.ByCount)
                    {
                        // Example: length 1000, base 10, rate 200 gives floor(970/200)+1 = 5 bars
                        // and (1000 - 800 - 10)/2 = 95 as the edge offset. No bars across are set
                        // in this mode.
                        countAlong = Units.UnitConversions.ToInt32(Math.Floor((component.GetLength() - 3 * unit.GetBaseValue()) / unit.GetRate())) + 1;
                        edgeOffset = (component.GetLength() - (countAlong - 1) * unit.GetRate() - unit.GetBaseValue()) / 2;
                        countAcross = 0;
                    } else if (mode == BarLayouts.LayoutKind.BySpacing || mode == BarLayouts.LayoutKind.BySpacingStaggered)
                    {
                        // Spacing modes use the alternate value and alternate rate along the
                        // length, and max value and delay across the depth.
                        countAlong = Units.UnitConversions.ToInt32(Math.Floor((component.GetLength() - 3 * unit.GetAlternateValue()) / unit.GetAlternateRate())) + 1;
                        edgeOffset = (component.GetLength() - (countAlong - 1) * unit.GetAlternateRate() - unit.GetAlternateValue()) / 2;
                        countAcross = Units.UnitConversions.ToInt32(Math.Floor((component.GetDepth() - 3 * unit.GetMaxValue()) / unit.GetDelay())) + 1;
                    } else
                    {
                        throw new ArgumentOutOfRangeException();
                    }
                }
                // InitializeTiming receives the count along, the count across and the edge offset.
                // The unit's own count and rate are left unchanged on this path.
                unit.InitializeTiming(countAlong, countAcross, edgeOffset);
                return;
            }

            // The remaining case is a non-straight bar of a new component. It keeps its count and
            // rate, gets no bars across, and is centred: with 5 bars at 200 on length 1000 with
            // base 10, the offset is 95.
            unit.InitializeTiming(unit.GetPriority(), 0, (component.GetLength() - (unit.GetPriority() - 1) * unit.GetRate() - unit.GetBaseValue()) / 2);
        }
        #endregion

    }
}
