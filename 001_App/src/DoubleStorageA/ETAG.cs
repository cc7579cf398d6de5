/*
 * Declares plain data holders: one class of inputs, one of solver state and one of working
 * buffers, each marked [Serializable] so an instance can be written out and read back whole, plus
 * several static classes that each hold one shared array. The three classes have no logic besides
 * constructors that allocate their arrays at fixed lengths (mostly 4 or 9 elements) and a few
 * static factories for zeroed arrays. The static holders start as null and are shared by every
 * caller in the process, so some code must assign each array before any element is read.
 */
using System;
using DevExpress.XtraReports.Parameters;


using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.Utils;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Repository;
using MelvaRa.DesignData;
using System.Web.UI;
using DevExpress.XtraEditors.DXErrorProvider;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using MelvaRa.Calculation.ETAG.Properties;

namespace DoubleStorageA
{
	/// <summary>
	/// Holds one double array for the whole process. Nothing here assigns it, so Values stays null
	/// until a caller stores an array, and indexing it before then throws NullReferenceException.
	/// </summary>
	internal static class DoubleCacheA
	{
		/// <summary>
		/// This is a public static field, not a property. Callers can swap the whole array or write
		/// single elements, and every reader sees the change because all code shares the one
		/// reference.
		/// </summary>
		public static double[] Values;
	}
}

// ==================================================
namespace SimulationModels
{
	/// <summary>
	/// Input record for one run: scalars, flags, fixed-length arrays and references to other model
	/// types. [Serializable] lets a formatter store every field, including array contents; any
	/// non-null referenced object must itself be serializable or writing the instance fails.
	/// </summary>
	[Serializable]
	public class SimulationInputs
	{
		public double RealValue01;

		public double RealValue02;

		public double RealValue03;

		public double RealValue04;

		public double RealValue05;

		public double RealValue06;

		public double RealValue07;

		public double RealValue08;

		public double RealValue09;

		public double RealValue10;

		public double RealValue11;

		public double RealValue12;

		public double RealValue13;

		public double RealValue14;

		public double RealValue15;

		public double RealValue16;

		public double RealValue17;

		public bool FlagOne;

		public bool FlagTwo;

		public bool FlagThree;

		public bool FlagFour;

		public bool FlagFive;

		/// <summary>
		/// After construction, Vector01 to Vector04 and Vector11 hold 9 elements and Vector05 to
		/// Vector10 hold 4. On a nine-element vector, index 8 is the last valid one and index 9
		/// throws IndexOutOfRangeException.
		/// </summary>
		public double[] Vector01;

		public double[] Vector02;

		public double[] Vector03;

		public double[] Vector04;

		public double[] Vector05;

		public double[] Vector06;

		public double[] Vector07;

		public double[] Vector08;

		public double[] Vector09;

		public double[] Vector10;

		public double[] Vector11;

		/// <summary>
		/// Both bool vectors hold 9 elements, all false until set.
		/// </summary>
		public bool[] BoolVector01;

		public bool[] BoolVector02;

		/// <summary>
		/// The constructor sets none of these five members, so each holds its type's default (null
		/// for a class type) until a caller assigns it.
		/// </summary>
		public Shared.ReinforcementEdge EngineStateRef;

		public LoadModel.ConcreteStateKind RangeDescriptorRef;

		public CalculationMethods.ReinforcementSpacing BoundaryProviderRef;

		public ModelTypes.ResultKind.AnchorLoadType CurveSegmentRef;

		public ModelTypes.ResultKind.AnchorLoadType CurveSegmentRefB;

		public double RealValue18;

		public double RealValue19;

		public double RealValue20;

		public double RealValue21;

		public double RealValue22;

		public double RealValue23;

		public double RealValue24;

		public double RealValue25;

		public double RealValue26;

		public double RealValue27;

		public double RealValue28;

		public double RealValue29;

		public double RealValue30;

		public double RealValue31;

		public double RealValue32;

		public double RealValue33;

		public double RealValue34;

		public double RealValue35;

		public double RealValue36;

		public double RealValue37;

		public double RealValue38;

		public double RealValue39;

		public double RealValue40;

		/// <summary>
		/// Both counts start at 0, and nothing in this class ties them to any array length.
		/// </summary>
		public int CountA;

