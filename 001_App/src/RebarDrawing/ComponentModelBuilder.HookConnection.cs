/*
 * Builds the Eyeshot entities for a joint between the part BauteilBestand and the part BauteilNeu,
 * and stores each one in fields of the partial ComponentModelBuilder or appends it to its mesh
 * lists. BuildRebarModel runs on a BackgroundWorker and reports thirteen progress steps. In order,
 * it creates the BauteilBestand box and three dimensions, then the BauteilNeu faces (one of them
 * tiled with triangles) and two more dimensions. After that come cylinder meshes for each
 * reinforcement unit of both parts, thin helper boxes, and two load arrows with image labels. All
 * sizes come from GetProject(): BauteilBestand spans Y from 0 to its depth, and BauteilNeu is
 * translated to negative Y, so the two meet at Y = 0. Every shown length or force text is
 * converted through UnitConversions and formatted with the project unit's precision strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using ThemePalette;
using Units;

namespace RebarDrawing
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    internal partial class ComponentModelBuilder : WorkUnit
    {
		/// <summary>
		/// Creates and positions entities only; nothing here adds them to a viewport. It relies on
		/// state prepared beforehand: the half-extent vectors, the style fields (arrowStyle,
		/// arrowScale, lineWeight, textWidth, colours, material names), random and indexC, and the
		/// lists frontMeshes, topMeshes, sideMeshes and extraMeshes. It only appends to those
		/// lists, so a second call without clearing them adds every bar again. NoInlining keeps the
		/// JIT from inlining the method.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void BuildRebarModel(BackgroundWorker worker)
		{
			// labelSize is passed as the second UpdateProgress argument and equals the thirteen
			// progress calls below. stepZero is pre-incremented at each call and is not reset
			// here, so the reported steps run from its incoming value plus 1 to plus 13.
			this.labelSize = 13;
			// Puts the grid plane at Z = −BestandHalfExtents.Z.
			this.GetLayout().Grid.Plane.Origin.Z = -this.BestandHalfExtents.Z;
			// BauteilBestand box with its minimum corner at the origin: X = length, Y = depth, Z =
			// height.
			this.baseSolid = Solid.CreateBox(this.GetProject().BauteilBestand.GetLength(), this.GetProject().BauteilBestand.GetDepth(), this.GetProject().BauteilBestand.GetHeight());
			// Colour is taken from the entity, and the box can be shown but not picked.
			this.baseSolid.ColorMethod = colorMethodType.byEntity;
			this.baseSolid.Selectable = false;
			// unitText is used as the material name, applied with cubic mapping at 0.25 scale in
			// both directions.
			this.baseSolid.ApplyMaterial(this.unitText, textureMappingType.Cubic, 0.25, 0.25);
			// Moves the box so X starts at −BestandHalfExtents.X − RailSpacing and Z at
			// −BestandHalfExtents.Z − RailWidth, while Y stays 0 to depth. Every later
			// BauteilBestand entity uses the same X and Z shifts, so RailSpacing and RailWidth
			// slide the whole BauteilBestand group against BauteilNeu.
			this.baseSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 1


			// Length dimension for BauteilBestand, drawn in XY from (0,0,0) to (length,0,0) with
			// the text point at mid-length and textHeight off the line. The 90° turn about X maps
			// that Y offset onto Z, so after the move to Y = depth and Z = BestandHalfExtents.Z −
			// RailWidth the text sits above the top edge.
			this.widthDim = new LinearDim(Plane.XY, new Point3D(0.0, 0.0, 0.0), new Point3D(this.GetProject().BauteilBestand.GetLength(), 0.0, 0.0), new Point3D(this.GetProject().BauteilBestand.GetLength() / 2, textHeight, 0.0), 18);
			this.widthDim.Height = this.textWidth;
			this.widthDim.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
			this.widthDim.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), this.GetProject().BauteilBestand.GetDepth(), this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			this.widthDim.LeftArrowhead = this.arrowStyle;
			this.widthDim.RightArrowhead = this.arrowStyle;
			this.widthDim.ArrowheadSize = this.arrowScale;
			// ExtLineOffset 0 starts the extension lines at the measured points. Line weight is
			// read from the entity because LineWeightMethod is byEntity.
			this.widthDim.ExtLineOffset = 0.0;
			this.widthDim.LineWeight = this.lineWeight;
			this.widthDim.LineWeightMethod = colorMethodType.byEntity;

			// The dimension shows a text override instead of its model length. The length is
			// passed through NormalizeToMetric with the project unit and formatted with the unit's
			// PrecisionLength format string. fontName only carries this text and is overwritten by
			// every later dimension.
			double widthValue = UnitConversions.NormalizeToMetric(this.GetProject().BauteilBestand.GetLength(), this.GetProject().Unit);

			this.fontName = widthValue.ToString(this.GetProject().Unit.PrecisionLength);


			this.widthDim.TextOverride = this.fontName;


			// Depth dimension for BauteilBestand, drawn directly in the YZ plane from Y = 0 to Y =
			// depth with the text at mid-depth, textHeight up in Z. It needs no rotation and is
			// moved to the left edge at the top Z.
			this.heightDim = new LinearDim(Plane.YZ, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, this.GetProject().BauteilBestand.GetDepth(), 0.0), new Point3D(0.0, this.GetProject().BauteilBestand.GetDepth() / 2, textHeight), 18);
			this.heightDim.Height = this.textWidth;
			this.heightDim.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			this.heightDim.LeftArrowhead = this.arrowStyle;
			this.heightDim.RightArrowhead = this.arrowStyle;
			this.heightDim.ArrowheadSize = this.arrowScale;
			this.heightDim.ExtLineOffset = 0.0;
			this.heightDim.LineWeight = this.lineWeight;
			this.heightDim.LineWeightMethod = colorMethodType.byEntity;

			double heightValue = UnitConversions.NormalizeToMetric(this.GetProject().BauteilBestand.GetDepth(), this.GetProject().Unit);

			this.fontName = heightValue.ToString(this.GetProject().Unit.PrecisionLength);


			this.heightDim.TextOverride = this.fontName;


			// dimPlane has its origin at Y = 80 and axes along Z and −X. offsetDim reuses it
			// further down, so changing it moves both dimensions.
			Plane dimPlane = new Plane(new Point3D(0.0, 80.0, 0.0), Vector3D.AxisZ, new Vector3D(-1.0, 0.0, 0.0));
			// Height dimension for BauteilBestand, from (0,0,0) to (0,0,height) with the text
			// point at Z = BestandHalfExtents.Z. It is moved to the right edge (left edge +
			// length), at Y = depth and the bottom Z.
			this.depthDim = new LinearDim(dimPlane, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, this.GetProject().BauteilBestand.GetHeight()), new Point3D(textHeight, 0.0, this.BestandHalfExtents.Z), 18);
			this.depthDim.Height = this.textWidth;
			
			this.depthDim.Translate(-this.BestandHalfExtents.X + this.GetProject().BauteilBestand.GetLength() - this.GetProject().BauteilNeu.GetRailSpacing(), this.GetProject().BauteilBestand.GetDepth(), -this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			this.depthDim.LeftArrowhead = this.arrowStyle;
			this.depthDim.RightArrowhead = this.arrowStyle;
			this.depthDim.ArrowheadSize = this.arrowScale;
			this.depthDim.ExtLineOffset = 0.0;
			this.depthDim.LineWeight = this.lineWeight;
			this.depthDim.LineWeightMethod = colorMethodType.byEntity;

			double depthValue = UnitConversions.NormalizeToMetric(this.GetProject().BauteilBestand.GetHeight(), this.GetProject().Unit);

			this.fontName = depthValue.ToString(this.GetProject().Unit.PrecisionLength);


			this.depthDim.TextOverride = this.fontName;

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 2

			// The eight corners of BauteilNeu's box in local coordinates, minimum corner at the
			// origin. The first four lie at Z = 0 along (0,0) → (L,0) → (L,D) → (0,D), and the
			// last four follow the same XY path at Z = height. Example with L = 200, D = 80, H =
			// 40: endPoint is (200,80,0) and cornerPoint (0,80,40).
			this.originPoint = new Point3D(0.0, 0.0, 0.0);
			this.startPoint = new Point3D(this.GetProject().BauteilNeu.GetLength(), 0.0, 0.0);
			this.endPoint = new Point3D(this.GetProject().BauteilNeu.GetLength(), this.GetProject().BauteilNeu.GetDepth(), 0.0);
			this.centerPoint = new Point3D(0.0, this.GetProject().BauteilNeu.GetDepth(), 0.0);
			this.anchorPoint = new Point3D(0.0, 0.0, this.GetProject().BauteilNeu.GetHeight());
			this.targetPoint = new Point3D(this.GetProject().BauteilNeu.GetLength(), 0.0, this.GetProject().BauteilNeu.GetHeight());
			this.offsetPoint = new Point3D(this.GetProject().BauteilNeu.GetLength(), this.GetProject().BauteilNeu.GetDepth(), this.GetProject().BauteilNeu.GetHeight());
			this.cornerPoint = new Point3D(0.0, this.GetProject().BauteilNeu.GetDepth(), this.GetProject().BauteilNeu.GetHeight());
			// Each list holds one box edge as an ordered run of points. The loops below join
			// consecutive points with lines, so the order inside each list sets the direction of
			// the outline.
			this.frontPoints = new List<Point3D>();
			this.topPoints = new List<Point3D>();
			this.sidePoints = new List<Point3D>();
			this.dimensionPoints = new List<Point3D>();
			this.guidePoints = new List<Point3D>();
			this.measurePoints = new List<Point3D>();
			this.labelPoints = new List<Point3D>();
			this.leaderPoints = new List<Point3D>();
			this.frontPoints.Add(this.originPoint);
			this.frontPoints.Add(this.startPoint);
			// The list is replaced by what CreateSpacedPoints returns between originPoint and
			// startPoint, splitting the Z = 0 front edge into steps. guidePoints gets the same
			// treatment between anchorPoint and targetPoint, and the triangle loop further down
			// indexes both lists in parallel.
			this.frontPoints = this.CreateSpacedPoints(this.originPoint, this.startPoint, default(CurveJoinMode));
			this.topPoints.Add(this.startPoint);
			this.topPoints.Add(this.endPoint);
			this.sidePoints.Add(this.endPoint);
			this.sidePoints.Add(this.centerPoint);
			this.dimensionPoints.Add(this.centerPoint);
			this.dimensionPoints.Add(this.originPoint);
			this.guidePoints.Add(this.anchorPoint);
			this.guidePoints.Add(this.targetPoint);
			this.guidePoints = this.CreateSpacedPoints(this.anchorPoint, this.targetPoint, default(CurveJoinMode));
			this.measurePoints.Add(this.targetPoint);
			this.measurePoints.Add(this.offsetPoint);
			this.labelPoints.Add(this.offsetPoint);
			this.labelPoints.Add(this.cornerPoint);
			this.leaderPoints.Add(this.cornerPoint);
			this.leaderPoints.Add(this.anchorPoint);
			// Closed outline of the Z = 0 face: the spaced front edge, then startPoint → endPoint,
			// endPoint → centerPoint and centerPoint → originPoint. The empty-array constructor
			// gives an empty CurveList to fill.
			CompositeCurve frontCurve = new CompositeCurve(new ICurve[] { });
			int frontIndex;
			for (frontIndex = 0; frontIndex < this.frontPoints.Count - 1; frontIndex++)
			{
				frontCurve.CurveList.Add(new Line(this.frontPoints[frontIndex], this.frontPoints[frontIndex + 1]));
			}
			int topIndex;
			for (topIndex = 0; topIndex < this.topPoints.Count - 1; topIndex++)
			{
				frontCurve.CurveList.Add(new Line(this.topPoints[topIndex], this.topPoints[topIndex + 1]));
			}
			int sideIndex;
			for (sideIndex = 0; sideIndex < this.sidePoints.Count - 1; sideIndex++)
			{
				frontCurve.CurveList.Add(new Line(this.sidePoints[sideIndex], this.sidePoints[sideIndex + 1]));
			}
			int dimensionIndex;
			for (dimensionIndex = 0; dimensionIndex < this.dimensionPoints.Count - 1; dimensionIndex++)
			{
				frontCurve.CurveList.Add(new Line(this.dimensionPoints[dimensionIndex], this.dimensionPoints[dimensionIndex + 1]));
			}
			// mainSolid is the planar region inside that outline. It and the four faces below
			// share one translation, which places BauteilNeu at X from −NeuHalfExtents.X, Y from
			// −depth to 0 and Z from −NeuHalfExtents.Z. Its local Y = depth side therefore lands
			// on BauteilBestand's Y = 0 face.
			this.mainSolid = Solid.CreatePlanar(frontCurve, 1.0);
			this.mainSolid.ColorMethod = colorMethodType.byEntity;
			this.mainSolid.Color = this.gridColor;
			this.mainSolid.Selectable = false;
			// mainSolid takes gridColor and a 0.25 plate mapping, while the other faces use
			// dimColor and a mapping scale of 1.
			this.mainSolid.ApplyMaterial(this.noteText, textureMappingType.Plate, 0.25, 0.25);
			this.mainSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 3

			// Same construction for the Z = height face, starting with the spaced guidePoints edge
			// from anchorPoint to targetPoint and closing back at anchorPoint.
			CompositeCurve topCurve = new CompositeCurve(new ICurve[] { });
			int guideIndex;
			for (guideIndex = 0; guideIndex < this.guidePoints.Count - 1; guideIndex++)
			{
				topCurve.CurveList.Add(new Line(this.guidePoints[guideIndex], this.guidePoints[guideIndex + 1]));
			}
			int measureIndex;
			for (measureIndex = 0; measureIndex < this.measurePoints.Count - 1; measureIndex++)
			{
				topCurve.CurveList.Add(new Line(this.measurePoints[measureIndex], this.measurePoints[measureIndex + 1]));
			}
			int labelIndex;
			for (labelIndex = 0; labelIndex < this.labelPoints.Count - 1; labelIndex++)
			{
				topCurve.CurveList.Add(new Line(this.labelPoints[labelIndex], this.labelPoints[labelIndex + 1]));
			}
			int leaderIndex;
			for (leaderIndex = 0; leaderIndex < this.leaderPoints.Count - 1; leaderIndex++)
			{
				topCurve.CurveList.Add(new Line(this.leaderPoints[leaderIndex], this.leaderPoints[leaderIndex + 1]));
			}
			this.auxSolid = Solid.CreatePlanar(topCurve, 1.0);
			this.auxSolid.ColorMethod = colorMethodType.byEntity;
			this.auxSolid.Color = this.dimColor;
			this.auxSolid.Selectable = false;
			this.auxSolid.ApplyMaterial(this.noteText, textureMappingType.Plate, 1.0, 1.0);
			this.auxSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 4

			// Face at local X = length: startPoint, endPoint, offsetPoint, targetPoint.
			CompositeCurve rightCurve = new CompositeCurve(new ICurve[] { });
			rightCurve.CurveList.Add(new Line(this.startPoint, this.endPoint));
			rightCurve.CurveList.Add(new Line(this.endPoint, this.offsetPoint));
			rightCurve.CurveList.Add(new Line(this.offsetPoint, this.targetPoint));
			rightCurve.CurveList.Add(new Line(this.targetPoint, this.startPoint));
			this.secondarySolid = Solid.CreatePlanar(rightCurve, 1.0);
			this.secondarySolid.ColorMethod = colorMethodType.byEntity;
			this.secondarySolid.Color = this.dimColor;
			this.secondarySolid.Selectable = false;
			this.secondarySolid.ApplyMaterial(this.noteText, textureMappingType.Cubic, 1.0, 1.0);
			this.secondarySolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 5

			// Face at local Y = depth, the side that meets BauteilBestand after the shared
			// translation.
			CompositeCurve backCurve = new CompositeCurve(new ICurve[] { });
			backCurve.CurveList.Add(new Line(this.endPoint, this.centerPoint));
			backCurve.CurveList.Add(new Line(this.centerPoint, this.cornerPoint));
			backCurve.CurveList.Add(new Line(this.cornerPoint, this.offsetPoint));
			backCurve.CurveList.Add(new Line(this.offsetPoint, this.endPoint));
			this.sectionSolid = Solid.CreatePlanar(backCurve, 1.0);
			this.sectionSolid.ColorMethod = colorMethodType.byEntity;
			this.sectionSolid.Color = this.dimColor;
			this.sectionSolid.Selectable = false;
			this.sectionSolid.ApplyMaterial(this.noteText, textureMappingType.Cubic, 1.0, 1.0);
			this.sectionSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 6

			// Face at local X = 0.
			CompositeCurve leftCurve = new CompositeCurve(new ICurve[] { });
			leftCurve.CurveList.Add(new Line(this.centerPoint, this.originPoint));
			leftCurve.CurveList.Add(new Line(this.originPoint, this.anchorPoint));
			leftCurve.CurveList.Add(new Line(this.anchorPoint, this.cornerPoint));
			leftCurve.CurveList.Add(new Line(this.cornerPoint, this.centerPoint));
			this.tertiarySolid = Solid.CreatePlanar(leftCurve, 1.0);
			this.tertiarySolid.ColorMethod = colorMethodType.byEntity;
			this.tertiarySolid.Color = this.dimColor;
			this.tertiarySolid.Selectable = false;
			this.tertiarySolid.ApplyMaterial(this.noteText, textureMappingType.Cubic, 1.0, 1.0);
			this.tertiarySolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 7

			// The local Y = 0 face is a strip of triangles rather than one planar region. indexA =
			// trunc(length / 35.1), and each segment adds four triangles, so the array holds
			// 4·indexA solids. For example, length 200 gives 200 / 35.1 ≈ 5.70, so 5 segments and
			// 20 solids. A length under 35.1 gives 0 segments, an empty array and no triangles.
			// The loop reads both spaced lists up to index indexA, so each needs at least indexA +
			// 1 points.
			CompositeCurve faceCurve = new CompositeCurve(new ICurve[] { });
			this.indexA = Convert.ToInt32(Math.Truncate((this.endPoint.X - this.centerPoint.X) / 35.1));
			this.solidArrayA = new Solid[this.indexA * 4];
			int solidIndex = 0;
			Point3D apex = new Point3D();
			double faceScaleU = 1.0;
			double faceScaleV = 1.0;
			int segment;
			// All four triangles of a segment share one apex. Its X is the mean of
			// frontPoints[segment].X and guidePoints[segment + 1].X plus Random.Next(−indexC,
			// indexC), a whole number including −indexC and excluding indexC; a negative indexC
			// makes Next throw. Its Y is the mean of the same two Y values, and its Z is half the
			// height. The triangles fan from the apex over the quad's four edges,
			// front[s]–front[s+1]–guide[s+1]–guide[s].
			for (segment = 0; segment < this.indexA; segment++)
			{
				apex.X = (this.frontPoints[segment].X + this.guidePoints[segment + 1].X) / 2 + this.random.Next(-this.indexC, this.indexC);
				apex.Y = (this.frontPoints[segment].Y + this.guidePoints[segment + 1].Y) / 2;
				apex.Z = this.GetProject().BauteilNeu.GetHeight() / 2;
				// faceCurve is reused, so its CurveList is cleared before each triangle, and
				// CreatePlanar reads it before the next clear.
				faceCurve.CurveList.Clear();
				faceCurve.CurveList.Add(new Line(this.frontPoints[segment], this.frontPoints[segment + 1]));
				faceCurve.CurveList.Add(new Line(this.frontPoints[segment + 1], apex));
				faceCurve.CurveList.Add(new Line(apex, this.frontPoints[segment]));
				// Each triangle gets dimColor, the scaleText material with cubic mapping at scale
				// 1, and the shared BauteilNeu translation. solidIndex advances once per triangle
				// and ends at 4·indexA.
				this.solidArrayA[solidIndex] = Solid.CreatePlanar(faceCurve, 1.0);
				this.solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
				this.solidArrayA[solidIndex].Color = this.dimColor;
				this.solidArrayA[solidIndex].Selectable = false;
				this.solidArrayA[solidIndex].ApplyMaterial(this.scaleText, textureMappingType.Cubic, faceScaleU, faceScaleV);
				this.solidArrayA[solidIndex].Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
				solidIndex++;
				faceCurve.CurveList.Clear();
				faceCurve.CurveList.Add(new Line(this.frontPoints[segment + 1], this.guidePoints[segment + 1]));
				faceCurve.CurveList.Add(new Line(this.guidePoints[segment + 1], apex));
				faceCurve.CurveList.Add(new Line(apex, this.frontPoints[segment + 1]));
				this.solidArrayA[solidIndex] = Solid.CreatePlanar(faceCurve, 1.0);
				this.solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
				this.solidArrayA[solidIndex].Color = this.dimColor;
				this.solidArrayA[solidIndex].Selectable = false;
				this.solidArrayA[solidIndex].ApplyMaterial(this.scaleText, textureMappingType.Cubic, faceScaleU, faceScaleV);
				this.solidArrayA[solidIndex].Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
				solidIndex++;
				faceCurve.CurveList.Clear();
				faceCurve.CurveList.Add(new Line(this.guidePoints[segment + 1], this.guidePoints[segment]));
				faceCurve.CurveList.Add(new Line(this.guidePoints[segment], apex));
				faceCurve.CurveList.Add(new Line(apex, this.guidePoints[segment + 1]));
				this.solidArrayA[solidIndex] = Solid.CreatePlanar(faceCurve, 1.0);
				this.solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
				this.solidArrayA[solidIndex].Color = this.dimColor;
				this.solidArrayA[solidIndex].Selectable = false;
				this.solidArrayA[solidIndex].ApplyMaterial(this.scaleText, textureMappingType.Cubic, faceScaleU, faceScaleV);
				this.solidArrayA[solidIndex].Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
				solidIndex++;
				faceCurve.CurveList.Clear();
				faceCurve.CurveList.Add(new Line(this.guidePoints[segment], this.frontPoints[segment]));
				faceCurve.CurveList.Add(new Line(this.frontPoints[segment], apex));
				faceCurve.CurveList.Add(new Line(apex, this.guidePoints[segment]));
				this.solidArrayA[solidIndex] = Solid.CreatePlanar(faceCurve, 1.0);
				this.solidArrayA[solidIndex].ColorMethod = colorMethodType.byEntity;
				this.solidArrayA[solidIndex].Color = this.dimColor;
				this.solidArrayA[solidIndex].Selectable = false;
				this.solidArrayA[solidIndex].ApplyMaterial(this.scaleText, textureMappingType.Cubic, faceScaleU, faceScaleV);
				this.solidArrayA[solidIndex].Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
				solidIndex++;
			}

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 8


			// Length dimension for BauteilNeu. The text point is at −textHeight, which the 90°
			// turn maps to −Z, so with the shared translation the label sits below the bottom edge
			// at Y = −depth.
			this.spacingDim = new LinearDim(Plane.XY, new Point3D(0.0, 0.0, 0.0), new Point3D(this.GetProject().BauteilNeu.GetLength(), 0.0, 0.0), new Point3D(this.GetProject().BauteilNeu.GetLength() / 2, -textHeight, 0.0), 18);
			this.spacingDim.Height = this.textWidth;
			this.spacingDim.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
			this.spacingDim.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
			this.spacingDim.LeftArrowhead = this.arrowStyle;
			this.spacingDim.RightArrowhead = this.arrowStyle;
			this.spacingDim.ArrowheadSize = this.arrowScale;
			this.spacingDim.ExtLineOffset = 0.0;
			this.spacingDim.LineWeight = this.lineWeight;
			this.spacingDim.LineWeightMethod = colorMethodType.byEntity;

			double spacingValue = UnitConversions.NormalizeToMetric(this.GetProject().BauteilNeu.GetLength(), this.GetProject().Unit);

			this.fontName = spacingValue.ToString(this.GetProject().Unit.PrecisionLength);


			this.spacingDim.TextOverride = this.fontName;


			// Height dimension for BauteilNeu on the shared dimPlane, with the text at −textHeight
			// and half height, placed at BauteilNeu's minimum corner.
			this.offsetDim = new LinearDim(dimPlane, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, this.GetProject().BauteilNeu.GetHeight()), new Point3D(-textHeight, 0.0, this.GetProject().BauteilNeu.GetHeight() / 2), 18);
			this.offsetDim.Height = this.textWidth;
			this.offsetDim.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
			this.offsetDim.LeftArrowhead = this.arrowStyle;
			this.offsetDim.RightArrowhead = this.arrowStyle;
			this.offsetDim.ArrowheadSize = this.arrowScale;
			this.offsetDim.ExtLineOffset = 0.0;
			this.offsetDim.LineWeight = this.lineWeight;
			this.offsetDim.LineWeightMethod = colorMethodType.byEntity;

			double offsetValue = UnitConversions.NormalizeToMetric(this.GetProject().BauteilNeu.GetHeight(), this.GetProject().Unit);

			this.fontName = offsetValue.ToString(this.GetProject().Unit.PrecisionLength);


			this.offsetDim.TextOverride = this.fontName;

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 9

			// barDiameter, barSpacing and barLength are reused for every unit below and reassigned
			// before each use. stirrupSpacing is set only inside the stirrup branches.
			double barDiameter;
			double barSpacing;
			double stirrupSpacing;

			// BauteilBestand's primary unit decides which values describe its bars: Bars uses
			// GetBaseValue and GetRate, while Stirrups and Links use GetAlternateValue and
			// GetAlternateRate. Any other LayoutKind throws ArgumentOutOfRangeException and ends
			// the build here, with the entities created so far already assigned.
			switch (this.GetProject().BauteilBestand.GetPrimaryUnit().GetMode())
			{
				case BarLayouts.LayoutKind.Bars:
					barDiameter = this.GetProject().BauteilBestand.GetPrimaryUnit().GetBaseValue();
					barSpacing = this.GetProject().BauteilBestand.GetPrimaryUnit().GetRate();
					break;
				case BarLayouts.LayoutKind.Stirrups:
				case BarLayouts.LayoutKind.Links:
					barDiameter = this.GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue();
					barSpacing = this.GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateRate();
					break;
				default:
					throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(1009732));
			}

			// Every bar, stirrup and cap uses 150 cylinder segments. The two texture scales come
			// from the diameter through GetBarTextureScale and GetBarBendRadius and feed each
			// bar's cylindrical mapping.
			int cylinderSegments = 150;
			double textureScaleU = this.GetBarTextureScale(barDiameter);
			double textureScaleV = this.GetBarBendRadius(barDiameter);
			// Bars run along +Y from Threshold + 0.01 to depth − 0.01. With depth 100 and
			// threshold 5, barLength = 100 − 5 − 0.02 = 94.98, so a bar spans Y 5.01 to 99.99.
			double barLength = this.GetProject().BauteilBestand.GetDepth() - this.GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - 0.02;
			// GetPriority() is the bar count. A count of 0 skips the loop and leaves flangeSolid
			// unchanged.
			for (int barIndex = 0; barIndex < this.GetProject().BauteilBestand.GetPrimaryUnit().GetPriority(); barIndex++)
			{
				// blockOrigin is the centre of the bar's start. X steps from BauteilBestand's left
				// edge by Offset + radius + 0.1 + index·spacing, and Z lies radius + 0.2 + Weight
				// below BestandHalfExtents.Z − RailWidth. blockScale is the end point, barLength
				// further along Y. Example: Offset 3, diameter 1.2 and spacing 15 put bar 2 at 3 +
				// 0.6 + 0.1 + 30 = 33.7 from the left edge.
				this.blockOrigin = new Point3D(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing() + this.GetProject().BauteilBestand.GetPrimaryUnit().GetOffset() + barDiameter / 2 + 0.1 + barIndex * barSpacing, this.GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() + 0.01, this.BestandHalfExtents.Z - barDiameter / 2 - 0.2 - this.GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - this.GetProject().BauteilNeu.GetRailWidth());
				this.blockScale = new Point3D(this.blockOrigin.X, this.blockOrigin.Y + barLength, this.blockOrigin.Z);
				// On the first bar only, flangeSolid becomes a box around the whole row. It is
				// (count − 1)·spacing + diameter wide, barLength + 2 long and diameter + 2 high,
				// and it starts 1 unit below the first bar's minimum corner on each axis. For 4
				// bars at spacing 15 and diameter 1.2 it is 46.2 wide.
				if (barIndex == 0)
				{
					this.flangeSolid = Solid.CreateBox((this.GetProject().BauteilBestand.GetPrimaryUnit().GetPriority() - 1) * barSpacing + barDiameter, barLength + 2, barDiameter + 2);
					this.flangeSolid.Translate(this.blockOrigin.X - barDiameter / 2 - 1, this.blockOrigin.Y - 1, this.blockOrigin.Z - barDiameter / 2 - 1);
				}
				// The cylinder is built along +Z from the origin, turned −90° about X so it points
				// along +Y, then moved to blockOrigin. The rotation must come first, because it
				// turns about the world origin.
				Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, barLength), cylinderSegments, Mesh.natureType.Smooth);
				// Bars are selectable and carry the group index from GetScene().dHApDFRNc(). The
				// caps below are not selectable, so picks land on bars.
				barMesh.Selectable = true;
				barMesh.GroupIndex = this.GetScene().dHApDFRNc();
				barMesh.ColorMethod = colorMethodType.byEntity;
				barMesh.Color = Color.FromArgb(255, 196, 98, 5);
				barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1009744), textureMappingType.Cylindrical, 1.0, 1.0);
				barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScaleU, textureScaleV);
				barMesh.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisX);
				barMesh.Translate(this.blockOrigin.X, this.blockOrigin.Y, this.blockOrigin.Z);
				this.frontMeshes.Add(barMesh);
				// Two 0.2-long caps of the bar's radius mark the ends: lowerCap spans Y from
				// blockOrigin.Y − 0.1 to + 0.1, and upperCap from blockScale.Y + 0.1 to + 0.3.
				Mesh lowerCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				lowerCap.Selectable = false;
				lowerCap.ColorMethod = colorMethodType.byEntity;
				lowerCap.Color = Color.FromArgb(188, 132, 84);
				lowerCap.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisX);
				lowerCap.Translate(this.blockOrigin.X, this.blockOrigin.Y - 0.1, this.blockOrigin.Z);
				this.frontMeshes.Add(lowerCap);
				Mesh upperCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				upperCap.Selectable = false;
				upperCap.ColorMethod = colorMethodType.byEntity;
				upperCap.Color = Color.FromArgb(188, 132, 84);
				upperCap.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisX);
				upperCap.Translate(this.blockScale.X, this.blockScale.Y + 0.1, this.blockScale.Z);
				this.frontMeshes.Add(upperCap);
			}

			// For Stirrups or Links, the primary unit also gets cross bars along X. barDiameter is
			// reassigned to GetMaxValue and the spacing comes from GetDelay, while the texture
			// scales stay those computed from the longitudinal diameter.
			if (this.GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Stirrups || this.GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Links)
			{
				barDiameter = this.GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue();
				stirrupSpacing = this.GetProject().BauteilBestand.GetPrimaryUnit().GetDelay();
				// The Y range is depth − threshold − diameter. stirrupCount = floor(range /
				// spacing), and the left-over length is split evenly at both ends. Example: depth
				// 100, threshold 5, diameter 1, spacing 15 give range 94, count 6, left-over 4 and
				// offset 2. The loop makes count + 1 = 7 stirrups, at Y = 7.5, 22.5, … 97.5.
				double stirrupRange = this.GetProject().BauteilBestand.GetDepth() - this.GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - barDiameter;
				int stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / stirrupSpacing));
				double stirrupOffset = (stirrupRange - stirrupCount * stirrupSpacing) / 2;
				// Cross bars start at the left edge plus MindestBetonDeckung and are length −
				// 2·MindestBetonDeckung long; length 200 with 3 gives 194.
				barLength = this.GetProject().BauteilBestand.GetLength() - 2 * this.GetProject().MindestBetonDeckung;
				for (int stirrupIndex = 0; stirrupIndex <= stirrupCount; stirrupIndex++)
				{
					// Z is the top face minus radius, Weight and GetAlternateValue, plus 0.01. Y
					// steps by spacing from threshold + radius + the even-split offset.
					Point3D stirrupPosition = new Point3D(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing() + this.GetProject().MindestBetonDeckung, stirrupIndex * stirrupSpacing + this.GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() + barDiameter / 2 + stirrupOffset, this.BestandHalfExtents.Z - barDiameter / 2 - this.GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - this.GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue() + 0.01 - this.GetProject().BauteilNeu.GetRailWidth());
					Mesh stirrupMesh = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, barLength), cylinderSegments, Mesh.natureType.Smooth);
					stirrupMesh.Selectable = true;
					stirrupMesh.GroupIndex = this.GetScene().dHApDFRNc();
					stirrupMesh.ColorMethod = colorMethodType.byEntity;
					stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
					stirrupMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1009788), textureMappingType.Cylindrical, 1.0, 1.0);
					stirrupMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScaleU, textureScaleV);
					// A +90° turn about Y points the +Z cylinder along +X, starting at
					// stirrupPosition.
					stirrupMesh.Rotate(Utility.DegToRad(90.0), Vector3D.AxisY);
					stirrupMesh.Translate(stirrupPosition.X, stirrupPosition.Y, stirrupPosition.Z);
					this.frontMeshes.Add(stirrupMesh);
				}
			}

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 10

			// Same process for BauteilBestand's secondary unit, with results in topMeshes and
			// boltSolid and the group index from GetScene().tIx3w9DVn(). Bars are placed up from
			// the bottom face (−BestandHalfExtents.Z − RailWidth) by radius + 0.2 + Tolerance,
			// instead of down from the top by Weight.
			switch (this.GetProject().BauteilBestand.GetSecondaryUnit().GetMode())
			{
				case BarLayouts.LayoutKind.Bars:
					barDiameter = this.GetProject().BauteilBestand.GetSecondaryUnit().GetBaseValue();
					barSpacing = this.GetProject().BauteilBestand.GetSecondaryUnit().GetRate();
					break;
				case BarLayouts.LayoutKind.Stirrups:
				case BarLayouts.LayoutKind.Links:
					barDiameter = this.GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue();
					barSpacing = this.GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateRate();
					break;
				default:
					throw new ArgumentOutOfRangeException(ThemeColors.StoredText + Resources2.StringTable.DecodeString(1009832));
			}

			textureScaleU = this.GetBarTextureScale(barDiameter);
			textureScaleV = this.GetBarBendRadius(barDiameter);
			barLength = this.GetProject().BauteilBestand.GetDepth() - this.GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - 0.02;
			for (int barIndex = 0; barIndex < this.GetProject().BauteilBestand.GetSecondaryUnit().GetPriority(); barIndex++)
			{
				this.blockOrigin = new Point3D(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing() + this.GetProject().BauteilBestand.GetSecondaryUnit().GetOffset() + barDiameter / 2 + 0.1 + barIndex * barSpacing, this.GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() + 0.01, -this.BestandHalfExtents.Z + barDiameter / 2 + 0.2 + this.GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() - this.GetProject().BauteilNeu.GetRailWidth());
				this.blockScale = new Point3D(this.blockOrigin.X, this.blockOrigin.Y + barLength, this.blockOrigin.Z);
				if (barIndex == 0)
				{
					this.boltSolid = Solid.CreateBox((this.GetProject().BauteilBestand.GetSecondaryUnit().GetPriority() - 1) * barSpacing + barDiameter, barLength + 2, barDiameter + 2);
					this.boltSolid.Translate(this.blockOrigin.X - barDiameter / 2 - 1, this.blockOrigin.Y - 1, this.blockOrigin.Z - barDiameter / 2 - 1);
				}
				Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, barLength), cylinderSegments, Mesh.natureType.Smooth);
				barMesh.Selectable = true;
				barMesh.GroupIndex = this.GetScene().tIx3w9DVn();
				barMesh.ColorMethod = colorMethodType.byEntity;
				barMesh.Color = Color.FromArgb(255, 196, 98, 5);
				barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1009844), textureMappingType.Cylindrical, 1.0, 1.0);
				barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScaleU, textureScaleV);
				barMesh.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisX);
				barMesh.Translate(this.blockOrigin.X, this.blockOrigin.Y, this.blockOrigin.Z);
				this.topMeshes.Add(barMesh);
				Mesh lowerCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				lowerCap.Selectable = false;
				lowerCap.ColorMethod = colorMethodType.byEntity;
				lowerCap.Color = Color.FromArgb(188, 132, 84);
				lowerCap.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisX);
				lowerCap.Translate(this.blockOrigin.X, this.blockOrigin.Y - 0.1, this.blockOrigin.Z);
				this.topMeshes.Add(lowerCap);
				Mesh upperCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				upperCap.Selectable = false;
				upperCap.ColorMethod = colorMethodType.byEntity;
				upperCap.Color = Color.FromArgb(188, 132, 84);
				upperCap.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisX);
				upperCap.Translate(this.blockScale.X, this.blockScale.Y + 0.1, this.blockScale.Z);
				this.topMeshes.Add(upperCap);
			}

			// Secondary cross bars follow the same count and spacing rule. Their Z is measured up
			// from the bottom face and adds GetAlternateValue instead of subtracting it.
			if (this.GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Stirrups || this.GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Links)
			{
				barDiameter = this.GetProject().BauteilBestand.GetSecondaryUnit().GetMaxValue();
				stirrupSpacing = this.GetProject().BauteilBestand.GetSecondaryUnit().GetDelay();
				double stirrupRange = this.GetProject().BauteilBestand.GetDepth() - this.GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - barDiameter;
				int stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / stirrupSpacing));
				double stirrupOffset = (stirrupRange - stirrupCount * stirrupSpacing) / 2;
				barLength = this.GetProject().BauteilBestand.GetLength() - 2 * this.GetProject().MindestBetonDeckung;
				for (int stirrupIndex = 0; stirrupIndex <= stirrupCount; stirrupIndex++)
				{
					Point3D stirrupPosition = new Point3D(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing() + this.GetProject().MindestBetonDeckung, stirrupIndex * stirrupSpacing + this.GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() + barDiameter / 2 + stirrupOffset, -this.BestandHalfExtents.Z + barDiameter / 2 + 0.2 + this.GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() + this.GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue() + 0.0 - this.GetProject().BauteilNeu.GetRailWidth());
					Mesh stirrupMesh = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, barLength), cylinderSegments, Mesh.natureType.Smooth);
					stirrupMesh.Selectable = true;
					stirrupMesh.GroupIndex = this.GetScene().tIx3w9DVn();
					stirrupMesh.ColorMethod = colorMethodType.byEntity;
					stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
					stirrupMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1009888), textureMappingType.Cylindrical, 1.0, 1.0);
					stirrupMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScaleU, textureScaleV);
					stirrupMesh.Rotate(Utility.DegToRad(90.0), Vector3D.AxisY);
					stirrupMesh.Translate(stirrupPosition.X, stirrupPosition.Y, stirrupPosition.Z);
					this.topMeshes.Add(stirrupMesh);
				}
			}

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 11

			// BauteilNeu's primary bars have no LayoutKind switch: diameter and spacing always
			// come from GetBaseValue and GetRate, and the texture scales use that same diameter.
			textureScaleU = this.GetBarTextureScale(this.GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
			textureScaleV = this.GetBarBendRadius(this.GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
			// barLength = depth + Gain − 10. Each bar is turned +90° about X so it points along
			// −Y, and it is moved to Y = Gain − 0.01. It reaches Gain − 0.01 into BauteilBestand
			// (Y > 0) and ends 9.99 short of BauteilNeu's far face. Example: depth 80 and Gain 20
			// give length 90 and a bar from Y 19.99 down to −70.01.
			barLength = this.GetProject().BauteilNeu.GetDepth() + this.GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 10;
			barDiameter = this.GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue();
			barSpacing = this.GetProject().BauteilNeu.GetPrimaryUnit().GetRate();
			int barCount = this.GetProject().BauteilNeu.GetPrimaryUnit().GetPriority();
			for (int barIndex = 0; barIndex < barCount; barIndex++)
			{
				// X steps from −NeuHalfExtents.X by Offset + radius + 0.1 + index·spacing, and Z
				// lies radius + 0.2 + Weight below NeuHalfExtents.Z. blockOrigin.Y is −0.01 and
				// blockScale.Y lies barLength lower; both get Gain added when the meshes are
				// placed.
				this.blockOrigin = new Point3D(-this.NeuHalfExtents.X + this.GetProject().BauteilNeu.GetPrimaryUnit().GetOffset() + barDiameter / 2 + 0.1 + barIndex * barSpacing, -0.01, this.NeuHalfExtents.Z - barDiameter / 2 - 0.2 - this.GetProject().BauteilNeu.GetPrimaryUnit().GetWeight());
				this.blockScale = new Point3D(this.blockOrigin.X, this.blockOrigin.Y - barLength, this.blockOrigin.Z);
				// frameSolid spans Y from the bar's far end − 1 to its start + 1, the row width in
				// X and diameter + 2 in Z. It is built on the first bar only, so a count of 0
				// leaves it unchanged.
				if (barIndex == 0)
				{
					this.frameSolid = Solid.CreateBox((barCount - 1) * barSpacing + barDiameter, barLength + 2, barDiameter + 2);
					this.frameSolid.Translate(this.blockOrigin.X - barDiameter / 2 - 1, this.blockOrigin.Y - barLength + this.GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 1, this.blockOrigin.Z - barDiameter / 2 - 1);
				}
				Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, barLength), cylinderSegments, Mesh.natureType.Smooth);
				barMesh.Selectable = true;
				barMesh.GroupIndex = this.GetScene().oSjhm9ZvRO();
				barMesh.ColorMethod = colorMethodType.byEntity;
				barMesh.Color = Color.Blue;
				barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1009932), textureMappingType.Cylindrical, 1.0, 1.0);
				barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScaleU, textureScaleV);
				barMesh.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
				barMesh.Translate(this.blockOrigin.X, this.blockOrigin.Y + this.GetProject().BauteilNeu.GetPrimaryUnit().GetGain(), this.blockOrigin.Z);
				this.sideMeshes.Add(barMesh);
				// Caps for these bars point along −Y: upperCap spans from the bar start + 0.1 down
				// to − 0.1, and lowerCap from the far end − 0.1 down to − 0.3.
				Mesh upperCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				upperCap.Selectable = false;
				upperCap.ColorMethod = colorMethodType.byEntity;
				upperCap.Color = Color.FromArgb(63, 100, 134);
				upperCap.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
				upperCap.Translate(this.blockOrigin.X, this.blockOrigin.Y + this.GetProject().BauteilNeu.GetPrimaryUnit().GetGain() + 0.1, this.blockOrigin.Z);
				this.sideMeshes.Add(upperCap);
				Mesh lowerCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				lowerCap.Selectable = false;
				lowerCap.ColorMethod = colorMethodType.byEntity;
				lowerCap.Color = Color.FromArgb(63, 100, 134);
				lowerCap.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
				lowerCap.Translate(this.blockScale.X, this.blockScale.Y + this.GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 0.1, this.blockScale.Z);
				this.sideMeshes.Add(lowerCap);
			}

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 12

			// BauteilNeu's secondary bars follow the primary ones, except that Z is measured up
			// from −NeuHalfExtents.Z by radius + 0.2 + Tolerance. Results go to extraMeshes and
			// leverSolid, with the group index from GetScene().pLqhwDmPkC().
			textureScaleU = this.GetBarTextureScale(this.GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
			textureScaleV = this.GetBarBendRadius(this.GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
			barLength = this.GetProject().BauteilNeu.GetDepth() + this.GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 10;
			barDiameter = this.GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue();
			barSpacing = this.GetProject().BauteilNeu.GetSecondaryUnit().GetRate();
			barCount = this.GetProject().BauteilNeu.GetSecondaryUnit().GetPriority();
			for (int barIndex = 0; barIndex < barCount; barIndex++)
			{
				this.blockOrigin = new Point3D(-this.NeuHalfExtents.X + this.GetProject().BauteilNeu.GetSecondaryUnit().GetOffset() + barDiameter / 2 + 0.1 + barIndex * barSpacing, -0.01, -this.NeuHalfExtents.Z + barDiameter / 2 + 0.2 + this.GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance());
				this.blockScale = new Point3D(this.blockOrigin.X, this.blockOrigin.Y - barLength, this.blockOrigin.Z);
				if (barIndex == 0)
				{
					this.leverSolid = Solid.CreateBox((barCount - 1) * barSpacing + barDiameter, barLength + 2, barDiameter + 2);
					this.leverSolid.Translate(this.blockOrigin.X - barDiameter / 2 - 1, this.blockOrigin.Y - barLength + this.GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 1, this.blockOrigin.Z - barDiameter / 2 - 1);
				}
				Mesh barMesh = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, barLength), cylinderSegments, Mesh.natureType.Smooth);
				barMesh.Selectable = true;
				barMesh.GroupIndex = this.GetScene().pLqhwDmPkC();
				barMesh.ColorMethod = colorMethodType.byEntity;
				barMesh.Color = Color.Blue;
				barMesh.ApplyMaterial(Resources2.StringTable.DecodeString(1009968), textureMappingType.Cylindrical, 1.0, 1.0);
				barMesh.ApplyTextureMapping(textureMappingType.Cylindrical, textureScaleU, textureScaleV);
				barMesh.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
				barMesh.Translate(this.blockOrigin.X, this.blockOrigin.Y + this.GetProject().BauteilNeu.GetSecondaryUnit().GetGain(), this.blockOrigin.Z);
				this.extraMeshes.Add(barMesh);
				Mesh upperCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				upperCap.Selectable = false;
				upperCap.ColorMethod = colorMethodType.byEntity;
				upperCap.Color = Color.FromArgb(63, 100, 134);
				upperCap.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
				upperCap.Translate(this.blockOrigin.X, this.blockOrigin.Y + this.GetProject().BauteilNeu.GetSecondaryUnit().GetGain() + 0.1, this.blockOrigin.Z);
				this.extraMeshes.Add(upperCap);
				Mesh lowerCap = Mesh.CreateCylinder(barDiameter / 2.0, new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.2), cylinderSegments, Mesh.natureType.Smooth);
				lowerCap.Selectable = false;
				lowerCap.ColorMethod = colorMethodType.byEntity;
				lowerCap.Color = Color.FromArgb(63, 100, 134);
				lowerCap.Rotate(Utility.DegToRad(90.0), Vector3D.AxisX);
				lowerCap.Translate(this.blockScale.X, this.blockScale.Y + this.GetProject().BauteilNeu.GetSecondaryUnit().GetGain() - 0.1, this.blockScale.Z);
				this.extraMeshes.Add(lowerCap);
			}

			base.UpdateProgress(++this.stepZero, this.labelSize, this.stepZero.ToString(), worker, false); // 13

			// Thin boxes along the sides of each part, one per unit value: Offset at the left
			// edge, Span at the right, Weight at the top, Tolerance at the bottom, and Threshold
			// or Gain on the Y = 0 side. Math.Max(2.0, …) keeps each at least 2 thick, even when
			// the value is 0. BauteilBestand's boxes take the same RailSpacing and RailWidth
			// shifts as its box, and their height is NeuHalfExtents.Z.
			this.nutSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilBestand.GetPrimaryUnit().GetOffset()), this.GetProject().BauteilBestand.GetDepth(), this.NeuHalfExtents.Z);
			this.nutSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.GetProject().BauteilNeu.GetRailWidth());
			// Right-edge and top boxes start at the edge minus Span or Weight but are Max(2,
			// value) thick, so a value under 2 makes them reach past that edge by 2 − value.
			this.bracketSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilBestand.GetPrimaryUnit().GetSpan()), this.GetProject().BauteilBestand.GetDepth(), this.NeuHalfExtents.Z);
			this.bracketSolid.Translate(this.BestandHalfExtents.X - this.GetProject().BauteilBestand.GetPrimaryUnit().GetSpan() - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.GetProject().BauteilNeu.GetRailWidth());
			this.capSolid = Solid.CreateBox(this.GetProject().BauteilBestand.GetLength(), this.GetProject().BauteilBestand.GetDepth(), Math.Max(2.0, this.GetProject().BauteilBestand.GetPrimaryUnit().GetWeight()));
			this.capSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, this.BestandHalfExtents.Z - this.GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - this.GetProject().BauteilNeu.GetRailWidth());
			this.ribSolid = Solid.CreateBox(this.GetProject().BauteilBestand.GetLength(), Math.Max(2.0, this.GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold()), this.NeuHalfExtents.Z);
			this.ribSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.GetProject().BauteilNeu.GetRailWidth());
			this.plateSolid = Solid.CreateBox(this.GetProject().BauteilBestand.GetLength(), this.GetProject().BauteilBestand.GetDepth(), Math.Max(2.0, this.GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance()));
			this.plateSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			this.sleeveSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilBestand.GetSecondaryUnit().GetOffset()), this.GetProject().BauteilBestand.GetDepth(), this.NeuHalfExtents.Z);
			this.sleeveSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			this.railSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilBestand.GetSecondaryUnit().GetSpan()), this.GetProject().BauteilBestand.GetDepth(), this.NeuHalfExtents.Z);
			this.railSolid.Translate(this.BestandHalfExtents.X - this.GetProject().BauteilBestand.GetSecondaryUnit().GetSpan() - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			this.coverSolid = Solid.CreateBox(this.GetProject().BauteilBestand.GetLength(), Math.Max(2.0, this.GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold()), this.NeuHalfExtents.Z);
			this.coverSolid.Translate(-this.BestandHalfExtents.X - this.GetProject().BauteilNeu.GetRailSpacing(), 0.0, -this.BestandHalfExtents.Z - this.GetProject().BauteilNeu.GetRailWidth());
			// BauteilNeu's primary-unit boxes fill Z from 0 to NeuHalfExtents.Z and its secondary
			// ones from −NeuHalfExtents.Z to 0. springSolid and clampSolid start at Y = 0 and
			// extend Max(2, Gain) into positive Y, the region the BauteilNeu bars enter.
			this.wheelSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilNeu.GetPrimaryUnit().GetOffset()), this.GetProject().BauteilNeu.GetDepth(), this.NeuHalfExtents.Z);
			this.wheelSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), 0.0);
			this.shellSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilNeu.GetPrimaryUnit().GetSpan()), this.GetProject().BauteilNeu.GetDepth(), this.NeuHalfExtents.Z);
			this.shellSolid.Translate(this.NeuHalfExtents.X - this.GetProject().BauteilNeu.GetPrimaryUnit().GetSpan(), -this.GetProject().BauteilNeu.GetDepth(), 0.0);
			this.hingeSolid = Solid.CreateBox(this.GetProject().BauteilNeu.GetLength(), this.GetProject().BauteilNeu.GetDepth(), Math.Max(2.0, this.GetProject().BauteilNeu.GetPrimaryUnit().GetWeight()));
			this.hingeSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), this.NeuHalfExtents.Z - this.GetProject().BauteilNeu.GetPrimaryUnit().GetWeight());
			this.springSolid = Solid.CreateBox(this.GetProject().BauteilNeu.GetLength(), Math.Max(2.0, this.GetProject().BauteilNeu.GetPrimaryUnit().GetGain()), this.NeuHalfExtents.Z);
			this.springSolid.Translate(-this.NeuHalfExtents.X, 0.0, 0.0);
			this.knobSolid = Solid.CreateBox(this.GetProject().BauteilNeu.GetLength(), this.GetProject().BauteilNeu.GetDepth(), Math.Max(2.0, this.GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance()));
			this.knobSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
			this.axleSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilNeu.GetSecondaryUnit().GetOffset()), this.GetProject().BauteilNeu.GetDepth(), this.NeuHalfExtents.Z);
			this.axleSolid.Translate(-this.NeuHalfExtents.X, -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
			this.tubeSolid = Solid.CreateBox(Math.Max(2.0, this.GetProject().BauteilNeu.GetSecondaryUnit().GetSpan()), this.GetProject().BauteilNeu.GetDepth(), this.NeuHalfExtents.Z);
			this.tubeSolid.Translate(this.NeuHalfExtents.X - this.GetProject().BauteilNeu.GetSecondaryUnit().GetSpan(), -this.GetProject().BauteilNeu.GetDepth(), -this.NeuHalfExtents.Z);
			this.clampSolid = Solid.CreateBox(this.GetProject().BauteilNeu.GetLength(), Math.Max(2.0, this.GetProject().BauteilNeu.GetSecondaryUnit().GetGain()), this.NeuHalfExtents.Z);
			this.clampSolid.Translate(-this.NeuHalfExtents.X, 0.0, -this.NeuHalfExtents.Z);

			// X extents of the axis frame run from −BestandHalfExtents.X − frontHeight to
			// BestandHalfExtents.X + ScaleFactor. BauteilBestand's X offset is −RailSpacing, so
			// the frame widens by |RailSpacing| on that side: negative spacing extends EndPoint,
			// positive extends StartPoint, and zero changes neither.
			this.StartPoint = new Point3D(-this.BestandHalfExtents.X - this.frontHeight, 0.0, 0.0);
			this.EndPoint = new Point3D(this.BestandHalfExtents.X + this.ScaleFactor, 0.0, 0.0);
			if (this.GetProject().BauteilNeu.GetRailSpacing() < 0)
			{
				this.EndPoint.X += Math.Abs(this.GetProject().BauteilNeu.GetRailSpacing());
			}
			if (this.GetProject().BauteilNeu.GetRailSpacing() > 0)
			{
				this.StartPoint.X -= Math.Abs(this.GetProject().BauteilNeu.GetRailSpacing());
			}
			// The Y pair runs from −(BauteilNeu depth + sideHeight) to BauteilBestand depth +
			// sideWidth, and the Z pair from −BestandHalfExtents.Z − topHeight to
			// BestandHalfExtents.Z + topWidth. axisLine and pathLine are drawn through these
			// pairs.
			this.LowerPoint = new Point3D(0.0, -this.GetProject().BauteilNeu.GetDepth() - this.sideHeight, 0.0);
			this.UpperPoint = new Point3D(0.0, this.GetProject().BauteilBestand.GetDepth() + this.sideWidth, 0.0);
			this.BottomPoint = new Point3D(0.0, 0.0, -this.BestandHalfExtents.Z - this.topHeight);
			this.TopPoint = new Point3D(0.0, 0.0, this.BestandHalfExtents.Z + this.topWidth);
			// Dim gray, weight 1.5, a line type name from the string table, and not selectable.
			// LineTypeMethod byEntity makes the entity's own line type name take effect.
			this.axisLine = new Line(this.LowerPoint, this.UpperPoint);
			this.axisLine.ColorMethod = colorMethodType.byEntity;
			this.axisLine.Color = Color.DimGray;
			this.axisLine.LineTypeMethod = colorMethodType.byEntity;
			this.axisLine.LineTypeName = Resources2.StringTable.DecodeString(1010004);
			this.axisLine.LineWeight = 1.5f;
			this.axisLine.LineWeightMethod = colorMethodType.byEntity;
			this.axisLine.Selectable = false;
			// Load arrow on the Y axis, pointing by the sign of ComputeSnapshot().Depth(). A
			// negative value takes the +90° turn about Z and moves the base LabelOffset +
			// ConeHeight further toward −Y. Zero or positive takes −90° and sits on LowerPoint.
			this.frontMesh = Mesh.CreateArrow(this.BendRadius, this.LabelOffset, this.ConeBaseRadius, this.ConeHeight, this.ConeSegments, Mesh.natureType.Smooth);
			this.frontMesh.ColorMethod = colorMethodType.byEntity;
			this.frontMesh.Color = this.RebarColor;
			this.frontMesh.Selectable = true;
			this.frontMesh.GroupIndex = this.GetScene().gEhhULLKfP();
			if (this.GetProject().LoadsRebar.ComputeSnapshot().Depth() < 0)
			{
				this.frontMesh.Rotate(Utility.DegToRad(90.0), Vector3D.AxisZ);
				this.frontMesh.Translate(this.LowerPoint.X, this.LowerPoint.Y - this.LabelOffset - this.ConeHeight, this.LowerPoint.Z);
			}
			else
			{
				this.frontMesh.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisZ);
				this.frontMesh.Translate(this.LowerPoint.X, this.LowerPoint.Y, this.LowerPoint.Z);
			}

			// The label shows the absolute value after NormalizeToPoundForce, so the sign appears
			// only as the arrow direction. ComputeSnapshot is called again here rather than
			// reused.
			double shearForce = Math.Abs(UnitConversions.NormalizeToPoundForce(this.GetProject().LoadsRebar.ComputeSnapshot().Depth(), this.GetProject().Unit));

			// The text is the value formatted with PrecisionForce, then a separator string from
			// the table, then Unit.Force, rendered with SubtitleFont and LabelColor. LabelImage is
			// reused for the second label, so each leader takes its image before the field is
			// overwritten.
			this.LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(shearForce.ToString(this.GetProject().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1010024) + this.GetProject().Unit.Force, SubtitleFont, this.LabelColor);
			// Whichever branch ran, the leader anchors at LowerPoint.Y − LabelOffset − ConeHeight,
			// with a screen offset of (−55, 20) and bottom-centre alignment.
			this.mainLeader = new LeaderAndImage(this.LowerPoint.X, this.LowerPoint.Y - this.LabelOffset - this.ConeHeight, this.LowerPoint.Z, this.LabelImage, Color.Black, new Vector2D(-55, 20));
			this.mainLeader.Selectable = true;
			this.mainLeader.Alignment = System.Drawing.ContentAlignment.BottomCenter;
			this.pathLine = new Line(this.BottomPoint, this.TopPoint);
			this.pathLine.ColorMethod = colorMethodType.byEntity;
			this.pathLine.Color = Color.DimGray;
			this.pathLine.LineTypeMethod = colorMethodType.byEntity;
			this.pathLine.LineTypeName = Resources2.StringTable.DecodeString(1010030);
			this.pathLine.LineWeight = 1.5f;
			this.pathLine.LineWeightMethod = colorMethodType.byEntity;
			this.pathLine.Selectable = false;
			// Second arrow on the Z axis, with the same shape and colour, pointing by the sign of
			// ComputeSnapshot().Length(). A positive value turns +90° about Y at BottomPoint; zero
			// or negative turns −90° and moves down by LabelOffset + ConeHeight.
			this.topMesh = Mesh.CreateArrow(this.BendRadius, this.LabelOffset, this.ConeBaseRadius, this.ConeHeight, this.ConeSegments, Mesh.natureType.Smooth);
			this.topMesh.ColorMethod = colorMethodType.byEntity;
			this.topMesh.Color = this.RebarColor;
			this.topMesh.Selectable = true;
			this.topMesh.GroupIndex = this.GetScene().XdfhRy6igm();
			if (this.GetProject().LoadsRebar.ComputeSnapshot().Length() > 0)
			{
				this.topMesh.Rotate(Utility.DegToRad(90.0), Vector3D.AxisY);
				this.topMesh.Translate(this.BottomPoint.X, this.BottomPoint.Y, this.BottomPoint.Z);
			}
			else
			{
				this.topMesh.Rotate(Utility.DegToRad(-90.0), Vector3D.AxisY);
				this.topMesh.Translate(this.BottomPoint.X, this.BottomPoint.Y, this.BottomPoint.Z - this.LabelOffset - this.ConeHeight);
			}

			// Same absolute value and label text as above, taken from Length().
			double axialForce = Math.Abs(UnitConversions.NormalizeToPoundForce(this.GetProject().LoadsRebar.ComputeSnapshot().Length(), this.GetProject().Unit));

			this.LabelImage = Formatting2.LabelTextFactory.CreateLabelImage(axialForce.ToString(this.GetProject().Unit.PrecisionForce) + Resources2.StringTable.DecodeString(1010050) + this.GetProject().Unit.Force, SubtitleFont, this.LabelColor);
			// Anchored at BottomPoint.Z − LabelOffset − ConeHeight in both cases, with offset (55,
			// −20) and top-centre alignment, the mirror of the first leader.
			this.noteLeader = new LeaderAndImage(this.BottomPoint.X, this.BottomPoint.Y, this.BottomPoint.Z - this.LabelOffset - this.ConeHeight, this.LabelImage, Color.Black, new Vector2D(55, -20));
			this.noteLeader.Selectable = true;
			this.noteLeader.Alignment = System.Drawing.ContentAlignment.TopCenter;
		}
	}
}
