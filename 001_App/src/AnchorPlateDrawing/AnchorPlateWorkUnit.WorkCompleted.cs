/*
 * Rebuilds the contents of an Eyeshot viewport layout from entities and labels already held in
 * fields of this partial class, once the work unit's work has completed. The override clears
 * entities, labels and line types, registers two line patterns again, then appends geometry,
 * annotation labels and dimensions in a fixed order. Many groups are gated by Settings,
 * PrintSettings and SelectionState flags. After most appends it stores the item's position in the
 * entity or label list on Model through a setter, and for load items it reads that index back
 * through the matching getter to set visibility. It ends by setting a fixed rotation centre,
 * refreshing, and zooming to fit when isDrawn is set.
 */
using System;
using System.Collections.Generic;

namespace AnchorPlateDrawing
{
    partial class AnchorPlateWorkUnit : devDept.Eyeshot.WorkUnit
    {
        /// <summary>
        /// Marked no-inlining, so the JIT always compiles and calls this override as a separate
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void WorkCompleted(devDept.Eyeshot.ViewportLayout a)
        {
            // Clearing all three collections makes each call a full rebuild. The entity and label
            // lists start empty, so every index recorded below is simply the item's position in
            // append order. Layers are not cleared, so the on/off state of every layer except
            // precisionA carries over from earlier calls.
            a.Entities.Clear();
            a.Labels.Clear();
            a.LineTypes.Clear();
            // Line type patterns use the usual sign convention, where positive values are drawn
            // dashes and negative values are gaps. The first pattern is dash 5, gap 1.5, short
            // dash 0.25, gap 1.5; the second is dash 5, gap 2.5.
            a.LineTypes.Add(Resources2.StringTable.DecodeString(359324), new float[] { 5f, -1.5f, 0.25f, -1.5f });
            a.LineTypes.Add(Resources2.StringTable.DecodeString(359344), new float[] { 5f, -2.5f });
            // The second argument to Entities.Add is the layer the entity goes on; precisionA is
            // also the layer switched on or off just below.
            a.Entities.Add(anchorSolid, precisionA);
            // Example: sizeB 254 turns the layer off, hiding anchorSolid, while sizeB 255 or more
            // turns it on. This is the only layer whose visibility is reset on every call.
            if (sizeB < 255)
            {
                a.Layers.TurnOff(precisionA);
            }
            else
            {
                a.Layers.TurnOn(precisionA);
            }
            a.Entities.Add(baseSolid, precisionB);
            a.Entities.Add(meshB, precisionC);
            a.Entities.Add(meshD, precisionC);
            a.Entities.Add(meshC, precisionC);
            a.Entities.Add(meshA, precisionC);
            // The thirteen symbol entities exist in the layout only when print settings show
            // symbols. They are added before the selection loop below, so they end up
            // unselectable.
            if (PrintSettings.ShowSymbols())
            {
                a.Entities.Add(edgeMeshC, precisionB);
                a.Entities.Add(pictureA, precisionB);
                a.Entities.Add(pictureC, precisionB);
                a.Entities.Add(textB, precisionB);
                a.Entities.Add(textC, precisionB);
                a.Entities.Add(textA, precisionB);
                a.Entities.Add(pictureD, precisionB);
                a.Entities.Add(pictureB, precisionB);
                a.Entities.Add(pictureF, precisionB);
                a.Entities.Add(pictureG, precisionB);
                a.Entities.Add(pictureI, precisionB);
                a.Entities.Add(pictureH, precisionB);
                a.Entities.Add(pictureE, precisionB);
            }
            // meshesA is added with no layer argument, unlike the ranges that follow.
            a.Entities.AddRange(meshesA);
            // solidsC goes on layer precisionI only when AllowCloseToEdge is set.
            if (Settings.AllowCloseToEdge)
            {
                a.Entities.AddRange(solidsC, precisionI);
            }
            a.Entities.AddRange(solidsB, precisionE);
            a.Entities.AddRange(meshesB, precisionE);
            a.Entities.AddRange(meshesC, precisionG);
            a.Entities.AddRange(meshesF, precisionG);
            // Bending groups by condition: Free adds meshesD and meshesG; Restrained adds those
            // plus meshesE and meshesH; Grouted adds only solidsA. Any other condition, or
            // BendingAvailable false, adds none of these groups.
            if (Settings.BendingAvailable)
            {
                if (Settings.BendingCondition == BendingCondition.BendingCondition.Free || Settings.BendingCondition == BendingCondition.BendingCondition.Restrained)
                {
                    a.Entities.AddRange(meshesD, precisionG);
                    a.Entities.AddRange(meshesG, precisionG);
                }
            }
            if (Settings.BendingAvailable && Settings.BendingCondition == BendingCondition.BendingCondition.Restrained)
            {
                a.Entities.AddRange(meshesE, precisionG);
                a.Entities.AddRange(meshesH, precisionG);
            }
            if (Settings.BendingAvailable && Settings.BendingCondition == BendingCondition.BendingCondition.Grouted)
            {
                a.Entities.AddRange(solidsA, precisionH);
            }
            // Labels were cleared above and none has been added yet, so leader text i lands at
            // label index i. leaderTexts and the collection returned by
            // Model.GetLeaderTextIndices() must each hold at least AnchorCount items, or the
            // indexing throws. With AnchorCount 0 the loop does nothing.
            for (int i = 0; i < Settings.AnchorCount; i++)
            {
                a.Labels.Add(leaderTexts[i]);
                Model.GetLeaderTextIndices()[i] = a.Labels.IndexOf(leaderTexts[i]);
            }
            // edgeMeshA, lineG and lineH are optional and skipped when null, while lineA, lineB,
            // lineC and lineF are added without a check.
            if (edgeMeshA is object)
            {
                a.Entities.Add(edgeMeshA, precisionD);
            }
            a.Entities.Add(lineA, precisionL);
            a.Entities.Add(lineB, precisionM);
            a.Entities.Add(lineC, precisionN);
            a.Entities.Add(lineF, precisionN);
            if (lineG is object)
            {
                a.Entities.Add(lineG, precisionL);
            }
            if (lineH is object)
            {
                a.Entities.Add(lineH, precisionM);
            }
            // This loop runs once, over the entities appended so far, making each unselectable and
            // clearing any selection. Anything added after it keeps its own Selectable value, so
            // later dimensions set Selectable to true and centerCircle sets it to false
            // explicitly. Moving an Add above this loop changes that entity's selectability.
            foreach (var it in a.Entities)
            {
                it.Selectable = false;
                it.Selected = false;
            }
            // From here on, each entity's list position is recorded on Model right after its Add.
            // Entities are only appended, so later adds never shift indices already stored.
            a.Entities.Add(plateMesh, precisionL);
            // Plate, bolt and washer meshes are added unconditionally, so their indices are set on
            // every call.
            Model.SetPlateIndex(a.Entities.IndexOf(plateMesh));
            a.Entities.Add(boltMesh, precisionM);
            Model.SetBoltIndex(a.Entities.IndexOf(boltMesh));
            a.Entities.Add(washerMesh, precisionN);
            Model.SetWasherIndex(a.Entities.IndexOf(washerMesh));
            // Each load flag gates its own group. Mx adds the rod, shadow and first hole mesh; My
            // adds the nut, hatch and sleeve meshes; Mt adds the remaining three hole meshes. When
            // a flag is off, the matching setters are not called in this run.
            if (Settings.LoadMxIsAvailable)
            {
                a.Entities.Add(rodMesh, precisionM);
                Model.SetRodIndex(a.Entities.IndexOf(rodMesh));
                a.Entities.Add(shadowMesh, precisionM);
                Model.SetShadowIndex(a.Entities.IndexOf(shadowMesh));
                a.Entities.Add(holeMeshA, precisionM);
                Model.SetHoleAIndex(a.Entities.IndexOf(holeMeshA));
            }
            if (Settings.LoadMyIsAvailable)
            {
                a.Entities.Add(nutMesh, precisionL);
                Model.SetNutIndex(a.Entities.IndexOf(nutMesh));
                a.Entities.Add(hatchMesh, precisionL);
                Model.SetHatchIndex(a.Entities.IndexOf(hatchMesh));
                a.Entities.Add(sleeveMesh, precisionL);
                Model.SetSleeveIndex(a.Entities.IndexOf(sleeveMesh));
            }
            if (Settings.LoadMtIsAvailable)
            {
                a.Entities.Add(holeMeshB, precisionN);
                Model.SetHoleBIndex(a.Entities.IndexOf(holeMeshB));
                a.Entities.Add(holeMeshC, precisionN);
                Model.SetHoleCIndex(a.Entities.IndexOf(holeMeshC));
                a.Entities.Add(holeMeshD, precisionN);
                Model.SetHoleDIndex(a.Entities.IndexOf(holeMeshD));
            }
            // The five note labels follow the anchor leader texts. With AnchorCount 3 they take
            // label indices 3 to 7 in this order: top note, subtitle from bottomNoteText, title,
            // side note, footer.
            a.Labels.Add(topNoteText);
            Model.SetTopNoteIndex(a.Labels.IndexOf(topNoteText));
            a.Labels.Add(bottomNoteText);
            Model.SetSubtitleIndex(a.Labels.IndexOf(bottomNoteText));
            a.Labels.Add(titleText);
            Model.SetTitleIndex(a.Labels.IndexOf(titleText));
            a.Labels.Add(sideNoteText);
            Model.SetSideNoteIndex(a.Labels.IndexOf(sideNoteText));
            a.Labels.Add(footNoteText);
            Model.SetFooterIndex(a.Labels.IndexOf(footNoteText));
            UpdateAxisXYZPlusVisibility(false);
            UpdateAxisXYMinusVisibility(false);
            // Load items are built only when CadMeasurement is not None, and none of them gets a
            // layer argument. Each force or moment has an arrow entity, a guide line entity and a
            // label. The arrow and line are visible only when the component's flag is set and
            // ControlTypeLoads is Graphic; the label is visible only when the flag is set and the
            // mode is Text. Example: LoadXVisible true in Text mode shows only imageLeaderA.
            if (SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
            {
                a.Entities.Add(styleA);
                Model.SetLoadXArrowIndex(a.Entities.IndexOf(styleA));
                // Visibility is set through the index just stored, read back from Model, so it
                // addresses the entity appended two lines earlier.
                a.Entities[Model.GetLoadXArrowIndex()].Visible = SelectionState.LoadXVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                a.Entities.Add(guideLineA);
                Model.SetLoadXLineIndex(a.Entities.IndexOf(guideLineA));
                a.Entities[Model.GetLoadXLineIndex()].Visible = SelectionState.LoadXVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                a.Labels.Add(imageLeaderA);
                Model.SetLoadXLabelIndex(a.Labels.IndexOf(imageLeaderA));
                a.Labels[Model.GetLoadXLabelIndex()].Visible = SelectionState.LoadXVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Text;
                // The moment X items depend on LoadMyIsAvailable, and the moment Y items below
                // depend on LoadMxIsAvailable. The X, Y and Z force items have no such flag.
                if (Settings.LoadMyIsAvailable)
                {
                    a.Entities.Add(styleB);
                    Model.SetMomentXArrowIndex(a.Entities.IndexOf(styleB));
                    a.Entities[Model.GetMomentXArrowIndex()].Visible = SelectionState.MomentXVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                    a.Entities.Add(guideLineB);
                    Model.SetMomentXLineIndex(a.Entities.IndexOf(guideLineB));
                    a.Entities[Model.GetMomentXLineIndex()].Visible = SelectionState.MomentXVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                    a.Labels.Add(imageLeaderD);
                    Model.SetMomentXLabelIndex(a.Labels.IndexOf(imageLeaderD));
                    a.Labels[Model.GetMomentXLabelIndex()].Visible = SelectionState.MomentXVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Text;
                }
                a.Entities.Add(styleC);
                Model.SetLoadYArrowIndex(a.Entities.IndexOf(styleC));
                a.Entities[Model.GetLoadYArrowIndex()].Visible = SelectionState.LoadYVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                a.Entities.Add(guideLineC);
                Model.SetLoadYLineIndex(a.Entities.IndexOf(guideLineC));
                a.Entities[Model.GetLoadYLineIndex()].Visible = SelectionState.LoadYVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                a.Labels.Add(imageLeaderB);
                Model.SetLoadYLabelIndex(a.Labels.IndexOf(imageLeaderB));
                a.Labels[Model.GetLoadYLabelIndex()].Visible = SelectionState.LoadYVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Text;
                if (Settings.LoadMxIsAvailable)
                {
                    a.Entities.Add(styleD);
                    Model.SetMomentYArrowIndex(a.Entities.IndexOf(styleD));
                    a.Entities[Model.GetMomentYArrowIndex()].Visible = SelectionState.MomentYVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                    a.Entities.Add(guideLineD);
                    Model.SetMomentYLineIndex(a.Entities.IndexOf(guideLineD));
                    a.Entities[Model.GetMomentYLineIndex()].Visible = SelectionState.MomentYVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                    a.Labels.Add(imageLeaderE);
                    Model.SetMomentYLabelIndex(a.Labels.IndexOf(imageLeaderE));
                    a.Labels[Model.GetMomentYLabelIndex()].Visible = SelectionState.MomentYVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Text;
                }
                a.Entities.Add(styleE);
                Model.SetLoadZArrowIndex(a.Entities.IndexOf(styleE));
                a.Entities[Model.GetLoadZArrowIndex()].Visible = SelectionState.LoadZVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                a.Entities.Add(guideLineE);
                Model.SetLoadZLineIndex(a.Entities.IndexOf(guideLineE));
                a.Entities[Model.GetLoadZLineIndex()].Visible = SelectionState.LoadZVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                a.Labels.Add(imageLeaderC);
                Model.SetLoadZLabelIndex(a.Labels.IndexOf(imageLeaderC));
                a.Labels[Model.GetLoadZLabelIndex()].Visible = SelectionState.LoadZVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Text;
                // The moment Z items need LoadMtIsAvailable.
                if (Settings.LoadMtIsAvailable)
                {
                    a.Entities.Add(styleF);
                    Model.SetMomentZArrowIndex(a.Entities.IndexOf(styleF));
                    a.Entities[Model.GetMomentZArrowIndex()].Visible = SelectionState.MomentZVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                    a.Entities.Add(guideLineF);
                    Model.SetMomentZLineIndex(a.Entities.IndexOf(guideLineF));
                    a.Entities[Model.GetMomentZLineIndex()].Visible = SelectionState.MomentZVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Graphic;
                    a.Labels.Add(imageLeaderF);
                    Model.SetMomentZLabelIndex(a.Labels.IndexOf(imageLeaderF));
                    a.Labels[Model.GetMomentZLabelIndex()].Visible = SelectionState.MomentZVisible && SelectionState.ControlTypeLoads == ModelViewer.ViewportControl.ComparisonMode.Text;
                }
            }
            // The six load and moment visibility updates run with false whether or not the block
            // above added anything.
            UpdateLoadXVisibility(false);
            UpdateLoadYVisibility(false);
            UpdateLoadZVisibility(false);
            UpdateMomentXVisibility(false);
            UpdateMomentYVisibility(false);
            UpdateMomentZVisibility(false);
            if (dimensionA is object)
            {
                a.Entities.Add(dimensionA, precisionO);
                Model.SetDimensionAIndex(a.Entities.IndexOf(dimensionA));
            }
            if (dimensionB is object)
            {
                a.Entities.Add(dimensionB, precisionO);
                Model.SetDimensionBIndex(a.Entities.IndexOf(dimensionB));
            }
            if (dimensionC is object)
            {
                // dimensionC is added either way but is shown only when Attachment is Default.
                dimensionC.Visible = Settings.Attachment == AttachmentSettings.AttachmentKind.Default;
                a.Entities.Add(dimensionC, precisionO);
                Model.SetDimensionCIndex(a.Entities.IndexOf(dimensionC));
            }
            // Measurement leaders become labels only when ControlTypeMeasure is Text and
            // CadMeasurement is not None. A null leader is skipped, and its index setter is not
            // called.
            if (SelectionState.ControlTypeMeasure == ModelViewer.ViewportControl.ComparisonMode.Text)
            {
                if (leaderA is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderA);
                    Model.SetLeaderAIndex(a.Labels.IndexOf(leaderA));
                }
                if (leaderB is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderB);
                    Model.SetLeaderBIndex(a.Labels.IndexOf(leaderB));
                }
                if (leaderC is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderC);
                    Model.SetLeaderCIndex(a.Labels.IndexOf(leaderC));
                }
                if (leaderD is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    // The test reduces to "edge 0 not checked, or unlimited edges shown". Example:
                    // with edge 0 checked and ShowUnlimitedEdges false, leaderD is skipped; every
                    // other combination adds it. leaderE, leaderG and leaderF use the same test on
                    // edge 0.
                    if (!Settings.EdgeDistances[0].GetChecked() || PrintSettings.ShowUnlimitedEdges() && Settings.EdgeDistances[0].GetChecked())
                    {
                        a.Labels.Add(leaderD);
                        Model.SetLeaderDIndex(a.Labels.IndexOf(leaderD));
                    }
                }
                if (leaderE is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    if (!Settings.EdgeDistances[0].GetChecked() || PrintSettings.ShowUnlimitedEdges() && Settings.EdgeDistances[0].GetChecked())
                    {
                        a.Labels.Add(leaderE);
                        Model.SetLeaderEIndex(a.Labels.IndexOf(leaderE));
                    }
                }
                if (leaderG is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    if (!Settings.EdgeDistances[0].GetChecked() || PrintSettings.ShowUnlimitedEdges() && Settings.EdgeDistances[0].GetChecked())
                    {
                        // leaderG is added before leaderF, so when both are present leaderG gets
                        // the lower label index.
                        a.Labels.Add(leaderG);
                        Model.SetLeaderGIndex(a.Labels.IndexOf(leaderG));
                    }
                }
                if (leaderF is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    if (!Settings.EdgeDistances[0].GetChecked() || PrintSettings.ShowUnlimitedEdges() && Settings.EdgeDistances[0].GetChecked())
                    {
                        a.Labels.Add(leaderF);
                        Model.SetLeaderFIndex(a.Labels.IndexOf(leaderF));
                    }
                }
                // The note leaders and leaders H to K only need to be non-null, on top of the
                // shared measurement conditions.
                if (noteLeaderK is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderK);
                    Model.SetNoteLeaderKIndex(a.Labels.IndexOf(noteLeaderK));
                }
                if (noteLeaderA is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderA);
                    Model.SetNoteLeaderAIndex(a.Labels.IndexOf(noteLeaderA));
                }
                if (noteLeaderB is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderB);
                    Model.SetNoteLeaderBIndex(a.Labels.IndexOf(noteLeaderB));
                }
                if (noteLeaderC is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderC);
                    Model.SetNoteLeaderCIndex(a.Labels.IndexOf(noteLeaderC));
                }
                if (noteLeaderD is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderD);
                    Model.SetNoteLeaderDIndex(a.Labels.IndexOf(noteLeaderD));
                }
                if (noteLeaderE is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderE);
                    Model.SetNoteLeaderEIndex(a.Labels.IndexOf(noteLeaderE));
                }
                if (noteLeaderF is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderF);
                    Model.SetNoteLeaderFIndex(a.Labels.IndexOf(noteLeaderF));
                }
                if (noteLeaderG is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderG);
                    Model.SetNoteLeaderGIndex(a.Labels.IndexOf(noteLeaderG));
                }
                if (noteLeaderH is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderH);
                    Model.SetNoteLeaderHIndex(a.Labels.IndexOf(noteLeaderH));
                }
                if (noteLeaderI is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderI);
                    Model.SetNoteLeaderIIndex(a.Labels.IndexOf(noteLeaderI));
                }
                if (noteLeaderJ is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(noteLeaderJ);
                    Model.SetNoteLeaderJIndex(a.Labels.IndexOf(noteLeaderJ));
                }
                if (leaderH is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderH);
                    Model.SetLeaderHIndex(a.Labels.IndexOf(leaderH));
                }
                if (leaderI is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderI);
                    Model.SetLeaderIIndex(a.Labels.IndexOf(leaderI));
                }
                if (leaderJ is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderJ);
                    Model.SetLeaderJIndex(a.Labels.IndexOf(leaderJ));
                }
                if (leaderK is object && SelectionState.CadMeasurement != MeasurementSettings.CadMeasurementKind.ShearKeyType.None)
                {
                    a.Labels.Add(leaderK);
                    Model.SetLeaderKIndex(a.Labels.IndexOf(leaderK));
                }
            }
            // Dimensions D to M are added only when there is more than one anchor, on layer sizeA.
            // Each one is made selectable after the selection loop has already run, so it stays
            // selectable. With one anchor none of them is added, and their setters are not called.
            if (Settings.AnchorCount > 1)
            {
                if (dimensionD is object)
                {
                    a.Entities.Add(dimensionD, sizeA);
                    dimensionD.Selectable = true;
                    Model.SetDimensionDIndex(a.Entities.IndexOf(dimensionD));
                }
                if (dimensionE is object)
                {
                    a.Entities.Add(dimensionE, sizeA);
                    dimensionE.Selectable = true;
                    Model.SetDimensionEIndex(a.Entities.IndexOf(dimensionE));
                }
                if (dimensionF is object)
                {
                    a.Entities.Add(dimensionF, sizeA);
                    dimensionF.Selectable = true;
                    Model.SetDimensionFIndex(a.Entities.IndexOf(dimensionF));
                }
                if (dimensionG is object)
                {
                    a.Entities.Add(dimensionG, sizeA);
                    dimensionG.Selectable = true;
                    Model.SetDimensionGIndex(a.Entities.IndexOf(dimensionG));
                }
                if (dimensionH is object)
                {
                    a.Entities.Add(dimensionH, sizeA);
                    dimensionH.Selectable = true;
                    Model.SetDimensionHIndex(a.Entities.IndexOf(dimensionH));
                }
                if (dimensionI is object)
                {
                    a.Entities.Add(dimensionI, sizeA);
                    dimensionI.Selectable = true;
                    Model.SetDimensionIIndex(a.Entities.IndexOf(dimensionI));
                }
                if (dimensionJ is object)
                {
                    a.Entities.Add(dimensionJ, sizeA);
                    dimensionJ.Selectable = true;
                    Model.SetDimensionJIndex(a.Entities.IndexOf(dimensionJ));
                }
                if (dimensionK is object)
                {
                    a.Entities.Add(dimensionK, sizeA);
                    dimensionK.Selectable = true;
                    Model.SetDimensionKIndex(a.Entities.IndexOf(dimensionK));
                }
                if (dimensionL is object)
                {
                    a.Entities.Add(dimensionL, sizeA);
                    dimensionL.Selectable = true;
                    Model.SetDimensionLIndex(a.Entities.IndexOf(dimensionL));
                }
                if (dimensionM is object)
                {
                    a.Entities.Add(dimensionM, sizeA);
                    dimensionM.Selectable = true;
                    Model.SetDimensionMIndex(a.Entities.IndexOf(dimensionM));
                }
            }
            // centerCircle is made unselectable directly because it is added after the selection
            // loop.
            if (centerCircle is object)
            {
                a.Entities.Add(centerCircle, precisionO);
                centerCircle.Selectable = false;
            }
            // Each edge gets a line and a selectable dimension on layer precisionP when that edge
            // is unchecked or unlimited edges are shown. Edges are visited in the order 0, 2, 3,
            // 1, which fixes the order of their entity indices. Settings.EdgeDistances must hold
            // at least four items.
            if (!Settings.EdgeDistances[0].GetChecked() || PrintSettings.ShowUnlimitedEdges())
            {
                a.Entities.Add(lineI, precisionP);
                a.Entities.Add(dimensionN, precisionP);
                dimensionN.Selectable = true;
                Model.SetDimensionNIndex(a.Entities.IndexOf(dimensionN));
            }
            if (!Settings.EdgeDistances[2].GetChecked() || PrintSettings.ShowUnlimitedEdges())
            {
                a.Entities.Add(lineJ, precisionP);
                a.Entities.Add(dimensionO, precisionP);
                dimensionO.Selectable = true;
                Model.SetDimensionOIndex(a.Entities.IndexOf(dimensionO));
            }
            if (!Settings.EdgeDistances[3].GetChecked() || PrintSettings.ShowUnlimitedEdges())
            {
                a.Entities.Add(lineL, precisionP);
                a.Entities.Add(dimensionQ, precisionP);
                dimensionQ.Selectable = true;
                Model.SetDimensionQIndex(a.Entities.IndexOf(dimensionQ));
            }
            if (!Settings.EdgeDistances[1].GetChecked() || PrintSettings.ShowUnlimitedEdges())
            {
                a.Entities.Add(lineK, precisionP);
                a.Entities.Add(dimensionP, precisionP);
                dimensionP.Selectable = true;
                Model.SetDimensionPIndex(a.Entities.IndexOf(dimensionP));
            }
            // dimensionR is added on every call, with no null test and no change to its Selectable
            // value.
            a.Entities.Add(dimensionR, precisionP);
            Model.SetDimensionRIndex(a.Entities.IndexOf(dimensionR));
            // Dimensions S to V go on layer precisionO; each is optional and is made selectable
            // when present.
            if (dimensionS is object)
            {
                a.Entities.Add(dimensionS, precisionO);
                dimensionS.Selectable = true;
                Model.SetDimensionSIndex(a.Entities.IndexOf(dimensionS));
            }
            if (dimensionT is object)
            {
                a.Entities.Add(dimensionT, precisionO);
                dimensionT.Selectable = true;
                Model.SetDimensionTIndex(a.Entities.IndexOf(dimensionT));
            }
            if (dimensionU is object)
            {
                a.Entities.Add(dimensionU, precisionO);
                dimensionU.Selectable = true;
                Model.SetDimensionUIndex(a.Entities.IndexOf(dimensionU));
            }
            if (dimensionV is object)
            {
                a.Entities.Add(dimensionV, precisionO);
                dimensionV.Selectable = true;
                Model.SetDimensionVIndex(a.Entities.IndexOf(dimensionV));
            }
            // edgeMeshD and centerMesh go on layer precisionJ when present; neither has its
            // Selectable value changed here.
            if (edgeMeshD is object)
            {
                a.Entities.Add(edgeMeshD, precisionJ);
                Model.SetEdgeMeshDIndex(a.Entities.IndexOf(edgeMeshD));
            }
            if (centerMesh is object)
            {
                a.Entities.Add(centerMesh, precisionJ);
                Model.SetCenterMeshIndex(a.Entities.IndexOf(centerMesh));
            }
            // Rotation turns around a fixed point built from half of baseOffsetX, half of gapB,
            // and gapC. Example: baseOffsetX 400, gapB 300 and gapC 50 give a centre of (200, 150,
            // 50).
            a.Rotate.RotationCenter = devDept.Eyeshot.rotationCenterType.Point;
            a.Rotate.Center.X = baseOffsetX / 2d;
            a.Rotate.Center.Y = gapB / 2d;
            a.Rotate.Center.Z = gapC;
            // Refresh runs after all content and the rotation centre are set, so the redraw shows
            // the rebuilt scene. ZoomFit runs only when isDrawn is true; otherwise the current
            // view is kept.
            a.Refresh();
            if (isDrawn)
            {
                a.ZoomFit();
            }
        }
    }
}