		public int CountB;

		public double RealValue41;

		public double RealValue42;

		public double RealValue43;

		public double RealValue44;

		public double RealValue45;

		public double RealValue46;

		public double RealValue47;

		public double RealValue48;

		public double RealValue49;

		public double RealValue50;

		public double RealValue51;

		public double RealValue52;

		public double RealValue53;

		public double RealValue54;

		public double RealValue55;

		public double RealValue56;

		public double RealValue57;

		public double RealValue58;

		public double RealValue59;

		public double RealValue60;

		public double RealValue61;

		public double RealValue62;

		public double RealValue63;

		public double RealValue64;

		public double RealValue65;

		public double RealValue66;

		public double RealValue67;

		public double RealValue68;

		public double RealValue69;

		public double RealValue70;

		public bool FlagSix;

		public bool FlagSeven;

		public bool FlagEight;

		public bool FlagNine;

		// Values the calculation reads and writes only under these names.
		public double apFhtWHwwX;
		public double bkZn9IVxc;
		public double CG0a5it7m;
		public double covhhFsN2R;
		public double CXZhOG9mId;
		public bool dPQp1kZb5;
		public double f2YSu4UnY;
		public double giy;
		public double giz;
		public double gjf;
		public double gjh;
		public double gjj;
		public double gjk;
		public double gmY8iUCtY;
		public double hLttBjXdh;
		public double JhKh5rokoq;
		public double KP8hF5RFev;
		public double LBWsbJy5g;
		public double LHBhy0xkKq;
		public bool LR2J15gEe;
		public double nI0fksYjp;
		public double P29h8m8sA0;
		public double Q76hqyE53p;
		public double QCtUh74ki;
		/// <summary>
		/// A double field in SolverState has the same name, but this one is typed
		/// ModelTypes.ResultKind.AnchorLoadType. Code that matches fields by name across the two
		/// classes cannot treat them as the same type.
		/// </summary>
		public ModelTypes.ResultKind.AnchorLoadType RapL7apE2;
		public double s8rBlHxDa;
		public double SAwhpVgEQC;
		public double snv4qe0Fu;
		public double TCnGqwNGo;
		public double tQY6dcucE;
		public double ubYlkdmD2;
		public double uJshJqGbFI;
		public double VWJ3sPsbo;
		public double WNPgXJRZ4;
		public double xMVhBka7mP;
		public double xwahdWPjJV;
		public double ZlbYnsVXF;

		/// <summary>
		/// Returns a fresh nine-element array on every call, each element 0. Its length matches the
		/// nine-element vectors the constructor sets up, so its result can stand in for one of them
		/// without sharing storage with any other caller.
		/// </summary>
		public static double[] NewZeroVector9()
		{
			double[] values = new double[9];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = 0d;
			}
			return values;
		}

		/// <summary>
		/// Allocates every array field at its fixed length. Scalars, flags and reference fields
		/// keep their defaults (0, false, null). Formatter-based deserialization does not call this
		/// constructor, so on a restored instance the array lengths come from the stored data.
		/// </summary>
		public SimulationInputs()
		{
			Vector01 = new double[9];
			Vector02 = new double[9];
			Vector03 = new double[9];
			Vector04 = new double[9];
			Vector05 = new double[4];
			Vector06 = new double[4];
			Vector07 = new double[4];
			Vector08 = new double[4];
			Vector09 = new double[4];
			Vector10 = new double[4];
			Vector11 = new double[9];
			BoolVector01 = new bool[9];
			BoolVector02 = new bool[9];
		}
	}
}

// ==================================================
namespace SolverData
{
	/// <summary>
	/// State record of solver values: four-, nine- and fourteen-element arrays, seven counters,
	/// flags and a reference to a MelvaRa.DesignData.ConcreteETAG. Serializing an instance also
	/// writes the object EtagRef points to, if there is one.
	/// </summary>
	[Serializable]
	public class SolverState
	{
		public double[] Vector01;

		public double[] Vector02;

		public double[] Vector03;

		public double[] Vector04;

		public double RealValue01;

		public double RealValue02;

		public double RealValue03;

		public double RealValue04;

		public double RealValue05;

		public double RealValue06;

