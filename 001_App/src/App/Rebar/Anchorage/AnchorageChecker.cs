/*
 * Validates a rebar connection design against geometric, load and capacity rules and collects each
 * failure as a MeasuredRecord in a shared ErrorList. Each Check method reads the connection's
 * BauteilNeu, BauteilBestand and BauteilAuflager, its loads and its connection type. It looks up
 * bar data in the StockList by diameter, and when it fails it appends a record and returns false.
 * RunPrimaryChecks covers input geometry and loads without a designer. RunSecondaryChecks and
 * CheckFlaggedRebar take an AnchorageDesigner and test its anchorage lengths, utilizations and bar
 * layout. Most comparisons allow a slack of 5E-05, so a value equal to a limit up to rounding
 * noise still passes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using App.Sections;
using Calculation;
using Catalog;
using ErrorFiltering;
using ErrorModel;
using RebarDesign;
using RebarDesign2;
using Units;
using ErrorRecords;
using ErrorKinds;
using KFXuwPqTDFPE3nVpWBB;
using qXsfM7BLDoXK35rEDeR;

namespace App.Rebar.Anchorage
{
	/// <summary>
	/// Holds no state beyond the three references given at construction. Findings build up in the
	/// injected list, so running the checks twice on the same list adds the same records again.
	/// </summary>
	public class AnchorageChecker
	{
		/// <summary>
		/// The connection under check. Methods reach it both through this field and through
		/// Connection(), which return the same reference.
		/// </summary>
		private readonly IRebarDesign connection;

		/// <summary>
		/// Bar catalog, queried by diameter for spacing limits, anchorage data and maximum segment
		/// lengths of a given bar size.
		/// </summary>
		private readonly StockList catalog;

		/// <summary>
		/// Sink for every finding. Nothing here removes or clears entries, so the caller decides
		/// when the list starts empty.
		/// </summary>
		private readonly ErrorList findingList;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AnchorageChecker(IRebarDesign connection, StockList catalog, ErrorList findingList)
		{
			// References are stored as given with no null check. A null argument shows up later as
			// an exception in the first check that dereferences it.
			this.connection = connection;
			this.catalog = catalog;
			this.findingList = findingList;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IRebarDesign Connection()
		{
			return connection;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StockList Catalog()
		{
			return catalog;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ErrorList FindingList()
		{
			return findingList;
		}

		/// <summary>
		/// Passes at once when the new primary layer is unarmed. Otherwise its rate must reach the
		/// catalog's effective base length for its diameter, less 5E-05. Example: with a limit of
		/// 100, a rate of 99.99996 passes, while 99.9 fails and records 100 as the score, so the
		/// required value can be reported.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckPrimaryBarSpacing()
		{
			if (!Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				return true;
			}
			double spacing = Connection().BauteilNeu.GetPrimaryUnit().GetRate();
			double diameter = Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue();
			RebarItem rebarItem;
			Catalog().TryFindByDiameter(diameter, out rebarItem);
			double minSpacing = rebarItem.GetEffectiveBaseLength();
			if (spacing > minSpacing - 5E-05)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.PrimarySpacingTooSmall);
			record.SetScore(minSpacing);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Same rule as CheckPrimaryBarSpacing, applied to the secondary unit of BauteilNeu with
		/// its own error kind. The score again carries the catalog limit.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckSecondaryBarSpacing()
		{
			if (!connection.BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			
			double txyModel = connection.BauteilNeu.GetSecondaryUnit().GetRate();
			double udpl = connection.BauteilNeu.GetSecondaryUnit().GetBaseValue();
			RebarItem concreteLimts;
			Catalog().TryFindByDiameter(udpl, out concreteLimts);

			double maxSize = concreteLimts.GetEffectiveBaseLength();
			if (txyModel > maxSize - 5E-05)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.SecondarySpacingTooSmall);
			record.SetScore(maxSize);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Confirms that the new section fits inside the existing one with margin on both axes.
		/// TeilBrett types compare depth and length, BalkenAnschluss types compare height and
		/// length. Any other type throws ArgumentOutOfRangeException carrying the type value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckNewFitsExisting()
		{
			double num;
			double num2;
			double num3;
			double num4;

			switch (Connection().TypeBewehrungsanschluss)
			{
				case ConnectionType.TeilBrettLinksBandstahl:
				case ConnectionType.TeilBrettRechtsBandstahl:
				case ConnectionType.TeilBrettLinksLSHV:
				case ConnectionType.TeilBrettRechtsLSHV:
					num = Connection().BauteilNeu.GetDepth();
					num2 = Connection().BauteilNeu.GetLength();
					num3 = Connection().BauteilBestand.GetDepth();
					num4 = Connection().BauteilBestand.GetLength();
					break;
				case ConnectionType.BalkenAnschlussBandstahl:
				case ConnectionType.BalkenAnschlussBandstahlMitgekrimpfteFolie:
				case ConnectionType.BalkenAnschlussLSHV:
					num = Connection().BauteilNeu.GetHeight();
					num2 = Connection().BauteilNeu.GetLength();
					num3 = Connection().BauteilBestand.GetHeight();
					num4 = Connection().BauteilBestand.GetLength();
					break;
				default:
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1029366), Connection().TypeBewehrungsanschluss, null);
			}

			// All four conditions must hold. The new size and length may not exceed the existing
			// ones beyond the slack. Half the difference on each axis must reach |RailWidth| and
			// |RailSpacing| respectively. Example: existing 300 and new 200 leave 50 per side, so
			// a rail width of 50 passes and 60 fails. Math.Abs makes the sign of the rail values
			// irrelevant.
			if (num < num3 + 5E-05 && num2 < num4 + 5E-05 && (num3 - num) / 2.0 > Math.Abs(Connection().BauteilNeu.GetRailWidth()) - 5E-05 && (num4 - num2) / 2.0 > Math.Abs(Connection().BauteilNeu.GetRailSpacing()) - 5E-05)
			{
				return true;
			}

			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.NewSectionExceedsExisting);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Checks that both existing layers fit into the existing section. If either existing layer
		/// is unarmed, there is nothing to stack and the check passes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckExistingLayerDepth()
		{
			if (!connection.BauteilBestand.GetPrimaryUnit().GetArmed() || !connection.BauteilBestand.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			double num;
			double num2;
			// Four types measure against the existing depth and two against its height.
			// BalkenAnschlussBandstahl uses a separate threshold test instead of a stack.
			switch (Connection().TypeBewehrungsanschluss)
			{
				case ConnectionType.TeilBrettLinksBandstahl:
				case ConnectionType.TeilBrettRechtsBandstahl:
				case ConnectionType.BalkenAnschlussLSHV:
				case ConnectionType.TeilBrettRechtsLSHV:
					num = Connection().BauteilBestand.GetDepth();
					double topDistance = Connection().BauteilBestand.GetPrimaryUnit().GetWeight();
					num2 = Connection().BauteilBestand.GetSecondaryUnit().GetTolerance();
					// The stack is primary Weight + half the primary EffectiveValue + secondary
					// Tolerance + half the secondary EffectiveValue. It must be strictly below the
					// section size minus the slack. Example: 40 + 8 + 40 + 6 = 94 passes against a
					// depth of 300.
					if (topDistance + Connection().BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2.0 + num2 + Connection().BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2.0 < num - 5E-05)
					{
						return true;
					}
					break;
				case ConnectionType.BalkenAnschlussBandstahlMitgekrimpfteFolie:
				case ConnectionType.TeilBrettLinksLSHV:
					num = Connection().BauteilBestand.GetHeight();
					double topDistance2 = Connection().BauteilBestand.GetPrimaryUnit().GetWeight();
					num2 = Connection().BauteilBestand.GetSecondaryUnit().GetTolerance();
					if (topDistance2 + Connection().BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2.0 + num2 + Connection().BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2.0 < num - 5E-05)
					{
						return true;
					}
					break;
				case ConnectionType.BalkenAnschlussBandstahl:
					// For this type only the sum of both layers' thresholds matters. It must
					// exceed 5E-05, so two zero thresholds fail.
					if (Connection().BauteilBestand.GetPrimaryUnit().GetThreshold() + Connection().BauteilBestand.GetSecondaryUnit().GetThreshold() > 5E-05)
					{
						return true;
					}
					break;
				default:
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1029416), Connection().TypeBewehrungsanschluss, null);
			}
			// Reached when any branch's test fails. No score is set on this record.
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.ExistingLayersDoNotFit);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Two-stage check on the new section, run only when both new layers are armed. First the
		/// two layers must fit into the section. Then the clear space left over must be at least
		/// the larger catalog limit of the two bar diameters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckNewLayerDepth()
		{
			if (!connection.BauteilNeu.GetPrimaryUnit().GetArmed() || !connection.BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			
			double num;
			double topDistance;
			double num2;
			// TeilBrett types take the depth and BalkenAnschluss types take the height. The layer
			// values read are the same in both branches.
			switch (Connection().TypeBewehrungsanschluss)
			{
				case ConnectionType.TeilBrettLinksBandstahl:
				case ConnectionType.TeilBrettRechtsBandstahl:
				case ConnectionType.TeilBrettLinksLSHV:
				case ConnectionType.TeilBrettRechtsLSHV:
					num = Connection().BauteilNeu.GetDepth();
					topDistance = Connection().BauteilNeu.GetPrimaryUnit().GetWeight();
					num2 = Connection().BauteilNeu.GetSecondaryUnit().GetTolerance();
					break;
				case ConnectionType.BalkenAnschlussBandstahl:
				case ConnectionType.BalkenAnschlussLSHV:
				case ConnectionType.BalkenAnschlussBandstahlMitgekrimpfteFolie:
					num = Connection().BauteilNeu.GetHeight();
					topDistance = Connection().BauteilNeu.GetPrimaryUnit().GetWeight();
					num2 = Connection().BauteilNeu.GetSecondaryUnit().GetTolerance();
					break;
				default:
					throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1029466), Connection().TypeBewehrungsanschluss, null);
			}

			double concDiameterCS = Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue();// 철근 직경
			double concDiameterCOG = Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue();
			// The first stage returns early with NewLayersDoNotFit, so the clearance test and its
			// catalog lookups run only when the layers fit. Example: Weight 40, Tolerance 40 and
			// diameters 20 and 16 stack to 40 + 10 + 40 + 8 = 98.
			if (topDistance + concDiameterCS / 2.0 + num2 + concDiameterCOG / 2.0 > num - 5E-05)
			{
				MeasuredRecord record = new MeasuredRecord();
				record.SetKind(ErrorSeverity.Error);
				record.SetTag(ErrorKind.NewLayersDoNotFit);
				FindingList().Add(record);
				return false;
			}

			// concreteLim is reused for the second lookup, and the larger of the two effective
			// base lengths becomes the requirement.
			Catalog().TryFindByDiameter(concDiameterCS, out RebarItem concreteLim);
			double concSizeMax = concreteLim.GetEffectiveBaseLength();

			Catalog().TryFindByDiameter(concDiameterCOG, out concreteLim);
			concSizeMax = Math.Max(concSizeMax, concreteLim.GetEffectiveBaseLength());

			// The remaining clearance is the section size minus the same stack. With the example
			// above and a depth of 300 it is 202, which must exceed concSizeMax minus the slack.
			// On failure the record's score is concSizeMax.
			if (num - topDistance - num2 - concDiameterCS / 2.0 - concDiameterCOG / 2.0 > concSizeMax - 5E-05)
			{
				return true;
			}
			MeasuredRecord record2 = new MeasuredRecord();
			record2.SetKind(ErrorSeverity.Error);
			record2.SetTag(ErrorKind.NewLayerClearanceTooSmall);
			record2.SetScore(concSizeMax);
			FindingList().Add(record2);
			return false;
		}

		/// <summary>
		/// A nonzero Length load component needs both new layers armed. TeilBrettLinksLSHV and
		/// TeilBrettRechtsLSHV are exempt and accept it with one layer. IsNearZero decides what
		/// counts as zero.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckFirstLoadComponent()
		{
			if (UnitConversions.IsNearZero(Connection().LoadsRebar.ComputeSnapshot().Length()))
			{
				return true;
			}
			if (Connection().BauteilNeu.GetPrimaryUnit().GetArmed() && Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss == ConnectionType.TeilBrettLinksLSHV)
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss == ConnectionType.TeilBrettRechtsLSHV)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.FirstLoadNeedsBothLayers);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Same pattern for the Depth load component. Here only BalkenAnschlussLSHV is exempt from
		/// needing both new layers armed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckSecondLoadComponent()
		{
			if (UnitConversions.IsNearZero(Connection().LoadsRebar.ComputeSnapshot().Depth()))
			{
				return true;
			}
			if (Connection().BauteilNeu.GetPrimaryUnit().GetArmed() && Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussLSHV)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.SecondLoadNeedsBothLayers);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// For TeilBrettRechtsLSHV, the OffsetX component must be positive beyond 5E-05. The test
		/// is signed, so a zero or negative offset yields OffsetLoadMissing. All other types pass.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckOffsetLoad()
		{
			if (Connection().LoadsRebar.ComputeSnapshot().OffsetX() > 5E-05)
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettRechtsLSHV)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.OffsetLoadMissing);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Applies only to TeilBrettLinksBandstahl and TeilBrettRechtsLSHV. For these, the
		/// BauteilAuflager length must be at least the BauteilNeu length, less the slack.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckSupportWidth()
		{
			if (Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettLinksBandstahl && Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettRechtsLSHV)
			{
				return true;
			}
			if (Connection().BauteilAuflager.GetLength() > Connection().BauteilNeu.GetLength() - 5E-05)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.SupportTooNarrow);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// For BalkenAnschlussLSHV, a Length component of 5E-05 or more is rejected. The test is
		/// signed, so negative values pass. CheckAnyLoad passes this type only when |Length|
		/// exceeds 5E-05, so it clears both checks only with Length below -5E-05.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckLengthLoadForType()
		{
			if (Connection().LoadsRebar.ComputeSnapshot().Length() < 5E-05)
			{
				return true;
			}

			if (Connection().TypeBewehrungsanschluss != ConnectionType.BalkenAnschlussLSHV)
			{
				return true;
			}
			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.LengthLoadNotAllowed);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Requires at least one load component that the connection type accepts to be nonzero in
		/// absolute value. The three Bandstahl types and the Folie type accept Length, OffsetX or
		/// Depth. BalkenAnschlussLSHV accepts only Length, TeilBrettLinksLSHV only Depth, and
		/// TeilBrettRechtsLSHV OffsetX or Depth.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckAnyLoad()
		{
			// The snapshot is computed once and reused for every test in the switch.
			BeamSection.SectionSnapshot sR = Connection().LoadsRebar.ComputeSnapshot();

			switch (Connection().TypeBewehrungsanschluss)
			{
				case ConnectionType.TeilBrettLinksBandstahl:
				case ConnectionType.TeilBrettRechtsBandstahl:
				case ConnectionType.BalkenAnschlussBandstahl:
				case ConnectionType.BalkenAnschlussBandstahlMitgekrimpfteFolie:
					if (Math.Abs(sR.Length()) > 5E-05)
					{
						return true;
					}
					if (Math.Abs(sR.OffsetX()) > 5E-05)
					{
						return true;
					}
					if (Math.Abs(sR.Depth()) > 5E-05)
					{
						return true;
					}
					break;
				case ConnectionType.BalkenAnschlussLSHV:
					if (Math.Abs(sR.Length()) > 5E-05)
					{
						return true;
					}
					break;
				case ConnectionType.TeilBrettLinksLSHV:
					if (Math.Abs(sR.Depth()) > 5E-05)
					{
						return true;
					}
					break;
				case ConnectionType.TeilBrettRechtsLSHV:
					if (Math.Abs(sR.OffsetX()) > 5E-05)
					{
						return true;
					}
					if (Math.Abs(sR.Depth()) > 5E-05)
					{
						return true;
					}
					break;
				default:
					// An unlisted type throws ArgumentOutOfRangeException without a message.
					throw new ArgumentOutOfRangeException();
			}

			MeasuredRecord record = new MeasuredRecord();
			record.SetKind(ErrorSeverity.Error);
			record.SetTag(ErrorKind.NoLoad);
			FindingList().Add(record);
			return false;
		}

		/// <summary>
		/// Sums GetPriority over the armed layers, separately for BauteilNeu and BauteilBestand.
		/// Each sum above 100 adds its own finding with 100 as the score. Both sums are always
		/// evaluated, so one call can add two records.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool CheckBarCounts()
		{
			bool flag = true;
			int num = 0;
			if (Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				num += Connection().BauteilNeu.GetPrimaryUnit().GetPriority();
			}
			if (Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				num += Connection().BauteilNeu.GetSecondaryUnit().GetPriority();
			}
			if (num > 100)
			{
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.TooManyNewBars);
				item.SetScore(100.0);
				findings.Add(item);
				flag = false;
			}
			// Reset before summing the existing section, so the two totals never mix.
			num = 0;
			if (Connection().BauteilBestand.GetPrimaryUnit().GetArmed())
			{
				num += Connection().BauteilBestand.GetPrimaryUnit().GetPriority();
			}
			if (Connection().BauteilBestand.GetSecondaryUnit().GetArmed())
			{
				num += Connection().BauteilBestand.GetSecondaryUnit().GetPriority();
			}
			if (num > 100)
			{
				ErrorList findings2 = FindingList();
				MeasuredRecord item2 = new MeasuredRecord();
				item2.SetKind(ErrorSeverity.Error);
				item2.SetTag(ErrorKind.TooManyExistingBars);
				item2.SetScore(100.0);
				findings2.Add(item2);
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Finds the closest spacing within each layer between a bar and a neighbour from the other
		/// profile. It warns when the resulting clear distance is under three new bar diameters.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckBarDistances(AnchorageDesigner designer)
		{
			// Both start at the BauteilNeu length. A layer with fewer than two points keeps this
			// value, and it still takes part in the score minimum at the end.
			double primaryDistance = Connection().BauteilNeu.GetLength();
			double secondaryDistance = Connection().BauteilNeu.GetLength();
			double[] primaryPositions = designer.GetPrimaryProfile().Grid;
			double[] secondaryPositions = designer.GetSecondaryProfile().Grid;
			bool[] secondaryOnPrimaryLayer = designer.GetSecondaryReinforcement().IsActive;
			bool[] primaryOnPrimaryLayer = designer.GetPrimaryReinforcement().IsActive;
			bool[] secondaryOnSecondaryLayer = designer.GetSecondaryReinforcement().IsLocked;
			bool[] primaryOnSecondaryLayer = designer.GetPrimaryReinforcement().IsLocked;
			List<Tuple<double, bool>> primaryLayerPoints = new List<Tuple<double, bool>>();
			List<Tuple<double, bool>> secondaryLayerPoints = new List<Tuple<double, bool>>();
			// Scans exactly 100 slots, so every Grid, IsActive and IsLocked array must hold at
			// least 100 entries. IsActive flags fill the first list and IsLocked flags the second.
			// Item2 is true for secondary-profile positions and false for primary ones.
			for (int i = 0; i < 100; i++)
			{
				if (secondaryOnSecondaryLayer[i])
				{
					secondaryLayerPoints.Add(new Tuple<double, bool>(secondaryPositions[i], true));
				}
				if (primaryOnSecondaryLayer[i])
				{
					secondaryLayerPoints.Add(new Tuple<double, bool>(primaryPositions[i], false));
				}
				if (secondaryOnPrimaryLayer[i])
				{
					primaryLayerPoints.Add(new Tuple<double, bool>(secondaryPositions[i], true));
				}
				if (primaryOnPrimaryLayer[i])
				{
					primaryLayerPoints.Add(new Tuple<double, bool>(primaryPositions[i], false));
				}
			}
			// Sorting by position makes adjacent entries neighbours along the layer.
			secondaryLayerPoints.Sort((t1, t2) => t1.Item1.CompareTo(t2.Item1));
			primaryLayerPoints.Sort((t1, t2) => t1.Item1.CompareTo(t2.Item1));
			bool result = true;
			if (primaryLayerPoints.Count > 1)
			{
				for (int i = 0; i < primaryLayerPoints.Count - 1; i++)
				{
					// Only gaps between neighbours from different profiles count. Example:
					// positions 0 (false), 50 (false) and 110 (true) yield one gap, 60.
					if (primaryLayerPoints[i].Item2 != primaryLayerPoints[i + 1].Item2)
					{
						primaryDistance = Math.Min(primaryDistance, primaryLayerPoints[i + 1].Item1 - primaryLayerPoints[i].Item1);
					}
				}
				// The gap becomes one leg of a right triangle whose other leg is this offset. The
				// offset is new primary Weight plus half the new diameter, minus the existing
				// Weight (for BalkenAnschlussBandstahl: half the BauteilNeu height less the
				// existing threshold and half the existing effective value), minus half the
				// existing effective value.
				double offset = Connection().BauteilNeu.GetPrimaryUnit().GetWeight() + Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2.0 - (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussBandstahl ? Connection().BauteilNeu.GetHeight() / 2.0 - Connection().BauteilBestand.GetPrimaryUnit().GetThreshold() - Connection().BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2.0 : Connection().BauteilBestand.GetPrimaryUnit().GetWeight()) - Connection().BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2.0;
				// Example: a gap of 60 and an offset of 80 give 100. Subtracting half sizes 10 and
				// 8 leaves 82, which is compared with 3 × 20 = 60, so the layer passes.
				primaryDistance = Math.Sqrt(Math.Pow(primaryDistance, 2.0) + Math.Pow(offset, 2.0));
				primaryDistance -= Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue() / 2.0 + Connection().BauteilBestand.GetPrimaryUnit().GetEffectiveValue() / 2.0;
				if (primaryDistance < 3.0 * Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue())
				{
					result = false;
				}
			}
			if (secondaryLayerPoints.Count > 1)
			{
				for (int i = 0; i < secondaryLayerPoints.Count - 1; i++)
				{
					if (secondaryLayerPoints[i].Item2 != secondaryLayerPoints[i + 1].Item2)
					{
						secondaryDistance = Math.Min(secondaryDistance, secondaryLayerPoints[i + 1].Item1 - secondaryLayerPoints[i].Item1);
					}
				}
				// Same computation for the second list, using Tolerance in place of Weight and the
				// secondary units of both sections.
				double offset2 = Connection().BauteilNeu.GetSecondaryUnit().GetTolerance() + Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2.0 - (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussBandstahl ? Connection().BauteilNeu.GetHeight() / 2.0 - Connection().BauteilBestand.GetSecondaryUnit().GetThreshold() - Connection().BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2.0 : Connection().BauteilBestand.GetSecondaryUnit().GetTolerance()) - Connection().BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2.0;
				secondaryDistance = Math.Sqrt(Math.Pow(secondaryDistance, 2.0) + Math.Pow(offset2, 2.0));
				secondaryDistance -= Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue() / 2.0 + Connection().BauteilBestand.GetSecondaryUnit().GetEffectiveValue() / 2.0;
				if (secondaryDistance < 3.0 * Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue())
				{
					result = false;
				}
			}
			if (result)
			{
				return true;
			}
			ErrorList findings = FindingList();
			MeasuredRecord item = new MeasuredRecord();
			// Unlike the other checks this records a Warning. Its score is the smaller of the two
			// distances, floored at zero.
			item.SetKind(ErrorSeverity.Warning);
			item.SetTag(ErrorKind.BarDistanceTooSmall);
			item.SetScore(Math.Max(0.0, Math.Min(secondaryDistance, primaryDistance)));
			findings.Add(item);
			return false;
		}

		/// <summary>
		/// The new primary unit's offset and span must each reach the length from
		/// CalculateRebarLength. That call receives the designer's anchorage length capped at the
		/// catalog item's maximum segment length. Each short side adds its own record, scored with
		/// the required length.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckNewEndDevelopment(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				return true;
			}

			double udpl = Connection().BauteilNeu.GetPrimaryUnit().GetOffset();
			double udpl2 = Connection().BauteilNeu.GetPrimaryUnit().GetSpan();
			double concreteSize = Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue();
			Catalog().TryFindByDiameter(concreteSize, out var concreteLimits);
			// Example: an anchorage length of 400 with a maximum segment of 350 passes 350 to
			// CalculateRebarLength. The returned value is the requirement for both sides.
			double num = concreteLimits.CalculateRebarLength(Connection(), Math.Min(concreteLimits.GetMaxSegmentLength(Connection()), designer.GetPrimaryAnchorageLength(concreteLimits)));
			bool result = true;
			if (udpl < num - 5E-05)
			{
				result = false;
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.PrimaryLeftEdgeTooSmall);
				item.SetScore(num);
				findings.Add(item);
			}
			if (udpl2 < num - 5E-05)
			{
				result = false;
				ErrorList findings2 = FindingList();
				MeasuredRecord item2 = new MeasuredRecord();
				item2.SetKind(ErrorSeverity.Error);
				item2.SetTag(ErrorKind.PrimaryRightEdgeTooSmall);
				item2.SetScore(num);
				findings2.Add(item2);
			}
			return result;
		}

		/// <summary>
		/// Single-sided variant: only the new primary unit's Weight is compared with the same
		/// required length.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckNewEndOnly(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				return true;
			}
			double udpl = Connection().BauteilNeu.GetPrimaryUnit().GetWeight();
			double udpl2 = Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue();
			Catalog().TryFindByDiameter(udpl2, out var rebarItem);
			double num = rebarItem.CalculateRebarLength(Connection(), Math.Min(rebarItem.GetMaxSegmentLength(Connection()), designer.GetPrimaryAnchorageLength(rebarItem)));
			bool result = true;
			if (udpl < num - 5E-05)
			{
				result = false;
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.PrimaryEndDistanceTooSmall);
				item.SetScore(num);
				findings.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Same two-sided test as CheckNewEndDevelopment, applied to the secondary unit of
		/// BauteilNeu with the designer's secondary anchorage length.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckExistingEndDevelopment(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			double udpl = Connection().BauteilNeu.GetSecondaryUnit().GetOffset();
			double udpl2 = Connection().BauteilNeu.GetSecondaryUnit().GetSpan();
			double concreteSize = Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue();
			Catalog().TryFindByDiameter(concreteSize, out var concreteLimits);
			double num = concreteLimits.CalculateRebarLength(Connection(), Math.Min(concreteLimits.GetMaxSegmentLength(Connection()), designer.GetSecondaryAnchorageLength(concreteLimits)));
			bool result = true;
			if (udpl < num - 5E-05)
			{
				result = false;
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.SecondaryLeftEdgeTooSmall);
				item.SetScore(num);
				findings.Add(item);
			}
			if (udpl2 < num - 5E-05)
			{
				result = false;
				ErrorList findings2 = FindingList();
				MeasuredRecord item2 = new MeasuredRecord();
				item2.SetKind(ErrorSeverity.Error);
				item2.SetTag(ErrorKind.SecondaryRightEdgeTooSmall);
				item2.SetScore(num);
				findings2.Add(item2);
			}
			return result;
		}

		/// <summary>
		/// Single-sided variant for the secondary unit of BauteilNeu. Its Tolerance is compared
		/// with the required length.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckExistingEndOnly(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			double udpl = Connection().BauteilNeu.GetSecondaryUnit().GetTolerance();
			double udpl2 = Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue();
			Catalog().TryFindByDiameter(udpl2, out var rebarItem);
			double num = rebarItem.CalculateRebarLength(Connection(), Math.Min(rebarItem.GetMaxSegmentLength(Connection()), designer.GetSecondaryAnchorageLength(rebarItem)));
			bool result = true;
			if (udpl < num - 5E-05)
			{
				result = false;
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.SecondaryEndDistanceTooSmall);
				item.SetScore(num);
				findings.Add(item);
			}
			return result;
		}

		/// <summary>
		/// Reports PrimaryHookNotPossible only when four things hold: the type is not LSHV, the new
		/// primary layer is armed, the existing primary layer is not, and the designer's secondary
		/// extent A is positive. Every other case passes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckNewHookEnd(AnchorageDesigner designer)
		{
			if (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussLSHV)
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss == ConnectionType.TeilBrettLinksLSHV)
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss == ConnectionType.TeilBrettRechtsLSHV)
			{
				return true;
			}
			if (!Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				return true;
			}
			if (Connection().BauteilBestand.GetPrimaryUnit().GetArmed())
			{
				return true;
			}
			if (designer.GetSecondaryExtentA() > 0.0)
			{
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.PrimaryHookNotPossible);
				findings.Add(item);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Counterpart for the secondary layers using extent B. Only BalkenAnschlussLSHV and
		/// TeilBrettLinksLSHV are exempt, so TeilBrettRechtsLSHV is still checked.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckNewSecondHookEnd(AnchorageDesigner designer)
		{
			if (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussLSHV)
			{
				return true;
			}
			if (Connection().TypeBewehrungsanschluss == ConnectionType.TeilBrettLinksLSHV)
			{
				return true;
			}
			if (!Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			if (Connection().BauteilBestand.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			if (designer.GetSecondaryExtentB() > 0.0)
			{
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.SecondaryHookNotPossible);
				findings.Add(item);
				return false;
			}
			return true;
		}

		/// <summary>
		/// For TeilBrettRechtsLSHV only, LaengeZugkraftdeckung_le must exceed 5E-05. The designer
		/// argument is not read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckTensionCoverLength(AnchorageDesigner designer)
		{
			if (Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettRechtsLSHV)
			{
				return true;
			}
			if (Connection().LaengeZugkraftdeckung_le > 5E-05)
			{
				return true;
			}
			ErrorList findings = FindingList();
			MeasuredRecord item = new MeasuredRecord();
			item.SetKind(ErrorSeverity.Error);
			item.SetTag(ErrorKind.TensionCoverLengthMissing);
			findings.Add(item);
			return false;
		}

		/// <summary>
		/// Checks that the designer's anchorage lengths fit into the existing part for
		/// BalkenAnschlussBandstahl, BalkenAnschlussLSHV and TeilBrettLinksLSHV. Every other type
		/// passes at once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckNewBaseAnchorageCapacity(AnchorageDesigner designer)
		{
			if (Connection().TypeBewehrungsanschluss != ConnectionType.BalkenAnschlussBandstahl && Connection().TypeBewehrungsanschluss != ConnectionType.BalkenAnschlussLSHV && Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettLinksLSHV)
			{
				return true;
			}
			MeasuredRecord record = null;
			if (Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				double availableLength;
				switch (Connection().TypeBewehrungsanschluss)
				{
					case ConnectionType.BalkenAnschlussBandstahl:
						// Available length is the BauteilBestand depth minus 30, or its height
						// minus 20 for TeilBrettLinksLSHV. The guard above leaves no type for the
						// default branch.
						availableLength = Connection().BauteilBestand.GetDepth() - 30.0;
						break;
					case ConnectionType.BalkenAnschlussLSHV:
						availableLength = Connection().BauteilBestand.GetDepth() - 30.0;
						break;
					case ConnectionType.TeilBrettLinksLSHV:
						availableLength = Connection().BauteilBestand.GetHeight() - 20.0;
						break;
					default:
						throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1029516));
				}
				// For BalkenAnschlussBandstahl with a paired existing layout, the existing bar
				// size plus its scale is deducted as well.
				if (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussBandstahl && Connection().BauteilBestand.GetPrimaryUnit().GetMode() == BarLayouts.LayoutKind.Paired)
				{
					availableLength -= Connection().BauteilBestand.GetPrimaryUnit().GetEffectiveValue() + Connection().BauteilBestand.GetPrimaryUnit().GetScale();
				}
				Catalog().TryFindByDiameter(Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out RebarItem concreteLimts);
				double num = designer.GetPrimaryAnchorageLength(concreteLimts);
				// Strict comparison with no slack, so an anchorage length exactly equal to the
				// available length passes.
				if (num > availableLength)
				{
					MeasuredRecord item = new MeasuredRecord();
					item.SetKind(ErrorSeverity.Error);
					// The tag tells whether the matching existing layer is armed.
					item.SetTag(Connection().BauteilBestand.GetPrimaryUnit().GetArmed() ? ErrorKind.AnchorageExceedsBaseWithExisting : ErrorKind.AnchorageExceedsBase);
					item.SetScore(num);
					record = item;
				}
			}
			if (Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				double availableLength;
				switch (Connection().TypeBewehrungsanschluss)
				{
					case ConnectionType.BalkenAnschlussBandstahl:
						availableLength = Connection().BauteilBestand.GetDepth() - 30.0;
						break;
					case ConnectionType.BalkenAnschlussLSHV:
						availableLength = Connection().BauteilBestand.GetDepth() - 30.0;
						break;
					case ConnectionType.TeilBrettLinksLSHV:
						availableLength = Connection().BauteilBestand.GetHeight() - 20.0;
						break;
					default:
						throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + Resources2.StringTable.DecodeString(1029528));
				}
				if (Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussBandstahl && Connection().BauteilBestand.GetSecondaryUnit().GetMode() == BarLayouts.LayoutKind.Paired)
				{
					availableLength -= Connection().BauteilBestand.GetSecondaryUnit().GetEffectiveValue() + Connection().BauteilBestand.GetSecondaryUnit().GetScale();
				}
				Catalog().TryFindByDiameter(Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out RebarItem concreteLimts2);
				double num2 = designer.GetSecondaryAnchorageLength(concreteLimts2);
				// At most one record is added. The secondary result replaces the primary one only
				// when its length is larger. Example: with 240 available, a primary of 250 and a
				// secondary of 280 give one finding scored 280. With a secondary of 245, the
				// primary record scored 250 stays.
				if (num2 > availableLength && (record == null || record.GetScore() < num2))
				{
					MeasuredRecord item2 = new MeasuredRecord();
					item2.SetKind(ErrorSeverity.Error);
					item2.SetTag(Connection().BauteilBestand.GetSecondaryUnit().GetArmed() ? ErrorKind.AnchorageExceedsBaseWithExisting : ErrorKind.AnchorageExceedsBase);
					item2.SetScore(num2);
					record = item2;
				}
			}
			if (record != null)
			{
				FindingList().Add(record);
			}
			// Returns false exactly when a record was added.
			return record == null;
		}

		/// <summary>
		/// Same single-record rule, for TeilBrettLinksBandstahl, TeilBrettRechtsBandstahl,
		/// BalkenAnschlussBandstahlMitgekrimpfteFolie and TeilBrettRechtsLSHV. Other types pass at
		/// once.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckExistingAnchorageCapacity(AnchorageDesigner designer)
		{
			if (Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettLinksBandstahl && Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettRechtsBandstahl && Connection().TypeBewehrungsanschluss != ConnectionType.BalkenAnschlussBandstahlMitgekrimpfteFolie && Connection().TypeBewehrungsanschluss != ConnectionType.TeilBrettRechtsLSHV)
			{
				return true;
			}
			MeasuredRecord record = null;
			// Computed once for both layers: the BauteilBestand depth for the Folie type and its
			// height otherwise, minus 30 in both cases.
			double availableLength = ((Connection().TypeBewehrungsanschluss == ConnectionType.BalkenAnschlussBandstahlMitgekrimpfteFolie) ? Connection().BauteilBestand.GetDepth() : Connection().BauteilBestand.GetHeight()) - 30.0;
			if (Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				Catalog().TryFindByDiameter(Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out RebarItem concreteLimts);
				double num = designer.GetPrimaryAnchorageLength(concreteLimts);
				if (num > availableLength)
				{
					MeasuredRecord item = new MeasuredRecord();
					item.SetKind(ErrorSeverity.Error);
					item.SetTag(Connection().BauteilBestand.GetPrimaryUnit().GetArmed() ? ErrorKind.AnchorageExceedsExistingWithBars : ErrorKind.AnchorageExceedsExisting);
					item.SetScore(num);
					record = item;
				}
			}
			if (Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				Catalog().TryFindByDiameter(Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out RebarItem concreteLimts2);
				double num2 = designer.GetSecondaryAnchorageLength(concreteLimts2);
				if (num2 > availableLength && (record == null || record.GetScore() < num2))
				{
					MeasuredRecord item2 = new MeasuredRecord();
					item2.SetKind(ErrorSeverity.Error);
					item2.SetTag(Connection().BauteilBestand.GetSecondaryUnit().GetArmed() ? ErrorKind.AnchorageExceedsExistingWithBars : ErrorKind.AnchorageExceedsExisting);
					item2.SetScore(num2);
					record = item2;
				}
			}
			if (record != null)
			{
				FindingList().Add(record);
			}
			return record == null;
		}

		/// <summary>
		/// The designer's primary anchorage length, less the slack, must stay below the new primary
		/// unit's MaxFaceDistance after RoundDigits(…, 0). The error kind depends on IsStaggered.
		/// The score holds the anchorage length and the value holds the catalog's maximum segment
		/// length.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckPrimaryArrangementWidth(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				return true;
			}
			Catalog().TryFindByDiameter(Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out RebarItem concreteLimts);
			double num = designer.GetPrimaryAnchorageLength(concreteLimts);
			double num2 = Connection().BauteilNeu.GetPrimaryUnit().MaxFaceDistance();
			if (num - 5E-05 < UnitConversions.RoundDigits(num2, 0))
			{
				return true;
			}
			ErrorList findings = FindingList();
			MeasuredRecord item = new MeasuredRecord();
			item.SetKind(ErrorSeverity.Error);
			item.SetTag(Connection().BauteilNeu.GetPrimaryUnit().IsStaggered() ? ErrorKind.PrimaryArrangementTooWide : ErrorKind.PrimaryArrangementTooWideStraight);
			item.SetScore(num);
			item.SetValue(concreteLimts.GetMaxSegmentLength(Connection()));
			findings.Add(item);
			return false;
		}

		/// <summary>
		/// Same test for the secondary unit of BauteilNeu, with the secondary error kinds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckSecondaryArrangementWidth(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			Catalog().TryFindByDiameter(Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out RebarItem concreteLimts);
			double arrangementWidht = designer.GetSecondaryAnchorageLength(concreteLimts);
			double maxFacedistance = Connection().BauteilNeu.GetSecondaryUnit().MaxFaceDistance();
			if (arrangementWidht - 5E-05 < UnitConversions.RoundDigits(maxFacedistance, 0))
			{
				return true;
			}
			ErrorList findings = FindingList();
			MeasuredRecord item = new MeasuredRecord();
			item.SetKind(ErrorSeverity.Error);
			item.SetTag(Connection().BauteilNeu.GetSecondaryUnit().IsStaggered() ? ErrorKind.SecondaryArrangementTooWide : ErrorKind.SecondaryArrangementTooWideStraight);
			item.SetScore(arrangementWidht);
			item.SetValue(concreteLimts.GetMaxSegmentLength(Connection()));
			findings.Add(item);
			return false;
		}

		/// <summary>
		/// Records the designer's new and existing primary ratios separately when either reaches
		/// 1.0005. The test is a negated less-than, so a NaN ratio is reported too. The score gets
		/// the ratio and the value gets the second out parameter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckPrimaryUtilization(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetPrimaryUnit().GetArmed())
			{
				return true;
			}
			Catalog().TryFindByDiameter(Connection().BauteilNeu.GetPrimaryUnit().GetBaseValue(), out RebarItem concreteLimts);
			bool result = true;
			if (!(designer.ComputePrimaryRatioParts(out double utilization, out double stretchFactor) < 1.0005))
			{
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.PrimaryUtilizationExceeded);
				item.SetScore(utilization);
				item.SetValue(stretchFactor);
				findings.Add(item);
				result = false;
			}
			if (!(designer.ComputeExistingRatioParts(out double utilization2, out double num) < 1.0005))
			{
				ErrorList findings2 = FindingList();
				MeasuredRecord item2 = new MeasuredRecord();
				item2.SetKind(ErrorSeverity.Error);
				item2.SetTag(ErrorKind.PrimaryExistingUtilizationExceeded);
				item2.SetScore(utilization2);
				item2.SetValue(num);
				findings2.Add(item2);
				result = false;
			}
			// GetPrimaryUtilization at or above 1.0005 can still turn the result false, but that
			// case adds no record.
			return result && designer.GetPrimaryUtilization(concreteLimts) < 1.0005;
		}

		/// <summary>
		/// Secondary counterpart with the same threshold, the same NaN behaviour and the same
		/// record layout.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool CheckSecondaryUtilization(AnchorageDesigner designer)
		{
			if (!Connection().BauteilNeu.GetSecondaryUnit().GetArmed())
			{
				return true;
			}
			Catalog().TryFindByDiameter(Connection().BauteilNeu.GetSecondaryUnit().GetBaseValue(), out RebarItem concreteLimts);
			bool result = true;
			if (!(designer.ComputeSecondaryRatioParts(out double utilization, out double stretchFactor) < 1.0005))
			{
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.SecondaryUtilizationExceeded);
				item.SetScore(utilization);
				item.SetValue(stretchFactor);
				findings.Add(item);
				result = false;
			}
			if (!(designer.ComputeExistingSecondaryRatioParts(out double utilization2, out double stretchFactor2) < 1.0005))
			{
				ErrorList findings2 = FindingList();
				MeasuredRecord item2 = new MeasuredRecord();
				item2.SetKind(ErrorSeverity.Error);
				item2.SetTag(ErrorKind.SecondaryExistingUtilizationExceeded);
				item2.SetScore(utilization2);
				item2.SetValue(stretchFactor2);
				findings2.Add(item2);
				result = false;
			}
			return result && designer.GetSecondaryUtilization(concreteLimts) < 1.0005;
		}

		/// <summary>
		/// Fails only when the connection reports AutomaticMode.Failed. The designer argument is
		/// not read.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool CheckAutomaticModeResult(AnchorageDesigner designer)
		{
			if (Connection().AutomaticModeResult == AutomaticMode.Failed)
			{
				ErrorList findings = FindingList();
				MeasuredRecord item = new MeasuredRecord();
				item.SetKind(ErrorSeverity.Error);
				item.SetTag(ErrorKind.AutomaticModeFailed);
				findings.Add(item);
				return false;
			}
			return true;
		}

		/// <summary>
		/// &amp;&amp; binds looser than &amp;, so the first seven checks stop the chain at the
		/// first failure. Once reached, the last five (bar counts, both spacings, both layer
		/// depths) all run, and each adds its own findings.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool RunPrimaryChecks()
		{
			return CheckFirstLoadComponent() && CheckSecondLoadComponent() && CheckAnyLoad() && CheckOffsetLoad() && CheckLengthLoadForType() && CheckSupportWidth() && CheckNewFitsExisting() && CheckBarCounts() & CheckPrimaryBarSpacing() & CheckSecondaryBarSpacing() & CheckNewLayerDepth() & CheckExistingLayerDepth();
		}

		/// <summary>
		/// By precedence the chain forms groups: tension cover; both hook checks; nine checks from
		/// the automatic-mode result to the secondary utilization; both end-development checks;
		/// then CheckBarDistances. Checks inside a group all run. A failing group stops all later
		/// groups, so the bar-distance warning appears only after every earlier check passed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal bool RunSecondaryChecks(AnchorageDesigner designer)
		{
			return CheckTensionCoverLength(designer) && CheckNewHookEnd(designer) & CheckNewSecondHookEnd(designer) && CheckAutomaticModeResult(designer) & CheckNewEndOnly(designer) & CheckExistingEndOnly(designer) & CheckNewBaseAnchorageCapacity(designer) & CheckExistingAnchorageCapacity(designer) & CheckPrimaryArrangementWidth(designer) & CheckSecondaryArrangementWidth(designer) & CheckPrimaryUtilization(designer) & CheckSecondaryUtilization(designer) && CheckNewEndDevelopment(designer) & CheckExistingEndDevelopment(designer) && 
			       CheckBarDistances(designer);
		}

		/// <summary>
		/// Neither run method calls this. It fails with FlaggedRebar whenever the designer's
		/// secondary profile is Enabled.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool CheckFlaggedRebar(AnchorageDesigner designer)
		{
			if (!designer.GetSecondaryProfile().Enabled)
			{
				return true;
			}
			ErrorList findings = FindingList();
			MeasuredRecord item = new MeasuredRecord();
			item.SetKind(ErrorSeverity.Error);
			item.SetTag(ErrorKind.FlaggedRebar);
			findings.Add(item);
			return false;
		}
	}
}
