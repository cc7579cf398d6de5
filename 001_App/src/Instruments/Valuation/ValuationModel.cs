/*
 * Stores a large set of numbers, flags and two collections for one valuation, each behind a
 * get/set method pair with no checks, and derives bound values and level values from some of them.
 * One switch, set through SetUseCalculatedValues, picks the mode for every Calc method. When it is
 * off, the ten CalcXxxBound methods pass the lower and upper reference values and a pair of stored
 * bound values to Interpolator.InterpolateBounded, and CalcValueAt returns -1.0. When it is on,
 * each bound method returns its stored lower-end value unchanged, and CalcValueAt picks one of
 * twenty-four stored level values by time thresholds, application range and drilling method.
 * Callers must fill the fields through the setters before calling any Calc method, because nothing
 * here computes them; unset fields keep the language defaults of zero, false and null.
 */
using System;
using App.Drilling.Queries;
using Interpolators;
using Schedules;
using VXv8vCqlsfRJti9ZMQP;
using WbyuoTqa0tKM4YM3Kd4;

namespace Instruments.Valuation
{
	public class ValuationModel
	{
		/// <summary>
		/// Mode switch read first by every Calc method. False sends the bound methods through
		/// interpolation and makes CalcValueAt return -1.0. True makes the bound methods return
		/// their stored lower-end value and lets CalcValueAt look up a level value.
		/// </summary>
		private bool useCalculatedValues;

		/// <summary>
		/// flag01 to flag11 and value001 to value123 are only stored and returned by their accessor
		/// pairs. No calculation in this class reads them, so their meaning depends entirely on the
		/// code that fills and reads them.
		/// </summary>
		private bool flag01;

		private double value001;

		private double value002;

		private double value003;

		private double value004;

		private double value005;

		private double value006;

		private double value007;

		private bool flag02;

		private bool flag03;

		private bool flag04;

		private double value008;

		private double value009;

		private double value010;

		private double value011;

		private double value012;

		private double value013;

		private double value014;

		private double value015;

		private double value016;

		private double value017;

		private double value018;

		private bool flag05;

		private double value019;

		private double value020;

		private double value021;

		private double value022;

		private double value023;

		private double value024;

		private double value025;

		private double value026;

		private double value027;

		private double value028;

		private double value029;

		private double value030;

		private double value031;

		private double value032;

		private double value033;

		private double value034;

		private double value035;

		private double value036;

		private double value037;

		private double value038;

		private double value039;

		private double value040;

		private double value041;

		private bool flag06;

		private bool flag07;

		/// <summary>
		/// Ordered thresholds used by CalcValueAt, where entries 0 to 3 gate levels 1 to 4. Each
		/// entry supplies a ShortTimeValue and a LongTimeValue, and both must be at least the
		/// requested times. Entries past index 3 are never read. The field starts as null, so it
		/// must be set before CalcValueAt runs with calculated values on.
		/// </summary>
		private ScheduleList timeThresholds;

		private bool flag08;

		private bool flag09;

		private bool flag10;

		/// <summary>
		/// The twenty-four levelNRangeM fields form a table indexed by threshold level 1 to 4, by
		/// ApplicationRange Range1 to Range3, and by method. Standard fields serve
		/// DrillingMethod.Standard, and Alternative fields serve every other method.
		/// </summary>
		private double level1Range2Standard;

		private double level1Range3Standard;

		private double level1Range1Standard;

		private double level1Range2Alternative;

		private double level1Range3Alternative;

		private double level1Range1Alternative;

		/// <summary>
		/// Level 2 values, returned when the first threshold does not cover the requested times but
		/// the second one does.
		/// </summary>
		private double level2Range2Standard;

		private double level2Range3Standard;

		private double level2Range1Standard;

		private double level2Range2Alternative;

		private double level2Range3Alternative;

		private double level2Range1Alternative;

		/// <summary>
		/// Level 3 values, reached only when neither of the first two thresholds has already
		/// produced a result.
		/// </summary>
		private double level3Range2Standard;

		private double level3Range3Standard;

		private double level3Range1Standard;

		private double level3Range2Alternative;

		private double level3Range3Alternative;

		private double level3Range1Alternative;

		/// <summary>
		/// Level 4 values, the last level. If the fourth threshold does not cover the times either,
		/// CalcValueAt throws instead of returning one of these.
		/// </summary>
		private double level4Range2Standard;

		private double level4Range3Standard;

		private double level4Range1Standard;

		private double level4Range2Alternative;

		private double level4Range3Alternative;

		private double level4Range1Alternative;

		private double value042;

		private double value043;

		private double value044;

		private double value045;

		private double value046;

		private double value047;

		private double value048;

		private double value049;

		private double value050;

		private double value051;

		private double value052;

		private double value053;

		private double value054;

		private double value055;

		private double value056;

		private double value057;

		private double value058;

		private double value059;

		private double value060;

		private double value061;

		private double value062;

		private double value063;

		private double value064;

		private double value065;

		private double value066;

		private double value067;

		private double value068;

		/// <summary>
		/// Start of the reference span. All ten bound methods pass it as the first argument to
		/// Interpolator.InterpolateBounded on the interpolation path.
		/// </summary>
		private double lowerReference;

		private double value069;

		/// <summary>
		/// seventhBound to tenthBound have no lower/upper pair. Each is passed as both end values
		/// when interpolating, and it is returned directly when calculated values are on.
		/// </summary>
		private double seventhBound;

		private double value070;

