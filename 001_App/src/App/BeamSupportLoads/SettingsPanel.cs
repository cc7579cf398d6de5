/*
 * Declares a DevExpress XtraUserControl whose fields are mostly layout and editor parts: layout
 * controls with their groups, items, separators and empty spaces, plus labels, check boxes, spin
 * editors, image combo boxes and popup containers. It also holds a few references (a presenter, a
 * model, an active context, a unit system, a manufacturer catalog, an undo/redo panel and a change
 * handler) and two state values, a dirty flag and a retry count. Members marked protected internal
 * can be reached by derived types and by other code in the same assembly, and the rest stay
 * private to the class. The only method here is a key-press handler that swaps a typed period or
 * comma for the current culture's decimal separator, so the user can enter a decimal point with
 * either key.
 */
namespace App.BeamSupportLoads {
	#pragma warning disable 1591
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraLayout;

	public partial class SettingsPanel : DevExpress.XtraEditors.XtraUserControl {

		#region Private

		/// <summary>
		/// Private compile-time constant of 800; the compiler puts the literal in at every use, so
		/// it cannot be changed at run time.
		/// </summary>
		const int DefaultWidth = 800;

		/// <summary>
		/// The value is three hyphens separated by single spaces, followed by four trailing spaces;
		/// those spaces belong to the value, so trimming displayed text before comparing it with
		/// this constant would make an equality check fail.
		/// </summary>
		const string PlaceholderText = "- - -    ";

		/// <summary>
		/// Reference fields with no initializer start as null, so any code that reads the presenter
		/// or model before they are assigned has to allow for null.
		/// </summary>
		RebarDesign2.IRebarDesign presenter;
		Sources.ResourceSource model;

		Hosting.ActiveContext activeContext;

		/// <summary>
		/// Both strings start as null rather than empty until something assigns them, so string
		/// operations on them need a null check first.
		/// </summary>
		string title;
		string subtitle;

		Units2.UnitSystem validator;
		RebarImport.ManufacturerCatalog selectionState;
		/// <summary>
		/// This is a plain delegate field rather than an event; += builds a new multicast delegate
		/// each time, and the field stays null until the first handler is added, so invoking it
		/// needs a null check such as ?.Invoke.
		/// </summary>
		EventHandler<EventArgs> valueChanged;
		Notifications.UndoRedoPanel commandRouter;
		/// <summary>
		/// With no initializers, isDirty starts false and retryCount starts at 0, the defaults for
		/// bool and int.
		/// </summary>
		bool isDirty;
		int retryCount;

