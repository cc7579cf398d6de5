/*
 * Builds the form's table of display labels and attaches tooltips to two sources. BuildLabelTable
 * fills a fresh dictionary. Each key comes from Resources2.StringTable.DecodeString. Each value
 * comes from one of three places: AppHelper.LookupOrPrefix over captionTexts, a direct
 * captionTexts lookup, or localized text fetched by numeric id through GetViewerBridge(). That
 * localized text is sometimes used as a string.Format template filled with caption texts.
 * RegisterToolTips needs only the bridge and ToolTipController, and does nothing unless that
 * controller exists and is active.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using App.Utilities;
using Contracts;
using App.Localization;
using System.ServiceModel;
using Dejavu;

namespace App.Forms2
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Returns a new dictionary on every call, so the caller owns it and can change it without
        /// affecting later calls. The NoInlining attribute makes the JIT keep this as a separate
        /// method, so it shows as its own frame in stack traces. Every value is computed eagerly,
        /// and bridge text is fetched again for each entry. If any lookup throws, the method ends
        /// with that exception and no partial table is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Dictionary<string, string> BuildLabelTable()
        {
            // Entries go in with Add rather than the indexer, so a repeated key throws
            // ArgumentException instead of silently overwriting. Every decoded key in this list
            // must therefore be distinct and non-null. Insertion order has no effect on lookups.
            Dictionary<string, string> labels = new Dictionary<string, string>();
            // Most entries follow this shape: the key and the caption name are separate decoded
            // strings, and the value comes from AppHelper.LookupOrPrefix, given the whole
            // captionTexts collection and that name. How a name missing from captionTexts is
            // handled is decided inside that helper.
            labels.Add(Resources2.StringTable.DecodeString(466500), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(466526)));
            labels.Add(Resources2.StringTable.DecodeString(466552), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(466580)));
            labels.Add(Resources2.StringTable.DecodeString(466608), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(466638)));
            labels.Add(Resources2.StringTable.DecodeString(466668), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(466704)));
            labels.Add(Resources2.StringTable.DecodeString(466740), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(466778)));
            labels.Add(Resources2.StringTable.DecodeString(466814), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(466866)));
            // Template entries use the localized text for the id (here 29107) as a format string.
            // Its {0} is replaced by the caption read straight through the captionTexts indexer. A
            // null caption is written as an empty string. A template that needed a {1} would make
            // string.Format throw FormatException, because only one argument is supplied.
            labels.Add(Resources2.StringTable.DecodeString(466918), string.Format(GetViewerBridge().GetState().GetText(29107L), captionTexts[Resources2.StringTable.DecodeString(466946)]));
            labels.Add(Resources2.StringTable.DecodeString(466958), string.Format(GetViewerBridge().GetState().GetText(29108L), captionTexts[Resources2.StringTable.DecodeString(466984)]));
            labels.Add(Resources2.StringTable.DecodeString(466996), string.Format(GetViewerBridge().GetState().GetText(29111L), captionTexts[Resources2.StringTable.DecodeString(467040)]));
            labels.Add(Resources2.StringTable.DecodeString(467052), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467070)));
            labels.Add(Resources2.StringTable.DecodeString(467088), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467120)));
            labels.Add(Resources2.StringTable.DecodeString(467152), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467178)));
            labels.Add(Resources2.StringTable.DecodeString(467204), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467228)));
            labels.Add(Resources2.StringTable.DecodeString(467252), string.Format(GetViewerBridge().GetState().GetText(29112L), captionTexts[Resources2.StringTable.DecodeString(467282)]));
            // Plain localized entries store the bridge text for the id as it is, with no caption
            // and no formatting, so any braces in that text stay as written.
            labels.Add(Resources2.StringTable.DecodeString(467294), GetViewerBridge().GetState().GetText(29116L));
            labels.Add(Resources2.StringTable.DecodeString(467332), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467366)));
            labels.Add(Resources2.StringTable.DecodeString(467400), string.Format(GetViewerBridge().GetState().GetText(29118L), captionTexts[Resources2.StringTable.DecodeString(467430)]));
            labels.Add(Resources2.StringTable.DecodeString(467442), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467486)));
            labels.Add(Resources2.StringTable.DecodeString(467530), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467562)));
            labels.Add(Resources2.StringTable.DecodeString(467594), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467628)));
            labels.Add(Resources2.StringTable.DecodeString(467662), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467694)));
            labels.Add(Resources2.StringTable.DecodeString(467726), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467764)));
            labels.Add(Resources2.StringTable.DecodeString(467796), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467832)));
            labels.Add(Resources2.StringTable.DecodeString(467862), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467906)));
            labels.Add(Resources2.StringTable.DecodeString(467944), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(467984)));
            // A run of consecutive ids, 29121 through 29125, each stored as plain text under its
            // own key.
            labels.Add(Resources2.StringTable.DecodeString(468018), GetViewerBridge().GetState().GetText(29121L));
            labels.Add(Resources2.StringTable.DecodeString(468052), GetViewerBridge().GetState().GetText(29122L));
            labels.Add(Resources2.StringTable.DecodeString(468090), GetViewerBridge().GetState().GetText(29123L));
            labels.Add(Resources2.StringTable.DecodeString(468132), GetViewerBridge().GetState().GetText(29124L));
            labels.Add(Resources2.StringTable.DecodeString(468178), GetViewerBridge().GetState().GetText(29125L));
            labels.Add(Resources2.StringTable.DecodeString(468228), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468250)));
            labels.Add(Resources2.StringTable.DecodeString(468272), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468306)));
            labels.Add(Resources2.StringTable.DecodeString(468340), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468356)));
            labels.Add(Resources2.StringTable.DecodeString(468384), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468412)));
            labels.Add(Resources2.StringTable.DecodeString(468440), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468462)));
            labels.Add(Resources2.StringTable.DecodeString(468484), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468514)));
            labels.Add(Resources2.StringTable.DecodeString(468544), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468574)));
            labels.Add(Resources2.StringTable.DecodeString(468604), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468632)));
            labels.Add(Resources2.StringTable.DecodeString(468660), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468686)));
            labels.Add(Resources2.StringTable.DecodeString(468712), GetViewerBridge().GetState().GetText(29126L));
            labels.Add(Resources2.StringTable.DecodeString(468740), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468766)));
            labels.Add(Resources2.StringTable.DecodeString(468792), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468822)));
            // The only id in this table outside the 29xxx range. It is still read through the same
            // GetState().GetText path as the others.
            labels.Add(Resources2.StringTable.DecodeString(468852), GetViewerBridge().GetState().GetText(21156L));
            labels.Add(Resources2.StringTable.DecodeString(468870), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468894)));
            labels.Add(Resources2.StringTable.DecodeString(468918), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(468948)));
            labels.Add(Resources2.StringTable.DecodeString(468972), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(469012)));
            // These three entries index captionTexts directly, with no helper or template. The
            // value is the caption text itself rather than whatever LookupOrPrefix would produce
            // for the same name.
            labels.Add(Resources2.StringTable.DecodeString(469046), captionTexts[Resources2.StringTable.DecodeString(469070)]);
            labels.Add(Resources2.StringTable.DecodeString(469100), captionTexts[Resources2.StringTable.DecodeString(469120)]);
            labels.Add(Resources2.StringTable.DecodeString(469146), captionTexts[Resources2.StringTable.DecodeString(469174)]);
            labels.Add(Resources2.StringTable.DecodeString(469208), string.Format(GetViewerBridge().GetState().GetText(29130L), captionTexts[Resources2.StringTable.DecodeString(469246)]));
            labels.Add(Resources2.StringTable.DecodeString(469258), string.Format(GetViewerBridge().GetState().GetText(29131L), captionTexts[Resources2.StringTable.DecodeString(469300)]));
            labels.Add(Resources2.StringTable.DecodeString(469312), string.Format(GetViewerBridge().GetState().GetText(29132L), captionTexts[Resources2.StringTable.DecodeString(469350)]));
            labels.Add(Resources2.StringTable.DecodeString(469362), string.Format(GetViewerBridge().GetState().GetText(29133L), captionTexts[Resources2.StringTable.DecodeString(469404)]));
            // string.Format is called with the template alone and no arguments. Escaped braces
            // such as {{ collapse to {, and any {0} placeholder in text 29100 would throw
            // FormatException, since nothing is supplied to fill it.
            labels.Add(Resources2.StringTable.DecodeString(469416), string.Format(GetViewerBridge().GetState().GetText(29100L)));
            labels.Add(Resources2.StringTable.DecodeString(469462), GetViewerBridge().GetState().GetText(29134L));
            labels.Add(Resources2.StringTable.DecodeString(469496), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(469534)));
            labels.Add(Resources2.StringTable.DecodeString(469572), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(469598)));
            labels.Add(Resources2.StringTable.DecodeString(469624), GetViewerBridge().GetState().GetText(29136L));
            labels.Add(Resources2.StringTable.DecodeString(469648), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(469680)));
            labels.Add(Resources2.StringTable.DecodeString(469712), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(469744)));
            labels.Add(Resources2.StringTable.DecodeString(469776), string.Format(GetViewerBridge().GetState().GetText(29145L), captionTexts[Resources2.StringTable.DecodeString(469820)]));
            labels.Add(Resources2.StringTable.DecodeString(469832), string.Format(GetViewerBridge().GetState().GetText(29146L), captionTexts[Resources2.StringTable.DecodeString(469886)]));
            labels.Add(Resources2.StringTable.DecodeString(469898), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(469936)));
            labels.Add(Resources2.StringTable.DecodeString(469974), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470008)));
            labels.Add(Resources2.StringTable.DecodeString(470042), AppHelper.LookupOrPrefix(captionTexts, Resources2.StringTable.DecodeString(470084)));
            labels.Add(Resources2.StringTable.DecodeString(470126), GetViewerBridge().GetState().GetText(29142L));
            labels.Add(Resources2.StringTable.DecodeString(470158), GetViewerBridge().GetState().GetText(29143L));
            labels.Add(Resources2.StringTable.DecodeString(470190), string.Format(GetViewerBridge().GetState().GetText(29144L), captionTexts[Resources2.StringTable.DecodeString(470226)]));
            labels.Add(Resources2.StringTable.DecodeString(470238), GetViewerBridge().GetState().GetText(29147L));
            labels.Add(Resources2.StringTable.DecodeString(470278), GetViewerBridge().GetState().GetText(29148L));
            labels.Add(Resources2.StringTable.DecodeString(470324), string.Format(GetViewerBridge().GetState().GetText(29149L), captionTexts[Resources2.StringTable.DecodeString(470364)]));
            labels.Add(Resources2.StringTable.DecodeString(470376), GetViewerBridge().GetState().GetText(29150L));
            // The only two-argument template here: {0} receives the first caption and {1} the
            // second, so text 29151 may use both placeholders. A {2} would throw FormatException.
            labels.Add(Resources2.StringTable.DecodeString(470430), string.Format(GetViewerBridge().GetState().GetText(29151L), captionTexts[Resources2.StringTable.DecodeString(470478)], captionTexts[Resources2.StringTable.DecodeString(470490)]));
            labels.Add(Resources2.StringTable.DecodeString(470502), GetViewerBridge().GetState().GetText(29272L));
            labels.Add(Resources2.StringTable.DecodeString(470538), GetViewerBridge().GetState().GetText(29273L));
            labels.Add(Resources2.StringTable.DecodeString(470574), GetViewerBridge().GetState().GetText(29274L));
            labels.Add(Resources2.StringTable.DecodeString(470602), string.Format(GetViewerBridge().GetState().GetText(29275L), captionTexts[Resources2.StringTable.DecodeString(470648)]));
            // Unlike the other entries, this template is read with GetViewerBridge().GetText
            // directly rather than through GetState(). Its text is whatever the bridge itself
            // returns for id 29366.
            labels.Add(Resources2.StringTable.DecodeString(470660), string.Format(GetViewerBridge().GetText(29366L), captionTexts[Resources2.StringTable.DecodeString(470702)]));
            // The filled table goes back to the caller; nothing here stores it on the form.
            return labels;
        }

        /// <summary>
        /// Attaches localized tooltips to the primary and secondary sources, using two bridge texts
        /// per source plus the form's ToolTipController. The NoInlining attribute has the same
        /// effect as on BuildLabelTable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RegisterToolTips()
        {
            // The null check must come first: || short-circuits, so Active is read only when a
            // controller exists. With no controller, or an inactive one, the method returns before
            // fetching any text, and neither source receives a tooltip.
            if (this.ToolTipController == null || !this.ToolTipController.Active)
            {
                return;
            }

            // The primary source takes the pair of texts with ids 21122 and 21123, followed by the
            // controller.
            this.GetPrimarySource().SetToolTip(this.GetViewerBridge().GetText(21122L), this.GetViewerBridge().GetText(21123L), this.ToolTipController);
            // The secondary source takes the next pair, 21124 and 21125, and is handed the same
            // controller instance as the primary source.
            this.GetSecondarySource().SetToolTip(this.GetViewerBridge().GetText(21124L), this.GetViewerBridge().GetText(21125L), this.ToolTipController);
        }
    }
}