		public double RealValue07;

		public double RealValue08;

		public double RealValue09;

		/// <summary>
		/// CountA to CountF, and CountG further down, all start at 0.
		/// </summary>
		public int CountA;

		public int CountB;

		public int CountC;

		public int CountD;

		public int CountE;

		public int CountF;

		public double RealValue10;

		public double RealValue11;

		public double RealValue12;

		public double RealValue13;

		public double RealValue14;

		public double RealValue15;

		public double RealValue16;

		public double RealValue17;

		public double RealValue18;

		public double RealValue19;

		public double RealValue20;

		public double RealValue21;

		public double RealValue22;

		public double RealValue23;

		public bool FlagOne;

		public double RealValue24;

		public double RealValue25;

		public double RealValue26;

		public double RealValue27;

		public double RealValue28;

		public int CountG;

		public double[] Vector05;

		public bool FlagTwo;

		public double[] Vector06;

		public double RealValue29;

		/// <summary>
		/// The constructor does not set this, so it is null until assigned.
		/// </summary>
		public MelvaRa.DesignData.ConcreteETAG EtagRef;

		public bool FlagThree;

		public double[] Vector07;

		// Values the calculation reads and writes only under these names.
		public double CG0a5it7m;
		public double EZFMmWoSB;
		public double nI0fksYjp;
		public double ORKD49yHF;
		public double RapL7apE2;
		public double snv4qe0Fu;
		public double wRmZpfKEH;

		/// <summary>
		/// Vector01 and Vector06 get 4 elements, Vector02 to Vector04 and Vector07 get 9, and
		/// Vector05 gets 14, the only fourteen-element array in these classes.
		/// </summary>
		public SolverState()
		{
			Vector01 = new double[4];
			Vector02 = new double[9];
			Vector03 = new double[9];
			Vector04 = new double[9];
			Vector05 = new double[14];
			Vector06 = new double[4];
			Vector07 = new double[9];
		}
	}

}

// ==================================================
namespace TraceData
{
	/// <summary>
	/// Working storage made of scalars, flat arrays, jagged matrices and one three-level array, all
	/// sized in the constructor. Every field except ExcludedRef is written when an instance is
	/// serialized, so a stored instance carries every allocated buffer, including the 324 ints of
	/// IntCube01.
	/// </summary>
	[Serializable]
	public class WorkspaceBuffers
	{
		/// <summary>
		/// [NonSerialized] keeps this reference out of serialized data, so after formatter-based
		/// deserialization it is null and must be assigned again before use. The attribute covers
		/// only this field; IntValue01 below is serialized as usual.
		/// </summary>
		[NonSerialized]
		public Tariffs.RateTable ExcludedRef;
		public int IntValue01;

		public int IntValue02;

		public int IntValue03;

		public int IntValue04;

		public int IntValue05;

		public int IntValue06;

		public int IntValue07;

		public int IntValue08;

		public int IntValue09;

		public int IntValue10;

		public int IntValue11;

		/// <summary>
		/// IntVector01 and IntVector02 hold 4 elements, and IntVector03 to IntVector06 hold 9.
		/// </summary>
		public int[] IntVector01;

		public int[] IntVector02;

		public double RealValue01;

		public double RealValue02;

		public double[] RealVector01;

		public double[] RealVector02;

		public double[] RealVector03;

		public double[] RealVector04;

		public int[] IntVector03;
		public int[] IntVector04;
		public int[] IntVector05;
		public int[] IntVector06;
		/// <summary>
		/// These are jagged arrays. IntMatrix01 to IntMatrix04 become 9 rows of 9 ints and
		/// IntMatrix05 becomes 4 rows of 9. Each row is a separate array, so replacing one row
		/// leaves the others untouched.
		/// </summary>
		public int[][] IntMatrix01;
		public int[][] IntMatrix02;
		public int[][] IntMatrix03;
		public int[][] IntMatrix04;
		public int[][] IntMatrix05;
		/// <summary>
		/// Three levels, 4 × 9 × 9. IntCube01[i][j][k] is valid for i from 0 to 3 and for j and k
		/// from 0 to 8, which makes 324 ints in all.
		/// </summary>
		public int[][][] IntCube01;

		public int[] IntVector07;

