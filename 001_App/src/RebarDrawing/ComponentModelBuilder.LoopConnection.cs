/*
 * Builds the geometry for two rectangular blocks and their bars: the block sized by BauteilBestand
 * lies below Z = 0 and the block sized by BauteilNeu stands on it from Z = 0 upward. BuildGeometry
 * runs as one long sequence of stages. Each stage reads sizes from GetProject() and creates
 * Eyeshot solids, dimensions, meshes, lines or leader labels. The results go into fields of the
 * partial ComponentModelBuilder class or into the frontMeshes, topMeshes, sideMeshes and
 * extraMeshes lists, which must already exist. After each stage the shared stepZero counter is
 * incremented and reported through UpdateProgress with the given worker.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using ThemePalette;
using Units;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot;
using devDept.Geometry;

namespace RebarDrawing
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;

/// <summary>
///
/// Worker
///
/// </summary>
internal partial class ComponentModelBuilder : WorkUnit
{

///
private void BuildGeometry(BackgroundWorker worker)
{
	// labelSize is the second argument of every UpdateProgress call in this method. A full run
	// increments stepZero exactly 13 times, so the value matches the number of progress stages;
	// adding or removing a stage means changing both.
	labelSize = 13;

	// The BauteilBestand box is moved down by its full height below, so its top face lies at Z = 0
	// and its bottom at minus the height. Setting the grid plane to that Z puts the grid at the
	// bottom face. Example: height 40 gives a grid at Z = -40 and a box spanning Z -40 to 0.
	GetLayout().Grid.Plane.Origin.Z = -GetProject().BauteilBestand.GetHeight();


	/// BESTANDSBAUTEILE
	/// ***************************************************************************************
	/// ***************************************************************************************

	// Bestand BBox
	baseSolid = Solid.CreateBox(
		GetProject().BauteilBestand.GetLength(),
		GetProject().BauteilBestand.GetDepth(),
		GetProject().BauteilBestand.GetHeight());

	// The box takes its colour from the entity and cannot be picked. The material named by
	// unitText is mapped cubically at 0.25 scale in both directions.
	baseSolid.ColorMethod = colorMethodType.byEntity;
	baseSolid.Selectable = false;
	baseSolid.ApplyMaterial(unitText, textureMappingType.Cubic, 0.25, 0.25);

	// CreateBox builds the box from the origin into positive X, Y and Z. This shift therefore
	// starts X at -BestandHalfExtents.X minus the rail spacing and Y at -BestandHalfExtents.Y, and
	// makes Z run from minus the height to 0. Example: half extent X 50, length 100 and rail
	// spacing 10 give X from -60 to 40. The same X and Y shift recurs for every BauteilBestand
	// item below, so changing it here alone would misalign dimensions and bars.
	baseSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetHeight());

	///
	stepZero++;
	// First progress stage: the BauteilBestand box is ready.
	UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

	/// Bemassung
	{
		// The width dimension is first laid out in the XY plane along X, from 0 to the block
		// length, with its dimension line textHeight toward -Y. The last constructor argument is
		// the text height, which the Height assignment below replaces with textWidth.
		widthDim = new LinearDim(
			Plane.XY,
			new Point3D(0, 0, 0),
			new Point3D(GetProject().BauteilBestand.GetLength(), 0, 0),
			new Point3D(GetProject().BauteilBestand.GetLength() / 2, -textHeight, 0),
			18);

		widthDim.Height = textWidth;
		// A 90 degree turn about X maps (x, y, z) to (x, -z, y). The dimension line at y =
		// -textHeight therefore moves to z = -textHeight, and the whole dimension stands upright
		// in the XZ plane below the measured edge.
		widthDim.Rotate(Utility.DegToRad(90d), Vector3D.AxisX);

		// This uses the same shift as the box, so the dimension spans the front bottom edge and
		// its line ends up at Z = -height - textHeight.
		widthDim.Translate(
			-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
			-BestandHalfExtents.Y,
			-GetProject().BauteilBestand.GetHeight());

		// Arrowheads, a zero extension offset and an entity-level line weight are set here; the
		// same block of settings is repeated for every dimension in this method so they all look
		// alike.
		widthDim.LeftArrowhead = arrowStyle;
		widthDim.RightArrowhead = arrowStyle;
		widthDim.ArrowheadSize = arrowScale;
		widthDim.ExtLineOffset = 0;
		widthDim.LineWeight = lineWeight;
		widthDim.LineWeightMethod = colorMethodType.byEntity;

		// fontName is only a scratch string. Each dimension's text is the raw block size passed
		// through UnitConversions.NormalizeToMetric with the project unit and formatted with
		// Unit.PrecisionLength, and TextOverride shows that text instead of the measured geometry.
		fontName = UnitConversions.NormalizeToMetric(
			GetProject().BauteilBestand.GetLength(),
			GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);

		widthDim.TextOverride = fontName;

		///
		heightDim = new LinearDim(
			Plane.YZ,
			new Point3D(0, 0, 0),
			new Point3D(0, GetProject().BauteilBestand.GetDepth(), 0),
			new Point3D(0, GetProject().BauteilBestand.GetDepth() / 2, -textHeight),
			18);

		// heightDim runs along Y, from 0 to the block depth, with its line textHeight below in Z.
		// Its text shows GetDepth, whatever its name suggests.
		heightDim.Height = textWidth;

		// Adding the block length to the X shift moves this dimension to the right-hand bottom
		// edge, where it measures the depth.
		heightDim.Translate(
			-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetLength(),
			-BestandHalfExtents.Y,
			-GetProject().BauteilBestand.GetHeight());

		heightDim.LeftArrowhead = arrowStyle;
		heightDim.RightArrowhead = arrowStyle;
		heightDim.ArrowheadSize = arrowScale;
		heightDim.ExtLineOffset = 0;
		heightDim.LineWeight = lineWeight;
		heightDim.LineWeightMethod = colorMethodType.byEntity;

		fontName = UnitConversions.NormalizeToMetric(
			GetProject().BauteilBestand.GetDepth(),
			GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);

		heightDim.TextOverride = fontName;

		///
		var depthPlane = new Plane(
			new Point3D(0, 80, 0),
			Vector3D.AxisZ,
			new Vector3D(-1, 0, 0));


		// depthPlane uses Z and -X as its two in-plane directions, so it is a vertical plane. The
		// dimension runs up from Z = 0 to the block height with its line textHeight along +X, and
		// its text shows GetHeight.
		depthDim = new LinearDim(
			depthPlane,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, GetProject().BauteilBestand.GetHeight()),
			new Point3D(textHeight, 0, GetProject().BauteilBestand.GetHeight() / 2),
			18);

		depthDim.Height = textWidth;

		// The shift puts this vertical dimension on the right edge at Y = +BestandHalfExtents.Y,
		// reaching from the bottom face up to Z = 0.
		depthDim.Translate(
			-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetLength(),
			BestandHalfExtents.Y,
			-GetProject().BauteilBestand.GetHeight());

		depthDim.LeftArrowhead = arrowStyle;
		depthDim.RightArrowhead = arrowStyle;
		depthDim.ArrowheadSize = arrowScale;
		depthDim.ExtLineOffset = 0;
		depthDim.LineWeight = lineWeight;
		depthDim.LineWeightMethod = colorMethodType.byEntity;

		fontName = UnitConversions.NormalizeToMetric(
			GetProject().BauteilBestand.GetHeight(),
			GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);

		depthDim.TextOverride = fontName;
	}

	///
	stepZero++;
	// Second stage: the three BauteilBestand dimensions are ready.
	UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

	/// Neu BRep
	{
		// These are the eight corners of the BauteilNeu box in local coordinates. The first four
		// lie on Z = 0 in the order (0,0), (L,0), (L,D), (0,D), and the next four repeat them at Z
		// = height. The point names do not describe these positions; every face below is built
		// only from the coordinates.
		originPoint = new Point3D(0, 0, 0);
		startPoint = new Point3D(GetProject().BauteilNeu.GetLength(), 0, 0);
		endPoint = new Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), 0);
		centerPoint = new Point3D(0, GetProject().BauteilNeu.GetDepth(), 0);

		anchorPoint = new Point3D(0, 0, GetProject().BauteilNeu.GetHeight());
		targetPoint = new Point3D(GetProject().BauteilNeu.GetLength(), 0, GetProject().BauteilNeu.GetHeight());
		offsetPoint = new Point3D(GetProject().BauteilNeu.GetLength(), GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());
		cornerPoint = new Point3D(0, GetProject().BauteilNeu.GetDepth(), GetProject().BauteilNeu.GetHeight());

		// Each list holds the points of one edge. The loops below turn a list of n points into n -
		// 1 consecutive lines, so a two-point list yields one line.
		frontPoints = new List<Point3D>();
		topPoints = new List<Point3D>();
		sidePoints = new List<Point3D>();
		dimensionPoints = new List<Point3D>();

		guidePoints = new List<Point3D>();
		measurePoints = new List<Point3D>();
		labelPoints = new List<Point3D>();
		leaderPoints = new List<Point3D>();

		frontPoints.Add(originPoint);
		frontPoints.Add(startPoint);

		topPoints.Add(startPoint);
		topPoints.Add(endPoint);

		sidePoints.Add(endPoint);
		sidePoints.Add(centerPoint);

		dimensionPoints.Add(centerPoint);
		dimensionPoints.Add(originPoint);

		///
		guidePoints.Add(anchorPoint);
		guidePoints.Add(targetPoint);

		// The front top edge is replaced by the points that CreateSpacedPoints returns from
		// anchorPoint to targetPoint, and the back top edge likewise from offsetPoint to
		// cornerPoint. The top loop stays closed only if those lists start and end at the given
		// corners.
		guidePoints = CreateSpacedPoints(anchorPoint, targetPoint, CurveJoinMode.Forward);

		measurePoints.Add(targetPoint);
		measurePoints.Add(offsetPoint);

		labelPoints.Add(offsetPoint);
		labelPoints.Add(cornerPoint);

		labelPoints = CreateSpacedPoints(offsetPoint, cornerPoint, CurveJoinMode.Backward);

		leaderPoints.Add(cornerPoint);
		leaderPoints.Add(anchorPoint);

		/// Unten
		var bottomCurve = new CompositeCurve();

		// The four bottom edges are chained origin, startPoint, endPoint, centerPoint and back to
		// the origin, giving a closed rectangle that CreatePlanar can fill.
		for (var i = 0; i < frontPoints.Count - 1; i++)
		{
			bottomCurve.CurveList.Add(new Line(frontPoints[i], frontPoints[i + 1]));
		}
		for (var i = 0; i < topPoints.Count - 1; i++)
		{
			bottomCurve.CurveList.Add(new Line(topPoints[i], topPoints[i + 1]));
		}
		for (var i = 0; i < sidePoints.Count - 1; i++)
		{
			bottomCurve.CurveList.Add(new Line(sidePoints[i], sidePoints[i + 1]));
		}
		for (var i = 0; i < dimensionPoints.Count - 1; i++)
		{
			bottomCurve.CurveList.Add(new Line(dimensionPoints[i], dimensionPoints[i + 1]));
		}
		mainSolid = Solid.CreatePlanar(bottomCurve, 1);
		mainSolid.ColorMethod = colorMethodType.byEntity;
		mainSolid.Color = gridColor;
		mainSolid.Selectable = false;
		mainSolid.ApplyMaterial(noteText, textureMappingType.Plane, 0.25, 0.25);
		// Each BauteilNeu face is moved by minus its half extents in X and Y only. The block
		// therefore stands on the BauteilBestand top face at Z = 0 and reaches up to its own
		// height.
		mainSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

		///
		stepZero++;
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

		/// Oben
		var topCurve = new CompositeCurve();

		// The top loop runs along the front, right, back and left edges in that order. The front
		// and back edges are split into as many segments as CreateSpacedPoints produced.
		for (var i = 0; i < guidePoints.Count - 1; i++)
		{
			topCurve.CurveList.Add(new Line(guidePoints[i], guidePoints[i + 1]));
		}
		for (var i = 0; i < measurePoints.Count - 1; i++)
		{
			topCurve.CurveList.Add(new Line(measurePoints[i], measurePoints[i + 1]));
		}
		for (var i = 0; i < labelPoints.Count - 1; i++)
		{
			topCurve.CurveList.Add(new Line(labelPoints[i], labelPoints[i + 1]));
		}
		for (var i = 0; i < leaderPoints.Count - 1; i++)
		{
			topCurve.CurveList.Add(new Line(leaderPoints[i], leaderPoints[i + 1]));
		}

		auxSolid = Solid.CreatePlanar(topCurve, 1);
		auxSolid.ColorMethod = colorMethodType.byEntity;
		auxSolid.Color = dimColor;
		auxSolid.Selectable = false;
		auxSolid.ApplyMaterial(noteText, textureMappingType.Plane, 1, 1);
		auxSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);


		/// UBI
		indexA = System.Convert.ToInt32(Math.Truncate((targetPoint.X - anchorPoint.X) / 35.1));

		// indexA is the top front edge length divided by 35.1 and truncated, and the array holds
		// four entries per unit. Example: length 100 gives 100 / 35.1 = 2.85, truncated to 2, so
		// an array of 8. The array is only allocated here, and every entry is null.
		solidArrayB = new Solid[indexA * 4];

		// Both texture scales stay at 1 and are used only for the front face below.
		var textureScaleU = 1d;
		var textureScaleV = 1d;

		///
		stepZero++;
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

		/// RECHTS
		var rightCurve = new CompositeCurve();

		// Each side face is a closed loop of four corners: right at X = L, back at Y = D, left at
		// X = 0 and front at Y = 0. The corner order in each loop keeps the edges joined end to
		// end, which CreatePlanar needs.
		rightCurve.CurveList.Add(new Line(startPoint, endPoint));
		rightCurve.CurveList.Add(new Line(endPoint, offsetPoint));
		rightCurve.CurveList.Add(new Line(offsetPoint, targetPoint));
		rightCurve.CurveList.Add(new Line(targetPoint, startPoint));

		secondarySolid = Solid.CreatePlanar(rightCurve, 1);
		secondarySolid.ColorMethod = colorMethodType.byEntity;
		secondarySolid.Color = dimColor;
		secondarySolid.Selectable = false;
		secondarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
		secondarySolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

		///
		stepZero++;
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

		/// HINTEN
		var backCurve = new CompositeCurve();

		backCurve.CurveList.Add(new Line(endPoint, centerPoint));
		backCurve.CurveList.Add(new Line(centerPoint, cornerPoint));
		backCurve.CurveList.Add(new Line(cornerPoint, offsetPoint));
		backCurve.CurveList.Add(new Line(offsetPoint, endPoint));

		sectionSolid = Solid.CreatePlanar(backCurve, 1);
		sectionSolid.ColorMethod = colorMethodType.byEntity;
		sectionSolid.Color = dimColor;
		sectionSolid.Selectable = false;
		sectionSolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
		sectionSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

		///
		stepZero++;
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

		/// LINKS
		var leftCurve = new CompositeCurve();

		leftCurve.CurveList.Add(new Line(centerPoint, originPoint));
		leftCurve.CurveList.Add(new Line(originPoint, anchorPoint));
		leftCurve.CurveList.Add(new Line(anchorPoint, cornerPoint));
		leftCurve.CurveList.Add(new Line(cornerPoint, centerPoint));

		tertiarySolid = Solid.CreatePlanar(leftCurve, 1);
		tertiarySolid.ColorMethod = colorMethodType.byEntity;
		tertiarySolid.Color = dimColor;
		tertiarySolid.Selectable = false;
		tertiarySolid.ApplyMaterial(noteText, textureMappingType.Cubic, 1, 1);
		tertiarySolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

		///
		stepZero++;
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

		/// VORNE
		var frontCurve = new CompositeCurve();

		frontCurve.CurveList.Add(new Line(originPoint, startPoint));
		frontCurve.CurveList.Add(new Line(startPoint, targetPoint));
		frontCurve.CurveList.Add(new Line(targetPoint, anchorPoint));
		frontCurve.CurveList.Add(new Line(anchorPoint, originPoint));

		profileSolid = Solid.CreatePlanar(frontCurve, 1);
		profileSolid.ColorMethod = colorMethodType.byEntity;
		profileSolid.Color = frontColor;
		profileSolid.Selectable = false;
		// Only the front face takes frontColor. The top, right, back and left faces share
		// dimColor, and the bottom face uses gridColor.
		profileSolid.ApplyMaterial(noteText, textureMappingType.Cubic, textureScaleU, textureScaleV);
		profileSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

		///
		stepZero++;
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
	}

	/// Bemassung Neu
	{
		// This dimension measures the BauteilNeu length. It is built in XY with its line
		// textHeight toward +Y, and after the 90 degree turn about X that offset becomes +Z,
		// placing the line textHeight above the top face.
		spacingDim = new LinearDim(
			Plane.XY,
			new Point3D(0, 0, 0),
			new Point3D(GetProject().BauteilNeu.GetLength(), 0, 0),
			new Point3D(GetProject().BauteilNeu.GetLength() / 2, textHeight, 0),
			18);

		spacingDim.Height = textWidth;
		spacingDim.Rotate(Utility.DegToRad(90d), Vector3D.AxisX);

		// Shifting by +NeuHalfExtents.Y in Y and by the block height in Z places the dimension on
		// the top edge at that Y. Its text shows GetLength.
		spacingDim.Translate(
			-NeuHalfExtents.X,
			NeuHalfExtents.Y,
			GetProject().BauteilNeu.GetHeight());

		spacingDim.LeftArrowhead = arrowStyle;
		spacingDim.RightArrowhead = arrowStyle;
		spacingDim.ArrowheadSize = arrowScale;
		spacingDim.ExtLineOffset = 0;
		spacingDim.LineWeight = lineWeight;
		spacingDim.LineWeightMethod = colorMethodType.byEntity;

		fontName = UnitConversions.NormalizeToMetric(
			GetProject().BauteilNeu.GetLength(),
			GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);

		spacingDim.TextOverride = fontName;

		///
		angleDim = new LinearDim(
			Plane.YZ,
			new Point3D(0, 0, 0),
			new Point3D(0, GetProject().BauteilNeu.GetDepth(), 0),
			new Point3D(0, GetProject().BauteilNeu.GetDepth() / 2, textHeight),
			18);

		angleDim.Height = textWidth;

		// The depth dimension sits on the top left edge, starting from -NeuHalfExtents.Y. Its line
		// lies textHeight above the top face because the offset point is given at +textHeight in
		// Z.
		angleDim.Translate(
			-NeuHalfExtents.X,
			-NeuHalfExtents.Y,
			GetProject().BauteilNeu.GetHeight());

		angleDim.LeftArrowhead = arrowStyle;
		angleDim.RightArrowhead = arrowStyle;
		angleDim.ArrowheadSize = arrowScale;
		angleDim.ExtLineOffset = 0;
		angleDim.LineWeight = lineWeight;
		angleDim.LineWeightMethod = colorMethodType.byEntity;

		fontName = UnitConversions.NormalizeToMetric(
			GetProject().BauteilNeu.GetDepth(),
			GetProject().Unit).ToString(GetProject().Unit.PrecisionLength);

		angleDim.TextOverride = fontName;

	}
	///
	stepZero++;
	UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

	// These locals are shared by the four bar stages and both stirrup blocks, and each stage
	// overwrites them, so no stage may rely on values left by an earlier one. cylinderSlices sets
	// the segment count of every cylinder, including the caps.
	double barDiameter;
	double barSpacing;
	var cylinderSlices = 150;
	double textureScale;
	double bendRadius;
	double barLength;

	/// Lasten Bestand + Neu
	{
		/// Lasten Bestand
		/// ***************************************************************************************
		switch (GetProject().BauteilBestand.GetPrimaryUnit().GetMode())
		{
			// With BarsOnly, the bar diameter and spacing come from GetBaseValue and GetRate. With
			// either stirrup kind they come from GetAlternateValue and GetAlternateRate, while the
			// stirrups further down take GetMaxValue and GetDelay.
			case BarLayouts.LayoutKind.BarsOnly:
				{
					barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetBaseValue();
					barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetRate();
				}
				break;
			case BarLayouts.LayoutKind.OpenStirrups:
			case BarLayouts.LayoutKind.ClosedStirrups:
				{
					barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue();
					barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateRate();
				}
				break;
			default:
				// Any other layout kind stops the build with ArgumentOutOfRangeException, whose
				// message is ThemeColors.StoredText followed by a fixed code. Nothing after this
				// point runs, so fields assigned later keep their earlier values.
				throw new ArgumentOutOfRangeException(
					ThemeColors.StoredText + "WPDNFSI7");
		}

		// Both values are derived from the bar diameter by helper methods and passed as the two
		// mapping arguments of ApplyTextureMapping on every bar of this stage.
		textureScale = GetBarTextureScale(barDiameter);
		bendRadius = GetBarBendRadius(barDiameter);
		// Bars run along Y over the block depth minus the unit's threshold and 0.02. Example:
		// depth 100 and threshold 5 give a length of 94.98.
		barLength = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - 0.02;

		// One bar is made per GetPriority(). With zero or a negative count the loop does not run,
		// and this stage assigns no bar meshes and no flangeSolid.
		for (var i = 0; i < GetProject().BauteilBestand.GetPrimaryUnit().GetPriority(); ++i)
		{
			// The first bar's centre X is the block's left face plus GetOffset, half a diameter
			// and 0.1, and each further bar adds barSpacing. Example: half extent 50, rail spacing
			// 10, offset 5, diameter 1.2 and spacing 15 give -54.3, -39.3 and -24.3. Z puts the
			// bar axis half a diameter plus GetWeight plus 0.2 below Z = 0.
			blockOrigin = new Point3D(
				-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetPrimaryUnit().GetOffset() + barDiameter / 2 + 0.1 + i * barSpacing,
				-BestandHalfExtents.Y + GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() + 0.01,
				-barDiameter / 2 - GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - 0.2);

			// blockScale is the far end of the same bar, barLength further along +Y.
			blockScale = new Point3D(
				blockOrigin.X,
				blockOrigin.Y + barLength,
				blockOrigin.Z);

			if (i == 0)
			{
				// For the first bar, one box is made for the whole row. In Y and Z it is barLength
				// and the diameter plus 2 and reaches 1 unit past the bar on each side. In X it is
				// the row width, (count - 1) * spacing + diameter, starting 1 unit left of the
				// first bar's edge.
				flangeSolid = Solid.CreateBox(
					((GetProject().BauteilBestand.GetPrimaryUnit().GetPriority() - 1) * barSpacing) + barDiameter,
					barLength + 2,
					barDiameter + 2);
				flangeSolid.Translate(
					blockOrigin.X - barDiameter / 2 - 1,
					blockOrigin.Y - 1,
					blockOrigin.Z - barDiameter / 2 - 1);
			}
			///
			var barMesh = Mesh.CreateCylinder(
				barDiameter / 2,
				new Point3D(0, 0, 0),
				new Point3D(0, 0, barLength),
				cylinderSlices,
				Mesh.natureType.Smooth);
			barMesh.Selectable = true;
			// The bars and stirrups of this stage get their group index from
			// GetExistingPrimaryGroup, and the secondary stage uses GetExistingSecondaryGroup.
			barMesh.GroupIndex = GetScene().GetExistingPrimaryGroup();
			barMesh.ColorMethod = colorMethodType.byEntity;
			barMesh.Color = Color.FromArgb(255, 196, 98, 5);
			barMesh.ApplyMaterial(
				GetProject().LoadsRebar.ToString(),
				textureMappingType.Cylindrical, 1, 1);
			barMesh.ApplyTextureMapping(
				textureMappingType.Cylindrical,
				textureScale,
				bendRadius);
			// CreateCylinder builds the bar along +Z from the origin. Turning it -90 degrees about
			// X maps (0, 0, L) to (0, L, 0), so after the translation the bar runs along Y from
			// blockOrigin to blockScale.
			barMesh.Rotate(Utility.DegToRad(-90d), Vector3D.AxisX);
			barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
			frontMeshes.Add(barMesh);

			// Short cylinders, 0.2 long, with the same radius and a lighter colour mark the bar
			// ends and cannot be picked. The start cap is moved 0.1 back, so it spans from 0.1
			// before to 0.1 after the bar start.
			Mesh startCap = Mesh.CreateCylinder(
				barDiameter / 2,
				new Point3D(0, 0, 0),
				new Point3D(0, 0, 0.2),
				cylinderSlices,
				Mesh.natureType.Smooth);
			startCap.Selectable = false;
			startCap.ColorMethod = colorMethodType.byEntity;
			startCap.Color = Color.FromArgb(188, 132, 84);
			startCap.Rotate(Utility.DegToRad(-90d), Vector3D.AxisX);
			startCap.Translate(blockOrigin.X, blockOrigin.Y - 0.1, blockOrigin.Z);
			frontMeshes.Add(startCap);

			Mesh endCap = Mesh.CreateCylinder(
				barDiameter / 2,
				new Point3D(0, 0, 0),
				new Point3D(0, 0, 0.2),
				cylinderSlices,
				Mesh.natureType.Smooth);
			endCap.Selectable = false;
			endCap.ColorMethod = colorMethodType.byEntity;
			endCap.Color = Color.FromArgb(188, 132, 84);
			endCap.Rotate(Utility.DegToRad(-90d), Vector3D.AxisX);
			endCap.Translate(blockScale.X, blockScale.Y + 0.1, blockScale.Z);
			frontMeshes.Add(endCap);


		}

		/// ---> Bügel
		if (GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.OpenStirrups ||
			GetProject().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.ClosedStirrups)
		{
			barDiameter = GetProject().BauteilBestand.GetPrimaryUnit().GetMaxValue();
			barSpacing = GetProject().BauteilBestand.GetPrimaryUnit().GetDelay();
			// Stirrups are spread over the block depth minus the threshold and one stirrup
			// diameter. The number of gaps is floored, and the leftover is split evenly as a
			// margin at both ends.
			var stirrupRange = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - barDiameter;

			// Example: range 89 and spacing 20 give 4 gaps and a margin of (89 - 80) / 2 = 4.5.
			// The loop runs while i <= count, so there are 5 stirrups, 20 apart, beginning 4.5
			// past the threshold plus half a diameter.
			var stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / barSpacing));
			var stirrupMargin = (stirrupRange - stirrupCount * barSpacing) / 2;

			///
			barLength = GetProject().BauteilBestand.GetLength() - (2 * GetProject().MindestBetonDeckung);

			// Each stirrup is the block length minus MindestBetonDeckung at both ends, and it
			// starts MindestBetonDeckung in from the left face.
			for (var i = 0; i <= stirrupCount; ++i)
			{
				// Stirrup Z lies half the stirrup diameter, plus GetWeight, plus
				// GetAlternateValue, minus 0.01, below Z = 0.
				var stirrupOrigin = new Point3D(
					-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().MindestBetonDeckung,
					-BestandHalfExtents.Y + i * barSpacing + GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() + barDiameter / 2 + stirrupMargin,
					-barDiameter / 2 - GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - GetProject().BauteilBestand.GetPrimaryUnit().GetAlternateValue() + 0.01);

				var stirrupMesh = Mesh.CreateCylinder(
					barDiameter / 2,
					new Point3D(0, 0, 0),
					new Point3D(0, 0, barLength),
					cylinderSlices,
					Mesh.natureType.Smooth);
				stirrupMesh.Selectable = true;
				stirrupMesh.GroupIndex = GetScene().GetExistingPrimaryGroup();
				stirrupMesh.ColorMethod = colorMethodType.byEntity;
				stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
				stirrupMesh.ApplyMaterial(
					GetProject().LoadsRebar.ToString(),
					textureMappingType.Cylindrical, 1, 1);
				stirrupMesh.ApplyTextureMapping(
					textureMappingType.Cylindrical,
					textureScale,
					bendRadius);
				// A +90 degree turn about Y maps (0, 0, L) to (L, 0, 0), so each stirrup runs
				// along +X from stirrupOrigin, across the bars laid along Y.
				stirrupMesh.Rotate(Utility.DegToRad(90d), Vector3D.AxisY);
				stirrupMesh.Translate(
					stirrupOrigin.X,
					stirrupOrigin.Y,
					stirrupOrigin.Z);
				frontMeshes.Add(stirrupMesh);
			}
		}

		///
		stepZero++;
		// The BauteilBestand primary bars and stirrups are done.
		UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

		/// Lasten Neu
		/// ***************************************************************************************

		switch (GetProject().BauteilBestand.GetSecondaryUnit().GetMode())
		{
			// This repeats the layout selection above, now reading
			// BauteilBestand.GetSecondaryUnit, with its own error code.
			case BarLayouts.LayoutKind.BarsOnly:
				{
					barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetBaseValue();
					barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetRate();
				}
				break;
			case BarLayouts.LayoutKind.OpenStirrups:
			case BarLayouts.LayoutKind.ClosedStirrups:
				{
					barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue();
					barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateRate();
				}
				break;
			default:
				throw new ArgumentOutOfRangeException(
					ThemeColors.StoredText + "ZJRTMAB0");
		}

		textureScale = GetBarTextureScale(barDiameter);
		bendRadius = GetBarBendRadius(barDiameter);
		barLength = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - 0.02;

		for (var i = 0; i < GetProject().BauteilBestand.GetSecondaryUnit().GetPriority(); ++i)
		{
			// This row sits near the bottom face, at Z = -height plus half a diameter, 0.2 and
			// GetTolerance. X and Y follow the primary row's rule, using the secondary unit's
			// offset and threshold.
			blockOrigin = new Point3D(
				-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().BauteilBestand.GetSecondaryUnit().GetOffset() + barDiameter / 2 + 0.1 + i * barSpacing,
				-BestandHalfExtents.Y + GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() + 0.01,
				-GetProject().BauteilBestand.GetHeight() + barDiameter / 2 + 0.2 + GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance());

			blockScale = new Point3D(
				blockOrigin.X,
				blockOrigin.Y + barLength,
				blockOrigin.Z);

			if (i == 0)
			{
				boltSolid = Solid.CreateBox(
					((GetProject().BauteilBestand.GetSecondaryUnit().GetPriority() - 1) * barSpacing) + barDiameter,
					barLength + 2,
					barDiameter + 2);
				boltSolid.Translate(
					blockOrigin.X - barDiameter / 2 - 1,
					blockOrigin.Y - 1,
					blockOrigin.Z - barDiameter / 2 - 1);
			}
			///
			var barMesh = Mesh.CreateCylinder(
				barDiameter / 2,
				new Point3D(0, 0, 0),
				new Point3D(0, 0, barLength),
				cylinderSlices,
				Mesh.natureType.Smooth);
			barMesh.Selectable = true;
			// Secondary bars and stirrups go into the secondary group and the topMeshes list.
			barMesh.GroupIndex = GetScene().GetExistingSecondaryGroup();
			barMesh.ColorMethod = colorMethodType.byEntity;
			barMesh.Color = Color.FromArgb(255, 196, 98, 5);
			barMesh.ApplyMaterial(
				GetProject().LoadsRebar.ToString(), 
				textureMappingType.Cylindrical, 1, 1);
			barMesh.ApplyTextureMapping(
				textureMappingType.Cylindrical,
				textureScale,
				bendRadius);
			barMesh.Rotate(Utility.DegToRad(-90d), Vector3D.AxisX);
			barMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
			topMeshes.Add(barMesh);

			Mesh startCap = Mesh.CreateCylinder(
				barDiameter / 2,
				new Point3D(0, 0, 0),
				new Point3D(0, 0, 0.2),
				cylinderSlices,
				Mesh.natureType.Smooth);
			startCap.Selectable = false;
			startCap.ColorMethod = colorMethodType.byEntity;
			startCap.Color = Color.FromArgb(188, 132, 84);
			startCap.Rotate(Utility.DegToRad(-90d), Vector3D.AxisX);
			startCap.Translate(blockOrigin.X, blockOrigin.Y - 0.1, blockOrigin.Z);
			topMeshes.Add(startCap);

			Mesh endCap = Mesh.CreateCylinder(
				barDiameter / 2,
				new Point3D(0, 0, 0),
				new Point3D(0, 0, 0.2),
				cylinderSlices,
				Mesh.natureType.Smooth);
			endCap.Selectable = false;
			endCap.ColorMethod = colorMethodType.byEntity;
			endCap.Color = Color.FromArgb(188, 132, 84);
			endCap.Rotate(Utility.DegToRad(-90d), Vector3D.AxisX);
			endCap.Translate(blockScale.X, blockScale.Y + 0.1, blockScale.Z);
			topMeshes.Add(endCap);

		}

		/// ---> Bügel
		if (GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.OpenStirrups ||
		GetProject().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.ClosedStirrups)
		{
			barDiameter = GetProject().BauteilBestand.GetSecondaryUnit().GetMaxValue();
			barSpacing = GetProject().BauteilBestand.GetSecondaryUnit().GetDelay();
			var stirrupRange = GetProject().BauteilBestand.GetDepth() - GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - barDiameter;

			var stirrupCount = UnitConversions.ToInt32(Math.Floor(stirrupRange / barSpacing));
			var stirrupMargin = (stirrupRange - stirrupCount * barSpacing) / 2;

			///
			barLength = GetProject().BauteilBestand.GetLength() - (2 * GetProject().MindestBetonDeckung);

			for (var i = 0; i <= stirrupCount; ++i)
			{
				// Secondary stirrups sit above the bottom face by half their diameter, 0.3,
				// GetTolerance and GetAlternateValue. Their count and margin follow the same
				// floor-and-split rule as the primary stirrups.
				var stirrupOrigin = new Point3D(
					-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing() + GetProject().MindestBetonDeckung,
					-BestandHalfExtents.Y + i * barSpacing + GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() + barDiameter / 2 + stirrupMargin,
					-GetProject().BauteilBestand.GetHeight() + barDiameter / 2 + 0.3 + GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance() + GetProject().BauteilBestand.GetSecondaryUnit().GetAlternateValue());

				var stirrupMesh = Mesh.CreateCylinder(
					barDiameter / 2,
					new Point3D(0, 0, 0),
					new Point3D(0, 0, barLength),
					cylinderSlices,
					Mesh.natureType.Smooth);
				stirrupMesh.Selectable = true;
				stirrupMesh.GroupIndex = GetScene().GetExistingSecondaryGroup();
				stirrupMesh.ColorMethod = colorMethodType.byEntity;
				stirrupMesh.Color = Color.FromArgb(255, 196, 98, 5);
				stirrupMesh.ApplyMaterial(
					GetProject().LoadsRebar.ToString(),
					textureMappingType.Cylindrical, 1, 1);
				stirrupMesh.ApplyTextureMapping(
					textureMappingType.Cylindrical,
					textureScale,
					bendRadius);
				stirrupMesh.Rotate(Utility.DegToRad(90d), Vector3D.AxisY);
				stirrupMesh.Translate(
					stirrupOrigin.X,
					stirrupOrigin.Y,
					stirrupOrigin.Z);
				topMeshes.Add(stirrupMesh);
			}
		}
	}
	///
	stepZero++;
	UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

	/// Befestigung Neu
	/// ***************************************************************************************
	textureScale = GetBarTextureScale(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());
	// This stage reads BauteilNeu.GetPrimaryUnit and uses GetBaseValue and GetRate directly, with
	// no layout switch.
	bendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue());

	// These bars are vertical. Each starts GetGain below Z = 0, inside the lower block, and is the
	// upper block height plus GetGain minus 0.1 long, so it ends 0.1 below the top face. Example:
	// height 30 and gain 12 give 41.9, from Z = -12 to 29.9.
	barLength = GetProject().BauteilNeu.GetHeight() + GetProject().BauteilNeu.GetPrimaryUnit().GetGain() - 0.1;
	barDiameter = GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue();
	barSpacing = GetProject().BauteilNeu.GetPrimaryUnit().GetRate();

	for (var i = 0; i < GetProject().BauteilNeu.GetPrimaryUnit().GetPriority(); ++i)
	{
		// X follows the same row rule from the upper block's left face, -NeuHalfExtents.X. Y lies
		// GetWeight plus half a diameter plus 0.01 in from -NeuHalfExtents.Y.
		blockOrigin = new Point3D(
			-NeuHalfExtents.X +
			GetProject().BauteilNeu.GetPrimaryUnit().GetOffset() +
			GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2 +
			0.1 + i * GetProject().BauteilNeu.GetPrimaryUnit().GetRate(),
			-NeuHalfExtents.Y +
			GetProject().BauteilNeu.GetPrimaryUnit().GetWeight() +
			GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2 +
			0.01,
			-GetProject().BauteilNeu.GetPrimaryUnit().GetGain());

		// blockScale is the top end of the vertical bar, barLength above blockOrigin.
		blockScale = new Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);

		if (i == 0)
		{
			// This row box is the diameter plus 2 in Y and barLength plus 2 in Z, reaching 1 unit
			// past both bar ends. Its X size follows the row-width rule used above.
			frameSolid = Solid.CreateBox(((GetProject().BauteilNeu.GetPrimaryUnit().GetPriority() - 1) * barSpacing) + barDiameter,
				barDiameter + 2,
				barLength + 2);
			frameSolid.Translate(
				blockOrigin.X - barDiameter / 2 - 1,
				blockOrigin.Y - barDiameter / 2 - 1,
				blockOrigin.Z - 1);
		}
		///
		var anchorMesh = Mesh.CreateCylinder(
			GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, barLength),
			cylinderSlices,
			Mesh.natureType.Smooth);
		anchorMesh.Selectable = true;
		// These bars use GetNewPrimaryGroup and go into sideMeshes. They need no rotation because
		// CreateCylinder already builds along +Z.
		anchorMesh.GroupIndex = GetScene().GetNewPrimaryGroup();
		anchorMesh.ColorMethod = colorMethodType.byEntity;
		anchorMesh.Color = Color.Blue;
		anchorMesh.ApplyMaterial(
			GetProject().LoadsAnchor.ToString(),
			textureMappingType.Cylindrical, 1, 1);
		anchorMesh.ApplyTextureMapping(
			textureMappingType.Cylindrical,
			textureScale,
			bendRadius);
		anchorMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
		sideMeshes.Add(anchorMesh);

		Mesh startCap = Mesh.CreateCylinder(
			GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, 0.2),
			cylinderSlices,
			Mesh.natureType.Smooth);
		startCap.Selectable = false;
		startCap.ColorMethod = colorMethodType.byEntity;
		startCap.Color = Color.FromArgb(63, 100, 134);
		// The start cap spans from 0.1 below to 0.1 above the bar's lower end.
		startCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
		sideMeshes.Add(startCap);

		Mesh endCap = Mesh.CreateCylinder(
			GetProject().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, 0.2),
			cylinderSlices,
			Mesh.natureType.Smooth);
		endCap.Selectable = false;
		endCap.ColorMethod = colorMethodType.byEntity;
		endCap.Color = Color.FromArgb(63, 100, 134);
		endCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
		sideMeshes.Add(endCap);
	}
	///
	stepZero++;
	UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);

	/// Befestigung Bestand
	/// ***************************************************************************************
	textureScale = GetBarTextureScale(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());
	bendRadius = GetBarBendRadius(GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue());

	// Unlike the primary row, barLength here is the height plus GetGain with nothing subtracted,
	// so these bars reach the top face.
	barLength = GetProject().BauteilNeu.GetHeight() + GetProject().BauteilNeu.GetSecondaryUnit().GetGain();
	barDiameter = GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue();
	barSpacing = GetProject().BauteilNeu.GetSecondaryUnit().GetRate();

	for (var i = 0; i < GetProject().BauteilNeu.GetSecondaryUnit().GetPriority(); ++i)
	{
		// This row runs near the far Y side: Y is -NeuHalfExtents.Y plus the depth, minus
		// GetTolerance, half a diameter and 0.1.
		blockOrigin = new Point3D(
			-NeuHalfExtents.X +
			GetProject().BauteilNeu.GetSecondaryUnit().GetOffset() +
			GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2 +
			0.1 + i * GetProject().BauteilNeu.GetSecondaryUnit().GetRate(),
			-NeuHalfExtents.Y +
			GetProject().BauteilNeu.GetDepth() -
			GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance() -
			GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2 -
			0.1,
			-GetProject().BauteilNeu.GetSecondaryUnit().GetGain());

		blockScale = new Point3D(blockOrigin.X, blockOrigin.Y, blockOrigin.Z + barLength);

		if (i == 0)
		{
			leverSolid = Solid.CreateBox(
				((GetProject().BauteilNeu.GetSecondaryUnit().GetPriority() - 1) * barSpacing) + barDiameter,
				barDiameter + 2,
				barLength + 2);
			leverSolid.Translate(
				blockOrigin.X - barDiameter / 2 - 1,
				blockOrigin.Y - barDiameter / 2 - 1,
				blockOrigin.Z - 1);
		}
		///
		var anchorMesh = Mesh.CreateCylinder(
			GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, barLength),
			cylinderSlices,
			Mesh.natureType.Smooth);
		anchorMesh.Selectable = true;
		// These bars use GetNewSecondaryGroup and go into extraMeshes.
		anchorMesh.GroupIndex = GetScene().GetNewSecondaryGroup();
		anchorMesh.ColorMethod = colorMethodType.byEntity;
		anchorMesh.Color = Color.Blue;
		anchorMesh.ApplyMaterial(
			GetProject().LoadsAnchor.ToString(),
			textureMappingType.Cylindrical, 1, 1);
		anchorMesh.ApplyTextureMapping(
			textureMappingType.Cylindrical,
			textureScale,
			bendRadius);
		anchorMesh.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z);
		extraMeshes.Add(anchorMesh);

		Mesh startCap = Mesh.CreateCylinder(
			GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, 0.2),
			cylinderSlices,
			Mesh.natureType.Smooth);
		startCap.Selectable = false;
		startCap.ColorMethod = colorMethodType.byEntity;
		startCap.Color = Color.FromArgb(63, 100, 134);
		startCap.Translate(blockOrigin.X, blockOrigin.Y, blockOrigin.Z - 0.1);
		extraMeshes.Add(startCap);

		Mesh endCap = Mesh.CreateCylinder(
			GetProject().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2,
			new Point3D(0, 0, 0),
			new Point3D(0, 0, 0.2),
			cylinderSlices,
			Mesh.natureType.Smooth);
		endCap.Selectable = false;
		endCap.ColorMethod = colorMethodType.byEntity;
		endCap.Color = Color.FromArgb(63, 100, 134);
		endCap.Translate(blockScale.X, blockScale.Y, blockScale.Z + 0.1);
		extraMeshes.Add(endCap);
	}

	///
	stepZero++;
	UpdateProgress(stepZero, labelSize, stepZero.ToString(), worker, false);
	
	/// ABSCHNITTE BESTAND
	///***************************************************************************************
	///***************************************************************************************

	/// Seite Links
	nutSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetOffset()),
		GetProject().BauteilBestand.GetDepth(),
		BestandHalfExtents.Z);
	// These boxes lie along the faces of the BauteilBestand box, and each is lowered by
	// GetRailWidth in Z. Math.Max(2, ...) keeps every thickness taken from a unit value at least
	// 2, so a zero or negative value still gives a box. Example: offset 0 gives a 2 wide box at
	// the left face.
	nutSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

	/// Seite Rechts
	bracketSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetSpan()),
		GetProject().BauteilBestand.GetDepth(),
		BestandHalfExtents.Z);
	// The right box is placed with its left side GetSpan in from BestandHalfExtents.X, minus the
	// rail spacing.
	bracketSolid.Translate(
		BestandHalfExtents.X - GetProject().BauteilBestand.GetPrimaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-BestandHalfExtents.Z - GetProject().BauteilNeu.GetRailWidth());

	/// Seite Vorne
	capSolid = Solid.CreateBox(
		GetProject().BauteilBestand.GetLength(),
		GetProject().BauteilBestand.GetDepth(),
		Math.Max(2, GetProject().BauteilBestand.GetPrimaryUnit().GetWeight()));
	// This box spans the full length and depth. It starts at -GetWeight minus the rail width, so
	// with a weight of at least 2 it covers the top layer of that thickness.
	capSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetPrimaryUnit().GetWeight() - GetProject().BauteilNeu.GetRailWidth());

	/// Seite Hinten
	plateSolid = Solid.CreateBox(
		GetProject().BauteilBestand.GetLength(),
		GetProject().BauteilBestand.GetDepth(),
		Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetTolerance()));
	// This box starts at the bottom face, minus the height and the rail width, and is GetTolerance
	// thick, so it covers the bottom layer.
	plateSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());

	/// Oben
	ribSolid = Solid.CreateBox(500, 500, 500);
	// ribSolid and coverSolid are fixed 500 cubes. Their bottoms sit the primary or secondary
	// GetThreshold below Z = 0, lowered further by the rail width, and they extend upward from
	// there.
	ribSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetPrimaryUnit().GetThreshold() - GetProject().BauteilNeu.GetRailWidth());

	/// Unten
	bottomCutSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetOffset()),
		GetProject().BauteilBestand.GetDepth(),
		BestandHalfExtents.Z);
	// The bottom, right and upper boxes that follow repeat the left, right and upper boxes for the
	// secondary unit, measured from the bottom face.
	bottomCutSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());

	/// Seite Rechts
	railSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilBestand.GetSecondaryUnit().GetSpan()),
		GetProject().BauteilBestand.GetDepth(),
		BestandHalfExtents.Z);
	railSolid.Translate(
		BestandHalfExtents.X - GetProject().BauteilBestand.GetSecondaryUnit().GetSpan() - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetHeight() - GetProject().BauteilNeu.GetRailWidth());

	/// Oben
	coverSolid = Solid.CreateBox(500, 500, 500);
	coverSolid.Translate(
		-BestandHalfExtents.X - GetProject().BauteilNeu.GetRailSpacing(),
		-BestandHalfExtents.Y,
		-GetProject().BauteilBestand.GetSecondaryUnit().GetThreshold() - GetProject().BauteilNeu.GetRailWidth());

	/// ABSCHNITTE NEU
	/// ***************************************************************************************
	/// Seite Links
	wheelSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetOffset()),
		NeuHalfExtents.Y,
		GetProject().BauteilNeu.GetHeight());
	// The BauteilNeu boxes use the upper block's half extents and no Z shift, so they start at Z =
	// 0. The primary left and right boxes are NeuHalfExtents.Y deep from -NeuHalfExtents.Y.
	wheelSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

	/// Seite Rechts
	shellSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetSpan()),
		NeuHalfExtents.Y,
		GetProject().BauteilNeu.GetHeight());
	shellSolid.Translate(
		NeuHalfExtents.X - GetProject().BauteilNeu.GetPrimaryUnit().GetSpan(),
		-NeuHalfExtents.Y,
		0);

	/// Seite Vorne
	hingeSolid = Solid.CreateBox(
		GetProject().BauteilNeu.GetLength(),
		Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetWeight()),
		GetProject().BauteilNeu.GetHeight());
	hingeSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, 0);

	/// Seite Hinten
	knobSolid = Solid.CreateBox(
		GetProject().BauteilNeu.GetLength(),
		Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance()),
		GetProject().BauteilNeu.GetHeight());
	// The back box is GetTolerance thick and ends at Y = +NeuHalfExtents.Y.
	knobSolid.Translate(
		-NeuHalfExtents.X,
		NeuHalfExtents.Y - GetProject().BauteilNeu.GetSecondaryUnit().GetTolerance(),
		0);

	/// Oben
	springSolid = Solid.CreateBox(
		GetProject().BauteilNeu.GetLength(),
		NeuHalfExtents.Y,
		Math.Max(2, GetProject().BauteilNeu.GetPrimaryUnit().GetGain()));
	// This box lies below the upper block, starting at Z = -GetGain. With a gain of at least 2 it
	// fills the layer from -GetGain to 0 that the vertical primary bars reach into.
	springSolid.Translate(-NeuHalfExtents.X, -NeuHalfExtents.Y, -GetProject().BauteilNeu.GetPrimaryUnit().GetGain());

	/// Unten
	axleSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetOffset()),
		NeuHalfExtents.Y,
		GetProject().BauteilNeu.GetHeight());
	// The secondary unit's left, right and lower boxes start at Y = 0, so they cover only the +Y
	// half, where the secondary bars run.
	axleSolid.Translate(-NeuHalfExtents.X, 0, 0);

	/// Seite Rechts
	tubeSolid = Solid.CreateBox(
		Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetSpan()),
		NeuHalfExtents.Y,
		GetProject().BauteilNeu.GetHeight());
	tubeSolid.Translate(
		NeuHalfExtents.X - GetProject().BauteilNeu.GetSecondaryUnit().GetSpan(),
		0,
		0);

	/// Oben
	clampSolid = Solid.CreateBox(
		GetProject().BauteilNeu.GetLength(),
		NeuHalfExtents.Y,
		Math.Max(2, GetProject().BauteilNeu.GetSecondaryUnit().GetGain()));
	clampSolid.Translate(
		-NeuHalfExtents.X,
		0,
		-GetProject().BauteilNeu.GetSecondaryUnit().GetGain());

	///
	StartPoint = new Point3D(-BestandHalfExtents.X - frontHeight, 0, 0);
	// StartPoint and EndPoint set an X range around the lower block. It reaches frontHeight past
	// the left side and 1.75 × ScaleFactor past the right side.
	EndPoint = new Point3D(BestandHalfExtents.X + ScaleFactor * 1.75, 0, 0);

	/// Kraftoffset nach links
	if (GetProject().BauteilNeu.GetRailSpacing() < 0)
	{
		// The lower block is shifted by minus the rail spacing, so the range is widened by that
		// amount on the side the block moves toward. A positive spacing moves the block left and
		// lowers StartPoint.X; a negative one raises EndPoint.X. Example: spacing -10 adds 10 to
		// EndPoint.X, and zero changes neither.
		EndPoint.X += Math.Abs(GetProject().BauteilNeu.GetRailSpacing());
	}

	if (GetProject().BauteilNeu.GetRailSpacing() > 0)
	{
		StartPoint.X -= Math.Abs(GetProject().BauteilNeu.GetRailSpacing());
	}

	// LowerPoint lies toward -Y by the upper block's depth plus 3.075 × sideHeight. UpperPoint
	// lies toward +Y by half the lower block's depth plus sideWidth. Together they define axisLine
	// along Y through the origin.
	LowerPoint = new Point3D(
		0,
		-GetProject().BauteilNeu.GetDepth() - (sideHeight * 3.075),
		0);

	UpperPoint = new Point3D(
		0,
		GetProject().BauteilBestand.GetDepth() / 2 + sideWidth,
		0);

	// BottomPoint and TopPoint lie on the Z axis, below and above the lower block's half extent by
	// topHeight and topWidth factors, and they define pathLine.
	BottomPoint = new Point3D(
		0,
		0,
		-BestandHalfExtents.Z - topHeight * 1.75);

	TopPoint = new Point3D(
		0,
		0,
		BestandHalfExtents.Z + topWidth * 1.025);

	// Both axis lines are dotted, DimGray and 1.5 weight, with line type and weight set by entity,
	// and neither can be picked.
	axisLine = new Line(LowerPoint, UpperPoint);
	axisLine.ColorMethod = colorMethodType.byEntity;
	axisLine.Color = Color.DimGray;
	axisLine.LineTypeMethod = colorMethodType.byEntity;
	axisLine.LineTypeName = "Dot";
	axisLine.LineWeight = 1.5f;
	axisLine.LineWeightMethod = colorMethodType.byEntity;
	axisLine.Selectable = false;

	// This arrow belongs to the Depth() value of the LoadsRebar snapshot. It is built from
	// BendRadius, LabelOffset, ConeBaseRadius, ConeHeight and ConeSegments and is grouped through
	// GetShearLoadGroup.
	topMesh = Mesh.CreateArrow(
		BendRadius,
		LabelOffset,
		ConeBaseRadius, ConeHeight,
		ConeSegments,
		Mesh.natureType.Smooth);
	topMesh.ColorMethod = colorMethodType.byEntity;
	topMesh.Color = RebarColor;
	topMesh.Selectable = true;
	topMesh.GroupIndex = GetScene().GetShearLoadGroup();

	// The sign of Depth() picks a turn of +90 or -90 degrees about Z, which flips the arrow. The
	// negative branch also moves it by LabelOffset + ConeHeight toward -Y. Example: LabelOffset 20
	// and ConeHeight 5 place it at LowerPoint.Y - 25. A zero value takes the second branch.
	if (GetProject().LoadsRebar.ComputeSnapshot().Depth() < 0)
	{
		topMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisZ);
		topMesh.Translate(LowerPoint.X, LowerPoint.Y - LabelOffset - ConeHeight, LowerPoint.Z);
	}
	else
	{
		topMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisZ);
		topMesh.Translate(LowerPoint.X, LowerPoint.Y, LowerPoint.Z);
	}

	// The label shows only the magnitude. NormalizeToPoundForce converts the value with the
	// project unit, Math.Abs drops the sign, and PrecisionForce formats the number, followed by a
	// line break and the Force text. A converted -12.5 shows as 12.5, so the arrow alone shows the
	// direction.
	LabelImage = Formatting2.LabelTextFactory.CreateTextImage(
		Math.Abs(UnitConversions.NormalizeToPoundForce(
			GetProject().LoadsRebar.ComputeSnapshot().Depth(),
			GetProject().Unit))
		.ToString(GetProject().Unit.PrecisionForce) +
		"\n" + GetProject().Unit.Force,
		SubtitleFont, LabelColor);

	// The leader anchors at LowerPoint moved LabelOffset + ConeHeight toward -Y for either sign.
	// Its image is offset by (-55, 20) and aligned bottom centre.
	noteLeader = new LeaderAndImage(
		LowerPoint.X,
		LowerPoint.Y - LabelOffset - ConeHeight,
		LowerPoint.Z,
		LabelImage,
		Color.Black,
		new Vector2D(-55, 20));
	noteLeader.Selectable = true;
	noteLeader.Alignment = ContentAlignment.BottomCenter;

	pathLine = new Line(BottomPoint, TopPoint);
	pathLine.ColorMethod = colorMethodType.byEntity;
	pathLine.Color = Color.DimGray;
	pathLine.LineTypeMethod = colorMethodType.byEntity;
	pathLine.LineTypeName = "Dot";
	pathLine.LineWeight = 1.5f;
	pathLine.LineWeightMethod = colorMethodType.byEntity;
	pathLine.Selectable = false;

	// The arrow for the Length() value is built the same way and grouped through
	// GetNormalLoadGroup.
	frontMesh = Mesh.CreateArrow(
		BendRadius,
		LabelOffset,
		ConeBaseRadius, ConeHeight,
		ConeSegments,
		Mesh.natureType.Smooth);
	frontMesh.ColorMethod = colorMethodType.byEntity;
	frontMesh.Color = RebarColor;
	frontMesh.Selectable = true;
	frontMesh.GroupIndex = GetScene().GetNormalLoadGroup();

	// Here the turn is about Y, and the negative branch moves the arrow LabelOffset + ConeHeight
	// up from TopPoint. Zero again takes the second branch.
	if (GetProject().LoadsRebar.ComputeSnapshot().Length() < 0)
	{
		frontMesh.Rotate(Utility.DegToRad(90), Vector3D.AxisY);
		frontMesh.Translate(TopPoint.X, TopPoint.Y, TopPoint.Z + LabelOffset + ConeHeight);
	}
	else
	{
		frontMesh.Rotate(Utility.DegToRad(-90), Vector3D.AxisY);
		frontMesh.Translate(TopPoint.X, TopPoint.Y, TopPoint.Z);
	}

	// LabelImage is rebuilt here for Length(). noteLeader received the Depth() image when it was
	// created above, so that leader must be built before this assignment.
	LabelImage = Formatting2.LabelTextFactory.CreateTextImage(
		Math.Abs(UnitConversions.NormalizeToPoundForce(
			GetProject().LoadsRebar.ComputeSnapshot().Length(),
			GetProject().Unit))
		.ToString(GetProject().Unit.PrecisionForce) +
		"\n" + GetProject().Unit.Force,
		SubtitleFont, LabelColor);

	// mainLeader anchors at TopPoint raised by LabelOffset + ConeHeight. Its image offset (55,
	// -20) and top-centre alignment mirror noteLeader.
	mainLeader = new LeaderAndImage(
		TopPoint.X,
		TopPoint.Y,
		TopPoint.Z + LabelOffset + ConeHeight,
		LabelImage,
		Color.Black,
		new Vector2D(55, -20));
	mainLeader.Selectable = true;
	mainLeader.Alignment = ContentAlignment.TopCenter;
}
}
}