		private double ninthBound;

		/// <summary>
		/// firstBoundAtLower to sixthBoundAtLower are the values paired with LowerReference. With
		/// calculated values on, each is returned as the bound itself and the reference argument is
		/// ignored.
		/// </summary>
		private double firstBoundAtLower;

		private double thirdBoundAtLower;

		private double value071;

		private double fifthBoundAtLower;

		private double value072;

		private double eighthBound;

		private double value073;

		private double tenthBound;

		private double secondBoundAtLower;

		private double fourthBoundAtLower;

		private double value074;

		private double sixthBoundAtLower;

		/// <summary>
		/// End of the reference span, paired with the AtUpper fields. It is read only on the
		/// interpolation path, so it has no effect while calculated values are on.
		/// </summary>
		private double upperReference;

		private double value075;

		private double value076;

		private double value077;

		private double value078;

		/// <summary>
		/// firstBoundAtUpper to sixthBoundAtUpper are paired with UpperReference, and they are read
		/// only when calculated values are off.
		/// </summary>
		private double firstBoundAtUpper;

		private double thirdBoundAtUpper;

		private double value079;

		private double fifthBoundAtUpper;

		private double value080;

		private double value081;

		private double value082;

		private double value083;

		private double secondBoundAtUpper;

		private double fourthBoundAtUpper;

		private double value084;

		private double sixthBoundAtUpper;

		private double value085;

		private double value086;

		private double value087;

		private double value088;

		private double value089;

		private double value090;

		private double value091;

		private double value092;

		private double value093;

		private double value094;

		private double value095;

		private double value096;

		private double value097;

		private double value098;

		private double value099;

		private double value100;

		private double value101;

		private double value102;

		private double value103;

		private double value104;

		private double value105;

		private double value106;

		private double value107;

		private double value108;

		private double value109;

		private double value110;

		private double value111;

		private double value112;

		private double value113;

		private double value114;

		private double value115;

		private double value116;

		private double value117;

		private double value118;

		private double value119;

		private double value120;

		private double value121;

		private double value122;

		private double value123;

		private bool flag11;

		/// <summary>
		/// Stored and returned as given; none of the bound or level calculations here reads it.
		/// </summary>
		private DrillSampleCollection scheduleKind;

		/// <summary>
		/// Every Calc method calls this at its start, so its value at the time of the call decides
		/// which path that call takes.
		/// </summary>
		public bool UseCalculatedValues()
		{
			return useCalculatedValues;
		}

		/// <summary>
		/// Nothing is cached, so a change here takes effect on the very next Calc call. Values read
		/// before the change are not updated.
		/// </summary>
		public void SetUseCalculatedValues(bool value)
		{
			useCalculatedValues = value;
		}

		public bool Flag01()
		{
			return flag01;
		}

		public void SetFlag01(bool value)
		{
			flag01 = value;
		}

		public double Value001()
		{
			return value001;
		}

		/// <summary>
		/// Like every setter in this class, stores the argument with no range or NaN check, so any
		/// double reaches later readers unchanged.
		/// </summary>
		public void SetValue001(double value)
		{
			value001 = value;
		}

		public double Value002()
		{
			return value002;
		}

		public void SetValue002(double value)
		{
			value002 = value;
		}

		public double Value003()
		{
			return value003;
		}

		public void SetValue003(double value)
		{
			value003 = value;
		}

		public double Value004()
		{
			return value004;
		}

		public void SetValue004(double value)
		{
			value004 = value;
		}

		public double Value005()
		{
			return value005;
		}

		public void SetValue005(double value)
		{
			value005 = value;
		}

		public double Value006()
		{
			return value006;
		}

		public void SetValue006(double value)
		{
			value006 = value;
		}

		public double Value007()
		{
			return value007;
		}

		public void SetValue007(double value)
		{
			value007 = value;
		}

		public bool Flag02()
		{
			return flag02;
		}

		public void SetFlag02(bool value)
		{
			flag02 = value;
		}

		public bool Flag03()
		{
			return flag03;
		}

		public void SetFlag03(bool value)
		{
			flag03 = value;
		}

		public bool Flag04()
		{
			return flag04;
		}

		public void SetFlag04(bool value)
		{
			flag04 = value;
		}

		public double Value008()
		{
			return value008;
		}

		public void SetValue008(double value)
		{
			value008 = value;
		}

		public double Value009()
		{
			return value009;
		}

		public void SetValue009(double value)
		{
			value009 = value;
		}

		public double Value010()
		{
			return value010;
		}

		public void SetValue010(double value)
		{
			value010 = value;
		}

		public double Value011()
		{
			return value011;
		}

		public void SetValue011(double value)
		{
			value011 = value;
		}

		public double Value012()
		{
			return value012;
		}

		public void SetValue012(double value)
		{
			value012 = value;
		}

		public double Value013()
		{
			return value013;
		}

		public void SetValue013(double value)
		{
			value013 = value;
		}

		public double Value014()
		{
			return value014;
		}

		public void SetValue014(double value)
		{
			value014 = value;
		}

		public double Value015()
		{
			return value015;
		}

		public void SetValue015(double value)
		{
			value015 = value;
		}

		public double Value016()
		{
			return value016;
		}

		public void SetValue016(double value)
		{
			value016 = value;
		}

		public double Value017()
		{
			return value017;
		}

		public void SetValue017(double value)
		{
			value017 = value;
		}

		public double Value018()
		{
			return value018;
		}

