/*
 * Refreshes the matching axis, load or moment display when a property-change notification arrives,
 * and holds a nested factory that builds 3D points on a plane at a fixed depth. Each factory point
 * takes its X from the owner's marginA plus a sum, or a half, of values read from a SparseSample.
 * Its Y is the owner's bottomOffset plus the same kind of offset. Its Z is always the owner's
 * gapC. The factory reads the owner's fields on every call and keeps nothing between calls, so
 * each point reflects the owner's current values and both factory fields must be set before any
 * point method runs.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using devDept.Geometry;
namespace AnchorPlateDrawing {
	internal partial class AnchorPlateWorkUnit : devDept.Eyeshot.WorkUnit {
		/// <summary>
		/// Compares the changed property's name against eight strings, each looked up from the
		/// string table by a numeric key, and runs the first matching visibility update with true.
		/// At most one update runs per event. A name that matches none of the eight changes
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
			string propertyName = e.PropertyName;
			// C# string == compares the text ordinally rather than by reference. Each key is
			// decoded again on every call, and the chain stops at the first equal string.
			if (propertyName == Resources2.StringTable.DecodeString(359590)) { UpdateAxisXYZPlusVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359630)) { UpdateAxisXYMinusVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359670)) { UpdateLoadXVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359698)) { UpdateLoadYVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359726)) { UpdateLoadZVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359754)) { UpdateMomentXVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359786)) { UpdateMomentYVisibility(true); }
			else if (propertyName == Resources2.StringTable.DecodeString(359818)) { UpdateMomentZVisibility(true); }
		}
		/// <summary>
		/// Has no constructor, so the creator must assign Owner and spacings. A PatternPoint call
		/// with Owner unset throws NullReferenceException when it reads marginA. Every method
		/// builds a new Point3D, so callers never share one returned point with another call.
		/// </summary>
		private sealed class PointFactory {
			/// <summary>
			/// Supplies marginA, bottomOffset and gapC at call time. Changing them on the owner
			/// moves every later point without rebuilding the factory.
			/// </summary>
			public AnchorPlateWorkUnit Owner;
			/// <summary>
			/// Supplies the step values. X offsets are built from FirstValue to FifthValue and
			/// FirstHalfTotal, and Y offsets from SixthValue to TenthValue. PatternPoint05 and 06
			/// are the exceptions in Y and use half of FirstValue. PatternPoint39 and 40 are the
			/// exceptions in X and use half of SixthValue.
			/// </summary>
			public SparseSampling.SparseSample spacings;
			/// <summary>
			/// NoInlining stops the JIT from inlining the method, so each point stays a separate
			/// call. This attribute is repeated on every PatternPoint method.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint01() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint02() { return new Point3D(Owner.marginA, Owner.bottomOffset + 0.5 * spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint03() { return new Point3D(Owner.marginA, Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			/// <summary>
			/// Top of the first cell. With marginA 10, bottomOffset 5, gapC 2, FirstValue 100 and
			/// SixthValue 80 this gives (110, 85, 2). PatternPoint10, 20, 36 and 52 give the same
			/// point.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint04() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint05() { return new Point3D(Owner.marginA, Owner.bottomOffset + 0.5 * spacings.FirstValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint06() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + 0.5 * spacings.FirstValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint07() { return new Point3D(Owner.marginA, Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint08() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + 0.5 * spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint09() { return new Point3D(Owner.marginA, Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint10() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint11() { return new Point3D(Owner.marginA, Owner.bottomOffset + 0.5 * spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint12() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint13() { return new Point3D(Owner.marginA, Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint14() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint15() { return new Point3D(Owner.marginA, Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint16() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint17() { return new Point3D(Owner.marginA, Owner.bottomOffset + 0.5 * spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint18() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint19() { return new Point3D(Owner.marginA, Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint20() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint21() { return new Point3D(Owner.marginA, Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint22() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint23() { return new Point3D(Owner.marginA, Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint24() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint25() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint26() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue(), Owner.bottomOffset + 0.5 * spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint27() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint28() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint29() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint30() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue() + spacings.ThirdValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint31() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue() + spacings.ThirdValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint32() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue() + spacings.ThirdValue() + spacings.FourthValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint33() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue() + spacings.ThirdValue() + spacings.FourthValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint34() { return new Point3D(Owner.marginA + spacings.FirstValue() + spacings.SecondValue() + spacings.ThirdValue() + spacings.FourthValue() + spacings.FifthValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint35() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint36() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint37() { return new Point3D(Owner.marginA + 0.5 * spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint38() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint39() { return new Point3D(Owner.marginA + 0.5 * spacings.SixthValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint40() { return new Point3D(Owner.marginA + 0.5 * spacings.SixthValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint41() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint42() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint43() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint44() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint45() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint46() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint47() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint48() { return new Point3D(Owner.marginA + 0.5 * spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint49() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint50() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint51() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint52() { return new Point3D(Owner.marginA + spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint53() { return new Point3D(Owner.marginA + 0.5 * spacings.FirstValue(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint54() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint55() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint56() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint57() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset, Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint58() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint59() { return new Point3D(Owner.marginA + 0.5 * spacings.FirstValue(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint60() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint61() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint62() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint63() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint64() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue() + spacings.EighthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint65() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue() + spacings.EighthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint66() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue() + spacings.EighthValue() + spacings.NinthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint67() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue() + spacings.EighthValue() + spacings.NinthValue(), Owner.gapC); }
			[MethodImpl(MethodImplOptions.NoInlining)]
			internal Point3D PatternPoint68() { return new Point3D(Owner.marginA + spacings.FirstHalfTotal(), Owner.bottomOffset + spacings.SixthValue() + spacings.SeventhValue() + spacings.EighthValue() + spacings.NinthValue() + spacings.TenthValue(), Owner.gapC); }
		}
	}
}
