/*
 * Binds this settings panel to three collaborators: a catalog object that is only stored, a
 * view-model whose property-change events it listens to, and a resource source whose Changed event
 * triggers a full re-read of captions. Attaching a non-null resource source immediately runs
 * RefreshLocalizedText. That method batches every caption change inside one layout
 * BeginUpdate/EndUpdate pair, registers help entries through HelpProvider first, and then fetches
 * each text by numeric id via model.GetState().GetText. HelpProvider must therefore be assigned
 * before SetLocalizer is given a non-null source. ApplyToolTipController separately pushes one
 * tooltip controller onto the layout control and its editors.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using ActionFlags;
using RebarImport;
using RebarDesign2;
using PropertyNotification;
using System.Windows.Forms;
using ChangeEvents;
using Hosting;
using Resources2;
using Sources;

namespace App.BeamSupportLoads
{
    public partial class SettingsPanel : XtraUserControl
    {
        /// <summary>
        /// Returns whatever catalog was last passed to SetModel, or null if none was; no events are
        /// wired to it.
        /// </summary>
        public ManufacturerCatalog GetModel()
        {
            return selectionState;
        }

        /// <summary>
        /// Stores the catalog reference only, with no subscription and no refresh of the panel.
        /// </summary>
        public void SetModel(ManufacturerCatalog a)
        {
            selectionState = a;
        }

        /// <summary>
        /// Returns the view-model last attached through SetViewModel.
        /// </summary>
        public IRebarDesign GetViewModel()
        {
            return presenter;
        }

        /// <summary>
        /// Swaps the view-model by unsubscribing the old one, subscribing the new one and forcing a
        /// reset. Passing the current instance returns early, so the handler is never attached
        /// twice. Both the old and new objects are cast to IPropertyChangeSource, and an object
        /// that does not implement it makes the cast throw InvalidCastException.
        /// </summary>
        public void SetViewModel(IRebarDesign a)
        {
            if (presenter == a) return;

            // Detaches from the outgoing view-model so its later changes no longer reach
            // HandleDataChanged.
            if (presenter != null)
                ((IPropertyChangeSource)presenter).PropertyChanged -= new EventHandler<ChangeEventArgs>(HandleDataChanged);

            presenter = a;

            if (presenter != null)
                ((IPropertyChangeSource)presenter).PropertyChanged += new EventHandler<ChangeEventArgs>(HandleDataChanged);

            // Sends a synthetic Reset with a null sender and an empty property name, so
            // HandleDataChanged re-reads everything. This happens even when the new view-model is
            // null.
            HandleDataChanged(null, new ChangeEventArgs(string.Empty, ActionFlags.ChangeKind.Reset));
        }

        public ResourceSource GetLocalizer()
        {
            return model;
        }

        /// <summary>
        /// Same-instance calls return early to avoid a duplicate subscription. A null source only
        /// detaches the old one and leaves the current captions on screen. A non-null source is
        /// subscribed and then the captions are refreshed at once.
        /// </summary>
        public void SetLocalizer(ResourceSource a)
        {
            if (model == a) return;
            if (model != null) model.Changed -= new ResourceSource.ChangedHandler(OnLocalizerChanged);
            model = a;
            if (model == null) return;
            model.Changed += new ResourceSource.ChangedHandler(OnLocalizerChanged);
            RefreshLocalizedText();
        }

        /// <summary>
        /// Runs whenever the attached resource source raises Changed, re-applying every caption
        /// from its current state.
        /// </summary>
        private void OnLocalizerChanged(object a, EventArgs b)
        { RefreshLocalizedText(); }

        private ActiveContext helpProvider;

        /// <summary>
        /// Hidden from the designer property grid. RegisterHelpTopics dereferences this on every
        /// refresh, so it must be set before a localizer is attached.
        /// </summary>
        [Browsable(false)]
        public ActiveContext HelpProvider
        {
            get { return helpProvider; }
            set { helpProvider = value; }
        }

        /// <summary>
        /// Assigns the same controller instance to the layout control and to each editor, so all of
        /// their tooltips are handled by one shared controller.
        /// </summary>
        public void ApplyToolTipController(DevExpress.Utils.ToolTipController a)
        {
            layoutControl.ToolTipController = a;
            OriginCombo.ToolTipController = a;
            originModeCombo.ToolTipController = a;
            ColorRedSpin.ToolTipController = a;
            ColorGreenSpin.ToolTipController = a;
            ColorBlueSpin.ToolTipController = a;
            ColorAlphaSpin.ToolTipController = a;
            HueSpin.ToolTipController = a;
            CheckSupportA.ToolTipController = a;
            GlowColorEdit.ToolTipController = a;
            ShadowPresetEdit.ToolTipController = a;
            GlowStyleCombo.ToolTipController = a;
            OriginCombo.ToolTipController = a;
            NumericInput06.ToolTipController = a;
            ShadowOffsetSpin.ToolTipController = a;
            NumericInput08.ToolTipController = a;
            GammaSpin.ToolTipController = a;
            ExposureSpin.ToolTipController = a;
            NumericInput11.ToolTipController = a;
            FilterRadiusSpin.ToolTipController = a;
            CheckSupportB.ToolTipController = a;
            ShadowColorEdit.ToolTipController = a;
            GlowPresetEdit.ToolTipController = a;
            bondPositionCombo.ToolTipController = a;
            originModeCombo.ToolTipController = a;
            BrightnessSpin.ToolTipController = a;
            BorderWidthSpin.ToolTipController = a;
            BlurRadiusSpin.ToolTipController = a;
            BlurStrengthSpin.ToolTipController = a;
            NumericInput15.ToolTipController = a;
            NoiseSpin.ToolTipController = a;
            NumericInput17.ToolTipController = a;
            NumericInput18.ToolTipController = a;
            NumericInput19.ToolTipController = a;
            NumericInput20.ToolTipController = a;
            NumericInput21.ToolTipController = a;
            NumericInput22.ToolTipController = a;
            BorderEnabledCheck.ToolTipController = a;
            BorderTintEdit.ToolTipController = a;
            BorderWeightCombo.ToolTipController = a;
            BorderCapCombo.ToolTipController = a;
            NumericInput23.ToolTipController = a;
            CornerColorEdit.ToolTipController = a;
            BorderInsetSpin.ToolTipController = a;
            NumericInput25.ToolTipController = a;
            GlowStrengthSpin.ToolTipController = a;
            NumericInput29.ToolTipController = a;
            NumericInput37.ToolTipController = a;
            BorderVisibleCheck.ToolTipController = a;
            BorderColorEdit.ToolTipController = a;
            BorderStyleCombo.ToolTipController = a;
            BorderJoinCombo.ToolTipController = a;
            NumericInput24.ToolTipController = a;
            CornerTintEdit.ToolTipController = a;
            BorderRadiusSpin.ToolTipController = a;
            GlowSizeSpin.ToolTipController = a;
            BevelSpin.ToolTipController = a;
            NumericInput30.ToolTipController = a;
            cacheCapacityEdit.ToolTipController = a;
            NumericInput31.ToolTipController = a;
            NumericInput32.ToolTipController = a;
            NumericInput35.ToolTipController = a;
            OriginXSpin.ToolTipController = a;
            retryLimitSpin.ToolTipController = a;
            DistortSpin.ToolTipController = a;
            NumericInput34.ToolTipController = a;
            NumericInput36.ToolTipController = a;
            ClipWidthSpin.ToolTipController = a;
        }

        /// <summary>
        /// Between BeginUpdate and EndUpdate, every caption change is collected into a single
        /// layout pass instead of one relayout per label. Each text is read through a fresh
        /// model.GetState() call, so the values come from the source's state at the time of the
        /// refresh.
        /// </summary>
        private void RefreshLocalizedText()
        {
            layoutControl.BeginUpdate();
            // Help entries are registered inside the same update batch, before any caption is set.
            RegisterHelpTopics();
            // Title and subtitle go through the setters below, which only store the strings and do
            // not touch a control.
            SetTitle(model.GetState().GetText(26090));
            SetSubtitle(model.GetState().GetText(26089));
            // Several controls share one text id, for example 26074 feeds three items and 26091
            // feeds six check boxes, so those controls always show identical captions.
            GroupSupportSettings.Text = model.GetState().GetText(26069);
            InsetGroup.Text = model.GetState().GetText(26068);
            FadeHintLabel.Text = model.GetState().GetText(26075);
            FadeHintItem.Text = model.GetState().GetText(26074);
            FadeResetItem.Text = model.GetState().GetText(26073);
            FadeToggleItem.Text = model.GetState().GetText(26072);
            FadeResetLabel.Text = model.GetState().GetText(26071);
            FadeResetButtonItem.Text = model.GetState().GetText(26074);
            FadeApplyItem.Text = model.GetState().GetText(26073);
            FadeStatusLabel.Text = model.GetState().GetText(26075);
            FadeStartItem.Text = model.GetState().GetText(26074);
            FadeCancelItem.Text = model.GetState().GetText(26073);
            FadeEndItem.Text = model.GetState().GetText(26072);
            durationLabel.Text = model.GetState().GetText(26070);
            LabelSupportStart.Text = model.GetState().GetText(26076);
            directionLabel.Text = model.GetState().GetText(26076);
            displayLabel.Text = model.GetState().GetText(26077);
            speedLabel.Text = model.GetState().GetText(26077);
            fontLabel.Text = model.GetState().GetText(26078);
            brightnessLabel.Text = model.GetState().GetText(26078);
            sizeLabel.Text = model.GetState().GetText(26079);
            filterLabel.Text = model.GetState().GetText(26079);
            // This caption is the resource text followed by a fixed fragment from StringTable. If
            // the resource text changes, the suffix stays the same.
            weightLabel.Text = model.GetState().GetText(26080) + StringTable.DecodeString(902800);
            curveLabel.Text = model.GetState().GetText(26081);
            presetValueLabel.Text = model.GetState().GetText(26081);
            rateLabel.Text = model.GetState().GetText(26082);
            presetNameLabel.Text = model.GetState().GetText(26082);
            hintLabel.Text = model.GetState().GetText(26083);
            noteLabel.Text = model.GetState().GetText(26083);
            previewLabel.Text = model.GetState().GetText(26087);
            unitLabel.Text = model.GetState().GetText(26086);
            linkLabel.Text = model.GetState().GetText(26086);
            valueLabel.Text = model.GetState().GetText(26085);
            keyLabel.Text = model.GetState().GetText(26085);
            nameLabel.Text = model.GetState().GetText(26084);
            pinLabel.Text = model.GetState().GetText(26084);
            // The remaining labels and items take ids from other ranges. Only the id decides which
            // text appears, not the control's position in the layout.
            tintLabel.Text = model.GetState().GetText(26244);
            insetLabel.Text = model.GetState().GetText(26202);
            fadeLabel.Text = model.GetState().GetText(26371);
            ScaleXItem.Text = model.GetState().GetText(26252);
            rootTitleLabel.Text = model.GetState().GetText(26251);
            ScaleYItem.Text = model.GetState().GetText(26250);
            ScaleFactorItem.Text = model.GetState().GetText(26249);
            RotationItem.Text = model.GetState().GetText(26248);
            ScaleLabel.Text = model.GetState().GetText(26247);
            CheckFixedLoad.Text = model.GetState().GetText(26091);
            retryEnabledCheck.Text = model.GetState().GetText(26091);
            flipHorizontalCheck.Text = model.GetState().GetText(26092);
            presetEnabledCheck.Text = model.GetState().GetText(26092);
            snapCheck.Text = model.GetState().GetText(26093);
            presetLockCheck.Text = model.GetState().GetText(26093);
            flipVerticalCheck.Text = model.GetState().GetText(26094);
            presetVisibleCheck.Text = model.GetState().GetText(26094);
            reverseItem.Text = model.GetState().GetText(26096);
            presetVisibleItem.Text = model.GetState().GetText(26096);
            offsetItem.Text = model.GetState().GetText(26095);
            presetButtonItem.Text = model.GetState().GetText(26095);
            historyKeepCheck.Text = model.GetState().GetText(26091);
            historyFlagCheck.Text = model.GetState().GetText(26091);
            historyEnabledCheck.Text = model.GetState().GetText(26261);
            historyPinCheck.Text = model.GetState().GetText(26261);
            OriginLockCheck.Text = model.GetState().GetText(26091);
            ClipEnabledCheck.Text = model.GetState().GetText(26091);
            layoutControl.EndUpdate();
        }

        /// <summary>
        /// For each listed control, calls HelpProvider.PWsRrvfty with the control followed by
        /// string, image, flag and number arguments. The first four calls are identical apart from
        /// the control: only the third argument carries text (id 26203), the other strings are
        /// empty, the image is null and the number is 375.
        /// </summary>
        private void RegisterHelpTopics()
        {
            HelpProvider.PWsRrvfty(invertCheck, string.Empty,
                model.GetState().GetText(26203), string.Empty, string.Empty, string.Empty, null, true, 375);
            HelpProvider.PWsRrvfty(lockCheck, string.Empty,
                model.GetState().GetText(26203), string.Empty, string.Empty, string.Empty, null, true, 375);
            HelpProvider.PWsRrvfty(NumericInput23, string.Empty,
                model.GetState().GetText(26203), string.Empty, string.Empty, string.Empty, null, true, 375);
            HelpProvider.PWsRrvfty(NumericInput24, string.Empty,
                model.GetState().GetText(26203), string.Empty, string.Empty, string.Empty, null, true, 375);

            // For OriginCombo, the second argument is text 26080 plus a fixed fragment. The third
            // argument interleaves StringTable fragments with resource texts 26328, 26326, 26325,
            // 26327, 26326, 26324 and 26325, so 26325 and 26326 each appear twice. The fourth
            // argument wraps text 20862. The call also passes the helpHi16 image and the number
            // 300 instead of 375.
            HelpProvider.PWsRrvfty(OriginCombo,
                model.GetState().GetText(26080) + StringTable.DecodeString(902810),
                StringTable.DecodeString(902850) + model.GetState().GetText(26328) + StringTable.DecodeString(902860) +
                model.GetState().GetText(26326) + StringTable.DecodeString(902876) + model.GetState().GetText(26325) + StringTable.DecodeString(902902) +
                model.GetState().GetText(26327) + StringTable.DecodeString(902940) + model.GetState().GetText(26326) + StringTable.DecodeString(902956) + model.GetState().GetText(26324) +
                StringTable.DecodeString(903018) + model.GetState().GetText(26325) + StringTable.DecodeString(903046),
                StringTable.DecodeString(903070) + model.GetState().GetText(20862) + StringTable.DecodeString(903140), string.Empty, StringTable.DecodeString(903158),
                MelvaRa.Rebar.Properties.Resources.helpHi16, true, 300);

            // Built exactly like the OriginCombo entry from the same resource ids, but every fixed
            // fragment comes from a different StringTable id, so the two combos can differ only in
            // their fixed text.
            HelpProvider.PWsRrvfty(originModeCombo,
                model.GetState().GetText(26080) + StringTable.DecodeString(903204),
                StringTable.DecodeString(903244) + model.GetState().GetText(26328) + StringTable.DecodeString(903254) +
                model.GetState().GetText(26326) + StringTable.DecodeString(903270) + model.GetState().GetText(26325) + StringTable.DecodeString(903296) +
                model.GetState().GetText(26327) + StringTable.DecodeString(903334) + model.GetState().GetText(26326) + StringTable.DecodeString(903350) + model.GetState().GetText(26324) +
                StringTable.DecodeString(903412) + model.GetState().GetText(26325) + StringTable.DecodeString(903440),
                StringTable.DecodeString(903464) + model.GetState().GetText(20862) + StringTable.DecodeString(903534), string.Empty, StringTable.DecodeString(903552),
                MelvaRa.Rebar.Properties.Resources.helpHi16, true, 300);
            // Uses resource texts 26163 and 26372 directly as the second and third arguments, with
            // the same 20862-wrapping fourth argument, image and number 300 as the two combos.
            HelpProvider.PWsRrvfty(NumericInput37, model.GetState().GetText(26163), model.GetState().GetText(26372),
                StringTable.DecodeString(903598) + model.GetState().GetText(20862) + StringTable.DecodeString(903668), string.Empty, StringTable.DecodeString(903686),
                MelvaRa.Rebar.Properties.Resources.helpHi16, true, 300);
        }

        /// <summary>
        /// Returns the title string last stored, which RefreshLocalizedText sets from text 26090.
        /// </summary>
        public string GetTitle()
        {
            return title;
        }

        /// <summary>
        /// Stores the title only; nothing in this class pushes it to a control when it changes.
        /// </summary>
        public void SetTitle(string a)
        {
            title = a;
        }

        /// <summary>
        /// Returns the subtitle string last stored, set during refresh from text 26089.
        /// </summary>
        public string GetSubtitle()
        {
            return subtitle;
        }

        /// <summary>
        /// Stores the subtitle only, like SetTitle, with no caption update here.
        /// </summary>
        public void SetSubtitle(string a)
        {
            subtitle = a;
        }
    }
}