		public void SetValue018(double value)
		{
			value018 = value;
		}

		public bool Flag05()
		{
			return flag05;
		}

		public void SetFlag05(bool value)
		{
			flag05 = value;
		}

		public double Value019()
		{
			return value019;
		}

		public void SetValue019(double value)
		{
			value019 = value;
		}

		public double Value020()
		{
			return value020;
		}

		public void SetValue020(double value)
		{
			value020 = value;
		}

		public double Value021()
		{
			return value021;
		}

		public void SetValue021(double value)
		{
			value021 = value;
		}

		public double Value022()
		{
			return value022;
		}

		public void SetValue022(double value)
		{
			value022 = value;
		}

		public double Value023()
		{
			return value023;
		}

		public void SetValue023(double value)
		{
			value023 = value;
		}

		public double Value024()
		{
			return value024;
		}

		public void SetValue024(double value)
		{
			value024 = value;
		}

		public double Value025()
		{
			return value025;
		}

		public void SetValue025(double value)
		{
			value025 = value;
		}

		public double Value026()
		{
			return value026;
		}

		public void SetValue026(double value)
		{
			value026 = value;
		}

		public double Value027()
		{
			return value027;
		}

		public void SetValue027(double value)
		{
			value027 = value;
		}

		public double Value028()
		{
			return value028;
		}

		public void SetValue028(double value)
		{
			value028 = value;
		}

		public double Value029()
		{
			return value029;
		}

		public void SetValue029(double value)
		{
			value029 = value;
		}

		public double Value030()
		{
			return value030;
		}

		public void SetValue030(double value)
		{
			value030 = value;
		}

		public double Value031()
		{
			return value031;
		}

		public void SetValue031(double value)
		{
			value031 = value;
		}

		public double Value032()
		{
			return value032;
		}

		public void SetValue032(double value)
		{
			value032 = value;
		}

		public double Value033()
		{
			return value033;
		}

		public void SetValue033(double value)
		{
			value033 = value;
		}

		public double Value034()
		{
			return value034;
		}

		public void SetValue034(double value)
		{
			value034 = value;
		}

		public double Value035()
		{
			return value035;
		}

		public void SetValue035(double value)
		{
			value035 = value;
		}

		public double Value036()
		{
			return value036;
		}

		public void SetValue036(double value)
		{
			value036 = value;
		}

		public double Value037()
		{
			return value037;
		}

		public void SetValue037(double value)
		{
			value037 = value;
		}

		public double Value038()
		{
			return value038;
		}

		public void SetValue038(double value)
		{
			value038 = value;
		}

		public double Value039()
		{
			return value039;
		}

		public void SetValue039(double value)
		{
			value039 = value;
		}

		public double Value040()
		{
			return value040;
		}

		public void SetValue040(double value)
		{
			value040 = value;
		}

		public double Value041()
		{
			return value041;
		}

		public void SetValue041(double value)
		{
			value041 = value;
		}

		public bool Flag06()
		{
			return flag06;
		}

		public void SetFlag06(bool value)
		{
			flag06 = value;
		}

		public bool Flag07()
		{
			return flag07;
		}

		public void SetFlag07(bool value)
		{
			flag07 = value;
		}

		/// <summary>
		/// Returns the stored list that CalcValueAt indexes from 0 to 3. It is null until
		/// SetTimeThresholds has been called.
		/// </summary>
		public ScheduleList TimeThresholds()
		{
			return timeThresholds;
		}

		/// <summary>
		/// Order matters because CalcValueAt tests entries from index 0 upward and the first
		/// covering entry wins. If an earlier entry has both limits at least as large as a later
		/// entry's, the later level can never be chosen.
		/// </summary>
		public void SetTimeThresholds(ScheduleList value)
		{
			timeThresholds = value;
		}

		public bool Flag08()
		{
			return flag08;
		}

		public void SetFlag08(bool value)
		{
			flag08 = value;
		}

		public bool Flag09()
		{
			return flag09;
		}

		public void SetFlag09(bool value)
		{
			flag09 = value;
		}

		public bool Flag10()
		{
			return flag10;
		}

		public void SetFlag10(bool value)
		{
			flag10 = value;
		}

		/// <summary>
		/// Level 1, Range2, Standard. Chosen when threshold 0 covers both times and the method is
		/// DrillingMethod.Standard.
		/// </summary>
		public double Level1Range2Standard()
		{
			return level1Range2Standard;
		}

		/// <summary>
		/// No check ties this value to the others in the table; consistency across levels is up to
		/// the caller.
		/// </summary>
		public void SetLevel1Range2Standard(double value)
		{
			level1Range2Standard = value;
		}

		public double Level1Range3Standard()
		{
			return level1Range3Standard;
		}

		public void SetLevel1Range3Standard(double value)
		{
			level1Range3Standard = value;
		}

		public double Level1Range1Standard()
		{
			return level1Range1Standard;
		}

		public void SetLevel1Range1Standard(double value)
		{
			level1Range1Standard = value;
		}

		/// <summary>
		/// Alternative counterpart of the level 1 Range2 value, chosen for any DrillingMethod other
		/// than Standard.
		/// </summary>
		public double Level1Range2Alternative()
		{
			return level1Range2Alternative;
		}

		public void SetLevel1Range2Alternative(double value)
		{
			level1Range2Alternative = value;
		}

		public double Level1Range3Alternative()
		{
			return level1Range3Alternative;
		}

		public void SetLevel1Range3Alternative(double value)
		{
			level1Range3Alternative = value;
		}

