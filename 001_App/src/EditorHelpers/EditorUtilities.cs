/*
 * Reads values from DevExpress WinForms editors and bar items as objects or doubles, and sets up
 * editor repository items with a regular-expression input mask, a custom display format and
 * change-event buffering. GetEditValue maps an editor to its raw value. GetEditValueAsDouble
 * passes that value through ParseDouble, while GetEditDoubleOrNaN converts it directly and returns
 * NaN for a blank value. Every Configure method ends by calling SetEditValueChangedDelay, so the
 * delay argument always decides the firing mode. Mask and format strings come from
 * StringTable.DecodeString lookups, and the wrappers around the two Core methods differ only in
 * the sign flag and the format suffix they pass.
 */
using System;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Resources2;

namespace EditorHelpers
{
    public static class EditorUtilities
    {
        #region Regex-Strings
        /// <summary>
        /// Allows at most one period or comma between the integer and fractional digits.
        /// </summary>
        public const string OptionalSeparatorPattern = "[\\.,]?";// Vorkomma-Nachkomma
        /// <summary>
        /// One to four unsigned digits, for example "0" to "9999", with no sign and no separator.
        /// </summary>
        public const string OneToFourDigits = @"\d{1,4}";
        public const string OneToFiveDigits = @"\d{1,5}";
        public const string OneToSixDigits = @"\d{1,6}";
        /// <summary>
        /// The leading minus is optional, so "-12" and "12" match but "+12" does not.
        /// </summary>
        public const string SignedOneToFourDigits = @"-?\d{1,4}";
        public const string SignedOneToSixDigits = @"-?\d{1,6}";
        /// <summary>
        /// Needs exactly three integer digits, then an optional separator and at most one decimal.
        /// "123", "123,4" and "123." match, but "12,3" and "123,45" do not.
        /// </summary>
        public const string ThreeDigitsOneDecimal = @"\d{3}([\.,]\d{0,1})?";
        /// <summary>
        /// Needs exactly two integer digits and allows up to two decimals, so "12.34" matches and
        /// "1.2" does not.
        /// </summary>
        public const string TwoDigitsTwoDecimals = @"\d{2}([\.,]\d{0,2})?";
        public const string OneDigitThreeDecimals = @"\d{1}([\.,]\d{0,3})?";
        /// <summary>
        /// Built once when the type is initialised, because string.Format is not a constant
        /// expression. The first alternative already covers every plain input of 1 to 6 digits, so
        /// the later ones only add inputs with a separator, such as "123,4" or "12.34".
        /// </summary>
        public static readonly string CombinedPattern = string.Format("({0}|{1}|{2}|{3})", OneToSixDigits, OneToFiveDigits, ThreeDigitsOneDecimal, TwoDigitsTwoDecimals);

        public const string OneToFourDigitsTwoDecimals = @"\d{1,4}([\.,]\d{0,2})?";
        /// <summary>
        /// Optional minus, one to three integer digits and up to two decimals, so "-999.99" is the
        /// widest value that matches.
        /// </summary>
        public const string SignedOneToThreeDigitsTwoDecimals = @"-?\d{1,3}([\.,]\d{0,2})?";
        public const string SignedOneToFourDigitsTwoDecimals = @"-?\d{1,4}([\.,]\d{0,2})?";
        /// <summary>
        /// Accepts 1 to 99 with no leading zero: "7" and "42" match, while "0" and "07" do not.
        /// </summary>
        public const string NonZeroOneOrTwoDigits = @"[1-9][0-9]?";
        #endregion

