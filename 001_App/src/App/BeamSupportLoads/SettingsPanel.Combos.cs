/*
 * Fills the DevExpress combo boxes of the support-load settings panel, shows or hides layout items
 * and groups, raises a click event, and writes undo snapshots. Whether the primary and secondary
 * units are armed decides which inset items are shown. Each combo filler clears its list, adds
 * items whose values are enum members, numbers or catalog records, and then selects the entry
 * matching the current value. ShowSettings and ShowSummary switch between the editing groups and a
 * read-only summary, and the summary labels are rebuilt from the view model each time. Snapshots
 * go to the UndoRedo panel only when that panel is set, the panel is dirty and a rebar family is
 * chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Catalog;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DrillingOptions;
using Ledger;
using Notifications;
using PackageModels;
using Records;
using Resources2;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : XtraUserControl
    {
        /// <summary>
        /// Handlers are attached directly to the valueChanged delegate, so OnClicked is what raises
        /// this event.
        /// </summary>
        public event EventHandler<EventArgs> Clicked
        {
            add { valueChanged += value; }
            remove { valueChanged -= value; }
        }

        /// <summary>
        /// Wraps the commandRouter field; while it is null, RecordSnapshot does nothing.
        /// </summary>
        public UndoRedoPanel UndoRedo
        {
            get { return commandRouter; }
            set { commandRouter = value; }
        }

        /// <summary>
        /// Wraps isDirty; snapshots are written only while this is true.
        /// </summary>
        public bool IsDirty
        {
            get { return isDirty; }
            set { isDirty = value; }
        }

        /// <summary>
        /// Sorts the inset items into three sets: items shown only for an armed primary unit, items
        /// shown only for an armed secondary unit, and shared items shown when either unit is
        /// armed. For example, if only the primary unit is armed, startItems and eitherItems become
        /// Always and limitItems become Never.
        /// </summary>
        private void UpdateEffectItemsVisibility()
        {
            // BeginUpdate must be matched by the EndUpdate at the end, so the layout is redrawn
            // once rather than once per item.
            InsetGroup.BeginUpdate();
            LayoutVisibility startVisibility = GetViewModel().BauteilNeu.GetPrimaryUnit().GetArmed() ? LayoutVisibility.Always : LayoutVisibility.Never;
            LayoutVisibility limitVisibility = GetViewModel().BauteilNeu.GetSecondaryUnit().GetArmed() ? LayoutVisibility.Always : LayoutVisibility.Never;
            // The non-short-circuit | calls GetArmed on both units, and the result is true if at
            // least one of them is armed.
            LayoutVisibility eitherVisibility = GetViewModel().BauteilNeu.GetPrimaryUnit().GetArmed() | GetViewModel().BauteilNeu.GetSecondaryUnit().GetArmed() ? LayoutVisibility.Always : LayoutVisibility.Never;

            BaseLayoutItem[] startItems =
            {
                heightItem, contrastItem, exposureItem, invertItem, maskItem, autoSaveItem, PaddingRightItem,
                autoLoadItem, PaddingTopItem, leftSpacer, frontItem, leftItem, rightItem
            };
            BaseLayoutItem[] limitItems =
            {
                saturationItem, gammaItem, tintItem, lockItem, pinItem, debugItem, PaddingBottomItem,
                verboseItem, PaddingLeftItem, centerSpacer, topItem, bottomItem, centerItem
            };
            BaseLayoutItem[] eitherItems =
            {
                reflectionItem, brightnessItem, filterItem, blendItem, presetDescriptionItem, presetStatusItem, noteItem,
                keyItem, linkItem, backItem, effectsSeparator, insetSeparator, historyRootSeparator
            };

            foreach (BaseLayoutItem item in startItems)
            {
                item.Visibility = startVisibility;
            }
            foreach (BaseLayoutItem item in limitItems)
            {
                item.Visibility = limitVisibility;
            }
            foreach (BaseLayoutItem item in eitherItems)
            {
                item.Visibility = eitherVisibility;
            }

            InsetGroup.EndUpdate();
        }

        /// <summary>
        /// The list is cleared first so that repeated fills do not add duplicates. The edit value
        /// is set after the items are added so it can match one of the two BondPosition entries.
        /// </summary>
        private void FillBondPositionCombo(Control.ControlUnit unit, ImageComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add(GetTitle(), BondCondition.BondPosition.Good, -1);
            combo.Properties.Items.Add(GetSubtitle(), BondCondition.BondPosition.Poor, -1);
            combo.EditValue = unit.GetChannel();
        }

        /// <summary>
        /// Follows the same clear, add, then set pattern as the bond position combo, using the
        /// cracked and uncracked conditions and the unit's profile as the value.
        /// </summary>
        private void FillConcreteConditionCombo(Control.ControlUnit unit, ImageComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            combo.Properties.Items.Add(model.GetState().GetText(26260L), MountingModels.BondCondition.Cracked, -1);
            combo.Properties.Items.Add(model.GetState().GetText(26259L), MountingModels.BondCondition.Uncracked, -1);
            combo.EditValue = unit.GetProfile();
        }

        /// <summary>
        /// Uses the catalog stock records when useCatalog is true and the family lookup returns a
        /// non-null, non-empty stock. Otherwise it falls back to a fixed list of 20 diameters.
        /// </summary>
        private void FillRebarDiameterCombo(double diameter, ImageComboBoxEdit combo, int imageIndex, bool useCatalog)
        {
            DiameterMatch match = new DiameterMatch();
            match.durchmesser = diameter;
            List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();
            if (useCatalog)
            {
                RecordList family;
                StockList stock;
                GetModel().LocateFamily(GetViewModel().RebarFamId, out family, out stock);
                if (stock != null)
                {
                    foreach (RecordBase record in stock)
                    {
                        items.Add(new ImageComboBoxItem(record.Label(), record, imageIndex));
                    }
                }
            }

            // This fallback also applies when the catalog is enabled but the lookup returned no
            // stock or an empty stock.
            if (items.Count == 0)
            {
                // Each text id is paired with the diameter at the same index, so both arrays must
                // keep the same length and order.
                int[] textIds =
                {
                    908478, 908494, 908510, 908526, 908544, 908562, 908580, 908598, 908616, 908634,
                    908652, 908670, 908688, 908706, 908724, 908742, 908760, 908778, 908796, 908814
                };
                double[] diameters = { 5, 6, 8, 10, 12, 13, 14, 16, 18, 20, 22, 24, 25, 26, 28, 30, 32, 34, 36, 40 };
                for (int i = 0; i < diameters.Length; i++)
                {
                    items.Add(new ImageComboBoxItem(StringTable.DecodeString(textIds[i]), diameters[i], imageIndex));
                }
            }

            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(items);
            // SingleOrDefault leaves the selection null when no item matches and throws if more
            // than one item matches the predicate.
            combo.SelectedItem = items.SingleOrDefault(match.MatchesDiameter);
        }

        /// <summary>
        /// Always offers the same ten anchor diameters, in 0.5 steps from 5 to 9 and then 10. The
        /// selection is found the same way as in the rebar diameter combo.
        /// </summary>
        private void FillAnchorDiameterCombo(double diameter, ImageComboBoxEdit combo, int imageIndex)
        {
            DiameterMatchSmall match = new DiameterMatchSmall();
            match.durchmesser = diameter;
            int[] textIds = { 908832, 908852, 908872, 908892, 908912, 908932, 908952, 908972, 908992, 909012 };
            double[] diameters = { 5, 5.5, 6, 6.5, 7, 7.5, 8, 8.5, 9, 10 };
            List<ImageComboBoxItem> items = new List<ImageComboBoxItem>();
            for (int i = 0; i < diameters.Length; i++)
            {
                items.Add(new ImageComboBoxItem(StringTable.DecodeString(textIds[i]), diameters[i], imageIndex));
            }

            combo.Properties.Items.Clear();
            combo.Properties.Items.AddRange(items);
            combo.SelectedItem = items.SingleOrDefault(match.MatchesDiameterValue);
        }

        protected void OnClicked(object sender, EventArgs e)
        {
            // Copying the delegate into a local first means a handler removed between the null
            // check and the call cannot cause a null invocation.
            EventHandler<EventArgs> handler = valueChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// The clicked editor becomes the sender of the Clicked event, so subscribers can tell
        /// which editor was clicked.
        /// </summary>
        private void OnEditorMouseClick(object sender, MouseEventArgs e)
        {
            OnClicked(sender, e);
        }

        /// <summary>
        /// Gives each listed editor the layout control's appearance background color. The update
        /// pair batches the repaint.
        /// </summary>
        public void ApplyEditorBackColors()
        {
            layoutControl.BeginUpdate();
            Color backColor = layoutControl.Appearance.Control.BackColor;
            System.Windows.Forms.Control[] editors =
            {
                ColorRedSpin, ColorBlueSpin, ColorGreenSpin, ColorAlphaSpin, HueSpin, CheckSupportA,
                ShadowPresetEdit, NumericInput06, ShadowOffsetSpin, CheckSupportB, GlowPresetEdit, BrightnessSpin,
                BorderWidthSpin, FilterRadiusSpin, NumericInput17, NumericInput18, NumericInput19, NumericInput20,
                BorderEnabledCheck, BorderWeightCombo, CornerColorEdit, BorderInsetSpin, BorderVisibleCheck,
                BorderStyleCombo, CornerTintEdit, BorderRadiusSpin
            };
            foreach (System.Windows.Forms.Control editor in editors)
            {
                editor.BackColor = backColor;
            }
            layoutControl.EndUpdate();
        }

        private void FillLoadCaseCombo(ImageComboBoxEdit combo)
        {
            combo.Properties.Items.Clear();
            // Adds load case kinds 1 to 11 in order. The text id steps by 68 per kind, so kind 3
            // gets 909034 + 2 * 68 = 909170. These items have no image index.
            for (int kind = 1; kind <= 11; kind++)
            {
                combo.Properties.Items.Add(new ImageComboBoxItem(StringTable.DecodeString(909034 + (kind - 1) * 68), (LoadCaseKind)kind));
            }
        }

        /// <summary>
        /// Shows the two editing groups and hides the summary group, which is the reverse of
        /// ShowSummary.
        /// </summary>
        public void ShowSettings()
        {
            GroupSupportSettings.Visibility = LayoutVisibility.Always;
            InsetGroup.Visibility = LayoutVisibility.Always;
            summaryGroup.Visibility = LayoutVisibility.Never;
        }

        public void ShowSummary()
        {
            summaryGroup.Visibility = LayoutVisibility.Always;
            GroupSupportSettings.Visibility = LayoutVisibility.Never;
            InsetGroup.Visibility = LayoutVisibility.Never;
            // Puts the short-time and long-time values of TemperatureRangeRebar into the format
            // string as arguments 0 and 1.
            SkewLabel.Text = string.Format(StringTable.DecodeString(909782), GetViewModel().TemperatureRangeRebar.ShortTimeValue, GetViewModel().TemperatureRangeRebar.LongTimeValue);
            // Each DrillingRebarKind has its own text for OriginLabel. Any kind not listed here
            // throws ArgumentOutOfRangeException.
            switch (GetViewModel().DrillingRebar)
            {
                case DrillingRebarKind.HammerDrilling:
                    OriginLabel.Text = model.GetState().GetText(26060L);
                    break;
                case DrillingRebarKind.CompressedAirDrilling:
                    OriginLabel.Text = model.GetState().GetText(26058L);
                    break;
                case DrillingRebarKind.DiamondDrilling:
                    OriginLabel.Text = model.GetState().GetText(26059L);
                    break;
                case DrillingRebarKind.DiamondDrillingRoughened:
                    // Unlike the other cases, this text is read directly from model rather than
                    // from its state.
                    OriginLabel.Text = model.GetText(28826L);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(ThemePalette.ThemeColors.StoredText + StringTable.DecodeString(910048));
            }

            // The early return keeps the text used when DrillingGuide is false from overwriting
            // this one.
            if (GetViewModel().DrillingGuide)
            {
                OffsetLabel.Text = model.GetState().GetText(26254L);
                return;
            }

            OffsetLabel.Text = model.GetState().GetText(26253L);
        }

        /// <summary>
        /// Each guard returns without writing anything: no undo panel, a clean panel, or a rebar
        /// family id of -1, which counts as no family chosen.
        /// </summary>
        private void RecordSnapshot(string name, string value, bool force)
        {
            if (UndoRedo == null)
            {
                return;
            }
            if (!IsDirty)
            {
                return;
            }
            if (GetViewModel().RebarFamId == -1L)
            {
                return;
            }
            // With retryCount at zero the snapshot is always written. Passing force writes it
            // whatever the count, and since | is used both operands are evaluated.
            if (retryCount == 0 | force)
            {
                UndoRedo.WriteSnapshot(name, value);
            }
        }

        private void OnSpinEnter(object sender, EventArgs e)
        {
            // Selecting all text on entry means typing replaces the whole value.
            SpinEdit spin = (SpinEdit)sender;
            if (sender != null)
            {
                spin.SelectAll();
            }
        }
    }
}
