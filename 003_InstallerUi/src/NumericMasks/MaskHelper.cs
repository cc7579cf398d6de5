namespace NumericMasks
{
    #region using

	using System;
	

	#endregion

	public static partial class MaskHelper
	{
        #region Members

        // masks
        /// <summary>Optional decimal separator</summary>
        public const string OptionalSeparatorPattern = @"[\.,]?";
        /// <summary>One to Four</summary>
        public const string Digits1To4Pattern = @"\d{1,4}";
        /// <summary>One to Five</summary>
        public const string Digits1To5Pattern = @"\d{1,5}";
        /// <summary>One to Six</summary>
        public const string Digits1To6Pattern = @"\d{1,6}";

        /// <summary>Integer Four</summary>
        public const string SignedDigits1To4Pattern = @"-?\d{1,4}";
        /// <summary>Integer Six</summary>
        public const string SignedDigits1To6Pattern = @"-?\d{1,6}";

        /// <summary>Three positive-integer, -dot, One positive-integer</summary>
        public const string ThreeDigitsWithFractionPattern = @"\d{3}([\.,]\d{0,1})?";
        /// <summary>Two positive-integer, -dot, Two positive-integer</summary>
        public const string TwoDigitsWithFractionPattern = @"\d{2}([\.,]\d{0,2})?";
        /// <summary>One positive-integer, -dot, Three positive-integer</summary>
        public const string OneDigitWithFractionPattern = @"\d{1}([\.,]\d{0,3})?";

        /// <summary>Display format template</summary>
        public static readonly string DisplayFormatTemplate = string.Format("", new object[] { "", "", "", "" });

        /// <summary>One to four positive-integer, -dot, Two positive-integer</summary>
        public const string Digits1To4WithFractionPattern = @"\d{1,4}([\.,]\d{0,2})?";
        /// <summary>Signed one to three integer, -dot, Two positive-integer</summary>
        public const string SignedDigits1To3WithFractionPattern = @"-?\d{1,3}([\.,]\d{0,2})?";
        /// <summary>Signed one to four integer, -dot, Two positive-integer</summary>
        public const string SignedDigits1To4WithFractionPattern = @"-?\d{1,4}([\.,]\d{0,2})?";
        
        /// <summary>Regular expression for validating percent values</summary>
        public const string NonZeroOneOrTwoDigitsPattern = "[1-9][0-9]?";
        #endregion

        #region AsDouble

        public static double ToDoubleOrZero(object v)
		{
			if (v == null)
				return 0;
			var s = v.ToString();
			if (s == "")
				return 0;
			if (s == DFConst.ValueToStringForCells.Empty)
				return 0;

			s = s.Replace(DFConst.D_COMMA, System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
			s = s.Replace(DFConst.D_DOT, System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
			return Convert.ToDouble(s);
		}
		public static double ToDoubleOrNaN(object v)
		{
			var s = v.GetNumber();
			if((s == null) || (s.ToString() == string.Empty))
				return double.NaN;
			return Convert.ToDouble(s);
		}

		public static double ToDoubleOrZeroFromText(object v)
		{
            return ToDoubleOrZero(v.GetNumber());
		}

        /// <summary>
        /// A delay of 0 selects the Default firing mode, so EditValueChanged fires on every change.
        /// Any other value selects Buffered mode, where the event waits EditValueChangedDelay
        /// milliseconds after the last edit.
        /// </summary>
        public static void SetEditValueChangedDelay(DevExpress.XtraEditors.Repository.RepositoryItem repItem, int editChangedDelayTime)
        {
            repItem.EditValueChangedDelay = editChangedDelayTime;
            repItem.EditValueChangedFiringMode = (editChangedDelayTime == 0) ?
                DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default :
                DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        }

        /// <summary>
        /// The mask accepts an optional minus, any number of digits, and an optional dot or comma
        /// followed by any fraction digits, so "-12,5" and "3." both pass. The display format has
        /// three sections. With it, 1500 shows as "+1.5E+003", -0.0015 as "-1.5E-003", and zero as
        /// a plain "0".
        /// </summary>
        public static void ApplyNumericMask(DevExpress.XtraEditors.TextEdit txt, int editChangedDelayTime)
        {
            const string cEditMask = @"-?[0-9]*([\.,][0-9]*)?";
            const string c_ScientificFormat = "+0.#####E+000;-0.#####E-000;0"; // Scientific format for non-zero numbers, and 0 for zero

            // Turns on IsFloatValue so a SpinEdit keeps the fraction part that the mask allows.
            if (txt is DevExpress.XtraEditors.SpinEdit sp)
                sp.Properties.IsFloatValue = true;
            txt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            // With UseMaskAsDisplayFormat off, the DisplayFormat set below, not the mask, controls
            // the text shown while the editor is not being edited.
            txt.Properties.Mask.UseMaskAsDisplayFormat = false;
            txt.Properties.Mask.EditMask = cEditMask;
            txt.Properties.Mask.BeepOnError = true;
            txt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            txt.Properties.DisplayFormat.FormatString = c_ScientificFormat;

            SetEditValueChangedDelay(txt.Properties, editChangedDelayTime);
        }

        #region MaskForAllForcesRepItems

        /// <summary>
        /// Wraps the settings in BeginUpdate/EndUpdate so the item applies them as one batch. The
        /// firing delay is set after EndUpdate. Decimal format uses the
        /// two-digits-plus-up-to-two-decimals mask with "f6" display. Otherwise the display is six
        /// escaped literal spaces followed by "#0.###", so 12.5 shows as "      12.5".
        /// </summary>
        public static void ApplyDecimalMaskWithSpin(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime)
        {
            myRepItem.BeginUpdate();
            string editMask;
            string dF_FmtStr;

            if (isDecimalFormat)
            {
                editMask = (isPositive ? TwoDigitsWithFractionPattern : TwoDigitsWithFractionPattern);
                dF_FmtStr = "f6";
            }
            else
            {
                // Outside decimal format, isPositive true allows up to four integer digits and
                // false up to three. Both allow an optional minus and up to two fraction digits.
                editMask = (isPositive ? SignedDigits1To4WithFractionPattern : SignedDigits1To3WithFractionPattern);
                dF_FmtStr = "\\ \\ \\ \\ \\ \\ #0.###";
            }

            // Only spin repository items have IsFloatValue, so plain text items skip this step.
            if(myRepItem is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repItemSpinEdit)
                repItemSpinEdit.IsFloatValue = true;
            myRepItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            myRepItem.Mask.UseMaskAsDisplayFormat = false;
            myRepItem.Mask.EditMask = editMask;
            myRepItem.Mask.BeepOnError = true;
            myRepItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myRepItem.DisplayFormat.FormatString = dF_FmtStr;

            myRepItem.EndUpdate();
            SetEditValueChangedDelay(myRepItem, editChangedDelayTime);
        }

        /// <summary>
        /// Uses the same mask and display choices as ApplyDecimalMaskWithSpin but takes a spin item
        /// directly. It also turns off the mouse wheel, so scrolling over the grid does not step
        /// the value.
        /// </summary>
        public static void ApplySpinDecimalMask(DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime)
        {
            myRepItem.BeginUpdate();
            string editMask;
            string dF_FmtStr;

            if (isDecimalFormat)
            {
                editMask = (isPositive ? TwoDigitsWithFractionPattern : TwoDigitsWithFractionPattern);
                dF_FmtStr = "f6";
            }
            else
            {
                editMask = (isPositive ? SignedDigits1To4WithFractionPattern : SignedDigits1To3WithFractionPattern);
                dF_FmtStr = "\\ \\ \\ \\ \\ \\ #0.###";
            }

            if (myRepItem != null)
                myRepItem.IsFloatValue = true;
            myRepItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            myRepItem.Mask.UseMaskAsDisplayFormat = false;
            myRepItem.Mask.EditMask = editMask;
            myRepItem.Mask.BeepOnError = true;
            myRepItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myRepItem.DisplayFormat.FormatString = dF_FmtStr;

            myRepItem.AllowMouseWheel = false;

            myRepItem.EndUpdate();
            SetEditValueChangedDelay(myRepItem, editChangedDelayTime);
        }

        #endregion // MaskForAllForcesRepItems

        #region Live3MaskForAllForcesRepItems

        /// <summary>
        /// Passes isPositive as false, so outside decimal format the mask allows at most three
        /// integer digits. The display is "f6" for decimal format and otherwise "F1", which shows
        /// 12.34 as "12.3".
        /// </summary>
        public static void ApplyDecimalMaskByFlag(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isDecimalFormat, int editChangedDelayTime)
        {
            SetMaskFor_Force_4_4_4_6(myRepItem, false, isDecimalFormat, editChangedDelayTime, isDecimalFormat ? "f6" : "F1");
        }
        /// <summary>
        /// Passes an empty format, which the setter uses only outside decimal format. Decimal
        /// format still displays as "f6".
        /// </summary>
        public static void ApplyPlainMask(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime)
        {
            SetLiveForcesMaskForMyRepItem(myRepItem, isPositive, isDecimalFormat, editChangedDelayTime, "");
        }
        /// <summary>
        /// Outside decimal format the display is "F1", one fixed decimal.
        /// </summary>
        public static void ApplyMaskWithUnit(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime)
        {
            SetLiveForcesMaskForMyRepItem(myRepItem, isPositive, isDecimalFormat, editChangedDelayTime, isDecimalFormat ? "f6":"F1");
        }
        /// <summary>
        /// Applies no BeginUpdate/EndUpdate batching. In decimal format the display is fixed at
        /// "f6", and otherwise modeF is used as given.
        /// </summary>
        private static void SetLiveForcesMaskForMyRepItem(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime, string modeF)
        {
            string editMask;
            string dF_FmtStr;
            if (isDecimalFormat)
            {
                editMask = isPositive ? TwoDigitsWithFractionPattern : TwoDigitsWithFractionPattern;
                dF_FmtStr = "f6";
            }
            else
            {
                editMask = isPositive ? SignedDigits1To4WithFractionPattern : SignedDigits1To3WithFractionPattern;
                dF_FmtStr = modeF;
            }
            // Spin items hold fractional values only in decimal format. Otherwise they keep
            // integer values.
            if (myRepItem is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repItemSpinEdit)
                repItemSpinEdit.IsFloatValue = isDecimalFormat;
            myRepItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            myRepItem.Mask.UseMaskAsDisplayFormat = false;
            myRepItem.Mask.EditMask = editMask;
            myRepItem.Mask.BeepOnError = true;
            myRepItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myRepItem.DisplayFormat.FormatString = dF_FmtStr;
            SetEditValueChangedDelay(myRepItem, editChangedDelayTime);
        }

        #endregion // Live3MaskForAllForcesRepItems

        #region SetLiveNullableFloat

        /// <summary>
        /// Integer-only masks: isPositive true allows up to four digits and false up to six, both
        /// with an optional minus. The display "f3" shows 42 as "42.000".
        /// </summary>
        public static void ApplyIntegerMask(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, int editChangedDelayTime)
        {
            const string dF_FmtStr = "f3";
            var editMask = isPositive ? SignedDigits1To4Pattern : SignedDigits1To6Pattern;

            if (myRepItem is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repItemSpinEdit)
                repItemSpinEdit.IsFloatValue = false;
            myRepItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            myRepItem.Mask.UseMaskAsDisplayFormat = false;
            myRepItem.Mask.EditMask = editMask;
            // IgnoreMaskBlank false together with AllowNullInput False keeps the user from leaving
            // the field blank or clearing it to null.
            myRepItem.Mask.IgnoreMaskBlank = false;
            myRepItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            myRepItem.Mask.BeepOnError = true;
            myRepItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myRepItem.DisplayFormat.FormatString = dF_FmtStr;
            SetEditValueChangedDelay(myRepItem, editChangedDelayTime);
        }

        #endregion // SetLiveNullableFloat

        #region MaskForAllForcesRepItems_4_4_5_6

        /// <summary>
        /// Passes an empty format, which the setter uses as the display format for both decimal and
        /// non-decimal input.
        /// </summary>
        public static void ApplyPlainDecimalMask(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime)
            => SetMaskFor_Force_4_4_4_6(myRepItem, isPositive, isDecimalFormat, editChangedDelayTime, "");
        /// <summary>
        /// Works like ApplyDecimalMaskByFlag but passes isPositive through, so non-decimal input
        /// can have up to four integer digits when isPositive is true.
        /// </summary>
        public static void ApplyDecimalMaskWithUnit(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime)
            => SetMaskFor_Force_4_4_4_6(myRepItem, isPositive, isDecimalFormat, editChangedDelayTime, isDecimalFormat ? "f6" : "F1");
        /// <summary>
        /// Unlike SetLiveForcesMaskForMyRepItem, this setter always uses the caller's modeF for the
        /// display format, even in decimal format. IsFloatValue on spin items follows
        /// isDecimalFormat.
        /// </summary>
        private static void SetMaskFor_Force_4_4_4_6(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, bool isPositive, bool isDecimalFormat, int editChangedDelayTime, string modeF)
        {
            string editMask;
            string dF_FmtStr;

            if (isDecimalFormat)
            {
                editMask = (isPositive ? TwoDigitsWithFractionPattern : TwoDigitsWithFractionPattern);
                dF_FmtStr = modeF;
            }
            else
            {
                editMask = (isPositive ? SignedDigits1To4WithFractionPattern : SignedDigits1To3WithFractionPattern);
                dF_FmtStr = modeF;
            }
            if (myRepItem is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repItemSpinEdit)
                repItemSpinEdit.IsFloatValue = isDecimalFormat;
            myRepItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            myRepItem.Mask.UseMaskAsDisplayFormat = false;
            myRepItem.Mask.EditMask = editMask;
            myRepItem.Mask.BeepOnError = true;
            myRepItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myRepItem.DisplayFormat.FormatString = dF_FmtStr;

            SetEditValueChangedDelay(myRepItem, editChangedDelayTime);
        }

        #endregion // MaskForAllForcesRepItems_4_4_5_6

        #region LiveNullableInt_4_4_5_6

        /// <summary>
        /// Always uses the signed up-to-six-digit integer mask and keeps spin items on integer
        /// values. The display "f2" shows -123 as "-123.00". It applies the same no-blank, no-null
        /// rules as ApplyIntegerMask.
        /// </summary>
        public static void ApplyNullableIntegerMask(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit myRepItem, int editChangedDelayTime)
        {
            const string editMask = SignedDigits1To6Pattern;
            const string dF_FmtStr = "f2";

            if (myRepItem is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repItemSpinEdit)
                repItemSpinEdit.IsFloatValue = false;
            myRepItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            myRepItem.Mask.UseMaskAsDisplayFormat = false;
            myRepItem.Mask.EditMask = editMask;
            myRepItem.Mask.IgnoreMaskBlank = false;
            myRepItem.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            myRepItem.Mask.BeepOnError = true;
            myRepItem.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            myRepItem.DisplayFormat.FormatString = dF_FmtStr;
            SetEditValueChangedDelay(myRepItem, editChangedDelayTime);
        }

        #endregion // LiveNullableInt_4_4_5_6

        #endregion

    }
}