		/// <summary>
		/// An IContainer keeps a set of IComponent instances, and disposing the container disposes
		/// each component it holds.
		/// </summary>
		IContainer components;
		DevExpress.Utils.ImageCollection imageCollection;
		/// <summary>
		/// In DevExpress layout, a LayoutControl hosts a tree of LayoutControlGroup objects; each
		/// LayoutControlItem in a group wraps one control, while EmptySpaceItem and SimpleSeparator
		/// entries only take up space or draw a dividing line.
		/// </summary>
		LayoutControl layoutControl;
		/// <summary>
		/// An empty space item holds no control; it fills a layout cell so that neighbouring items
		/// are pushed apart or aligned.
		/// </summary>
		EmptySpaceItem topSpacer;
		LayoutControlGroup generalGroup;
		LayoutControlGroup advancedGroup;
		/// <summary>
		/// A simple separator draws a thin line between neighbouring layout items and accepts no
		/// input.
		/// </summary>
		SimpleSeparator headerSeparator;
		LabelControl LabelSupportStart;
		LayoutControlItem titleItem;
		LayoutControlItem subtitleItem;
		LayoutControlItem pathItem;
		LayoutControlItem nameItem;
		LayoutControlItem valueItem;
		/// <summary>
		/// A PopupContainerControl is the drop-down surface that a PopupContainerEdit shows when
		/// the edit's PopupControl property points to it, so each popup must be linked to an edit
		/// before it can open.
		/// </summary>
		PopupContainerControl colorPopup;
		LabelControl displayLabel;
		LayoutControlGroup displayGroup;
		LayoutControlItem displayItem;
		LayoutControlGroup layoutGroup;
		SimpleSeparator firstSeparator;
		SimpleSeparator secondSeparator;
		SimpleSeparator thirdSeparator;
		SimpleSeparator fourthSeparator;
		SimpleSeparator fifthSeparator;
		LabelControl fontLabel;
		LayoutControlItem fontItem;
		LabelControl sizeLabel;
		LayoutControlItem sizeItem;
		LayoutControlItem styleItem;
		LayoutControlItem colorItem;
		LabelControl weightLabel;
		LayoutControlItem weightItem;
		LayoutControlItem alignItem;
		LayoutControlItem spacingItem;
		PopupContainerControl fontPopup;
		LabelControl previewLabel;
		LabelControl hintLabel;
		LayoutControlItem previewItem;
		LayoutControlItem ItemCombinedLoad;
		LayoutControlItem ItemFirstSection;
		EmptySpaceItem footerSpacer;
		LayoutControlItem borderItem;
		LayoutControlItem shadowItem;
		LayoutControlItem opacityItem;
		LayoutControlItem ItemSecondSection;
		EmptySpaceItem blurSpacer;
		LayoutControlItem cornerItem;
		LayoutControlItem marginItem;
		LayoutControlItem paddingItem;
		LabelControl nameLabel;
		LabelControl valueLabel;
		LabelControl unitLabel;
		LayoutControlItem unitItem;
		LayoutControlItem enabledItem;
		LayoutControlItem visibleItem;
		LayoutControlItem tooltipItem;
		EmptySpaceItem tooltipSpacer;
		EmptySpaceItem bottomSpacer;
		LayoutControlGroup timingGroup;
		LayoutControlItem delayItem;
		LabelControl durationLabel;
		LayoutControlItem durationItem;
		LayoutControlItem easingItem;
		LayoutControlItem loopItem;
		SimpleSeparator loopSeparator;
		LayoutControlGroup motionGroup;
		LabelControl speedLabel;
		LabelControl directionLabel;
		LayoutControlGroup effectsGroup;
		LayoutControlItem glowItem;
		LayoutControlItem reflectionItem;
		SimpleSeparator effectsSeparator;
		LayoutControlGroup sizingGroup;
		LayoutControlItem widthItem;
		LayoutControlItem heightItem;
		SimpleSeparator sizingSeparator;
		LayoutControlGroup colorGroup;
		LayoutControlItem hueItem;
		LayoutControlItem saturationItem;
		SimpleSeparator saturationSeparator;
		SimpleSeparator hueSeparator;
		SimpleSeparator valueSeparator;
		LabelControl brightnessLabel;
		LayoutControlItem brightnessItem;
		LayoutControlItem contrastItem;
		LayoutControlItem gammaItem;
		LayoutControlItem exposureItem;
		LayoutControlItem tintItem;
		LabelControl tintLabel;
		LabelControl filterLabel;
		LayoutControlItem filterItem;
		LayoutControlItem blendItem;
		LayoutControlItem maskItem;
		CheckEdit invertCheck;
		LayoutControlItem invertItem;
		CheckEdit lockCheck;
		LayoutControlItem lockItem;
		LayoutControlItem pinItem;
		LabelControl pinLabel;
		LabelControl keyLabel;
		LabelControl linkLabel;
		LabelControl noteLabel;
		LayoutControlItem noteItem;
		LayoutControlItem keyItem;
		LayoutControlItem linkItem;
		LayoutControlItem backItem;
		LayoutControlItem frontItem;
		LayoutControlItem leftItem;
		LayoutControlItem rightItem;
		EmptySpaceItem leftSpacer;
		LayoutControlItem topItem;
		LayoutControlItem bottomItem;
		LayoutControlItem centerItem;
		EmptySpaceItem centerSpacer;
		EmptySpaceItem rightSpacer;
		EmptySpaceItem gapSpacer;
		EmptySpaceItem edgeSpacer;
		PopupContainerControl anglePopup;
		LayoutControlItem angleItem;
		/// <summary>
		/// Each ImageComboBoxEdit entry pairs a description, a value and an image index, and
		/// selecting an entry sets the editor's EditValue to that entry's value rather than to its
		/// text.
		/// </summary>
		ImageComboBoxEdit rotationCombo;
		ImageComboBoxEdit flipCombo;
		ImageComboBoxEdit ImageChoice1;
		CheckEdit flipHorizontalCheck;
		CheckEdit flipVerticalCheck;
		CheckEdit snapCheck;
		/// <summary>
		/// A second LayoutControl with its own group tree; items are arranged only within the tree
		/// of the LayoutControl that owns them.
		/// </summary>
		LayoutControl transformLayout;
		LayoutControlGroup transformGroup;
		LayoutControlItem positionItem;
		LayoutControlItem scaleItem;
		LayoutControlItem skewItem;
		LayoutControlItem anchorItem;
		LayoutControlItem pivotItem;
		LayoutControlItem offsetItem;
		ImageComboBoxEdit interpolationCombo;
		EmptySpaceItem interpolationSpacer;
		LayoutControlItem speedItem;
		LayoutControlItem repeatItem;
		LayoutControlItem reverseItem;
		SimpleSeparator transformSeparator;
		SimpleSeparator reverseSeparator;
		LayoutControlItem curveItem;
		LabelControl curveLabel;
		LabelControl rateLabel;
		LayoutControlItem rateItem;
		LayoutControlItem startItem;
		LayoutControlItem endItem;
		LayoutControlItem timeItem;
		LayoutControlItem offsetTimeItem;
		LayoutControlItem clampItem;
		PopupContainerControl presetPopup;
		LayoutControl presetLayout;
		ImageComboBoxEdit presetCombo;
		ImageComboBoxEdit presetTypeCombo;
		ImageComboBoxEdit presetSizeCombo;
		CheckEdit presetLockCheck;
		CheckEdit presetVisibleCheck;
		ImageComboBoxEdit ImageChoice2;
		CheckEdit presetEnabledCheck;
		LayoutControlGroup presetGroup;
		LayoutControlItem presetNameItem;
		LayoutControlItem presetValueItem;
		LayoutControlItem presetTypeItem;
		LayoutControlItem presetSizeItem;
		LayoutControlItem presetScaleItem;
		LayoutControlItem presetLockItem;
		LayoutControlItem presetVisibleItem;
		LayoutControlItem presetEnabledItem;
		LayoutControlItem presetButtonItem;
		LabelControl presetNameLabel;
		LabelControl presetValueLabel;
		LayoutControlItem presetDescriptionItem;
		LayoutControlItem presetStatusItem;
		CheckEdit autoSaveCheck;
		CheckEdit autoLoadCheck;
		CheckEdit debugCheck;
		CheckEdit verboseCheck;
		LayoutControlItem autoSaveItem;
		LayoutControlItem autoLoadItem;
		LayoutControlItem debugItem;
		LayoutControlItem verboseItem;
		LayoutControlGroup loggingGroup;
		EmptySpaceItem loggingSpacer;
		LayoutControlItem logPathItem;
		SimpleSeparator loggingSeparator;
		EmptySpaceItem logSpacer;
		SimpleSeparator logSeparator;
		SimpleSeparator logTailSeparator;
		EmptySpaceItem logTailSpacer;
		SimpleSeparator logBottomSeparator;
		EmptySpaceItem logBottomSpacer;
		SimpleSeparator logFinalSeparator;
		LayoutControl cacheLayout;
		CheckEdit CheckFixedLoad;
		CheckEdit CheckDistributedLoad;
		CheckEdit CheckPointLoad;
		LayoutControlGroup cacheGroup;
		LayoutControlItem cacheSizeItem;
		EmptySpaceItem cacheSpacer;
		LayoutControlItem cacheTtlItem;
		LayoutControlItem cacheLimitItem;
		/// <summary>
		/// A SpinEdit's Value is a decimal, so code that needs an int or double has to convert it,
		/// and it is limited by the editor's MinValue and MaxValue settings.
		/// </summary>
		SpinEdit cacheCapacityEdit;
		LayoutControlItem cacheCapacityItem;
		PopupContainerControl cachePopup;
		LayoutControl cacheOptionsLayout;
		SpinEdit retryLimitSpin;
		CheckEdit retryEnabledCheck;
		CheckEdit retryBackoffCheck;
		CheckEdit retryJitterCheck;
		LayoutControlGroup retryGroup;
		LayoutControlItem retryLimitItem;
		EmptySpaceItem retrySpacer;
		LayoutControlItem retryBackoffItem;
		LayoutControlItem retryJitterItem;
		LayoutControlItem retryDelayItem;
		SimpleSeparator retryFirstSeparator;
		SimpleSeparator retrySecondSeparator;
		LayoutControl historyLayout;
		LayoutControlGroup historyGroup;
		CheckEdit historyEnabledCheck;
		LayoutControlItem historyEnabledItem;
		EmptySpaceItem historySpacer;
		CheckEdit historyKeepCheck;
		LayoutControlItem historyKeepItem;
		LayoutControlItem historyLimitItem;
		SimpleSeparator historySeparator;
		PopupContainerControl historyPopup;
		LayoutControl historyOptionsLayout;
		CheckEdit historyFlagCheck;
		CheckEdit historyPinCheck;
		LayoutControlGroup historyRootGroup;
		LayoutControlItem historyRootItem;
		EmptySpaceItem historyRootSpacer;
		LayoutControlItem historyRootPinItem;
		LayoutControlItem historyRootNoteItem;
		SimpleSeparator historyRootSeparator;
		/// <summary>
		/// protected internal allows access from derived classes and from any code in the same
		/// assembly, so renaming or removing these fields can break callers outside this class.
		/// </summary>
		protected internal CheckEdit CheckSupportB;
		protected internal CheckEdit CheckSupportA;
		/// <summary>
		/// These popup editors show whichever PopupContainerControl is assigned to their
		/// PopupControl property; the value they display is their EditValue, not the popup's
		/// contents.
		/// </summary>
		protected internal PopupContainerEdit ShadowColorEdit;
		protected internal PopupContainerEdit GlowColorEdit;
		protected internal ImageComboBoxEdit bondPositionCombo;
		protected internal ImageComboBoxEdit GlowStyleCombo;
		protected internal SpinEdit ShadowOffsetSpin;
		protected internal PopupContainerEdit ShadowPresetEdit;
		protected internal PopupContainerEdit GlowPresetEdit;
		protected internal PopupContainerEdit BorderColorEdit;
		protected internal PopupContainerEdit BorderTintEdit;
		protected internal CheckEdit BorderEnabledCheck;
		protected internal CheckEdit BorderVisibleCheck;
		protected internal ImageComboBoxEdit BorderStyleCombo;
		protected internal ImageComboBoxEdit BorderWeightCombo;
		protected internal ImageComboBoxEdit BorderJoinCombo;
		protected internal ImageComboBoxEdit BorderCapCombo;
		protected internal SpinEdit BorderWidthSpin;
		protected internal SpinEdit BorderRadiusSpin;
		protected internal SpinEdit BorderInsetSpin;
		protected internal PopupContainerEdit CornerColorEdit;
		protected internal PopupContainerEdit CornerTintEdit;
		protected internal CheckEdit CornerEnabledCheck;
		protected internal CheckEdit CornerVisibleCheck;
		protected internal CheckEdit CornerSmoothCheck;
		protected internal CheckEdit CornerClipCheck;
		protected internal LayoutControlGroup summaryGroup;
		protected internal LayoutControlItem MarginTopItem;
		protected internal LayoutControlItem MarginLeftItem;
		protected internal LayoutControlItem MarginRightItem;
		protected internal LayoutControlItem MarginBottomItem;
		protected internal LayoutControlItem PaddingTopItem;
		protected internal LayoutControlItem PaddingLeftItem;
		protected internal LayoutControlItem PaddingRightItem;
		protected internal LayoutControlItem PaddingBottomItem;
		protected internal LayoutControlGroup GroupSupportSettings;
		protected internal LayoutControlGroup InsetGroup;
		LabelControl insetLabel;
		LayoutControlItem InsetTopItem;
		LayoutControlItem InsetLeftItem;
		LayoutControlItem InsetRightItem;
		SimpleSeparator insetSeparator;
		EmptySpaceItem InsetSpacer;
		/// <summary>
		/// internal limits access to code in the same assembly; derived types in other assemblies
		/// cannot reach it.
		/// </summary>
		internal LayoutControlGroup RootGroup;
		LabelControl rootTitleLabel;
		LayoutControlGroup scaleGroup;
		LayoutControlItem ScaleXItem;
		LayoutControlItem ScaleYItem;
		LabelControl ScaleLabel;
		LayoutControlItem ScaleFactorItem;
		LayoutControlItem RotationItem;
		LayoutControlItem SkewAngleItem;
		LabelControl SkewLabel;
		LabelControl OffsetLabel;
		LabelControl OriginLabel;
		protected internal ImageComboBoxEdit OriginCombo;
		ImageComboBoxEdit originModeCombo;
		PopupContainerControl OriginPopup;
		LayoutControl OriginLayout;
		SpinEdit OriginXSpin;
		CheckEdit OriginLockCheck;
		CheckEdit OriginSnapCheck;
		CheckEdit OriginCenterCheck;
		LayoutControlGroup OriginGroup;
		LayoutControlItem OriginXItem;
		EmptySpaceItem OriginSpacer;
		LayoutControlItem OriginYItem;
		LayoutControlItem OriginSnapItem;
		LayoutControlItem OriginCenterItem;
		SimpleSeparator OriginSeparator;
		PopupContainerControl ClipPopup;
		LayoutControl ClipLayout;
		SpinEdit ClipWidthSpin;
		CheckEdit ClipEnabledCheck;
		CheckEdit ClipInvertCheck;
		CheckEdit ClipFeatherCheck;
		LayoutControlGroup ClipGroup;
		LayoutControlItem ClipWidthItem;
		EmptySpaceItem ClipSpacer;
		LayoutControlItem ClipHeightItem;
		LayoutControlItem ClipOffsetItem;
		LayoutControlItem ClipFeatherItem;
		SimpleSeparator ClipSeparator;
		protected internal SpinEdit ColorRedSpin;
		protected internal SpinEdit ColorGreenSpin;
		protected internal SpinEdit ColorBlueSpin;
		protected internal SpinEdit ColorAlphaSpin;
		protected internal SpinEdit HueSpin;
		protected internal SpinEdit NumericInput06;
		protected internal SpinEdit BrightnessSpin;
		protected internal SpinEdit NumericInput08;
		protected internal SpinEdit GammaSpin;
		protected internal SpinEdit ExposureSpin;
		protected internal SpinEdit NumericInput11;
		protected internal SpinEdit FilterRadiusSpin;
		protected internal SpinEdit BlurRadiusSpin;
		protected internal SpinEdit BlurStrengthSpin;
		protected internal SpinEdit NumericInput15;
		protected internal SpinEdit NoiseSpin;
		protected internal SpinEdit NumericInput17;
		protected internal SpinEdit NumericInput18;
		protected internal SpinEdit NumericInput19;
		protected internal SpinEdit NumericInput20;
		protected internal SpinEdit NumericInput21;
		protected internal SpinEdit NumericInput22;
		/// <summary>
		/// Unlike the spin editors around it, this one is private, so only this class can reach it.
		/// </summary>
		SpinEdit NumericInput23;
		protected internal SpinEdit NumericInput24;
		protected internal SpinEdit NumericInput25;
		protected internal SpinEdit GlowSizeSpin;
		protected internal SpinEdit GlowStrengthSpin;
		protected internal SpinEdit BevelSpin;
		protected internal SpinEdit NumericInput29;
		protected internal SpinEdit NumericInput30;
		protected internal SpinEdit NumericInput31;
		protected internal SpinEdit NumericInput32;
		protected internal SpinEdit DistortSpin;
		protected internal SpinEdit NumericInput34;
		protected internal SpinEdit NumericInput35;
		protected internal SpinEdit NumericInput36;
		LabelControl fadeLabel;
		LayoutControlItem fadeItem;
		LayoutControlItem fadeLabelItem;
		EmptySpaceItem FadeSpacer;
		protected internal SpinEdit NumericInput37;
		SimpleSeparator FadeSeparator;
		SimpleSeparator FadeMiddleSeparator;
		SimpleSeparator FadeEndSeparator;
		/// <summary>
		/// These fade items and labels are protected internal as well, so derived types can show,
		/// hide or relabel them.
		/// </summary>
		protected internal LayoutControlItem FadeStartItem;
		protected internal LabelControl FadeStatusLabel;
		protected internal LayoutControlItem FadeEndItem;
		protected internal LabelControl FadeHintLabel;
		protected internal LayoutControlItem FadeHintItem;
		protected internal LayoutControlItem FadeToggleItem;
		protected internal LayoutControlItem FadeResetItem;
		protected internal LabelControl FadeResetLabel;
		protected internal LayoutControlItem FadeResetButtonItem;
		protected internal LayoutControlItem FadeApplyItem;
		protected internal LayoutControlItem FadeCancelItem;

		#endregion Private

		#region SMDesign

		/// <summary>
		/// NoInlining stops the JIT from inlining this handler, so it keeps its own frame in stack
		/// traces. The signature matches KeyPressEventHandler, so it can be attached to any
		/// control's KeyPress event; because it changes the key before the control processes it,
		/// each editor it is attached to receives the culture's separator whichever of the two keys
		/// was pressed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void OnDecimalKeyPress(object a, KeyPressEventArgs b) {
			// Only period and comma are rewritten, and every other key passes through untouched.
			// For example, when the current culture's separator is ",", typing "." becomes ",";
			// when it is ".", typing "," becomes "."; typing the key that already matches changes
			// nothing.
			if (b.KeyChar == '.' || b.KeyChar == ',') {
				// NumberFormatInfo.CurrentInfo follows the current thread's culture, and [0] takes
				// the separator's first character because KeyChar holds a single char.
				b.KeyChar = NumberFormatInfo.CurrentInfo.NumberDecimalSeparator[0];
			}
		}
		#endregion SMDesign
	}
}