        /// <summary>
        /// Turns any value into a double and uses 0 where no value is present. NoInlining, which is
        /// on every helper here, keeps each method as its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double ParseDouble(object value)
        {
            // Null and empty text both give 0, so a cleared editor reads as zero instead of
            // throwing.
            if (value == null) return 0;
            string text = value.ToString();
            if (text == "") return 0;
            // One more table string is also treated as "no value" and returns 0 before any
            // replacement runs.
            if (text == StringTable.DecodeString(502090)) return 0;
            text = text.Replace(StringTable.DecodeString(502096), System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            text = text.Replace(StringTable.DecodeString(502102), System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
            return Convert.ToDouble(text);
        }

        /// <summary>
        /// Returns EditValue for button, text and bar edit items, and the bool Checked state for
        /// check editors and bar check items. ButtonEdit is tested before TextEdit, but both return
        /// EditValue, so the order does not change the result. Any other type, and null, throws an
        /// exception with a table message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static object GetEditValue(object source)
        {
            if (source is ButtonEdit) return ((ButtonEdit)source).EditValue;
            else if (source is BarEditItem) return ((BarEditItem)source).EditValue;
            else if (source is BarCheckItem) return ((BarCheckItem)source).Checked;
            else if (source is TextEdit) return ((TextEdit)source).EditValue;
            else if (source is CheckEdit) return ((CheckEdit)source).Checked;
            else throw new Exception(StringTable.DecodeString(502108));
        }

        /// <summary>
        /// Returns NaN for a null or blank value, so callers can tell "empty" apart from 0, which
        /// GetEditValueAsDouble cannot do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetEditDoubleOrNaN(object source)
        {
            var value = GetEditValue(source);
            if (value == null || value.ToString() == string.Empty) return double.NaN;
            // Skips ParseDouble's separator replacement. A bool from a check editor becomes 1 or
            // 0, and a string is parsed with the current culture.
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Uses the same lookup as GetEditDoubleOrNaN, but a blank value becomes 0 and
        /// ParseDouble's rules apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static double GetEditValueAsDouble(object source)
        {
            return ParseDouble(GetEditValue(source));
        }

        /// <summary>
        /// A delay of 0 selects the default firing mode, and any other value, including a negative
        /// one, selects Buffered. For example, a delay of 300 holds back EditValueChanged for that
        /// buffer time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetEditValueChangedDelay(DevExpress.XtraEditors.Repository.RepositoryItem item, int delay)
        {
            item.EditValueChangedDelay = delay;
            item.EditValueChangedFiringMode = (delay == 0 ? EditValueChangedFiringMode.Default : EditValueChangedFiringMode.Buffered);
        }

        /// <summary>
        /// Configures a live TextEdit instance rather than a repository item, using one fixed mask
        /// and format. There is no BeginUpdate/EndUpdate around the changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureMaskedTextEdit(TextEdit edit, int delay)
        {
            string mask = StringTable.DecodeString(502146);
            string format = StringTable.DecodeString(502194);
            SpinEdit se = edit as SpinEdit;
            if (se != null) se.Properties.IsFloatValue = true;
            edit.Properties.Mask.MaskType = MaskType.RegEx;
            // With UseMaskAsDisplayFormat off, the mask only governs typing, and the custom
            // DisplayFormat set below controls how the value is shown.
            edit.Properties.Mask.UseMaskAsDisplayFormat = false;
            edit.Properties.Mask.EditMask = mask;
            edit.Properties.Mask.BeepOnError = true;
            edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            edit.Properties.DisplayFormat.FormatString = format;
            SetEditValueChangedDelay(edit.Properties, delay);
        }

        /// <summary>
        /// Chooses the mask and format by the sign and integer flags. The property changes sit
        /// between BeginUpdate and EndUpdate so the item applies them as one batch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureNumericTextEdit(RepositoryItemTextEdit item, bool allowNegative, bool integerOnly, int delay)
        {
            item.BeginUpdate();
            string mask, format;
            if (integerOnly)
            {
                // The integer mask is a prefix chosen by sign plus a shared tail string, while the
                // decimal case picks one complete mask per sign.
                mask = (allowNegative ? StringTable.DecodeString(502228) : StringTable.DecodeString(502210)) + StringTable.DecodeString(502250);
                format = StringTable.DecodeString(502266);
            }
            else
            {
                mask = (allowNegative ? StringTable.DecodeString(502336) : StringTable.DecodeString(502288));
                format = StringTable.DecodeString(502388);
            }
            RepositoryItemSpinEdit se = item as RepositoryItemSpinEdit;
            // For spin items the value type follows the flag, so integerOnly set to true makes
            // IsFloatValue false.
            if (se != null) se.IsFloatValue = !integerOnly;
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.UseMaskAsDisplayFormat = false;
            item.Mask.EditMask = mask;
            item.Mask.BeepOnError = true;
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            item.DisplayFormat.FormatString = format;
            item.EndUpdate();
            // The delay is set after EndUpdate, outside the batched block.
            SetEditValueChangedDelay(item, delay);
        }
        /// <summary>
        /// Follows the same scheme as ConfigureNumericTextEdit with its own table strings, takes a
        /// spin item directly, and also turns off mouse-wheel changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureNumericSpinEdit(RepositoryItemSpinEdit item, bool allowNegative, bool integerOnly, int delay)
        {
            item.BeginUpdate();
            string mask, format;
            if (integerOnly)
            {
                mask = (allowNegative ? StringTable.DecodeString(502432) : StringTable.DecodeString(502414)) + StringTable.DecodeString(502454);
                format = StringTable.DecodeString(502470);
            }
            else
            {
                mask = (allowNegative ? StringTable.DecodeString(502540) : StringTable.DecodeString(502492));
                format = StringTable.DecodeString(502592);
            }
            // The item is already typed as a spin item, so no cast is needed. A null item would
            // already have thrown at BeginUpdate.
            RepositoryItemSpinEdit se = item;
            if (se != null) se.IsFloatValue = !integerOnly;
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.UseMaskAsDisplayFormat = false;
            item.Mask.EditMask = mask;
            item.Mask.BeepOnError = true;
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            item.DisplayFormat.FormatString = format;
            item.AllowMouseWheel = false;
            item.EndUpdate();
            SetEditValueChangedDelay(item, delay);
        }

        /// <summary>
        /// Integer-only setup whose format is a base string plus one of two endings, chosen by
        /// alternateFormat. Spin items are forced to integer values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureNullableIntegerTextEdit(RepositoryItemTextEdit item, bool alternateFormat, int delay)
        {

            string mask = StringTable.DecodeString(502618);
            string format = StringTable.DecodeString(502644) + (alternateFormat ? StringTable.DecodeString(502670) : StringTable.DecodeString(502662));
            RepositoryItemSpinEdit se = item as RepositoryItemSpinEdit;
            if (se != null) se.IsFloatValue = false;
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.UseMaskAsDisplayFormat = false;
            item.Mask.EditMask = mask;
            // IgnoreMaskBlank set to false stops an incomplete entry from being accepted as blank.
            // AllowNullInput set to False stops the user from clearing the editor to null.
            item.Mask.IgnoreMaskBlank = false;
            item.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            item.Mask.BeepOnError = true;
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            item.DisplayFormat.FormatString = format;
            SetEditValueChangedDelay(item, delay);
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureSpinTextEdit(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool allowNegative, bool isFloat, int delay)
        {
            // The empty suffix leaves the base format from the core method unchanged.
            ConfigureSpinTextEditCore(item, allowNegative, isFloat, delay, "");
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureSpinTextEditWithSuffix(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool allowNegative, bool isFloat, int delay)
        {
            // Appends a table suffix to the format, with one suffix for decimal values and another
            // for integer values.
            ConfigureSpinTextEditCore(item, allowNegative, isFloat, delay, isFloat ? StringTable.DecodeString(502692) : StringTable.DecodeString(502682));
        }

        /// <summary>
        /// Shared body of the spin variants. It picks the mask and base format by isFloat and
        /// allowNegative, appends the suffix, matches IsFloatValue on spin items to isFloat, then
        /// sets the mask, the display format and the delay. It does not use BeginUpdate/EndUpdate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static private void ConfigureSpinTextEditCore(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool allowNegative, bool isFloat, int delay, string suffix)
        {
            string mask, format;
            if (isFloat)
            {
                mask = (allowNegative ? StringTable.DecodeString(502750) : StringTable.DecodeString(502702));
                format = StringTable.DecodeString(502802) + suffix;
            }
            else
            {
                // As in the other integer setups, a sign-dependent prefix is combined with a
                // common tail.
                mask = (allowNegative ? StringTable.DecodeString(502836) : StringTable.DecodeString(502818)) + StringTable.DecodeString(502858);
                format = StringTable.DecodeString(502874) + suffix;
            }
            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit se = item as DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit;
            if (se != null) se.IsFloatValue = isFloat;
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.UseMaskAsDisplayFormat = false;
            item.Mask.EditMask = mask;
            item.Mask.BeepOnError = true;
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            item.DisplayFormat.FormatString = format;
            SetEditValueChangedDelay(item, delay);
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureTextEdit(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool allowNegative, bool isFloat, int delay)
        {
            // The text-style counterpart of ConfigureSpinTextEdit, with its own mask and format
            // table entries and no suffix.
            ConfigureTextEditCore(item, allowNegative, isFloat, delay, "");
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureTextEditWithSuffix(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool allowNegative, bool isFloat, int delay)
        {
            ConfigureTextEditCore(item, allowNegative, isFloat, delay, isFloat ? StringTable.DecodeString(502906) : StringTable.DecodeString(502890));
        }

        /// <summary>
        /// Runs the same steps as ConfigureSpinTextEditCore; only the table entries differ. A
        /// change to the shared steps therefore needs making in both methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static private void ConfigureTextEditCore(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool allowNegative, bool isFloat, int delay, string suffix)
        {
            string mask, format;
            if (isFloat)
            {
                mask = (allowNegative ? StringTable.DecodeString(502966) : StringTable.DecodeString(502918));
                format = StringTable.DecodeString(503018) + suffix;
            }
            else
            {
                mask = (allowNegative ? StringTable.DecodeString(503052) : StringTable.DecodeString(503034)) + StringTable.DecodeString(503074);
                format = StringTable.DecodeString(503090) + suffix;
            }
            DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit se = item as DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit;
            if (se != null) se.IsFloatValue = isFloat;
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.UseMaskAsDisplayFormat = false;
            item.Mask.EditMask = mask;
            item.Mask.BeepOnError = true;
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            item.DisplayFormat.FormatString = format;
            SetEditValueChangedDelay(item, delay);
        }


        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureSpinTextEditByFlag(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, bool isFloat, int delay)
        {
            // Never allows a minus sign, because allowNegative is fixed to false. Only isFloat
            // picks the mask, the base format and the suffix.
            ConfigureSpinTextEditCore(item, false, isFloat, delay, isFloat ? StringTable.DecodeString(503118) : StringTable.DecodeString(503106));
        }

        [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ConfigureNullableIntegerSpinEdit(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit item, int delay)
        {
            // Uses one fixed integer mask and format with no alternate ending. It disallows blank
            // and null input in the same way as ConfigureNullableIntegerTextEdit.
            string mask = StringTable.DecodeString(503134);
            string format = StringTable.DecodeString(503152);
            RepositoryItemSpinEdit se = item as RepositoryItemSpinEdit;
            if (se != null) se.IsFloatValue = false;
            item.Mask.MaskType = MaskType.RegEx;
            item.Mask.UseMaskAsDisplayFormat = false;
            item.Mask.EditMask = mask;
            item.Mask.IgnoreMaskBlank = false;
            item.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            item.Mask.BeepOnError = true;
            item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            item.DisplayFormat.FormatString = format;
            SetEditValueChangedDelay(item, delay);
        }
    }

}