		public double Level1Range1Alternative()
		{
			return level1Range1Alternative;
		}

		public void SetLevel1Range1Alternative(double value)
		{
			level1Range1Alternative = value;
		}

		/// <summary>
		/// Level 2 getters mirror level 1. They are reached only after threshold 0 failed, or after
		/// it passed with a range no case handles, and threshold 1 then passed.
		/// </summary>
		public double Level2Range2Standard()
		{
			return level2Range2Standard;
		}

		public void SetLevel2Range2Standard(double value)
		{
			level2Range2Standard = value;
		}

		public double Level2Range3Standard()
		{
			return level2Range3Standard;
		}

		public void SetLevel2Range3Standard(double value)
		{
			level2Range3Standard = value;
		}

		public double Level2Range1Standard()
		{
			return level2Range1Standard;
		}

		public void SetLevel2Range1Standard(double value)
		{
			level2Range1Standard = value;
		}

		public double Level2Range2Alternative()
		{
			return level2Range2Alternative;
		}

		public void SetLevel2Range2Alternative(double value)
		{
			level2Range2Alternative = value;
		}

		public double Level2Range3Alternative()
		{
			return level2Range3Alternative;
		}

		public void SetLevel2Range3Alternative(double value)
		{
			level2Range3Alternative = value;
		}

		public double Level2Range1Alternative()
		{
			return level2Range1Alternative;
		}

		public void SetLevel2Range1Alternative(double value)
		{
			level2Range1Alternative = value;
		}

		/// <summary>
		/// Level 3 getters are read only when the first two threshold tests produced no result and
		/// threshold 2 covers the times.
		/// </summary>
		public double Level3Range2Standard()
		{
			return level3Range2Standard;
		}

		public void SetLevel3Range2Standard(double value)
		{
			level3Range2Standard = value;
		}

		public double Level3Range3Standard()
		{
			return level3Range3Standard;
		}

		public void SetLevel3Range3Standard(double value)
		{
			level3Range3Standard = value;
		}

		public double Level3Range1Standard()
		{
			return level3Range1Standard;
		}

		public void SetLevel3Range1Standard(double value)
		{
			level3Range1Standard = value;
		}

		public double Level3Range2Alternative()
		{
			return level3Range2Alternative;
		}

		public void SetLevel3Range2Alternative(double value)
		{
			level3Range2Alternative = value;
		}

		public double Level3Range3Alternative()
		{
			return level3Range3Alternative;
		}

		public void SetLevel3Range3Alternative(double value)
		{
			level3Range3Alternative = value;
		}

		public double Level3Range1Alternative()
		{
			return level3Range1Alternative;
		}

		public void SetLevel3Range1Alternative(double value)
		{
			level3Range1Alternative = value;
		}

		/// <summary>
		/// Level 4 is the last fallback. There is no level 5, so times beyond threshold 3 raise
		/// ArgumentOutOfRangeException instead.
		/// </summary>
		public double Level4Range2Standard()
		{
			return level4Range2Standard;
		}

		public void SetLevel4Range2Standard(double value)
		{
			level4Range2Standard = value;
		}

		public double Level4Range3Standard()
		{
			return level4Range3Standard;
		}

		public void SetLevel4Range3Standard(double value)
		{
			level4Range3Standard = value;
		}

		public double Level4Range1Standard()
		{
			return level4Range1Standard;
		}

		public void SetLevel4Range1Standard(double value)
		{
			level4Range1Standard = value;
		}

		public double Level4Range2Alternative()
		{
			return level4Range2Alternative;
		}

		public void SetLevel4Range2Alternative(double value)
		{
			level4Range2Alternative = value;
		}

		public double Level4Range3Alternative()
		{
			return level4Range3Alternative;
		}

		public void SetLevel4Range3Alternative(double value)
		{
			level4Range3Alternative = value;
		}

		public double Level4Range1Alternative()
		{
			return level4Range1Alternative;
		}

		public void SetLevel4Range1Alternative(double value)
		{
			level4Range1Alternative = value;
		}

		public double Value042()
		{
			return value042;
		}

		public void SetValue042(double value)
		{
			value042 = value;
		}

		public double Value043()
		{
			return value043;
		}

		public void SetValue043(double value)
		{
			value043 = value;
		}

		public double Value044()
		{
			return value044;
		}

		public void SetValue044(double value)
		{
			value044 = value;
		}

		public double Value045()
		{
			return value045;
		}

		public void SetValue045(double value)
		{
			value045 = value;
		}

		public double Value046()
		{
			return value046;
		}

		public void SetValue046(double value)
		{
			value046 = value;
		}

		public double Value047()
		{
			return value047;
		}

		public void SetValue047(double value)
		{
			value047 = value;
		}

		public double Value048()
		{
			return value048;
		}

		public void SetValue048(double value)
		{
			value048 = value;
		}

		public double Value049()
		{
			return value049;
		}

		public void SetValue049(double value)
		{
			value049 = value;
		}

		public double Value050()
		{
			return value050;
		}

		public void SetValue050(double value)
		{
			value050 = value;
		}

		public double Value051()
		{
			return value051;
		}

		public void SetValue051(double value)
		{
			value051 = value;
		}

		public double Value052()
		{
			return value052;
		}

		public void SetValue052(double value)
		{
			value052 = value;
		}

		public double Value053()
		{
			return value053;
		}

		public void SetValue053(double value)
		{
			value053 = value;
		}

