/*
 * Computes anchor utilization ratios by dividing a value chosen per result index by a
 * normalization value. Subclasses supply both through abstract properties and the abstract
 * GetNormalization. GetUtilization asks GetResistance for the numerator and GetNormalization for
 * the denominator, and each Utilization shortcut just fixes the index. The many other abstract
 * properties only expose values that subclasses calculate; this class reads just the few that
 * GetResistance selects.
 */
using System;

namespace AnchorDesignMethods
{
	public abstract class AnchorDesignBase
	{
		/// <summary>
		/// Uses plain double division, so a normalization of zero gives infinity or NaN rather than
		/// an exception. For example, a resistance of 12 and a normalization of 16 give 0.75.
		/// </summary>
		public double GetUtilization(ModelTypes.ResultKind.ResultIndex index)
		{
			// The numerator comes first, so an unsupported index throws from GetResistance before
			// GetNormalization is called.
			return GetResistance(index) / GetNormalization(index);
		}

		public double UtilizationTensionMax() => GetUtilization(ModelTypes.ResultKind.ResultIndex.TensionMax);

		public double UtilizationTensionSum() => GetUtilization(ModelTypes.ResultKind.ResultIndex.TensionSum);

		public double UtilizationShearMax() => GetUtilization(ModelTypes.ResultKind.ResultIndex.ShearMax);

		public double UtilizationPryout() => GetUtilization(ModelTypes.ResultKind.ResultIndex.Pryout);

		public double UtilizationTensionSingle() => GetUtilization(ModelTypes.ResultKind.ResultIndex.TensionSingle);

		public double UtilizationAdhesiveTension() => GetUtilization(ModelTypes.ResultKind.ResultIndex.AdhesivePullout);

		/// <summary>
		/// ShearTotal has no case in the base GetResistance, so this call throws
		/// ArgumentOutOfRangeException unless a subclass overrides GetResistance to handle that
		/// index.
		/// </summary>
		public double UtilizationShearTotal() => GetUtilization(ModelTypes.ResultKind.ResultIndex.ShearTotal);

		public abstract double BetaNV { get; }

		/// <summary>
		/// Builds a new four-element array on each call, ordered Factor1 to Factor4, so callers can
		/// change it without affecting the properties.
		/// </summary>
		public double[] GetConstants() => new double[4] { Factor1, Factor2, Factor3, Factor4 };

		/// <summary>
		/// Virtual, so subclasses can add indices or remap them. The base version only reads one of
		/// the abstract properties and calculates nothing.
		/// </summary>
		public virtual double GetResistance(ModelTypes.ResultKind.ResultIndex index)
		{
			switch (index)
			{
				// TensionMax and TensionSingle fall through to the same value, so their
				// utilizations differ only if GetNormalization treats the two indices differently.
				case ModelTypes.ResultKind.ResultIndex.TensionMax:
				case ModelTypes.ResultKind.ResultIndex.TensionSingle:
					return Ze_max;
				case ModelTypes.ResultKind.ResultIndex.TensionSum:
					return Ze_sum;
				case ModelTypes.ResultKind.ResultIndex.Splitting:
					return Ze_SumSpalten;
				case ModelTypes.ResultKind.ResultIndex.AdhesivePullout:
					return Ze_sumHerausziehenAdhesive;
				// ShearSingle shares Ve_max with ShearMax in the same way.
				case ModelTypes.ResultKind.ResultIndex.ShearMax:
				case ModelTypes.ResultKind.ResultIndex.ShearSingle:
					return Ve_max;
				case ModelTypes.ResultKind.ResultIndex.Pryout:
					return V_Pryout;
				// Any index without a case, including ShearTotal, lands here. The exception's
				// parameter name and message are fixed strings and do not include the index that
				// was passed.
				default:
					throw new ArgumentOutOfRangeException("nachweis", "Nachweisart ist nicht möglich!");
			}
		}

		public abstract double GetNormalization(ModelTypes.ResultKind.ResultIndex index);

		public abstract double GammaG { get; }

		public abstract double GammaQ { get; }

		public abstract Units2.UnitSystem UnitValues { get; }

		public abstract Units2.UnitSystem UnitOutput { get; }

		public abstract bool Berechne_Versagensart_Zug { get; }

		public abstract bool Berechne_Versagensart_Querlast { get; }

