using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AnchorDesignMethods;
using AnchorModels;
using Analysis.Model;
using Analysis.Section;
using Analysis.Workspace;
using Coefficients;
using DowelAnchorDesign;
using Formatting;
using DeepCloning;
using ItemLists;
using Localization3;
using ModelTypes;
using RecordLists;
using Resources2;
using SimulationModels;
using SolverData;
using Tariffs;
using TraceData;
using Units;
using Units2;

namespace ReportBuilders
{
	public partial class ReportBuilder
	{
		private const string AlphaEntity = "&#945;";

		private const string BetaEntity = "&#946;";

		private const string GammaEntity = "&#947;";

		private const string DeltaEntity = "&#948;";

		private const string PsiEntity = "&#968;";

		private const string PhiUpperEntity = "&#934;";

		private RateTable tensionResults;

		private CoefficientTable shearResults;

		private ItemList tensionCases;

		private RecordList shearCases;

		private LengthFormatter settings;

		private int iterationCount;

		public RateTable TensionResults()
		{
			return tensionResults;
		}

		private void SetTensionResults(RateTable value)
		{
			tensionResults = value;
		}

		public CoefficientTable ShearResults()
		{
			return shearResults;
		}

		private void SetShearResults(CoefficientTable value)
		{
			shearResults = value;
		}

		/// <summary>
		/// True when the last queued case brought its base table (the rate or coefficient table
		/// that the design method needs).
		/// </summary>
		public bool IsBaseSet()
		{
			return TensionResults() != null || ShearResults() != null;
		}

		private ItemList TensionCases()
		{
			return tensionCases;
		}

		private void SetTensionCases(ItemList value)
		{
			tensionCases = value;
		}

		private RecordList ShearCases()
		{
			return shearCases;
		}

		private void SetShearCases(RecordList value)
		{
			shearCases = value;
		}

		/// <summary>
		/// Units come from the first tension case if any exist, otherwise from the first shear
		/// case; throws when both lists are empty, so callers must have added at least one case.
		/// </summary>
		private UnitSystem FirstUnitOutput()
		{
			if (TensionCases().Count > 0)
			{
				return TensionCases()[0].UnitOutput;
			}
			if (ShearCases().Count > 0)
			{
				return ShearCases()[0].UnitOutput;
			}
			throw new ArgumentOutOfRangeException();
		}

		private string ForceReport()
		{
			return StringTable.DecodeString(1030082) + FirstUnitOutput().Force;
		}

		private string LengthReport()
		{
			return StringTable.DecodeString(1030088) + FirstUnitOutput().Length;
		}

		private string AreaReport()
		{
			return StringTable.DecodeString(1030094) + FirstUnitOutput().Area;
		}

		/// <summary>
		/// Yields the queued cases as AnchorDesignBase so the search and failure methods below can
		/// treat tension and shear cases alike.
		/// </summary>
		private IEnumerable<AnchorDesignBase> EnumerateCases2()
		{
			PartEnumerator enumerator = new PartEnumerator(-2);
			enumerator.owner = this;
			return enumerator;
		}

		private LengthFormatter Settings()
		{
			return settings;
		}

		private void SetSettings(LengthFormatter value)
		{
			settings = value;
		}

		public ReportBuilder(LengthFormatter settings)
		{
			SetTensionCases(new ItemList());
			SetShearCases(new RecordList());
			SetSettings(settings);
		}

		public void ClearCases()
		{
			TensionCases().Clear();
			ShearCases().Clear();
		}

		public void AddTensionCase(SimulationInputs inputs, SolverState state, WorkspaceBuffers buffers, UnitSystem unitSystem)
		{
			// Inputs are deep-cloned so later edits by the caller do not change a case already
			// queued for the report.
			TensionCases().Add(new DowelDesignCalculation(ObjectCloner.DeepClone<SimulationInputs>(inputs), ObjectCloner.DeepClone<SolverState>(state), ObjectCloner.DeepClone<WorkspaceBuffers>(buffers), unitSystem));
			// Only the most recently added case's table is kept; each add overwrites the previous
			// value.
			SetTensionResults(buffers.ExcludedRef);
		}

		public void AddShearCase(StructuralModel model, SectionProperties section, AnalysisWorkspace workspace, UnitSystem unitSystem)
		{
			ShearCases().Add(new DowelShearCheck(ObjectCloner.DeepClone<StructuralModel>(model), ObjectCloner.DeepClone<SectionProperties>(section), ObjectCloner.DeepClone<AnalysisWorkspace>(workspace), unitSystem));
			// As with tension, the stored table always reflects the last shear case added.
			SetShearResults(workspace.ConcreteModel);
		}

		private static string FillSingleValue(string value)
		{
			return LoadResourceText(StringTable.DecodeString(1030100)).Replace(StringTable.DecodeString(1030122), value);
		}

