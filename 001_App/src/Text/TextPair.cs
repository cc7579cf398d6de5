namespace Text
{
    using System.Xml.Linq;

    /// <summary>
    /// A pair of texts that can be written to and read from XML.
    /// </summary>
    public class TextPair
    {
        #region Private member variables

        /// <summary>
        /// The primary text.
        /// </summary>
        private string primaryText;

        /// <summary>
        /// The secondary text.
        /// </summary>
        private string secondaryText;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the primary text.
        /// </summary>
        public string PrimaryText()
        {
            return primaryText;
        }

        /// <summary>
        /// Sets the primary text.
        /// </summary>
        public void SetPrimaryText(string value)
        {
            // Assigns only when the value differs; the outcome equals a plain assignment.
            if (PrimaryText() != value)
            {
                primaryText = value;
            }
        }

        /// <summary>
        /// Gets the secondary text.
        /// </summary>
        public string SecondaryText()
        {
            return secondaryText;
        }

        /// <summary>
        /// Sets the secondary text.
        /// </summary>
        public void SetSecondaryText(string value)
        {
            if (SecondaryText() != value)
            {
                secondaryText = value;
            }
        }

        #endregion

        #region Public constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TextPair" />
        /// class.
        /// </summary>
        public TextPair()
        {
            // The parameterless constructor uses a different default primary text than the one
            // taken for blank input.
            SetPrimaryText("pribeniaBlaze");
            SetSecondaryText(string.Empty);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TextPair" />
        /// class.
        /// </summary>
        /// <param name="primary">
        /// The primary text to use; a default is taken when it is blank.
        /// </param>
        public TextPair(string primary)
        {
            // Null, empty and whitespace-only input all fall back to the default primary text.
            if (string.IsNullOrWhiteSpace(primary))
            {
                primary = "OtherApp";
            }

            SetPrimaryText(primary);
            SetSecondaryText(string.Empty);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reads both texts from the given element.
        /// </summary>
        /// <param name="source">
        /// The element holding the texts.
        /// </param>
        public void ReadXml(System.Xml.Linq.XElement source)
        {
            System.Xml.Linq.XElement element = source.Element("Application");
            // A missing Application element gives an empty primary text, not null and not the
            // constructor default.
            SetPrimaryText(element?.Value ?? string.Empty);
            element = source.Element("file");
            // A missing file element gives an empty secondary text, so ToXml always writes both
            // elements.
            SetSecondaryText(element?.Value ?? string.Empty);
        }

        /// <summary>
        /// Writes both texts to a new element.
        /// </summary>
        public System.Xml.Linq.XElement ToXml()
        {
            // Element names must match those ReadXml looks up; the ModelInf root name itself is
            // never checked when reading.
            return new System.Xml.Linq.XElement(
            "ModelInf",
            new System.Xml.Linq.XElement("Application", this.PrimaryText()),
            new System.Xml.Linq.XElement("file", this.SecondaryText()));
        }

        /// <summary>
        /// Gets whether the secondary text is blank.
        /// </summary>
        public bool IsSecondaryBlank()
        {
            // A secondary text of only whitespace counts as blank, just as an empty one does.
            return string.IsNullOrWhiteSpace(SecondaryText());
        }

        #endregion
    }
}
