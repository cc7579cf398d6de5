/*
 * Fills in and reveals read-outs on a DevExpress layout panel from values that callers pass in.
 * Each public method first forces MainGroup visible and expanded, and often DetailsGroup or
 * DifferenceGroup as well, then makes one layout item visible and sets its text. Numeric inputs
 * are converted through UnitConversions with the shared Units.Unit setting, formatted with its
 * precision, and combined with a unit label, localized text from the localizer field and decoded
 * string-table fragments. Several methods also store a value in a button's Tag. No method here
 * hides anything, so items revealed by earlier calls stay visible and repeated calls only change
 * texts and tags.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using Units;

namespace App.Measurement.Views {
    public partial class MeasurementPanel : DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// NoInlining asks the JIT never to inline this method into its callers, so it always runs
        /// as its own stack frame; the same attribute sits on every method below. This method shows
        /// a pressure range on topStressLabel inside DetailsGroup and sets no button Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowPressureRange(double a, double b) {
            // Forcing MainGroup open on every call means a caller needs no separate step to reveal
            // the panel, whatever visibility or expansion state it was left in.
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
			
            DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DetailsGroup.Expanded = true;
			
            summaryItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			
			// The format string is three decoded fragments joined together, and the middle one is
			// picked by the sign of a: a = 5 takes fragment 988350, while a = 0 or a = -2 takes
			// 988344. The arguments are a and b, each passed through ToDensityUnit with Units.Unit
			// and formatted with PrecisionPressure, followed by the Pressure unit label. The
			// result is appended to the localized prefix 26475. Only a is tested, so the sign of b
			// never changes the wording.
			this.topStressLabel.Text = localizer.GetText(26475) + string.Format(Resources2.StringTable.DecodeString(988202) + (a > 0 ? Resources2.StringTable.DecodeString(988350) : Resources2.StringTable.DecodeString(988344)) + Resources2.StringTable.DecodeString(988356), 
					UnitConversions.ToDensityUnit(a, Units.Unit).ToString(Units.Unit.PrecisionPressure), UnitConversions.ToDensityUnit(b, Units.Unit).ToString(Units.Unit.PrecisionPressure), Units.Unit.Pressure);

        }
		
        /// <summary>
        /// Shows one length on valueItem inside DifferenceGroup and keeps the input on copyButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthA(double a) {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
			
            DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DifferenceGroup.Expanded = true;
			
            valueItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The localized text from GetState() is concatenated with a decoded suffix, and the
            // whole string is used as the format string. Any literal brace in either part must
            // therefore be doubled, or String.Format throws FormatException. The arguments are a,
            // converted by NormalizeToMetric with Units.Unit and formatted with PrecisionLength,
            // then the Length unit label.
            this.valueItem.Text = string.Format(localizer.GetState().GetText(26218) + Resources2.StringTable.DecodeString(988488),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
            // Tag receives the raw a boxed as a double, not the converted or formatted text. Code
            // that reads copyButton.Tag must unbox a double and apply its own conversion: for a =
            // 12.5 the Tag holds 12.5 whatever unit the label shows.
            copyButton.Tag = a;
        }
        /// <summary>
        /// Same steps as ShowLengthA with localized text 26217, writing rangeItem and storing a on
        /// clearButton.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthB(double a) {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
			
            DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DifferenceGroup.Expanded = true;
			
            rangeItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.rangeItem.Text = string.Format(localizer.GetState().GetText(26217) + Resources2.StringTable.DecodeString(988596),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			      
            clearButton.Tag = a;
        }
        /// <summary>
        /// Shows an integer count with only MainGroup opened. Visibility is set on ratioItem, while
        /// the text goes to ratioLabel, a separate control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowCount2(int a) {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            ratioItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The localized text itself is the format string, with a as its only argument,
            // formatted under the current culture's rules.
            ratioLabel.Text = String.Format(localizer.GetState().GetText(26402), a);
        }

        /// <summary>
        /// Same pattern as ShowLengthA using text 26216 for highItem, storing a on addButton.Tag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowLengthC(double a)
        {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
			
            DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DifferenceGroup.Expanded = true;
			
            highItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.highItem.Text = string.Format(localizer.GetState().GetText(26216) + Resources2.StringTable.DecodeString(988704),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
            addButton.Tag = a;
        }

        /// <summary>
        /// Text 26215 on hintItem, with a stored on moveUpButton.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthD(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DifferenceGroup.Expanded = true;
			
			hintItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.hintItem.Text = string.Format(localizer.GetState().GetText(26215) + Resources2.StringTable.DecodeString(988814),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			moveUpButton.Tag = a;
			
		}
        /// <summary>
        /// Text 26214 on printItem, with a stored on previewButton.Tag. ShowLengthRange also writes
        /// printItem, so whichever of the two runs last decides its text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthE(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DifferenceGroup.Expanded = true;
			
			printItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.printItem.Text = string.Format(localizer.GetState().GetText(26214) + Resources2.StringTable.DecodeString(988924),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			previewButton.Tag = a;
			
		}
        /// <summary>
        /// Writes the same printItem as ShowLengthE, but with a pair of lengths instead of one. No
        /// Tag is set, so previewButton keeps whatever ShowLengthE last stored there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthRange(double a, double b) {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
			
            DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DifferenceGroup.Expanded = true;
			
            printItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Unlike the single-length methods, the localized prefix 26445 is concatenated outside
            // String.Format, so only the decoded fragment is parsed for placeholders. With a = 1
            // and b = 4, each value is converted and formatted separately and kept in the order
            // passed, followed by the Length label.
            printItem.Text = localizer.GetText(26445) + string.Format(Resources2.StringTable.DecodeString(989078), 
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), 
					UnitConversions.NormalizeToMetric(b, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			
		}
        /// <summary>
        /// Shows the fixed text 26213 on closeItem in DifferenceGroup, with no value and no Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowMessageA(){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DifferenceGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DifferenceGroup.Expanded = true;
			
			closeItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.closeItem.Text = localizer.GetState().GetText(26213);
			
			
		}

        /// <summary>
        /// DetailsGroup counterpart of ShowLengthA: it uses the same localized text 26218 but
        /// writes unitItem and stores a on exportButton.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthF(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DetailsGroup.Expanded = true;
			
			unitItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.unitItem.Text = string.Format(localizer.GetState().GetText(26218) + Resources2.StringTable.DecodeString(989380),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			exportButton.Tag = a;
			
		}
        /// <summary>
        /// Text 26217 on lowItem, with a stored on saveButton.Tag, mirroring ShowLengthB in the
        /// other group.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthG(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DetailsGroup.Expanded = true;
			
			lowItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.lowItem.Text = string.Format(localizer.GetState().GetText(26217) + Resources2.StringTable.DecodeString(989488),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			saveButton.Tag = a;
			
		}
        /// <summary>
        /// Text 26216 on deltaItem, with a stored on removeButton.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthH(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DetailsGroup.Expanded = true;
			
			deltaItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.deltaItem.Text = string.Format(localizer.GetState().GetText(26216) + Resources2.StringTable.DecodeString(989596),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			removeButton.Tag = a;
			
		}
        /// <summary>
        /// Text 26215 on resultItem, with a stored on moveDownButton.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthI(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DetailsGroup.Expanded = true;
			
			resultItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.resultItem.Text = string.Format(localizer.GetState().GetText(26215) + Resources2.StringTable.DecodeString(989706),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			moveDownButton.Tag = a;
			
		}
        /// <summary>
        /// Text 26214 on previewItem, with a stored on printButton.Tag. ShowLengthRangeAlt writes
        /// the same item, so the later call wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthJ(double a){
			
			MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
			
			DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			DetailsGroup.Expanded = true;
			
			previewItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.previewItem.Text = string.Format(localizer.GetState().GetText(26214) + Resources2.StringTable.DecodeString(989816),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			     
			printButton.Tag = a;
			
		}
        /// <summary>
        /// DetailsGroup twin of ShowLengthRange: it builds the same kind of two-value text on
        /// previewItem and sets no Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowLengthRangeAlt(double a, double b) {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DetailsGroup.Expanded = true;
            previewItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.previewItem.Text = localizer.GetText(26445) + string.Format(Resources2.StringTable.DecodeString(989970),
					UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), 
					UnitConversions.NormalizeToMetric(b, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
			
		}
        /// <summary>
        /// Same localized text 26213 as ShowMessageA, but shown on noteItem in DetailsGroup.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowMessageB() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            DetailsGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            DetailsGroup.Expanded = true;
            noteItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // String.Format with no arguments still parses the text, so doubled braces become
            // single ones and a lone brace throws FormatException. The same holds for the similar
            // calls below.
            this.noteItem.Text = String.Format(localizer.GetState().GetText(26213));
        }
        /// <summary>
        /// ShowMessageC and ShowValueMessage both write valueLabel after revealing
        /// formulaLabelItem, so the later call replaces the other's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowMessageC() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            formulaLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.valueLabel.Text = localizer.GetState().GetText(26401);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowValueMessage(double a) {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            formulaLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The prefix comes from localizer.GetText rather than GetState().GetText and is
            // prepended outside String.Format. The single value is converted and formatted as in
            // the length methods.
            this.valueLabel.Text = localizer.GetText(26452) + String.Format(Resources2.StringTable.DecodeString(990272), UnitConversions.NormalizeToMetric(a, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);
        }
        /// <summary>
        /// Unlike the length methods, closeButton.Tag here gets a decoded string rather than a
        /// double. A handler reading it must therefore check the type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowMessageD() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            barItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.barItem.Text = String.Format(localizer.GetState().GetText(26212));
			closeButton.Tag = Resources2.StringTable.DecodeString(990380);
        }
        /// <summary>
        /// Same shape as ShowMessageD: text 26211 on undoItem, with a decoded string stored on
        /// undoButton.Tag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowMessageE() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            undoItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.undoItem.Text = String.Format(localizer.GetState().GetText(26211));
            undoButton.Tag = Resources2.StringTable.DecodeString(990418);
        }
        /// <summary>
        /// Each ShowStatus method opens only MainGroup, reveals one layout item and sets a separate
        /// label control's text from a single localized entry; here the entry is 26210.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowStatusA() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            hintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.hintLabel.Text = String.Format(localizer.GetState().GetText(26210));
        }
        /// <summary>
        /// Text 26390 on unitLabel, revealed through unitLabelItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowStatusB() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            unitLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.unitLabel.Text = String.Format(localizer.GetState().GetText(26390));
        }

        /// <summary>
        /// Text 26208 on minLabel, revealed through minItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ShowStatusC()
        {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            minItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.minLabel.Text = String.Format(localizer.GetState().GetText(26208));
        }
        /// <summary>
        /// Text 26207 on maxLabel, revealed through maxItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowStatusD() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            MainGroup.Expanded = true;
            maxItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.maxLabel.Text = String.Format(localizer.GetState().GetText(26207));
        }
        /// <summary>
        /// Text 26206 on noteLabel, revealed through noteLabelItem. noteLabel is a different field
        /// from the noteItem filled by ShowMessageB.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowStatusE() {
            MainGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			MainGroup.Expanded = true;
            noteLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.noteLabel.Text = String.Format(localizer.GetState().GetText(26206));
		}

    }
}
