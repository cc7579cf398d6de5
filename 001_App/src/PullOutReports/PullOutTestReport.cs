/*
 * Builds one detail section of a DevExpress report that shows a title, a picture and an HTML check
 * text, and fills them in InitReport. InitReport first sets two seismic suffix strings from the
 * model's seismic category. It then chooses a title, an image and one of four text builders,
 * depending on whether the theme item for the anchor is masonry and on the design method. Each
 * builder asks the layout's text source for its governing result entry, writes a fixed sequence of
 * items into a TextReport and returns the result as a string, which becomes the rich text
 * control's Html. The suffix fields must be set before any builder runs, because the builders
 * append them to their rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using MelvaRa.Report.Properties;
using AnchorDesignMethods;
using AnchorModels;
using Design2;
using DowelAnchorDesign;
using Html;
using ModelTypes;
using RebarScheduleReports;
using Resources2;
using Seismic;
using Units;

namespace PullOutReports
{
	/// <summary>
	/// Members used here but not declared here, such as detailSection, ReportModel, Theme, Layout,
	/// DataSource, FontProvider, AllControls and ApplyLabelFonts, come from RebarScheduleReport or
	/// its ancestors.
	/// </summary>
	public class PullOutTestReport : RebarScheduleReport
	{
		/// <summary>
		/// Suffix appended to some rows of ContentAci and ContentSc. It is the empty string for
		/// category A_B_C, holds a decoded text for D and E_F, and is null until InitReport has
		/// run.
		/// </summary>
		private string highestSeismicCategiorySection;
		/// <summary>
		/// Suffix chosen in the same switch as the field above. All four builders append it, the
		/// non-masonry ones included.
		/// </summary>
		private string highestSeismicCategiorySectionMasonry;
		/// <summary>
		/// Disposed in Dispose only when it is non-null.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// Title label. InitReport replaces the designer text with DataSource text 22186 for
		/// masonry anchors or 21292 otherwise.
		/// </summary>
		private XRLabel lb_Titel;
		/// <summary>
		/// Receives the HTML string returned by whichever builder InitReport selects.
		/// </summary>
		private XRRichText rtb_Main;
		/// <summary>
		/// Silver 3-unit line placed at the top left of the content panel.
		/// </summary>
		private XRLine line_Separator;
		/// <summary>
		/// The only control in detailSection; it holds the picture, the line, the title and the
		/// rich text.
		/// </summary>
		private XRPanel panel_Content;
		/// <summary>
		/// Picture whose image InitReport picks from Resources according to the masonry test.
		/// </summary>
		private XRPictureBox pbox_Model;

		#region Constructor

		/// <summary>
		/// Creates the controls and their layout only; no model data is read until InitReport.
		/// </summary>
		public PullOutTestReport()
		{
			// Builds the controls declared above, so the fields are non-null before any override
			// runs.
			InitializeComponent();
		}

		#endregion

		#region Methods

		#region Overrides

		/// <summary>
		/// Runs the base initialisation, fixes the seismic suffixes, and then fills the title,
		/// picture and rich text. The order matters because the builders read the suffix fields.
		/// </summary>
		protected override void InitReport()
		{
			base.InitReport();
			// Applies fonts to every XRLabel the base finds. This runs after base.InitReport so it
			// sees the controls in their initialised state.
			ApplyLabelFonts(AllControls<XRLabel>());

			#region Highest Seismic Category

			// An unknown category throws ArgumentOutOfRangeException before any content is built,
			// so the report never renders with unset suffixes.
			switch (ReportModel().SeismicCategorie)
			{
				case SeismicCategory.A_B_C:
					// Empty strings, so appending them in the builders adds nothing for the lowest
					// category.
					this.highestSeismicCategiorySection = "";
					this.highestSeismicCategiorySectionMasonry = "";
					break;

				case SeismicCategory.D:
					// D and E_F each get their own pair of decoded texts, one for the non-masonry
					// rows and one for the masonry rows.
					this.highestSeismicCategiorySection = StringTable.DecodeString(1092384);
					this.highestSeismicCategiorySectionMasonry = StringTable.DecodeString(1092404);
					break;

				case SeismicCategory.E_F:
					this.highestSeismicCategiorySection = StringTable.DecodeString(1092418);
					this.highestSeismicCategiorySectionMasonry = StringTable.DecodeString(1092438);
					break;

				default:
					throw new ArgumentOutOfRangeException();
			}
			#endregion

			// Overrides the designer height of 117.2708 with 153. Like the other controls, the
			// picture uses Dpi 254, so these are report units rather than pixels.
			pbox_Model.Height = 153;

			// Looks up the theme item for the model's AnchorId. Whether it is masonry decides the
			// title text, the image and which pair of builders is used.
			if (Theme().FindItem(ReportModel().AnchorId).IsMasonry())
			{
				lb_Titel.Text = DataSource().GetText(22186);
				pbox_Model.Image = Resources.P_Zug_Herrausziehen_Betonausbruch;
				// ACI_318_19 uses the Aci builder, while CSA_S16_14 and CEA_4007_19 share the Sc
				// builder. Any other method throws, leaving the rich text unset.
				switch (ReportModel().DesignMethod)
				{
					case DesignMethod2.ACI_318_19:
						rtb_Main.Html = ContentMasonryAci();
						break;

					case DesignMethod2.CSA_S16_14:
					case DesignMethod2.CEA_4007_19:
						rtb_Main.Html = ContentMasonrySc();
						break;

					default:
						throw new ArgumentOutOfRangeException();
				}
			}
			else
			{
				lb_Titel.Text = DataSource().GetText(21292);
				pbox_Model.Image = Resources.P_Zug_Herrausziehen;
				// Same design method dispatch as the masonry branch, but to the single-entry
				// builders ContentAci and ContentSc.
				switch (ReportModel().DesignMethod)
				{
					case DesignMethod2.ACI_318_19:
						rtb_Main.Html = ContentAci();
						break;

					case DesignMethod2.CSA_S16_14:
					case DesignMethod2.CEA_4007_19:
						rtb_Main.Html = ContentSc();
						break;

					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Takes the maximum tension entry for the Pryout result index. When there is none, writes
		/// a single bold message. Otherwise it writes a fixed introduction, an overall verdict,
		/// seismic notes, and one block per group whose count and values come from the entry's
		/// GetFactors.
		/// </summary>
		private string ContentMasonryAci()
		{
			// Null when the text source has no matching entry. Only this reference is
			// null-checked.
			DowelDesignCalculation values = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Pryout);
			TextReport builder = new TextReport(FontProvider().GetKey());

			if (values == null)
			{
				builder.AddItem(StringTable.DecodeString(1092452)).Bold();
			}
			else
			{
				builder.AddItem(StringTable.DecodeString(1092612));
				builder.AddRow("", StringTable.DecodeString(1092618) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1092630));
				builder.AddRow(StringTable.DecodeString(1092642), StringTable.DecodeString(1092648));
				builder.AddItem(StringTable.DecodeString(1092660));
				builder.AddRow("", StringTable.DecodeString(1092688));
				builder.AddItem(StringTable.DecodeString(1092698));
				builder.AddRow(StringTable.DecodeString(1092710), StringTable.DecodeString(1092716));
				builder.AddItem(StringTable.DecodeString(1092726));
				builder.AddRow("", StringTable.DecodeString(1092762));
				builder.AddItem(StringTable.DecodeString(1092774));
				builder.AddRow("", StringTable.DecodeString(1092808));
				builder.AddItem(StringTable.DecodeString(1092820));
				builder.AddRow("", StringTable.DecodeString(1092854));
				builder.AddItem(StringTable.DecodeString(1092872));
				builder.AddRow("", StringTable.DecodeString(1092906));
				builder.AddItem(StringTable.DecodeString(1092924));
				builder.AddRow("", StringTable.DecodeString(1092958));
				// Called once after the introduction rows and again after the seismic notes,
				// splitting the text into the parts that precede the per-group blocks.
				builder.RenderWithFooter(true);
				builder.AddItem(StringTable.DecodeString(1092972));
				builder.AddRow(StringTable.DecodeString(1092978), StringTable.DecodeString(1092984) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1092992));

				// A strict comparison: a utilization of exactly 1.0 takes the italic branch, while
				// 1.02 takes the plain one.
				if (values.UtilizationAdhesiveTension() > 1.0)
				{
					builder.AddItem(StringTable.DecodeString(1092998));
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1093010)).Italic();
				}

				// Category A_B_C adds nothing here. D adds three items. E_F adds five extra items
				// first and then the same three.
				if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
				{
					if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
					{
						builder.AddItem(StringTable.DecodeString(1093022));
						builder.AddRow("", StringTable.DecodeString(1093042));
						builder.AddItem(StringTable.DecodeString(1093066));
						builder.AddRow("", StringTable.DecodeString(1093090));
						builder.AddItem(StringTable.DecodeString(1093116));
					}

					builder.AddItem(StringTable.DecodeString(1093138));
					builder.AddRow("", StringTable.DecodeString(1093158));
					builder.AddItem(StringTable.DecodeString(1093170));
				}

				builder.AddItem(StringTable.DecodeString(1093194));
				builder.AddRow("", StringTable.DecodeString(1093202) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1093214));
				builder.AddRow("", StringTable.DecodeString(1093238) + highestSeismicCategiorySectionMasonry);
				builder.RenderWithFooter(true);

				// Uses the same lookup argument as values. Its result is dereferenced without a
				// further null check.
				DowelDesignCalculation calculation = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Pryout);
				// Number of groups reported. It drives both the heading choice and the loop below,
				// and every per-group array read in the loop is indexed from 0 to count - 1.
				int count = calculation.GetFactors().IntValue05;

				// One group gets a fixed bold heading. Any other count, including zero, gets a
				// formatted heading with count as the format argument, and with zero the loop
				// below writes no blocks.
				if (count == 1)
				{
					builder.AddItem(DataSource().GetText(21279)).Bold();
					builder.EndParagraph();
				}
				else
				{
					builder.AddItem(String.Format(DataSource().GetText(21288) + StringTable.DecodeString(1093246), count)).Bold();
					builder.AddItem(StringTable.DecodeString(1093252));
					builder.AddItem(StringTable.DecodeString(1093258)).Highlight();
					builder.AddItem(StringTable.DecodeString(1093270));
					builder.EndParagraph();
				}

				// Every array indexed by i here (IntMatrix02, IntVector03 and RealVector14 to
				// RealVector23) must hold at least count entries; otherwise an
				// IndexOutOfRangeException stops the report.
				for (int i = 0; i < count; i++)
				{
					// Adds 5 units of top margin before each group heading. It is reset to zero
					// after that paragraph so the group's detail lines carry no extra spacing.
					builder.SetMargin(new Padding(0, 5, 0, 0));
					if (count > 1)
					{
						// Numbered headings appear only when there are several groups. The number
						// is 1-based, so i = 0 prints 1.
						builder.AddItem(DataSource().GetText(21278) + StringTable.DecodeString(1093276) + (i + 1).ToString()).Bold().Italic();
						builder.AddItem(StringTable.DecodeString(1093282)).Bold();
					}
					builder.AddItem(DataSource().GetText(21277) + StringTable.DecodeString(1093290)).Bold();
					// Joins the first IntVector03[i] values of row IntMatrix02[i] with a decoded
					// separator. For example, with row {4, 7, 9, 0} and IntVector03[i] = 3, it
					// prints 4, 7 and 9 separated once each. Take stops early if the row is
					// shorter.
					builder.AddItem(String.Join<int>(StringTable.DecodeString(1093296), calculation.GetFactors().IntMatrix02[i].Take(calculation.GetFactors().IntVector03[i]))).Bold();
					builder.EndParagraph();
					builder.SetMargin(new Padding(0));

					builder.AddItem(StringTable.DecodeString(1093304));
					builder.AddRow("", StringTable.DecodeString(1093310) + highestSeismicCategiorySectionMasonry);
					// Force values pass through NormalizeToPoundForce with the model's Unit and
					// are formatted with PrecisionForce.
					builder.AddItem(StringTable.DecodeString(1093322) + UnitConversions.NormalizeToPoundForce(calculation.GetFactors().RealVector14[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					// These two values pass through NormalizeToMetric twice with the same Unit
					// before being formatted with PrecisionArea.
					builder.AddItem(StringTable.DecodeString(1093332) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(calculation.GetFactors().RealVector15[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
					builder.AddItem(StringTable.DecodeString(1093358) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(calculation.GetFactors().RealVector16[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
					// These values are printed as stored, with no unit conversion, using
					// PrecisionPsi.
					builder.AddItem(StringTable.DecodeString(1093368) + calculation.GetFactors().RealVector17[i].ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1093394) + calculation.GetFactors().RealVector18[i].ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1093418) + calculation.GetFactors().RealVector19[i].ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1093442) + calculation.GetFactors().RealVector20[i].ToString(ReportModel().Unit.PrecisionPsi));
					// GetInput().gjk is not indexed, so every group prints the same value.
					builder.AddItem(StringTable.DecodeString(1093466) + calculation.GetInput().gjk.ToString(ReportModel().Unit.PrecisionPsi));
					// Ends with the unit's Force name, so this line's number is labelled while the
					// lines above are not.
					builder.AddItem(StringTable.DecodeString(1093490) + UnitConversions.NormalizeToPoundForce(calculation.GetFactors().RealVector21[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1093500) + ReportModel().Unit.Force);
					builder.EndParagraph();

					builder.AddItem(UnitConversions.NormalizeToPoundForce(calculation.GetFactors().RealVector22[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1093506));

					// Computed from the stored values, not the converted display values:
					// RealVector22[i] * RealValue28 / RealVector21[i]. For example, 6 / (20 / 2) =
					// 0.6. A zero denominator gives infinity or NaN instead of an exception, and
					// NaN fails the > 1 test below, so it takes the italic branch.
					double unityCheck = calculation.GetFactors().RealVector22[i] / (calculation.GetFactors().RealVector21[i] / calculation.GetInput().RealValue28);
					if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
					{
						// Seismic categories also divide by RealValue39 * RealVector23[i]. For
						// example, 0.6 / (0.75 * 0.8) = 1.0, which still takes the italic branch
						// below.
						unityCheck /= calculation.GetFactors().RealValue39 * calculation.GetFactors().RealVector23[i];
					}

					// Strict comparison, so exactly 1 counts as the italic case.
					if (unityCheck > 1)
					{
						builder.AddItem(StringTable.DecodeString(1093512));
					}
					else
					{
						builder.AddItem(StringTable.DecodeString(1093524)).Italic();
					}

					// The same category split as the verdict notes above. E_F also prints
					// RealValue39, and both D and E_F print RealVector23[i], each formatted with a
					// decoded format string.
					if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
					{
						if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
						{
							builder.AddItem(StringTable.DecodeString(1093536) + calculation.GetFactors().RealValue39.ToString(StringTable.DecodeString(1093542)));
							builder.AddItem(StringTable.DecodeString(1093550));
						}
						builder.AddItem(StringTable.DecodeString(1093572) + calculation.GetFactors().RealVector23[i].ToString(StringTable.DecodeString(1093578)));
						builder.AddItem(StringTable.DecodeString(1093586));
					}

					builder.AddItem(StringTable.DecodeString(1093610) + UnitConversions.NormalizeToPoundForce(calculation.GetFactors().RealVector21[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					builder.AddItem(StringTable.DecodeString(1093616) + calculation.GetInput().RealValue28.ToString(StringTable.DecodeString(1093626)));

					// The reduced value printed here uses the same factors as the divisor of
					// unityCheck. As a result, the unityCheck printed at the end equals
					// RealVector22[i] divided by this value, before unit conversion.
					if (ReportModel().SeismicCategorie == SeismicCategory.A_B_C)
					{
						builder.AddItem(StringTable.DecodeString(1093634) + UnitConversions.NormalizeToPoundForce(calculation.GetFactors().RealVector21[i] / calculation.GetInput().RealValue28, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					}
					else
					{
						// Seismic form RealVector23[i] * RealValue39 * RealVector21[i] /
						// RealValue28. For example, 0.8 * 0.75 * 20 / 2 = 6.
						builder.AddItem(StringTable.DecodeString(1093644) + UnitConversions.NormalizeToPoundForce(calculation.GetFactors().RealVector23[i] * calculation.GetFactors().RealValue39 * calculation.GetFactors().RealVector21[i] / calculation.GetInput().RealValue28, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					}

					builder.EndParagraph();
					builder.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1093654)).Bold();
					builder.AddItem(StringTable.DecodeString(1093660));
					builder.AddItem(StringTable.DecodeString(1093676)).Highlight();
					// Shows the ratio computed above, so the printed figure and the verdict text
					// always come from the same number.
					builder.AddItem(StringTable.DecodeString(1093686) + UnitConversions.ToDisplayString(unityCheck));
					builder.EndParagraph();
				}
			}

			return builder.ToString();
		}

		/// <summary>
		/// Single-entry variant for non-masonry anchors under ACI_318_19. It reads the maximum
		/// tension entry for the Pullout index with the extra true argument and writes one check
		/// instead of a loop over groups.
		/// </summary>
		private string ContentAci()
		{
			DowelDesignCalculation values = Layout().TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Pullout, true);
			TextReport builder = new TextReport(FontProvider().GetKey());

			if (values == null)
			{
				// With no entry, only DataSource text 21291 is written, in bold.
				builder.AddItem(DataSource().GetText(21291)).Bold();
			}
			else
			{
				builder.AddItem(StringTable.DecodeString(1093696));
				builder.AddRow(StringTable.DecodeString(1093702), StringTable.DecodeString(1093708) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1093716));

				// The cast to AnchorDesignBase throws InvalidCastException if the entry is not
				// one. The same call drives the verdict here, the second verdict further down and
				// the final printed utilization.
				if (((AnchorDesignBase)values).UtilizationTensionSingle() > 1.0)
				{
					builder.AddItem(StringTable.DecodeString(1093722));
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1093734)).Italic();
				}

				// Same category split as in the masonry builders: nothing for A_B_C, three items
				// for D, and five more before them for E_F.
				if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
				{
					if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
					{
						builder.AddItem(StringTable.DecodeString(1093746));
						builder.AddRow("", StringTable.DecodeString(1093766));
						builder.AddItem(StringTable.DecodeString(1093790));
						builder.AddRow("", StringTable.DecodeString(1093814));
						builder.AddItem(StringTable.DecodeString(1093840));
					}

					builder.AddItem(StringTable.DecodeString(1093862));
					builder.AddRow("", StringTable.DecodeString(1093882));
					builder.AddItem(StringTable.DecodeString(1093894));
				}

				builder.AddItem(StringTable.DecodeString(1093918));
				builder.AddRow("", StringTable.DecodeString(1093926) + highestSeismicCategiorySection);
				builder.AddItem(StringTable.DecodeString(1093938));
				builder.AddRow("", StringTable.DecodeString(1093962) + highestSeismicCategiorySectionMasonry);
				builder.RenderWithFooter(true);

				// Ze_max and ShearStrengthPryout are formatted directly with PrecisionForce.
				// Unlike the masonry builders, they do not pass through UnitConversions.
				builder.AddItem(values.Ze_max.ToString(ReportModel().Unit.PrecisionForce));
				builder.AddItem(StringTable.DecodeString(1093970));

				if (((AnchorDesignBase)values).UtilizationTensionSingle() > 1.0)
				{
					builder.AddItem(StringTable.DecodeString(1093976));
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1093988)).Italic();
				}

				// E_F prints RealValue39, and both D and E_F print RealValue44. These are the same
				// two factors used in the seismic reduced value below.
				if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
				{
					if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
					{
						builder.AddItem(StringTable.DecodeString(1094000) + values.GetFactors().RealValue39.ToString(StringTable.DecodeString(1094006)));
						builder.AddItem(StringTable.DecodeString(1094014));
					}
					builder.AddItem(StringTable.DecodeString(1094036) + values.GetFactors().RealValue44.ToString(StringTable.DecodeString(1094042)));
					builder.AddItem(StringTable.DecodeString(1094050));
				}

				builder.AddItem(StringTable.DecodeString(1094074));
				builder.AddItem(values.ShearStrengthPryout.ToString(ReportModel().Unit.PrecisionForce));
				builder.AddItem(StringTable.DecodeString(1094080) + values.GetInput().RealValue28.ToString(StringTable.DecodeString(1094090)));

				// A_B_C prints ShearStrengthPryout / RealValue28; for example, 12 / 1.5 = 8.
				// Seismic categories multiply by RealValue44 * RealValue39, so 0.8 * 0.75 * 12 /
				// 1.5 = 4.8.
				if (ReportModel().SeismicCategorie == SeismicCategory.A_B_C)
				{
					builder.AddItem(StringTable.DecodeString(1094098) + (values.ShearStrengthPryout / values.GetInput().RealValue28).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1094108) + ReportModel().Unit.Force);
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1094114) + (values.GetFactors().RealValue44 * values.GetFactors().RealValue39 * values.ShearStrengthPryout / values.GetInput().RealValue28).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1094124) + ReportModel().Unit.Force);
				}

				builder.EndParagraph();
				// Closing block, a bold heading built from DataSource text 21276 plus a decoded
				// suffix.
				builder.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1094130)).Bold();
				builder.AddRow("", StringTable.DecodeString(1094148));
				// The final figure is UtilizationTensionSingle as returned by the entry, not a
				// ratio computed from the values printed above.
				builder.AddItem(StringTable.DecodeString(1094158) + UnitConversions.ToDisplayString(((AnchorDesignBase)values).UtilizationTensionSingle()));
			}

			return builder.ToString();
		}

		/// <summary>
		/// Masonry builder for CSA_S16_14 and CEA_4007_19. It follows the same sequence as
		/// ContentMasonryAci but reads a DowelShearCheck from FindMaxShearEntry for the Pryout
		/// index, and takes its per-group data from GetGeometry and GetInput.
		/// </summary>
		private string ContentMasonrySc()
		{
			// Null when no matching shear entry exists. Only this reference is null-checked.
			DowelShearCheck advandedValuecontentMasonry = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Pryout);
			TextReport builder = new TextReport(FontProvider().GetKey());

			if (advandedValuecontentMasonry == null)
			{
				builder.AddItem(StringTable.DecodeString(1094168)).Bold();
			}
			else
			{
				builder.AddItem(StringTable.DecodeString(1094328));
				builder.AddRow("", StringTable.DecodeString(1094334) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1094346));
				builder.AddRow(StringTable.DecodeString(1094358), StringTable.DecodeString(1094364));
				builder.AddItem(StringTable.DecodeString(1094376));
				builder.AddRow("", StringTable.DecodeString(1094404));
				builder.AddItem(StringTable.DecodeString(1094414));
				builder.AddRow(StringTable.DecodeString(1094426), StringTable.DecodeString(1094432));
				builder.AddItem(StringTable.DecodeString(1094442));
				builder.AddRow("", StringTable.DecodeString(1094478));
				builder.AddItem(StringTable.DecodeString(1094490));
				builder.AddRow("", StringTable.DecodeString(1094524));
				builder.AddItem(StringTable.DecodeString(1094536));
				builder.AddRow("", StringTable.DecodeString(1094570));
				builder.AddItem(StringTable.DecodeString(1094588));
				builder.AddRow("", StringTable.DecodeString(1094622));
				builder.AddItem(StringTable.DecodeString(1094640));
				builder.AddRow("", StringTable.DecodeString(1094674));
				builder.RenderWithFooter(true);
				builder.AddItem(StringTable.DecodeString(1094688));
				builder.AddRow(StringTable.DecodeString(1094694), StringTable.DecodeString(1094700) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1094708));

				// Strict comparison, as in the other builders, so exactly 1.0 takes the italic
				// branch.
				if (advandedValuecontentMasonry.UtilizationAdhesiveTension() > 1.0)
				{
					builder.AddItem(StringTable.DecodeString(1094714));
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1094726)).Italic();
				}

				if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
				{
					if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
					{
						builder.AddItem(StringTable.DecodeString(1094738));
						builder.AddRow("", StringTable.DecodeString(1094758));
						builder.AddItem(StringTable.DecodeString(1094782));
						builder.AddRow("", StringTable.DecodeString(1094806));
						builder.AddItem(StringTable.DecodeString(1094832));
					}

					builder.AddItem(StringTable.DecodeString(1094854));
					builder.AddRow("", StringTable.DecodeString(1094874));
					builder.AddItem(StringTable.DecodeString(1094886));
				}

				builder.AddItem(StringTable.DecodeString(1094910));
				builder.AddRow("", StringTable.DecodeString(1094918) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1094930));
				builder.AddRow("", StringTable.DecodeString(1094954) + highestSeismicCategiorySectionMasonry);
				builder.RenderWithFooter(true);

				// Uses the same lookup argument as above, and the result is used without a further
				// null check.
				DowelShearCheck calculation = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Pryout);
				// Number of groups. Every GetGeometry array indexed by i in the loop must hold at
				// least StepLimit entries.
				int count = calculation.GetGeometry().StepLimit;

				// One group gets the fixed heading, and any other count gets the formatted
				// heading. A count of zero or less leaves the loop with no iterations.
				if (count == 1)
				{
					builder.AddItem(DataSource().GetText(21279)).Bold();
					builder.EndParagraph();
				}
				else
				{
					builder.AddItem(String.Format(DataSource().GetText(21288) + StringTable.DecodeString(1094962), count)).Bold();
					builder.AddItem(StringTable.DecodeString(1094968));
					builder.AddItem(StringTable.DecodeString(1094974)).Highlight();
					builder.AddItem(StringTable.DecodeString(1094986));
					builder.EndParagraph();
				}

				for (int i = 0; i < count; i++)
				{
					builder.SetMargin(new Padding(0, 5, 0, 0));
					if (count > 1)
					{
						builder.AddItem(DataSource().GetText(21278) + StringTable.DecodeString(1094992) + (i + 1).ToString()).Bold().Italic();
						builder.AddItem(StringTable.DecodeString(1094998)).Bold();
					}
					builder.AddItem(DataSource().GetText(21277) + StringTable.DecodeString(1095006)).Bold();
					// Joins the first ElementConnectivity[i] values of row ElementLayers[i], just
					// as the ACI masonry builder does with its factor arrays.
					builder.AddItem(String.Join<int>(StringTable.DecodeString(1095012), calculation.GetGeometry().ElementLayers[i].Take(calculation.GetGeometry().ElementConnectivity[i]))).Bold();
					builder.EndParagraph();
					builder.SetMargin(new Padding(0));

					builder.AddItem(StringTable.DecodeString(1095020));
					builder.AddRow("", StringTable.DecodeString(1095026) + highestSeismicCategiorySectionMasonry);
					// StepTimes[i] and the ModalScratch values are normalized to pound force, and
					// the two values that follow pass through NormalizeToMetric twice.
					builder.AddItem(StringTable.DecodeString(1095038) + UnitConversions.NormalizeToPoundForce(calculation.GetGeometry().StepTimes[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					builder.AddItem(StringTable.DecodeString(1095048) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(calculation.GetGeometry().EnergyScratch[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
					builder.AddItem(StringTable.DecodeString(1095074) + UnitConversions.NormalizeToMetric(UnitConversions.NormalizeToMetric(calculation.GetGeometry().BacktrackScratch[i], ReportModel().Unit), ReportModel().Unit).ToString(ReportModel().Unit.PrecisionArea));
					builder.AddItem(StringTable.DecodeString(1095084) + calculation.GetGeometry().AccelerationScratch[i].ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1095110) + calculation.GetGeometry().ResidualEnergy[i].ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1095134) + calculation.GetGeometry().StepEnergy[i].ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1095158) + calculation.GetGeometry().LineSearchFactor[i].ToString(ReportModel().Unit.PrecisionPsi));
					// GetInput().He4hX962gl is not indexed, so every group prints the same value.
					builder.AddItem(StringTable.DecodeString(1095182) + calculation.GetInput().He4hX962gl.ToString(ReportModel().Unit.PrecisionPsi));
					builder.AddItem(StringTable.DecodeString(1095206) + UnitConversions.NormalizeToPoundForce(calculation.GetGeometry().ModalScratchT[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1095216) + ReportModel().Unit.Force);
					builder.EndParagraph();

					builder.AddItem(UnitConversions.NormalizeToPoundForce(calculation.GetGeometry().ModalScratchAA[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1095222));

					// Computed as ModalScratchAA[i] * WarpingConstant / ModalScratchT[i]. For
					// example, 6 / (20 / 2) = 0.6. Seismic categories then divide by
					// ModalSeparation * TangentVector[i].
					double unityCheck = calculation.GetGeometry().ModalScratchAA[i] / (calculation.GetGeometry().ModalScratchT[i] / calculation.GetInput().WarpingConstant);

					if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
					{
						unityCheck /= calculation.GetGeometry().ModalSeparation * calculation.GetGeometry().TangentVector[i];
					}

					if (unityCheck > 1)
					{
						builder.AddItem(StringTable.DecodeString(1095228));
					}
					else
					{
						builder.AddItem(StringTable.DecodeString(1095240)).Italic();
					}

					// E_F prints ModalSeparation, and both D and E_F print TangentVector[i]. These
					// are the factors applied to unityCheck above.
					if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
					{
						if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
						{
							builder.AddItem(StringTable.DecodeString(1095252) + calculation.GetGeometry().ModalSeparation.ToString(StringTable.DecodeString(1095258)));
							builder.AddItem(StringTable.DecodeString(1095266));
						}
						builder.AddItem(StringTable.DecodeString(1095288) + calculation.GetGeometry().TangentVector[i].ToString(StringTable.DecodeString(1095294)));
						builder.AddItem(StringTable.DecodeString(1095302));
					}

					builder.AddItem(StringTable.DecodeString(1095326) + UnitConversions.NormalizeToPoundForce(calculation.GetGeometry().ModalScratchT[i], ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					builder.AddItem(StringTable.DecodeString(1095332) + calculation.GetInput().WarpingConstant.ToString(StringTable.DecodeString(1095342)));

					// Uses the same factor product as the unityCheck divisor, so the printed ratio
					// equals ModalScratchAA[i] divided by this value before conversion.
					if (ReportModel().SeismicCategorie == SeismicCategory.A_B_C)
					{
						builder.AddItem(StringTable.DecodeString(1095350) + UnitConversions.NormalizeToPoundForce(calculation.GetGeometry().ModalScratchT[i] / calculation.GetInput().WarpingConstant, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					}
					else
					{
						builder.AddItem(StringTable.DecodeString(1095360) + UnitConversions.NormalizeToPoundForce(calculation.GetGeometry().TangentVector[i] * calculation.GetGeometry().ModalSeparation * calculation.GetGeometry().ModalScratchT[i] / calculation.GetInput().WarpingConstant, ReportModel().Unit).ToString(ReportModel().Unit.PrecisionForce));
					}

					builder.EndParagraph();
					builder.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1095370)).Bold();
					builder.AddItem(StringTable.DecodeString(1095376));
					builder.AddItem(StringTable.DecodeString(1095392)).Highlight();
					builder.AddItem(StringTable.DecodeString(1095402) + UnitConversions.ToDisplayString(unityCheck));
					builder.EndParagraph();
				}
			}

			return builder.ToString();
		}

		/// <summary>
		/// Single-entry variant for non-masonry anchors under CSA_S16_14 and CEA_4007_19. It reads
		/// the maximum shear entry for the Pullout index with the extra true argument and mirrors
		/// ContentAci step by step.
		/// </summary>
		private string ContentSc()
		{
			DowelShearCheck advandedValuecontentSc = Layout().TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Pullout, true);
			TextReport builder = new TextReport(FontProvider().GetKey());

			if (advandedValuecontentSc == null)
			{
				builder.AddItem(DataSource().GetText(21291)).Bold();
			}
			else
			{
				builder.AddItem(StringTable.DecodeString(1095412));
				builder.AddRow(StringTable.DecodeString(1095418), StringTable.DecodeString(1095424) + highestSeismicCategiorySectionMasonry);
				builder.AddItem(StringTable.DecodeString(1095432));

				// The cast to AnchorDesignBase throws InvalidCastException if the entry is not
				// one. The same utilization drives both verdicts and the final figure.
				if (((AnchorDesignBase)advandedValuecontentSc).UtilizationTensionSingle() > 1.0)
				{
					builder.AddItem(StringTable.DecodeString(1095438));
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1095450)).Italic();
				}

				if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
				{
					if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
					{
						builder.AddItem(StringTable.DecodeString(1095462));
						builder.AddRow("", StringTable.DecodeString(1095482));
						builder.AddItem(StringTable.DecodeString(1095506));
						builder.AddRow("", StringTable.DecodeString(1095530));
						builder.AddItem(StringTable.DecodeString(1095556));
					}

					builder.AddItem(StringTable.DecodeString(1095578));
					builder.AddRow("", StringTable.DecodeString(1095598));
					builder.AddItem(StringTable.DecodeString(1095610));
				}

				builder.AddItem(StringTable.DecodeString(1095634));
				builder.AddRow("", StringTable.DecodeString(1095642) + highestSeismicCategiorySection);
				builder.AddItem(StringTable.DecodeString(1095654));
				builder.AddRow("", StringTable.DecodeString(1095678) + highestSeismicCategiorySectionMasonry);
				builder.RenderWithFooter(true);

				builder.AddItem(advandedValuecontentSc.Ze_max.ToString(ReportModel().Unit.PrecisionForce));
				builder.AddItem(StringTable.DecodeString(1095686));

				if (((AnchorDesignBase)advandedValuecontentSc).UtilizationTensionSingle() > 1.0)
				{
					builder.AddItem(StringTable.DecodeString(1095692));
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1095704)).Italic();
				}

				// E_F prints ModalSeparation, and both D and E_F print ModalOffsetHigh. These
				// factors multiply the reduced value below.
				if (ReportModel().SeismicCategorie != SeismicCategory.A_B_C)
				{
					if (ReportModel().SeismicCategorie == SeismicCategory.E_F)
					{
						builder.AddItem(StringTable.DecodeString(1095716) + advandedValuecontentSc.GetGeometry().ModalSeparation.ToString(StringTable.DecodeString(1095722)));
						builder.AddItem(StringTable.DecodeString(1095730));
					}
					builder.AddItem(StringTable.DecodeString(1095752) + advandedValuecontentSc.GetGeometry().ModalOffsetHigh.ToString(StringTable.DecodeString(1095758)));
					builder.AddItem(StringTable.DecodeString(1095766));
				}

				builder.AddItem(StringTable.DecodeString(1095790));
				builder.AddItem(advandedValuecontentSc.ShearStrengthPryout.ToString(ReportModel().Unit.PrecisionForce));
				builder.AddItem(StringTable.DecodeString(1095796) + advandedValuecontentSc.GetInput().WarpingConstant.ToString(StringTable.DecodeString(1095806)));

				// A_B_C prints ShearStrengthPryout / WarpingConstant. Seismic categories multiply
				// by ModalOffsetHigh * ModalSeparation first, so with 0.8, 0.75, 12 and 1.5 the
				// result is 4.8.
				if (ReportModel().SeismicCategorie == SeismicCategory.A_B_C)
				{
					builder.AddItem(StringTable.DecodeString(1095814) + (advandedValuecontentSc.ShearStrengthPryout / advandedValuecontentSc.GetInput().WarpingConstant).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1095824) + ReportModel().Unit.Force);
				}
				else
				{
					builder.AddItem(StringTable.DecodeString(1095830) + (advandedValuecontentSc.GetGeometry().ModalOffsetHigh * advandedValuecontentSc.GetGeometry().ModalSeparation * advandedValuecontentSc.ShearStrengthPryout / advandedValuecontentSc.GetInput().WarpingConstant).ToString(ReportModel().Unit.PrecisionForce) + StringTable.DecodeString(1095840) + ReportModel().Unit.Force);
				}

				builder.EndParagraph();
				builder.AddItem(DataSource().GetText(21276) + StringTable.DecodeString(1095846)).Bold();
				builder.AddRow("", StringTable.DecodeString(1095864));
				// Prints the entry's own UtilizationTensionSingle, not a ratio of the values shown
				// above.
				builder.AddItem(StringTable.DecodeString(1095874) + UnitConversions.ToDisplayString(((AnchorDesignBase)advandedValuecontentSc).UtilizationTensionSingle()));
			}

			return builder.ToString();
		}

		/// <summary>
		/// The container is disposed only on an explicit dispose with a non-null container. The
		/// base Dispose runs in every case, after that.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion

		/// <summary>
		/// Designer layout. All controls use Dpi 254, the panel is the only control in
		/// detailSection, and both the section and the panel are 132.2918 units high. InitReport
		/// later overwrites the title text and the rich text content and resizes the picture.
		/// BeginInit and EndInit bracket the setup for the rich text and for the report itself.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PullOutTestReport));
			this.lb_Titel = new XRLabel();
			this.rtb_Main = new XRRichText();
			this.line_Separator = new XRLine();
			this.panel_Content = new XRPanel();
			this.pbox_Model = new XRPictureBox();
			((ISupportInitialize)(this.rtb_Main)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// detailSection
			// 
			this.detailSection.Controls.AddRange(new XRControl[] {
			this.panel_Content});
			this.detailSection.HeightF = 132.2918F;
			this.detailSection.KeepTogether = true;
			// 
			// lb_Titel
			// 
			this.lb_Titel.Dpi = 254F;
			this.lb_Titel.Font = new Font(StringTable.DecodeString(1095884), 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lb_Titel.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 25F);
			this.lb_Titel.Name = StringTable.DecodeString(1095898);
			this.lb_Titel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lb_Titel.SizeF = new SizeF(1400F, 50F);
			this.lb_Titel.StylePriority.UseFont = false;
			this.lb_Titel.StylePriority.UseTextAlignment = false;
			this.lb_Titel.Text = StringTable.DecodeString(1095948);
			this.lb_Titel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// rtb_Main
			// 
			this.rtb_Main.Dpi = 254F;
			this.rtb_Main.Font = new Font(StringTable.DecodeString(1095978), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.rtb_Main.LocationFloat = new DevExpress.Utils.PointFloat(1.970927E-05F, 82.00001F);
			this.rtb_Main.Name = StringTable.DecodeString(1095992);
			this.rtb_Main.SerializableRtfString = resources.GetString(StringTable.DecodeString(1096040));
			this.rtb_Main.SizeF = new SizeF(1400F, 50.27083F);
			// 
			// line_Separator
			// 
			this.line_Separator.Dpi = 254F;
			this.line_Separator.ForeColor = Color.Silver;
			this.line_Separator.LineWidth = 3F;
			this.line_Separator.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.line_Separator.Name = StringTable.DecodeString(1096132);
			this.line_Separator.SizeF = new SizeF(1431F, 5F);
			this.line_Separator.StylePriority.UseForeColor = false;
			// 
			// panel_Content
			// 
			this.panel_Content.Controls.AddRange(new XRControl[] {
			this.pbox_Model,
			this.line_Separator,
			this.lb_Titel,
			this.rtb_Main});
			this.panel_Content.Dpi = 254F;
			this.panel_Content.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.panel_Content.Name = StringTable.DecodeString(1096150);
			this.panel_Content.SizeF = new SizeF(1720F, 132.2918F);
			// 
			// pbox_Model
			// 
			this.pbox_Model.Dpi = 254F;
			this.pbox_Model.LocationFloat = new DevExpress.Utils.PointFloat(1431.604F, 14.99997F);
			this.pbox_Model.Name = StringTable.DecodeString(1096192);
			this.pbox_Model.SizeF = new SizeF(288.3959F, 117.2708F);
			this.pbox_Model.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// PullOutTestReport
			// 
			this.Bands.AddRange(new Band[] {
			this.detailSection});
			this.Version = StringTable.DecodeString(1096252);
			((ISupportInitialize)(this.rtb_Main)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}
	}
}
