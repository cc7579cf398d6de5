/*
 * Builds the text of a flyout message for a banded grid form and shows it in a popup, in three
 * variants that differ only in which stored strings they use. Each method fills one StringBuilder
 * with formatted segments: a format pattern comes from BuildLocalizedText over formatStrings, and
 * its arguments are key text passed through TranslateKey over labelTexts. The finished string goes
 * into messageLabel, and then flyoutPanel is opened, so the label and the panel are shared by all
 * three methods. Whichever method runs last decides what the popup shows.
 */
namespace BandedGridPages {
    using App.Localization;
    using Contracts;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;
    
    
    public partial class BandedGridForm : DevExpress.XtraEditors.XtraForm, IToolTipHost, ITranslationLogger {
        /// <summary>
        /// NoInlining keeps ShowOverview from being inlined into its callers, so it stays a
        /// separate frame in stack traces; the same attribute sits on the other two methods. This
        /// method writes a header segment and then five further segments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowOverview() {
            StringBuilder builder = new StringBuilder();
            // The header pattern gets one argument, a translated label. AppendFormat throws a
            // FormatException if the pattern refers to any placeholder above index 0.
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244044), 1), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244068)));
            // Each following segment passes three arguments: an untranslated string at index 0,
            // then two translated labels at indexes 1 and 2. The pattern is built with 2 as its
            // last argument, where the header used 1.
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244122), 2), Resources2.StringTable.DecodeString(1244134), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244142)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244180)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244226), 2), Resources2.StringTable.DecodeString(1244238), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244246)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244278)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244318), 2), Resources2.StringTable.DecodeString(1244330), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244338)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244384)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244438), 2), Resources2.StringTable.DecodeString(1244450), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244458)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244498)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244546), 2), Resources2.StringTable.DecodeString(1244558), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244566)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244592)));
            // The label text is replaced, not appended to, so the previous message is discarded.
            // This happens before the popup opens, so the panel shows the new text from the start.
            this.messageLabel.Text = builder.ToString();
            builder = null;
            // The popup shows messageLabel as it is now. Calling one of these methods while the
            // panel is open only changes the label text.
            this.flyoutPanel.ShowPopup();
        }
        /// <summary>
        /// ShowDetails has the same shape as ShowOverview but uses its own strings, with a header
        /// and four three-argument segments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowDetails() {
            StringBuilder builder = new StringBuilder();
            // As in the other methods, the header takes its single argument only from labelTexts
            // through TranslateKey.
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244626), 1), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244650)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244702), 2), Resources2.StringTable.DecodeString(1244714), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244722)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244758)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244802), 2), Resources2.StringTable.DecodeString(1244814), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244822)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244852)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244890), 2), Resources2.StringTable.DecodeString(1244902), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244910)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1244950)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1244998), 2), Resources2.StringTable.DecodeString(1245010), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245018)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245056)));
            // The finished message overwrites whatever ShowOverview or ShowSummary left in the
            // shared label.
            this.messageLabel.Text = builder.ToString();
            builder = null;
            this.flyoutPanel.ShowPopup();
        }
        /// <summary>
        /// ShowSummary is the shortest variant: a header and three three-argument segments, sent to
        /// the same label and panel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowSummary() {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1245102), 1), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245126)));
            // If a segment pattern names fewer placeholders than the three arguments given, the
            // extra arguments are simply not used. Naming more than three throws.
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1245170), 2), Resources2.StringTable.DecodeString(1245182), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245190)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245222)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1245262), 2), Resources2.StringTable.DecodeString(1245274), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245282)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245310)));
            builder.AppendFormat(this.BuildLocalizedText(this.formatStrings, Resources2.StringTable.DecodeString(1245346), 2), Resources2.StringTable.DecodeString(1245358), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245366)), TranslateKey(this.labelTexts, Resources2.StringTable.DecodeString(1245394)));
            this.messageLabel.Text = builder.ToString();
            builder = null;
            // This is the last step of every variant. The popup only opens after the label is
            // filled.
            this.flyoutPanel.ShowPopup();
        }
    }
}