		private static string FillTwoValues(string first, string second)
		{
			return LoadResourceText(StringTable.DecodeString(1030148)).Replace(StringTable.DecodeString(1030174), first).Replace(StringTable.DecodeString(1030202), second);
		}

		private static string LoadTemplate()
		{
			return LoadResourceText(StringTable.DecodeString(1030222));
		}

		private static string FillFiveValues(string first, string second, string third, string fourth, string fifth)
		{
			return LoadResourceText(StringTable.DecodeString(1030248)).Replace(StringTable.DecodeString(1030270), first).Replace(StringTable.DecodeString(1030294), second).Replace(StringTable.DecodeString(1030318), third).Replace(StringTable.DecodeString(1030342), fourth).Replace(StringTable.DecodeString(1030366), fifth);
		}

		private static string FillHeader(string value)
		{
			return LoadResourceText(StringTable.DecodeString(1030390)).Replace(StringTable.DecodeString(1030428), value);
		}

		/// <summary>
		/// Reuses the five-value template with the last two placeholders blanked.
		/// </summary>
		private static string FillThreeValues(string first, string second, string third)
		{
			return FillFiveValues(first, second, third, string.Empty, string.Empty);
		}

		private static string FillThreeNamedValues(string first, string second, string third)
		{
			return LoadResourceText(StringTable.DecodeString(1030450)).Replace(StringTable.DecodeString(1030476), first).Replace(StringTable.DecodeString(1030500), second).Replace(StringTable.DecodeString(1030524), third);
		}

		/// <summary>
		/// When both bounds are empty the plain template is used instead; when only one is empty, a
		/// fixed replacement text fills that slot.
		/// </summary>
		private static string FillOptionalValues(string value, string lower, string upper)
		{
			if (string.IsNullOrEmpty(lower) && string.IsNullOrEmpty(upper))
			{
				return FillPlainValue(value);
			}
			return LoadResourceText(StringTable.DecodeString(1030548)).Replace(StringTable.DecodeString(1030578), value).Replace(StringTable.DecodeString(1030600), string.IsNullOrEmpty(lower) ? StringTable.DecodeString(1030618) : lower).Replace(StringTable.DecodeString(1030634), string.IsNullOrEmpty(upper) ? StringTable.DecodeString(1030652) : upper);
		}

		private static string FillPlainValue(string value)
		{
			return LoadResourceText(StringTable.DecodeString(1030668)).Replace(StringTable.DecodeString(1030710), value);
		}

