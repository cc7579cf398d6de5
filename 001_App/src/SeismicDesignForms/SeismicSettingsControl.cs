/*
 * A WinForms control that edits the seismic settings of a product record. It listens to two
 * sources. When the filter collection changes, its nested elements are scanned for C1 and C2
 * seismic flags, which decide the category choices offered. When the parameter record changes, the
 * editors are rebuilt. The editor change handlers write back to the record and send a snapshot to
 * the undo/redo panel. RefreshEditors reads texts from the localization source, so Localization
 * should be assigned before Parameters or SeismicData.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeismicDesignForms {
	public class SeismicSettingsControl : DevExpress.XtraEditors.XtraUserControl {
		private Reporting.Filtering.FilterCollection seismicData;
		/// <summary>
		/// Set only by DetectSeismicCapabilities. C1 alone unlocks Category B, and C2 unlocks both
		/// Category B and Category C to F.
		/// </summary>
		private bool hasSeismicC1, hasSeismicC2;
		private Sources.ResourceSource localization;
		private Records3.ProductRecord parameters;
		private Notifications.UndoRedoPanel changeRecorder;
		private bool logEnabled;
		/// <summary>
		/// Greater than zero while RefreshEditors runs. Setting EditValue in code still fires the
		/// change handlers, which write to Parameters, but LogChange records nothing while this is
		/// nonzero.
		/// </summary>
		private int updateDepth;
		private global::System.ComponentModel.IContainer components;
		private DevExpress.Utils.ImageCollection categorySmallImages;
		private DevExpress.Utils.ImageCollection categoryLargeImages;
		private DevExpress.XtraLayout.LayoutControl layoutControl;
		private DevExpress.XtraLayout.LayoutControlGroup rootGroup;
		private DevExpress.XtraLayout.LayoutControlItem categoryItem;
		private DevExpress.XtraLayout.LayoutControlItem standardItem;
		private DevExpress.XtraLayout.LayoutControlItem designOptionItem;
		private DevExpress.XtraLayout.LayoutControlGroup seismicGroup;
		private DevExpress.Utils.ImageCollection designOptionLargeImages;
		private DevExpress.Utils.ImageCollection designOptionSmallImages;
		private DevExpress.XtraLayout.LayoutControlItem dlsTensionItem;
		private DevExpress.XtraLayout.LayoutControlItem dlsShearItem;
		private DevExpress.XtraLayout.EmptySpaceItem separatorSpace;
		private DevExpress.XtraEditors.ImageComboBoxEdit categoryEdit;
		private DevExpress.XtraEditors.ImageComboBoxEdit standardEdit;
		private DevExpress.XtraEditors.ImageComboBoxEdit designOptionEdit;
		private DevExpress.XtraLayout.LayoutControlItem dynamicLoadItem;
		private DevExpress.XtraEditors.CheckEdit dynamicLoadCheck;
		private DevExpress.XtraEditors.ImageComboBoxEdit dlsTensionEdit;
		private DevExpress.XtraEditors.ImageComboBoxEdit dlsShearEdit;
		private DevExpress.XtraLayout.SimpleSeparator separator;
		private DevExpress.XtraLayout.LayoutControlItem helpButtonItem;
		private DevExpress.XtraLayout.EmptySpaceItem helpSpace;
		protected internal DevExpress.XtraEditors.SimpleButton helpButton;

		public SeismicSettingsControl() {
			InitializeComponent();
		}

		public Reporting.Filtering.FilterCollection SeismicData
		{
			get { return seismicData; }
			// Both collection events go to the same handler. The new collection is processed at
			// once, so the editors match its current content without waiting for an event.
			set {
				if (seismicData == value) return;

				if (seismicData != null) {
					seismicData.ContentChanged -= OnSeismicDataChanged;
					seismicData.SelectionChanged -= OnSeismicDataChanged;
				}

				seismicData = value;

				if (seismicData != null) {
					seismicData.ContentChanged += OnSeismicDataChanged;
					seismicData.SelectionChanged += OnSeismicDataChanged;
					OnSeismicDataChanged(value, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Does nothing until Parameters is set. The Parameters setter runs detection and the
		/// refresh itself.
		/// </summary>
		private void OnSeismicDataChanged(object sender, EventArgs e) {
			if (Parameters == null) return;
			DetectSeismicCapabilities();
			RefreshEditors();
		}

		public Sources.ResourceSource Localization
		{
			get { return localization; }
			set {
				if (localization == value) return;
				if (localization != null) localization.Changed -= OnLocalizationChanged;
				localization = value;
				if (localization == null) return;
				localization.Changed += OnLocalizationChanged;
				ApplyTexts();
			}
		}

		public Records3.ProductRecord Parameters
		{
			get { return parameters; }
			set {
				if (parameters == value) return;

				if (parameters != null) {
					parameters.PropertyChanged -= OnParametersChanged;
				}

				parameters = value;

				if (parameters != null) {
					parameters.PropertyChanged += OnParametersChanged;
					// Detection runs before the refresh at the end of the setter, so the category
					// list matches the data already attached.
					if (SeismicData != null) DetectSeismicCapabilities();
				}

				// Runs even when the record is cleared. The handler then returns at once, so no
				// editors are rebuilt without a record.
				OnParametersChanged(null, null);
			}
		}

		private void OnParametersChanged(object sender, object e) {
			if (Parameters == null) return;
			RefreshEditors();
		}

		/// <summary>
		/// Resets both flags and rescans every element. Finding C2 ends the scan early, because C2
		/// already opens every category. A C1 hit alone keeps scanning in case a later element has
		/// C2. The elements of one group are always scanned in full before this check.
		/// </summary>
		private void DetectSeismicCapabilities() {
			hasSeismicC1 = false;
			hasSeismicC2 = false;
			foreach (Filtering.FilterGroup qf in ((FilterableLists.FilterableList<Filtering.FilterGroup>)SeismicData).GetItems()) {
				foreach (Fixings.FixingGroup h in qf.GetItems()) {
					foreach (Analysis.FireProtectedElement e in ((FilterableLists.FilterableList<Analysis.FireProtectedElement>)h).GetItems()) {
						if (e.SeismicC1.Value) hasSeismicC1 = true;
						if (e.SeismicC2.Value) hasSeismicC2 = true;
					}
					if (hasSeismicC2) break;
				}
				if (hasSeismicC2) return;
			}
		}

		private void RefreshEditors() {
			// Raised before any EditValue is assigned so the handlers it triggers are not logged.
			// The finally block restores it even if the DesignMethod switch throws.
			updateDepth++;
			seismicGroup.BeginUpdate();
			try {

			categoryEdit.Properties.Items.Clear();
			// "Other" is always offered. For example, data with only C1 elements gives the list
			// Other and Category B.
			var categoryItems = new List<DevExpress.XtraEditors.Controls.ImageComboBoxItem>() {
				new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localization.GetState().GetText(20727), Seismic.SeismicCategory.Other, 0)
			};
			if (hasSeismicC1 || hasSeismicC2)
				categoryItems.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localization.GetState().GetText(20726), Seismic.SeismicCategory.CategoryB, 1));
			if (hasSeismicC2)
				categoryItems.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(localization.GetState().GetText(20725), Seismic.SeismicCategory.CategoryCToF, 2));
			categoryEdit.Properties.Items.AddRange(categoryItems);
			// The record's stored category is selected even when the current data offers no
			// matching item.
			categoryEdit.EditValue = Parameters.SeismicCategorie;

			// The design option applies to every category except Other, and it is hidden for
			// Other.
			if (Parameters.SeismicCategorie != Seismic.SeismicCategory.Other) {
				designOptionEdit.Properties.Items.Clear();
				designOptionEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
					new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Format(localization.GetState().GetText(20734), "3.4(1)"), SeismicOption.SeismicDesignOption.Standard, 0),
					new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Format(localization.GetState().GetText(20733), "3.6.2(1)"), SeismicOption.SeismicDesignOption.Alternative, 1) });
				designOptionEdit.EditValue = Parameters.SeismicDesignOption;
				designOptionItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			else
				designOptionItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

			// The DLS tension and shear editors apply only to Category C to F.
			if (Parameters.SeismicCategorie == Seismic.SeismicCategory.CategoryCToF) {

				var dlsItems = new List<DevExpress.XtraEditors.Controls.ImageComboBoxItem>();
				// The -1.0 item is the "default" entry. It matches the editors' initial -1D and
				// the -1 check in the DLS handlers.
				dlsItems.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Format(localization.GetState().GetText(20732), "3.2.3"), -1.0));
				// Adding 0.1 over and over builds up rounding error, so the step that should be 3
				// is found with AlmostEquals and stored as exactly 3.0. The other steps keep the
				// value as it was accumulated.
				for (var value = 0.1; value < 10; value += 0.1) {
					if (Units.UnitConversions.AlmostEquals(value, 3)) {
						// The label for 3 depends on the design method: "≥3" for Standard, "≤3"
						// for Alternative or Simplified. Any other method throws.
						switch (Parameters.DesignMethod) {
						case Design2.DesignMethod2.Standard:
							dlsItems.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Format("≥{0}", "3") + string.Format(localization.GetState().GetText(20732), "3.9.2(4)ii"), 3.0));
							break;
						case Design2.DesignMethod2.Alternative:
						case Design2.DesignMethod2.Simplified:
							dlsItems.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(string.Format("≤{0}", "3") + string.Format(localization.GetState().GetText(20732), "19.4.3.2(4)b"), 3.0));
							break;
						default:
							throw new ArgumentOutOfRangeException();
						}
					}
					else {
						// The label is rounded to one decimal (for example "2.5m"), while the item
						// value is the unrounded double.
						dlsItems.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(value.ToString("F1") + "m", value));
					}
				}

				dlsTensionEdit.Properties.Items.Clear();
				// The same item list fills both DLS editors.
				dlsTensionEdit.Properties.Items.AddRange(dlsItems);
				// Selects the last item whose value nearly equals the stored one. A stored 3
				// selects the 3.0 item. A value matching no item gives null.
				dlsTensionEdit.EditValue = dlsItems.Where(a => Units.UnitConversions.AlmostEquals((double)a.Value, Parameters.SeismicDlsTension)).Select(a => a.Value).LastOrDefault();

				dlsShearEdit.Properties.Items.Clear();
				dlsShearEdit.Properties.Items.AddRange(dlsItems);
				dlsShearEdit.EditValue = dlsItems.Where(a => Units.UnitConversions.AlmostEquals((double)a.Value, Parameters.SeismicDlsShear)).Select(a => a.Value).LastOrDefault();

				dlsTensionItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				dlsShearItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

			}
			else {
				dlsTensionItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				dlsShearItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
			
			}
			finally {
				seismicGroup.EndUpdate();
				updateDepth--;
			}
		}

		private void OnLocalizationChanged(object sender, EventArgs e) {
			ApplyTexts();
		}

		/// <summary>
		/// Index 0 and index 1 of standardEdit exist because InitializeComponent creates exactly
		/// two items.
		/// </summary>
		private void ApplyTexts() {
			seismicGroup.Text = localization.GetState().GetText(20724);
			categoryItem.Text = localization.GetState().GetText(20723);
			standardItem.Text = localization.GetState().GetText(20722);
			dynamicLoadItem.Text = localization.GetState().GetText(20721);
			designOptionItem.Text = localization.GetState().GetText(20720);
			dlsTensionItem.Text = Localization.GetText(22512);
			dlsShearItem.Text = Localization.GetText(22511);
			standardEdit.Properties.Items[0].Description = localization.GetState().GetText(20738);
			standardEdit.Properties.Items[1].Description = localization.GetState().GetText(20737);
		}

		/// <summary>
		/// This also fires while RefreshEditors assigns EditValue. The record is written again, but
		/// LogChange skips the snapshot.
		/// </summary>
		private void OnCategoryChanged(object sender, EventArgs e) {
			Parameters.SeismicCategorie = (Seismic.SeismicCategory)categoryEdit.EditValue;

			LogChange(localization.GetState().GetText(28516), categoryEdit.Text);
		}
		private void OnDesignOptionChanged(object sender, EventArgs e) {
			Parameters.SeismicDesignOption = (SeismicOption.SeismicDesignOption)designOptionEdit.EditValue;

			// Any other option value leaves the logged text empty.
			var s = string.Empty;
			switch (Parameters.SeismicDesignOption) {
				case SeismicOption.SeismicDesignOption.Standard: s = localization.GetState().GetText(20740); break;
				case SeismicOption.SeismicDesignOption.Alternative: s = localization.GetState().GetText(20739); break;
				case SeismicOption.SeismicDesignOption.Bridge: s = localization.GetState().GetText(20720) + " (SEED AS5100.2)"; break;
			}

			LogChange(designOptionItem.Text, s);
		}
		private void OnDlsTensionChanged(object sender, EventArgs e) {
			// Builds the log text in three cases. -1 logs the default text. 3 logs the converted
			// length and unit plus an extra text. Any other value logs the converted length and
			// unit only.
			Parameters.SeismicDlsTension = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);

			string s;
			if (Units.UnitConversions.AlmostEquals(Parameters.SeismicDlsTension, -1))
				s = localization.GetState().GetText(21208);
			else if (Units.UnitConversions.AlmostEquals(Parameters.SeismicDlsTension, 3))
				s = Units.UnitConversions.NormalizeToMetric(Parameters.SeismicDlsTension, Parameters.Unit).ToString(Parameters.Unit.PrecisionThickness) + " " + Parameters.Unit.Length + " / " + localization.GetState().GetText(28499);
			else
				s = Units.UnitConversions.NormalizeToMetric(Parameters.SeismicDlsTension, Parameters.Unit).ToString(Parameters.Unit.PrecisionThickness) + " " + Parameters.Unit.Length;

			LogChange(dlsTensionItem.Text, s);
		}
		private void OnDlsShearChanged(object sender, EventArgs e) {
			// Same three cases as the tension handler, but with its own text for the default.
			Parameters.SeismicDlsShear = EditorHelpers.EditorUtilities.GetEditValueAsDouble(sender);

			string s;
			if (Units.UnitConversions.AlmostEquals(Parameters.SeismicDlsShear, -1))
				s = localization.GetState().GetText(28517);
			else if (Units.UnitConversions.AlmostEquals(Parameters.SeismicDlsShear, 3))
				s = Units.UnitConversions.NormalizeToMetric(Parameters.SeismicDlsShear, Parameters.Unit).ToString(Parameters.Unit.PrecisionThickness) + " " + Parameters.Unit.Length + " / " + localization.GetState().GetText(28499);
			else
				s = Units.UnitConversions.NormalizeToMetric(Parameters.SeismicDlsShear, Parameters.Unit).ToString(Parameters.Unit.PrecisionThickness) + " " + Parameters.Unit.Length;

			LogChange(dlsShearItem.Text, s);
		}

		public Notifications.UndoRedoPanel ChangeRecorder
		{
			get { return changeRecorder; }
			set { changeRecorder = value; }
		}

		public bool LogEnabled
		{
			get { return logEnabled; }
			set { logEnabled = value; }
		}

		/// <summary>
		/// Writes a snapshot only when a recorder is attached, logging is enabled, the record's
		/// AnchorId is not -1, and either no refresh is running or force is set.
		/// </summary>
		private void LogChange(string caption, string value, bool force = false) {
			if (ChangeRecorder == null) return;
			if (!LogEnabled) return;
			if (Parameters.AnchorId == -1) return;

			if (updateDepth == 0 | force)
				ChangeRecorder.WriteSnapshot(caption, value);
		}

		protected override void Dispose(bool disposing) {
			// The image collections were created with this container, so disposing it releases
			// them.
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the EditValueChanged handlers. RefreshEditors replaces the
		/// category and design option items added here. The standard and dynamic load rows start
		/// hidden, and nothing in the shown code makes them visible.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SeismicSettingsControl));
			categoryLargeImages = new DevExpress.Utils.ImageCollection(components);
			categorySmallImages = new DevExpress.Utils.ImageCollection(components);
			layoutControl = new DevExpress.XtraLayout.LayoutControl();
			helpButton = new DevExpress.XtraEditors.SimpleButton();
			dynamicLoadCheck = new DevExpress.XtraEditors.CheckEdit();
			designOptionEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			designOptionLargeImages = new DevExpress.Utils.ImageCollection(components);
			designOptionSmallImages = new DevExpress.Utils.ImageCollection(components);
			standardEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			categoryEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			dlsTensionEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			dlsShearEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
			rootGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			seismicGroup = new DevExpress.XtraLayout.LayoutControlGroup();
			categoryItem = new DevExpress.XtraLayout.LayoutControlItem();
			standardItem = new DevExpress.XtraLayout.LayoutControlItem();
			designOptionItem = new DevExpress.XtraLayout.LayoutControlItem();
			dynamicLoadItem = new DevExpress.XtraLayout.LayoutControlItem();
			dlsTensionItem = new DevExpress.XtraLayout.LayoutControlItem();
			dlsShearItem = new DevExpress.XtraLayout.LayoutControlItem();
			separator = new DevExpress.XtraLayout.SimpleSeparator();
			helpButtonItem = new DevExpress.XtraLayout.LayoutControlItem();
			separatorSpace = new DevExpress.XtraLayout.EmptySpaceItem();
			helpSpace = new DevExpress.XtraLayout.EmptySpaceItem();
			((global::System.ComponentModel.ISupportInitialize)(categoryLargeImages)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(categorySmallImages)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
			layoutControl.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(dynamicLoadCheck.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionLargeImages)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionSmallImages)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(standardEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(categoryEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsTensionEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsShearEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(rootGroup)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(seismicGroup)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(categoryItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(standardItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(dynamicLoadItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsTensionItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsShearItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(separator)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(helpButtonItem)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(separatorSpace)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(helpSpace)).BeginInit();
			SuspendLayout();
			// 
			// categoryLargeImages
			// 
			categoryLargeImages.ImageSize = new global::System.Drawing.Size(32, 32);
			categoryLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("RHRS1JUwP.ImageStream")));
			categoryLargeImages.Images.SetKeyName(0, "Other_Information_access_Icon.png");
			categoryLargeImages.Images.SetKeyName(1, "Tekla_Clip_Angle_Dialog.png");
			categoryLargeImages.Images.SetKeyName(2, "User_Shear_Dialog.png");
			// 
			// categorySmallImages
			// 
			categorySmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("CbLLS1EGA.ImageStream")));
			categorySmallImages.Images.SetKeyName(0, "Other_Information_access_Icon.png");
			categorySmallImages.Images.SetKeyName(1, "Tekla_Clip_Angle_Dialog.png");
			categorySmallImages.Images.SetKeyName(2, "User_Shear_Dialog.png");
			categorySmallImages.Images.SetKeyName(3, "Japan_Triangle_Shape_Small.png");
			// 
			// layoutControl
			// 
			layoutControl.AllowCustomization = false;
			layoutControl.Appearance.ControlFocused.BackColor = global::System.Drawing.Color.FromArgb(255, 181, 58);
			layoutControl.Appearance.ControlFocused.Options.UseBackColor = true;
			layoutControl.Controls.Add(helpButton);
			layoutControl.Controls.Add(dynamicLoadCheck);
			layoutControl.Controls.Add(designOptionEdit);
			layoutControl.Controls.Add(standardEdit);
			layoutControl.Controls.Add(categoryEdit);
			layoutControl.Controls.Add(dlsTensionEdit);
			layoutControl.Controls.Add(dlsShearEdit);
			layoutControl.Dock = global::System.Windows.Forms.DockStyle.Fill;
			layoutControl.Images = categorySmallImages;
			layoutControl.Location = new global::System.Drawing.Point(0, 0);
			layoutControl.Name = "layoutControl";
			layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(706, 31, 250, 350);
			layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
			layoutControl.OptionsView.AllowHotTrack = true;
			layoutControl.OptionsView.HighlightFocusedItem = true;
			layoutControl.Root = rootGroup;
			layoutControl.Size = new global::System.Drawing.Size(399, 208);
			layoutControl.TabIndex = 1;
			layoutControl.Text = "layoutControl1";
			// 
			// helpButton
			// 
			helpButton.AllowFocus = false;
			helpButton.ImageOptions.Image = global::MelvaRa.Properties.Resources.helpHi16;
			helpButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			helpButton.Location = new global::System.Drawing.Point(372, 181);
			helpButton.MaximumSize = new global::System.Drawing.Size(22, 0);
			helpButton.Name = "helpButton";
			helpButton.Size = new global::System.Drawing.Size(22, 22);
			helpButton.StyleController = layoutControl;
			helpButton.TabIndex = 1;
			// 
			// dynamicLoadCheck
			// 
			dynamicLoadCheck.EditValue = true;
			dynamicLoadCheck.Location = new global::System.Drawing.Point(129, 70);
			dynamicLoadCheck.Name = "dynamicLoadCheck";
			dynamicLoadCheck.Properties.AllowFocused = false;
			dynamicLoadCheck.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			dynamicLoadCheck.Properties.AutoWidth = true;
			dynamicLoadCheck.Properties.Caption = "1.7(2), 2.5.1.2(c) (NSCP 2010)";
			dynamicLoadCheck.Size = new global::System.Drawing.Size(100, 20);
			dynamicLoadCheck.StyleController = layoutControl;
			dynamicLoadCheck.TabIndex = 3;
			// 
			// designOptionEdit
			// 
			designOptionEdit.EditValue = "";
			designOptionEdit.Location = new global::System.Drawing.Point(129, 94);
			designOptionEdit.Name = "designOptionEdit";
			designOptionEdit.Properties.AllowFocused = false;
			designOptionEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			designOptionEdit.Properties.AllowMouseWheel = false;
			designOptionEdit.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
			designOptionEdit.Properties.Appearance.Options.UseBackColor = true;
			designOptionEdit.Properties.Appearance.Options.UseTextOptions = true;
			designOptionEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			designOptionEdit.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Arial", 9F);
			designOptionEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			designOptionEdit.Properties.AppearanceDropDown.Options.UseTextOptions = true;
			designOptionEdit.Properties.AppearanceDropDown.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			designOptionEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			designOptionEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			designOptionEdit.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
			designOptionEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Safety Factors", SeismicOption.SeismicDesignOption.Alternative, 0),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Load and Resistance Factors", SeismicOption.SeismicDesignOption.Standard, 1)});
			designOptionEdit.Properties.LargeImages = designOptionLargeImages;
			designOptionEdit.Properties.SmallImages = designOptionSmallImages;
			designOptionEdit.Size = new global::System.Drawing.Size(265, 32);
			designOptionEdit.StyleController = layoutControl;
			designOptionEdit.TabIndex = 4;
			designOptionEdit.EditValueChanged += OnDesignOptionChanged;
			// 
			// designOptionLargeImages
			// 
			designOptionLargeImages.ImageSize = new global::System.Drawing.Size(103, 32);
			designOptionLargeImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Vf7mOOidr.ImageStream")));
			designOptionLargeImages.Images.SetKeyName(0, "ASD_Icon.png");
			designOptionLargeImages.Images.SetKeyName(1, "LRFD_Icon.png");
			// 
			// designOptionSmallImages
			// 
			designOptionSmallImages.ImageSize = new global::System.Drawing.Size(55, 16);
			designOptionSmallImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("aye.ImageStream")));
			designOptionSmallImages.Images.SetKeyName(0, "AS4600_images.png");
			designOptionSmallImages.Images.SetKeyName(1, "AISI_S100_images.png");
			// 
			// standardEdit
			// 
			standardEdit.EditValue = "";
			standardEdit.Location = new global::System.Drawing.Point(129, 48);
			standardEdit.Name = "standardEdit";
			standardEdit.Properties.AllowFocused = false;
			standardEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			standardEdit.Properties.AllowMouseWheel = false;
			standardEdit.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
			standardEdit.Properties.Appearance.Options.UseBackColor = true;
			standardEdit.Properties.AppearanceDropDown.Font = new global::System.Drawing.Font("Arial", 9F);
			standardEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			standardEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			standardEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			standardEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("AISI", -1, -1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("GSEP", -1, -1)});
			standardEdit.Size = new global::System.Drawing.Size(265, 18);
			standardEdit.StyleController = layoutControl;
			standardEdit.TabIndex = 2;
			// 
			// categoryEdit
			// 
			categoryEdit.EditValue = "";
			categoryEdit.Location = new global::System.Drawing.Point(129, 26);
			categoryEdit.Name = "categoryEdit";
			categoryEdit.Properties.AllowFocused = false;
			categoryEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			categoryEdit.Properties.AllowMouseWheel = false;
			categoryEdit.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
			categoryEdit.Properties.Appearance.Options.UseBackColor = true;
			categoryEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			categoryEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			categoryEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Other", Seismic.SeismicCategory.Other, 0),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seismic Design Category B", Seismic.SeismicCategory.CategoryB, 1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Seismic Design Category C, D, E or F", Seismic.SeismicCategory.CategoryCToF, 2)});
			categoryEdit.Properties.LargeImages = categoryLargeImages;
			categoryEdit.Properties.SmallImages = categorySmallImages;
			categoryEdit.Size = new global::System.Drawing.Size(265, 18);
			categoryEdit.StyleController = layoutControl;
			categoryEdit.TabIndex = 0;
			categoryEdit.EditValueChanged += OnCategoryChanged;
			// 
			// dlsTensionEdit
			// 
			dlsTensionEdit.EditValue = -1D;
			dlsTensionEdit.Location = new global::System.Drawing.Point(129, 131);
			dlsTensionEdit.Name = "dlsTensionEdit";
			dlsTensionEdit.Properties.AllowFocused = false;
			dlsTensionEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			dlsTensionEdit.Properties.AllowMouseWheel = false;
			dlsTensionEdit.Properties.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
			dlsTensionEdit.Properties.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold);
			dlsTensionEdit.Properties.Appearance.Options.UseBackColor = true;
			dlsTensionEdit.Properties.Appearance.Options.UseFont = true;
			dlsTensionEdit.Properties.Appearance.Options.UseTextOptions = true;
			dlsTensionEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dlsTensionEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			dlsTensionEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dlsTensionEdit.Properties.DisplayFormat.FormatString = "f1";
			dlsTensionEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			dlsTensionEdit.Properties.DropDownRows = 35;
			dlsTensionEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(default)", -1D, -1)});
			dlsTensionEdit.Properties.PopupSizeable = true;
			dlsTensionEdit.Size = new global::System.Drawing.Size(265, 18);
			dlsTensionEdit.StyleController = layoutControl;
			dlsTensionEdit.TabIndex = 5;
			dlsTensionEdit.EditValueChanged += OnDlsTensionChanged;
			// 
			// dlsShearEdit
			// 
			dlsShearEdit.EditValue = -1D;
			dlsShearEdit.Location = new global::System.Drawing.Point(129, 153);
			dlsShearEdit.Name = "dlsShearEdit";
			dlsShearEdit.Properties.AllowFocused = false;
			dlsShearEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
			dlsShearEdit.Properties.AllowMouseWheel = false;
			dlsShearEdit.Properties.Appearance.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
			dlsShearEdit.Properties.Appearance.Font = new global::System.Drawing.Font("Arial", 8.25F, global::System.Drawing.FontStyle.Bold);
			dlsShearEdit.Properties.Appearance.Options.UseBackColor = true;
			dlsShearEdit.Properties.Appearance.Options.UseFont = true;
			dlsShearEdit.Properties.Appearance.Options.UseTextOptions = true;
			dlsShearEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			dlsShearEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			dlsShearEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			dlsShearEdit.Properties.DisplayFormat.FormatString = "f1";
			dlsShearEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			dlsShearEdit.Properties.DropDownRows = 35;
			dlsShearEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("(default)", -1D, -1)});
			dlsShearEdit.Properties.PopupSizeable = true;
			dlsShearEdit.Size = new global::System.Drawing.Size(265, 18);
			dlsShearEdit.StyleController = layoutControl;
			dlsShearEdit.TabIndex = 6;
			dlsShearEdit.EditValueChanged += OnDlsShearChanged;
			// 
			// rootGroup
			// 
			rootGroup.AppearanceItemCaption.ForeColor = global::System.Drawing.Color.FromArgb(17, 99, 183);
			rootGroup.AppearanceItemCaption.Options.UseForeColor = true;
			rootGroup.CustomizationFormText = "rootGroup";
			rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			rootGroup.GroupBordersVisible = false;
			rootGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { seismicGroup });
			rootGroup.Name = "rootGroup";
			rootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			rootGroup.Size = new global::System.Drawing.Size(399, 208);
			rootGroup.TextVisible = false;
			// 
			// seismicGroup
			// 
			seismicGroup.CaptionImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("nb6GyxBOx.CaptionImageOptions.Image")));
			seismicGroup.CaptionImageOptions.ImageIndex = 3;
			seismicGroup.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(-6, 2, 0, 0);
			seismicGroup.CustomizationFormText = "General information";
			seismicGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { categoryItem, standardItem, designOptionItem, dynamicLoadItem, dlsTensionItem, dlsShearItem, separator, helpButtonItem, separatorSpace, helpSpace });
			seismicGroup.Location = new global::System.Drawing.Point(0, 0);
			seismicGroup.Name = "seismicGroup";
			seismicGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			seismicGroup.Size = new global::System.Drawing.Size(399, 208);
			seismicGroup.Text = "layoutControlGroup1";
			// 
			// categoryItem
			// 
			categoryItem.Control = categoryEdit;
			categoryItem.CustomizationFormText = "All";
			categoryItem.Location = new global::System.Drawing.Point(0, 0);
			categoryItem.Name = "categoryItem";
			categoryItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			categoryItem.Size = new global::System.Drawing.Size(393, 22);
			categoryItem.Text = "(3.1.1.1) Design Standard";
			categoryItem.TextSize = new global::System.Drawing.Size(109, 13);
			// 
			// standardItem
			// 
			standardItem.Control = standardEdit;
			standardItem.CustomizationFormText = "none";
			standardItem.Location = new global::System.Drawing.Point(0, 22);
			standardItem.Name = "standardItem";
			standardItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			standardItem.Size = new global::System.Drawing.Size(393, 22);
			standardItem.Text = "CFS Design Standard";
			standardItem.TextSize = new global::System.Drawing.Size(109, 13);
			standardItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// designOptionItem
			// 
			designOptionItem.Control = designOptionEdit;
			designOptionItem.CustomizationFormText = "CFS Design Method";
			designOptionItem.Location = new global::System.Drawing.Point(0, 68);
			designOptionItem.MaxSize = new global::System.Drawing.Size(0, 37);
			designOptionItem.MinSize = new global::System.Drawing.Size(169, 37);
			designOptionItem.Name = "designOptionItem";
			designOptionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			designOptionItem.Size = new global::System.Drawing.Size(393, 37);
			designOptionItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			designOptionItem.Text = "CFS Design Method";
			designOptionItem.TextSize = new global::System.Drawing.Size(109, 13);
			// 
			// dynamicLoadItem
			// 
			dynamicLoadItem.Control = dynamicLoadCheck;
			dynamicLoadItem.CustomizationFormText = "none";
			dynamicLoadItem.Location = new global::System.Drawing.Point(0, 44);
			dynamicLoadItem.Name = "dynamicLoadItem";
			dynamicLoadItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			dynamicLoadItem.Size = new global::System.Drawing.Size(393, 24);
			dynamicLoadItem.Text = "Dynamic Load";
			dynamicLoadItem.TextSize = new global::System.Drawing.Size(109, 13);
			dynamicLoadItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// 
			// dlsTensionItem
			// 
			dlsTensionItem.Control = dlsTensionEdit;
			dlsTensionItem.CustomizationFormText = "none";
			dlsTensionItem.Location = new global::System.Drawing.Point(0, 105);
			dlsTensionItem.Name = "dlsTensionItem";
			dlsTensionItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			dlsTensionItem.Size = new global::System.Drawing.Size(393, 22);
			dlsTensionItem.Text = "DLS Tension, δt";
			dlsTensionItem.TextSize = new global::System.Drawing.Size(109, 13);
			// 
			// dlsShearItem
			// 
			dlsShearItem.Control = dlsShearEdit;
			dlsShearItem.CustomizationFormText = "none";
			dlsShearItem.Location = new global::System.Drawing.Point(0, 127);
			dlsShearItem.Name = "dlsShearItem";
			dlsShearItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
			dlsShearItem.Size = new global::System.Drawing.Size(393, 22);
			dlsShearItem.Text = "DLS Shear, δv";
			dlsShearItem.TextSize = new global::System.Drawing.Size(109, 13);
			// 
			// separator
			// 
			separator.AllowHotTrack = false;
			separator.Location = new global::System.Drawing.Point(0, 149);
			separator.Name = "separator";
			separator.Size = new global::System.Drawing.Size(393, 1);
			// 
			// helpButtonItem
			// 
			helpButtonItem.AllowHotTrack = false;
			helpButtonItem.Control = helpButton;
			helpButtonItem.Location = new global::System.Drawing.Point(367, 155);
			helpButtonItem.Name = "helpButtonItem";
			helpButtonItem.Size = new global::System.Drawing.Size(26, 26);
			helpButtonItem.TextSize = new global::System.Drawing.Size(0, 0);
			helpButtonItem.TextVisible = false;
			// 
			// separatorSpace
			// 
			separatorSpace.AllowHotTrack = false;
			separatorSpace.CustomizationFormText = "emptySpaceItem1";
			separatorSpace.Location = new global::System.Drawing.Point(0, 150);
			separatorSpace.MinSize = new global::System.Drawing.Size(10, 1);
			separatorSpace.Name = "separatorSpace";
			separatorSpace.Size = new global::System.Drawing.Size(393, 5);
			separatorSpace.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			separatorSpace.TextSize = new global::System.Drawing.Size(0, 0);
			// 
			// helpSpace
			// 
			helpSpace.AllowHotTrack = false;
			helpSpace.Location = new global::System.Drawing.Point(0, 155);
			helpSpace.Name = "helpSpace";
			helpSpace.Size = new global::System.Drawing.Size(367, 26);
			helpSpace.TextSize = new global::System.Drawing.Size(0, 0);
			// 
			// SeismicSettingsControl
			// 
			AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl);
			Name = "SeismicSettingsControl";
			Size = new global::System.Drawing.Size(399, 208);
			((global::System.ComponentModel.ISupportInitialize)(categoryLargeImages)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(categorySmallImages)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
			layoutControl.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(dynamicLoadCheck.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionLargeImages)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionSmallImages)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(standardEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(categoryEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsTensionEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsShearEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(rootGroup)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(seismicGroup)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(categoryItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(standardItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(designOptionItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(dynamicLoadItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsTensionItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(dlsShearItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(separator)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(helpButtonItem)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(separatorSpace)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(helpSpace)).EndInit();
			ResumeLayout(false);
		}
	}
}
