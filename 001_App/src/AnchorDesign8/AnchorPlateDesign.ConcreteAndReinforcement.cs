/*
 * Holds the editable inputs of an anchor plate design: plate shape and hole pattern, concrete
 * material and state, reinforcement, bending, cost and plate availability. Nearly every setter
 * returns early when the value is unchanged, stores it in a backing field and calls QueueChange
 * with the Editor kind; some setters also call RaiseAnchorfilterChanged(false). Setters that
 * assign other properties in turn wrap that work in BeginUpdate/EndUpdate, so the cascade is
 * batched as one update. AnchorplateAvailable gates AllowCloseToEdge and AnchorCount, and both
 * AnchorplateAvailable and AnchorCount discard cached geometry through ClearCachedGeometry.
 */
using ERaiXrq9qAs1PpfdwEx;
using System;
using System.Runtime.CompilerServices;

using MelvaRa.DesignData;
using AnchorDesign2;
using ConcreteGeometry;
using RebarDesign2;
using Geometry;
using Units2;
using jm8ophq5HgSfOvf4ygD;
using WbyuoTqa0tKM4YM3Kd4;
using XcADjcqXHWmUJDIZmga;
using VgSnAbqd6ecuYMN0ufQ;
using static Units.UnitConversions;

namespace AnchorDesign8
{
	public partial class AnchorPlateDesign : App.Base.BatchNotifier, IAnchorDesign, DesignConfiguration.IConfigurable, IConcreteGeometry, IRebarDesign
	{
		/// <summary>
		/// When the shape changes, the current hole pattern is remapped to one that fits the new
		/// shape. Any pattern not listed for that shape is kept. Undefined keeps the pattern, and a
		/// value outside the four handled shapes throws.
		/// </summary>
		public PlateShape.AnchorplateShape AnchorplateShape
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return materialData;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (materialData == value)
				{
					return;
				}
				// BeginUpdate comes before the field write, so the hole pattern assignment and
				// ApplyShapeAndHolePattern are batched with the shape change until EndUpdate.
				BeginUpdate();
				materialData = value;
				PlateShape.AnchorplateShape anchorplateShape = materialData;
				switch (anchorplateShape)
				{
					case PlateShape.AnchorplateShape.Circle:
						// For Circle, each listed pattern moves to one fixed replacement. For
						// example, A_1_13 becomes A_1_12 and A_4_1a becomes A_3_3.
						switch (AnchorplateHolePattern)
						{
							case HolePatternEnum.HolePatternKind.A_1_5:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_4_10d;
								break;
							case HolePatternEnum.HolePatternKind.A_1_9:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_8_10d;
								break;
							case HolePatternEnum.HolePatternKind.A_1_13:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_12;
								break;
							case HolePatternEnum.HolePatternKind.A_1_18:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_17;
								break;
							case HolePatternEnum.HolePatternKind.A_2_6:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_2_5;
								break;
							case HolePatternEnum.HolePatternKind.A_4_1a:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_3_3;
								break;
						}
						break;
					case PlateShape.AnchorplateShape.Rectangle:
						// For Rectangle, several patterns collapse onto one target. For example,
						// A_1_6 becomes A_1_5 and A_3_3 becomes A_4_1a.
						switch (AnchorplateHolePattern)
						{
							case HolePatternEnum.HolePatternKind.A_1_4_10d:
							case HolePatternEnum.HolePatternKind.A_1_6:
							case HolePatternEnum.HolePatternKind.A_1_7:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_5;
								break;
							case HolePatternEnum.HolePatternKind.A_1_11:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_9;
								break;
							case HolePatternEnum.HolePatternKind.A_1_12:
							case HolePatternEnum.HolePatternKind.A_1_14:
							case HolePatternEnum.HolePatternKind.A_1_15:
							case HolePatternEnum.HolePatternKind.A_1_16:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_13;
								break;
							case HolePatternEnum.HolePatternKind.A_1_19:
							case HolePatternEnum.HolePatternKind.A_1_20:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_17;
								break;
							case HolePatternEnum.HolePatternKind.A_2_1:
							case HolePatternEnum.HolePatternKind.A_2_2:
							case HolePatternEnum.HolePatternKind.A_2_3:
							case HolePatternEnum.HolePatternKind.A_2_4_10d:
							case HolePatternEnum.HolePatternKind.A_2_5:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_2_6;
								break;
							case HolePatternEnum.HolePatternKind.A_2_7:
							case HolePatternEnum.HolePatternKind.A_2_8_10d:
							case HolePatternEnum.HolePatternKind.A_3_3:
							case HolePatternEnum.HolePatternKind.A_3_4_10d:
							case HolePatternEnum.HolePatternKind.A_4_2_10d:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_4_1a;
								break;
						}
						break;
					case PlateShape.AnchorplateShape.Square:
						// For Square, every listed pattern becomes A_1_2 or A_1_9. A_1_2 and A_1_9
						// are not listed, so they stay as they are.
						switch (AnchorplateHolePattern)
						{
							case HolePatternEnum.HolePatternKind.A_1_1:
							case HolePatternEnum.HolePatternKind.A_1_3:
							case HolePatternEnum.HolePatternKind.A_1_4_10d:
							case HolePatternEnum.HolePatternKind.A_1_5:
							case HolePatternEnum.HolePatternKind.A_1_6:
							case HolePatternEnum.HolePatternKind.A_1_7:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_2;
								break;
							case HolePatternEnum.HolePatternKind.A_1_8_10d:
							case HolePatternEnum.HolePatternKind.A_1_10:
							case HolePatternEnum.HolePatternKind.A_1_11:
							case HolePatternEnum.HolePatternKind.A_1_12:
							case HolePatternEnum.HolePatternKind.A_1_13:
							case HolePatternEnum.HolePatternKind.A_1_14:
							case HolePatternEnum.HolePatternKind.A_1_15:
							case HolePatternEnum.HolePatternKind.A_1_16:
							case HolePatternEnum.HolePatternKind.A_1_17:
							case HolePatternEnum.HolePatternKind.A_1_18:
							case HolePatternEnum.HolePatternKind.A_1_19:
							case HolePatternEnum.HolePatternKind.A_1_20:
							case HolePatternEnum.HolePatternKind.A_2_1:
							case HolePatternEnum.HolePatternKind.A_2_2:
							case HolePatternEnum.HolePatternKind.A_2_3:
							case HolePatternEnum.HolePatternKind.A_2_4_10d:
							case HolePatternEnum.HolePatternKind.A_2_5:
							case HolePatternEnum.HolePatternKind.A_2_6:
							case HolePatternEnum.HolePatternKind.A_2_7:
							case HolePatternEnum.HolePatternKind.A_2_8_10d:
							case HolePatternEnum.HolePatternKind.A_3_3:
							case HolePatternEnum.HolePatternKind.A_3_4_10d:
							case HolePatternEnum.HolePatternKind.A_4_1a:
							case HolePatternEnum.HolePatternKind.A_4_2_10d:
								AnchorplateHolePattern = HolePatternEnum.HolePatternKind.A_1_9;
								break;
						}
						break;
					default:
						throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(511264));
					case PlateShape.AnchorplateShape.Undefined:
						break;
				}
				// This runs after the remap, so it sees the final hole pattern for the new shape.
				ApplyShapeAndHolePattern();
				QueueChange(Resources2.StringTable.DecodeString(511302), ActionFlags.ChangeKind.Editor);
				EndUpdate();
			}
		}

		public bool StrutAndTie
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return bendingFlag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (bendingFlag == value)
				{
					return;
				}
				bendingFlag = value;
				QueueChange(Resources2.StringTable.DecodeString(511338), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// Unlike StrutAndTie, a change here also raises the anchor filter change before queuing
		/// the editor change.
		/// </summary>
		public bool StrutAndTieTension
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tensionCheckRequired;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (tensionCheckRequired == value)
				{
					return;
				}
				tensionCheckRequired = value;
				RaiseAnchorfilterChanged(false);
				QueueChange(Resources2.StringTable.DecodeString(511364), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// The backing field is nullable, and the getter reports null as true.
		/// </summary>
		public bool Torqued
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return cracked ?? true;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				bool? flag = cracked;
				bool flag2 = value;
				// The HasValue term means a null field never counts as equal. Assigning true while
				// the field is null therefore stores true and queues a change, even though the
				// getter already returned true.
				if ((flag.GetValueOrDefault() == flag2) & flag.HasValue)
				{
					return;
				}
				cracked = value;
				QueueChange(Resources2.StringTable.DecodeString(511404), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// This setter has no equality check and no QueueChange, so a new value is stored without
		/// any change notification.
		/// </summary>
		public double ConcreteCoverEdge
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return anchorSpacing;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				anchorSpacing = value;
			}
		}

		/// <summary>
		/// Like ConcreteCoverEdge, this setter stores the value silently, with no comparison and no
		/// notification.
		/// </summary>
		public double ConcreteCoverThickness
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return edgeOffset;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				edgeOffset = value;
			}
		}

		/// <summary>
		/// Reads true only when the stored flag is set and AnchorplateAvailable is true.
		/// </summary>
		public bool AllowCloseToEdge
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return sideFaceBlowout && seismicCheck;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (sideFaceBlowout == value)
				{
					return;
				}
				// While the plate is unavailable, the assignment is dropped without error. A value
				// stored earlier shows again once the plate becomes available.
				if (!seismicCheck)
				{
					return;
				}
				sideFaceBlowout = value;
				QueueChange(Resources2.StringTable.DecodeString(511422), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// The three high-strength materials require MetalDeckAvailable. Without it,
		/// ArgumentException is thrown before any state changes.
		/// </summary>
		public BaseMaterial BaseMaterial
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return concreteStrengthClass;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (concreteStrengthClass == value)
				{
					return;
				}
				if (value == BaseMaterial.HighStrengthSteel || value == BaseMaterial.HighStrengthConcrete || value == BaseMaterial.VeryHighStrengthConcrete)
				{
					if (!MetalDeckAvailable)
					{
						throw new ArgumentException(Resources2.StringTable.DecodeString(511458));
					}
				}
				BeginUpdate();
				// try/finally makes sure EndUpdate runs even if one of the cascaded setters below
				// throws.
				try
				{
					concreteStrengthClass = value;
					QueueChange(Resources2.StringTable.DecodeString(511522), ActionFlags.ChangeKind.Editor);
					RaiseAnchorfilterChanged(false);
					// Sand-lightweight concrete needs ConcreteACI of at least 3000, so 2500 is
					// raised to 3000. Values above 3000 are left alone.
					if (IsSandLeightweightConrete && ConcreteACI < 3000)
					{
						ConcreteACI = 3000;
					}
					if (concreteStrengthClass == BaseMaterial.HighStrengthSteel)
					{
						MetalDeckType = MetalDeckType.Type1;
					}
					// Both high-strength concrete kinds reset ConcreteThickness to 3.25 converted
					// from the alternate unit system to metric. This overwrites any thickness
					// entered earlier.
					if (concreteStrengthClass == BaseMaterial.HighStrengthConcrete || concreteStrengthClass == BaseMaterial.VeryHighStrengthConcrete)
					{
						ConcreteThickness = Units.UnitConversions.ToMetric(3.25, UnitSystem.CreateAlternateUnits());
					}
				}
				finally
				{
					EndUpdate();
				}
			}
		}

		/// <summary>
		/// Batched because the change queue and the anchor filter event should be delivered as one
		/// update.
		/// </summary>
		public LoadModel.ConcreteStateKind ConcreteState
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return loadMode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (loadMode == value)
				{
					return;
				}
				BeginUpdate();
				try
				{
					loadMode = value;
					QueueChange(Resources2.StringTable.DecodeString(511550), ActionFlags.ChangeKind.Editor);
					RaiseAnchorfilterChanged(false);
				}
				finally
				{
					EndUpdate();
				}
			}
		}

		public ConcreteETAG ConcreteETAG
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return etagConcrete;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (etagConcrete == value)
				{
					return;
				}
				etagConcrete = value;
				QueueChange(Resources2.StringTable.DecodeString(511580), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// No range check is made here. The 3000 floor is applied only by the BaseMaterial setter,
		/// and only when the material changes.
		/// </summary>
		public int ConcreteACI
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return designLife;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (designLife == value)
				{
					return;
				}
				designLife = value;
				QueueChange(Resources2.StringTable.DecodeString(511608), ActionFlags.ChangeKind.Editor);
			}
		}

		public double ConcreteCSA
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return hefDesign;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (hefDesign == value)
				{
					return;
				}
				hefDesign = value;
				QueueChange(Resources2.StringTable.DecodeString(511634), ActionFlags.ChangeKind.Editor);
			}
		}

		public CalculationMethods.ReinforcementSpacing ReinforcmentSpacingETAG
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return shearTypeData;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (shearTypeData == value)
				{
					return;
				}
				shearTypeData = value;
				QueueChange(Resources2.StringTable.DecodeString(511660), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// Batched like ConcreteState: the anchor filter event and the editor change are both
		/// raised inside one update.
		/// </summary>
		public ApplicationRange RangeOfApplication
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return reinforcement;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (reinforcement == value)
				{
					return;
				}
				BeginUpdate();
				try
				{
					reinforcement = value;
					RaiseAnchorfilterChanged(false);
					QueueChange(Resources2.StringTable.DecodeString(511710), ActionFlags.ChangeKind.Editor);
				}
				finally
				{
					EndUpdate();
				}
			}
		}

		public LoadCombinationType LoadCombination
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return surfaceCondition;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (surfaceCondition == value)
				{
					return;
				}
				// A real change of combination type clears WizardLoadCombination. Assigning the
				// same type returns earlier and keeps it.
				WizardLoadCombination = string.Empty;
				surfaceCondition = value;
				QueueChange(Resources2.StringTable.DecodeString(511750), ActionFlags.ChangeKind.Editor);
			}
		}

		public ReinforcementConditionKind ReinforcmentConditionType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return supportData;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (supportData == value)
				{
					return;
				}
				supportData = value;
				QueueChange(Resources2.StringTable.DecodeString(511784), ActionFlags.ChangeKind.Editor);
			}
		}

		public Shared.ReinforcementEdge ReinforcmentEdge
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return fixtureType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (fixtureType == value)
				{
					return;
				}
				fixtureType = value;
				QueueChange(Resources2.StringTable.DecodeString(511838), ActionFlags.ChangeKind.Editor);
			}
		}

		public bool ReinforcementSupplemental
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return autoCalculate;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (autoCalculate == value)
				{
					return;
				}
				autoCalculate = value;
				QueueChange(Resources2.StringTable.DecodeString(511874), ActionFlags.ChangeKind.Editor);
			}
		}

		public bool BendingAvailable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return resultsValid;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (resultsValid == value)
				{
					return;
				}
				resultsValid = value;
				// Turning bending on forces SeismicCategorie to A. Turning it off leaves the
				// category as it is.
				if (resultsValid)
				{
					SeismicCategorie = Seismic.SeismicCategory.A;
				}
				QueueChange(Resources2.StringTable.DecodeString(511928), ActionFlags.ChangeKind.Editor);
			}
		}

		public BendingCondition.BendingCondition BendingCondition
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return loadCombination;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (loadCombination == value)
				{
					return;
				}
				loadCombination = value;
				QueueChange(Resources2.StringTable.DecodeString(511964), ActionFlags.ChangeKind.Editor);
			}
		}

		public double BendingAlphaM
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return shearLoad;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The comparison uses a tolerance, so a difference small enough for AlmostEquals
				// is ignored and raises no notification.
				if (Units.UnitConversions.AlmostEquals(shearLoad, value))
				{
					return;
				}
				shearLoad = value;
				QueueChange(Resources2.StringTable.DecodeString(512000), ActionFlags.ChangeKind.Editor);
			}
		}

		public decimal ElementCost
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return safetyFactor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// The decimal tolerance check works like the one in BendingAlphaM: near-equal
				// values are treated as unchanged.
				if (Units.UnitConversions.AlmostEqualsDecimal(safetyFactor, value))
				{
					return;
				}
				safetyFactor = value;
				QueueChange(Resources2.StringTable.DecodeString(512030), ActionFlags.ChangeKind.Editor);
			}
		}

		public double DistanceConcreteAnchorplate
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return tensileLoad;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Uses the tolerance check, and on a real change also raises the anchor filter
				// change, because this distance feeds anchor filtering.
				if (Units.UnitConversions.AlmostEquals(tensileLoad, value))
				{
					return;
				}
				tensileLoad = value;
				RaiseAnchorfilterChanged(false);
				QueueChange(Resources2.StringTable.DecodeString(512050), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// The setter is protected, so only this class or a derived one can switch plate
		/// availability.
		/// </summary>
		public bool AnchorplateAvailable
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return seismicCheck;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			protected set
			{
				if (seismicCheck == value)
				{
					return;
				}
				BeginUpdate();
				try
				{
					seismicCheck = value;
					QueueChange(Resources2.StringTable.DecodeString(512108), ActionFlags.ChangeKind.Editor);
					// The field is already stored, so AnchorCount's own guard sees the plate as
					// unavailable. It accepts 1 and would throw for anything above 1.
					if (!AnchorplateAvailable)
					{
						AnchorCount = 1;
						Profil = null;
						// Bending is switched off only when the bending condition is CheckOn.
						// Other conditions keep BendingAvailable as it was.
						if (BendingCondition == global::BendingCondition.BendingCondition.CheckOn)
						{
							BendingAvailable = false;
						}
					}
					else
					{
						// Defaults of thickness 10.0 and size 310 by 150 apply only when the
						// stored values are near zero, so sizes entered earlier survive a
						// disable/enable cycle.
						if (Units.UnitConversions.IsNearZero(anchorplateThickness))
						{
							anchorplateThickness = 10.0;
						}
						// Either dimension near zero replaces both. For example, 310 by 0 becomes
						// 310 by 150.
						if (Units.UnitConversions.IsNearZero(anchorplate.X()) || Units.UnitConversions.IsNearZero(anchorplate.Y()))
						{
							anchorplate = new Vector2D(310.0, 150.0);
						}
					}
					// Runs in both branches, since the anchor count or the plate size may have
					// changed.
					ClearCachedGeometry();
				}
				finally
				{
					EndUpdate();
				}
			}
		}

		public string AnchorplateTag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return anchorTypeName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (anchorTypeName == value)
				{
					return;
				}
				anchorTypeName = value;
				QueueChange(Resources2.StringTable.DecodeString(512152), ActionFlags.ChangeKind.Editor);
			}
		}

		/// <summary>
		/// Sets both the anchor position cache and the corner point cache to null, so that neither
		/// keeps values computed for the previous plate or anchor layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ClearCachedGeometry()
		{
			anchorPositions = null;
			cornerPoints = null;
		}

		/// <summary>
		/// The backing field is rebarCount. Zero or negative counts are not rejected here.
		/// </summary>
		public int AnchorCount
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return rebarCount;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// This guard runs before the equality check, so assigning any value above 1
				// without a plate throws even if it matches the stored count.
				if (!AnchorplateAvailable && value > 1)
				{
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(512184), value, Resources2.StringTable.DecodeString(512198));
				}
				if (rebarCount == value)
				{
					return;
				}
				rebarCount = value;
				// Cached positions and corners depend on the count, so they are cleared before the
				// change is queued.
				ClearCachedGeometry();
				QueueChange(Resources2.StringTable.DecodeString(512312), ActionFlags.ChangeKind.Editor);
			}
		}
	}
}
