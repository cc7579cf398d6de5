/*
 * Fills a ribbon gallery drop-down with profile groups for an anchor plate design and brings
 * related bar items into line with the design's current profile. The group list is built lazily
 * from the resource source on the first read of Anchor. ResolveAnchor hands back that same list
 * for each accepted design method. PopulateProfileGallery builds a leading entry, which is checked
 * when the design has no profile, plus one entry per group. It checks the group holding the
 * current profile and loads that group's profiles into the profile combo. The profile, reorder and
 * swap items are shown only when the combo ends up with entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using AnchorDesign8;
using Design2;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using NestedCollections;
using ProfileBuilders;
using ProfileModels;
using Profiles.Options;
using Resources2;
using Sources;


namespace ProfileGallery
{
    public class ProfileGalleryBinder
    {
        private ResourceSource visibility;

        private ItemGroupList itemFunc;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProfileGalleryBinder(ResourceSource visibility)
        {
            // Only the source is stored here; the group list is not built until Anchor is first
            // read.
            Gallery = visibility;
        }

        public ResourceSource Gallery
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return visibility;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
                visibility = value;
            }
        }

        public ItemGroupList Anchor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The builder result is cached on first read. Assigning null through the setter
                // makes the next read build it again.
                return itemFunc ?? (itemFunc = new ProfileBuilder(Gallery, DesignMethod2.First));
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                itemFunc = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ItemGroupList ResolveAnchor(
            DesignMethod2 enumValue)
        {
            // All three listed methods resolve to the same list; any other value throws.
            switch (enumValue)
            {
                case DesignMethod2.First:
                case DesignMethod2.Second:
                case DesignMethod2.Both:
                    return Anchor;

                default:
                    throw new ArgumentOutOfRangeException(StringTable.DecodeString(206652));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void PopulateProfileGallery(AnchorPlateDesign designData, BarButtonItem methodItem,
            GalleryDropDown methodGallery,
            BarEditItem profileItem, BarButtonItem reorderButton, BarButtonItem swapButton)
        {
            // Entries go into the first group of the drop-down's gallery, which must already
            // exist.
            var galleryItems = methodGallery.Gallery.Groups[0];
            var barButtonItems =
                new System.Collections.Generic.List<GalleryItem>();

            GalleryItem currentGalleryItem = null;

            var galleryItem0 =
                new GalleryItem(null, null, Gallery.GetText(21886L), Gallery.GetText(21887L), 63, 63, null, string.Empty);

            if (designData.Profil == null)
                currentGalleryItem = galleryItem0;

            barButtonItems.Add(galleryItem0);

            // The profile editor is expected to use an image combo box. Clearing it first means
            // only profiles from matching groups remain after this call.
            var repositoryItemImageComboBox = profileItem.Edit as RepositoryItemImageComboBox;
            repositoryItemImageComboBox.Items.Clear();


            foreach (ItemGroup item in this.ResolveAnchor(designData.DesignMethod))
            {
                // Every group in the resolved list is treated as a ProfileChain to obtain its
                // caption, summary and image index.
                var designMethod = (ProfileChain)item;
                var galleryItem1 = new GalleryItem(null, null,
                    designMethod.ResolveText(), designMethod.Summary(), designMethod.Quantity(),
                    designMethod.Quantity(), item, string.Empty);

                if (designData.Profil != null)
                {
                    // A group matches when any of its profiles has the design profile's id. If
                    // several groups match, the last one becomes the checked entry, and the combo
                    // collects profiles from each of them.
                    if (item.Any(p => p.Id() == designData.Profil.Id()))
                    {
                        currentGalleryItem = galleryItem1;

                        List<ImageComboBoxItem> imageComboBoxItems = item.Select(profil => new ImageComboBoxItem(profil.ToString(), profil)).ToList();

                        repositoryItemImageComboBox.Items.AddRange(imageComboBoxItems);
                        profileItem.EditValue = designData.Profil;
                    }
                }

                barButtonItems.Add(galleryItem1);
            }

            // The chosen entry is marked checked, its caption is wrapped in fixed text on the
            // method button, and its image index is copied over.
            currentGalleryItem.Checked = true;
            methodItem.Caption = StringTable.DecodeString(206680) + currentGalleryItem.Caption +
                                 StringTable.DecodeString(206690);
            methodItem.LargeImageIndex = currentGalleryItem.ImageIndex;


            // All three items share one rule: they are visible only when the combo received
            // profiles from a matching group.
            profileItem.Visibility = repositoryItemImageComboBox.Items.Any()
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            reorderButton.Visibility = repositoryItemImageComboBox.Items.Any()
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;
            swapButton.Visibility = repositoryItemImageComboBox.Items.Any()
                ? BarItemVisibility.Always
                : BarItemVisibility.Never;

            // The gallery group is replaced in one step after every entry has been built.
            galleryItems.Items.Clear();
            galleryItems.Items.AddRange(barButtonItems.ToArray());
        }
    }
}
