/*
 * Edits the bending settings of an anchor plate record. A combo box picks no bending or one
 * bending condition, a text editor holds a distance in the record's unit, and a track bar sets an
 * alpha value in tenths. SetSettings subscribes to the record's PropertyChanged event and refills
 * the editors through GProperties. Each editor's change handler writes back into the record and
 * logs a snapshot through AssignToLog. GProperties reads texts from the model and the delay from
 * the edit options, so both must be set before the settings record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using App.EditorBinding;
using App.Settings2;
using dy;
using EditorHelpers;
using Hosting;
using Notifications;
using Records3;
using Resources2;
using Sources;
using ThemePalette;
using Units;
using Units2;

namespace AnchorplateUi {
  public class AnchorBendingView : DevExpress.XtraEditors.XtraUserControl {
    AppSettings editOptions;
    ResourceSource model;
    ActiveContext helpHost;
    ProductRecord settings;
    UndoRedoPanel changeRecorder;
    bool recordingEnabled;
    /// <summary>
    /// Stays nonzero while GProperties pushes record values into the editors. AssignToLog writes
    /// only when it is zero, so editor changes caused by that refresh are not recorded. It is a
    /// counter, so nested refreshes still suppress logging.
    /// </summary>
    int updateDepth = 0;
    IContainer components;
    LayoutControl layoutControl3;
    LayoutControlGroup layoutControlGroup1;
    ImageCollection smallImages;
    ImageCollection largeImages;
    LayoutControlItem layoutControlItem2;
    EmptySpaceItem emptySpaceItem1;
    LayoutControlGroup layoutControlGroup8;
    LayoutControlItem layoutControlItem3;
    LayoutControlItem layoutControlItem1;
    ImageComboBoxEdit comboBox1;
    TrackBarControl trackBarControl1;
    TextEdit textEdit1;

    public AnchorBendingView() {
      InitializeComponent();
    }

    internal AppSettings GetEditOptions() {
      return editOptions;
    }
    internal void SetEditOptions(AppSettings x) {
      if (editOptions == x)
        return;
      editOptions = x;
    }
    public ResourceSource GetModel() {
      return model;
    }

    /// <summary>
    /// The previous model is unsubscribed before the swap, so a replaced model no longer rewrites
    /// captions. A new non-null model refreshes the captions at once.
    /// </summary>
    public void SetModel(ResourceSource x) {
      if (model == x)
        return;
      if (model != null)
        model.Changed -= new ResourceSource.ChangedHandler(LanguageActivated);
      model = x;
      if (model == null)
        return;
      model.Changed += new ResourceSource.ChangedHandler(LanguageActivated);
      assignTranslation();
    }
    [Browsable(false)]
    public ActiveContext HelpHost {
      get { return helpHost; }
      set { helpHost = value; }
    }

    public ProductRecord GetSettings() {
      return settings;
    }

    /// <summary>
    /// Moves the PropertyChanged subscription from the old record to the new one, then refills
    /// every editor from it.
    /// </summary>
    public void SetSettings(ProductRecord x) {
      if (settings == x)
        return;
      if (settings != null) {
        settings.PropertyChanged -= GProperties;
      }
      settings = x;
      if (settings != null) {
        settings.PropertyChanged += GProperties;
      }
      GProperties(null, null);
    }
    void LanguageActivated(object sender, EventArgs e) {
      assignTranslation();
    }
    private void assignTranslation() {
      layoutControlGroup8.Text = model.GetState().GetText(20754L);
      layoutControlItem2.Text = model.GetState().GetText(20753L);
      layoutControlItem3.Text = model.GetState().GetText(20589L);
      // This caption is built from two translated texts joined by fixed separators, and its layout
      // item allows HTML in captions.
      layoutControlItem1.Text = model.GetState().GetText(20751L) + StringTable.DecodeString(222160) + model.GetState().GetText(20750L) + StringTable.DecodeString(222202);
      if (HelpHost != null)
        HelpHost.SetToolTip(textEdit1, model.GetState().GetText(20589L), string.Format(model.GetState().GetText(21955L), StringTable.DecodeString(222222)), StringTable.DecodeString(222244) + model.GetState().GetText(20862L) + StringTable.DecodeString(222280), string.Empty, StringTable.DecodeString(222298), MelvaRa.Properties.Resources.helpHi16, true, 330);
    }

    /// <summary>
    /// The combo items are rebuilt on every refresh because the value-1 entry is only offered when
    /// AnchorplateAvailable is true. Each item uses the same number for its value and its image
    /// index: 0 is no bending, 1 Secondary, 2 Tension and 3 Compression. comboBox1_EditValueChanged
    /// relies on this same mapping.
    /// </summary>
    private void GProperties(object s, object e) {
      updateDepth++;
      this.layoutControl3.BeginUpdate();
      comboBox1.Properties.Items.Clear();
      List<ImageComboBoxItem> l = new List<ImageComboBoxItem>();
      l.Add(new ImageComboBoxItem(model.GetState().GetText(20749L), 0, 0));
      if (GetSettings().AnchorplateAvailable)
        l.Add(new ImageComboBoxItem(model.GetState().GetText(22484L), 1, 1));
      l.Add(new ImageComboBoxItem(model.GetState().GetText(20747L), 2, 2));
      l.Add(new ImageComboBoxItem(model.GetState().GetText(20746L), 3, 3));
      this.comboBox1.Properties.Items.AddRange(l);
      if (!GetSettings().BendingAvailable)
        comboBox1.EditValue = 0;
      else
        switch (GetSettings().BendingCondition) {
          case BendingCondition.BendingCondition.Tension: comboBox1.EditValue = 2; break;
          case BendingCondition.BendingCondition.Compression: comboBox1.EditValue = 3; break;
          case BendingCondition.BendingCondition.Secondary: comboBox1.EditValue = 1; break;
          // A bending condition outside these three throws instead of leaving the combo box on an
          // unrelated entry.
          default: throw new ArgumentOutOfRangeException(ThemeColors.StoredText + StringTable.DecodeString(222328));
        }
      // The distance and alpha rows are shown only while bending is enabled.
      layoutControlItem3.Visibility = GetSettings().BendingAvailable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      layoutControlItem1.Visibility = GetSettings().BendingAvailable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      EditorBinder.SetTextEditLength(textEdit1, GetSettings().DistanceConcreteAnchorplate, GetSettings().Unit);
      bool isDefaultUnit = GetSettings().Unit == UnitSystem.CreateDefaultUnits();
      int editDelay = GetEditOptions().EditDelay;
      EditorUtilities.ConfigureNumericTextEdit(textEdit1.Properties, false, isDefaultUnit, editDelay);
      EditorUtilities.SetEditValueChangedDelay(trackBarControl1.Properties, editDelay);
      // The track bar stores alpha times ten in whole steps. For example, 1.5 becomes 15. Its
      // range of 10 to 20 therefore covers alpha values from 1.0 to 2.0.
      trackBarControl1.EditValue = Convert.ToInt32(GetSettings().BendingAlphaM * 10.0);
      this.layoutControl3.EndUpdate();
      updateDepth--;
    }

    private void textEdit1_EditValueChanged( object sender, EventArgs e ) {
      // The typed value is in the record's display unit and is converted to metric before it is
      // stored.
      GetSettings().DistanceConcreteAnchorplate = UnitConversions.ToMetric(EditorUtilities.ParseDouble(EditorUtilities.GetEditValue(sender)), GetSettings().Unit);
      AssignToLog(layoutControlItem3.Text, string.Format(textEdit1.Properties.DisplayFormat.FormatString, textEdit1.Text), false);
    }

    private void comboBox1_EditValueChanged( object sender, EventArgs e ) {
      int selection = (int)EditorUtilities.GetEditValue(sender);
      // For any selection, including an unmatched value, the record ends with Operations3D set to
      // Rebuild. That write happens inside the same BeginUpdate/EndUpdate pair as the bending
      // fields.
      GetSettings().BeginUpdate();
      switch (selection) {
        case 0:
          GetSettings().BendingAvailable = false;
          break;
        case 1:
          GetSettings().BendingAvailable = true;
          GetSettings().BendingCondition = BendingCondition.BendingCondition.Secondary;
          break;
        case 2:
          GetSettings().BendingAvailable = true;
          GetSettings().BendingCondition = BendingCondition.BendingCondition.Tension;
          break;
        case 3:
          GetSettings().BendingAvailable = true;
          GetSettings().BendingCondition = BendingCondition.BendingCondition.Compression;
          break;
      }
      GetSettings().Operations3D = Operations3DMode.Rebuild;
      GetSettings().EndUpdate();
      string logText = string.Empty;
      switch (selection) {
        case 0: logText = model.GetState().GetText(28512L); break;
        case 1: logText = model.GetState().GetText(28511L); break;
        case 2: logText = model.GetState().GetText(28510L); break;
        case 3: logText = model.GetState().GetText(28509L); break;
      }
      AssignToLog(layoutControlItem2.Text, logText, false);
    }

    private void alphaM_EditValueChanged( object sender, EventArgs e ) {
      // This reverses the scaling used in GProperties. For example, a track position of 13 stores
      // an alpha of 1.3.
      GetSettings().BendingAlphaM = 0.1 * Convert.ToInt32(trackBarControl1.EditValue);
      AssignToLog(model.GetState().GetText(20615L) + StringTable.DecodeString(222338), GetSettings().BendingAlphaM.ToString(StringTable.DecodeString(222400)), false);
    }

    public UndoRedoPanel GetChangeRecorder() {
      return changeRecorder;
    }

    public void SetChangeRecorder( UndoRedoPanel x ) {
      changeRecorder = x;
    }

    public bool GetRecordingEnabled() {
      return recordingEnabled;
    }

    public void SetRecordingEnabled( bool x ) {
      recordingEnabled = x;
    }

    /// <summary>
    /// Nothing is logged without a recorder, while recording is off, or for a record whose AnchorId
    /// is -1. Otherwise a snapshot is written only outside a refresh, unless fromSolverExecute is
    /// true. Every caller here passes false.
    /// </summary>
    private void AssignToLog( string Description, string Value, bool fromSolverExecute ) {
      if (GetChangeRecorder() == null)
        return;
      if (!GetRecordingEnabled())
        return;
      if (GetSettings().AnchorId == -1)
        return;
      if (updateDepth == 0 | fromSolverExecute)
        GetChangeRecorder().WriteSnapshot(Description, Value);
    }

    /// <summary>
    /// The components container owns both image collections, so they are released here.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The track bar is set up with Buffered firing and a 500 ms delay. GProperties later replaces
    /// that delay with the EditDelay from the edit options. The bar has one label for each step
    /// from 10 to 20.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      TrackBarLabel trackBarLabel1 = new TrackBarLabel();
      TrackBarLabel trackBarLabel2 = new TrackBarLabel();
      TrackBarLabel trackBarLabel3 = new TrackBarLabel();
      TrackBarLabel trackBarLabel4 = new TrackBarLabel();
      TrackBarLabel trackBarLabel5 = new TrackBarLabel();
      TrackBarLabel trackBarLabel6 = new TrackBarLabel();
      TrackBarLabel trackBarLabel7 = new TrackBarLabel();
      TrackBarLabel trackBarLabel8 = new TrackBarLabel();
      TrackBarLabel trackBarLabel9 = new TrackBarLabel();
      TrackBarLabel trackBarLabel10 = new TrackBarLabel();
      TrackBarLabel trackBarLabel11 = new TrackBarLabel();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(AnchorBendingView));
      layoutControl3 = new LayoutControl();
      trackBarControl1 = new TrackBarControl();
      textEdit1 = new TextEdit();
      comboBox1 = new ImageComboBoxEdit();
      largeImages = new ImageCollection(components);
      smallImages = new ImageCollection(components);
      layoutControlGroup1 = new LayoutControlGroup();
      emptySpaceItem1 = new EmptySpaceItem();
      layoutControlGroup8 = new LayoutControlGroup();
      layoutControlItem2 = new LayoutControlItem();
      layoutControlItem3 = new LayoutControlItem();
      layoutControlItem1 = new LayoutControlItem();
      ((ISupportInitialize)layoutControl3).BeginInit();
      layoutControl3.SuspendLayout();
      ((ISupportInitialize)trackBarControl1).BeginInit();
      ((ISupportInitialize)trackBarControl1.Properties).BeginInit();
      ((ISupportInitialize)textEdit1.Properties).BeginInit();
      ((ISupportInitialize)comboBox1.Properties).BeginInit();
      ((ISupportInitialize)largeImages).BeginInit();
      ((ISupportInitialize)smallImages).BeginInit();
      ((ISupportInitialize)layoutControlGroup1).BeginInit();
      ((ISupportInitialize)emptySpaceItem1).BeginInit();
      ((ISupportInitialize)layoutControlGroup8).BeginInit();
      ((ISupportInitialize)layoutControlItem2).BeginInit();
      ((ISupportInitialize)layoutControlItem3).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
      SuspendLayout();
      // layoutControl3
      layoutControl3.AllowCustomization = false;
      layoutControl3.Appearance.ControlFocused.BackColor = Color.FromArgb(255, 181, 58);
      layoutControl3.Appearance.ControlFocused.Options.UseBackColor = true;
      layoutControl3.Controls.Add(trackBarControl1);
      layoutControl3.Controls.Add(textEdit1);
      layoutControl3.Controls.Add(comboBox1);
      layoutControl3.Dock = DockStyle.Fill;
      layoutControl3.Images = smallImages;
      layoutControl3.Location = new Point(0, 0);
      layoutControl3.Name = StringTable.DecodeString(222408);
      layoutControl3.OptionsFocus.AllowFocusControlOnLabelClick = true;
      layoutControl3.OptionsView.AllowHotTrack = true;
      layoutControl3.OptionsView.HighlightFocusedItem = true;
      layoutControl3.Root = layoutControlGroup1;
      layoutControl3.Size = new Size(455, 152);
      layoutControl3.TabIndex = 0;
      layoutControl3.Text = StringTable.DecodeString(222452);
      // trackBarControl1
      trackBarControl1.EditValue = 10;
      trackBarControl1.Location = new Point(88, 70);
      trackBarControl1.Name = StringTable.DecodeString(222484);
      trackBarControl1.Properties.AllowMouseWheel = false;
      trackBarControl1.Properties.EditValueChangedDelay = 500;
      trackBarControl1.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
      trackBarControl1.Properties.LabelAppearance.Font = new Font(StringTable.DecodeString(222544), 7.5f);
      trackBarControl1.Properties.LabelAppearance.ForeColor = Color.FromArgb(64, 64, 64);
      trackBarControl1.Properties.LabelAppearance.Options.UseFont = true;
      trackBarControl1.Properties.LabelAppearance.Options.UseForeColor = true;
      trackBarControl1.Properties.LabelAppearance.Options.UseTextOptions = true;
      trackBarControl1.Properties.LabelAppearance.TextOptions.HAlignment = HorzAlignment.Center;
      trackBarControl1.Properties.LabelAppearance.TextOptions.WordWrap = WordWrap.Wrap;
      trackBarLabel1.Label = StringTable.DecodeString(222560);
      trackBarLabel1.Value = 10;
      trackBarLabel2.Label = StringTable.DecodeString(222570);
      trackBarLabel2.Value = 11;
      trackBarLabel3.Label = StringTable.DecodeString(222580);
      trackBarLabel3.Value = 12;
      trackBarLabel4.Label = StringTable.DecodeString(222590);
      trackBarLabel4.Value = 13;
      trackBarLabel5.Label = StringTable.DecodeString(222600);
      trackBarLabel5.Value = 14;
      trackBarLabel6.Label = StringTable.DecodeString(222610);
      trackBarLabel6.Value = 15;
      trackBarLabel7.Label = StringTable.DecodeString(222620);
      trackBarLabel7.Value = 16;
      trackBarLabel8.Label = StringTable.DecodeString(222630);
      trackBarLabel8.Value = 17;
      trackBarLabel9.Label = StringTable.DecodeString(222640);
      trackBarLabel9.Value = 18;
      trackBarLabel10.Label = StringTable.DecodeString(222650);
      trackBarLabel10.Value = 19;
      trackBarLabel11.Label = StringTable.DecodeString(222660);
      trackBarLabel11.Value = 20;
      trackBarControl1.Properties.Labels.AddRange(new TrackBarLabel[] { trackBarLabel1, trackBarLabel2, trackBarLabel3, trackBarLabel4, trackBarLabel5, trackBarLabel6, trackBarLabel7, trackBarLabel8, trackBarLabel9, trackBarLabel10, trackBarLabel11 });
      trackBarControl1.Properties.Maximum = 20;
      trackBarControl1.Properties.Minimum = 10;
      trackBarControl1.Properties.ShowLabels = true;
      trackBarControl1.Size = new Size(362, 71);
      trackBarControl1.StyleController = layoutControl3;
      trackBarControl1.TabIndex = 3;
      trackBarControl1.Value = 10;
      trackBarControl1.EditValueChanged += new EventHandler(alphaM_EditValueChanged);
      // textEdit1
      textEdit1.EditValue = StringTable.DecodeString(222670);
      textEdit1.Location = new Point(88, 48);
      textEdit1.Name = StringTable.DecodeString(222678);
      textEdit1.Properties.AllowFocused = false;
      textEdit1.Properties.AllowMouseWheel = false;
      textEdit1.Properties.Appearance.BackColor = Color.FromArgb(235, 236, 239);
      textEdit1.Properties.Appearance.Font = new Font(StringTable.DecodeString(222714), 8.25f, FontStyle.Bold);
      textEdit1.Properties.Appearance.Options.UseBackColor = true;
      textEdit1.Properties.Appearance.Options.UseFont = true;
      textEdit1.Properties.Appearance.Options.UseTextOptions = true;
      textEdit1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
      textEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
      textEdit1.Properties.DisplayFormat.FormatString = StringTable.DecodeString(222730);
      textEdit1.Properties.DisplayFormat.FormatType = FormatType.Custom;
      textEdit1.Size = new Size(362, 18);
      textEdit1.StyleController = layoutControl3;
      textEdit1.TabIndex = 2;
      textEdit1.EditValueChanged += new EventHandler(textEdit1_EditValueChanged);
      // comboBox1
      comboBox1.EditValue = StringTable.DecodeString(222746);
      comboBox1.Location = new Point(88, 26);
      comboBox1.Name = StringTable.DecodeString(222752);
      comboBox1.Properties.AllowFocused = false;
      comboBox1.Properties.AllowHtmlDraw = DefaultBoolean.True;
      comboBox1.Properties.AllowMouseWheel = false;
      comboBox1.Properties.Appearance.BackColor = Color.Transparent;
      comboBox1.Properties.Appearance.Options.UseBackColor = true;
      comboBox1.Properties.AppearanceDropDown.Options.UseTextOptions = true;
      comboBox1.Properties.AppearanceDropDown.TextOptions.WordWrap = WordWrap.Wrap;
      comboBox1.Properties.BorderStyle = BorderStyles.NoBorder;
      comboBox1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      comboBox1.Properties.HighlightedItemStyle = HighlightStyle.Skinned;
      comboBox1.Properties.Items.AddRange(new ImageComboBoxItem[] {
        new ImageComboBoxItem(StringTable.DecodeString(222804), StringTable.DecodeString(222956), 0),
        new ImageComboBoxItem(StringTable.DecodeString(222962), StringTable.DecodeString(223120), 1),
        new ImageComboBoxItem(StringTable.DecodeString(223126), StringTable.DecodeString(223252), 2),
        new ImageComboBoxItem(StringTable.DecodeString(223258), StringTable.DecodeString(223378), 3) });
      comboBox1.Properties.LargeImages = largeImages;
      comboBox1.Properties.SmallImages = smallImages;
      comboBox1.Size = new Size(362, 18);
      comboBox1.StyleController = layoutControl3;
      comboBox1.TabIndex = 0;
      comboBox1.EditValueChanged += new EventHandler(comboBox1_EditValueChanged);
      // largeImages
      largeImages.ImageSize = new Size(32, 32);
      largeImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.DecodeString(223384));
      largeImages.Images.SetKeyName(0, StringTable.DecodeString(223450));
      largeImages.Images.SetKeyName(1, StringTable.DecodeString(223478));
      largeImages.Images.SetKeyName(2, StringTable.DecodeString(223506));
      largeImages.Images.SetKeyName(3, StringTable.DecodeString(223534));
      // smallImages
      smallImages.ImageStream = (ImageCollectionStreamer)resources.GetObject(StringTable.DecodeString(223562));
      smallImages.Images.SetKeyName(0, StringTable.DecodeString(223628));
      smallImages.Images.SetKeyName(1, StringTable.DecodeString(223656));
      smallImages.Images.SetKeyName(2, StringTable.DecodeString(223684));
      smallImages.Images.SetKeyName(3, StringTable.DecodeString(223712));
      smallImages.Images.SetKeyName(4, StringTable.DecodeString(223740));
      // layoutControlGroup1
      layoutControlGroup1.AppearanceItemCaption.ForeColor = Color.FromArgb(17, 99, 183);
      layoutControlGroup1.AppearanceItemCaption.Options.UseForeColor = true;
      layoutControlGroup1.CustomizationFormText = StringTable.DecodeString(223770);
      layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { emptySpaceItem1, layoutControlGroup8 });
      layoutControlGroup1.Name = StringTable.DecodeString(223832);
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup1.Size = new Size(455, 152);
      layoutControlGroup1.TextVisible = false;
      // emptySpaceItem1
      emptySpaceItem1.AllowHotTrack = false;
      emptySpaceItem1.CustomizationFormText = StringTable.DecodeString(223894);
      emptySpaceItem1.Location = new Point(0, 146);
      emptySpaceItem1.MinSize = new Size(10, 1);
      emptySpaceItem1.Name = StringTable.DecodeString(223928);
      emptySpaceItem1.Size = new Size(455, 6);
      emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
      emptySpaceItem1.TextSize = new Size(0, 0);
      // layoutControlGroup8
      layoutControlGroup8.CaptionImageOptions.Image = (Image)resources.GetObject(StringTable.DecodeString(223962));
      layoutControlGroup8.CaptionImageOptions.ImageIndex = 4;
      layoutControlGroup8.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 0, 0);
      layoutControlGroup8.CustomizationFormText = StringTable.DecodeString(224068);
      layoutControlGroup8.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3, layoutControlItem1 });
      layoutControlGroup8.Location = new Point(0, 0);
      layoutControlGroup8.Name = StringTable.DecodeString(224110);
      layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup8.Size = new Size(455, 146);
      layoutControlGroup8.Text = StringTable.DecodeString(224164);
      // layoutControlItem2
      layoutControlItem2.Control = comboBox1;
      layoutControlItem2.CustomizationFormText = StringTable.DecodeString(224206);
      layoutControlItem2.Location = new Point(0, 0);
      layoutControlItem2.Name = StringTable.DecodeString(224224);
      layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
      layoutControlItem2.Size = new Size(449, 22);
      layoutControlItem2.Text = StringTable.DecodeString(224276);
      layoutControlItem2.TextSize = new Size(77, 13);
      // layoutControlItem3
      layoutControlItem3.Control = textEdit1;
      layoutControlItem3.CustomizationFormText = StringTable.DecodeString(224296);
      layoutControlItem3.Location = new Point(0, 22);
      layoutControlItem3.Name = StringTable.DecodeString(224316);
      layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
      layoutControlItem3.Size = new Size(449, 22);
      layoutControlItem3.Text = StringTable.DecodeString(224370);
      layoutControlItem3.TextSize = new Size(77, 13);
      // layoutControlItem1
      layoutControlItem1.AllowHtmlStringInCaption = true;
      layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
      layoutControlItem1.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
      layoutControlItem1.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
      layoutControlItem1.Control = trackBarControl1;
      layoutControlItem1.CustomizationFormText = StringTable.DecodeString(224392);
      layoutControlItem1.Location = new Point(0, 44);
      layoutControlItem1.Name = StringTable.DecodeString(224576);
      layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
      layoutControlItem1.Size = new Size(449, 75);
      layoutControlItem1.Text = StringTable.DecodeString(224648);
      layoutControlItem1.TextSize = new Size(77, 52);
      // AnchorBendingView
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(layoutControl3);
      Name = StringTable.DecodeString(224832);
      Size = new Size(455, 152);
      ((ISupportInitialize)layoutControl3).EndInit();
      layoutControl3.ResumeLayout(false);
      ((ISupportInitialize)trackBarControl1.Properties).EndInit();
      ((ISupportInitialize)trackBarControl1).EndInit();
      ((ISupportInitialize)textEdit1.Properties).EndInit();
      ((ISupportInitialize)comboBox1.Properties).EndInit();
      ((ISupportInitialize)largeImages).EndInit();
      ((ISupportInitialize)smallImages).EndInit();
      ((ISupportInitialize)layoutControlGroup1).EndInit();
      ((ISupportInitialize)emptySpaceItem1).EndInit();
      ((ISupportInitialize)layoutControlGroup8).EndInit();
      ((ISupportInitialize)layoutControlItem2).EndInit();
      ((ISupportInitialize)layoutControlItem3).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ResumeLayout(false);
    }
  }
}
