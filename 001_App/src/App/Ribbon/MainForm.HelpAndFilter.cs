/*
 * Part of the main ribbon form that handles help tips, help links, filter state and a few ribbon
 * commands. Tooltips depend on the current design method. Help links all go through one browser
 * window that is created on first use and then reused. Anchor-selection events become summary text
 * in ribbon edit fields. A tree list mirrors a filter collection of groups and their fixing
 * groups: PopulateTreeList builds the nodes and keeps each model object in its node Tag, and
 * ApplyTreeSelection later reads those Tags back to set the Active flags inside a filter-update
 * bracket.
 */
namespace App.Ribbon
{
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList.Nodes;
    using Resources2;
    using WebViewer;
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using AnchorCatalog;
    using Fixings;
    using MelvaRa.Properties;
    using Filtering;
    using Contracts;
    using App.Localization;
    using App.Sections;
    using ThemePalette;
    using Reporting.Filtering;
    using AnchorSelectionEvents;
    using ActionFlags;
    using Seismic;
    using ModelTypes;

    public partial class MainForm : RibbonForm, IToolTipHost, ITranslationLogger
    {
        /// <summary>
        /// Setup Home Design Methode
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDesignMethodHelp()
        {
            // Which tooltips are set depends on the current model's design method. Any method not
            // listed throws, so a new DesignMethod2 value needs its own case here or this call
            // fails.
            switch (GetCurrentModel().DesignMethod)
            {
                case Design2.DesignMethod2.ETAG:
                    {
                        BarItemHelper.SetSuperTip(reinforcementSupplementalItem, this.localizer.GetState().GetText(21295L), this.localizer.GetState().GetText(21940L), StringTable.DecodeString(38098) + this.localizer.GetState().GetText(20862L) + StringTable.DecodeString(38148), string.Empty, string.Empty, Resources.helpHi16, true, 330);
                        // For ETAG the designInfoItem body joins four localized texts with decoded
                        // separators. The TR29/TR32 version joins only three and leaves out text
                        // 21937.
                        BarItemHelper.SetSuperTip(designInfoItem, this.localizer.GetState().GetText(20864L), this.localizer.GetState().GetText(21939L) + StringTable.DecodeString(38166) + this.localizer.GetState().GetText(21938L) + StringTable.DecodeString(38172) + this.localizer.GetState().GetText(21937L) + StringTable.DecodeString(38178) + this.localizer.GetState().GetText(21936L), StringTable.DecodeString(38184) + this.localizer.GetState().GetText(20862L) + StringTable.DecodeString(38234), string.Empty, string.Empty, Resources.helpHi16, true, 500);
                    }
                    break;

                // TR29 and TR32 share this block, so both get identical tips. Only these two
                // methods also set a tip on autoSaveIntervalEdit.
                case Design2.DesignMethod2.TR29:
                case Design2.DesignMethod2.TR32:
                    {
                        BarItemHelper.SetSuperTip(reinforcementSupplementalItem, this.localizer.GetState().GetText(21295L), this.localizer.GetState().GetText(28200L), StringTable.DecodeString(38252) + this.localizer.GetState().GetText(20862L) + StringTable.DecodeString(38302), string.Empty, string.Empty, Resources.helpHi16, true, 330);
                        BarItemHelper.SetSuperTip(autoSaveIntervalEdit, StringTable.DecodeString(38320) + this.localizer.GetState().GetText(28239L), this.localizer.GetState().GetText(28201L), StringTable.DecodeString(38336) + this.localizer.GetState().GetText(20862L) + StringTable.DecodeString(38372), string.Empty, string.Empty, Resources.helpHi16, true, 330);
                        BarItemHelper.SetSuperTip(designInfoItem, this.localizer.GetState().GetText(20864L), this.localizer.GetState().GetText(21939L) + StringTable.DecodeString(38390) + this.localizer.GetState().GetText(21938L) + StringTable.DecodeString(38396) + this.localizer.GetState().GetText(21936L), StringTable.DecodeString(38402) + this.localizer.GetState().GetText(20862L) + StringTable.DecodeString(38452), string.Empty, string.Empty, Resources.helpHi16, true, 500);
                    }
                    break;

                default:
                    // The message is ThemeColors.StoredText plus a table fragment. The exception
                    // is not caught here, so it reaches the caller.
                    throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(38470));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void NotifyDataChanged()
        {
            // All of these share one hintController, so their tooltips behave the same way. The
            // layout host, its report source and its parameter panel are used without null checks.
            layoutHost.ApplyToolTipController(hintController);
            layoutHost.reportSource.SetToolTipController(hintController);
            layoutHost.parameterPanel.SetToolTipController(hintController);

            // htmlViewer is the only target that is checked for null, so the method also works
            // before that viewer exists.
            if (htmlViewer != null)
            {
                htmlViewer.SetToolTipController(hintController);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OpenDetailWindow(string c)
        {
            // The browser form is created lazily and kept in the field. Its content source is set
            // only at creation, so later calls reuse the localizer that was passed the first time.
            if (browserForm == null)
            {
                browserForm = new BrowserForm();
                browserForm.SetContentSource(this.localizer);
            }

            // The window is shown before navigation, so each link opens in the same visible window
            // rather than in a new one.
            browserForm.Show();
            browserForm.NavigateTo(c);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTileOneClick(object sender, TileItemEventArgs e)
        {
            // Each tile and menu handler below differs only in the string-table entry passed as
            // the navigation target to OpenDetailWindow.
            this.OpenDetailWindow(StringTable.DecodeString(38480));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTileTwoClick(object sender, TileItemEventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38508));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemOneClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38538));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemTwoClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38568));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemThreeClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38600));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemFourClick(object sender, EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38632));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemFiveClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38666));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemSixClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38690));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemSevenClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38730));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuItemEightClick(object sender, System.EventArgs e)
        {
            this.OpenDetailWindow(StringTable.DecodeString(38770));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowAboutBox(object sender, System.EventArgs e)
        {
            // The message is a table format string filled with one more table entry. It is shown
            // with an OK button and the asterisk (information) icon.
            XtraMessageBox.Show(string.Format(StringTable.DecodeString(38814), StringTable.DecodeString(38964)), StringTable.DecodeString(38974), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateMaterialSummary(object a, AnchorSelectionEventArgs args)
        {
            // This puts two localized labels around the lower and upper size bounds carried by the
            // selection event.
            this.indentEdit.EditValue = string.Format(StringTable.DecodeString(39032), this.localizer.GetState().GetText(29846L), args.SizeVon, this.localizer.GetState().GetText(29847L), args.SizeBis);
            // The height range is formatted the same way. The current model's length unit is
            // wrapped in table fragments and passed as the last format argument.
            this.layerEdit.EditValue = string.Format(StringTable.DecodeString(39194), this.localizer.GetState().GetText(29846L), args.HeightFrom, this.localizer.GetState().GetText(29847L), args.HeightTo, StringTable.DecodeString(39438) + this.GetCurrentModel().Unit.Length + StringTable.DecodeString(39476));
            // The caption shows how many materials are available. The edit value on the next line
            // shows how many are selected.
            this.textAlignEdit.Caption = this.localizer.GetState().GetText(20985L) + StringTable.DecodeString(39496) + args.MaterialsAvailable.ToString() + StringTable.DecodeString(39504);
            this.textAlignEdit.EditValue = StringTable.DecodeString(39510) + args.MaterialsSelected.ToString() + StringTable.DecodeString(39520) + this.localizer.GetState().GetText(21481L);
            // The super tip lists available and selected counts for materials and groups, then the
            // selected count for each material kind in the event (Gvz, Fvz, Mvz, stainless, Hcr,
            // rebar). Each count is formatted into its own localized text.
            BarItemHelper.SetSuperTip(textAlignEdit, localizer.GetState().GetText(21477L), string.Format(localizer.GetState().GetText(21480L), StringTable.DecodeString(39534) + args.MaterialsAvailable.ToString() + StringTable.DecodeString(39544), StringTable.DecodeString(39556) + args.MaterialGroupsAvailable.ToString() + StringTable.DecodeString(39566)) + StringTable.DecodeString(39578) + string.Format(this.localizer.GetState().GetText(21479L) + StringTable.DecodeString(39584), StringTable.DecodeString(39590) + args.MaterialsSelected.ToString() + StringTable.DecodeString(39600), StringTable.DecodeString(39612) + args.MaterialGroupsSelected.ToString() + StringTable.DecodeString(39622)) + StringTable.DecodeString(39634) + string.Format(StringTable.DecodeString(39640) + this.localizer.GetState().GetText(20986L), args.MaterialGvzSelected) + StringTable.DecodeString(39666) + string.Format(StringTable.DecodeString(39672) + this.localizer.GetState().GetText(20987L), args.MaterialFvzSelected) + StringTable.DecodeString(39698) + string.Format(StringTable.DecodeString(39704) + this.localizer.GetState().GetText(22569L), args.MaterialMvzSelected) + StringTable.DecodeString(39730) + string.Format(StringTable.DecodeString(39736) + this.localizer.GetState().GetText(20988L), args.MaterialStainlessSelected) + StringTable.DecodeString(39762) + string.Format(StringTable.DecodeString(39768) + this.localizer.GetState().GetText(21478L), args.MaterialHcrSelected) + StringTable.DecodeString(39794) + string.Format(StringTable.DecodeString(39800) + this.localizer.GetState().GetText(20990L), args.MaterialRebarSelected) + StringTable.DecodeString(39826), StringTable.DecodeString(39832) + this.localizer.GetState().GetText(20862L) + StringTable.DecodeString(39874), string.Empty, string.Empty, Resources.helpHi16, true, 370);

            // The same pattern repeats for five check lists: add one table fragment for each
            // checked item, then trim '+' characters at both ends and then spaces. Items are read
            // by fixed position, so reordering the items changes which fragment each one stands
            // for.
            string welToPadValues = string.Empty;
            // Only CheckState.Checked counts. Unchecked and indeterminate items add nothing.
            if (documentInfo.checkedComboA.Properties.Items[0].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(39892);
            }

            if (documentInfo.checkedComboA.Properties.Items[1].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(39936);
            }

            if (documentInfo.checkedComboA.Properties.Items[2].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(39990);
            }

            if (documentInfo.checkedComboA.Properties.Items[3].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40046);
            }

            this.fontFamilyEdit.EditValue = welToPadValues.Trim(new char[] { '+' }).Trim(new char[] { ' ' });

            // The accumulator is cleared before each list so fragments from the previous field do
            // not carry over.
            welToPadValues = string.Empty;
            if (documentInfo.checkedComboB.Properties.Items[0].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40104);
            }

            if (documentInfo.checkedComboB.Properties.Items[1].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40168);
            }

            this.fontWeightEdit.EditValue = welToPadValues.Trim(new char[] { '+' }).Trim(new char[] { ' ' });

            welToPadValues = string.Empty;
            if (documentInfo.approvalChecklist.Properties.Items[0].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40238);
            }

            if (documentInfo.approvalChecklist.Properties.Items[1].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40294);
            }

            if (documentInfo.approvalChecklist.Properties.Items[2].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40358);
            }

            this.spacingEdit.EditValue = welToPadValues.Trim(new char[] { '+' }).Trim(new char[] { ' ' });
            welToPadValues = string.Empty;
            if (documentInfo.checkedComboC.Properties.Items[0].CheckState == CheckState.Checked)
            {
                // Fragments for checkedComboC wrap a localized text between two table fragments,
                // unlike the plain fragments used by the other lists.
                welToPadValues += StringTable.DecodeString(40422) + this.localizer.GetState().GetText(21801L) + StringTable.DecodeString(40480);
            }

            if (documentInfo.checkedComboC.Properties.Items[1].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40494) + this.localizer.GetState().GetText(20866L) + StringTable.DecodeString(40554);
            }

            this.reportEdit.EditValue = welToPadValues.Trim(new char[] { '+' }).Trim(new char[] { ' ' });

            welToPadValues = string.Empty;
            if (documentInfo.gradeChecklist.Properties.Items[0].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40566);
            }

            if (documentInfo.gradeChecklist.Properties.Items[1].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40612);
            }

            if (documentInfo.gradeChecklist.Properties.Items[2].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40662);
            }

            if (documentInfo.gradeChecklist.Properties.Items[3].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40728);
            }

            // Items 4 and 5 map to one shared fragment. It is added once even when both are
            // checked.
            if (documentInfo.gradeChecklist.Properties.Items[4].CheckState == CheckState.Checked || documentInfo.gradeChecklist.Properties.Items[5].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40780);
            }

            if (documentInfo.gradeChecklist.Properties.Items[6].CheckState == CheckState.Checked)
            {
                welToPadValues += StringTable.DecodeString(40842);
            }

            this.lineHeightEdit.EditValue = welToPadValues.Trim(new char[] { '+' }).Trim(new char[] { ' ' });
            // The view is refreshed once, after every summary field has been written.
            this.RefreshView();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyTreeSelection(object sender, System.EventArgs e)
        {
            // The walk covers only two levels: top-level group nodes and their direct children.
            // Deeper nodes would not be visited.
            TreeListNode node = this.layerTreeList.Nodes.FirstNode;
            // Active writes are batched between BeginFilterUpdate and EndFilterUpdate. The finally
            // block makes sure EndFilterUpdate runs even if a Tag cast throws partway through.
            this.GetItemSource().GetPrimaryBinding().BeginFilterUpdate();
            try
            {
                // A group stays active unless its node is Unchecked, so an Indeterminate group
                // remains active. For example, a group with one of three children checked stays
                // active, and only that one child is active.
                while (node != null)
                {
                    ((IAnchorCatalogItem)node.Tag).Active = node.CheckState != CheckState.Unchecked;
                    // Children use Checked, so any child state other than Checked makes the item
                    // inactive.
                    TreeListNode childNodes = node.FirstNode;
                    while (childNodes != null)
                    {
                        ((IAnchorCatalogItem)childNodes.Tag).Active = childNodes.Checked;
                        childNodes = childNodes.NextNode;
                    }

                    node = node.NextNode;
                }
            }
            finally
            {
                this.GetItemSource().GetPrimaryBinding().EndFilterUpdate();
            }

            // The refresh and the change notification come after the filter update is closed, so
            // listeners see the final Active flags.
            this.RefreshView();

            // DesignValuesChanged is raised with an empty name, which makes dependents recompute
            // from the new filter.
            this.GetCurrentModel().RaiseChanged(string.Empty, ChangeKind.DesignValuesChanged);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PopulateTreeList(object sender, System.EventArgs e)
        {
            // The sender must be the FilterCollection itself. Any other sender makes this cast
            // throw.
            FilterCollection collection = (FilterCollection)sender;

            // The unbound-load bracket wraps the full rebuild. Clear drops all earlier nodes and
            // their Tags, so every call rebuilds the tree from scratch.
            this.layerTreeList.BeginUnboundLoad();
            this.layerTreeList.Nodes.Clear();
            foreach (FilterGroup group in collection.GetSortedItems())
            {
                // A parent id of -1 makes this a root node. The child nodes below use groupNode.Id
                // to hang under it.
                TreeListNode groupNode = this.layerTreeList.AppendNode(new object[] { group.Caption }, -1, 2, 2, -1);
                // An inactive group is shown unchecked whatever its children's states are. An
                // active group is Indeterminate if any item is inactive and Checked otherwise; for
                // example, items with Active true and false give Indeterminate.
                if (!group.Active)
                {
                    groupNode.Checked = false;
                }
                else
                {
                    groupNode.CheckState = group.GetItems().Any(item => !item.Active) ? CheckState.Indeterminate : CheckState.Checked;
                }

                // ApplyTreeSelection reads the Tag back as IAnchorCatalogItem, so both FilterGroup
                // and FixingGroup Tags must support that cast.
                groupNode.Tag = group;
                foreach (FixingGroup p in group.GetSortedItems())
                {
                    TreeListNode childNode = this.layerTreeList.AppendNode(new object[] { p.Caption }, groupNode.Id, 192, 2, -1);
                    // The child checkbox copies the item's Active flag, which ApplyTreeSelection
                    // later reads back from Checked.
                    childNode.Checked = p.Active;
                    childNode.Tag = p;
                }
            }

            this.layerTreeList.EndUnboundLoad();
            this.RefreshView();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyHandler()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ToggleControlsByWidth(object sender, System.EventArgs e)
        {
            // Make sure that ribbon groups are not squished together
            fileGroup.Visible = this.Width > 791 ? true : false;
            // Each ribbon group has its own width threshold, and the comparison is strictly
            // greater than. For example, a width of 900 shows the file, image, print and units
            // groups but hides the table and export groups.
            tableGroup.Visible = this.Width > 1020 ? true : false;
            imageGroup.Visible = this.Width > 680 ? true : false;
            printGroup.Visible = this.Width > 600 ? true : false;
            exportGroup.Visible = this.Width > 1025;
            unitsGroup.Visible = this.Width > 875 ? true : false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RebuildLoadList()
        {
            // The report is reset first so results from an earlier run do not pile up. With no
            // snapshots the report simply stays empty.
            calculator.ResetReport();

            // Snapshots are enumerated with the current model's load reversal settings for X and
            // Y, and a design check runs for each one in turn.
            foreach (BeamSection.SectionSnapshot snapshot in GetCurrentModel().LoadsAnchor.EnumerateSnapshots(GetCurrentModel().LoadReversalX, GetCurrentModel().LoadReversalY))
            {
                calculator.RunDesignCheck(snapshot);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRecalculateClick(object sender, System.EventArgs e)
        {
            // The manufacturer is applied from the current geometry before the click handler runs,
            // so the handler works on up-to-date geometry.
            commandRouter.ApplyManufacturer(this.currentModel.GetGeometry());
            commandRouter.GetClickHandler().Invoke();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyFailureModes(bool calculate)
        {
            // Only seismic category CP updates the displays. For any other category the method
            // returns at once and leaves the earlier display values as they were.
            if (GetCurrentModel().SeismicCategorie != SeismicCategory.Category_CP)
            {
                return;
            }

            // If calculate is true, values are read from the results. Otherwise both displays are
            // cleared with null.
            if (calculate == true)
            {
                switch (GetCurrentModel().DesignMethod)
                {
                    case Design2.DesignMethod2.ETAG:
                        {
                            // ETAG uses the entry with the largest tension. Each display gets a
                            // factor value only when that entry's matching failure-mode flag is
                            // set, and null otherwise.
                            var card1 = calculator.TextSource.FindMaxTensionEntry(ResultKind.ResultIndex.Default);
                            layoutHost.filterSource.UpdateDeltaDisplays(card1.Berechne_Versagensart_Zug ? (double?)card1.GetFactors().RealValue37 : null, card1.Berechne_Versagensart_Querlast ? (double?)card1.GetFactors().RealValue45 : null);
                            break;
                        }

                    case Design2.DesignMethod2.TR29:
                    case Design2.DesignMethod2.TR32:
                        {
                            // TR29 and TR32 use the entry with the largest shear and take both
                            // values from its geometry instead of its factors, again gated by the
                            // same two flags.
                            var card1 = calculator.TextSource.FindMaxShearEntry(ResultKind.ResultIndex.Default);
                            layoutHost.filterSource.UpdateDeltaDisplays(card1.Berechne_Versagensart_Zug ? (double?)card1.GetGeometry().ModalLimitHigh : null, card1.Berechne_Versagensart_Querlast ? (double?)card1.GetGeometry().ModalSlope : null);
                            break;
                        }

                    default:
                        // Any other design method throws, the same way ShowDesignMethodHelp does.
                        throw new ArgumentOutOfRangeException();
                }
            }
            else
            {
                layoutHost.filterSource.UpdateDeltaDisplays(null, null);
            }
        }
    }
}
