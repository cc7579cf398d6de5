// Stand-in for DevExpress: DevExpress.XtraPdfViewer; the viewer holds the document path, its pages and the page state, and shows the current page's text. No PDF engine: it reads the form-feed separated pages that the report export stand-in writes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfZoomMode { Custom, ActualSize, PageLevel, FitToWidth, FitToVisible }
    public enum PdfNavigationPanePageVisibility { Default, None, Bookmarks, Thumbnails, Attachments, All }
    public enum PdfNavigationPaneVisibility { Default, Hidden, Collapsed, Visible, Expanded }

    public class PdfPopupMenuShowingEventArgs : CancelEventArgs
    {
        public PdfPopupMenuShowingEventArgs(BarItemLinkCollection itemLinks) { ItemLinks = itemLinks; }
        public BarItemLinkCollection ItemLinks { get; }
    }

    public delegate void PdfPopupMenuShowingEventHandler(object sender, PdfPopupMenuShowingEventArgs e);

    public class PdfViewer : UserControl
    {
        readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        readonly List<string> pages = new List<string>();
        byte[] content;
        int currentPage;

        public PdfViewer()
        {
            Controls.Add(view);
            view.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PdfPopupMenuShowingEventArgs(new BarItemLinkCollection(this))); };
        }

        public event PdfPopupMenuShowingEventHandler PopupMenuShowing;

        public PdfZoomMode ZoomMode { get; set; }
        public PdfNavigationPanePageVisibility NavigationPanePageVisibility { get; set; }
        public int NavigationPaneWidth { get; set; }
        public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }
        public PdfNavigationPaneVisibility NavigationPaneVisibility { get; set; }
        public string DefaultDocumentDirectory { get; set; }
        public bool DetachStreamAfterLoadComplete { get; set; }
        public string DocumentFilePath { get; private set; }
        public bool IsDocumentOpened { get { return content != null; } }
        public int PageCount { get { return pages.Count; } }

        public int CurrentPageNumber
        {
            get { return currentPage; }
            set
            {
                int page = pages.Count == 0 ? 0 : Math.Max(1, Math.Min(value, pages.Count));
                if (page == currentPage) return;
                currentPage = page;
                view.Lines = page == 0 ? new string[0] : pages[page - 1].Split('\n');
            }
        }

        public void LoadDocument(string path)
        {
            Load(File.ReadAllBytes(path));
            DocumentFilePath = path;
        }

        public void LoadDocument(Stream stream)
        {
            var copy = new MemoryStream();
            stream.CopyTo(copy);
            Load(copy.ToArray());
            DocumentFilePath = null;
        }

        void Load(byte[] bytes)
        {
            CloseDocument();
            content = bytes;
            pages.AddRange(Encoding.UTF8.GetString(bytes).Split('\f'));
            CurrentPageNumber = 1;
        }

        public void CloseDocument()
        {
            content = null;
            DocumentFilePath = null;
            pages.Clear();
            CurrentPageNumber = 0;
        }

        public void SaveDocument(string path)
        {
            if (content != null) File.WriteAllBytes(path, content);
        }
    }
}

namespace DevExpress.XtraPdfViewer.Bars
{
    public class PdfBarController : Component { }

    public class PdfFilePrintBarItem : BarButtonItem { }
    public class PdfFindTextBarItem : BarButtonItem { }
    public class PdfPreviousPageBarItem : BarButtonItem { }
    public class PdfNextPageBarItem : BarButtonItem { }
    public class PdfZoomOutBarItem : BarButtonItem { }
    public class PdfZoomInBarItem : BarButtonItem { }
    public class PdfSetPageNumberBarItem : BarEditItem { }
    public class PdfExactZoomListBarSubItem : BarSubItem { }
    public class PdfZoom10CheckItem : BarCheckItem { }
    public class PdfZoom25CheckItem : BarCheckItem { }
    public class PdfZoom50CheckItem : BarCheckItem { }
    public class PdfZoom75CheckItem : BarCheckItem { }
    public class PdfZoom100CheckItem : BarCheckItem { }
    public class PdfZoom125CheckItem : BarCheckItem { }
    public class PdfZoom150CheckItem : BarCheckItem { }
    public class PdfZoom200CheckItem : BarCheckItem { }
    public class PdfZoom400CheckItem : BarCheckItem { }
    public class PdfZoom500CheckItem : BarCheckItem { }
    public class PdfSetActualSizeZoomModeCheckItem : BarCheckItem { }
    public class PdfSetPageLevelZoomModeCheckItem : BarCheckItem { }
    public class PdfSetFitWidthZoomModeCheckItem : BarCheckItem { }
    public class PdfSetFitVisibleZoomModeCheckItem : BarCheckItem { }
    public class PdfRibbonPage : RibbonPage { }
    public class PdfFileRibbonPageGroup : RibbonPageGroup { }
    public class PdfFindRibbonPageGroup : RibbonPageGroup { }
    public class PdfNavigationRibbonPageGroup : RibbonPageGroup { }
    public class PdfZoomRibbonPageGroup : RibbonPageGroup { }
}

namespace DevExpress.XtraPdfViewer.Localization
{
    public enum XtraPdfViewerStringId { }

    public class XtraPdfViewerLocalizer : DevExpress.Utils.Localization.XtraLocalizer<XtraPdfViewerStringId> { }

    public class XtraPdfViewerResLocalizer : XtraPdfViewerLocalizer { }
}

namespace DevExpress.XtraEditors.Repository
{
    // The page-number editor of the PDF viewer's bar.
    public class RepositoryItemPageNumberEdit : RepositoryItemTextEdit { }
}
