/*
 * Collects text runs with per-run formatting and renders them as one RTF document through the
 * DevExpress RichEditDocumentServer. Callers set font size and paragraph alignment, then append
 * runs with AddRun, AddSubscriptRun or AddSuperscriptRun, each of which returns the run so
 * formatting can be chained. BuildRtf then produces the RTF text. BuildRtf only reads the run list
 * and the two settings, so it can be called repeatedly. Clear empties the runs but keeps the
 * settings.
 */
using System.Collections.Generic;
using TextRuns;
namespace RichTextExport
{
    public class RtfDocumentBuilder
    {
        private float fontSize;
        private List<RichText.IRichTextSpan> runs;
        private DevExpress.XtraRichEdit.API.Native.ParagraphAlignment alignment;
        /// <summary>
        /// Starts with an empty run list, left alignment and 9-point text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RtfDocumentBuilder()
        {
            SetRuns(new List<RichText.IRichTextSpan>());
            SetAlignment(DevExpress.XtraRichEdit.API.Native.ParagraphAlignment.Left);
            SetFontSize(9f);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public float GetFontSize()
        {
            return this.fontSize;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetFontSize(float a)
        {
            this.fontSize = a;
        }

        /// <summary>
        /// Private, so the list is filled only through the Add methods and emptied by Clear.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private List<RichText.IRichTextSpan> GetRuns()
        {
            return this.runs;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetRuns(List<RichText.IRichTextSpan> value)
        {
            this.runs = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan AddRun(string a)
        {
            // The returned run is the same object held in the list, so formatting set on it
            // afterwards still shows up in BuildRtf.
            TextRun b = new TextRun(a);
            GetRuns().Add(b);
            return b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan AddSubscriptRun(string a)
        {
            TextRun b = new TextRun(a);
            GetRuns().Add(b);
            b.SetSubscript();
            return b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan AddSuperscriptRun(string a)
        {
            TextRun b = new TextRun(a);
            GetRuns().Add(b);
            b.SetSuperscript();
            return b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DevExpress.XtraReports.UI.SerializableString BuildRtf()
        {
            using (DevExpress.XtraRichEdit.RichEditDocumentServer a = new DevExpress.XtraRichEdit.RichEditDocumentServer())
            {
                // These document defaults give every appended run the same font and size; the font
                // name comes from the string table.
                a.Document.DefaultCharacterProperties.FontName = Resources2.StringTable.DecodeString(505874);
                a.Document.DefaultCharacterProperties.FontSize = GetFontSize();

                // Alignment is set only on paragraphs that exist before any run is appended;
                // paragraphs created later by appended text are not touched here.
                foreach (DevExpress.XtraRichEdit.API.Native.Paragraph paragraph in a.Document.Paragraphs)
                {
                    paragraph.Alignment = GetAlignment();
                }

                foreach (RichText.IRichTextSpan m in GetRuns())
                {
                    DevExpress.XtraRichEdit.API.Native.DocumentRange textRange = a.Document.AppendText(m.Text);
                    // Each BeginUpdateCharacters is closed by EndUpdateCharacters below, and the
                    // properties apply only to this run's range.
                    DevExpress.XtraRichEdit.API.Native.CharacterProperties textProperties = a.Document.BeginUpdateCharacters(textRange);

                    // Subscript is checked first, and the TextRun setters keep the two flags
                    // exclusive anyway. Plain runs clear both flags explicitly.
                    if (m.Subscript)
                    {
                        textProperties.Subscript = true;
                    }
                    else
                        if (m.Superscript)
                    {
                        textProperties.Superscript = true;
                    }
                    else
                    {
                        textProperties.Subscript = false;
                        textProperties.Superscript = false;
                    }
                    textProperties.Bold = m.Bold;
                    textProperties.Italic = m.Italic;
                    // Underline is a single bool, mapped to a single line or to none.
                    textProperties.Underline = m.Underline ?
                        DevExpress.XtraRichEdit.API.Native.UnderlineType.Single :
                        DevExpress.XtraRichEdit.API.Native.UnderlineType.None;

                    a.Document.EndUpdateCharacters(textProperties);
                }

                // RtfText is read inside the using block, before the server is disposed.
                return new DevExpress.XtraReports.UI.SerializableString(a.Document.RtfText);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DevExpress.XtraRichEdit.API.Native.ParagraphAlignment GetAlignment()
        {
            return this.alignment;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetAlignment(DevExpress.XtraRichEdit.API.Native.ParagraphAlignment a)
        {
            this.alignment = a;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Clear()
        {
            // Only the runs are removed; font size and alignment keep their values for the next
            // build.
            GetRuns().Clear();
        }
    }
}