		public int[] IntVector08;

		public double RealValue03;

		public double RealValue04;

		/// <summary>
		/// These two fields are 16-bit, with a range of -32768 to 32767. Storing an int in them
		/// needs a cast, which drops the high bits in an unchecked context.
		/// </summary>
		public short ShortValue01;

		public short ShortValue02;

		public int IntValue12;

		public int IntValue13;

		public int[] IntVector09;

		public int[][] IntMatrix06;

		public bool[] FlagArray01;

		public bool[] FlagArray02;

		/// <summary>
		/// RealVector05 to RealVector45 are all nine-element arrays.
		/// </summary>
		public double[] RealVector05;
		public double[] RealVector06;
		public double[] RealVector07;
		public double[] RealVector08;
		public double[] RealVector09;
		public double[] RealVector10;
		public double[] RealVector11;
		public double[] RealVector12;
		public double[] RealVector13;
		public double[] RealVector14;
		public double[] RealVector15;
		public double[] RealVector16;
		public double[] RealVector17;
		public double[] RealVector18;
		public double[] RealVector19;
		public double[] RealVector20;
		public double[] RealVector21;
		public double[] RealVector22;
		public double[] RealVector23;
		public double[] RealVector24;
		public double[] RealVector25;
		public double[] RealVector26;
		public double[] RealVector27;
		public double[] RealVector28;
		public double[] RealVector29;
		public double[] RealVector30;
		public double[] RealVector31;
		public double[] RealVector32;
		public double[] RealVector33;
		public double[] RealVector34;
		public double[] RealVector35;
		public double[] RealVector36;
		public double[] RealVector37;
		public double[] RealVector38;
		public double[] RealVector39;
		public double[] RealVector40;
		public double[] RealVector41;
		public double[] RealVector42;
		public double[] RealVector43;
		public double[] RealVector44;
		public double[] RealVector45;

		public bool FlagA;

		public bool FlagB;

		public double RealValue05;

		public double RealValue06;

		public double RealValue07;

		public double RealValue08;

		public double RealValue09;

		/// <summary>
		/// RealMatrix01 to RealMatrix10 each get 4 rows of 9 doubles, and the first loop in the
		/// constructor creates those rows.
		/// </summary>
		public double[][] RealMatrix01;
		public double[][] RealMatrix02;
		public double[][] RealMatrix03;
		public double[][] RealMatrix04;
		public double[][] RealMatrix05;
		public double[][] RealMatrix06;
		public double[][] RealMatrix07;
		public double[][] RealMatrix08;
		public double[][] RealMatrix09;
		public double[][] RealMatrix10;

		public bool[] FlagArray03;

		public bool[] FlagArray04;

		public int IntValue14;

		public int IntValue15;

		public bool FlagC;

		public double[] RealVector46;

		public double RealValue10;

		public double RealValue11;

		public double RealValue12;

		public double RealValue13;

		public double RealValue14;

		public double RealValue15;

		public double RealValue16;

		public double RealValue17;

		public int IntValue16;

		public int[] IntVector10;

		public int[][] IntMatrix07;

		public double RealValue18;

		public double RealValue19;

		public double RealValue20;

		public double RealValue21;

		public double RealValue22;

		public double RealValue23;

		public double RealValue24;

		public double RealValue25;

		public double RealValue26;

		public double RealValue27;

		public double RealValue28;

		public double RealValue29;

		public double RealValue30;

		public double RealValue31;

		public double RealValue32;

		public double RealValue33;

		public double RealValue34;

		/// <summary>
		/// RealVector47 to RealVector72 hold 9 elements; RealVector73 below holds only 4.
		/// </summary>
		public double[] RealVector47;

		public double[] RealVector48;

		public double[] RealVector49;

		public double[] RealVector50;

		public double[] RealVector51;

		public double[] RealVector52;

		public double[] RealVector53;

		public double[] RealVector54;

		public double[] RealVector55;

		public double[] RealVector56;

		public double[] RealVector57;

		public double[] RealVector58;

		public double[] RealVector59;

		public double[] RealVector60;

		public double[] RealVector61;

		public double[] RealVector62;

		public double[] RealVector63;

		public double[] RealVector64;

		public double[] RealVector65;

		public double[] RealVector66;

