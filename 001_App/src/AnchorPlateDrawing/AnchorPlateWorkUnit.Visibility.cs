/*
 * Keeps viewport entities and labels in step with visibility flags held by a load view settings
 * object, and builds the drawing unit's starting state. Each Update…Visibility method reads one
 * flag from SelectionState and applies it to viewport items whose indices are kept in the slot
 * store. In TwoPoints comparison mode it also sets two more entities, and in any other mode it
 * sets one label. It invalidates the viewport only when its argument is true. The constructor
 * hooks OnPropertyChanged to the settings' change event, derives the edge margins and the eight
 * extreme anchor positions from the design, and sets every listed slot index to -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using ModelViewer;
using AnchorDesign8;
using LoadViewing;
using Storage.Slots;
using Rendering;
using Units;
using Resources2;

namespace AnchorPlateDrawing
{
	using Mesh = devDept.Eyeshot.Entities.Mesh;
	internal partial class AnchorPlateWorkUnit : WorkUnit
	{
		/// <summary>
		/// Both labels get the same flag. Labels is indexed directly here, so both slots must
		/// already hold valid label indices when this runs. When the argument is false the viewport
		/// is not invalidated, so a caller can make several updates and redraw once.
		/// </summary>
		private void UpdateAxisXYMinusVisibility(bool insegui)
		{
			ViewportLayout.Labels[Model.GetSlot78()].Visible = SelectionState.AxisXYMinusVisible;
			ViewportLayout.Labels[Model.GetSlot79()].Visible = SelectionState.AxisXYMinusVisible;

			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Sets the same flag on all three labels. Like the method above, it indexes Labels
		/// directly, so all three slots must hold valid indices.
		/// </summary>
		private void UpdateAxisXYZPlusVisibility(bool insegui)
		{
			ViewportLayout.Labels[Model.GetSlot75()].Visible = SelectionState.AxisXYZPlusVisible;
			ViewportLayout.Labels[Model.GetSlot76()].Visible = SelectionState.AxisXYZPlusVisible;
			ViewportLayout.Labels[Model.GetSlot77()].Visible = SelectionState.AxisXYZPlusVisible;

			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// The main load entity is indexed directly, so its slot must be valid. The mode-dependent
		/// items go through the bounds-checked helpers, so a slot still at -1 from the constructor
		/// is skipped without error; for example, slot 44 at -1 leaves the entities unchanged.
		/// </summary>
		private void UpdateLoadXVisibility(bool insegui)
		{
			ViewportLayout.Entities[Model.GetSlot41()].Visible = SelectionState.LoadXVisible;
			if (SelectionState.ControlTypeLoads == ViewportControl.ComparisonMode.TwoPoints)
			{
				SetEntityVisible(Model.GetSlot44(), SelectionState.LoadXVisible);
				SetEntityVisible(Model.GetSlot50(), SelectionState.LoadXVisible);
			}
			else
			{
				SetLabelVisible(Model.GetSlot56(), SelectionState.LoadXVisible);
			}

			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Follows the same pattern as the X load: the direct entity index must be valid, and the
		/// mode-dependent items are bounds-checked.
		/// </summary>
		private void UpdateLoadYVisibility(bool insegui)
		{
			ViewportLayout.Entities[Model.GetSlot42()].Visible = SelectionState.LoadYVisible;
			if (SelectionState.ControlTypeLoads == ViewportControl.ComparisonMode.TwoPoints)
			{
				SetEntityVisible(Model.GetSlot45(), SelectionState.LoadYVisible);
				SetEntityVisible(Model.GetSlot51(), SelectionState.LoadYVisible);
			}
			else
			{
				SetLabelVisible(Model.GetSlot57(), SelectionState.LoadYVisible);
			}

			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Follows the same pattern as the X and Y loads, using the Z flag and its own slots.
		/// </summary>
		private void UpdateLoadZVisibility(bool insegui)
		{
			ViewportLayout.Entities[Model.GetSlot43()].Visible = SelectionState.LoadZVisible;
			if (SelectionState.ControlTypeLoads == ViewportControl.ComparisonMode.TwoPoints)
			{
				SetEntityVisible(Model.GetSlot46(), SelectionState.LoadZVisible);
				SetEntityVisible(Model.GetSlot52(), SelectionState.LoadZVisible);
			}
			else
			{
				SetLabelVisible(Model.GetSlot58(), SelectionState.LoadZVisible);
			}

			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Unlike the load methods, each of the three moment entities is guarded by a check above
		/// -1, so slots left at -1 are skipped. The guard checks only the lower bound; the upper
		/// bound is not tested.
		/// </summary>
		private void UpdateMomentXVisibility(bool insegui)
		{
			if (Model.GetSlot62() > -1) ViewportLayout.Entities[Model.GetSlot62()].Visible = SelectionState.MomentXVisible;
			if (Model.GetSlot63() > -1) ViewportLayout.Entities[Model.GetSlot63()].Visible = SelectionState.MomentXVisible;
			if (Model.GetSlot68() > -1) ViewportLayout.Entities[Model.GetSlot68()].Visible = SelectionState.MomentXVisible;
			if (SelectionState.ControlTypeLoads == ViewportControl.ComparisonMode.TwoPoints)
			{
				SetEntityVisible(Model.GetSlot47(), SelectionState.MomentXVisible);
				SetEntityVisible(Model.GetSlot53(), SelectionState.MomentXVisible);
			}
			else
			{
				SetLabelVisible(Model.GetSlot59(), SelectionState.MomentXVisible);
			}

			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Uses the same guarded pattern as the X moment, applied to the Y moment slots and flag.
		/// </summary>
		private void UpdateMomentYVisibility(bool insegui)
		{
			if (Model.GetSlot64() > -1) ViewportLayout.Entities[Model.GetSlot64()].Visible = SelectionState.MomentYVisible;
			if (Model.GetSlot65() > -1) ViewportLayout.Entities[Model.GetSlot65()].Visible = SelectionState.MomentYVisible;
			if (Model.GetSlot69() > -1) ViewportLayout.Entities[Model.GetSlot69()].Visible = SelectionState.MomentYVisible;
			if (SelectionState.ControlTypeLoads == ViewportControl.ComparisonMode.TwoPoints)
			{
				SetEntityVisible(Model.GetSlot48(), SelectionState.MomentYVisible);
				SetEntityVisible(Model.GetSlot54(), SelectionState.MomentYVisible);
			}
			else
			{
				SetLabelVisible(Model.GetSlot60(), SelectionState.MomentYVisible);
			}
			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Uses the same guarded pattern as the X moment, applied to the Z moment slots and flag.
		/// </summary>
		private void UpdateMomentZVisibility(bool insegui)
		{
			if (Model.GetSlot66() > -1) ViewportLayout.Entities[Model.GetSlot66()].Visible = SelectionState.MomentZVisible;
			if (Model.GetSlot67() > -1) ViewportLayout.Entities[Model.GetSlot67()].Visible = SelectionState.MomentZVisible;
			if (Model.GetSlot70() > -1) ViewportLayout.Entities[Model.GetSlot70()].Visible = SelectionState.MomentZVisible;
			if (SelectionState.ControlTypeLoads == ViewportControl.ComparisonMode.TwoPoints)
			{
				SetEntityVisible(Model.GetSlot49(), SelectionState.MomentZVisible);
				SetEntityVisible(Model.GetSlot55(), SelectionState.MomentZVisible);
			}
			else
			{
				SetLabelVisible(Model.GetSlot61(), SelectionState.MomentZVisible);
			}
			if (insegui) ViewportLayout.Invalidate();
		}
		/// <summary>
		/// Ignores any index outside 0 to Count-1. For example, -1, or Count itself, changes
		/// nothing.
		/// </summary>
		private void SetEntityVisible(int ent, bool visible)
		{
			if (ent >= 0 && ent < ViewportLayout.Entities.Count) ViewportLayout.Entities[ent].Visible = visible;
		}
		/// <summary>
		/// Public counterpart for labels, with the same rule: indices outside the Labels range are
		/// ignored.
		/// </summary>
		public void SetLabelVisible(int lab, bool visible)
		{
			if (lab >= 0 && lab < ViewportLayout.Labels.Count) ViewportLayout.Labels[lab].Visible = visible;
		}

		/// <summary>
		/// Settings must be assigned before the margin block that reads it, and PrintSettings
		/// before the colour reads. Keep this order when moving lines. The slotStore passed in
		/// becomes Model, and the constructor resets its slots at the end.
		/// </summary>
		public AnchorPlateWorkUnit(int row, bool esBase, arrowheadType tipoflecha, ILoadViewSettings quequeria, AnchorPlateDesign parametros, double lnwThickness, ref SlotStore slotStore, ViewStyle viewStyle, ViewportControl.LoadSettings eTyp, ViewportLayout viewportLayout1)
		{
			columnCount = 12;

            dimensionPoint = new Point3D();
            labelPoint = new Point3D();
			random = new Random();
			stepJitter = 10;
			leaderTexts = new List<LeaderAndText>();
			meshesA = new List<Mesh>();
			meshesB = new List<Mesh>();
			meshesC = new List<Mesh>();
			meshesD = new List<Mesh>();
			meshesE = new List<Mesh>();
			meshesF = new List<Mesh>();
			meshesG = new List<Mesh>();
			meshesH = new List<Mesh>();
			outlineCurves = new List<CompositeCurve>();
			solidsA = new List<Solid>();
			solidsB = new List<Solid>();
			solidsC = new List<Solid>();

			titleString = StringTable.DecodeString(359354);
			unitText = StringTable.DecodeString(359360);
			fontNameText = StringTable.DecodeString(359394);
			fileNameText = StringTable.DecodeString(359426);
			revisionText = StringTable.DecodeString(359470);
			authorText = StringTable.DecodeString(359494);
			noteTextA = StringTable.DecodeString(359520);
			noteTextB = StringTable.DecodeString(359538);
			noteTextC = StringTable.DecodeString(359558);
			fontA = new System.Drawing.Font(StringTable.DecodeString(359574), 14, System.Drawing.FontStyle.Bold);
			colorL = System.Drawing.Color.Black;
			colorM = System.Drawing.Color.Black;
			scaleD = 35;
			scaleE = 20;
			scaleF = 50;
			scaleG = 30;
			offsetA = 100;
			offsetB = 100;
			offsetC = 100;
			offsetD = 60;
			offsetE = 60;
			offsetF = 50;
			offsetG = 50;
			offsetH = 50;
			lineWeight = 1.25f;
			arrowheadSize = 20;
			ViewportLayout = viewportLayout1;
			SelectionState = quequeria;
			// From here on, property changes raised by the settings object are routed to
			// OnPropertyChanged.
			quequeria.PropertyChanged += OnPropertyChanged;
			Settings = parametros;
			// The arrow length is half the line thickness plus 0.01. For example, a thickness of 2
			// gives a width of 1 and a length of 1.01.
			arrowWidth = lnwThickness / 2;
			arrowLength = lnwThickness / 2 + 0.01;
			Model = slotStore;
			PrintSettings = viewStyle;
			ExportOptions = eTyp;

			// When an edge distance is unchecked, its weight is clamped between 0.5·c and c +
			// PlateHeight, where c is the matching anchor centre distance. Math.Max is applied
			// last, so the lower bound wins if the two bounds cross. With c = 100 and PlateHeight
			// = 20: a weight of 300 gives 120, and a weight of 30 gives 50. When checked, the
			// margin is c + 80, which is 180. Index 0 pairs with X plus, 2 with X minus, 3 with Y
			// plus and 1 with Y minus.
			if (!Settings.EdgeDistances[0].GetChecked())
				marginA = Math.Max(Math.Min(Settings.EdgeDistances[0].GetWeight(), AnchorCenterXPlus() + PlateHeight), 0.5 * AnchorCenterXPlus());
			else
				marginA = AnchorCenterXPlus() + 80;
			if (!Settings.EdgeDistances[2].GetChecked())
				edgeOffset = Math.Max(Math.Min(Settings.EdgeDistances[2].GetWeight(), AnchorCenterXMinus() + PlateHeight), 0.5 * AnchorCenterXMinus());
			else
				edgeOffset = AnchorCenterXMinus() + 80;
			if (!Settings.EdgeDistances[3].GetChecked())
				bottomOffset = Math.Max(Math.Min(Settings.EdgeDistances[3].GetWeight(), AnchorCenterYPlus() + PlateHeight), 0.5 * AnchorCenterYPlus());
			else
				bottomOffset = AnchorCenterYPlus() + 80;
			if (!Settings.EdgeDistances[1].GetChecked())
				marginD = Math.Max(Math.Min(Settings.EdgeDistances[1].GetWeight(), AnchorCenterYMinus() + PlateHeight), 0.5 * AnchorCenterYMinus());
			else
				marginD = AnchorCenterYMinus() + 80;


			// Picks eight extreme anchors. A and B have the smallest X, and among those A has the
			// smallest Y and B the largest. C and D have the largest Y, with the smallest and
			// largest X. E and F have the largest X, with the largest and smallest Y. G and H have
			// the smallest Y, with the largest and smallest X. The && binds tighter than ||.
			// Example: for anchors (0,0), (0,100) and (200,0), A is (0,0), B is (0,100) and E is
			// (200,0).
			for (int i = 0; i < Settings.AnchorPositions.Length; i++)
			{
				if (i == 0)
				{
					layerA = Settings.AnchorPositions[i];
					layerB = Settings.AnchorPositions[i];
					layerC = Settings.AnchorPositions[i];
					layerD = Settings.AnchorPositions[i];
					layerE = Settings.AnchorPositions[i];
					layerF = Settings.AnchorPositions[i];
					layerG = Settings.AnchorPositions[i];
					layerH = Settings.AnchorPositions[i];
				}
				else
				{
					// A candidate must beat the current pick by more than 0.005 to replace it
					// outright. Near-equal coordinates fall to the AlmostEquals tie-break on the
					// other axis.
					if (Settings.AnchorPositions[i].GetX() < layerA.GetX() - 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetX(), layerA.GetX()) && Settings.AnchorPositions[i].GetY() < layerA.GetY())
                    {
                        layerA = Settings.AnchorPositions[i];
                    }
					if (Settings.AnchorPositions[i].GetX() < layerB.GetX() - 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetX(), layerB.GetX()) && Settings.AnchorPositions[i].GetY() > layerB.GetY()) layerB = Settings.AnchorPositions[i];
					if (Settings.AnchorPositions[i].GetY() > layerC.GetY() + 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetY(), layerC.GetY()) && Settings.AnchorPositions[i].GetX() < layerC.GetX()) layerC = Settings.AnchorPositions[i];
					if (Settings.AnchorPositions[i].GetY() > layerD.GetY() + 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetY(), layerD.GetY()) && Settings.AnchorPositions[i].GetX() > layerD.GetX()) layerD = Settings.AnchorPositions[i];
					if (Settings.AnchorPositions[i].GetX() > layerE.GetX() + 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetX(), layerE.GetX()) && Settings.AnchorPositions[i].GetY() > layerE.GetY()) layerE = Settings.AnchorPositions[i];
					if (Settings.AnchorPositions[i].GetX() > layerF.GetX() + 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetX(), layerF.GetX()) && Settings.AnchorPositions[i].GetY() < layerF.GetY()) layerF = Settings.AnchorPositions[i];
					if (Settings.AnchorPositions[i].GetY() < layerG.GetY() - 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetY(), layerG.GetY()) && Settings.AnchorPositions[i].GetX() > layerG.GetX()) layerG = Settings.AnchorPositions[i];
					if (Settings.AnchorPositions[i].GetY() < layerH.GetY() - 0.005 || UnitConversions.AlmostEquals(Settings.AnchorPositions[i].GetY(), layerH.GetY()) && Settings.AnchorPositions[i].GetX() < layerH.GetX()) layerH = Settings.AnchorPositions[i];
				}
			}
			// Total extents are near margin plus summed spacings plus far margin. For example, 120
			// + 300 + 120 gives a baseOffsetX of 540. gapB works the same way along Y.
			baseOffsetX = marginA + Settings.RealSpacingsAllX + edgeOffset;
			gapB = bottomOffset + Settings.RealSpacingsAllY + marginD;
			// The concrete thickness used here is capped at 250.
			gapC = Math.Min(250, Settings.ConcreteThickness);
			isDrawn = esBase;
			sizeB = row;
			spacingX = 1;
			spacingY = 1;
			baseIndex = 7;
			count = 4;
			spacing = 35.1;

			// The colours come from the view style passed in, so they follow that style rather
			// than fixed defaults.
			colorA = PrintSettings.GetBackColor();
			colorB = PrintSettings.GetGridColor();
			colorC = PrintSettings.GetLineColor();
			colorD = PrintSettings.GetTextColor();
			colorE = PrintSettings.GetSelectionColor();
			colorF = PrintSettings.GetHighlightColor();
			colorH = PrintSettings.GetShadowColor();
			colorG = PrintSettings.GetBorderColor();
			// These fields get the distinct values 1 through 17, with sizeA taking 11.
			precisionA = 1;
			precisionB = 2;
			precisionC = 3;
			precisionD = 4;
			precisionK = 5;
			precisionL = 6;
			precisionM = 7;
			precisionN = 8;
			precisionO = 9;
			precisionP = 10;
			sizeA = 11;
			precisionE = 12;
			precisionF = 13;
			precisionG = 14;
			precisionH = 15;
			precisionI = 16;
			precisionJ = 17;
			// Sets each listed slot index to -1 so that the guarded moment updates and the
			// bounds-checked helpers skip items until a real index is stored.
			Model.SetSlot01(-1);
			Model.SetSlot02(-1);
			Model.SetSlot03(-1);
			Model.SetSlot04(-1);
			Model.SetSlot05(-1);
			Model.SetSlot06(-1);
			Model.SetSlot07(-1);
			Model.SetSlot08(-1);
			Model.SetSlot09(-1);
			Model.SetSlot10(-1);
			Model.SetSlot11(-1);
			Model.SetSlot12(-1);
			Model.SetSlot13(-1);
			Model.SetSlot14(-1);
			Model.SetSlot15(-1);
			Model.SetSlot16(-1);
			Model.SetSlot17(-1);
			Model.SetSlot18(-1);
			Model.SetSlot19(-1);
			Model.SetSlot20(-1);
			Model.SetSlot21(-1);
			Model.SetSlot22(-1);
			Model.SetSlot23(-1);
			Model.SetSlot24(-1);
			Model.SetSlot25(-1);
			Model.SetSlot26(-1);
			Model.SetSlot27(-1);
			Model.SetSlot28(-1);
			Model.SetSlot29(-1);
			Model.SetSlot30(-1);
			Model.SetSlot31(-1);
			Model.SetSlot32(-1);
			Model.SetSlot33(-1);
			Model.SetSlot34(-1);
			Model.SetSlot35(-1);
			Model.SetSlot36(-1);
			Model.SetSlot37(-1);
			Model.SetSlot38(-1);
			Model.SetSlot39(-1);
			Model.SetSlot40(-1);
			Model.SetSlot44(-1);
			Model.SetSlot47(-1);
			Model.SetSlot45(-1);
			Model.SetSlot48(-1);
			Model.SetSlot46(-1);
			Model.SetSlot49(-1);
			Model.SetSlot50(-1);
			Model.SetSlot51(-1);
			Model.SetSlot52(-1);
			Model.SetSlot53(-1);
			Model.SetSlot54(-1);
			Model.SetSlot55(-1);
			Model.SetSlot56(-1);
			Model.SetSlot57(-1);
			Model.SetSlot58(-1);
			Model.SetSlot59(-1);
			Model.SetSlot60(-1);
			Model.SetSlot61(-1);
			Model.SetSlot41(-1);
			Model.SetSlot42(-1);
			Model.SetSlot43(-1);
			Model.SetSlot62(-1);
			Model.SetSlot63(-1);
			Model.SetSlot64(-1);
			Model.SetSlot65(-1);
			Model.SetSlot66(-1);
			Model.SetSlot67(-1);
			Model.SetSlot68(-1);
			Model.SetSlot69(-1);
			Model.SetSlot70(-1);
			Model.SetSlot71(-1);
			Model.SetSlot72(-1);
			Model.SetSlot73(-1);
			Model.SetSlot74(-1);
			Model.SetSlot75(-1);
			Model.SetSlot76(-1);
			Model.SetSlot77(-1);
			Model.SetSlot78(-1);
			Model.SetSlot79(-1);
			Model.SetSlot82(-1);
			Model.SetSlot83(-1);
			// One entry per anchor, each set to -1 through GetItems(), using the same no-item
			// marker as the slots.
			Model.SetItems(new int[Settings.AnchorCount]);
			for (int i = 0; i < Settings.AnchorCount; i++)
				Model.GetItems()[i] = -1;

			arrowheadStyle = tipoflecha;
			// These replace the lineWeight and arrowheadSize assigned earlier in this constructor,
			// so the view style values are the ones that remain. Both label fonts come from the
			// same getter.
			lineWeight = PrintSettings.GetLineWeight();
			arrowheadSize = PrintSettings.GetArrowheadSize();
			fontC = PrintSettings.GetLabelFont();
			fontB = PrintSettings.GetLabelFont();
		}
	}
}
