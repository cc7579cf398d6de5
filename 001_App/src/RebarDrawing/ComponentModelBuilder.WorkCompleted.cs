/*
 * Rebuilds the viewport content once the builder's work finishes. It empties the passed layout's
 * entities, labels and line types, defines one line pattern, and re-adds the prepared solids,
 * meshes, dimensions and leader labels. Which parts are added depends on the project's
 * TypeBewehrungsanschluss, checked in four switches that each accept Type1 to Type7 and throw
 * ArgumentOutOfRangeException for any other value. After many adds, the object's position in
 * Entities or Labels is passed to a matching GetScene setter, so the scene can find that object by
 * index later. Hidden, non-selectable solids coloured TransparentOrange or TransparentBlue are
 * appended last, then the view is refreshed and, if showGrid is set, zoomed to fit.
 */
using System;
using System.Runtime.CompilerServices;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace RebarDrawing
{
	internal partial class ComponentModelBuilder : WorkUnit
	{
		/// <summary>
		/// NoInlining keeps this override as its own frame in stack traces and profiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void WorkCompleted(ViewportLayout vL)
		{
			// Clearing all three collections first means every IndexOf result below counts from
			// zero for this run, and nothing from an earlier build stays in the scene.
			vL.Entities.Clear();
			vL.Labels.Clear();
			vL.LineTypes.Clear();
			// The pattern repeats every 8.25 units: a 5-long dash, a 1.5 gap, a 0.25 short dash
			// and another 1.5 gap. Because LineTypes was just cleared, this name is defined only
			// once per run.
			vL.LineTypes.Add(Resources2.StringTable.DecodeString(1009340), new float[4]
			{
				5f,
				-1.5f,
				0.25f,
				-1.5f
			});
			// The common part is added in the same order for every connection type: the base
			// solid, then the front, top, side and extra meshes, each followed by its solid.
			// Because these go in before the type switch, the flange, bolt, frame and lever
			// indices depend only on the mesh array lengths, not on the connection type.
			vL.Entities.Add(baseSolid, stepOne);
			vL.Entities.AddRange(frontMeshes, stepTwo);
			vL.Entities.Add(flangeSolid, stepTwo);
			// The index is read right after the add. With baseSolid at 0 and, say, three front
			// meshes at 1 to 3, flangeSolid lands at 4. Its colour and visibility are set much
			// further down, after it is already in the list.
			GetScene().SetFlangeSolidIndex(vL.Entities.IndexOf(flangeSolid));
			vL.Entities.AddRange(topMeshes, stepThree);
			vL.Entities.Add(boltSolid, stepThree);
			GetScene().SetBoltSolidIndex(vL.Entities.IndexOf(boltSolid));
			vL.Entities.AddRange(sideMeshes, stepFive);
			vL.Entities.Add(frameSolid, stepFive);
			GetScene().SetFrameSolidIndex(vL.Entities.IndexOf(frameSolid));
			vL.Entities.AddRange(extraMeshes, stepSix);
			vL.Entities.Add(leverSolid, stepSix);
			GetScene().SetLeverSolidIndex(vL.Entities.IndexOf(leverSolid));
			// The property is read into a local here and read again before each of the three later
			// switches, so each switch decides on the value returned at its own read.
			KFXuwPqTDFPE3nVpWBB.ConnectionType typeBewehrungsanschluss = GetProject().TypeBewehrungsanschluss;
			switch (typeBewehrungsanschluss)
			{
				// Type1 and Type7 get the fullest set. bodySolid is the only stepOne entity added
				// inside this switch, and these two types alone add holeDim and chamferDim, giving
				// seven dimensions against five for every other type.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type1:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type7:
					vL.Entities.Add(bodySolid, stepOne);
					vL.Entities.Add(mainSolid, stepFour);
					vL.Entities.Add(auxSolid, stepFour);
					vL.Entities.Add(secondarySolid, stepFour);
					vL.Entities.Add(sectionSolid, stepFour);
					vL.Entities.Add(tertiarySolid, stepFour);
					vL.Entities.AddRange(solidArrayA, stepFour);
					vL.Entities.Add(holeDim, stepEight);
					GetScene().SetHoleDimIndex(vL.Entities.IndexOf(holeDim));
					vL.Entities.Add(chamferDim, stepEight);
					GetScene().SetChamferDimIndex(vL.Entities.IndexOf(chamferDim));
					vL.Entities.Add(widthDim, stepEight);
					GetScene().SetWidthDimIndex(vL.Entities.IndexOf(widthDim));
					vL.Entities.Add(heightDim, stepEight);
					GetScene().SetHeightDimIndex(vL.Entities.IndexOf(heightDim));
					vL.Entities.Add(depthDim, stepEight);
					GetScene().SetDepthDimIndex(vL.Entities.IndexOf(depthDim));
					vL.Entities.Add(spacingDim, stepEight);
					GetScene().SetSpacingDimIndex(vL.Entities.IndexOf(spacingDim));
					vL.Entities.Add(offsetDim, stepEight);
					GetScene().SetOffsetDimIndex(vL.Entities.IndexOf(offsetDim));
					break;
				// Type2 is Type1 minus bodySolid, holeDim and chamferDim. Type6 below repeats
				// exactly this list.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type2:
					vL.Entities.Add(mainSolid, stepFour);
					vL.Entities.Add(auxSolid, stepFour);
					vL.Entities.Add(secondarySolid, stepFour);
					vL.Entities.Add(sectionSolid, stepFour);
					vL.Entities.Add(tertiarySolid, stepFour);
					vL.Entities.AddRange(solidArrayA, stepFour);
					vL.Entities.Add(widthDim, stepEight);
					GetScene().SetWidthDimIndex(vL.Entities.IndexOf(widthDim));
					vL.Entities.Add(heightDim, stepEight);
					GetScene().SetHeightDimIndex(vL.Entities.IndexOf(heightDim));
					vL.Entities.Add(depthDim, stepEight);
					GetScene().SetDepthDimIndex(vL.Entities.IndexOf(depthDim));
					vL.Entities.Add(spacingDim, stepEight);
					GetScene().SetSpacingDimIndex(vL.Entities.IndexOf(spacingDim));
					vL.Entities.Add(offsetDim, stepEight);
					GetScene().SetOffsetDimIndex(vL.Entities.IndexOf(offsetDim));
					break;
				// Types 3, 4 and 5 use the single profileSolid instead of solidArrayA, and
				// angleDim instead of offsetDim. Only Type3 also adds pinSolid and spacerSolid,
				// hidden and non-selectable, under stepTwo and stepThree rather than stepEight.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type3:
					vL.Entities.Add(mainSolid, stepFour);
					vL.Entities.Add(auxSolid, stepFour);
					vL.Entities.Add(secondarySolid, stepFour);
					vL.Entities.Add(sectionSolid, stepFour);
					vL.Entities.Add(tertiarySolid, stepFour);
					vL.Entities.Add(profileSolid, stepFour);
					vL.Entities.Add(widthDim, stepEight);
					GetScene().SetWidthDimIndex(vL.Entities.IndexOf(widthDim));
					vL.Entities.Add(heightDim, stepEight);
					GetScene().SetHeightDimIndex(vL.Entities.IndexOf(heightDim));
					vL.Entities.Add(depthDim, stepEight);
					GetScene().SetDepthDimIndex(vL.Entities.IndexOf(depthDim));
					vL.Entities.Add(spacingDim, stepEight);
					GetScene().SetSpacingDimIndex(vL.Entities.IndexOf(spacingDim));
					vL.Entities.Add(angleDim, stepEight);
					GetScene().SetAngleDimIndex(vL.Entities.IndexOf(angleDim));
					pinSolid.ColorMethod = colorMethodType.byEntity;
					pinSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
					pinSolid.Selectable = false;
					pinSolid.Visible = false;
					vL.Entities.Add(pinSolid, stepTwo);
					GetScene().SetPinSolidIndex(vL.Entities.IndexOf(pinSolid));
					spacerSolid.ColorMethod = colorMethodType.byEntity;
					spacerSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
					spacerSolid.Selectable = false;
					spacerSolid.Visible = false;
					vL.Entities.Add(spacerSolid, stepThree);
					GetScene().SetSpacerSolidIndex(vL.Entities.IndexOf(spacerSolid));
					break;
				// Identical to Type5 here; the two differ only later: Type4 gets neither topMesh
				// with noteLeader nor the rebar-bend group.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type4:
					vL.Entities.Add(mainSolid, stepFour);
					vL.Entities.Add(auxSolid, stepFour);
					vL.Entities.Add(secondarySolid, stepFour);
					vL.Entities.Add(sectionSolid, stepFour);
					vL.Entities.Add(tertiarySolid, stepFour);
					vL.Entities.Add(profileSolid, stepFour);
					vL.Entities.Add(widthDim, stepEight);
					GetScene().SetWidthDimIndex(vL.Entities.IndexOf(widthDim));
					vL.Entities.Add(heightDim, stepEight);
					GetScene().SetHeightDimIndex(vL.Entities.IndexOf(heightDim));
					vL.Entities.Add(depthDim, stepEight);
					GetScene().SetDepthDimIndex(vL.Entities.IndexOf(depthDim));
					vL.Entities.Add(spacingDim, stepEight);
					GetScene().SetSpacingDimIndex(vL.Entities.IndexOf(spacingDim));
					vL.Entities.Add(angleDim, stepEight);
					GetScene().SetAngleDimIndex(vL.Entities.IndexOf(angleDim));
					break;
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type5:
					vL.Entities.Add(mainSolid, stepFour);
					vL.Entities.Add(auxSolid, stepFour);
					vL.Entities.Add(secondarySolid, stepFour);
					vL.Entities.Add(sectionSolid, stepFour);
					vL.Entities.Add(tertiarySolid, stepFour);
					vL.Entities.Add(profileSolid, stepFour);
					vL.Entities.Add(widthDim, stepEight);
					GetScene().SetWidthDimIndex(vL.Entities.IndexOf(widthDim));
					vL.Entities.Add(heightDim, stepEight);
					GetScene().SetHeightDimIndex(vL.Entities.IndexOf(heightDim));
					vL.Entities.Add(depthDim, stepEight);
					GetScene().SetDepthDimIndex(vL.Entities.IndexOf(depthDim));
					vL.Entities.Add(spacingDim, stepEight);
					GetScene().SetSpacingDimIndex(vL.Entities.IndexOf(spacingDim));
					vL.Entities.Add(angleDim, stepEight);
					GetScene().SetAngleDimIndex(vL.Entities.IndexOf(angleDim));
					break;
				// Same list as Type2, so Type2 and Type6 differ only later: Type6 gets no
				// frontMesh, no mainLeader and no rebar-bend group.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type6:
					vL.Entities.Add(mainSolid, stepFour);
					vL.Entities.Add(auxSolid, stepFour);
					vL.Entities.Add(secondarySolid, stepFour);
					vL.Entities.Add(sectionSolid, stepFour);
					vL.Entities.Add(tertiarySolid, stepFour);
					vL.Entities.AddRange(solidArrayA, stepFour);
					vL.Entities.Add(widthDim, stepEight);
					GetScene().SetWidthDimIndex(vL.Entities.IndexOf(widthDim));
					vL.Entities.Add(heightDim, stepEight);
					GetScene().SetHeightDimIndex(vL.Entities.IndexOf(heightDim));
					vL.Entities.Add(depthDim, stepEight);
					GetScene().SetDepthDimIndex(vL.Entities.IndexOf(depthDim));
					vL.Entities.Add(spacingDim, stepEight);
					GetScene().SetSpacingDimIndex(vL.Entities.IndexOf(spacingDim));
					vL.Entities.Add(offsetDim, stepEight);
					GetScene().SetOffsetDimIndex(vL.Entities.IndexOf(offsetDim));
					break;
				default:
					// Any value outside Type1 to Type7 throws here, after the common entities
					// above have already gone into the cleared layout, so the viewport is left
					// partly filled.
					throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1009360));
			}
			// These three lines are added for every connection type under stepSeven, after the
			// type-specific solids and before the optional meshes.
			vL.Entities.Add(DimensionLine, stepSeven);
			vL.Entities.Add(axisLine, stepSeven);
			vL.Entities.Add(pathLine, stepSeven);
			typeBewehrungsanschluss = GetProject().TypeBewehrungsanschluss;
			switch (typeBewehrungsanschluss)
			{
				// frontMesh and mainLeader appear for Types 1 to 5. Labels is a separate
				// collection, so leader indices count labels only; with Labels cleared at the top,
				// mainLeader gets index 0 here.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type1:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type2:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type3:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type4:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type5:
					vL.Entities.Add(frontMesh, stepSeven);
					vL.Labels.Add(mainLeader);
					GetScene().SetMainLeaderIndex(vL.Labels.IndexOf(mainLeader));
					break;
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type6:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type7:
					break;
				default:
					throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1009372));
			}
			typeBewehrungsanschluss = GetProject().TypeBewehrungsanschluss;
			switch (typeBewehrungsanschluss)
			{
				// Every type except Type4 adds topMesh and noteLeader. noteLeader's label index is
				// 1 when mainLeader came before it (Types 1, 2, 3 and 5) and 0 for Types 6 and 7.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type1:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type2:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type3:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type5:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type6:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type7:
					vL.Entities.Add(topMesh, stepSeven);
					vL.Labels.Add(noteLeader);
					GetScene().SetNoteLeaderIndex(vL.Labels.IndexOf(noteLeader));
					break;
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type4:
					break;
				default:
					throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1009384));
			}
			typeBewehrungsanschluss = GetProject().TypeBewehrungsanschluss;
			switch (typeBewehrungsanschluss)
			{
				// The rebar bend mesh, end disc, hook cone and LeaderLabel go in together for
				// Types 1, 2, 3, 5 and 7. For Type1, LeaderLabel follows mainLeader and noteLeader
				// and lands at label index 2; for Type7 it follows only noteLeader and gets 1.
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type1:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type2:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type3:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type5:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type7:
					vL.Entities.Add(RebarBendMesh, stepSeven);
					vL.Entities.Add(EndDiscMesh, stepSeven);
					vL.Entities.Add(HookCone, stepSeven);
					vL.Labels.Add(LeaderLabel);
					GetScene().SetLeaderLabelIndex(vL.Labels.IndexOf(LeaderLabel));
					break;
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type4:
				case KFXuwPqTDFPE3nVpWBB.ConnectionType.Type6:
					break;
				default:
					throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1009396));
			}
			// From here, helper solids get per-entity colour so that Color applies instead of the
			// layer colour, and are made non-selectable and invisible. flangeSolid, boltSolid,
			// frameSolid and leverSolid were added with the common part, so they are only styled
			// here and their indices are not recorded again.
			flangeSolid.ColorMethod = colorMethodType.byEntity;
			flangeSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			flangeSolid.Selectable = false;
			flangeSolid.Visible = false;
			nutSolid.ColorMethod = colorMethodType.byEntity;
			nutSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			nutSolid.Selectable = false;
			nutSolid.Visible = false;
			// nutSolid to ribSolid join stepTwo, and plateSolid to coverSolid join stepThree, all
			// in TransparentOrange. Appended after every type-dependent entity, their indices
			// shift with the connection type and mesh counts.
			vL.Entities.Add(nutSolid, stepTwo);
			GetScene().SetNutSolidIndex(vL.Entities.IndexOf(nutSolid));
			bracketSolid.ColorMethod = colorMethodType.byEntity;
			bracketSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			bracketSolid.Selectable = false;
			bracketSolid.Visible = false;
			vL.Entities.Add(bracketSolid, stepTwo);
			GetScene().SetBracketSolidIndex(vL.Entities.IndexOf(bracketSolid));
			capSolid.ColorMethod = colorMethodType.byEntity;
			capSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			capSolid.Selectable = false;
			capSolid.Visible = false;
			vL.Entities.Add(capSolid, stepTwo);
			GetScene().SetCapSolidIndex(vL.Entities.IndexOf(capSolid));
			ribSolid.ColorMethod = colorMethodType.byEntity;
			ribSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			ribSolid.Selectable = false;
			ribSolid.Visible = false;
			vL.Entities.Add(ribSolid, stepTwo);
			GetScene().SetRibSolidIndex(vL.Entities.IndexOf(ribSolid));
			boltSolid.ColorMethod = colorMethodType.byEntity;
			boltSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			boltSolid.Selectable = false;
			boltSolid.Visible = false;
			plateSolid.ColorMethod = colorMethodType.byEntity;
			plateSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			plateSolid.Selectable = false;
			plateSolid.Visible = false;
			vL.Entities.Add(plateSolid, stepThree);
			GetScene().SetPlateSolidIndex(vL.Entities.IndexOf(plateSolid));
			sleeveSolid.ColorMethod = colorMethodType.byEntity;
			sleeveSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			sleeveSolid.Selectable = false;
			sleeveSolid.Visible = false;
			vL.Entities.Add(sleeveSolid, stepThree);
			GetScene().SetSleeveSolidIndex(vL.Entities.IndexOf(sleeveSolid));
			railSolid.ColorMethod = colorMethodType.byEntity;
			railSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			railSolid.Selectable = false;
			railSolid.Visible = false;
			vL.Entities.Add(railSolid, stepThree);
			GetScene().SetRailSolidIndex(vL.Entities.IndexOf(railSolid));
			coverSolid.ColorMethod = colorMethodType.byEntity;
			coverSolid.Color = ThemePalette.ThemeColors.TransparentOrange;
			coverSolid.Selectable = false;
			coverSolid.Visible = false;
			vL.Entities.Add(coverSolid, stepThree);
			GetScene().SetCoverSolidIndex(vL.Entities.IndexOf(coverSolid));
			// The frame group uses TransparentBlue: frameSolid plus the wheel, shell, hinge and
			// spring solids under stepFive, then leverSolid plus the knob, axle, tube and clamp
			// solids under stepSix.
			frameSolid.ColorMethod = colorMethodType.byEntity;
			frameSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			frameSolid.Selectable = false;
			frameSolid.Visible = false;
			wheelSolid.ColorMethod = colorMethodType.byEntity;
			wheelSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			wheelSolid.Selectable = false;
			wheelSolid.Visible = false;
			vL.Entities.Add(wheelSolid, stepFive);
			GetScene().SetWheelSolidIndex(vL.Entities.IndexOf(wheelSolid));
			shellSolid.ColorMethod = colorMethodType.byEntity;
			shellSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			shellSolid.Selectable = false;
			shellSolid.Visible = false;
			vL.Entities.Add(shellSolid, stepFive);
			GetScene().SetShellSolidIndex(vL.Entities.IndexOf(shellSolid));
			hingeSolid.ColorMethod = colorMethodType.byEntity;
			hingeSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			hingeSolid.Selectable = false;
			hingeSolid.Visible = false;
			vL.Entities.Add(hingeSolid, stepFive);
			GetScene().SetHingeSolidIndex(vL.Entities.IndexOf(hingeSolid));
			springSolid.ColorMethod = colorMethodType.byEntity;
			springSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			springSolid.Selectable = false;
			springSolid.Visible = false;
			vL.Entities.Add(springSolid, stepFive);
			GetScene().SetSpringSolidIndex(vL.Entities.IndexOf(springSolid));
			leverSolid.ColorMethod = colorMethodType.byEntity;
			leverSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			leverSolid.Selectable = false;
			leverSolid.Visible = false;
			knobSolid.ColorMethod = colorMethodType.byEntity;
			knobSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			knobSolid.Selectable = false;
			knobSolid.Visible = false;
			vL.Entities.Add(knobSolid, stepSix);
			GetScene().SetKnobSolidIndex(vL.Entities.IndexOf(knobSolid));
			axleSolid.ColorMethod = colorMethodType.byEntity;
			axleSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			axleSolid.Selectable = false;
			axleSolid.Visible = false;
			vL.Entities.Add(axleSolid, stepSix);
			GetScene().SetAxleSolidIndex(vL.Entities.IndexOf(axleSolid));
			tubeSolid.ColorMethod = colorMethodType.byEntity;
			tubeSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			tubeSolid.Selectable = false;
			tubeSolid.Visible = false;
			vL.Entities.Add(tubeSolid, stepSix);
			GetScene().SetTubeSolidIndex(vL.Entities.IndexOf(tubeSolid));
			clampSolid.ColorMethod = colorMethodType.byEntity;
			clampSolid.Color = ThemePalette.ThemeColors.TransparentBlue;
			clampSolid.Selectable = false;
			clampSolid.Visible = false;
			vL.Entities.Add(clampSolid, stepSix);
			GetScene().SetClampSolidIndex(vL.Entities.IndexOf(clampSolid));
			// Set once the entity list is final. Refresh then redraws the layout with all
			// additions and property changes made above.
			vL.Rotate.RotationCenter = rotationCenterType.Point;
			vL.Refresh();
			// ZoomFit runs only when showGrid is true; otherwise the current camera stays as it
			// was after the rebuild.
			if (showGrid)
			{
				vL.ZoomFit();
			}
		}
	}
}
