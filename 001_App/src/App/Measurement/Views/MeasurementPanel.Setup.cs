/*
 * Fills a DevExpress layout panel with measurement results. A resource source supplies localized
 * titles and label texts by numeric id, and a unit-settings object converts and formats raw values
 * before they are written into layout items. SetPressureModel must be given a non-null source
 * before any Show method runs, and Units must be set before the Show methods that format values,
 * because these read both without a null check. HideAllItems turns items off; each Show method
 * only turns on its own group and item, sets Expanded and writes text. Group titles are rewritten
 * whenever the current source raises Changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Skins;
using Units;

namespace App.Measurement.Views
{
    public partial class MeasurementPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Backing field for Units; its Unit member supplies the conversion target, the precision
        /// format strings and the unit names used by the value-formatting Show methods.
        /// </summary>
        RebarDesign2.IRebarDesign unitSettings;
        Hosting.ActiveContext presenter;
        /// <summary>
        /// Current resource source; SetPressureModel is its only writer here and keeps the Changed
        /// subscription tied to whichever instance is stored.
        /// </summary>
        Sources.ResourceSource localizer;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
        private DevExpress.XtraEditors.SimpleButton selectButton;
        private DevExpress.XtraLayout.LayoutControlItem pressureItem;
        private DevExpress.XtraLayout.EmptySpaceItem spacerItem;
        private DevExpress.Utils.ImageCollection groupImages;
        private DevExpress.Utils.ImageCollection largeImages;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraEditors.SimpleButton copyButton;
        private DevExpress.XtraEditors.SimpleButton exportButton;
        private DevExpress.XtraLayout.LayoutControlGroup resultsGroup;
        private DevExpress.XtraLayout.LayoutControlItem barItem;
        private DevExpress.XtraLayout.LayoutControlItem valueItem;
        private DevExpress.XtraLayout.LayoutControlItem unitItem;
        private DevExpress.Utils.ImageCollection toolImages;
        private DevExpress.XtraEditors.SimpleButton clearButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraLayout.LayoutControlItem rangeItem;
        private DevExpress.XtraLayout.LayoutControlItem lowItem;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraEditors.SimpleButton removeButton;
        private DevExpress.XtraLayout.LayoutControlItem highItem;
        private DevExpress.XtraLayout.LayoutControlItem deltaItem;
        private DevExpress.XtraEditors.SimpleButton moveUpButton;
        private DevExpress.XtraEditors.SimpleButton moveDownButton;
        private DevExpress.XtraLayout.LayoutControlItem hintItem;
        private DevExpress.XtraLayout.LayoutControlItem resultItem;
        private DevExpress.XtraEditors.LabelControl hintLabel;
        private DevExpress.XtraLayout.LayoutControlItem hintLabelItem;
        public DevExpress.XtraLayout.LayoutControlGroup DetailsGroup;
        public DevExpress.XtraLayout.LayoutControlGroup MainGroup;
        public DevExpress.XtraLayout.LayoutControlGroup DifferenceGroup;
        private DevExpress.XtraEditors.SimpleButton undoButton;
        private DevExpress.XtraLayout.LayoutControlItem undoItem;
        private DevExpress.XtraEditors.LabelControl unitLabel;
        private DevExpress.XtraLayout.LayoutControlItem unitLabelItem;
        private DevExpress.XtraEditors.SimpleButton redoButton;
        private DevExpress.XtraEditors.SimpleButton closeButton;
        private DevExpress.XtraLayout.LayoutControlItem closeItem;
        private DevExpress.XtraLayout.LayoutControlItem noteItem;
        private DevExpress.XtraEditors.LabelControl noteLabel;
        private DevExpress.XtraLayout.LayoutControlItem noteLabelItem;
        private DevExpress.XtraEditors.SimpleButton previewButton;
        private DevExpress.XtraEditors.SimpleButton printButton;
        private DevExpress.XtraLayout.LayoutControlItem printItem;
        private DevExpress.XtraLayout.LayoutControlItem previewItem;
        private DevExpress.XtraEditors.LabelControl TitleLabel;
        private DevExpress.XtraLayout.LayoutControlItem TitleItem;
        private DevExpress.XtraEditors.LabelControl minLabel;
        private DevExpress.XtraEditors.LabelControl maxLabel;
        private DevExpress.XtraLayout.LayoutControlItem minItem;
        private DevExpress.XtraLayout.LayoutControlItem maxItem;
        private DevExpress.XtraEditors.LabelControl ValueLabel;
        private DevExpress.XtraLayout.LayoutControlItem ValueItem;
        private DevExpress.XtraEditors.LabelControl valueLabel;
        private DevExpress.XtraEditors.LabelControl formulaLabel;
        private DevExpress.XtraLayout.LayoutControlItem formulaItem;
        private DevExpress.XtraLayout.LayoutControlItem formulaLabelItem;
        public DevExpress.XtraLayout.LayoutControlGroup ComparisonGroup;
        public DevExpress.XtraLayout.LayoutControlGroup SecondGroup;
        public DevExpress.XtraLayout.LayoutControl ContentLayout;
        private DevExpress.XtraEditors.SimpleButton sendButton;
        private DevExpress.XtraLayout.LayoutControlItem sendItem;
        private DevExpress.XtraEditors.LabelControl countLabel;
        private DevExpress.XtraLayout.LayoutControlItem countItem;
        private DevExpress.XtraEditors.LabelControl ratioLabel;
        private DevExpress.XtraLayout.LayoutControlItem ratioItem;
        private DevExpress.XtraEditors.SimpleButton dismissButton;
        private DevExpress.XtraLayout.LayoutControlItem singleValueItem;
        private DevExpress.XtraEditors.LabelControl topLimitLabel;
        private DevExpress.XtraEditors.LabelControl NotesLabel;
        private DevExpress.XtraLayout.LayoutControlItem NotesItem;
        private DevExpress.XtraLayout.LayoutControlItem topLimitItem;
        private DevExpress.XtraEditors.SimpleButton importButton;
        private DevExpress.XtraLayout.LayoutControlItem titleItem;
        private DevExpress.XtraEditors.LabelControl differenceLabel;
        private DevExpress.XtraEditors.LabelControl pairLabel;
        private DevExpress.XtraLayout.LayoutControlItem pairItem;
        private DevExpress.XtraLayout.LayoutControlItem differenceItem;
        private DevExpress.XtraEditors.LabelControl rangeResultLabel;
        private DevExpress.XtraLayout.LayoutControlItem rangeResultItem;
        private DevExpress.XtraEditors.LabelControl topStressLabel;
        private DevExpress.XtraLayout.LayoutControlItem summaryItem;
        private DevExpress.XtraEditors.LabelControl versionLabel;
        private DevExpress.XtraLayout.LayoutControlItem versionItem;

        public MeasurementPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the stored source itself, which is null until a non-null value has been set.
        /// </summary>
        public Sources.ResourceSource GetPressureModel()
        {
            return localizer;
        }

        /// <summary>
        /// Swaps the resource source used for group titles and item texts. Setting the same
        /// instance again returns at once, so the Changed handler is never added twice for one
        /// source. Setting null clears the source and leaves the current titles as they are. The
        /// handler on a replaced source is removed, so only the current source calls
        /// RefreshGroupTitles.
        /// </summary>
        public void SetPressureModel(Sources.ResourceSource value)
        {
            if (localizer == value)
                return;

            if (localizer != null)
                localizer.Changed -= HandleModelChanged;

            localizer = value;

            if (localizer == null)
                return;

            // Subscribes only after the field holds the new source, because RefreshGroupTitles
            // reads the field rather than the event sender.
            localizer.Changed +=
                HandleModelChanged;

            // Titles are refreshed right away so they match the new source without waiting for its
            // first Changed event.
            RefreshGroupTitles();
        }

        /// <summary>
        /// Runs on each Changed event of the current source; the sender is ignored since
        /// RefreshGroupTitles always reads the stored field.
        /// </summary>
        void HandleModelChanged(object sender, EventArgs e)
        {
            RefreshGroupTitles();
        }

        /// <summary>
        /// Hidden from the designer's property grid; the setter only stores the reference and
        /// triggers no refresh.
        /// </summary>
        [Browsable(false)]
        public Hosting.ActiveContext Presenter
        {
            get
            {
                return presenter;
            }
            set
            {
                presenter = value;
                
            }
        }
        /// <summary>
        /// Reads two texts by id from the source's current state; both callers reach it only with a
        /// non-null localizer, since SetPressureModel returns before it on null and
        /// HandleModelChanged is only subscribed to a non-null source.
        /// </summary>
        void RefreshGroupTitles()
        {
            resultsGroup.Text = localizer.GetState().GetText(26069L);
            MainGroup.Text = localizer.GetState().GetText(26068L);
        }
        /// <summary>
        /// Hidden from the designer; Show methods read Units.Unit on every call, so assigning a new
        /// value changes only text written afterwards, not captions already shown.
        /// </summary>
        [Browsable(false)]
        public RebarDesign2.IRebarDesign Units
        {
            get
            {
                return unitSettings;
            }
            set
            {
                unitSettings = value;
            }
        }
        
        /// <summary>
        /// Sets Never on every group and item that the Show methods turn on, plus several others.
        /// The Show methods never hide anything, so this is what clears an earlier result before
        /// new ones are shown. Button tags and label texts keep their old values.
        /// </summary>
        public void HideAllItems()
        {
            resultsGroup.Visibility = LayoutVisibility.Never;
            pressureItem.Visibility = LayoutVisibility.Never;
            sendItem.Visibility = LayoutVisibility.Never;
            countItem.Visibility = LayoutVisibility.Never;
            singleValueItem.Visibility = LayoutVisibility.Never;
            ComparisonGroup.Visibility = LayoutVisibility.Never;
            pairItem.Visibility = LayoutVisibility.Never;
            SecondGroup.Visibility = LayoutVisibility.Never;
            differenceItem.Visibility = LayoutVisibility.Never;
            MainGroup.Visibility = LayoutVisibility.Never;
            formulaItem.Visibility = LayoutVisibility.Never;
            barItem.Visibility = LayoutVisibility.Never;
            undoItem.Visibility = LayoutVisibility.Never;
            hintLabelItem.Visibility = LayoutVisibility.Never;
            unitLabelItem.Visibility = LayoutVisibility.Never;
            minItem.Visibility = LayoutVisibility.Never;
            maxItem.Visibility = LayoutVisibility.Never;
            noteLabelItem.Visibility = LayoutVisibility.Never;
            TitleItem.Visibility = LayoutVisibility.Never;
            ValueItem.Visibility = LayoutVisibility.Never;
            ratioItem.Visibility = LayoutVisibility.Never;
            versionItem.Visibility = LayoutVisibility.Never;
            titleItem.Visibility = LayoutVisibility.Never;
            DifferenceGroup.Visibility = LayoutVisibility.Never;
            valueItem.Visibility = LayoutVisibility.Never;
            rangeItem.Visibility = LayoutVisibility.Never;
            highItem.Visibility = LayoutVisibility.Never;
            hintItem.Visibility = LayoutVisibility.Never;
            printItem.Visibility = LayoutVisibility.Never;
            closeItem.Visibility = LayoutVisibility.Never;
            formulaLabelItem.Visibility = LayoutVisibility.Never;
            NotesItem.Visibility = LayoutVisibility.Never;
            rangeResultItem.Visibility = LayoutVisibility.Never;
            DetailsGroup.Visibility = LayoutVisibility.Never;
            unitItem.Visibility = LayoutVisibility.Never;
            lowItem.Visibility = LayoutVisibility.Never;
            deltaItem.Visibility = LayoutVisibility.Never;
            resultItem.Visibility = LayoutVisibility.Never;
            previewItem.Visibility = LayoutVisibility.Never;
            noteItem.Visibility = LayoutVisibility.Never;
            topLimitItem.Visibility = LayoutVisibility.Never;
            summaryItem.Visibility = LayoutVisibility.Never;
        }

        public void ShowPressureValue(double value)
        {
            // Group and item must both be Always for the item to appear; Expanded reopens the
            // group if it was collapsed earlier.
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            pressureItem.Visibility = LayoutVisibility.Always;
            // The raw value is converted with NormalizeToMetric for the current unit and formatted
            // with the unit's length precision. It becomes the first format argument and the
            // length unit name the second, inside a pattern made of the localized caption plus a
            // string-table suffix.
            pressureItem.Text = string.Format(localizer.GetState().GetText(26220L) + Resources2.StringTable.DecodeString(986704), UnitConversions.NormalizeToMetric(value, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);

            // The button keeps the unconverted input value rather than the converted figure in the
            // caption, so code reading the Tag gets the original number.
            selectButton.Tag = value;
        }

        public void ShowSendValue(double value)
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            sendItem.Visibility = LayoutVisibility.Always;
            // Same conversion and formatting as ShowPressureValue, with its own caption and suffix
            // ids.
            sendItem.Text = string.Format(localizer.GetState().GetText(26219L) + Resources2.StringTable.DecodeString(986858), UnitConversions.NormalizeToMetric(value, Units.Unit).ToString(Units.Unit.PrecisionLength), Units.Unit.Length);

            // As with selectButton, sendButton carries the raw input value, not the displayed one.
            sendButton.Tag = value;
        }

        public void ShowFormulaNote()
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            formulaItem.Visibility = LayoutVisibility.Always;
            // Takes no value; the label text is one localized string.
            formulaLabel.Text = localizer.GetState().GetText(26401L);
        }
        public void ShowCount(int value)
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            countItem.Visibility = LayoutVisibility.Always;
            // The count is passed unformatted as the only argument, so the localized pattern
            // decides where and how it appears.
            countLabel.Text = string.Format(localizer.GetState().GetText(26402L), value);
        }

        public void ShowSingleValue(double distance)
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            singleValueItem.Visibility = LayoutVisibility.Always;
            // The localized prefix comes from localizer.GetText directly; the converted number and
            // unit name are formatted into a separate string-table pattern that is then appended.
            singleValueItem.Text = localizer.GetText(26441L) + 
                string.Format(Resources2.StringTable.DecodeString(987012), 
                    UnitConversions.NormalizeToMetric(distance, Units.Unit).ToString(Units.Unit.PrecisionLength),
                    Units.Unit.Length);
        }

        public void ShowDetailValue(double distance)
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            // Shares singleValueItem with ShowSingleValue, so whichever of the two runs last
            // decides the caption.
            singleValueItem.Visibility = LayoutVisibility.Always;
            singleValueItem.Text = localizer.GetText(26442L) + 
                string.Format(Resources2.StringTable.DecodeString(987166), 
                    UnitConversions.NormalizeToMetric(distance, Units.Unit).ToString(Units.Unit.PrecisionLength),
                    Units.Unit.Length);
        }


        public void ShowPressurePair(double fradius, double pradius)
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            // Nested group holding pairItem; it is opened along with resultsGroup so the pair
            // label is visible inside both.
            ComparisonGroup.Visibility = LayoutVisibility.Always;
            ComparisonGroup.Expanded = true;

            pairItem.Visibility = LayoutVisibility.Always;
            // The format pattern joins three string-table pieces, and the sign of fradius picks
            // the middle one: fradius 2.5 takes piece 987470, while 0 or -1 takes 987464. Both
            // radii go through ToDensityUnit and the pressure precision, and the pressure unit
            // name is the third argument.
            pairLabel.Text = localizer.GetText(26475L) + 
                string.Format(
                    Resources2.StringTable.DecodeString(987322) + 
                    (fradius > 0 ? Resources2.StringTable.DecodeString(987470) : Resources2.StringTable.DecodeString(987464)) + 
                    Resources2.StringTable.DecodeString(987476),
                    UnitConversions.ToDensityUnit(fradius, Units.Unit).ToString(Units.Unit.PrecisionPressure), 
                    UnitConversions.ToDensityUnit(pradius, Units.Unit).ToString(Units.Unit.PrecisionPressure),
                    Units.Unit.Pressure);

        }
        /// <summary>
        /// Same text construction as ShowPressurePair with its own string-table pieces, written to
        /// differenceLabel inside SecondGroup instead of the comparison group.
        /// </summary>
        public void ShowDifference(double fradius, double pradius)
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            SecondGroup.Visibility = LayoutVisibility.Always;
            SecondGroup.Expanded = true;

            differenceItem.Visibility = LayoutVisibility.Always;
            differenceLabel.Text = localizer.GetText(26475L) + 
                string.Format(
                    Resources2.StringTable.DecodeString(987608) + 
                    (fradius > 0 ? Resources2.StringTable.DecodeString(987756) : Resources2.StringTable.DecodeString(987750)) + 
                    Resources2.StringTable.DecodeString(987762),
                    UnitConversions.ToDensityUnit(fradius, Units.Unit).ToString(Units.Unit.PrecisionPressure), 
                    UnitConversions.ToDensityUnit(pradius, Units.Unit).ToString(Units.Unit.PrecisionPressure),
                    Units.Unit.Pressure);
        }

        public void ShowVersionInfo()
        {
            // Opens MainGroup rather than resultsGroup, so this text appears under the other
            // top-level group.
            MainGroup.Visibility = LayoutVisibility.Always;
            MainGroup.Expanded = true;

            versionItem.Visibility = LayoutVisibility.Always;
            versionItem.Expanded = true;

            // The localized pattern receives one argument, a fixed string from the string table.
            versionLabel.Text = string.Format(localizer.GetState().GetText(21957L),
                Resources2.StringTable.DecodeString(987894));

        }
        public void ShowTitle()
        {
            resultsGroup.Visibility = LayoutVisibility.Always;
            resultsGroup.Expanded = true;

            titleItem.Visibility = LayoutVisibility.Always;
            titleItem.Expanded = true;

            // Writes the item caption rather than a label, using localizer.GetText directly.
            titleItem.Text = localizer.GetText(26477L);
            
        }

        /// <summary>
        /// Shows under MainGroup and the nested DifferenceGroup. The first value is converted and
        /// formatted like fradius in ShowPressurePair and also chooses the middle format piece by
        /// its sign, so a = 0 picks 988058 and a = 1 picks 988064.
        /// </summary>
        public void ShowRangeResult(double a, double b)
        {
            MainGroup.Visibility = LayoutVisibility.Always;
            MainGroup.Expanded = true;

            DifferenceGroup.Visibility = LayoutVisibility.Always;
            DifferenceGroup.Expanded = true;
            // Only visibility is set for this item; its parent groups above are the ones expanded.
            rangeResultItem.Visibility = LayoutVisibility.Always;

            rangeResultLabel.Text = localizer.GetText(26475L) +
                string.Format(
                    Resources2.StringTable.DecodeString(987916) +
                    (a > 0 ? Resources2.StringTable.DecodeString(988064) : Resources2.StringTable.DecodeString(988058)) + 
                    Resources2.StringTable.DecodeString(988070),
                    UnitConversions.ToDensityUnit(a, Units.Unit).ToString(Units.Unit.PrecisionPressure),
                    UnitConversions.ToDensityUnit(b, Units.Unit).ToString(Units.Unit.PrecisionPressure),
                    Units.Unit.Pressure);
        }
    }
}
