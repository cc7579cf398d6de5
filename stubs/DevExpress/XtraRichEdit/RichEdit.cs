// Stand-in for DevExpress: RichEditControl (a RichTextBox that holds the text and document the code sets) and RichEditDocumentServer (builds a document and writes it as RTF).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml }
    public enum DocumentLayoutUnit { Document, Twip, Pixel, Point }
    public enum RichEditRulerVisibility { Auto, Visible, Hidden }
    public enum RichEditViewType { Simple, Draft, PrintLayout }

    public class RulerOptions { public RichEditRulerVisibility Visibility { get; set; } }
    public class HyperlinkOptions { public Portable.Input.PortableKeys ModifierKeys { get; set; } }

    public class RichEditControlOptions
    {
        public RulerOptions HorizontalRuler { get; } = new RulerOptions();
        public RulerOptions VerticalRuler { get; } = new RulerOptions();
        public HyperlinkOptions Hyperlinks { get; } = new HyperlinkOptions();
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl() { Document = new ControlDocument(this); }
        public RichEditControlOptions Options { get; } = new RichEditControlOptions();
        public RichEditViewType ActiveViewType { get; set; }
        public DocumentLayoutUnit LayoutUnit { get; set; }
        public new XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? XtraEditors.Controls.BorderStyles.NoBorder : XtraEditors.Controls.BorderStyles.Default; }
            set { base.BorderStyle = value == XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }
        public Document Document { get; }
        public string RtfText { get { return Rtf; } set { Rtf = value; } }

        public void LoadDocument(string fileName, DocumentFormat format)
        {
            if (format == DocumentFormat.Rtf) LoadFile(fileName, RichTextBoxStreamType.RichText);
            else LoadFile(fileName, RichTextBoxStreamType.PlainText);
        }

        class ControlDocument : Document
        {
            readonly RichEditControl owner;
            public ControlDocument(RichEditControl owner) { this.owner = owner; }
            public override string RtfText { get { return owner.Rtf; } }
            public override string Text { get { return owner.Text; } }
            public override DocumentRange Selection
            {
                get { return CreateRange(owner.SelectionStart, owner.SelectionLength); }
                set { owner.Select(value.Start.ToInt(), value.Length); }
            }
        }
    }

    public class RichEditDocumentServer : IDisposable
    {
        public Document Document { get; } = new Document();
        public void Dispose() { }
    }
}

namespace DevExpress.Portable.Input
{
    [Flags]
    public enum PortableKeys { None = 0, Shift = 0x10000, Control = 0x20000, Alt = 0x40000 }
}

namespace DevExpress.XtraRichEdit.Model
{
    // Named by a using directive only.
    public class DocumentModel { }
}

namespace DevExpress.XtraRichEdit.Layout
{
    // Named by a using directive only.
    public class LayoutPage { }
}
