/*
 * Writes a rebar anchorage report for one catalog family to an XML file and sets the chart title
 * from the same data. ExportRebarReport looks up the family, fills the title, and, when the
 * primary unit is armed, runs one AnchorageDesigner over every catalog item. Each item gets one
 * row element holding computed ratios, extents, lengths, counts and derived quantities, plus two
 * numbered message texts built from the designer's solution list. The rows go under the root of
 * CreateDataSchema and the document is saved to the path held in caption. BindSeries runs before
 * the item loop and AddSeriesToChart after it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Calculation;
using Catalog;
using RebarDesign;
using Units;
using Validation;
using ErrorKinds;

namespace ChartDashboard
{
    public partial class ChartView : XtraUserControl
    {
        /// <summary>
        /// Does nothing at all when the family lookup returns null, so there is no title and no
        /// file. When the schema root is null the title is still set but nothing is saved. When the
        /// primary unit is not armed, no rows are built and no series are touched, but the file is
        /// still written with the bare root. The method runs its whole loop on the calling thread.
        /// The only way it shows progress is by repainting the progress bar itself.
        /// </summary>
        private void ExportRebarReport()
        {
            // One designer is built from the current data source and reused for every item in the
            // family loop. The values it returns are read only after UpdateAnchorages has run in
            // the same iteration.
            AnchorageDesigner det = new AnchorageDesigner(GetDataSource());
            // The family is found through the chart settings by the data source's RebarFamId. A
            // null result ends the method at once, so every later step, the title and the file
            // included, depends on this lookup.
            StockList rFam = GetChartSettings().FindFamily(GetDataSource().RebarFamId);

            if (rFam != null)
            {
                // Copies the data source's unit into the activeUnit field before the title and the
                // series are built. Later code in this class can then read the unit without asking
                // the data source again.
                activeUnit = GetDataSource().Unit;

                // Builds the chart title from a decoded format string. Its arguments are two
                // localized labels, the family finish name and title, and the primary and
                // secondary gains in length precision. It then takes two load values in force
                // precision, each followed by the force unit label, an offset in moment precision
                // with the moment unit, and finally the length unit label. Each numeric argument
                // goes through UnitConversions with the data source's unit, then ToString with
                // that unit's precision for the quantity.
                chart.Titles[0].Text = string.Format(Resources2.StringTable.DecodeString(870396),
                    LocalizedText.Instance().Lookup(26068L), rFam.Finish.Name(), rFam.Title,
                    LocalizedText.Instance().Lookup(26081L),
                    UnitConversions.NormalizeToMetric(GetDataSource().BauteilNeu.GetPrimaryUnit().GetGain(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength),
                    UnitConversions.NormalizeToMetric(GetDataSource().BauteilNeu.GetSecondaryUnit().GetGain(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength),
                    UnitConversions.NormalizeToPoundForce(GetDataSource().LoadsRebar.Length(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionForce), GetDataSource().Unit.Force,
                    UnitConversions.NormalizeToPoundForce(GetDataSource().LoadsRebar.Depth(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionForce), GetDataSource().Unit.Force,
                    UnitConversions.ToPoundForce(GetDataSource().LoadsRebar.OffsetX(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionMoment), GetDataSource().Unit.Moment,
                    GetDataSource().Unit.Length);

                // Each report row is appended under this root element. If CreateDataSchema gives a
                // document without a root, the whole report block is skipped.
                XElement xDocument = CreateDataSchema().Root;

                if (xDocument != null)
                {
                    // Only the primary unit's armed flag gates the report rows. The secondary
                    // unit's flag is not checked here, although it is checked again inside the
                    // solution messages for unsupported anchor types.
                    if (GetDataSource().BauteilNeu.GetPrimaryUnit().GetArmed())
                    {
                        // Called once before the item loop, and paired with AddSeriesToChart after
                        // the loop, both inside this armed branch.
                        BindSeries();

                        // Each item in the family is processed in enumeration order. Every item
                        // yields at most one row element, and an item is left out only by the
                        // continue in the no-anchorage branch.
                        foreach (RebarItem h in rFam)
                        {
                            // The maximum equals the number of items in the family, and
                            // PerformStep is called once per item. The bar therefore advances once
                            // per item, even for items that are later skipped by the continue.
                            progressBar.Properties.Maximum = rFam.Count;

                            // The data source's Operations3D mode is set before each SetBaseValue
                            // call on the primary unit.
                            GetDataSource().Operations3D = dy.Operations3DMode.outputCheckingCompositeFinished;
                            // The primary unit's base value is set from the current item's scale.
                            // The same scale is given to the secondary unit two lines below.
                            GetDataSource().BauteilNeu.GetPrimaryUnit().SetBaseValue(h.GetScale());

                            // The mode is assigned again before the secondary unit's base value is
                            // set, in the same way as for the primary unit.
                            GetDataSource().Operations3D = dy.Operations3DMode.outputCheckingCompositeFinished;
                            GetDataSource().BauteilNeu.GetSecondaryUnit().SetBaseValue(h.GetScale());

                            // The whole family is passed, not the current item. The boolean result
                            // picks the branch below: computed values when true, and zeros or no
                            // row at all when false. The ratios, extents, lengths and the solution
                            // list are all read from det after this call.
                            bool aw = det.UpdateAnchorages(rFam);

                            // The step is taken before the row is built. Items that hit the
                            // continue still advance the bar.
                            progressBar.PerformStep();
                            // Forces an immediate repaint of the progress bar. The loop runs
                            // without yielding, so otherwise the new position would not be drawn
                            // until the method ends.
                            progressBar.Update();

                            // One element per catalog item. Its name and all child names come from
                            // decoded string table entries.
                            XElement xLewis = CreateElement(Resources2.StringTable.DecodeString(870638));
                            // The first child holds the item's scale. It is formatted with
                            // InvariantCulture, so the file always uses a period as the decimal
                            // separator, whatever the machine's culture is.
                            AddElement(xLewis, Resources2.StringTable.DecodeString(870664), h.GetScale().ToString(Resources2.StringTable.DecodeString(870698), CultureInfo.InvariantCulture));

                            // Both branches write fourteen fields after the scale, so a row has
                            // the same number of value children whether the anchorage update
                            // succeeded or not.
                            if (aw)
                            {
                                // The designer's primary ratio is scaled by 100 before formatting.
                                // For example, a ratio of 0.873 is written as 87.3 under the
                                // decoded format.
                                double iPdPercentNS = det.ComputePrimaryRatio() * 100;
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870706), iPdPercentNS.ToString(Resources2.StringTable.DecodeString(870766), CultureInfo.InvariantCulture));

                                // Same scaling for the secondary ratio. For example, 1.05 becomes
                                // 105, which shows that values above 100 pass through without any
                                // clamping here.
                                double iPdPercentSS = det.ComputeSecondaryRatio() * 100;
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870774), iPdPercentSS.ToString(Resources2.StringTable.DecodeString(870834), CultureInfo.InvariantCulture));

                                // The value is read from GetSecondaryExtentA, and the next field
                                // reads GetSecondaryExtentB. Both are converted with the force
                                // precision of the data source's unit.
                                double iPdNSKN = det.GetSecondaryExtentA();
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870842), UnitConversions.NormalizeToPoundForce(iPdNSKN, GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionForce, CultureInfo.InvariantCulture));

                                double iPdSSKN = det.GetSecondaryExtentB();
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870868), UnitConversions.NormalizeToPoundForce(iPdSSKN, GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionForce, CultureInfo.InvariantCulture));

                                // The anchorage length for the current item is rounded up to a
                                // whole number, for example 412.3 becomes 413. The rounded value
                                // is both written and reused in the two quantity formulas below.
                                double extraLNS = Math.Ceiling(det.GetPrimaryAnchorageLength(h));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870894), UnitConversions.NormalizeToMetric(extraLNS, GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength, CultureInfo.InvariantCulture));

                                // Same upward rounding for the secondary anchorage length of this
                                // item. It is also reused by the secondary quantity formulas.
                                double extraLSS = Math.Ceiling(det.GetSecondaryAnchorageLength(h));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870928), UnitConversions.NormalizeToMetric(extraLSS, GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength, CultureInfo.InvariantCulture));

                                // The primary unit's priority is written as an integer and used as
                                // the multiplier iStgN in the primary quantity formulas below. It
                                // is formatted with the current culture, which for an int gives
                                // plain digits.
                                int iStgN = GetDataSource().BauteilNeu.GetPrimaryUnit().GetPriority();
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870962), iStgN.ToString());

                                // The secondary unit's priority is written as an integer and used
                                // as the multiplier iStgS in the secondary quantity formulas
                                // below.
                                int iStgS = GetDataSource().BauteilNeu.GetSecondaryUnit().GetPriority();
                                AddElement(xLewis, Resources2.StringTable.DecodeString(870994), iStgS.ToString());

                                // Computes π·(d/2)²·L/1000·n, with d = h.GetCoverTop(), L = the
                                // rounded primary length and n = iStgN. For example, d = 20, L =
                                // 500 and n = 4 give π·100·0.5·4 ≈ 628.3. The value is not rounded
                                // before it is written.
                                double NSKgm = (Math.PI * Math.Pow(h.GetCoverTop() / 2, 2) * extraLNS / 1000) * iStgN;
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871026), NSKgm.ToString(Resources2.StringTable.DecodeString(871056), CultureInfo.InvariantCulture));

                                // The same formula for the secondary side uses the rounded
                                // secondary length and iStgS, with the same GetCoverTop()
                                // diameter.
                                double SSKgm = (Math.PI * Math.Pow(h.GetCoverTop() / 2, 2) * extraLSS / 1000) * iStgS;
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871064), SSKgm.ToString(Resources2.StringTable.DecodeString(871094), CultureInfo.InvariantCulture));

                                // The same form of formula with d = h.GetScale(). Continuing the
                                // example with scale 12 gives π·36·0.5·4 ≈ 226.2. The next line
                                // subtracts this from NSKgm and rounds up: 628.3 − 226.2 = 402.1,
                                // which becomes 403.
                                double KgmNS_Zz = (Math.PI * Math.Pow(h.GetScale() / 2, 2) * extraLNS / 1000) * iStgN;
                                double KgmNS = Math.Ceiling(NSKgm - KgmNS_Zz);
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871102), KgmNS.ToString(Resources2.StringTable.DecodeString(871124), CultureInfo.InvariantCulture));

                                // The secondary counterpart: the scale-based value is subtracted
                                // from SSKgm and the difference is rounded up. A negative
                                // difference, which happens when the scale exceeds GetCoverTop(),
                                // is kept as a negative whole number.
                                double KgmSS_Zz = (Math.PI * Math.Pow(h.GetScale() / 2, 2) * extraLSS / 1000) * iStgS;
                                double KgmSS = Math.Ceiling(SSKgm - KgmSS_Zz);
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871132), KgmSS.ToString(Resources2.StringTable.DecodeString(871154), CultureInfo.InvariantCulture));

                                // The sum of the two rounded differences. With 403 and, say, 210,
                                // the value written is 613.
                                double Kg = KgmNS + KgmSS;
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871162), Kg.ToString(Resources2.StringTable.DecodeString(871188), CultureInfo.InvariantCulture));

                                // KgmNS and KgmSS already include their bar counts (NSKgm and SSKgm
                                // above). This total adds them without applying the counts again.
                                double KgmNSnSS = Math.Ceiling(KgmNS + KgmSS);
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871196), KgmNSnSS.ToString(Resources2.StringTable.DecodeString(871220), CultureInfo.InvariantCulture));
                            }
                            else
                            {
                                // With the option unchecked, an item whose anchorage update failed
                                // gets no row. Its element is built but never added to the
                                // document, and no solution messages are collected for it.
                                if (!optionCheck2.Checked)
                                {
                                    continue;
                                }

                                // Fourteen zero fields are written in place of the computed ones.
                                // The seventh and eighth use no format string, just as the two
                                // integer priorities do in the other branch. The rest use decoded
                                // format strings with InvariantCulture.
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871228), 0.ToString(Resources2.StringTable.DecodeString(871288), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871296), 0.ToString(Resources2.StringTable.DecodeString(871356), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871364), 0.ToString(Resources2.StringTable.DecodeString(871390), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871398), 0.ToString(Resources2.StringTable.DecodeString(871424), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871432), 0.ToString(Resources2.StringTable.DecodeString(871466), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871474), 0.ToString(Resources2.StringTable.DecodeString(871508), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871516), 0.ToString(CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871548), 0.ToString(CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871580), 0.ToString(Resources2.StringTable.DecodeString(871610), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871618), 0.ToString(Resources2.StringTable.DecodeString(871648), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871656), 0.ToString(Resources2.StringTable.DecodeString(871678), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871686), 0.ToString(Resources2.StringTable.DecodeString(871708), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871716), 0.ToString(Resources2.StringTable.DecodeString(871742), CultureInfo.InvariantCulture));
                                AddElement(xLewis, Resources2.StringTable.DecodeString(871750), 0.ToString(Resources2.StringTable.DecodeString(871774), CultureInfo.InvariantCulture));
                            }

                            // LF collects the primary-side messages and LF2 the secondary-side
                            // messages. LFN and LFNS count the entries of each and supply the
                            // running number placed in front of each entry.
                            string LF = string.Empty, LF2 = string.Empty;
                            int LFN = 0;
                            int LFNS = 0;

                            // The designer's solution list is read through LINQ Count() and
                            // indexing. With an empty list both counters stay zero and both
                            // message fields are written empty.
                            if (det.GetSolutions().Count() > 0)
                            {
                                // Each solution adds to one side or to both, depending on its tag.
                                // For example, the tags PrimaryLengthLimit, SecondaryHookLength
                                // and SpacingLength in that order give primary entries numbered 1
                                // and 2, and secondary entries numbered 1 and 2.
                                for (int j = 0; j < det.GetSolutions().Count(); j++)
                                {
                                    switch (det.GetSolutions()[j].GetTag())
                                    {
                                        // A None tag still counts on both sides and appends fixed
                                        // decoded text without a number. A list holding only None
                                        // solutions therefore produces nonzero counts and a header
                                        // on each side.
                                        case ErrorKind.None:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(871782);
                                            LF2 += Resources2.StringTable.DecodeString(871802);
                                            break;

                                        // Length-type entries follow one pattern: a decoded
                                        // prefix, the running number, a decoded separator, and
                                        // then a localized format plus a decoded fragment and the
                                        // length unit label. The solution's score, converted and
                                        // formatted with the length precision, is passed as the
                                        // format argument.
                                        case ErrorKind.PrimaryLengthLimit:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(871822) + LFN.ToString() + Resources2.StringTable.DecodeString(871856) +
                                                string.Format(LocalizedText.Instance().Lookup(26218L) + Resources2.StringTable.DecodeString(871882) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Secondary counterpart of the previous case. It uses the
                                        // same localized text and appends only to LF2.
                                        case ErrorKind.SecondaryLengthLimit:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(871978) + LFNS.ToString() + Resources2.StringTable.DecodeString(872012) +
                                                string.Format(LocalizedText.Instance().Lookup(26218L) + Resources2.StringTable.DecodeString(872038) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Same pattern with a different localized text, primary
                                        // side only.
                                        case ErrorKind.PrimaryBendLength:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(872134) + LFN.ToString() + Resources2.StringTable.DecodeString(872168) +
                                                string.Format(LocalizedText.Instance().Lookup(26217L) + Resources2.StringTable.DecodeString(872194) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Secondary bend counterpart of the previous case,
                                        // appended only to LF2.
                                        case ErrorKind.SecondaryBendLength:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(872290) + LFNS.ToString() + Resources2.StringTable.DecodeString(872324) +
                                                string.Format(LocalizedText.Instance().Lookup(26217L) + Resources2.StringTable.DecodeString(872350) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Primary hook entry, again with the score as a length.
                                        case ErrorKind.PrimaryHookLength:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(872446) + LFN.ToString() + Resources2.StringTable.DecodeString(872480) +
                                                string.Format(LocalizedText.Instance().Lookup(26216L) + Resources2.StringTable.DecodeString(872506) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Primary edge entry, again with the score as a length.
                                        case ErrorKind.PrimaryEdgeLength:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(872604) + LFN.ToString() + Resources2.StringTable.DecodeString(872638) +
                                                string.Format(LocalizedText.Instance().Lookup(26215L) + Resources2.StringTable.DecodeString(872664) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Secondary hook entry, the mirror of the primary hook
                                        // case.
                                        case ErrorKind.SecondaryHookLength:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(872762) + LFNS.ToString() + Resources2.StringTable.DecodeString(872796) +
                                                string.Format(LocalizedText.Instance().Lookup(26216L) + Resources2.StringTable.DecodeString(872822) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Secondary edge entry, the mirror of the primary edge
                                        // case.
                                        case ErrorKind.SecondaryEdgeLength:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(872920) + LFNS.ToString() + Resources2.StringTable.DecodeString(872954) +
                                                string.Format(LocalizedText.Instance().Lookup(26215L) + Resources2.StringTable.DecodeString(872980) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Spacing solutions apply to both sides. Each counter is
                                        // bumped before its text is built, so the two entries can
                                        // carry different numbers when the sides already differ in
                                        // count.
                                        case ErrorKind.SpacingLength:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(873390) + LFN.ToString() + Resources2.StringTable.DecodeString(873424) +
                                                string.Format(LocalizedText.Instance().Lookup(26219L) + Resources2.StringTable.DecodeString(873450) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            LF2 += Resources2.StringTable.DecodeString(873546) + LFNS.ToString() + Resources2.StringTable.DecodeString(873580) +
                                                string.Format(LocalizedText.Instance().Lookup(26219L) + Resources2.StringTable.DecodeString(873606) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Cover entries are written to both sides with the same
                                        // score-based length text.
                                        case ErrorKind.CoverLength:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(873078) + LFN.ToString() + Resources2.StringTable.DecodeString(873112) +
                                                string.Format(LocalizedText.Instance().Lookup(26220L) + Resources2.StringTable.DecodeString(873138) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            LF2 += Resources2.StringTable.DecodeString(873234) + LFNS.ToString() + Resources2.StringTable.DecodeString(873268) +
                                                string.Format(LocalizedText.Instance().Lookup(26220L) + Resources2.StringTable.DecodeString(873294) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // From here, many entries carry only a localized text with
                                        // no value. Passing it through string.Format with no
                                        // arguments still requires any braces in that text to be
                                        // valid format syntax.
                                        case ErrorKind.BarCountLimit:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(874254) + LFN.ToString() + Resources2.StringTable.DecodeString(874288) +
                                                string.Format(LocalizedText.Instance().Lookup(26212L));
                                            LF2 += Resources2.StringTable.DecodeString(874314) + LFNS.ToString() + Resources2.StringTable.DecodeString(874348) +
                                                string.Format(LocalizedText.Instance().Lookup(26212L));
                                            break;

                                        // Spacing limit without a value, written to both sides.
                                        case ErrorKind.BarSpacingLimit:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(874374) + LFN.ToString() + Resources2.StringTable.DecodeString(874408) +
                                                string.Format(LocalizedText.Instance().Lookup(26211L));
                                            LF2 += Resources2.StringTable.DecodeString(874434) + LFNS.ToString() + Resources2.StringTable.DecodeString(874468) +
                                                string.Format(LocalizedText.Instance().Lookup(26211L));
                                            break;

                                        // Layer limit, primary side only.
                                        case ErrorKind.PrimaryLayerLimit:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(874494) + LFN.ToString() + Resources2.StringTable.DecodeString(874528) +
                                                string.Format(LocalizedText.Instance().Lookup(26213L));
                                            break;

                                        // Layer limit, secondary side only, with the same
                                        // localized text as the primary case.
                                        case ErrorKind.SecondaryLayerLimit:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(874554) + LFNS.ToString() + Resources2.StringTable.DecodeString(874588) +
                                                string.Format(LocalizedText.Instance().Lookup(26213L));
                                            break;

                                        // Placement message, primary side only. No secondary
                                        // counterpart is handled in this switch, so a secondary
                                        // placement tag, if one exists, would fall to the default
                                        // case.
                                        case ErrorKind.PrimaryPlacement:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(874614) + LFN.ToString() + Resources2.StringTable.DecodeString(874648) +
                                                string.Format(LocalizedText.Instance().Lookup(26390L));
                                            break;

                                        // Material entries, both sides, with no value.
                                        case ErrorKind.ConcreteClass:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(875746) + LFN.ToString() + Resources2.StringTable.DecodeString(875780) +
                                                string.Format(LocalizedText.Instance().Lookup(26207L));
                                            LF2 += Resources2.StringTable.DecodeString(875806) + LFNS.ToString() + Resources2.StringTable.DecodeString(875840) +
                                                string.Format(LocalizedText.Instance().Lookup(26207L));
                                            break;

                                        // Steel class entry, both sides, with no value.
                                        case ErrorKind.SteelClass:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(874674) + LFN.ToString() + Resources2.StringTable.DecodeString(874708) +
                                                string.Format(LocalizedText.Instance().Lookup(26206L));
                                            LF2 += Resources2.StringTable.DecodeString(874734) + LFNS.ToString() + Resources2.StringTable.DecodeString(874768) +
                                                string.Format(LocalizedText.Instance().Lookup(26206L));
                                            break;

                                        // This tag uses the same localized text as the LoadInvalid
                                        // case below.
                                        case ErrorKind.GeometryInvalid:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(874014) + LFN.ToString() + Resources2.StringTable.DecodeString(874048) +
                                                string.Format(LocalizedText.Instance().Lookup(26401L));
                                            LF2 += Resources2.StringTable.DecodeString(874074) + LFNS.ToString() + Resources2.StringTable.DecodeString(874108) +
                                                string.Format(LocalizedText.Instance().Lookup(26401L));
                                            break;

                                        // Same text as GeometryInvalid. The entries differ only in
                                        // the decoded prefix and separator strings.
                                        case ErrorKind.LoadInvalid:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(874134) + LFN.ToString() + Resources2.StringTable.DecodeString(874168) +
                                                string.Format(LocalizedText.Instance().Lookup(26401L));
                                            LF2 += Resources2.StringTable.DecodeString(874194) + LFNS.ToString() + Resources2.StringTable.DecodeString(874228) +
                                                string.Format(LocalizedText.Instance().Lookup(26401L));
                                            break;

                                        // The score is converted to an int and inserted into the
                                        // localized format. The same text id is used for both the
                                        // minimum and the maximum diameter.
                                        case ErrorKind.MinimumDiameter:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(875866) + LFN.ToString() + Resources2.StringTable.DecodeString(875900) +
                                                string.Format(LocalizedText.Instance().Lookup(26402L), UnitConversions.ToInt32(det.GetSolutions()[j].GetScore()));
                                            LF2 += Resources2.StringTable.DecodeString(875926) + LFNS.ToString() + Resources2.StringTable.DecodeString(875960) +
                                                string.Format(LocalizedText.Instance().Lookup(26402L), UnitConversions.ToInt32(det.GetSolutions()[j].GetScore()));
                                            break;

                                        // Same text and integer conversion as the minimum diameter
                                        // case.
                                        case ErrorKind.MaximumDiameter:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(875986) + LFN.ToString() + Resources2.StringTable.DecodeString(876020) +
                                                string.Format(LocalizedText.Instance().Lookup(26402L), UnitConversions.ToInt32(det.GetSolutions()[j].GetScore()));
                                            LF2 += Resources2.StringTable.DecodeString(876046) + LFNS.ToString() + Resources2.StringTable.DecodeString(876080) +
                                                string.Format(LocalizedText.Instance().Lookup(26402L), UnitConversions.ToInt32(det.GetSolutions()[j].GetScore()));
                                            break;

                                        // A message without a value, written to both sides.
                                        case ErrorKind.DiameterNotAvailable:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(876106) + LFN.ToString() + Resources2.StringTable.DecodeString(876140) +
                                                string.Format(LocalizedText.Instance().Lookup(26210L));
                                            LF2 += Resources2.StringTable.DecodeString(876166) + LFNS.ToString() + Resources2.StringTable.DecodeString(876200) +
                                                string.Format(LocalizedText.Instance().Lookup(26210L));
                                            break;

                                        // Crossing message, primary side only.
                                        case ErrorKind.PrimaryCrossing:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(874794) + LFN.ToString() + Resources2.StringTable.DecodeString(874828) +
                                                string.Format(LocalizedText.Instance().Lookup(26214L));
                                            break;

                                        // Crossing message, secondary side only.
                                        case ErrorKind.SecondaryCrossing:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(874854) + LFNS.ToString() + Resources2.StringTable.DecodeString(874888) +
                                                string.Format(LocalizedText.Instance().Lookup(26214L));
                                            break;

                                        // Conflict message without a value, written to both sides.
                                        case ErrorKind.StirrupConflict:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(875626) + LFN.ToString() + Resources2.StringTable.DecodeString(875660) +
                                                string.Format(LocalizedText.Instance().Lookup(26205L));
                                            LF2 += Resources2.StringTable.DecodeString(875686) + LFNS.ToString() + Resources2.StringTable.DecodeString(875720) +
                                                string.Format(LocalizedText.Instance().Lookup(26205L));
                                            break;

                                        // Conflict message without a value, written to both sides.
                                        case ErrorKind.AnchorageConflict:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(876346) + LFN.ToString() + Resources2.StringTable.DecodeString(876380) +
                                                string.Format(LocalizedText.Instance().Lookup(26442L));
                                            LF2 += Resources2.StringTable.DecodeString(876406) + LFNS.ToString() + Resources2.StringTable.DecodeString(876440) +
                                                string.Format(LocalizedText.Instance().Lookup(26442L));
                                            break;

                                        // Conflict message without a value, written to both sides.
                                        case ErrorKind.LapConflict:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(876226) + LFN.ToString() + Resources2.StringTable.DecodeString(876260) +
                                                string.Format(LocalizedText.Instance().Lookup(26441L));
                                            LF2 += Resources2.StringTable.DecodeString(876286) + LFNS.ToString() + Resources2.StringTable.DecodeString(876320) +
                                                string.Format(LocalizedText.Instance().Lookup(26441L));
                                            break;

                                        // This case uses two values: the score and GetValue().
                                        // Both are converted as lengths and passed to a decoded
                                        // format together with two copies of the length unit
                                        // label, after a localized text fetched through the static
                                        // GetText.
                                        case ErrorKind.PrimaryOutsideZone:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(874914) + LFN.ToString() + Resources2.StringTable.DecodeString(874948) +
                                                LocalizedText.GetText(26445L) + string.Format(Resources2.StringTable.DecodeString(874974),
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength),
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetValue(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength),
                                                GetDataSource().Unit.Length, GetDataSource().Unit.Length);
                                            break;

                                        // Secondary counterpart of the zone check, with the same
                                        // four format arguments.
                                        case ErrorKind.SecondaryOutsideZone:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(875270) + LFNS.ToString() + Resources2.StringTable.DecodeString(875304) +
                                                LocalizedText.GetText(26445L) + string.Format(Resources2.StringTable.DecodeString(875330),
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength),
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetValue(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength),
                                                GetDataSource().Unit.Length, GetDataSource().Unit.Length);
                                            break;

                                        // The localized format takes one decoded string as its
                                        // argument, not a number from the solution.
                                        case ErrorKind.UnitMismatch:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(876466) + LFN.ToString() + Resources2.StringTable.DecodeString(876500) +
                                                string.Format(LocalizedText.Instance().Lookup(21957L), Resources2.StringTable.DecodeString(876526));
                                            LF2 += Resources2.StringTable.DecodeString(876548) + LFNS.ToString() + Resources2.StringTable.DecodeString(876582) +
                                                string.Format(LocalizedText.Instance().Lookup(21957L), Resources2.StringTable.DecodeString(876608));
                                            break;

                                        // A score-based length entry on both sides, using the same
                                        // pattern as the length limit cases.
                                        case ErrorKind.ReinforcementRatio:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(873702) + LFN.ToString() + Resources2.StringTable.DecodeString(873736) +
                                                string.Format(LocalizedText.Instance().Lookup(26204L) + Resources2.StringTable.DecodeString(873762) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            LF2 += Resources2.StringTable.DecodeString(873858) + LFNS.ToString() + Resources2.StringTable.DecodeString(873892) +
                                                string.Format(LocalizedText.Instance().Lookup(26204L) + Resources2.StringTable.DecodeString(873918) + GetDataSource().Unit.Length,
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength));
                                            break;

                                        // Counted only for a side that is armed and uses the
                                        // Hooked anchor type. If neither side matches, the
                                        // solution adds nothing and both counters stay unchanged.
                                        case ErrorKind.AnchorTypeUnsupported:
                                            if (GetDataSource().BauteilNeu.GetPrimaryUnit().GetArmed() && GetDataSource().BauteilNeu.GetPrimaryUnit().GetKind() == DeliveryModes.AnchorType.Hooked)
                                            {
                                                LFN++;
                                                LF += Resources2.StringTable.DecodeString(876630) + LFN.ToString() + Resources2.StringTable.DecodeString(876664) + LocalizedText.GetText(26444L);
                                            }
                                            if (GetDataSource().BauteilNeu.GetSecondaryUnit().GetArmed() && GetDataSource().BauteilNeu.GetSecondaryUnit().GetKind() == DeliveryModes.AnchorType.Hooked)
                                            {
                                                LFNS++;
                                                LF2 += Resources2.StringTable.DecodeString(876690) + LFNS.ToString() + Resources2.StringTable.DecodeString(876724) + LocalizedText.GetText(26444L);
                                            }
                                            break;

                                        // The score is shown as a length with its unit, written to
                                        // both sides.
                                        case ErrorKind.MinimumLength:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(876750) + LFN.ToString() + Resources2.StringTable.DecodeString(876784) +
                                                LocalizedText.GetText(26452L) + string.Format(Resources2.StringTable.DecodeString(876810),
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength), GetDataSource().Unit.Length);
                                            LF2 += Resources2.StringTable.DecodeString(876912) + LFNS.ToString() + Resources2.StringTable.DecodeString(876946) +
                                                LocalizedText.GetText(26452L) + string.Format(Resources2.StringTable.DecodeString(876972),
                                                UnitConversions.NormalizeToMetric(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionLength), GetDataSource().Unit.Length);
                                            break;

                                        // A fixed localized text on both sides.
                                        case ErrorKind.NoSolution:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(877074) + LFN.ToString() + Resources2.StringTable.DecodeString(877108) + LocalizedText.GetText(26477L);
                                            LF2 += Resources2.StringTable.DecodeString(877134) + LFNS.ToString() + Resources2.StringTable.DecodeString(877168) + LocalizedText.GetText(26477L);
                                            break;

                                        // Stress entries choose one of two decoded fragments by
                                        // the sign of the score: a positive score takes the first,
                                        // and zero or a negative score takes the second. The score
                                        // and the value are converted with ToDensityUnit,
                                        // formatted with the pressure precision and followed by
                                        // the pressure unit label.
                                        case ErrorKind.PrimaryStressUpper:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(877194) + LFN.ToString() + Resources2.StringTable.DecodeString(877228) + LocalizedText.GetText(26475L) +
                                                string.Format(Resources2.StringTable.DecodeString(877254) + (det.GetSolutions()[j].GetScore() > 0 ? Resources2.StringTable.DecodeString(877396) : Resources2.StringTable.DecodeString(877390)) + Resources2.StringTable.DecodeString(877402),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetValue(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                GetDataSource().Unit.Pressure);
                                            break;

                                        // Secondary counterpart of the upper stress case, with the
                                        // same sign test on the score.
                                        case ErrorKind.SecondaryStressUpper:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(877534) + LFNS.ToString() + Resources2.StringTable.DecodeString(877568) + LocalizedText.GetText(26475L) +
                                                string.Format(Resources2.StringTable.DecodeString(877594) + (det.GetSolutions()[j].GetScore() > 0 ? Resources2.StringTable.DecodeString(877736) : Resources2.StringTable.DecodeString(877730)) + Resources2.StringTable.DecodeString(877742),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetValue(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                GetDataSource().Unit.Pressure);
                                            break;

                                        // Lower stress on the primary side, with the same
                                        // sign-based fragment choice.
                                        case ErrorKind.PrimaryStressLower:
                                            LFN++;
                                            LF += Resources2.StringTable.DecodeString(877874) + LFN.ToString() + Resources2.StringTable.DecodeString(877908) + LocalizedText.GetText(26475L) +
                                                string.Format(Resources2.StringTable.DecodeString(877934) + (det.GetSolutions()[j].GetScore() > 0 ? Resources2.StringTable.DecodeString(878076) : Resources2.StringTable.DecodeString(878070)) + Resources2.StringTable.DecodeString(878082),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetValue(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                GetDataSource().Unit.Pressure);
                                            break;

                                        // Lower stress on the secondary side, with the same
                                        // sign-based fragment choice.
                                        case ErrorKind.SecondaryStressLower:
                                            LFNS++;
                                            LF2 += Resources2.StringTable.DecodeString(878214) + LFNS.ToString() + Resources2.StringTable.DecodeString(878248) + LocalizedText.GetText(26475L) +
                                                string.Format(Resources2.StringTable.DecodeString(878274) + (det.GetSolutions()[j].GetScore() > 0 ? Resources2.StringTable.DecodeString(878416) : Resources2.StringTable.DecodeString(878410)) + Resources2.StringTable.DecodeString(878422),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetScore(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                UnitConversions.ToDensityUnit(det.GetSolutions()[j].GetValue(), GetDataSource().Unit).ToString(GetDataSource().Unit.PrecisionPressure),
                                                GetDataSource().Unit.Pressure);
                                            break;

                                        // Any tag not listed counts on both sides and appends
                                        // fixed decoded text without a running number.
                                        default:
                                            LFN++;
                                            LFNS++;
                                            LF += Resources2.StringTable.DecodeString(878554);
                                            LF2 += Resources2.StringTable.DecodeString(878592);
                                            break;
                                    }
                                }
                            }

                            // The primary count is written before the header is added, so it
                            // counts the messages and not the header.
                            AddElement(xLewis, Resources2.StringTable.DecodeString(878630), LFN.ToString());

                            if (LFN > 0)
                            {
                                // The header is put in front of the collected text. It joins
                                // decoded pieces with the primary unit's label, a localized word
                                // and the count. For example, two primary entries give a header
                                // carrying 2 followed by both numbered entries.
                                LF = Resources2.StringTable.DecodeString(878660) + GetDataSource().BauteilNeu.GetPrimaryUnit().GetLabel() + Resources2.StringTable.DecodeString(878670) + LocalizedText.Instance().Lookup(20447L) + Resources2.StringTable.DecodeString(878680) + LFN.ToString() + Resources2.StringTable.DecodeString(878732) + LF;
                            }
                            else
                            {
                                // With no primary entries, any text left in LF is cleared, so the
                                // field is written empty.
                                LF = string.Empty;
                            }

                            AddElement(xLewis, Resources2.StringTable.DecodeString(878760), LF);
                            // The secondary count and text are written after the primary pair,
                            // mirroring its structure with the secondary unit's label.
                            AddElement(xLewis, Resources2.StringTable.DecodeString(878788), LFNS.ToString());

                            if (LFNS > 0)
                            {
                                LF2 = Resources2.StringTable.DecodeString(878818) + GetDataSource().BauteilNeu.GetSecondaryUnit().GetLabel() + Resources2.StringTable.DecodeString(878828) + LocalizedText.Instance().Lookup(20447L) + Resources2.StringTable.DecodeString(878838) + LFNS.ToString() + Resources2.StringTable.DecodeString(878890) + LF2;
                            }
                            else
                            {
                                // With no secondary entries, the secondary text field is written
                                // empty.
                                LF2 = string.Empty;
                            }
                            AddElement(xLewis, Resources2.StringTable.DecodeString(878918), LF2);
                            // The row is attached only here. Items skipped by the continue never
                            // reach this line.
                            xDocument.Add(xLewis);
                        }

                        // Called once after all rows are built, still inside the armed branch.
                        AddSeriesToChart();
                    }

                    // The file named by caption is deleted if it exists. The document is then
                    // saved to that path, whether or not any rows were added.
                    if (File.Exists(caption))
                    {
                        File.Delete(caption);
                    }
                    xDocument.Save(caption);
                }
            }
        }
    }
}