		public double Value054()
		{
			return value054;
		}

		public void SetValue054(double value)
		{
			value054 = value;
		}

		public double Value055()
		{
			return value055;
		}

		public void SetValue055(double value)
		{
			value055 = value;
		}

		public double Value056()
		{
			return value056;
		}

		public void SetValue056(double value)
		{
			value056 = value;
		}

		public double Value057()
		{
			return value057;
		}

		public void SetValue057(double value)
		{
			value057 = value;
		}

		public double Value058()
		{
			return value058;
		}

		public void SetValue058(double value)
		{
			value058 = value;
		}

		public double Value059()
		{
			return value059;
		}

		public void SetValue059(double value)
		{
			value059 = value;
		}

		public double Value060()
		{
			return value060;
		}

		public void SetValue060(double value)
		{
			value060 = value;
		}

		public double Value061()
		{
			return value061;
		}

		public void SetValue061(double value)
		{
			value061 = value;
		}

		public double Value062()
		{
			return value062;
		}

		public void SetValue062(double value)
		{
			value062 = value;
		}

		public double Value063()
		{
			return value063;
		}

		public void SetValue063(double value)
		{
			value063 = value;
		}

		public double Value064()
		{
			return value064;
		}

		public void SetValue064(double value)
		{
			value064 = value;
		}

		public double Value065()
		{
			return value065;
		}

		public void SetValue065(double value)
		{
			value065 = value;
		}

		public double Value066()
		{
			return value066;
		}

		public void SetValue066(double value)
		{
			value066 = value;
		}

		public double Value067()
		{
			return value067;
		}

		public void SetValue067(double value)
		{
			value067 = value;
		}

		public double Value068()
		{
			return value068;
		}

		public void SetValue068(double value)
		{
			value068 = value;
		}

		/// <summary>
		/// Read by each bound method on the interpolation path as the start of the reference span.
		/// </summary>
		public double LowerReference()
		{
			return lowerReference;
		}

		/// <summary>
		/// No ordering against UpperReference is checked here; whatever pair is stored is passed
		/// straight to the interpolator.
		/// </summary>
		public void SetLowerReference(double value)
		{
			lowerReference = value;
		}

		public double Value069()
		{
			return value069;
		}

		public void SetValue069(double value)
		{
			value069 = value;
		}

		/// <summary>
		/// Used as both the lower and upper value in CalcSeventhBound, and returned directly in
		/// calculated mode.
		/// </summary>
		public double SeventhBound()
		{
			return seventhBound;
		}

		public void SetSeventhBound(double value)
		{
			seventhBound = value;
		}

		public double Value070()
		{
			return value070;
		}

		public void SetValue070(double value)
		{
			value070 = value;
		}

		public double NinthBound()
		{
			return ninthBound;
		}

		public void SetNinthBound(double value)
		{
			ninthBound = value;
		}

		/// <summary>
		/// CalcFirstBound returns this as is in calculated mode and passes it as the lower-end
		/// value otherwise.
		/// </summary>
		public double FirstBoundAtLower()
		{
			return firstBoundAtLower;
		}

		/// <summary>
		/// Changing this affects CalcFirstBound in both modes, unlike the AtUpper setter, which
		/// matters only when interpolating.
		/// </summary>
		public void SetFirstBoundAtLower(double value)
		{
			firstBoundAtLower = value;
		}

		public double ThirdBoundAtLower()
		{
			return thirdBoundAtLower;
		}

		public void SetThirdBoundAtLower(double value)
		{
			thirdBoundAtLower = value;
		}

		public double Value071()
		{
			return value071;
		}

		public void SetValue071(double value)
		{
			value071 = value;
		}

		public double FifthBoundAtLower()
		{
			return fifthBoundAtLower;
		}

		public void SetFifthBoundAtLower(double value)
		{
			fifthBoundAtLower = value;
		}

		public double Value072()
		{
			return value072;
		}

		public void SetValue072(double value)
		{
			value072 = value;
		}

		public double EighthBound()
		{
			return eighthBound;
		}

		public void SetEighthBound(double value)
		{
			eighthBound = value;
		}

		public double Value073()
		{
			return value073;
		}

		public void SetValue073(double value)
		{
			value073 = value;
		}

		public double TenthBound()
		{
			return tenthBound;
		}

		public void SetTenthBound(double value)
		{
			tenthBound = value;
		}

		public double SecondBoundAtLower()
		{
			return secondBoundAtLower;
		}

		public void SetSecondBoundAtLower(double value)
		{
			secondBoundAtLower = value;
		}

		public double FourthBoundAtLower()
		{
			return fourthBoundAtLower;
		}

		public void SetFourthBoundAtLower(double value)
		{
			fourthBoundAtLower = value;
		}

		public double Value074()
		{
			return value074;
		}

		public void SetValue074(double value)
		{
			value074 = value;
		}

		public double SixthBoundAtLower()
		{
			return sixthBoundAtLower;
		}

		public void SetSixthBoundAtLower(double value)
		{
			sixthBoundAtLower = value;
		}

		/// <summary>
		/// Only the interpolation path reads this. In calculated mode, no Calc method looks at it.
		/// </summary>
		public double UpperReference()
		{
			return upperReference;
		}

		public void SetUpperReference(double value)
		{
			upperReference = value;
		}

		public double Value075()
		{
			return value075;
		}

		public void SetValue075(double value)
		{
			value075 = value;
		}

		public double Value076()
		{
			return value076;
		}

