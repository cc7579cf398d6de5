using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;

namespace ReportBuilders {
	public partial class ReportBuilder {
		/// <summary>
		/// Encodes text for the report while passing markup through unchanged. Everything between
		/// '&lt;' and '&gt;' is copied as is, and every other character may be replaced. A null
		/// text throws, and an empty text returns an empty string.
		/// </summary>
		private static string EncodeSpecialCharacters(string text) {
			StringBuilder builder = new StringBuilder();
			// Nesting level of '<' against '>'. It is never reset, so a stray '>' drives it below
			// zero. The text after that stays encoded until enough '<' bring it above zero again.
			int depth = 0;
			for (int i = 0; i < text.Length; i++) {
				char ch = text[i];
				// The level is updated before the test below. An opening '<' is therefore already
				// inside and copied raw. A closing '>' brings the level back to 0, falls through
				// to the switch and is copied as itself, because 62 has no case.
				if (ch == 60) {
					depth++;
				} else if (ch == 62) {
					depth--;
				}
				if (depth > 0) {
					builder.Append(ch);
				} else {
					// Each listed character from 160 to 255, plus '"', is swapped for its own
					// string-table entry. 'continue' skips the general append at the end of the
					// loop body.
					switch ((int)ch) {
						case 34: // '"'
							builder.Append(Resources2.StringTable.DecodeString(1044936));
							continue;
						case 160: // '\u00a0'
							builder.Append(Resources2.StringTable.DecodeString(1044952));
							continue;
						case 161: // '¡'
							builder.Append(Resources2.StringTable.DecodeString(1044968));
							continue;
						case 162: // '¢'
							builder.Append(Resources2.StringTable.DecodeString(1044986));
							continue;
						case 163: // '£'
							builder.Append(Resources2.StringTable.DecodeString(1045002));
							continue;
						case 164: // '¤'
							builder.Append(Resources2.StringTable.DecodeString(1045020));
							continue;
						case 165: // '¥'
							builder.Append(Resources2.StringTable.DecodeString(1045040));
							continue;
						case 166: // '¦'
							builder.Append(Resources2.StringTable.DecodeString(1045054));
							continue;
						case 167: // '§'
							builder.Append(Resources2.StringTable.DecodeString(1045074));
							continue;
						case 168: // '¨'
							builder.Append(Resources2.StringTable.DecodeString(1045090));
							continue;
						case 169: // '©'
							builder.Append(Resources2.StringTable.DecodeString(1045104));
							continue;
						case 170: // 'ª'
							builder.Append(Resources2.StringTable.DecodeString(1045120));
							continue;
						case 171: // '«'
							builder.Append(Resources2.StringTable.DecodeString(1045136));
							continue;
						case 172: // '¬'
							builder.Append(Resources2.StringTable.DecodeString(1045154));
							continue;
						case 173: // '\u00ad'
							builder.Append(Resources2.StringTable.DecodeString(1045168));
							continue;
						case 174: // '®'
							builder.Append(Resources2.StringTable.DecodeString(1045182));
							continue;
						case 175: // '¯'
							builder.Append(Resources2.StringTable.DecodeString(1045196));
							continue;
						case 176: // '°'
							builder.Append(Resources2.StringTable.DecodeString(1045212));
							continue;
						case 177: // '±'
							builder.Append(Resources2.StringTable.DecodeString(1045226));
							continue;
						case 178: // '²'
							builder.Append(Resources2.StringTable.DecodeString(1045246));
							continue;
						case 179: // '³'
							builder.Append(Resources2.StringTable.DecodeString(1045262));
							continue;
						case 180: // '´'
							builder.Append(Resources2.StringTable.DecodeString(1045278));
							continue;
						case 181: // 'µ'
							builder.Append(Resources2.StringTable.DecodeString(1045296));
							continue;
						case 182: // '¶'
							builder.Append(Resources2.StringTable.DecodeString(1045314));
							continue;
						case 183: // '·'
							builder.Append(Resources2.StringTable.DecodeString(1045330));
							continue;
						case 184: // '¸'
							builder.Append(Resources2.StringTable.DecodeString(1045350));
							continue;
						case 185: // '¹'
							builder.Append(Resources2.StringTable.DecodeString(1045368));
							continue;
						case 186: // 'º'
							builder.Append(Resources2.StringTable.DecodeString(1045384));
							continue;
						case 187: // '»'
							builder.Append(Resources2.StringTable.DecodeString(1045400));
							continue;
						case 188: // '¼'
							builder.Append(Resources2.StringTable.DecodeString(1045418));
							continue;
						case 189: // '½'
							builder.Append(Resources2.StringTable.DecodeString(1045438));
							continue;
						case 190: // '¾'
							builder.Append(Resources2.StringTable.DecodeString(1045458));
							continue;
						case 191: // '¿'
							builder.Append(Resources2.StringTable.DecodeString(1045478));
							continue;
						case 192: // 'À'
							builder.Append(Resources2.StringTable.DecodeString(1045498));
							continue;
						case 193: // 'Á'
							builder.Append(Resources2.StringTable.DecodeString(1045518));
							continue;
						case 194: // 'Â'
							builder.Append(Resources2.StringTable.DecodeString(1045538));
							continue;
						case 195: // 'Ã'
							builder.Append(Resources2.StringTable.DecodeString(1045556));
							continue;
						case 196: // 'Ä'
							builder.Append(Resources2.StringTable.DecodeString(1045576));
							continue;
						case 197: // 'Å'
							builder.Append(Resources2.StringTable.DecodeString(1045592));
							continue;
						case 198: // 'Æ'
							builder.Append(Resources2.StringTable.DecodeString(1045610));
							continue;
						case 199: // 'Ç'
							builder.Append(Resources2.StringTable.DecodeString(1045628));
							continue;
						case 200: // 'È'
							builder.Append(Resources2.StringTable.DecodeString(1045648));
							continue;
						case 201: // 'É'
							builder.Append(Resources2.StringTable.DecodeString(1045668));
							continue;
						case 202: // 'Ê'
							builder.Append(Resources2.StringTable.DecodeString(1045688));
							continue;
						case 203: // 'Ë'
							builder.Append(Resources2.StringTable.DecodeString(1045706));
							continue;
						case 204: // 'Ì'
							builder.Append(Resources2.StringTable.DecodeString(1045722));
							continue;
						case 205: // 'Í'
							builder.Append(Resources2.StringTable.DecodeString(1045742));
							continue;
						case 206: // 'Î'
							builder.Append(Resources2.StringTable.DecodeString(1045762));
							continue;
						case 207: // 'Ï'
							builder.Append(Resources2.StringTable.DecodeString(1045780));
							continue;
						case 208: // 'Ð'
							builder.Append(Resources2.StringTable.DecodeString(1045796));
							continue;
						case 209: // 'Ñ'
							builder.Append(Resources2.StringTable.DecodeString(1045810));
							continue;
						case 210: // 'Ò'
							builder.Append(Resources2.StringTable.DecodeString(1045830));
							continue;
						case 211: // 'Ó'
							builder.Append(Resources2.StringTable.DecodeString(1045850));
							continue;
						case 212: // 'Ô'
							builder.Append(Resources2.StringTable.DecodeString(1045870));
							continue;
						case 213: // 'Õ'
							builder.Append(Resources2.StringTable.DecodeString(1045888));
							continue;
						case 214: // 'Ö'
							builder.Append(Resources2.StringTable.DecodeString(1045908));
							continue;
						case 215: // '×'
							builder.Append(Resources2.StringTable.DecodeString(1045924));
							continue;
						case 216: // 'Ø'
							builder.Append(Resources2.StringTable.DecodeString(1045942));
							continue;
						case 217: // 'Ù'
							builder.Append(Resources2.StringTable.DecodeString(1045962));
							continue;
						case 218: // 'Ú'
							builder.Append(Resources2.StringTable.DecodeString(1045982));
							continue;
						case 219: // 'Û'
							builder.Append(Resources2.StringTable.DecodeString(1046002));
							continue;
						case 220: // 'Ü'
							builder.Append(Resources2.StringTable.DecodeString(1046020));
							continue;
						case 221: // 'Ý'
							builder.Append(Resources2.StringTable.DecodeString(1046036));
							continue;
						case 222: // 'Þ'
							builder.Append(Resources2.StringTable.DecodeString(1046056));
							continue;
						case 223: // 'ß'
							builder.Append(Resources2.StringTable.DecodeString(1046074));
							continue;
						case 224: // 'à'
							builder.Append(Resources2.StringTable.DecodeString(1046092));
							continue;
						case 225: // 'á'
							builder.Append(Resources2.StringTable.DecodeString(1046112));
							continue;
						case 226: // 'â'
							builder.Append(Resources2.StringTable.DecodeString(1046132));
							continue;
						case 227: // 'ã'
							builder.Append(Resources2.StringTable.DecodeString(1046150));
							continue;
						case 228: // 'ä'
							builder.Append(Resources2.StringTable.DecodeString(1046170));
							continue;
						case 229: // 'å'
							builder.Append(Resources2.StringTable.DecodeString(1046186));
							continue;
						case 230: // 'æ'
							builder.Append(Resources2.StringTable.DecodeString(1046204));
							continue;
						case 231: // 'ç'
							builder.Append(Resources2.StringTable.DecodeString(1046222));
							continue;
						case 232: // 'è'
							builder.Append(Resources2.StringTable.DecodeString(1046242));
							continue;
						case 233: // 'é'
							builder.Append(Resources2.StringTable.DecodeString(1046262));
							continue;
						case 234: // 'ê'
							builder.Append(Resources2.StringTable.DecodeString(1046282));
							continue;
						case 235: // 'ë'
							builder.Append(Resources2.StringTable.DecodeString(1046300));
							continue;
						case 236: // 'ì'
							builder.Append(Resources2.StringTable.DecodeString(1046316));
							continue;
						case 237: // 'í'
							builder.Append(Resources2.StringTable.DecodeString(1046336));
							continue;
						case 238: // 'î'
							builder.Append(Resources2.StringTable.DecodeString(1046356));
							continue;
						case 239: // 'ï'
							builder.Append(Resources2.StringTable.DecodeString(1046374));
							continue;
						case 240: // 'ð'
							builder.Append(Resources2.StringTable.DecodeString(1046390));
							continue;
						case 241: // 'ñ'
							builder.Append(Resources2.StringTable.DecodeString(1046404));
							continue;
						case 242: // 'ò'
							builder.Append(Resources2.StringTable.DecodeString(1046424));
							continue;
						case 243: // 'ó'
							builder.Append(Resources2.StringTable.DecodeString(1046444));
							continue;
						case 244: // 'ô'
							builder.Append(Resources2.StringTable.DecodeString(1046464));
							continue;
						case 245: // 'õ'
							builder.Append(Resources2.StringTable.DecodeString(1046482));
							continue;
						case 246: // 'ö'
							builder.Append(Resources2.StringTable.DecodeString(1046502));
							continue;
						case 247: // '÷'
							builder.Append(Resources2.StringTable.DecodeString(1046518));
							continue;
						case 248: // 'ø'
							builder.Append(Resources2.StringTable.DecodeString(1046538));
							continue;
						case 249: // 'ù'
							builder.Append(Resources2.StringTable.DecodeString(1046558));
							continue;
						case 250: // 'ú'
							builder.Append(Resources2.StringTable.DecodeString(1046578));
							continue;
						case 251: // 'û'
							builder.Append(Resources2.StringTable.DecodeString(1046598));
							continue;
						case 252: // 'ü'
							builder.Append(Resources2.StringTable.DecodeString(1046616));
							continue;
						case 253: // 'ý'
							builder.Append(Resources2.StringTable.DecodeString(1046632));
							continue;
						case 254: // 'þ'
							builder.Append(Resources2.StringTable.DecodeString(1046652));
							continue;
						case 255: // 'ÿ'
							builder.Append(Resources2.StringTable.DecodeString(1046670));
							continue;
					}
					// Characters up to 255 with no case, such as plain ASCII, '&' and '\'', are
					// copied unchanged. Anything above 255 becomes one fixed table string followed
					// by its decimal code, so 'Ω' (937) ends in "937". A surrogate pair is split
					// into two such numbers, one per UTF-16 half.
					builder.Append((int)ch <= 255 ? ch.ToString() : Resources2.StringTable.DecodeString(1046686) + ((int)ch).ToString());
				}
			}
			return builder.ToString();
		}
		public delegate string ContentProvider();
		private string BuildFullText() {
			// Full version. The sections are joined in this fixed order, so reordering the terms
			// reorders the printed report. It shares the header and template with the short
			// version.
			return FillTwoValues(Settings().Invoke(22193L), Settings().Invoke(22194L)) + LoadTemplate() + BuildCombinedReport() + BuildFullReport6() + BuildFullReport2() + BuildDistanceWarning() + BuildFullReport5() + BuildFullReport3();
		}
		private string BuildShortText() {
			// Short version. It uses the same header and template as the full version, followed by
			// its own smaller set of sections.
			return FillTwoValues(Settings().Invoke(22193L), Settings().Invoke(22194L)) + LoadTemplate() + BuildDocument() + BuildCombinedReport2() + BuildFullReport4();
		}
		private string GetDefaultText() {
			return ReportTitle();
		}
		public delegate bool BoolGetter();
		/// <summary>
		/// Hand-written iterator over all design cases. It first yields every entry of
		/// TensionCases(), then every entry of ShearCases(), both as AnchorDesignBase. Each list is
		/// read once through its enumerator, so changing a list while iterating fails in its
		/// MoveNext. States: -2 is a fresh enumerable, 0 is ready to start, -3 and 1 are inside the
		/// first list, -4 and 2 are inside the second list, and -1 is finished.
		/// </summary>
		private sealed class PartEnumerator : IEnumerable, IEnumerable<AnchorDesignMethods.AnchorDesignBase>, IEnumerator<AnchorDesignMethods.AnchorDesignBase>, IEnumerator, IDisposable {
			private int state;
			private AnchorDesignMethods.AnchorDesignBase current;
			private int initialThreadId;
			public ReportBuilder owner;
			private List<DowelAnchorDesign.DowelDesignCalculation>.Enumerator firstEnumerator;
			private List<AnchorModels.DowelShearCheck>.Enumerator secondEnumerator;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			public PartEnumerator(int initialState) {
				state = initialState;
				initialThreadId = Environment.CurrentManagedThreadId;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			void IDisposable.Dispose() {
				// Only the list enumerator that is currently open is disposed. In states 0, -1 and
				// -2 nothing is open.
				switch (state) {
					case -3:
					case 1:
						DisposeFirstEnumerator();
						break;
					case -4:
					case 2:
						DisposeSecondEnumerator();
						break;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			bool IEnumerator.MoveNext() {
				bool completed = false;
				try {
					ReportBuilder builder = owner;
					// States 1 and 2 mean a value was just yielded. They return to the matching
					// "running" state and resume the loop that produced it.
					switch (state) {
						case 0:
							state = -1;
							// State is -1 while the list is fetched. If TensionCases() throws, the
							// finally block then has nothing to dispose.
							firstEnumerator = builder.TensionCases().GetEnumerator();
							state = -3;
							break;
						case 1:
							state = -3;
							break;
						case 2:
							state = -4;
							break;
						default:
							completed = true;
							return false;
					}
					if (state == -3) {
						if (firstEnumerator.MoveNext()) {
							DowelAnchorDesign.DowelDesignCalculation calculation = firstEnumerator.Current;
							current = calculation;
							state = 1;
							completed = true;
							return true;
						}
						// The first list is exhausted, so it is closed before the second list is
						// opened. At most one enumerator is ever held.
						DisposeFirstEnumerator();
						firstEnumerator = default(List<DowelAnchorDesign.DowelDesignCalculation>.Enumerator);
						secondEnumerator = builder.ShearCases().GetEnumerator();
						state = -4;
					}
					if (secondEnumerator.MoveNext()) {
						AnchorModels.DowelShearCheck check = secondEnumerator.Current;
						current = check;
						state = 2;
						completed = true;
						return true;
					}
					DisposeSecondEnumerator();
					secondEnumerator = default(List<AnchorModels.DowelShearCheck>.Enumerator);
					completed = true;
					return false;
				}
				finally {
					// An exception left MoveNext without a normal return. Disposing here releases
					// whichever list enumerator is still open.
					if (!completed) {
						((IDisposable)this).Dispose();
					}
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void DisposeFirstEnumerator() {
				// State drops to -1 before disposing. A second Dispose call therefore does
				// nothing.
				state = -1;
				firstEnumerator.Dispose();
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			private void DisposeSecondEnumerator() {
				state = -1;
				secondEnumerator.Dispose();
			}

			AnchorDesignMethods.AnchorDesignBase IEnumerator<AnchorDesignMethods.AnchorDesignBase>.Current {
				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				get {
					return current;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			void IEnumerator.Reset() {
				// Restarting is not supported. Call GetEnumerator again to get a new pass.
				throw new NotSupportedException();
			}

			object IEnumerator.Current {
				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				get {
					return current;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			IEnumerator<AnchorDesignMethods.AnchorDesignBase> IEnumerable<AnchorDesignMethods.AnchorDesignBase>.GetEnumerator() {
				PartEnumerator enumerator;
				// The enumerable object is reused as its own enumerator only for the first call on
				// the creating thread. Every other call gets a fresh instance bound to the same
				// owner, so parallel or repeated passes do not share state.
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId) {
					state = 0;
					enumerator = this;
				}
				else {
					enumerator = new PartEnumerator(0);
					enumerator.owner = owner;
				}
				return enumerator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator() {
				return ((IEnumerable<AnchorDesignMethods.AnchorDesignBase>)this).GetEnumerator();
			}
		}

		/// <summary>
		/// Iterator that yields one BoundingBox per group index, from 0 to GroupCount - 1, built
		/// from the parallel arrays of one design. Each array must hold at least GroupCount
		/// entries, or indexing throws. A GroupCount of 0 yields nothing.
		/// </summary>
		private sealed class CellEnumerator : IEnumerable, IEnumerable<Geometry4.BoundingBox>, IEnumerator<Geometry4.BoundingBox>, IEnumerator, IDisposable {
			private int state;
			private Geometry4.BoundingBox current;
			private int initialThreadId;
			private AnchorDesignMethods.AnchorDesignBase data;
			public AnchorDesignMethods.AnchorDesignBase source;
			private int index;
			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			public CellEnumerator(int initialState) {
				state = initialState;
				initialThreadId = Environment.CurrentManagedThreadId;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			void IDisposable.Dispose() {
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			bool IEnumerator.MoveNext() {
				switch (state) {
					case 0:
						state = -1;
						// State is set to -1 while a value is being computed. An exception here
						// leaves the iterator finished rather than resumable.
						index = 0;
						break;
					case 1:
						state = -1;
						index++;
						break;
					default:
						return false;
				}
				// GroupCount is read again on every step, so a change to it during iteration
				// changes how many items are yielded.
				if (index < data.GroupCount) {
					// The first value comes from Ze_Abstand when Abstandsmontage_vorhanden is set,
					// and from Spacings otherwise. The other three values always come from the
					// same index. For example, with GroupCount 2 the items use index 0 and then
					// index 1.
					current = new Geometry4.BoundingBox(data.Abstandsmontage_vorhanden ? data.Ze_Abstand[index] : data.Spacings[index], data.Eccentricities[index], data.ForcesX[index], data.ForcesY[index]);
					state = 1;
					return true;
				}
				return false;
			}

			Geometry4.BoundingBox IEnumerator<Geometry4.BoundingBox>.Current {
				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				get {
					return current;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			void IEnumerator.Reset() {
				throw new NotSupportedException();
			}

			object IEnumerator.Current {
				[MethodImpl(MethodImplOptions.NoInlining)]
				[DebuggerHidden]
				get {
					return current;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			IEnumerator<Geometry4.BoundingBox> IEnumerable<Geometry4.BoundingBox>.GetEnumerator() {
				CellEnumerator enumerator;
				// This reuses the same rule as PartEnumerator. Whether it reuses itself or creates
				// a new instance, the enumerator copies 'source' into 'data' at this point.
				// Setting 'source' after GetEnumerator does not affect a pass already started.
				if (state == -2 && initialThreadId == Environment.CurrentManagedThreadId) {
					state = 0;
					enumerator = this;
				}
				else {
					enumerator = new CellEnumerator(0);
				}
				enumerator.data = source;
				return enumerator;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			[DebuggerHidden]
			IEnumerator IEnumerable.GetEnumerator() {
				return ((IEnumerable<Geometry4.BoundingBox>)this).GetEnumerator();
			}
		}
	}
}