		/// <summary>
		/// Resources are looked up under a fixed namespace prefix; a missing resource raises
		/// ArgumentException rather than returning empty text. Each fill call reloads the template
		/// from the assembly.
		/// </summary>
		private static string LoadResourceText(string resourceName)
		{
			using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.DecodeString(1030732) + resourceName))
			{
				if (stream == null)
				{
					throw new ArgumentException(string.Format(StringTable.DecodeString(1030770), resourceName), StringTable.DecodeString(1030820));
				}
				using (TextReader reader = new StreamReader(stream))
				{
					return reader.ReadToEnd();
				}
			}
		}

		public bool HasTensionFailure()
		{
			foreach (AnchorDesignBase designCase in EnumerateCases2())
			{
				// Non-short-circuit & evaluates both operands; a tension failure counts only for a
				// case whose anchor load type is Static.
				if (designCase.Berechne_Versagensart_Zug & designCase.Duebelbeanspruchung == ResultKind.AnchorLoadType.Static)
				{
					return true;
				}
			}
			return false;
		}

		public bool HasShearFailure()
		{
			foreach (AnchorDesignBase designCase in EnumerateCases2())
			{
				if (designCase.Berechne_Versagensart_Querlast)
				{
					return true;
				}
			}
			return false;
		}

		public bool HasCombinedFailure()
		{
			foreach (AnchorDesignBase designCase in EnumerateCases2())
			{
				if (designCase.Berechne_kombinierte_Zug_und_Querlast)
				{
					return true;
				}
			}
			return false;
		}

		protected int IterationCount()
		{
			return iterationCount;
		}

		protected void SetIterationCount(int value)
		{
			iterationCount = value;
		}

		public string TensionLabel()
		{
			return AppPaths.GetReportDirectory() + string.Format(StringTable.DecodeString(1030848), IterationCount());
		}

		public string ShearLabel()
		{
			return AppPaths.GetReportDirectory() + string.Format(StringTable.DecodeString(1030882), IterationCount());
		}

		public string CombinedLabel()
		{
			return AppPaths.GetReportDirectory() + string.Format(StringTable.DecodeString(1030912), IterationCount());
		}

		/// <summary>
		/// Writes three report files per call; returns false without touching the iteration counter
		/// when both case lists are empty, so report file names only advance when something is
		/// written.
		/// </summary>
		public bool Calculate()
		{
			if (TensionCases().Count == 0 && ShearCases().Count == 0)
			{
				return false;
			}
			// The counter is bumped before the labels are built, so the first run formats its file
			// names with 1, not 0.
			int count = IterationCount();
			SetIterationCount(count + 1);
			WriteReportFile(TensionLabel(), HasTensionFailure(), new ContentProvider(BuildFullText));
			WriteReportFile(ShearLabel(), HasShearFailure(), new ContentProvider(BuildShortText));
			WriteReportFile(CombinedLabel(), HasCombinedFailure(), new ContentProvider(GetDefaultText));
			return true;
		}

		/// <summary>
		/// Returns 0 for a case without the combined check, or when result 12 is almost 4;
		/// otherwise result 11 divided by result 13, e.g. 3.0 / 4.0 gives 0.75.
		/// </summary>
		private double CombinedUtilization(AnchorDesignBase designCase)
		{
			if (!designCase.Berechne_kombinierte_Zug_und_Querlast)
			{
				return 0d;
			}
			if (UnitConversions.AlmostEquals(designCase.Einzelergebnis[12], 4d))
			{
				return 0d;
			}
			return designCase.Einzelergebnis[11] / designCase.Einzelergebnis[13];
		}

		/// <summary>
		/// Returns the first case with the highest combined utilization; the strict &lt; keeps the
		/// earlier case on ties. Null when there are no cases.
		/// </summary>
		public AnchorDesignBase MostUtilizedCase()
		{
			AnchorDesignBase result = null;
			foreach (AnchorDesignBase designCase in EnumerateCases2())
			{
				if (result == null)
				{
					result = designCase;
				}
				else if (CombinedUtilization(result) < CombinedUtilization(designCase))
				{
					result = designCase;
				}
			}
			return result;
		}

		/// <summary>
		/// With skipZero, cases whose value at the index is near zero are ignored, so the result
		/// may be null even when cases exist. Ties keep the earliest case.
		/// </summary>
		public AnchorDesignBase FindMaxCase(ResultKind.ResultIndex index, bool skipZero)
		{
			AnchorDesignBase result = null;
			foreach (AnchorDesignBase designCase in EnumerateCases2())
			{
				if (!skipZero || !UnitConversions.IsNearZero(designCase.Einzelergebnis[(int)index]))
				{
					if (result == null)
					{
						result = designCase;
					}
					else if (result.Einzelergebnis[(int)index] < designCase.Einzelergebnis[(int)index])
					{
						result = designCase;
					}
				}
			}
			return result;
		}

		public AnchorDesignBase FindMaxCase(ResultKind.ResultIndex index)
		{
			return FindMaxCase(index, false);
		}

		/// <summary>
		/// Searches only the tension list and compares its per-case utilization vector, not the
		/// shared result array used by FindMaxCase.
		/// </summary>
		public DowelDesignCalculation FindMaxTensionEntry(ResultKind.ResultIndex index, bool skipZero)
		{
			DowelDesignCalculation result = null;
			foreach (DowelDesignCalculation entry in TensionCases())
			{
				if (!skipZero || !UnitConversions.IsNearZero(entry.UtilizationTensionSum().Vector05[(int)index]))
				{
					if (result == null)
					{
						result = entry;
					}
					else if (result.UtilizationTensionSum().Vector05[(int)index] < entry.UtilizationTensionSum().Vector05[(int)index])
					{
						result = entry;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Same search over the shear list, using the section node list as the compared values.
		/// </summary>
		public DowelShearCheck FindMaxShearEntry(ResultKind.ResultIndex index, bool skipZero)
		{
			DowelShearCheck result = null;
			foreach (DowelShearCheck entry in ShearCases())
			{
				if (!skipZero || !UnitConversions.IsNearZero(entry.UtilizationTensionSum().SectionNodeList[(int)index]))
				{
					if (result == null)
					{
						result = entry;
					}
					else if (result.UtilizationTensionSum().SectionNodeList[(int)index] < entry.UtilizationTensionSum().SectionNodeList[(int)index])
					{
						result = entry;
					}
				}
			}
			return result;
		}

		public DowelDesignCalculation FindMaxTensionEntry(ResultKind.ResultIndex index)
		{
			return FindMaxTensionEntry(index, false);
		}

		public DowelShearCheck FindMaxShearEntry(ResultKind.ResultIndex index)
		{
			return FindMaxShearEntry(index, false);
		}

		/// <summary>
		/// Picks the case whose smallest distance value is largest; the first case wins ties.
		/// </summary>
		private AnchorDesignBase MostDistantCase()
		{
			AnchorDesignBase result = null;
			foreach (AnchorDesignBase designCase in EnumerateCases2())
			{
				if (result == null)
				{
					result = designCase;
				}
				else if (UnitConversions.MinValue(result.Ze_Abstand) < UnitConversions.MinValue(designCase.Ze_Abstand))
				{
					result = designCase;
				}
			}
			return result;
		}

		private string ReportTitle()
		{
			return BuildFullReport() + BuildDetailReport();
		}
	}
}