		public void SetValue076(double value)
		{
			value076 = value;
		}

		public double Value077()
		{
			return value077;
		}

		public void SetValue077(double value)
		{
			value077 = value;
		}

		public double Value078()
		{
			return value078;
		}

		public void SetValue078(double value)
		{
			value078 = value;
		}

		/// <summary>
		/// Only CalcFirstBound reads this, and only with calculated values off.
		/// </summary>
		public double FirstBoundAtUpper()
		{
			return firstBoundAtUpper;
		}

		/// <summary>
		/// Setting this while calculated values are on has no visible effect until the mode is
		/// switched off.
		/// </summary>
		public void SetFirstBoundAtUpper(double value)
		{
			firstBoundAtUpper = value;
		}

		public double ThirdBoundAtUpper()
		{
			return thirdBoundAtUpper;
		}

		public void SetThirdBoundAtUpper(double value)
		{
			thirdBoundAtUpper = value;
		}

		public double Value079()
		{
			return value079;
		}

		public void SetValue079(double value)
		{
			value079 = value;
		}

		public double FifthBoundAtUpper()
		{
			return fifthBoundAtUpper;
		}

		public void SetFifthBoundAtUpper(double value)
		{
			fifthBoundAtUpper = value;
		}

		public double Value080()
		{
			return value080;
		}

		public void SetValue080(double value)
		{
			value080 = value;
		}

		public double Value081()
		{
			return value081;
		}

		public void SetValue081(double value)
		{
			value081 = value;
		}

		public double Value082()
		{
			return value082;
		}

		public void SetValue082(double value)
		{
			value082 = value;
		}

		public double Value083()
		{
			return value083;
		}

		public void SetValue083(double value)
		{
			value083 = value;
		}

		public double SecondBoundAtUpper()
		{
			return secondBoundAtUpper;
		}

		public void SetSecondBoundAtUpper(double value)
		{
			secondBoundAtUpper = value;
		}

		public double FourthBoundAtUpper()
		{
			return fourthBoundAtUpper;
		}

		public void SetFourthBoundAtUpper(double value)
		{
			fourthBoundAtUpper = value;
		}

		public double Value084()
		{
			return value084;
		}

		public void SetValue084(double value)
		{
			value084 = value;
		}

		public double SixthBoundAtUpper()
		{
			return sixthBoundAtUpper;
		}

		public void SetSixthBoundAtUpper(double value)
		{
			sixthBoundAtUpper = value;
		}

		public double Value085()
		{
			return value085;
		}

		public void SetValue085(double value)
		{
			value085 = value;
		}

		public double Value086()
		{
			return value086;
		}

		public void SetValue086(double value)
		{
			value086 = value;
		}

		public double Value087()
		{
			return value087;
		}

		public void SetValue087(double value)
		{
			value087 = value;
		}

		public double Value088()
		{
			return value088;
		}

		public void SetValue088(double value)
		{
			value088 = value;
		}

		public double Value089()
		{
			return value089;
		}

		public void SetValue089(double value)
		{
			value089 = value;
		}

		public double Value090()
		{
			return value090;
		}

		public void SetValue090(double value)
		{
			value090 = value;
		}

		public double Value091()
		{
			return value091;
		}

		public void SetValue091(double value)
		{
			value091 = value;
		}

		public double Value092()
		{
			return value092;
		}

		public void SetValue092(double value)
		{
			value092 = value;
		}

		public double Value093()
		{
			return value093;
		}

		public void SetValue093(double value)
		{
			value093 = value;
		}

		public double Value094()
		{
			return value094;
		}

		public void SetValue094(double value)
		{
			value094 = value;
		}

		public double Value095()
		{
			return value095;
		}

		public void SetValue095(double value)
		{
			value095 = value;
		}

		public double Value096()
		{
			return value096;
		}

		public void SetValue096(double value)
		{
			value096 = value;
		}

		public double Value097()
		{
			return value097;
		}

		public void SetValue097(double value)
		{
			value097 = value;
		}

		public double Value098()
		{
			return value098;
		}

		public void SetValue098(double value)
		{
			value098 = value;
		}

		public double Value099()
		{
			return value099;
		}

		public void SetValue099(double value)
		{
			value099 = value;
		}

		public double Value100()
		{
			return value100;
		}

		public void SetValue100(double value)
		{
			value100 = value;
		}

		public double Value101()
		{
			return value101;
		}

		public void SetValue101(double value)
		{
			value101 = value;
		}

		public double Value102()
		{
			return value102;
		}

		public void SetValue102(double value)
		{
			value102 = value;
		}

		public double Value103()
		{
			return value103;
		}

		public void SetValue103(double value)
		{
			value103 = value;
		}

		public double Value104()
		{
			return value104;
		}

		public void SetValue104(double value)
		{
			value104 = value;
		}

		public double Value105()
		{
			return value105;
		}

		public void SetValue105(double value)
		{
			value105 = value;
		}

		public double Value106()
		{
			return value106;
		}

		public void SetValue106(double value)
		{
			value106 = value;
		}

		public double Value107()
		{
			return value107;
		}

		public void SetValue107(double value)
		{
			value107 = value;
		}

		public double Value108()
		{
			return value108;
		}

		public void SetValue108(double value)
		{
			value108 = value;
		}

		public double Value109()
		{
			return value109;
		}

		public void SetValue109(double value)
		{
			value109 = value;
		}

		public double Value110()
		{
			return value110;
		}

		public void SetValue110(double value)
		{
			value110 = value;
		}

