/*
 * Builds a single-paragraph rich-text fragment from an ordered list of styled text runs. Callers
 * add runs, optionally style them through the returned ITextStyle, and then call GetRtf. GetRtf
 * renders the runs into a fresh RichEditDocumentServer with the current font size and alignment
 * and returns its RTF. Defaults are 9 point and left alignment. Clear2 resets only the runs.
 */
using System;
using StyledTextRuns;
using TextStyling;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.Collections.Generic;

namespace RichTextBuilder
{
	public class DocumentBuilder
	{
		private float fontSize;

		/// <summary>
		/// Runs are rendered in the order they were added.
		/// </summary>
		private List<ITextStyle> runs;

		private ParagraphAlignment alignment;

		public DocumentBuilder()
		{
			SetRuns(new List<ITextStyle>());
			SetAlignment(ParagraphAlignment.Left);
			SetFontSize(9f);
		}

		public float GetFontSize()
		{
			return fontSize;
		}

		public void SetFontSize(float value)
		{
			fontSize = value;
		}

		private List<ITextStyle> GetRuns()
		{
			return runs;
		}

		private void SetRuns(List<ITextStyle> value)
		{
			runs = value;
		}

		public ITextStyle AddRun(string text)
		{
			TextRun run = new TextRun(text);
			GetRuns().Add(run);
			// The returned object is the one stored in the list, so styling it later still affects
			// the next GetRtf.
			return run;
		}

		/// <summary>
		/// The run's Subscript flag is set, so this text renders as subscript.
		/// </summary>
		public ITextStyle AddSubscript(string text)
		{
			TextRun run = new TextRun(text);
			GetRuns().Add(run);
			run.SetSubscript();
			return run;
		}

		/// <summary>
		/// The run's Superscript flag is set, so this text renders as superscript.
		/// </summary>
		public ITextStyle AddSuperscript(string text)
		{
			TextRun run = new TextRun(text);
			GetRuns().Add(run);
			run.SetSuperscript();
			return run;
		}

		public SerializableString GetRtf()
		{
			// A new server is created and disposed on each call, so GetRtf can be repeated and
			// always reflects the current runs and settings.
			using (RichEditDocumentServer richEditDocumentServer = new RichEditDocumentServer())
			{
				((SubDocument)richEditDocumentServer.Document).DefaultCharacterProperties.FontName = Resources2.StringTable.DecodeString(520038);
				((SubDocument)richEditDocumentServer.Document).DefaultCharacterProperties.FontSize = GetFontSize();
				// Alignment is applied to the paragraphs present before any text is appended;
				// appended runs contain no paragraph breaks and stay in them.
				foreach (Paragraph item in (IEnumerable<Paragraph>)((SubDocument)richEditDocumentServer.Document).Paragraphs)
				{
					item.Alignment = GetAlignment();
				}
				foreach (ITextStyle item2 in GetRuns())
				{
					DocumentRange documentRange = ((SubDocument)richEditDocumentServer.Document).AppendText(item2.Text);
					// Each Begin/EndUpdateCharacters pair formats only the range of the text just
					// appended, so styles do not bleed into neighbouring runs.
					CharacterProperties characterProperties = ((SubDocument)richEditDocumentServer.Document).BeginUpdateCharacters(documentRange);
					// If a run reports both flags, only Subscript is applied.
					if (item2.Subscript)
					{
						((CharacterPropertiesBase)characterProperties).Subscript = true;
					}
					else if (item2.Superscript)
					{
						((CharacterPropertiesBase)characterProperties).Superscript = true;
					}
					else
					{
						((CharacterPropertiesBase)characterProperties).Subscript = false;
						((CharacterPropertiesBase)characterProperties).Superscript = false;
					}
					((CharacterPropertiesBase)characterProperties).Bold = item2.Bold;
					((CharacterPropertiesBase)characterProperties).Italic = item2.Italic;
					((CharacterPropertiesBase)characterProperties).Underline = (item2.Underline ? UnderlineType.Single : UnderlineType.None);
					((SubDocument)richEditDocumentServer.Document).EndUpdateCharacters(characterProperties);
				}
				// RtfText is read before the server is disposed.
				return new SerializableString(richEditDocumentServer.Document.RtfText);
			}
		}

		public ParagraphAlignment GetAlignment()
		{
			return alignment;
		}

		public void SetAlignment(ParagraphAlignment value)
		{
			alignment = value;
		}

		public void Clear2()
		{
			// Font size and alignment are kept.
			GetRuns().Clear();
		}
	}
}
