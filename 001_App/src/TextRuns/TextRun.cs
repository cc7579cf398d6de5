/*
 * Holds one span of text with its formatting flags and implements RichText.IRichTextSpan for
 * RtfDocumentBuilder. The Subscript and Superscript setters keep those two flags mutually
 * exclusive: switching one on clears the other, while switching one off leaves the other
 * unchanged. The Set methods only switch a flag on and return the same instance, so calls can be
 * chained on the run the builder returns.
 */
namespace TextRuns
{
    /// <summary>
    /// Internal, so code outside this assembly works with it only through IRichTextSpan.
    /// </summary>
    class TextRun : RichText.IRichTextSpan
    {
        private string text;
        private bool subscript;
        private bool superscript;
        private bool bold;
        private bool italic;
        private bool underline;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public TextRun(string a)
        {
            // Italic and Underline are not assigned and stay at the bool default false. Setting
            // Subscript and Superscript to false clears nothing else, so the order of these calls
            // does not matter.
            Text = a;
            Subscript = false;
            Bold = false;
            Superscript = false;
        }

        public string Text
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return text;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                text = value;
            }
        }

        public bool Subscript
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return subscript;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Turning subscript on clears superscript: with Superscript true, assigning
                // Subscript = true leaves Superscript false. Turning it off leaves superscript as
                // it was, so both flags can be false but never both true through these setters.
                this.subscript = value;
                if (value)
                {
                    superscript = false;
                }
            }
        }

        public bool Superscript
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return superscript;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                // Mirrors the Subscript setter: switching superscript on clears subscript.
                this.superscript = value;
                if (value)
                {
                    subscript = false;
                }
            }
        }

        public bool Bold
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return bold;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                bold = value;
            }
        }

        public bool Italic
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return italic;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                italic = value;
            }
        }

        public bool Underline
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return underline;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                underline = value;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan SetSuperscript()
        {
            // Goes through the property so that subscript is cleared, and returns this so that
            // calls chain, e.g. builder.AddRun(x).SetBold().SetItalic().
            Superscript = true;
            return this;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan SetSubscript()
        {
            // Same pattern as SetSuperscript, clearing superscript instead.
            Subscript = true;
            return this;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan SetBold()
        {
            // These methods can only switch a flag on; to turn bold off, assign the Bold property.
            Bold = true;
            return this;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan SetItalic()
        {
            Italic = true;
            return this;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RichText.IRichTextSpan SetUnderline()
        {
            Underline = true;
            return this;
        }
    }
}