		public double Value111()
		{
			return value111;
		}

		public void SetValue111(double value)
		{
			value111 = value;
		}

		public double Value112()
		{
			return value112;
		}

		public void SetValue112(double value)
		{
			value112 = value;
		}

		public double Value113()
		{
			return value113;
		}

		public void SetValue113(double value)
		{
			value113 = value;
		}

		public double Value114()
		{
			return value114;
		}

		public void SetValue114(double value)
		{
			value114 = value;
		}

		public double Value115()
		{
			return value115;
		}

		public void SetValue115(double value)
		{
			value115 = value;
		}

		public double Value116()
		{
			return value116;
		}

		public void SetValue116(double value)
		{
			value116 = value;
		}

		public double Value117()
		{
			return value117;
		}

		public void SetValue117(double value)
		{
			value117 = value;
		}

		public double Value118()
		{
			return value118;
		}

		public void SetValue118(double value)
		{
			value118 = value;
		}

		public double Value119()
		{
			return value119;
		}

		public void SetValue119(double value)
		{
			value119 = value;
		}

		public double Value120()
		{
			return value120;
		}

		public void SetValue120(double value)
		{
			value120 = value;
		}

		public double Value121()
		{
			return value121;
		}

		public void SetValue121(double value)
		{
			value121 = value;
		}

		public double Value122()
		{
			return value122;
		}

		public void SetValue122(double value)
		{
			value122 = value;
		}

		public double Value123()
		{
			return value123;
		}

		public void SetValue123(double value)
		{
			value123 = value;
		}

		public bool Flag11()
		{
			return flag11;
		}

		public void SetFlag11(bool value)
		{
			flag11 = value;
		}

		/// <summary>
		/// Backing value for HoleDiameter. The bound and level calculations in this class do not
		/// use it.
		/// </summary>
		private double holeDiameter;

		/// <summary>
		/// Drill hole diameter; twice its value is the clearance FireProtectedElement adds below
		/// the embedment for the minimum member thickness.
		/// </summary>
		public double HoleDiameter()
		{
			return holeDiameter;
		}

		public void SetHoleDiameter(double value)
		{
			holeDiameter = value;
		}

		/// <summary>
		/// Returns the stored DrillSampleCollection, which is null until SetScheduleKind is called.
		/// </summary>
		public DrillSampleCollection ScheduleKind()
		{
			return scheduleKind;
		}

		public void SetScheduleKind(DrillSampleCollection value)
		{
			scheduleKind = value;
		}

