/*
 * Mutable ITextStyle that holds a piece of text and five style flags. Subscript and superscript
 * are mutually exclusive: setting either one to true clears the other. The Set methods return this
 * so calls can be chained.
 */
using TextStyling;

namespace StyledTextRuns
{
	internal class TextRun : ITextStyle
	{
		private string text;

		private bool subscript;

		private bool superscript;

		private bool bold;

		private bool italic;

		private bool underline;

		public TextRun(string text)
		{
			// Italic and Underline keep their default false.
			Text = text;
			Subscript = false;
			Bold = false;
			Superscript = false;
		}

		public string Text
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		public bool Subscript
		{
			get
			{
				return subscript;
			}
			set
			{
				subscript = value;
				// Setting false leaves the other flag untouched. For example, Superscript=true
				// followed by Subscript=true ends with only Subscript set.
				if (value)
				{
					superscript = false;
				}
			}
		}

		public bool Superscript
		{
			get
			{
				return superscript;
			}
			set
			{
				superscript = value;
				if (value)
				{
					subscript = false;
				}
			}
		}

		public bool Bold
		{
			get
			{
				return bold;
			}
			set
			{
				bold = value;
			}
		}

		public bool Italic
		{
			get
			{
				return italic;
			}
			set
			{
				italic = value;
			}
		}

		public bool Underline
		{
			get
			{
				return underline;
			}
			set
			{
				underline = value;
			}
		}

		/// <summary>
		/// Each of these chaining methods turns on the property it is named after.
		/// </summary>
		public ITextStyle SetSuperscript()
		{
			Superscript = true;
			return this;
		}

		public ITextStyle SetSubscript()
		{
			Subscript = true;
			return this;
		}

		public ITextStyle SetBold()
		{
			Bold = true;
			return this;
		}

		public ITextStyle SetItalic()
		{
			Italic = true;
			return this;
		}

		public ITextStyle SetUnderline()
		{
			Underline = true;
			return this;
		}
	}
}