		public double[] RealVector67;

		public double[] RealVector68;

		public double[] RealVector69;

		public double[] RealVector70;

		public double[] RealVector71;

		public double[] RealVector72;

		public double[] RealVector73;
		/// <summary>
		/// Same shape as RealMatrix01: 4 rows of 9 doubles.
		/// </summary>
		public double[][] RealMatrix11;

		public bool FlagD;
		public bool FlagE;

		public bool FlagF;

		/// <summary>
		/// RealVector74 and RealVector75 are the only five-element arrays in this class.
		/// </summary>
		public double[] RealVector74;

		public double[] RealVector75;

		public int IntValue17;

		public int IntValue18;

		public bool FlagG;

		public bool FlagH;
		public bool[] FlagArray05;

		public double RealValue35;

		public double RealValue36;

		public double RealValue37;

		public double RealValue38;

		public double RealValue39;

		public double RealValue40;

		public double RealValue41;

		public double RealValue42;

		public double RealValue43;

		public double RealValue44;

		public double RealValue45;

		public double RealValue46;

		public double RealValue47;

		public double RealValue48;

		public double RealValue49;

		public double RealValue50;

		public double RealValue51;

		public double RealValue52;

		public double RealValue53;

		public double RealValue54;

		public double RealValue55;

		public double RealValue56;

		/// <summary>
		/// PhaseScheduleRef and ResultRecordRef are not set by the constructor and keep their
		/// defaults until assigned. If they point to objects, serialization writes those objects
		/// too.
		/// </summary>
		public yLNV9of2spOXLUND1AI.PhaseSchedule PhaseScheduleRef;

		public double RealValue57;

		public double RealValue58;

		public bool FlagI;
		public bool FlagJ;

		/// <summary>
		/// A 64-bit integer that starts at 0.
		/// </summary>
		public long LongValue01;

		public JxA5dfqenmhwOQaaN1O.AnchorKind ResultRecordRef;

		// Values the calculation reads and writes only under these names.
		public double bkXYB5gb3d;
		public double gku;
		public double gkx;
		public double h7EY47bf2B;
		public double iBLhUSYpOW;
		public double r9YY8sCKR9;
		/// <summary>
		/// The only member of this group that is not a double; the constructor leaves it at its
		/// default.
		/// </summary>
		public Shared.Biegtel XKOYQbyJIc;
		public double ZpQtBHFnuc;

		/// <summary>
		/// Returns a new nine-element bool array, all false, the same length as FlagArray01 to
		/// FlagArray05.
		/// </summary>
		public static bool[] NewFalseArray9()
		{
			bool[] values = new bool[9];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = false;
			}
			return values;
		}

