/*
 * Edits a single Records3.ProductRecord through a DevExpress layout of text, date, picture, combo
 * and check editors, with captions drawn from a Sources.ResourceSource. Data flows from model to
 * screen in OnModelPropertyChanged. SetModel runs it once when a record is attached, and the
 * record's PropertyChanged event runs it again after that. For the way back, the constructor wires
 * many of the editors' EditValueChanged events to handlers. The localization source and the model
 * are separate pieces of state, and each setter moves its event subscription from the old object
 * to the new one. ApplyLocalizedTexts needs both and does nothing while no model is attached.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using Nini.Config;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DevExpress.XtraLayout.Resizing;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Layout;

namespace PersonEditing
{
    public partial class PersonDetailsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The caption source. Its Changed event is subscribed only while it is held here, and in
        /// this class only SetLocalization assigns it.
        /// </summary>
        private Sources.ResourceSource localizationContext;
        /// <summary>
        /// The record being edited. OnModelPropertyChanged, OnSelectionChanged and ResetInputs all
        /// dereference it without a check, so it must be non-null when they run.
        /// </summary>
        private Records3.ProductRecord profileModel;
        /// <summary>
        /// Set to the user's Pictures folder by the constructor.
        /// </summary>
        private string lastImageDirectory;
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The fields from here down hold the layout groups, items, separators and editors that the
        /// constructor expects to exist once InitializeComponent has run. ApplyLocalizedTexts
        /// overwrites the captions of many of them at run time.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup mainGroup;
        private DevExpress.XtraLayout.LayoutControlItem titleItem;
        private DevExpress.XtraLayout.LayoutControlItem sectionSevenItem;
        private DevExpress.XtraEditors.MemoEdit notesEdit;
        private DevExpress.XtraLayout.LayoutControlGroup headerGroup;
        private DevExpress.XtraLayout.LayoutControlItem nameItem;
        private DevExpress.XtraLayout.LayoutControlItem emailItem;
        private DevExpress.XtraLayout.LayoutControlItem phoneItem;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraLayout.LayoutControlGroup contactGroup;
        private DevExpress.XtraLayout.LayoutControlItem contactEmailItem;
        private DevExpress.XtraLayout.LayoutControlItem contactPhoneItem;
        private DevExpress.XtraLayout.LayoutControlItem summaryItem;
        private DevExpress.XtraLayout.LayoutControlItem addressItem;
        private DevExpress.XtraLayout.LayoutControlItem cityItem;
        private DevExpress.XtraLayout.LayoutControlItem countryItem;
        private DevExpress.XtraLayout.LayoutControlItem postCodeItem;
        private DevExpress.XtraLayout.LayoutControlItem secondaryItem;
        private DevExpress.XtraLayout.LayoutControlItem detailsItem;
        private DevExpress.XtraLayout.LayoutControlGroup headerContainerGroup;
        private DevExpress.XtraEditors.ButtonEdit firstButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit lastNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem lastNameItem;
        private DevExpress.XtraEditors.ButtonEdit lastButtonEdit;
        private DevExpress.XtraEditors.ButtonEdit dateOfBirthEdit;
        private DevExpress.XtraLayout.LayoutControlItem dateOfBirthItem;
        private DevExpress.XtraLayout.LayoutControlItem genderItem;
        private DevExpress.XtraLayout.LayoutControlItem nationalityItem;
        private DevExpress.XtraLayout.LayoutControlItem occupationItem;
        private DevExpress.XtraLayout.LayoutControlItem departmentItem;
        private DevExpress.XtraLayout.LayoutControlItem employerItem;
        private DevExpress.XtraLayout.LayoutControlItem quaternaryItem;
        private DevExpress.XtraEditors.SearchControl firstSearch;
        private DevExpress.XtraLayout.LayoutControlItem searchItem;
        private DevExpress.XtraEditors.SearchControl photoSearchEdit;
        private DevExpress.XtraLayout.LayoutControlItem photoSearchItem;
        /// <summary>
        /// Internal rather than private, so other types in the assembly can reach the layout
        /// control directly.
        /// </summary>
        internal DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraEditors.PictureEdit photoEdit;
        private DevExpress.XtraLayout.LayoutControlItem photoItem;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraLayout.LayoutControlItem loadButtonItem;
        private DevExpress.XtraLayout.LayoutControlItem cancelButtonItem;
        private DevExpress.XtraLayout.LayoutControlGroup buttonGroup;
        private DevExpress.XtraLayout.SimpleSeparator firstSeparator;
        private DevExpress.XtraLayout.SimpleSeparator secondSeparator;
        private DevExpress.XtraLayout.LayoutControlGroup settingsGroup;
        private DevExpress.XtraLayout.SplitterItem splitterItem;
        private DevExpress.XtraLayout.EmptySpaceItem bottomSpacerItem;
        private DevExpress.XtraLayout.LayoutControlGroup socialGroup;
        private DevExpress.XtraLayout.LayoutControlGroup historyGroup;
        private DevExpress.XtraLayout.EmptySpaceItem historyEmptySpaceItem;
        private DevExpress.XtraLayout.EmptySpaceItem footerEmptySpaceItem;
        private DevExpress.XtraLayout.SimpleSeparator thirdSeparator;
        private DevExpress.XtraLayout.SimpleSeparator fourthSeparator;
        private DevExpress.XtraLayout.LayoutControlItem detailsHeaderItem;
        private DevExpress.XtraLayout.EmptySpaceItem bottomEmptySpaceItem;
        private DevExpress.XtraLayout.LayoutControlGroup addressGroup;
        private DevExpress.XtraLayout.LayoutControlItem addressHeaderItem;
        private DevExpress.XtraEditors.ButtonEdit facebookEdit;
        private DevExpress.XtraEditors.ButtonEdit sectionTwoEdit;
        private DevExpress.XtraEditors.ButtonEdit linkedInEdit;
        private DevExpress.XtraEditors.ButtonEdit instagramEdit;
        private DevExpress.XtraEditors.ButtonEdit detailsHeaderEdit;
        private DevExpress.XtraEditors.ButtonEdit sectionSixEdit;
        private DevExpress.XtraEditors.ButtonEdit sectionSevenEdit;
        private DevExpress.XtraEditors.ButtonEdit descriptionEdit;
        private DevExpress.XtraEditors.ButtonEdit detailOneEdit;
        private DevExpress.XtraEditors.ButtonEdit detailTwoEdit;
        private DevExpress.XtraEditors.ButtonEdit detailThreeEdit;
        private DevExpress.XtraEditors.ButtonEdit detailFourEdit;
        private DevExpress.XtraEditors.ButtonEdit cityEdit;
        private DevExpress.XtraEditors.ButtonEdit countryEdit;
        private DevExpress.XtraLayout.LayoutControlItem facebookItem;
        private DevExpress.XtraLayout.LayoutControlItem twitterItem;
        private DevExpress.XtraLayout.LayoutControlItem summaryTextItem;
        /// <summary>
        /// These editors are protected internal, so subclasses and other code in the same assembly
        /// can read or change them.
        /// </summary>
        protected internal DevExpress.XtraEditors.SpinEdit ageSpinEdit;
        protected internal DevExpress.XtraEditors.DateEdit DateField;
        private DevExpress.XtraLayout.LayoutControlItem birthDateItem;
        private DevExpress.XtraLayout.LayoutControlItem genderTextItem;
        private DevExpress.XtraLayout.LayoutControlItem ageItem;
        private DevExpress.XtraLayout.SimpleSeparator fifthSeparator;
        private DevExpress.XtraLayout.SimpleSeparator sixthSeparator;
        protected internal DevExpress.XtraEditors.ImageComboBoxEdit genderEdit;
        protected internal DevExpress.XtraEditors.ImageComboBoxEdit statusEdit;
        protected internal DevExpress.XtraEditors.CheckEdit newsletterCheckEdit;
        protected internal DevExpress.XtraEditors.CheckEdit privacyCheckEdit;
        protected internal DevExpress.XtraEditors.CheckEdit termsCheckEdit;
        protected internal DevExpress.XtraEditors.ButtonEdit PrimaryChoiceEdit;
        protected internal DevExpress.XtraEditors.ButtonEdit SecondaryChoiceEdit;
        protected internal DevExpress.XtraEditors.ButtonEdit DetailChoiceEdit;
        protected internal DevExpress.XtraEditors.ButtonEdit LastDetailChoiceEdit;

        /// <summary>
        /// Builds the designer controls first and only then subscribes to editor events.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PersonDetailsControl()
        {
            // Runs before InitializeComponent, so the field holds a path from the start. On a
            // system with no Pictures folder, GetFolderPath returns an empty string.
            lastImageDirectory = Environment.GetFolderPath ( Environment.SpecialFolder.MyPictures );

			// Must come before the subscriptions below. Those lines dereference editor fields,
			// which would still be null and throw NullReferenceException without this call.
			InitializeComponent();

            // OnModelPropertyChanged assigns EditValue on these same editors, so a refresh from
            // the model can also raise these handlers.
            sectionSevenEdit.EditValueChanged += OnAddItemRequested;
            DateField.EditValueChanged += OnDateSelected;
            descriptionEdit.EditValueChanged += OnItemRenamed;
            notesEdit.EditValueChanged += OnTagSubmitted;
            firstSearch.EditValueChanged += OnRemoveRequested;
            facebookEdit.EditValueChanged += OnSearchChanged;
            sectionTwoEdit.EditValueChanged += OnFilterApplied;
            sectionSixEdit.EditValueChanged += OnDetailEdited;
            linkedInEdit.EditValueChanged += OnSortChanged;
            instagramEdit.EditValueChanged += OnCategoryChosen;
            detailsHeaderEdit.EditValueChanged += OnNoteEdited;
            PrimaryChoiceEdit.EditValueChanged += OnLabelCleared;
            SecondaryChoiceEdit.EditValueChanged += OnCommentAdded;
            firstButtonEdit.EditValueChanged += OnOwnerAssigned;
            lastNameEdit.EditValueChanged += OnSolutionSelected;
            photoEdit.EditValueChanged += OnImageChanged;
            photoSearchEdit.EditValueChanged += OnSourceUpdated;
            detailOneEdit.EditValueChanged += OnTargetPicked;
            detailTwoEdit.EditValueChanged += OnStatusChanged;
            detailThreeEdit.EditValueChanged += OnPriorityChanged;
            detailFourEdit.EditValueChanged += OnReviewRequested;
            cityEdit.EditValueChanged += OnArchiveRequested;
            countryEdit.EditValueChanged += OnShareRequested;
            DetailChoiceEdit.EditValueChanged += OnCopyRequested;
            LastDetailChoiceEdit.EditValueChanged += OnRestoreRequested;
            dateOfBirthEdit.EditValueChanged += OnLinkAdded;
            lastButtonEdit.EditValueChanged += OnTagRemoved;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sources.ResourceSource GetLocalization()
        {
            // May be null if SetLocalization has not been called or was last passed null.
            return this.localizationContext;
        }

        /// <summary>
        /// Swaps the caption source. For example, calling it twice with the same source returns at
        /// the first check, so the handler is not added a second time and the captions are not
        /// rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLocalization(Sources.ResourceSource source)
        {
            // Casting to object forces a reference comparison, so an overloaded equality operator
            // on ResourceSource cannot make two distinct sources look equal.
            if ((object) this.localizationContext == (object) source)
                return;
            // Detaching from the old source first stops it from refreshing this control after it
            // has been replaced.
            if (this.localizationContext != null)
                this.localizationContext.Changed -= new Sources.ResourceSource.ChangedHandler(this.OnLocalizationChanged);
            this.localizationContext = source;
            // Passing null only detaches. The captions already shown stay as they are.
            if (this.localizationContext == null)
                return;
            this.localizationContext.Changed += new Sources.ResourceSource.ChangedHandler(this.OnLocalizationChanged);
            // Applies the texts at once instead of waiting for the next Changed event.
            // ApplyLocalizedTexts still returns early if no model is attached, and SetModel does
            // not call it. So a source set before the model leaves the captions untouched until
            // the source raises Changed.
            this.ApplyLocalizedTexts();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Records3.ProductRecord GetModel()
        {
            // May be null before the first SetModel or after SetModel(null).
            return this.profileModel;
        }

        /// <summary>
        /// Swaps the edited record, moving the PropertyChanged subscription the same way
        /// SetLocalization moves its handler, then fills the editors from the new record.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetModel(Records3.ProductRecord model)
        {
            // Compares references via object. Setting the same record again is a no-op and does
            // not refresh the editors.
            if ((object) this.profileModel == (object) model)
                return;
            if (this.profileModel != null)
                this.profileModel.PropertyChanged -= new EventHandler<ChangeEvents.ChangeEventArgs>(this.OnModelPropertyChanged);
            this.profileModel = model;
            if (this.profileModel != null)
                this.profileModel.PropertyChanged += new EventHandler<ChangeEvents.ChangeEventArgs>(this.OnModelPropertyChanged);
            // Calls the change handler directly with a null sender and null arguments, which it
            // ignores, to copy every field into the editors at once. Setting the model to null
            // skips this, so the editors keep showing the previous record's values.
            if (this.profileModel != null)
                this.OnModelPropertyChanged((object) null, (ChangeEvents.ChangeEventArgs) null);
        }

        /// <summary>
        /// Only reached through the source's Changed event while this control is subscribed, so the
        /// localization field is non-null whenever this runs from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLocalizationChanged(object sender, EventArgs e)
        {
            this.ApplyLocalizedTexts();
        }

        /// <summary>
        /// Rewrites the captions, header button texts, tooltips and the language list from the
        /// current source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyLocalizedTexts()
        {
            // The guard is on the model, not the localization. The alignment values below are read
            // from the model, while the source is dereferenced without a null check, so a source
            // must already be set when this runs.
            if (this.GetModel() == null)
                return;
            // Each caption is looked up by a numeric id through GetLocalization().GetText.
            this.headerGroup.Text = this.GetLocalization().GetText(21449L);
            this.sectionSevenItem.Text = this.GetLocalization().GetText(20641L);
            this.summaryItem.Text = this.GetLocalization().GetText(21361L);
            this.titleItem.Text = this.GetLocalization().GetText(21365L);
            this.nameItem.Text = this.GetLocalization().GetText(21364L);
            this.contactGroup.Text = this.GetLocalization().GetText(21367L);
            this.searchItem.Text = this.GetLocalization().GetText(21244L);
            this.emailItem.Text = this.GetLocalization().GetText(21357L);
            this.phoneItem.Text = this.GetLocalization().GetText(21356L);
            this.addressItem.Text = this.GetLocalization().GetText(21355L);
            this.cityItem.Text = this.GetLocalization().GetText(21354L);
            this.countryItem.Text = this.GetLocalization().GetText(21353L);
            this.detailsHeaderItem.Text = this.GetLocalization().GetText(21366L);
            // SetItemCaption pairs a StringTable entry with one of four alignment values taken
            // from the model.
            SetItemCaption(Resources2.StringTable.DecodeString(291076), this.GetModel().HeaderAlignment);
            SetItemCaption(Resources2.StringTable.DecodeString(291112), this.GetModel().FooterAlignment);
            this.detailsItem.Text = this.GetLocalization().GetText(21240L);
            this.lastNameItem.Text = this.GetLocalization().GetText(20638L);
            this.cancelButton.Text = this.GetLocalization().GetText(20675L);
            this.saveButton.Text = this.GetLocalization().GetText(21350L);
            this.historyGroup.Text = this.GetLocalization().GetText(21358L);
            // The second block reuses ids from the first, so each item here shows the same caption
            // as its counterpart above. For example, 21357 gives contactEmailItem the same text as
            // emailItem, and 21354 gives dateOfBirthItem the same text as cityItem.
            this.photoSearchItem.Text = this.GetLocalization().GetText(21244L);
            this.contactEmailItem.Text = this.GetLocalization().GetText(21357L);
            this.contactPhoneItem.Text = this.GetLocalization().GetText(21356L);
            this.departmentItem.Text = this.GetLocalization().GetText(21355L);
            this.dateOfBirthItem.Text = this.GetLocalization().GetText(21354L);
            this.employerItem.Text = this.GetLocalization().GetText(21353L);
            this.addressHeaderItem.Text = this.GetLocalization().GetText(21366L);
            SetItemCaption(Resources2.StringTable.DecodeString(291148), this.GetModel().LeftAlignment);
            SetItemCaption(Resources2.StringTable.DecodeString(291184), this.GetModel().RightAlignment);
            this.genderItem.Text = this.GetLocalization().GetText(21240L);
            this.nationalityItem.Text = this.GetLocalization().GetText(20638L);
            this.socialGroup.Text = this.GetLocalization().GetText(21363L);
            // Indexes the first custom header button of socialGroup, contactGroup and
            // historyGroup, so each of these groups must have at least one such button or this
            // line throws.
            this.socialGroup.CustomHeaderButtons[0].Properties.Caption = this.GetLocalization().GetText(21350L);
            this.contactGroup.CustomHeaderButtons[0].Properties.Caption = this.GetLocalization().GetText(21368L);
            this.historyGroup.CustomHeaderButtons[0].Properties.Caption = this.GetLocalization().GetText(21369L);
            // These captions come from the source's GetState() object rather than from the source
            // itself. The language list and the photo tooltip below use the same lookup path.
            this.summaryTextItem.Text = this.localizationContext.GetState().GetText(21383L);
            this.birthDateItem.Text = this.localizationContext.GetState().GetText(21384L);
            this.genderTextItem.Text = this.localizationContext.GetState().GetText(21348L);
            this.newsletterCheckEdit.Text = this.GetLocalization().GetText(21452L);
            this.termsCheckEdit.Text = this.GetLocalization().GetText(21451L);
            this.privacyCheckEdit.Text = this.GetLocalization().GetText(21450L);
            // Clearing first stops repeated calls, one per Changed event, from appending the ten
            // items again.
            this.genderEdit.Properties.Items.Clear();
            // Each item carries a display text, an Editions.LanguageCode value and an image index.
            // The value is what EditValue holds when that item is selected.
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20358L),
                (object) Editions.LanguageCode.English, 4));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20359L),
                (object) Editions.LanguageCode.Polish, 10));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20360L),
                (object) Editions.LanguageCode.German, 3));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20362L),
                (object) Editions.LanguageCode.French, 6));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20364L),
                (object) Editions.LanguageCode.Russian, 5));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20363L),
                (object) Editions.LanguageCode.Czech, 9));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20366L),
                (object) Editions.LanguageCode.Spanish, 7));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20365L),
                (object) Editions.LanguageCode.Italian, 19));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20372L),
                (object) Editions.LanguageCode.Romanian, 20));
            this.genderEdit.Properties.Items.Add((object) new ImageComboBoxItem(this.localizationContext.GetState().GetText(20373L),
                (object) Editions.LanguageCode.Ukrainian, 21));
            // Selects by value: the editor shows the item whose LanguageCode equals the language
            // returned by the source's settings.
            this.genderEdit.EditValue = (object) this.localizationContext.GetSettings().GetLanguage();
            this.photoEdit.ToolTip = this.localizationContext.GetState().GetText(22741L);
            // Reuses the tooltip just read, so both controls show the same text without a second
            // lookup.
            this.cancelButton.ToolTip = this.photoEdit.ToolTip;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleIgnoredEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pushes every model field into its editor. It ignores sender and e, which lets SetModel
        /// call it with nulls. Any single property change refreshes all editors, not only the one
        /// whose field changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnModelPropertyChanged(object sender, ChangeEvents.ChangeEventArgs e)
        {
            // The ?? string.Empty pattern means these text editors never receive null. For
            // example, a null Code leaves sectionSevenEdit showing empty text.
            this.sectionSevenEdit.EditValue = (object) (this.GetModel().Code ?? string.Empty);
            // ModifiedAt is assigned as it is, with no empty substitute.
            this.DateField.EditValue = (object) this.GetModel().ModifiedAt;
            this.descriptionEdit.EditValue = (object) (this.GetModel().Description ?? string.Empty);
            this.notesEdit.EditValue = (object) (this.GetModel().Source ?? string.Empty);
            this.firstSearch.EditValue = (object) (this.GetModel().Key ?? string.Empty);
            this.facebookEdit.EditValue = (object) (this.GetModel().Label ?? string.Empty);
            this.sectionTwoEdit.EditValue = (object) (this.GetModel().Version ?? string.Empty);
            this.sectionSixEdit.EditValue = (object) (this.GetModel().Owner ?? string.Empty);
            this.linkedInEdit.EditValue = (object) (this.GetModel().Region ?? string.Empty);
            this.instagramEdit.EditValue = (object) (this.GetModel().Group ?? string.Empty);
            this.detailsHeaderEdit.EditValue = (object) (this.GetModel().Tag ?? string.Empty);
            this.PrimaryChoiceEdit.EditValue = (object) (this.GetModel().Path ?? string.Empty);
            this.SecondaryChoiceEdit.EditValue = (object) (this.GetModel().Url ?? string.Empty);
            this.firstButtonEdit.EditValue = (object) (this.GetModel().Format ?? string.Empty);
            this.lastNameEdit.EditValue = (object) (this.GetModel().Color ?? string.Empty);
            // The picture goes through a local variable. Whatever Picture returns is assigned, and
            // a null result stays null, which leaves the picture editor empty.
            PictureEdit pictureEdit = this.photoEdit;
            object obj1 = (object) this.GetModel().Picture;
            if (obj1 == null)
                obj1 = (object) (Image) null;
            pictureEdit.EditValue = obj1;
            this.photoSearchEdit.EditValue = (object) (this.GetModel().Title ?? string.Empty);
            this.detailOneEdit.EditValue = (object) (this.GetModel().Subtitle ?? string.Empty);
            this.detailTwoEdit.EditValue = (object) (this.GetModel().Author ?? string.Empty);
            this.detailThreeEdit.EditValue = (object) (this.GetModel().Publisher ?? string.Empty);
            this.detailFourEdit.EditValue = (object) (this.GetModel().Edition ?? string.Empty);
            this.cityEdit.EditValue = (object) (this.GetModel().Isbn ?? string.Empty);
            this.countryEdit.EditValue = (object) (this.GetModel().Category ?? string.Empty);
            this.DetailChoiceEdit.EditValue = (object) (this.GetModel().Location ?? string.Empty);
            this.LastDetailChoiceEdit.EditValue = (object) (this.GetModel().Reference ?? string.Empty);
            // Notes and Comment go to dateOfBirthEdit and lastButtonEdit. Editor names do not
            // match the model properties they show, so follow these assignments, not the names,
            // when tracing a field.
            this.dateOfBirthEdit.EditValue = (object) (this.GetModel().Notes ?? string.Empty);
            this.lastButtonEdit.EditValue = (object) (this.GetModel().Comment ?? string.Empty);
        }

        /// <summary>
        /// Stores the string form of whatever EditorHelpers.EditorUtilities.GetEditValue returns
        /// for the sender as the model's Code. It reads the field directly, so it needs a non-null
        /// model and a non-null value, or NullReferenceException results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            this.profileModel.Code = EditorHelpers.EditorUtilities.GetEditValue(sender).ToString();
        }

        /// <summary>
        /// Blanks the code, description and notes editors and sets the date editor to today. It
        /// needs an attached model, because GetModel() is dereferenced without a check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetInputs()
        {
            // The four editor resets happen between BeginUpdate and EndUpdate. Any model writes
            // made by their EditValueChanged handlers therefore fall inside that bracket.
            this.GetModel().BeginUpdate();
            this.sectionSevenEdit.EditValue = (object) string.Empty;
            // DateTime.Today is the current local date with the time set to midnight.
            this.DateField.EditValue = (object) DateTime.Today;
            this.descriptionEdit.EditValue = (object) string.Empty;
            this.notesEdit.EditValue = (object) string.Empty;
            // Closes the bracket opened by BeginUpdate above and must stay paired with it.
            this.GetModel().EndUpdate();
        }
    }
}