		/// <summary>
		/// Returns the first bound for a given reference. With calculated values on, the stored
		/// lower-end value comes back. Otherwise LowerReference, UpperReference, FirstBoundAtLower,
		/// FirstBoundAtUpper and reference go to Interpolator.InterpolateBounded with a final true.
		/// CalcSecondBound to CalcSixthBound have the same shape with their own pair.
		/// </summary>
		public double CalcFirstBound(double reference)
		{
			// The mode check comes first, so the lower-end value wins whatever the reference is.
			// For example, with FirstBoundAtLower 10 and FirstBoundAtUpper 20, every reference
			// yields 10 in this mode.
			if (UseCalculatedValues())
			{
				return FirstBoundAtLower();
			}
			// The argument order is lower reference, upper reference, value at lower, value at
			// upper, point, then true. Swapping the two bound getters would attach each value to
			// the wrong end of the span.
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), FirstBoundAtLower(), FirstBoundAtUpper(), reference, true);
		}

		/// <summary>
		/// Same pattern as CalcFirstBound, using the second-bound pair.
		/// </summary>
		public double CalcSecondBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return SecondBoundAtLower();
			}
			// Reads only the second-bound pair. If this line is copied into a new method, both
			// getters must change together, or one bound's lower value ends up paired with
			// another's upper value.
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), SecondBoundAtLower(), SecondBoundAtUpper(), reference, true);
		}

		/// <summary>
		/// Same pattern, using the third-bound pair.
		/// </summary>
		public double CalcThirdBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return ThirdBoundAtLower();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), ThirdBoundAtLower(), ThirdBoundAtUpper(), reference, true);
		}

		/// <summary>
		/// Same pattern, using the fourth-bound pair.
		/// </summary>
		public double CalcFourthBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return FourthBoundAtLower();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), FourthBoundAtLower(), FourthBoundAtUpper(), reference, true);
		}

		/// <summary>
		/// Same pattern, using the fifth-bound pair.
		/// </summary>
		public double CalcFifthBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return FifthBoundAtLower();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), FifthBoundAtLower(), FifthBoundAtUpper(), reference, true);
		}

		/// <summary>
		/// Same pattern, using the sixth-bound pair; this is the last method with separate lower
		/// and upper values.
		/// </summary>
		public double CalcSixthBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return SixthBoundAtLower();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), SixthBoundAtLower(), SixthBoundAtUpper(), reference, true);
		}

		/// <summary>
		/// Passes SeventhBound as both end values, so the interpolator receives no difference
		/// between the ends. In calculated mode it returns the same field directly. CalcEighthBound
		/// to CalcTenthBound do the same with their own single field.
		/// </summary>
		public double CalcSeventhBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return SeventhBound();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), SeventhBound(), SeventhBound(), reference, true);
		}

		/// <summary>
		/// Same single-field pattern as CalcSeventhBound, using EighthBound.
		/// </summary>
		public double CalcEighthBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return EighthBound();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), EighthBound(), EighthBound(), reference, true);
		}

		/// <summary>
		/// Same single-field pattern, using NinthBound.
		/// </summary>
		public double CalcNinthBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return NinthBound();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), NinthBound(), NinthBound(), reference, true);
		}

		/// <summary>
		/// Same single-field pattern, using TenthBound.
		/// </summary>
		public double CalcTenthBound(double reference)
		{
			if (UseCalculatedValues())
			{
				return TenthBound();
			}
			return Interpolator.InterpolateBounded(LowerReference(), UpperReference(), TenthBound(), TenthBound(), reference, true);
		}

		/// <summary>
		/// Looks up a tabulated value by time pair, application range and drilling method, only in
		/// calculated mode. Thresholds are tried at indexes 0 to 3, and the first whose
		/// ShortTimeValue and LongTimeValue are both at least shortTime and longTime selects the
		/// level. Example: with thresholds (30, 60) then (60, 120), shortTime 45 and longTime 50
		/// fail entry 0 because 45 exceeds 30 and pass entry 1. With Range3 and Standard, the
		/// result is Level2Range3Standard.
		/// </summary>
		public double CalcValueAt(short shortTime, short longTime, ApplicationRange range, DrillingMethod method)
		{
			// -1.0 is returned, not thrown, in interpolation mode, so callers must test for it
			// before using the result.
			if (!UseCalculatedValues())
			{
				return -1.0;
			}
			// The Count guard keeps the indexer within the list; with an empty list, every level
			// test is skipped and the final check throws. Because of <=, a time equal to a limit
			// still passes, and both times must pass.
			if (TimeThresholds().Count > 0 && shortTime <= TimeThresholds()[0].ShortTimeValue && longTime <= TimeThresholds()[0].LongTimeValue)
			{
				// A range outside Range1, Range2 and Range3 matches no case and leaves this
				// switch, so the next threshold is tested instead of returning.
				switch (range)
				{
				case ApplicationRange.Range2:
					// Only DrillingMethod.Standard selects the Standard column; every other method
					// value takes the Alternative one.
					if (method != DrillingMethod.Standard)
					{
						return Level1Range2Alternative();
					}
					return Level1Range2Standard();
				case ApplicationRange.Range3:
					if (method != DrillingMethod.Standard)
					{
						return Level1Range3Alternative();
					}
					return Level1Range3Standard();
				case ApplicationRange.Range1:
					if (method != DrillingMethod.Standard)
					{
						return Level1Range1Alternative();
					}
					return Level1Range1Standard();
				}
			}
			// Reached when threshold 0 is missing, when it is too tight for either time, or when
			// the range matched no case above.
			if (TimeThresholds().Count > 1 && shortTime <= TimeThresholds()[1].ShortTimeValue && longTime <= TimeThresholds()[1].LongTimeValue)
			{
				switch (range)
				{
				case ApplicationRange.Range2:
					if (method != DrillingMethod.Standard)
					{
						return Level2Range2Alternative();
					}
					return Level2Range2Standard();
				case ApplicationRange.Range3:
					if (method != DrillingMethod.Standard)
					{
						return Level2Range3Alternative();
					}
					return Level2Range3Standard();
				case ApplicationRange.Range1:
					if (method != DrillingMethod.Standard)
					{
						return Level2Range1Alternative();
					}
					return Level2Range1Standard();
				}
			}
			// Third threshold, same test. A request with a handled range that an earlier entry
			// covered has already returned.
			if (TimeThresholds().Count > 2 && shortTime <= TimeThresholds()[2].ShortTimeValue && longTime <= TimeThresholds()[2].LongTimeValue)
			{
				switch (range)
				{
				case ApplicationRange.Range2:
					if (method != DrillingMethod.Standard)
					{
						return Level3Range2Alternative();
					}
					return Level3Range2Standard();
				case ApplicationRange.Range3:
					if (method != DrillingMethod.Standard)
					{
						return Level3Range3Alternative();
					}
					return Level3Range3Standard();
				case ApplicationRange.Range1:
					if (method != DrillingMethod.Standard)
					{
						return Level3Range1Alternative();
					}
					return Level3Range1Standard();
				}
			}
			// The inverse of the earlier level tests. It throws when there is no fourth entry or
			// when either time exceeds that entry's limits, so a request that fits no threshold
			// never yields a value.
			if (TimeThresholds().Count <= 3 || shortTime > TimeThresholds()[3].ShortTimeValue || longTime > TimeThresholds()[3].LongTimeValue)
			{
				// The message comes from Resources2.StringTable.DecodeString, and the same call
				// serves the default case below.
				throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1019910));
			}
			// The level 4 switch is not inside an if, so its default case catches any range the
			// three cases do not handle.
			switch (range)
			{
			case ApplicationRange.Range2:
				if (method != DrillingMethod.Standard)
				{
					return Level4Range2Alternative();
				}
				return Level4Range2Standard();
			case ApplicationRange.Range3:
				if (method != DrillingMethod.Standard)
				{
					return Level4Range3Alternative();
				}
				return Level4Range3Standard();
			case ApplicationRange.Range1:
				if (method != DrillingMethod.Standard)
				{
					return Level4Range1Alternative();
				}
				return Level4Range1Standard();
			// A range that is not handled gets here only after passing the fourth threshold test.
			// It is reported with the same exception type and message as a time that no threshold
			// covers.
			default:
				throw new ArgumentOutOfRangeException(Resources2.StringTable.DecodeString(1019910));
			}
		}
	}
}
