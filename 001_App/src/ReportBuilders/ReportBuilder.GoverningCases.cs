using System;
using System.Collections.Generic;
using ResultIndex = ModelTypes.ResultKind.ResultIndex;
using BoundingBox = Geometry4.BoundingBox;

namespace ReportBuilders
{
  public partial class ReportBuilder
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private string BuildReport()
    {
      // Nothing is reported when no shear entry is found for LM3; the caller receives an empty
      // string, not null.
      AnchorModels.DowelShearCheck dr = FindMaxShearEntry(ResultIndex.LM3, true);
      if (dr == null)
      {
        return string.Empty;
      }

      string ordinal;

      // VariantNumber also indexes the per-variant arrays below as VariantNumber - 1, so only 1 to
      // 4 are accepted and anything else throws before any array is read.
      switch (dr.GetInput().ElementCount)
      {
        case 1:
          {
            ordinal = "Erste";
            break;

          }
        case 2:
          {
            ordinal = "Zweite";
            break;

          }
        case 3:
          {
            ordinal = "Dritte";
            break;

          }
        case 4:
          {
            ordinal = "Vierte";
            break;

          }
        default:
          {
            throw new ArgumentOutOfRangeException();
          }
      }

      string report = FillTwoValues(string.Format(Settings().Invoke(22182L), ordinal), Units.UnitConversions.ToDisplayString(dr.UtilizationShearTotal()));

      // With friction, the force row shows the friction force F_R = FrictionCoefficient *
      // ClampFactor * FrictionPointCount * Vrkc_Rand / Divisor; for example 0.2 * 1 * 2 * 1000 / 2
      // gives 200. FrictionPointCount always enters the product, even when CountFrictionPoints
      // hides it from the printed formula.
      if (dr.GetGeometry().IsModalConverged)
      {
        report += FillFiveValues(string.Empty, string.Empty, FillOptionalValues("Werkstoff Umw", "", "ertung VDI 6230 - Bl") + FillOptionalValues("att 2", "", "Plausibilisierung"), "Ergebnis", FillOptionalValues("Spannung k", "", "r = pmin/pmax"));
        // Vrkc_Rand is divided by Divisor; a Divisor of 0 yields infinity or NaN in the text
        // instead of an exception, because the values are double.
        report += FillFiveValues(string.Empty, string.Empty, FillPlainValue(dr.Vrkc_Rand[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionForce) + "/" + dr.GetInput().Factor.ToString("0")), "VDI 6230-2", FillPlainValue((dr.Vrkc_Rand[dr.GetInput().ElementCount - 1] / dr.GetInput().Factor).ToString(FirstUnitOutput().PrecisionForce)));

        // The source of the friction coefficient is chosen by whether the total shear utilisation
        // exceeds 1.
        report += FillThreeNamedValues(FillOptionalValues("Haftreibungszah", "", "l"), FillPlainValue(dr.UtilizationShearTotal() > 1d ? "nach VDI 6230-2" : "vom Kunden"), (dr.GetGeometry().IsModalScaled ? FillOptionalValues("Anzahl der R", "", "eibpunkte") + FillOptionalValues("Mor 4 Kruempman", "", "n Formel (11)") + FillPlainValue("VDI 6230-2") : "") + FillOptionalValues("Einspannpunkt", "", "stufe") + FillOptionalValues("0,2 o2vcUra8Ki C", "", "EF 460") + FillOptionalValues(Resources2.StringTable.DecodeString(1044388), "", Resources2.StringTable.DecodeString(1044396)));
        report += FillFiveValues(FillPlainValue(dr.V_Gruppe[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(dr.UtilizationShearTotal() > 1d ? "nach VDI 6230-2" : "vom Kunden"), (dr.GetGeometry().IsModalScaled ? FillPlainValue(dr.GetGeometry().ModalSkew.ToString("*") + " * ") : "") + dr.GetGeometry().ModalLimitLow.ToString("*") + " * " + dr.GetGeometry().ModalScratchAA[dr.GetInput().ElementCount - 1].ToString("*") + " * " + (dr.Vrkc_Rand[dr.GetInput().ElementCount - 1] / dr.GetInput().Factor).ToString(FirstUnitOutput().PrecisionForce), "Reibkraft F_R", FillPlainValue((dr.GetGeometry().ModalLimitLow * dr.GetGeometry().ModalScratchAA[dr.GetInput().ElementCount - 1] * dr.GetGeometry().ModalSkew * dr.Vrkc_Rand[dr.GetInput().ElementCount - 1] / dr.GetInput().Factor).ToString(FirstUnitOutput().PrecisionForce)));
      }
      else
      {
        report += FillFiveValues(FillOptionalValues("k_R", "", "eibungsklasse"), FillPlainValue(dr.UtilizationShearTotal() > 1d ? "nach VDI 6230-2" : "vom Kunden"), FillOptionalValues("Spannungsverh", "", "ltnis") + FillOptionalValues("kr_1 = pmin/pmax", "", ""), "Ergebnis", FillOptionalValues("k_R", "", "eibungsklasse"));
        report += FillFiveValues(FillPlainValue(dr.V_Gruppe[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue(dr.UtilizationShearTotal() > 1d ? "nach VDI 6230-2" : "vom Kunden"), FillPlainValue(dr.Vrkc_Rand[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionForce) + "/" + dr.GetInput().Factor.ToString("0")), "VDI 6230-2", FillPlainValue((dr.Vrkc_Rand[dr.GetInput().ElementCount - 1] / dr.GetInput().Factor).ToString(FirstUnitOutput().PrecisionForce)));
      }

      report += FillThreeValues(FillOptionalValues("Sicherheit ", "SF = 1 - 2", " Iterationen"), FillPlainValue("kleinste Sicherheit"), FillPlainValue(dr.Vorkc.ToString(FirstUnitOutput().PrecisionForce) + ForceReport()));
      report += FillThreeValues(FillOptionalValues("Sicherheit ", "", "SF = 1 - 2"), FillPlainValue("Sicherheit"), FillPlainValue(dr.AreaShear.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
      report += FillThreeValues(FillOptionalValues("Nennsicherheit ", "SF = 1 - 1.5", " Iterationen"), FillPlainValue("Nennsicherheit"), FillPlainValue(dr.AreaUncrackedShear.ToString(FirstUnitOutput().PrecisionArea) + AreaReport()));
      report += FillThreeValues(FillOptionalValues("x_P", "", " Pi 28 GruppenOeDemier "), FillPlainValue("Pressungsverh GO"), FillPlainValue(dr.GetInput().NodalReactions[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionPsi)));
      report += FillThreeValues(FillOptionalValues("x_Santander ", "", " BZ 119 StabilitätinkDyKea "), FillPlainValue("Pressungsverh SB"), FillPlainValue(dr.GetInput().NodalLoads[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionPsi)));
      report += FillThreeValues(FillOptionalValues("x_L ", "", " PeThS 119 LasttragfahigkHTUCmSnE "), FillPlainValue("Pressungsverh LT"), FillPlainValue(dr.GetInput().ElementLoads[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionPsi)));
      report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1044868), "", Resources2.StringTable.DecodeString(1044884)), FillPlainValue(Resources2.StringTable.DecodeString(1044896)), FillPlainValue(dr.UtilizationTensionSum().SectionNodes[dr.GetInput().ElementCount - 1].ToString(FirstUnitOutput().PrecisionPsi)));
      report += FillThreeValues(FillOptionalValues(Resources2.StringTable.DecodeString(1044902), "", Resources2.StringTable.DecodeString(1044918)), FillPlainValue(Resources2.StringTable.DecodeString(1044930)), FillPlainValue(dr.GetInput().KP8hF5RFev.ToString(FirstUnitOutput().PrecisionPsi)));

      return report;

    }

    #region Ergebnisse
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AnchorDesignMethods.AnchorDesignBase FindMinimumFirstCase(out double min_Sf, out ResultIndex index)
    {
      min_Sf = 0;
      index = ResultIndex.LKO;
      // Without a tension failure the search is skipped and null is returned with min_Sf 0 and
      // index LKO, which GetGoverningCase then compares as a value of 0.
      if (!HasTensionFailure())
      {
        return null;
      }

      // The order of this array matters only for ties: with the non-strict comparison below, a
      // later entry with an equal value overrides an earlier one.
      ResultIndex[] lastfalle = new ResultIndex[] { ResultIndex.LKO, ResultIndex.LK1, ResultIndex.LK3, ResultIndex.LK2, ResultIndex.LK5, ResultIndex.LK6, ResultIndex.LK4 };
      AnchorDesignMethods.AnchorDesignBase data = null;

      foreach (var entry in EnumerateCases2())
      {
        foreach (ResultIndex lf in lastfalle)
        {
          // The negated comparison makes ties and later larger values replace the current pick, so
          // this keeps the largest Einzelergebnis seen, not the smallest; the last case and load
          // case in enumeration order wins on ties. Starting from 0 means negative values are only
          // taken while nothing positive has been seen yet.
          if (!(min_Sf > entry.Einzelergebnis[(int)lf]))
          {
            min_Sf = entry.Einzelergebnis[(int)lf];
            index = lf;
            data = entry;
          }
        }
      }
      return data;
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AnchorDesignMethods.AnchorDesignBase FindMinimumSecondCase(out double mind_Sf, out ResultIndex index)
    {
      mind_Sf = 0;
      index = ResultIndex.LM1;
      // Same early exit as the tension search, leaving mind_Sf 0 and index LM1.
      if (!HasShearFailure())
      {
        return null;
      }

      ResultIndex[] lastfalle = new ResultIndex[] { ResultIndex.LM1, ResultIndex.LM2, ResultIndex.LM3, ResultIndex.LM4 };
      AnchorDesignMethods.AnchorDesignBase data = null;

      foreach (var entry in EnumerateCases2())
      {
        foreach (ResultIndex lf in lastfalle)
        {
          if (!(mind_Sf > entry.Einzelergebnis[(int)lf]))
          {
            mind_Sf = entry.Einzelergebnis[(int)lf];
            index = lf;
            data = entry;
          }
        }
      }

      return data;
    }


    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AnchorDesignMethods.AnchorDesignBase FindMaximumRatioCase(out double min_Sf, out ResultIndex index)
    {
      min_Sf = 0;
      index = ResultIndex.LS;
      if (!HasCombinedFailure())
      {
        return null;
      }

      AnchorDesignMethods.AnchorDesignBase data = null;
      foreach (var entry in EnumerateCases2())
      {
        var dp = entry.Einzelergebnis[13];
        // Cases whose divisor at index 13 is near zero are skipped instead of producing an
        // infinite or NaN ratio; if every case is skipped, null is returned with min_Sf still 0.
        if (Units.UnitConversions.IsNearZero(dp))
        {
          continue;
        }

        // Same non-strict pick as the other searches, so the largest ratio of index 11 over index
        // 13 wins, and a later case wins on ties.
        if (!(min_Sf > (entry.Einzelergebnis[11] / dp)))
        {
          min_Sf = (entry.Einzelergebnis[11] / dp);
          data = entry;
        }
      }
      return data;
    }
    #endregion

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static IEnumerable<BoundingBox> CreateSummaries(AnchorDesignMethods.AnchorDesignBase data)
    {
      // The rows are built by CellEnumerator, one per group of the design; without a design
      // there are no rows.
      if (data == null)
      {
        return new BoundingBox[0];
      }
      CellEnumerator enumerator = new CellEnumerator(-2);
      enumerator.source = data;
      return enumerator;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IEnumerable<BoundingBox> GetSummaries()
    {
      // GetGoverningCase can return null, and CreateSummaries then yields no rows.
      return CreateSummaries(GetGoverningCase());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AnchorDesignMethods.AnchorDesignBase GetFirstCase()
    {
      // Tension cases are preferred; shear cases are only used when there are no tension cases at
      // all.
      if (TensionCases().Count > 0)
      {
        return TensionCases()[0];
      }
      if (ShearCases().Count > 0)
      {
        return ShearCases()[0];
      }

      // Reached only when both lists are empty.
      throw new ArgumentNullException();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public AnchorDesignMethods.AnchorDesignBase GetGoverningCase()
    {
      var tension = FindMinimumFirstCase(out var tensionValue, out ResultIndex _);
      var shear = FindMinimumSecondCase(out var shearValue, out ResultIndex _);
      var ratio = FindMaximumRatioCase(out var ratioValue, out ResultIndex _);

      AnchorDesignMethods.AnchorDesignBase result;
      double maxValue;
      // Tension wins ties against shear, and the combined ratio then wins ties against both. When
      // a search returned null its value stays 0, so with every value at 0 the ratio result, which
      // may be null, is returned.
      if (tensionValue >= shearValue)
      {
        result = tension;
        maxValue = tensionValue;
      }
      else
      {
        result = shear;
        maxValue = shearValue;
      }
      if (ratioValue >= maxValue)
      {
        result = ratio;
      }
      return result;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public IEnumerable<AnchorDesignMethods.AnchorDesignBase> EnumerateCases()
    {
      return EnumerateCases2();
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public BoundingBox GetTotalSummary()
    {
      return Summarize(EnumerateCases2());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static BoundingBox Summarize(IEnumerable<AnchorDesignMethods.AnchorDesignBase> datas)
    {
      double max_Ze = 0;
      double max_Vx = 0;
      double max_Vy = 0;
      double max_Ve = 0;

      foreach (AnchorDesignMethods.AnchorDesignBase data in datas)
      {
        // Unlike CreateSummaries this walks only GroupCount entries. The maxima start at 0, so
        // negative eccentricities or forces report as 0, and an empty sequence gives all zeros.
        for (int i = 0; i < data.GroupCount; i++)
        {
          // Mirrors the last column of the spacing row in CreateSummaries: Ze_Abstand when
          // Abstandsmontage_vorhanden is set, Spacings otherwise.
          max_Ze = Math.Max(max_Ze, data.Abstandsmontage_vorhanden ? data.Ze_Abstand[i] : data.Spacings[i]);
          max_Ve = Math.Max(max_Ve, data.Eccentricities[i]);
          max_Vx = Math.Max(max_Vx, data.ForcesX[i]);
          max_Vy = Math.Max(max_Vy, data.ForcesY[i]);
        }
      }
      return new BoundingBox(max_Ze, max_Ve, max_Vx, max_Vy);
    }
  }
}
