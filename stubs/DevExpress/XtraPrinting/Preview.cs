// Stand-in for DevExpress: DevExpress.XtraPrinting.Preview (document viewer and its ribbon items); the viewer shows the document's page texts in a plain text box.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPrinting.Preview
{
    public class DocumentViewer : UserControl
    {
        readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, WordWrap = false };
        PrintingSystemBase printingSystem;

        public DocumentViewer() { Controls.Add(view); }

        public PrintingSystemBase PrintingSystem
        {
            get { return printingSystem; }
            set
            {
                if (printingSystem != null) printingSystem.DocumentChanged -= OnDocumentChanged;
                printingSystem = value;
                if (printingSystem != null) printingSystem.DocumentChanged += OnDocumentChanged;
                OnDocumentChanged(this, EventArgs.Empty);
            }
        }

        public bool ThumbnailsVisible { get; private set; }

        public void SetThumbnailsVisibility(bool visible) { ThumbnailsVisible = visible; }

        void OnDocumentChanged(object sender, EventArgs e)
        {
            view.Lines = printingSystem == null ? new string[0] : string.Join("\n\n", printingSystem.Pages).Split('\n');
        }
    }

    public class DocumentViewerRibbonController : Component { }

    public class PrintPreviewBarItem : BarButtonItem { }

    public class PrintPreviewStaticItem : BarStaticItem { }

    public class ZoomTrackBarEditItem : BarEditItem { }

    public class ProgressBarEditItem : BarEditItem { }

    public class PrintPreviewRibbonPage : RibbonPage { }

    public class PrintPreviewRibbonPageGroup : RibbonPageGroup { }
}
