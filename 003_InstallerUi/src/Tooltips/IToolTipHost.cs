/*
 * Exposes a DevExpress tooltip controller alongside a settable hint kind.
 */
namespace Tooltips {
    using DevExpress.Utils;
    using HintMode;

    public interface IToolTipHost {
        HintKind HintType { get; set; }
        ToolTipController ToolTipController { get; }
    }
}
