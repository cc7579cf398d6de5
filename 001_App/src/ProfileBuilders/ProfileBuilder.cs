/*
 * Builds one ProfileChain per anchor row that has at least one usable detail row, and fills each
 * chain with one section object per such detail row. The constructor loads the anchor and detail
 * tables through two table adapters, then for each anchor row selects the detail rows whose Count
 * equals the anchor's Score. Each detail row's nullable dimensions are read with 0.0 defaults,
 * optionally scaled by 25.4, and passed to a section constructor picked by the chain's Kind().
 * FindChain then looks up a built chain by kind.
 */
using System;
using System.Data;
using System.Linq;

namespace ProfileBuilders
{
    public class ProfileBuilder : NestedCollections.ItemGroupList
    {
		/// <summary>
		/// Linear scan in insertion order; returns the first chain whose Kind() matches, or null if
		/// none does. Several designations map to the same kind, so later chains of that kind are
		/// never returned here.
		/// </summary>
		public ProfileModels.ProfileChain FindChain(ProfileTypes.ProfileKind kind)
        {
			foreach(ProfileModels.ProfileChain c in this)
            {
				if (c.Kind() == kind)
                {
					return c;
                }
            }
			return null;
        }

		/// <summary>
		/// All work happens here: a new builder is fully populated when construction returns, and
		/// any undefined method value or unhandled kind aborts it with ArgumentOutOfRangeException.
		/// </summary>
		public ProfileBuilder(TextLookup.ITextProvider textProvider, Design2.DesignMethod2 method)
		{
			TypedDataSets.AnchorDataSet.AnchorDataTable anchorTable;
			TypedDataSets.AnchorDataSet.AnchorDetailTable detailTable;
			// Each adapter is disposed right after GetData, so only the returned tables outlive
			// these blocks.
			using (TableAdaptersMain.PrimaryTableAdapter primaryAdapter = new TableAdaptersMain.PrimaryTableAdapter())
            {
				anchorTable = primaryAdapter.GetData();
            }
			using (TableAdaptersAlternate.SecondaryTableAdapter secondaryAdapter = new TableAdaptersAlternate.SecondaryTableAdapter())
            {
				detailTable = secondaryAdapter.GetData();
            }
			// The tables stay alive for the whole loop because rows from both are read while
			// chains and sections are built.
			using (anchorTable)
			using (detailTable)
            {
                    foreach (TypedDataSets.AnchorDataSet.AnchorRow2 anchorRow in anchorTable)
                    {
						long profiltypId = anchorRow.Score;
						// The chain is created lazily, so an anchor row whose detail rows are all
						// skipped adds no chain at all.
						ProfileModels.ProfileChain chain = null;
						// Where scans the whole detail table again for every anchor row; a detail
						// row matches when its Count equals the anchor's Score, the same value
						// ProfileChain stores as GroupId.
						foreach (TypedDataSets.AnchorDataSet.AnchorDetailRow detailRow in detailTable.Where(q => q.Count == profiltypId))
                        {
							string PunktName;
							if (Enum.IsDefined(typeof(Design2.DesignMethod2), method))
                            {
								// Rows with a null Bonus flag or an empty Code are skipped before
								// any chain is created for them.
								if (detailRow.IsBonusNull() || string.IsNullOrEmpty(detailRow.Code))
                                {
									continue;
                                }

								PunktName = detailRow.Code;
                            }
							else
							{
								throw new ArgumentOutOfRangeException();
							}

							// Only the first accepted detail row creates and adds the chain; later
							// rows for the same anchor reuse it.
							if (chain == null)
                            {
								chain = new ProfileModels.ProfileChain(anchorRow, method, textProvider);
								Add(chain);
							}

							// Each Is...Null check guards the read of the value next to it; a null
							// yields 0.0, so a missing dimension is later treated like a near-zero
							// one.
							double width = detailRow.IsPenaltyNull() ? 0.0 : detailRow.Ratio;
							double height = detailRow.IsMarkNull() ? 0.0 : detailRow.Tolerance;
							double heightFallback = detailRow.IsBaseNull() ? 0.0 : detailRow.Multiplier;
							double thicknessFallback = detailRow.IsDurationNull() ? 0.0 : detailRow.Duration;
							double flangeThickness = detailRow.IsOffsetNull() ? 0.0 : detailRow.Offset;
							double wallThickness = detailRow.IsTallyNull() ? 0.0 : detailRow.Factor;
							// A missing or near-zero Scale falls back to half the unscaled width,
							// e.g. width 80.0 gives halfWidth 40.0; it is scaled below together
							// with width, so the ratio holds either way.
							double halfWidth = detailRow.IsLabelNull() || Units.UnitConversions.IsNearZero(detailRow.Scale) ? width / 2.0 : detailRow.Scale;
							double halfHeight = detailRow.IsRatingNull() || Units.UnitConversions.IsNearZero(detailRow.Rating) ? height / 2.0 : detailRow.Rating;
							// Taper stays 0.0 unless Score is present and not near zero.
							double taper = detailRow.IsScoreNull() || Units.UnitConversions.IsNearZero(detailRow.Score) ? 0.0 : detailRow.Score;

							// Every dimension, including the derived half sizes, is scaled
							// together, e.g. a width of 2.0 becomes 50.8.
							if (detailRow.IsEnabled)
							{
								width *= 25.4;
								height *= 25.4;
								heightFallback *= 25.4;
								thicknessFallback *= 25.4;
								flangeThickness *= 25.4;
								halfHeight *= 25.4;
								halfWidth *= 25.4;
								wallThickness *= 25.4;
								taper *= 25.4;
							}

							// Kind() was fixed by the chain's designation, so every section in one
							// chain has the same shape type.
							switch (chain.Kind())
							{
								case ProfileTypes.ProfileKind.Circular:
									chain.Add(new CircularSections.CircularProfile(PunktName, width, width, wallThickness, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Circle:
									chain.Add(new Profiles.Circular.CircleProfile(PunktName, width, width, 0.0, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Rectangle:
									chain.Add(new RectangleGeometry.RectangleSection(PunktName, width, height, 0.0, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.HollowRectangle:
									chain.Add(new SectionGeometry.HollowRectangleSection(PunktName, width, height, wallThickness, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Square:
									chain.Add(new RectangleGeometry.RectangleSection(PunktName, width, width, 0.0, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.HollowSquare:
									chain.Add(new SectionGeometry.HollowRectangleSection(PunktName, width, width, wallThickness, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.IShape:
									// A near-zero height is replaced by heightFallback; the same
									// substitution repeats in the cases below.
									chain.Add(new Profiles.IShape.IShapeProfile(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, flangeThickness, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.LipChannel:
									chain.Add(new Profiles.LipChannel.LipChannelProfile(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, flangeThickness, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Tee:
									// Thickness picks the first non-near-zero of wall, flange and
									// thicknessFallback, e.g. wall 0.0, flange 6.0 gives 6.0; if
									// both are near zero, thicknessFallback is used even when it
									// is zero too.
									chain.Add(new Profiles.Tee.TeeProfile(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, Units.UnitConversions.IsNearZero(wallThickness) ? Units.UnitConversions.IsNearZero(flangeThickness) ? thicknessFallback : flangeThickness : wallThickness, halfWidth, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Channel:
									// Here the thickness falls back from wall to flange only, with
									// no third option.
									chain.Add(new Sections.Channel.ChannelSection(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, Units.UnitConversions.IsNearZero(wallThickness) ? flangeThickness : wallThickness, halfHeight, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Angle:
									chain.Add(new Profiles.Angle.AngleProfile(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, Units.UnitConversions.IsNearZero(wallThickness) ? flangeThickness : wallThickness, halfWidth, halfHeight, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Tapered:
									chain.Add(new Sections.Tapered.TaperedSection(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, Units.UnitConversions.IsNearZero(wallThickness) ? flangeThickness : wallThickness, halfWidth, taper, detailRow.Identifier, chain));
									break;

								case ProfileTypes.ProfileKind.Hollow:
									chain.Add(new Sections.Hollow.HollowSection(PunktName, width, Units.UnitConversions.IsNearZero(height) ? heightFallback : height, Units.UnitConversions.IsNearZero(wallThickness) ? flangeThickness : wallThickness, taper, detailRow.Identifier, chain));
									break;

								default:
									throw new ArgumentOutOfRangeException();
							}
						}
					}
            }
		}
	}
}
