using System;
using System.IO;
using System.Web;

namespace ReportBuilders
{
    public partial class ReportBuilder
    {
        private string BuildFullReport()
        {
            if (TensionCases().Count == 0)
            {
                return string.Empty;
            }

            // Einzelergebnis[12] selects the layout and Einzelergebnis[13] supplies the limit that
            // BetaNV is divided by below.
            AnchorDesignMethods.AnchorDesignBase einzelResult = MostUtilizedCase();
            string text;
            switch (Units.UnitConversions.ToInt32(einzelResult.Einzelergebnis[12]))
            {
                // Case 4 emits only the title and a fixed header line, with no utilization value,
                // so Einzelergebnis[13] is never read on this path.
                case 4:
                    text = FillTwoValues(Settings().Invoke(22192L), string.Empty);

                    text += FillHeader(string.Format(HttpUtility.HtmlEncode(Resources2.StringTable.DecodeString(1030954)), Resources2.StringTable.DecodeString(1031218)));
                    return text;
                default:
                    var limitValue = einzelResult.Einzelergebnis[13];
                    // The title shows BetaNV relative to the limit. If the limit is 1 the value is
                    // BetaNV itself, and if the limit is 0 the double division yields infinity or
                    // NaN rather than throwing.
                    text = FillTwoValues(Settings().Invoke(22192L), Units.UnitConversions.ToDisplayString(einzelResult.BetaNV / limitValue));

                    const double grenzausnutzung = 1;
                    double shapeFactor;
                    // Case 4 is already handled by the outer switch, so the inner switch covers
                    // only 1, 2, 3 and 5. Any other code throws ArgumentOutOfRangeException. For
                    // example, code 2 gives a shape factor of 1.5 and code 3 gives 2.
                    switch (Units.UnitConversions.ToInt32(einzelResult.Einzelergebnis[12]))
                    {
                        case 1: shapeFactor = 1; break;
                        case 2: shapeFactor = 1.5; break;
                        case 3: shapeFactor = 2; break;
                        case 5: shapeFactor = 1; break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    // Each optional part of this formula is emitted only when its value differs
                    // from 1. With a limit of 1 and a shape factor of 1 the line shrinks to the
                    // bare comparison against grenzausnutzung. The OK or not-OK wording follows
                    // BetaNV > limitValue, so a BetaNV exactly equal to the limit still takes the
                    // passing branch.
                    text += FillHeader((Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : Resources2.StringTable.DecodeString(1031282)) + Resources2.StringTable.DecodeString(1031288) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031328) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031342)) + Resources2.StringTable.DecodeString(1031350))) + Resources2.StringTable.DecodeString(1031366) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031412) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031426)) + Resources2.StringTable.DecodeString(1031434))) + (Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031450) + limitValue.ToString(Resources2.StringTable.DecodeString(1031462)))) + Resources2.StringTable.DecodeString(1031470) + (einzelResult.BetaNV > limitValue ? Resources2.StringTable.DecodeString(1031502) : Resources2.StringTable.DecodeString(1031476)) + Resources2.StringTable.DecodeString(1031514) + grenzausnutzung.ToString(Resources2.StringTable.DecodeString(1031520)));

                    // This second header repeats the formula with the numbers filled in. For
                    // example, InteraktionBetaN and InteraktionBetaV with shape factor 1.5 and
                    // limit 0.8 print both exponents and the divisor. The result shown is BetaNV /
                    // limitValue, while the verdict still compares BetaNV to limitValue, not the
                    // ratio to 1.
                    text += FillHeader((Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : Resources2.StringTable.DecodeString(1031528)) + Units.UnitConversions.ToAltDisplayString(einzelResult.InteraktionBetaN) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031534) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031548)) + Resources2.StringTable.DecodeString(1031556))) + Resources2.StringTable.DecodeString(1031572) + Units.UnitConversions.ToAltDisplayString(einzelResult.InteraktionBetaV) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031582) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031596)) + Resources2.StringTable.DecodeString(1031604))) + (Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031620) + limitValue.ToString(Resources2.StringTable.DecodeString(1031632)))) + Resources2.StringTable.DecodeString(1031640) + Units.UnitConversions.ToAltDisplayString(einzelResult.BetaNV / limitValue) + Resources2.StringTable.DecodeString(1031650) + (einzelResult.BetaNV > limitValue ? Resources2.StringTable.DecodeString(1031682) : Resources2.StringTable.DecodeString(1031656)) + Resources2.StringTable.DecodeString(1031694) + grenzausnutzung.ToString(Resources2.StringTable.DecodeString(1031700)));
                    return text;
            }
        }

        private string BuildDetailReport()
        {
            // This method is gated on the shear cases, yet it reads MostUtilizedCase and the same
            // BetaNV fields as BuildFullReport.
            if (ShearCases().Count == 0)
            {
                return string.Empty;
            }

            AnchorDesignMethods.AnchorDesignBase einzelResult = MostUtilizedCase();
            string text;
            // There is no case 4 here, so a code of 4 reaches the inner switch and throws.
            switch (Units.UnitConversions.ToInt32(einzelResult.Einzelergebnis[12]))
            {
                default:
                    var limitValue = einzelResult.Einzelergebnis[13];
                    text = FillTwoValues(Settings().Invoke(22192L), Units.UnitConversions.ToDisplayString(einzelResult.BetaNV / limitValue));

                    const double grenzausnutzung = 1;
                    double shapeFactor;
                    switch (Units.UnitConversions.ToInt32(einzelResult.Einzelergebnis[12]))
                    {
                        case 1: shapeFactor = 1; break;
                        case 2: shapeFactor = 1.5; break;
                        case 3: shapeFactor = 2; break;
                        case 5: shapeFactor = 1; break;
                        default: throw new ArgumentOutOfRangeException();
                    }

                    text += FillHeader((Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : Resources2.StringTable.DecodeString(1031708)) + Resources2.StringTable.DecodeString(1031714) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031754) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031768)) + Resources2.StringTable.DecodeString(1031776))) + Resources2.StringTable.DecodeString(1031792) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031838) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031852)) + Resources2.StringTable.DecodeString(1031860))) + (Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031876) + limitValue.ToString(Resources2.StringTable.DecodeString(1031888)))) + Resources2.StringTable.DecodeString(1031896) + (einzelResult.BetaNV > limitValue ? Resources2.StringTable.DecodeString(1031928) : Resources2.StringTable.DecodeString(1031902)) + Resources2.StringTable.DecodeString(1031940) + grenzausnutzung.ToString(Resources2.StringTable.DecodeString(1031946)));

                    text += FillHeader((Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : Resources2.StringTable.DecodeString(1031954)) + Units.UnitConversions.ToAltDisplayString(einzelResult.InteraktionBetaN) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1031960) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1031974)) + Resources2.StringTable.DecodeString(1031982))) + Resources2.StringTable.DecodeString(1031998) + Units.UnitConversions.ToAltDisplayString(einzelResult.InteraktionBetaV) + (Units.UnitConversions.AlmostEquals(shapeFactor, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1032008) + shapeFactor.ToString(Resources2.StringTable.DecodeString(1032022)) + Resources2.StringTable.DecodeString(1032030))) + (Units.UnitConversions.AlmostEquals(limitValue, grenzausnutzung) ? string.Empty : (Resources2.StringTable.DecodeString(1032046) + limitValue.ToString(Resources2.StringTable.DecodeString(1032058)))) + Resources2.StringTable.DecodeString(1032066) + Units.UnitConversions.ToAltDisplayString(einzelResult.BetaNV / limitValue) + Resources2.StringTable.DecodeString(1032076) + (einzelResult.BetaNV > limitValue ? Resources2.StringTable.DecodeString(1032108) : Resources2.StringTable.DecodeString(1032082)) + Resources2.StringTable.DecodeString(1032120) + grenzausnutzung.ToString(Resources2.StringTable.DecodeString(1032126)));
                    return text;
            }
        }

        /// <summary>
        /// Despite the name, text is used as the file path: it is deleted when isError is false and
        /// written when isError is true.
        /// </summary>
        private void WriteReportFile(string text, bool isError, ContentProvider fall)
        {
            if (!isError)
            {
                File.Delete(text);
            }
            else
            {
                // Only the error branch calls fall, so the content provider is never invoked when
                // the file is deleted.
                string html = FillSingleValue(string.Empty + fall());
                // Special characters are encoded after FillSingleValue has wrapped the content, so
                // the wrapper markup passes through the same encoding as the content.
                html = EncodeSpecialCharacters(html);
                // StreamWriter creates or overwrites the file at this path; the using block
                // flushes and closes it before the method returns.
                using (var writer = new StreamWriter(text))
                {
                    writer.Write(html);
                }
            }
        }

        private string BuildDocument()
        {
            // The result section comes before the dowel bending section in the document.
            return BuildResultSection() + BuildDowelBendingSection();
        }

        private string BuildResultSection()
        {
            // An empty string is returned when no entry is found for result kind 7, so callers can
            // concatenate the result unconditionally.
            DowelAnchorDesign.DowelDesignCalculation zugkraft = FindMaxTensionEntry((ModelTypes.ResultKind.ResultIndex)7);
            if (zugkraft == null)
            {
                return string.Empty;
            }

            // The title text depends on whether dowel bending governs.
            string text = FillTwoValues(string.Format(Settings().Invoke(22189L), (zugkraft.Biegung_des_Duebels ? Settings().Invoke(22191L) : Settings().Invoke(22190L))), Units.UnitConversions.ToDisplayString(zugkraft.UtilizationShearMax()));
            double num;
            // Tabulated resistances are normalized from the entry's output unit, while computed
            // Vrks values are used as they stand.
            if (zugkraft.GetFactors().FlagI)
            {
                num = Units.UnitConversions.NormalizeToPoundForce(zugkraft.Biegung_des_Duebels ? zugkraft.GetFactors().RealValue58 : zugkraft.GetFactors().RealValue57, zugkraft.UnitOutput);
            }
            else
            {
                num = (zugkraft.Biegung_des_Duebels ? zugkraft.Vrks_Biegung : zugkraft.Vrks_rechn);
            }

            // With reduction factors the design resistance is computed as FirstReductionFactor ×
            // SecondReductionFactor × AdditionalFactor × num / SafetyFactor. For example, 0.8 ×
            // 0.9 × 1 × 10 / 2 gives 3.6. AdditionalFactor enters the product even when
            // HasAdditionalFactor is false and its text is hidden.
            if (zugkraft.GetFactors().FlagD)
            {
                text += FillFiveValues(string.Empty, string.Empty, FillOptionalValues(Resources2.StringTable.DecodeString(1032134), string.Empty, Resources2.StringTable.DecodeString(1032140)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032162), string.Empty, Resources2.StringTable.DecodeString(1032180)), Resources2.StringTable.DecodeString(1032198), FillOptionalValues(Resources2.StringTable.DecodeString(1032204), string.Empty, Resources2.StringTable.DecodeString(1032210)));
                text += FillFiveValues(string.Empty, string.Empty, FillPlainValue(num.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1032232) + zugkraft.GetInput().RealValue25.ToString(Resources2.StringTable.DecodeString(1032238))), Resources2.StringTable.DecodeString(1032246), FillPlainValue((num / zugkraft.GetInput().RealValue25).ToString(FirstUnitOutput().PrecisionForce)));
                // The verdict uses UtilizationShearMax() > 1.0, so a utilization of exactly 1.0
                // passes.
                text += FillThreeNamedValues(FillOptionalValues(Resources2.StringTable.DecodeString(1032252), Resources2.StringTable.DecodeString(1032258), Resources2.StringTable.DecodeString(1032264)), FillPlainValue((!(zugkraft.UtilizationShearMax() > 1.0)) ? Resources2.StringTable.DecodeString(1032282) : Resources2.StringTable.DecodeString(1032308)), (zugkraft.GetFactors().FlagE ? (FillOptionalValues(Resources2.StringTable.DecodeString(1032320), string.Empty, Resources2.StringTable.DecodeString(1032336)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032360), string.Empty, Resources2.StringTable.DecodeString(1032378)) + FillPlainValue(Resources2.StringTable.DecodeString(1032404))) : string.Empty) + FillOptionalValues(Resources2.StringTable.DecodeString(1032410), string.Empty, Resources2.StringTable.DecodeString(1032426)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032436), string.Empty, Resources2.StringTable.DecodeString(1032454)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032466), string.Empty, Resources2.StringTable.DecodeString(1032474)));
                // This path always divides by SafetyFactor, even when bending governs.
                text += FillFiveValues(FillPlainValue(zugkraft.Ve_max.ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue((!(zugkraft.UtilizationShearMax() > 1.0)) ? Resources2.StringTable.DecodeString(1032496) : Resources2.StringTable.DecodeString(1032522)), (zugkraft.GetFactors().FlagE ? (FillPlainValue(zugkraft.GetFactors().RealValue47.ToString(Resources2.StringTable.DecodeString(1032534)) + Resources2.StringTable.DecodeString(1032542))) : "") + zugkraft.GetFactors().RealValue36.ToString(Resources2.StringTable.DecodeString(1032548)) + Resources2.StringTable.DecodeString(1032556) + zugkraft.GetFactors().RealValue48.ToString(Resources2.StringTable.DecodeString(1032562)) + Resources2.StringTable.DecodeString(1032570) + (num / zugkraft.GetInput().RealValue25).ToString(FirstUnitOutput().PrecisionForce), Resources2.StringTable.DecodeString(1032576), FillPlainValue((zugkraft.GetFactors().RealValue36 * zugkraft.GetFactors().RealValue48 * zugkraft.GetFactors().RealValue47 * num / zugkraft.GetInput().RealValue25).ToString(FirstUnitOutput().PrecisionForce)));
            }
            else
            {
                text += FillFiveValues(FillOptionalValues(Resources2.StringTable.DecodeString(1032582), Resources2.StringTable.DecodeString(1032588), Resources2.StringTable.DecodeString(1032594)), FillPlainValue((!(zugkraft.UtilizationShearMax() > 1.0)) ? Resources2.StringTable.DecodeString(1032602) : Resources2.StringTable.DecodeString(1032628)), FillOptionalValues(Resources2.StringTable.DecodeString(1032640), string.Empty, Resources2.StringTable.DecodeString(1032646)) + FillOptionalValues(Resources2.StringTable.DecodeString(1032658), string.Empty, Resources2.StringTable.DecodeString(1032676)), Resources2.StringTable.DecodeString(1032684), FillOptionalValues(Resources2.StringTable.DecodeString(1032690), string.Empty, Resources2.StringTable.DecodeString(1032696)));
                // Without reduction factors, a governing bending case swaps in three values: the
                // normalized BendingShearLoad replaces Ve_max, and BendingSafetyFactor replaces
                // SafetyFactor both in the printed formula and in the quotient.
                text += FillFiveValues(FillPlainValue(((!zugkraft.Biegung_des_Duebels) ? zugkraft.Ve_max : Units.UnitConversions.NormalizeToPoundForce(zugkraft.GetFactors().RealValue56, zugkraft.UnitOutput)).ToString(FirstUnitOutput().PrecisionForce)), FillPlainValue((!(zugkraft.UtilizationShearMax() > 1.0)) ? Resources2.StringTable.DecodeString(1032708) : Resources2.StringTable.DecodeString(1032734)), FillPlainValue(num.ToString(FirstUnitOutput().PrecisionForce) + Resources2.StringTable.DecodeString(1032746) + ((!zugkraft.Biegung_des_Duebels) ? zugkraft.GetInput().RealValue25 : zugkraft.GetInput().RealValue26).ToString(Resources2.StringTable.DecodeString(1032752))), Resources2.StringTable.DecodeString(1032760), FillPlainValue((num / ((!zugkraft.Biegung_des_Duebels) ? zugkraft.GetInput().RealValue25 : zugkraft.GetInput().RealValue26)).ToString(FirstUnitOutput().PrecisionForce)));
            }

            // A note is appended whenever tabulated resistances were used.
            if (zugkraft.GetFactors().FlagI)
            {
                text += FillHeader(Settings().Invoke(27345L));
            }

            return text;
        }
    }
}