		public abstract bool Berechne_kombinierte_Zug_und_Querlast { get; }

		public abstract double CoefficientC { get; }

		public abstract double[] CKantenbruch { get; }

		public abstract double Factor1 { get; }

		public abstract double Factor2 { get; }

		public abstract double Factor3 { get; }

		public abstract double Factor4 { get; }

		public abstract double Diameter { get; }

		public abstract double Dnom { get; }

		public abstract ModelTypes.ResultKind.AnchorLoadType Duebelbeanspruchung { get; }

		public abstract double EffectiveDepth { get; }

		public abstract double LoadLength { get; }

		public abstract int GroupCount { get; }

		public abstract double NormalForceConcrete { get; }

		public abstract double ShearStrengthConcrete { get; }

		public abstract double ShearStrengthPryout { get; }

		public abstract double Norkp { get; }

		public abstract double ShearStrengthSteel { get; }

		public abstract double Nrkc_Spalten { get; }

		public abstract double Sigb { get; }

		/// <summary>
		/// Numerator for the Pryout index in GetResistance.
		/// </summary>
		public abstract double V_Pryout { get; }

		public abstract double Vrkc_Pryout { get; }

		public abstract double[] Eccentricities { get; }

		public abstract double[] ForcesX { get; }

		public abstract double[] ForcesY { get; }

		public abstract double[] Vrkc_Rand { get; }

		public abstract double[] Spacings { get; }

		public abstract bool Abstandsmontage_vorhanden { get; }

		public abstract double AreaConcrete { get; }

		public abstract double AreaConcreteUncracked { get; }

		public abstract double Acn_Spalten { get; }

		public abstract double Aocn_Spalten { get; }

		public abstract double Acn_Pryout { get; }

		public abstract double Aocn_Pryout { get; }

		public abstract double AreaShear { get; }

		public abstract double AreaUncrackedShear { get; }

		public abstract double Betonfestigkeit { get; }

		public abstract bool Biegung_des_Duebels { get; }

		public abstract double[] Einzelergebnis { get; }

		public abstract double Norkc_Pryout { get; }

		/// <summary>
		/// Numerator for both the ShearMax and ShearSingle indices.
		/// </summary>
		public abstract double Ve_max { get; }

		public abstract double Vorkc { get; }

		public abstract double Vrks_Biegung { get; }

		public abstract double Vrks_rechn { get; }

		public abstract double[] V_Gruppe { get; }

		public abstract double[] XDuebelOriginal { get; }

		public abstract double[] YDuebelOriginal { get; }

		public abstract double[] Ze_Abstand { get; }

		/// <summary>
		/// Numerator for both the TensionMax and TensionSingle indices.
		/// </summary>
		public abstract double Ze_max { get; }

		public abstract double Ze_sum { get; }

		public abstract double BearingArea { get; }

		public abstract double AcNHerausziehenAdhesive { get; }

		public abstract double AocNHerausziehenAdhesive { get; }

		public abstract double NrkpHerausziehenAdhesive { get; }

		public abstract double NorkpHerausziehenAdhesive { get; }

		public abstract double InteraktionBetaN { get; }

		public abstract double InteraktionBetaV { get; }

		public abstract double[] SlabNormalForce { get; }

		public abstract double[] SpacingToEdge { get; }

		public abstract double[] XPunkt { get; }

		public abstract double[] YPunkt { get; }

		public abstract double[] XPunktDruckzone { get; }

		public abstract double[] YPunktDruckzone { get; }

		public abstract double[] SigmaPunkt { get; }

		public abstract double XLastangriff { get; }

		public abstract double YLastangriff { get; }

		/// <summary>
		/// Numerator for the AdhesivePullout index, which UtilizationAdhesiveTension uses.
		/// </summary>
		public abstract double Ze_sumHerausziehenAdhesive { get; }

		/// <summary>
		/// Numerator for the Splitting index. No Utilization shortcut covers Splitting, so that
		/// ratio is only reached by calling GetUtilization with the index directly.
		/// </summary>
		public abstract double Ze_SumSpalten { get; }

		public abstract int AnzahlPunkte { get; }

		public abstract int AnzahlPunkteDruckzone { get; }

		public abstract double SummeDbEx { get; }

		public abstract double SummeDbEy { get; }

		public abstract bool IsSeismic { get; }
	}
}