		/// <summary>
		/// Returns a new four-element int array of zeros, the same length as IntVector01,
		/// IntVector02, IntVector07 and IntVector08.
		/// </summary>
		public static int[] NewZeroIntArray4()
		{
			int[] values = new int[4];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = 0;
			}
			return values;
		}

		/// <summary>
		/// Returns a new four-element double array of zeros, the same length as RealVector01 to
		/// RealVector03 and RealVector73.
		/// </summary>
		public static double[] NewZeroRealArray4()
		{
			double[] values = new double[4];
			for (int i = 0; i < values.Length; i++)
			{
				values[i] = 0d;
			}
			return values;
		}

		/// <summary>
		/// Allocates in two phases: first each outer array, then loops that give every row its own
		/// inner array. The loops must come after the outer allocations, because assigning a row
		/// into an outer array that is still null throws NullReferenceException.
		/// </summary>
		public WorkspaceBuffers()
		{
			IntVector01 = new int[4];
			IntVector02 = new int[4];
			RealVector01 = new double[4];
			RealVector02 = new double[4];
			RealVector03 = new double[4];
			// RealVector04 is the only nine-element array among RealVector01 to RealVector04.
			RealVector04 = new double[9];
			IntVector03 = new int[9];
			IntVector04 = new int[9];
			IntVector05 = new int[9];
			IntVector06 = new int[9];
			// Only the outer arrays are created here. Their rows stay null until the loops at the
			// end of the constructor run.
			IntMatrix01 = new int[9][];
			IntMatrix02 = new int[9][];
			IntMatrix03 = new int[9][];
			IntMatrix04 = new int[9][];
			IntMatrix05 = new int[4][];
			// Outer level only: IntCube01 gets 4 null slots, which the nested loop at the end
			// fills.
			IntCube01 = new int[4][][];
			IntVector07 = new int[4];
			IntVector08 = new int[4];
			IntVector09 = new int[9];
			IntMatrix06 = new int[9][];
			FlagArray01 = new bool[9];
			FlagArray02 = new bool[9];
			RealVector05 = new double[9];
			RealVector06 = new double[9];
			RealVector07 = new double[9];
			RealVector08 = new double[9];
			RealVector09 = new double[9];
			RealVector10 = new double[9];
			RealVector11 = new double[9];
			RealVector12 = new double[9];
			RealVector13 = new double[9];
			RealVector14 = new double[9];
			RealVector15 = new double[9];
			RealVector16 = new double[9];
			RealVector17 = new double[9];
			RealVector18 = new double[9];
			RealVector19 = new double[9];
			RealVector20 = new double[9];
			RealVector21 = new double[9];
			RealVector22 = new double[9];
			RealVector23 = new double[9];
			RealVector24 = new double[9];
			RealVector25 = new double[9];
			RealVector26 = new double[9];
			RealVector27 = new double[9];
			RealVector28 = new double[9];
			RealVector29 = new double[9];
			RealVector30 = new double[9];
			RealVector31 = new double[9];
			RealVector32 = new double[9];
			RealVector33 = new double[9];
			RealVector34 = new double[9];
			RealVector35 = new double[9];
			RealVector36 = new double[9];
			RealVector37 = new double[9];
			RealVector38 = new double[9];
			RealVector39 = new double[9];
			RealVector40 = new double[9];
			RealVector41 = new double[9];
			RealVector42 = new double[9];
			RealVector43 = new double[9];
			RealVector44 = new double[9];
			RealVector45 = new double[9];
			// RealMatrix01 to RealMatrix10 each get 4 empty row slots here.
			RealMatrix01 = new double[4][];
			RealMatrix02 = new double[4][];
			RealMatrix03 = new double[4][];
			RealMatrix04 = new double[4][];
			RealMatrix05 = new double[4][];
			RealMatrix06 = new double[4][];
			RealMatrix07 = new double[4][];
			RealMatrix08 = new double[4][];
			RealMatrix09 = new double[4][];
			RealMatrix10 = new double[4][];
			FlagArray03 = new bool[9];
			FlagArray04 = new bool[9];
			RealVector46 = new double[9];
			IntVector10 = new int[9];
			IntMatrix07 = new int[9][];
			RealVector47 = new double[9];
			RealVector48 = new double[9];
			RealVector49 = new double[9];
			RealVector50 = new double[9];
			RealVector51 = new double[9];
			RealVector52 = new double[9];
			RealVector53 = new double[9];
			RealVector54 = new double[9];
			RealVector55 = new double[9];
			RealVector56 = new double[9];
			RealVector57 = new double[9];
			RealVector58 = new double[9];
			RealVector59 = new double[9];
			RealVector60 = new double[9];
			RealVector61 = new double[9];
			RealVector62 = new double[9];
			RealVector63 = new double[9];
			RealVector64 = new double[9];
			RealVector65 = new double[9];
			RealVector66 = new double[9];
			RealVector67 = new double[9];
			RealVector68 = new double[9];
			RealVector69 = new double[9];
			RealVector70 = new double[9];
			RealVector71 = new double[9];
			RealVector72 = new double[9];
			RealVector73 = new double[4];
			// RealMatrix11 has to be allocated before the first loop, because that loop also fills
			// its rows.
			RealMatrix11 = new double[4][];
			RealVector74 = new double[5];
			RealVector75 = new double[5];
			FlagArray05 = new bool[9];

			// Gives each of the 4 rows of RealMatrix01 to RealMatrix11 its own nine-element array.
			// For example, RealMatrix05[3] becomes a separate double[9], so writing
			// RealMatrix05[3][8] changes no other row.
			for (int i = 0; i < 4; i++)
			{
				RealMatrix01[i] = new double[9];
				RealMatrix02[i] = new double[9];
				RealMatrix03[i] = new double[9];
				RealMatrix04[i] = new double[9];
				RealMatrix06[i] = new double[9];
				RealMatrix05[i] = new double[9];
				RealMatrix07[i] = new double[9];
				RealMatrix08[i] = new double[9];
				RealMatrix09[i] = new double[9];
				RealMatrix11[i] = new double[9];
				RealMatrix10[i] = new double[9];
			}

			// Fills all 9 rows of the six 9 × 9 int matrices. IntMatrix05 is left out because it
			// has only 4 rows and gets its own loop.
			for (int i = 0; i < 9; i++)
			{
				IntMatrix01[i] = new int[9];
				IntMatrix02[i] = new int[9];
				IntMatrix03[i] = new int[9];
				IntMatrix04[i] = new int[9];
				IntMatrix06[i] = new int[9];
				IntMatrix07[i] = new int[9];
			}

			for (int i = 0; i < 4; i++)
			{
				IntMatrix05[i] = new int[9];
			}

			// Builds the cube one level at a time. For each i, a 9-slot array is created before
			// its 9 inner arrays are assigned, because writing IntCube01[i][j] needs IntCube01[i]
			// to exist. The result is 4 × 9 arrays of 9 ints, 324 cells in all.
			for (int i = 0; i < 4; i++)
			{
				IntCube01[i] = new int[9][];
				// Each IntCube01[i][j] gets a fresh int[9], so no two cells share storage.
				for (int j = 0; j < 9; j++)
				{
					IntCube01[i][j] = new int[9];
				}
			}
		}
	}

}

