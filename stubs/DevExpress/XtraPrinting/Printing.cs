// Stand-in for DevExpress: DevExpress.XtraPrinting (printing system, export options, layout enums); no renderer, a document is the report's texts page by page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }
    public enum TextAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, TopJustify, MiddleJustify, BottomJustify }
    public enum ImageAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageSizeMode { Normal, StretchImage, AutoSize, CenterImage, ZoomImage, Squeeze, Tile }
    public enum PageInfo { None, Number, NumberOfTotal, DateTime }
    public enum PrintingSystemCommand { None }
    public enum CommandVisibility { None, Toolbar, Menu, All }
    public enum DocxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }
    public enum PdfJpegImageQuality { Lowest, Low, Medium, High, Highest }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom) : this(left, right, top, bottom, 100F) { }
        public PaddingInfo(int left, int right, int top, int bottom, float dpi) : this()
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    public class PdfDocumentOptions
    {
        public string Application { get; set; }
        public string Author { get; set; }
    }

    public class PdfExportOptions
    {
        public PdfDocumentOptions DocumentOptions { get; } = new PdfDocumentOptions();
        public bool Compressed { get; set; }
        public PdfJpegImageQuality ImageQuality { get; set; } = PdfJpegImageQuality.High;
    }

    public class DocxExportOptions
    {
        public DocxExportMode ExportMode { get; set; }
        public bool TableLayout { get; set; }
    }

    public class ExportOptions
    {
        public DocxExportOptions Docx { get; } = new DocxExportOptions();
    }

    public class XlsxExportOptionsEx
    {
        public DefaultBoolean AllowLookupValues { get; set; }
        public DevExpress.Export.ExportType ExportType { get; set; }
    }

    /// <summary>
    /// Holds a created document as the text of each page. Export writes the pages, separated by
    /// form feeds, to the file or stream; the PDF viewer stand-in reads that form back.
    /// </summary>
    public class PrintingSystemBase : System.ComponentModel.Component
    {
        readonly Dictionary<PrintingSystemCommand, CommandVisibility> commands = new Dictionary<PrintingSystemCommand, CommandVisibility>();
        public event EventHandler DocumentChanged;
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public List<string> Pages { get; } = new List<string>();
        public string Text { get { return string.Join("\f", Pages); } }

        public void SetCommandVisibility(PrintingSystemCommand command, CommandVisibility visibility) { commands[command] = visibility; }
        public CommandVisibility GetCommandVisibility(PrintingSystemCommand command)
        {
            CommandVisibility v;
            return commands.TryGetValue(command, out v) ? v : CommandVisibility.All;
        }

        internal void SetPages(IEnumerable<string> pages)
        {
            Pages.Clear();
            Pages.AddRange(pages);
            DocumentChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ExportToPdf(Stream stream, PdfExportOptions options)
        {
            var bytes = Encoding.UTF8.GetBytes(Text);
            stream.Write(bytes, 0, bytes.Length);
        }
        public void ExportToPdf(string path, PdfExportOptions options)
        {
            using (var stream = File.Create(path)) ExportToPdf(stream, options);
        }
    }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public class ImageSource
    {
        public ImageSource(Image image, bool cacheImage) { Image = image; }
        // The designer's form: an image kind and the image's bytes in base64.
        public ImageSource(string imageType, string data)
        {
            if (!string.IsNullOrEmpty(data)) Image = Image.FromStream(new MemoryStream(Convert.FromBase64String(data)));
        }
        public Image Image { get; }
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId { }

    public class PreviewLocalizer : DevExpress.Utils.Localization.XtraLocalizer<PreviewStringId> { }

    public class PreviewResLocalizer : PreviewLocalizer { }
}

namespace DevExpress.XtraPrintingLinks
{
    // Only named by a using directive in the program; no member is called.
    public class CompositeLink : System.ComponentModel.Component { }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}
