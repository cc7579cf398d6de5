/*
 * Holds one anchor row's identifying data and its list of sections, and derives its shape kind
 * from the row's designation text. The constructor copies the row's values into private fields, so
 * the chain does not depend on the row afterwards. ResolveText chooses between a provider lookup
 * by position and a stored fallback text, and ToString returns that same result.
 */
using System;

namespace ProfileModels
{
	[Serializable]
    public class ProfileChain : Profiles.Options.ItemGroup
    {
        private ProfileTypes.ProfileKind kind;
        /// <summary>
        /// Excluded from serialization, so a deserialized chain has a null provider.
        /// </summary>
        [NonSerialized]
        private TextLookup.ITextProvider textProvider;
        private string designation;
        private int quantity;
        private string fallbackText;
        private long position;

        public ProfileTypes.ProfileKind Kind()
        {
            return kind;
        }
        private void SetKind(ProfileTypes.ProfileKind value)
        {
            kind = value;
        }

        public TextLookup.ITextProvider Source()
        {
            return textProvider;
        }
        private void SetSource(TextLookup.ITextProvider value)
        {
            textProvider = value;
        }

        /// <summary>
        /// A negative position selects the stored fallback text, e.g. position -1 returns
        /// FallbackText(); zero or more is passed to the provider's GetText.
        /// </summary>
        public string ResolveText()
        {
            if (Position() < 0)
            {
                return FallbackText();
            }
            return Source().GetText(Position());
        }

        /// <summary>
        /// Joins the names of the first and last items with " - ", so it needs at least one item; a
        /// single-item chain repeats that name.
        /// </summary>
        public string Summary()
        {
            return this[0].Name() + " - " + this[Count - 1].Name();
        }

		public override string ToString()
		{
			return ResolveText();
		}

		/// <summary>
		/// The method argument is only checked for being a defined enum value; it does not change
		/// which row fields are read.
		/// </summary>
		public ProfileChain(TypedDataSets.AnchorDataSet.AnchorRow2 row, Design2.DesignMethod2 method, TextLookup.ITextProvider textProvider)
        {
			SetSource(textProvider);
			// GroupId takes the same Score the builder uses to match detail rows to this chain.
			GroupId = row.Score;
			if (Enum.IsDefined(typeof(Design2.DesignMethod2), method))
			{
				SetPosition(row.Duration);
				SetFallbackText(row.Location);
			}
			else
			{
				throw new ArgumentOutOfRangeException();
			}
			SetQuantity(row.Priority);
			SetDesignation(row.Summary);
			string typeName;
            // Matching is an exact, case-sensitive string comparison, and several designations map
            // to Square; kind and source have private setters, so they are fixed once construction
            // ends.
            switch (typeName = Designation())
            {
                case "CSpec":
                    SetKind(ProfileTypes.ProfileKind.Circular);
                    break;
                case "CSpecOben":
                    SetKind(ProfileTypes.ProfileKind.Rectangle);
                    break;
                case "CTyp":
                    SetKind(ProfileTypes.ProfileKind.HollowRectangle);
                    break;
                case "CTypNumber":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "CUnisex":
                    SetKind(ProfileTypes.ProfileKind.HollowSquare);
                    break;
                case "HufenProfil":
                    SetKind(ProfileTypes.ProfileKind.LipChannel);
                    break;
                case "HufenProfilStug":
                    SetKind(ProfileTypes.ProfileKind.Tee);
                    break;
                case "MechanischInk":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OmegaProfil":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OmegaProfilStug":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfo20":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfo21":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfo22":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfo23":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfu24":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfu25":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfu26":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfu27":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfu28":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "OPfu29":
                    SetKind(ProfileTypes.ProfileKind.Square);
                    break;
                case "PiPeProfilType":
                    SetKind(ProfileTypes.ProfileKind.IShape);
                    break;
                case "WinSystem":
                    SetKind(ProfileTypes.ProfileKind.Tee);
                    break;
                // A null or unlisted designation throws a plain Exception carrying the
                // designation, which stops the whole builder run.
                default:
                    throw new Exception("PotGest GetProfilPoint() unbekannter ProfilTyp '" + Designation());
            }
        }

        public string Designation()
        {
            return designation;
        }
        public void SetDesignation(string value)
        {
            designation = value;
        }

        public int Quantity()
        {
            return quantity;
        }
        public void SetQuantity(int value)
        {
            quantity = value;
        }

        public string FallbackText()
		{
			return fallbackText;
		}

		public void SetFallbackText(string value)
		{
			fallbackText = value;
		}

		/// <summary>
		/// Position is copied from the row's Duration, and only its sign decides how ResolveText
		/// behaves.
		/// </summary>
		public long Position()
		{
			return position;
		}

		public void SetPosition(long value)
		{
			position = value;
		}
	}
}