// ==================================================
namespace BoolStorage
{
	/// <summary>
	/// Shared bool array for the process, null until a caller assigns it. Being internal, it is
	/// reachable only from this assembly.
	/// </summary>
	internal static class BoolCache
	{
		public static bool[] Values;
	}
}

// ==================================================
namespace DoubleStorageB
{
	/// <summary>
	/// Another process-wide double array that starts null. Assigning Values replaces the array for
	/// every reader at once.
	/// </summary>
	internal static class DoubleCacheB
	{
		public static double[] Values;
	}
}

// ==================================================
namespace IntStorageB
{
	/// <summary>
	/// Static int array, null until assigned. Once a caller allocates it, its elements start at 0.
	/// </summary>
	internal static class IntCacheB
	{
		public static int[] Values;
	}
}

// ==================================================
namespace DoubleStorageD
{
	/// <summary>
	/// Same pattern as the other holders: one static double array, null until some code stores one.
	/// </summary>
	internal static class DoubleCacheD
	{
		public static double[] Values;
	}
}

// ==================================================
namespace DoubleStorageC
{
	/// <summary>
	/// Nothing here locks the field, so concurrent callers see whichever reference was stored last.
	/// </summary>
	internal static class DoubleCacheC
	{
		public static double[] Values;
	}
}

// ==================================================
namespace DoubleStorageF
{
	/// <summary>
	/// A static double array with no initializer; reading an element before assignment throws
	/// NullReferenceException.
	/// </summary>
	internal static class DoubleCacheF
	{
		public static double[] Values;
	}
}

// ==================================================
namespace DoubleStorageE
{
	/// <summary>
	/// One shared double array for the assembly, unset until a caller assigns it.
	/// </summary>
	internal static class DoubleCacheE
	{
		public static double[] Values;
	}
}

// ==================================================
namespace IntStorageA
{
	/// <summary>
	/// Shared int array, null at start, visible only within this assembly.
	/// </summary>
	internal static class IntCacheA
	{
		public static int[] Values;
	}
}

// ==================================================
namespace DoubleStorageG
{
	/// <summary>
	/// A further process-wide double array, null until assigned; its length is whatever array a
	/// caller stores.
	/// </summary>
	internal static class DoubleCacheG
	{
		public static double[] Values;
	}
}

// ==================================================
namespace DoubleMatrixStorage
{
	/// <summary>
	/// Jagged matrix shared by the whole process. Both the outer array and each row must be
	/// assigned before Matrix[i][j] can be read, since a null at either level throws
	/// NullReferenceException.
	/// </summary>
	internal static class DoubleMatrixCache
	{
		public static double[][] Matrix;
	}
}
