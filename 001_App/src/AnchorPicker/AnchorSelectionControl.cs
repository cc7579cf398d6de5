/*
 * Lets the user pick an anchor from a catalog in cascading DevExpress editors (manufacturer,
 * family, steel quality, size, mounting type and embedment depth) and shows derived values for the
 * chosen anchor in text editors. Two inputs drive it: a project record whose AnchorId marks the
 * current choice, and a catalog that groups anchors by manufacturer and family. Setting either
 * one, or a change event from either, rebuilds the lists through FillGalleryControls. The editor
 * handlers write a new anchor or mounting type back to the record instead of changing the lists.
 * The manufacturer, family and material handlers return early when the choice already matches the
 * record, so the refill's own selections do not write back.
 */
namespace AnchorPicker {
	using Analysis;
	using CodeKinds;
	using Design2;
	using ChangeEvents;
	using Filtering;
	using FlagSets;
	using Fixings;
	using HPVtXxq6ZXWWO0gSW1n;
	using Records3;
	using Reporting.Filtering;
	using Sources;
	using Units;
	using AnchorFamilyKinds;
	using DevExpress.Utils;
	using DevExpress.XtraBars.Ribbon;
	using DevExpress.XtraBars.Ribbon.Gallery;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	public class AnchorSelectionControl : XtraUserControl {

		/// <summary>
		/// The translator that supplies every caption. FillGalleryControls reads it without a null
		/// check, so it must be set before a record and a catalog together trigger a refill.
		/// </summary>
		private ResourceSource languageData;
		/// <summary>
		/// The record whose AnchorId marks the current selection and which receives the user's
		/// choices. Its PropertyChanged event is subscribed only while it is held here.
		/// </summary>
		private ProductRecord projektDaten;
		/// <summary>
		/// The catalog is walked as nested enumerables: manufacturer groups, each enumerating
		/// families, each enumerating anchors. FillGalleryControls relies on this shape in its
		/// nested loops.
		/// </summary>
		private FilterCollection anchorList;
		private bool justInit;
		private IContainer components;

		/// <summary>
		/// Change handlers are attached at Load, not here, so editor changes reach the record only
		/// once the control has loaded.
		/// </summary>
		public AnchorSelectionControl() {
			this.justInit = true;
			this.InitializeComponent();
			this.Load += this.ControlAnchorSelection_Load;
		}

		/// <summary>
		/// In the designer the handlers stay detached. Because they are attached here, editor
		/// values set by a refill before Load fire no handler, while later refills do fire them.
		/// </summary>
		private void ControlAnchorSelection_Load(object sender, EventArgs e) {
			if (!this.DesignMode) {
				this.PopupGalleryEditManufacturer.EditValueChanged += this.PopupGalleryEditManufacturer_EditValueChanged;
				this.PopupGalleryEditAnchorFamily.EditValueChanged += this.PopupGalleryEditAnchorFamily_EditValueChanged;
				this.ImageComboBoxEditAnchorSize.EditValueChanged += this.ImageComboBoxEditAnchorSize_EditValueChanged;
				this.ImageComboBoxEditMaterial.EditValueChanged += this.ImageComboBoxEditMaterial_EditValueChanged;
				this.ImageComboBoxEditMontage.EditValueChanged += this.ImageComboBoxEditMontage_EditValueChanged;
				this.ImageComboBoxEditHef.EditValueChanged += this.ImageComboBoxEditHef_EditValueChanged;
			}
		}

		public ResourceSource GetTranslator() {
			return this.languageData;
		}

		/// <summary>
		/// The Changed handler is moved from the old translator to the new one.
		/// </summary>
		public void SetTranslator(ResourceSource value) {
			// This is a reference comparison. Passing the translator already held does nothing, so
			// the handler is never attached twice. Passing null detaches from the old translator
			// and returns without a reload.
			if ((object)this.languageData == value) {
				return;
			}
			if (this.languageData != null) {
				this.languageData.Changed -= this.LanguageDataLanguageChanged;
			}
			this.languageData = value;
			if (this.languageData == null) {
				return;
			}
			this.languageData.Changed += this.LanguageDataLanguageChanged;
			this.Load_Translation();
		}

		private void LanguageDataLanguageChanged(object sender, EventArgs e) {
			this.Load_Translation();
		}

		/// <summary>
		/// This is an empty hook, called on each language change and whenever a non-null translator
		/// is set. It does not refill the galleries, so their captions change language only at the
		/// next refill.
		/// </summary>
		protected virtual void Load_Translation() {
		}

		public ProductRecord GetProjectData() {
			return this.projektDaten;
		}

		/// <summary>
		/// Follows the same pattern as SetTranslator: a reference comparison, then the
		/// PropertyChanged handler moves from the old record to the new one.
		/// </summary>
		public void SetProjectData(ProductRecord value) {
			if ((object)this.projektDaten == (object)value) {
				return;
			}
			if (this.projektDaten != null) {
				this.projektDaten.PropertyChanged -= this.ProjektDatenPropertyChanged;
			}
			this.projektDaten = value;
			if (this.projektDaten != null) {
				this.projektDaten.PropertyChanged += this.ProjektDatenPropertyChanged;
			}
			// Calling the handler with null arguments passes the null-event check and forces a
			// full refill, so the controls show the new record at once when a catalog is also
			// set.
			this.ProjektDatenPropertyChanged(null, null);
		}

		/// <summary>
		/// Virtual so a derived control can react to further properties. The base version only
		/// decides whether to refill.
		/// </summary>
		protected virtual void ProjektDatenPropertyChanged(object sender, ChangeEventArgs e) {
			// Any change whose property name does not start with "SelectedAnchor" and is not
			// "AnchorFilter" or "OptimizeSeismic" is ignored. A null event or an empty name always
			// refills the controls once a record and a catalog are set.
			if (e != null && !string.IsNullOrEmpty(e.GetPropertyName()) && !e.GetPropertyName().StartsWith("SelectedAnchor") && !e.GetPropertyName().Equals("AnchorFilter") && !e.GetPropertyName().Equals("OptimizeSeismic")) {
				return;
			}
			if (this.projektDaten != null && this.anchorList != null) {
				this.FillGalleryControls();
			}
		}

		/// <summary>
		/// Each editor accessor returns null in this class, and a derived control overrides them
		/// with its real editors. FillGalleryControls null-checks only PictureEditSelectedAnchor
		/// and SimpleButtonAnchorImage, so every other accessor must return an editor before a
		/// refill runs.
		/// </summary>
		protected virtual PopupGalleryEdit PopupGalleryEditManufacturer { get { return default(PopupGalleryEdit); } }
		protected virtual PopupGalleryEdit PopupGalleryEditAnchorFamily { get { return default(PopupGalleryEdit); } }
		protected virtual ImageComboBoxEdit ImageComboBoxEditMaterial { get { return default(ImageComboBoxEdit); } }
		protected virtual ImageComboBoxEdit ImageComboBoxEditAnchorSize { get { return default(ImageComboBoxEdit); } }

		protected virtual ImageComboBoxEdit ImageComboBoxEditMontage { get { return default(ImageComboBoxEdit); } }
		protected virtual ImageComboBoxEdit ImageComboBoxEditHef { get { return default(ImageComboBoxEdit); } }
		protected virtual ButtonEdit ButtonEditApprovalNr { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditApprovalIssued { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditKlemmdicke { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditGewindedurchmesser { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditAnzugsdrehmoment { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditSchluesselweite { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditDurchgangsloch { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditDurchgangslochThroughFix { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditVerankerungstiefe { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditBohrlochdurchmesser { get { return default(ButtonEdit); } }
		protected virtual ButtonEdit ButtonEditBohrlochtiefe { get { return default(ButtonEdit); } }

		protected virtual PictureEdit PictureEditSelectedAnchor { get { return default(PictureEdit); } }
		protected virtual SimpleButton SimpleButtonAnchorImage { get { return default(SimpleButton); } }
		protected virtual ImageCollection ImageCollectionAnchorFamily { get { return default(ImageCollection); } }

		/// <summary>
		/// Rebuilds the lists from scratch, then marks the entries that match the record's
		/// AnchorId. The manufacturer gallery gets one group holding every manufacturer, and the
		/// family gallery gets four groups by anchor kind. Families, materials and sizes are listed
		/// only for the current manufacturer and family. Mounting and depth lists are filled only
		/// for the anchor whose id equals the record's.
		/// </summary>
		private void FillGalleryControls() {
			this.PopupGalleryEditManufacturer.Properties.Gallery.DestroyItems();
			this.PopupGalleryEditManufacturer.Properties.Gallery.Groups.Clear();
			this.PopupGalleryEditManufacturer.Properties.Gallery.Groups.Add(new GalleryItemGroup() {
				Caption = this.languageData.GetState().GetText(22224)
			});
			this.PopupGalleryEditAnchorFamily.Properties.Gallery.DestroyItems();
			this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups.Clear();
			this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups.Add(new GalleryItemGroup() {
				Caption = this.languageData.GetState().GetText(22223)
			});
			this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups.Add(new GalleryItemGroup() {
				Caption = this.languageData.GetState().GetText(22222)
			});
			this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups.Add(new GalleryItemGroup() {
				Caption = this.languageData.GetState().GetText(22221)
			});
			this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups.Add(new GalleryItemGroup() {
				Caption = this.languageData.GetState().GetText(22220)
			});
			// Material and size items are cleared here. Mounting and depth items are replaced only
			// when an anchor matches by id below, so without a match they keep their previous
			// entries.
			this.ImageComboBoxEditMaterial.Properties.Items.Clear();
			this.ImageComboBoxEditAnchorSize.Properties.Items.Clear();
			this.ImageCollectionAnchorFamily.Clear();
			ImageComboBoxItem anchorSiizeItemSelected = null;
			ImageComboBoxItem steelQualityItemSelected = null;
			GalleryItem anchorFamilyItemSelected = null;
			GalleryItem anchorManufacturerItemSelected = null;
			FilterGroup anchorManufacturer;
			FixingGroup anchorFamily;
			FireProtectedElement activeAnchor;
			// LocateItem resolves the record's AnchorId to its manufacturer, family and anchor.
			// When the anchor comes back null, the first manufacturer's first family and first
			// anchor stand in.
			this.anchorList.LocateItem(this.GetProjectData().AnchorId, out anchorManufacturer, out anchorFamily, out activeAnchor);
			if (activeAnchor == null) {
				anchorManufacturer = this.anchorList.FirstOrDefault();
				if (anchorManufacturer != null) {
					anchorFamily = anchorManufacturer.First();
					activeAnchor = anchorFamily.First();
				}
			}
			// Set only when an anchor's id equals the record's AnchorId. It decides below whether
			// the detail fields are filled or cleared.
			FireProtectedElement selectedAnchor = null;

			foreach (var manufacturer in this.anchorList) {
				var groupIndex = 0;
				// Maps the manufacturer id to an integer that is passed into the GalleryItem
				// constructor. Several ids share 0, and both IN and IN2 give 24. An id outside the
				// listed cases throws ArgumentOutOfRangeException out of the refill, leaving the
				// lists partly rebuilt.
				switch ((GalleryItemCode)manufacturer.Id) {
					case GalleryItemCode.HILTI:
						groupIndex = 2;
						break;
					case GalleryItemCode.FISCHER:
						groupIndex = 3;
						break;
					case GalleryItemCode.ASSO:
						groupIndex = 4;
						break;
					case GalleryItemCode.BAVARIA:
						groupIndex = 1;
						break;
					case GalleryItemCode.RAWLPLUG:
						groupIndex = 5;
						break;
					case GalleryItemCode.SCHOELL:
					case GalleryItemCode.TECHNO:
					case GalleryItemCode.UFS:
						groupIndex = 0;
						break;
					case GalleryItemCode.TOGEPI:
						groupIndex = 6;
						break;
					case GalleryItemCode.WOERNER:
						groupIndex = 7;
						break;
					case GalleryItemCode.EJOT:
						groupIndex = 8;
						break;
					case GalleryItemCode.PAINER:
						groupIndex = 9;
						break;
					case GalleryItemCode.DEWALT:
						groupIndex = 10;
						break;
					case GalleryItemCode.WUERTH:
						groupIndex = 11;
						break;
					case GalleryItemCode.HALFEN:
						groupIndex = 12;
						break;
					case GalleryItemCode.JIANGSU:
						groupIndex = 13;
						break;
					case GalleryItemCode.DS:
						groupIndex = 14;
						break;
					case GalleryItemCode.PFEIFER:
						groupIndex = 15;
						break;
					case GalleryItemCode.INTERNATIONAL:
						groupIndex = 16;
						break;
					case GalleryItemCode.E:
						groupIndex = 17;
						break;
					case GalleryItemCode.B:
						groupIndex = 18;
						break;
					case GalleryItemCode.NAN:
						groupIndex = 19;
						break;
					case GalleryItemCode.GB:
						groupIndex = 20;
						break;
					case GalleryItemCode.CE:
						groupIndex = 21;
						break;
					case GalleryItemCode.JINMAO:
						groupIndex = 22;
						break;
					case GalleryItemCode.BC:
						groupIndex = 23;
						break;
					case GalleryItemCode.IN:
						groupIndex = 24;
						break;
					case GalleryItemCode.NDR:
						groupIndex = 25;
						break;
					case GalleryItemCode.IN2:
						groupIndex = 24;
						break;
					case GalleryItemCode.USA:
						groupIndex = 26;
						break;
					case GalleryItemCode.ZAMAC:
						groupIndex = 27;
						break;
					case GalleryItemCode.KANEY:
						groupIndex = 28;
						break;
					case GalleryItemCode.CNPC:
						groupIndex = 29;
						break;
					case GalleryItemCode.TYFIXG:
						groupIndex = 30;
						break;
					case GalleryItemCode.AC:
						groupIndex = 31;
						break;
					case GalleryItemCode.HAFENCO:
						groupIndex = 32;
						break;
					case GalleryItemCode.DI:
						groupIndex = 33;
						break;
					case GalleryItemCode.CG:
						groupIndex = 34;
						break;
					case GalleryItemCode.FD:
						groupIndex = 35;
						break;
					case GalleryItemCode.CP:
						groupIndex = 36;
						break;
					case GalleryItemCode.CZ:
						groupIndex = 37;
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
				// groupIndex fills two index positions of the constructor, but every manufacturer
				// is added to group 0. Value holds the id as a long, which the manufacturer
				// handler reads back with Convert.ToInt64.
				var manufacturerItem = new GalleryItem(null, null, manufacturer.GetTag(), manufacturer.Caption, groupIndex, groupIndex, null, string.Empty, false) {
					Value = (long)manufacturer.Id,
				};
				this.PopupGalleryEditManufacturer.Properties.Gallery.Groups[0].Items.Add(manufacturerItem);
				// Only the current manufacturer's families are expanded, so the family gallery
				// never lists another manufacturer's families.
				if (anchorManufacturer != null && anchorManufacturer.Id == manufacturer.Id) {
					foreach (var family in manufacturer) {
						// Each preview image is appended, so Count - 1 is the index of the image
						// just added. The collection was cleared above, which keeps these indices
						// aligned with this refill's items.
						this.ImageCollectionAnchorFamily.AddImage(family.GetPreviewImage());
						var familyItem = new GalleryItem(null, this.languageData.GetText(family.GetItems()), this.languageData.GetText(family.BeginFilterUpdate())) {
							Value = (long)family.Id,
							ImageIndex = this.ImageCollectionAnchorFamily.Images.Count - 1
						};
						int familyGroupIndex;
						// Families are grouped by anchor kind: null or Unknown to 0,
						// Injectionsystem to 1, expansion to 2 and CutOutAnchor to 3, matching the
						// four groups added above. Any other kind throws.
						switch (family.AnchorType) {
							case null:
							case AnchorKind.Unknown:
								familyGroupIndex = 0;
								break;
							case AnchorKind.Injectionsystem:
								familyGroupIndex = 1;
								break;
							case AnchorKind.expansion:
								familyGroupIndex = 2;
								break;
							case AnchorKind.CutOutAnchor:
								familyGroupIndex = 3;
								break;
							default:
								throw new ArgumentOutOfRangeException();
						}
						this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups[familyGroupIndex].Items.Add(familyItem);
						if (activeAnchor != null && anchorFamily.Id == family.Id) {
							// steelList keeps the distinct steel qualities in family order and
							// mirrors the material combo's items one to one. Example: qualities X,
							// Y, X, Z give the items X, Y, Z, and IndexOf(Z) is 2.
							var steelList = new List<FlagSet.FlagValue>();
							foreach (var anchor in family) {
								if (!steelList.Contains(anchor.SteelQuality)) {
									var item = new FlagSet(anchor.SteelQuality);
									this.ImageComboBoxEditMaterial.Properties.Items.Add(new ImageComboBoxItem(item.Describe(this.languageData.GetText), item.Value()));
									steelList.Add(anchor.SteelQuality);
								}
								// Sizes are filtered to the steel quality of the current anchor,
								// so picking another material changes which sizes appear at the
								// next refill.
								if (anchor.SteelQuality == activeAnchor.SteelQuality) {
									var anchorSizeItem = new ImageComboBoxItem(anchor.GetName(), anchor);
									this.ImageComboBoxEditAnchorSize.Properties.Items.Add(anchorSizeItem);
									if (anchor.GetId() == this.GetProjectData().AnchorId) {
										// This is the anchor!
										selectedAnchor = anchor;
										anchorSiizeItemSelected = anchorSizeItem;
										// IndexOf lines up with the material items because each
										// quality was added to steelList and to the combo in the
										// same step, earlier in this loop.
										steelQualityItemSelected = this.ImageComboBoxEditMaterial.Properties.Items[steelList.IndexOf(anchor.SteelQuality)];
										anchorFamilyItemSelected = familyItem;
										anchorManufacturerItemSelected = manufacturerItem;
										if (this.PictureEditSelectedAnchor != null) {
											this.PictureEditSelectedAnchor.Image = anchor.GetSecondaryImage();
										}
										if (this.SimpleButtonAnchorImage != null) {
											this.SimpleButtonAnchorImage.Image = anchor.GetPrimaryImage();
										}
										// Mounting choices come from the anchor's FixingTypes in a
										// fixed order, push-through first. Other fixing types in
										// that array get no entry.
										var montageList = new List<ImageComboBoxItem>();
										if (anchor.FixingTypes.Contains(FixingType.PushThrough)) {
											montageList.Add(new ImageComboBoxItem(this.languageData.GetText(20950), FixingType.PushThrough));
										}
										if (anchor.FixingTypes.Contains(FixingType.PrePositioned)) {
											montageList.Add(new ImageComboBoxItem(this.languageData.GetText(20951), FixingType.PrePositioned));
										}
										this.ImageComboBoxEditMontage.Properties.Items.Clear();
										this.ImageComboBoxEditMontage.Properties.Items.AddRange(montageList);
										var hefList = new List<ImageComboBoxItem>();
										ImageComboBoxItem configureHEF = null;
										// A placeholder item with value 0.0 is offered when the
										// record does not set depth automatically and the anchor
										// allows a range of depths. The same item object is added
										// at both the start and the end of the list.
										if (!this.GetProjectData().HefAuto && anchor.GetRangeState().MaxHef() > anchor.GetRangeState().MinHef()) {
											configureHEF = new ImageComboBoxItem("< " + this.languageData.GetText(22029) + " >", 0.0);
											hefList.Add(configureHEF);
										}
										// There is one entry per depth from EnumerateThicknesses
										// for the record's TfixMin. The caption's number format
										// comes from the unit's PrecisionLengthHef, while the item
										// value stays the raw double that the depth editor's
										// EditValue is later set to.
										foreach (var hef in anchor.EnumerateThicknesses(this.GetProjectData().TfixMin)) {
											hefList.Add(new ImageComboBoxItem(string.Format("hef = {0:" + this.GetProjectData().Unit.PrecisionLengthHef + "} " + this.GetProjectData().Unit.Length + " (NDH)", hef), hef));
										}
										if (configureHEF != null) {
											hefList.Add(configureHEF);
										}
										this.ImageComboBoxEditHef.Properties.Items.Clear();
										this.ImageComboBoxEditHef.Properties.Items.AddRange(hefList);
									}
								}
							}
						}
					}
					// Runs after the current manufacturer's families have been walked, and only
					// when an anchor matched by id. The stored items all come from this refill, so
					// checking and selecting them keeps the editors in step with the record.
					if (steelQualityItemSelected != null) {
						anchorManufacturerItemSelected.Checked = true;
						anchorFamilyItemSelected.Checked = true;
						// Select the actual anchor, else as these are controls without data binding
						// the user must select something else and then selects are lost.
						this.PopupGalleryEditManufacturer.EditValue = anchorManufacturerItemSelected.Value;
						this.PopupGalleryEditAnchorFamily.EditValue = anchorFamilyItemSelected.Value;
						this.ImageComboBoxEditMaterial.SelectedItem = steelQualityItemSelected;
						this.ImageComboBoxEditAnchorSize.SelectedItem = anchorSiizeItemSelected;
						// If the anchor has no fixing types, nothing is selected; if it has one,
						// that type is selected. Otherwise the record's FixingType is used, or the
						// first type when that is null.
						switch (selectedAnchor.FixingTypes.Length) {
							case 0:
								break;
							case 1:
								this.ImageComboBoxEditMontage.EditValue = selectedAnchor.FixingTypes.First();
								break;
							default:
								this.ImageComboBoxEditMontage.EditValue = this.GetProjectData().FixingType ?? selectedAnchor.FixingTypes.First();
								break;
						}
						// Setting the depth editor raises its handler, which has an empty body, so
						// this assignment does not change the record.
						this.ImageComboBoxEditHef.EditValue = selectedAnchor.HefSelected;
					}
				}
			}
			// Family groups with no items are hidden. For example, when the current manufacturer
			// has no Unknown-kind families, the first group does not show empty.
			foreach (GalleryItemGroup itemGroup in this.PopupGalleryEditAnchorFamily.Properties.Gallery.Groups) {
				itemGroup.Visible = itemGroup.Items.Count > 0;
			}
			if (selectedAnchor == null) {
				this.ButtonEditApprovalNr.EditValue = null;
				this.ButtonEditApprovalIssued.EditValue = null;
				this.ButtonEditKlemmdicke.EditValue = null;
				this.ButtonEditGewindedurchmesser.EditValue = null;
				this.ButtonEditAnzugsdrehmoment.EditValue = null;
				this.ButtonEditSchluesselweite.EditValue = null;
				this.ButtonEditDurchgangsloch.EditValue = null;
				this.ButtonEditDurchgangslochThroughFix.EditValue = null;
				this.ButtonEditVerankerungstiefe.EditValue = null;
				this.ButtonEditBohrlochdurchmesser.EditValue = null;
				this.ButtonEditBohrlochtiefe.EditValue = null;
			} 
			else {
				// The approval texts are built from the section data's title and from its start
				// date, formatted yyyy-MM-dd.
				this.ButtonEditApprovalNr.EditValue = "M-" + selectedAnchor.GetSectionData().GetTitle();
				this.ButtonEditApprovalIssued.EditValue = string.Format("ATE (DIBt, {0:yyyy-MM-dd})", selectedAnchor.GetSectionData().GetStartDate());
				// Lengths go through UnitConversions.NormalizeToMetric with the record's Unit.
				// They are then formatted with the unit's precision string and followed by its
				// length label, and the other length fields repeat this pattern.
				this.ButtonEditKlemmdicke.EditValue = "tfix = " + UnitConversions.NormalizeToMetric(selectedAnchor.GetRangeState().MaxTfixMin(), this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length;
				// Only three design methods are handled, all in the same way. Any other value
				// throws ArgumentOutOfRangeException after the approval and tfix fields have
				// already been written.
				switch (selectedAnchor.DesignMethod) {
					case DesignMethod2.DesignMethodA:
					case DesignMethod2.DesignMethodB:
					case DesignMethod2.DesignMethodC:
						// A negative Parameter62 shows d = n/a instead of a converted value.
						if (selectedAnchor.GetPrimaryExposure().Parameter62 < 0) {
							this.ButtonEditGewindedurchmesser.EditValue = "d = n/a";
						} 
						else {
							this.ButtonEditGewindedurchmesser.EditValue = "d = " + UnitConversions.NormalizeToMetric(selectedAnchor.GetPrimaryExposure().Parameter62, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length;
						}
						// Torque uses UnitConversions.ToKilopoundForce with the unit's torque
						// precision and label, instead of the length conversion.
						this.ButtonEditAnzugsdrehmoment.EditValue = "Tsch = " + UnitConversions.ToKilopoundForce(selectedAnchor.GetPrimaryExposure().Parameter63, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionSettingTorque) + " " + this.GetProjectData().Unit.SettingTorque;
						this.ButtonEditSchluesselweite.EditValue = "sw = " + UnitConversions.NormalizeToMetric(selectedAnchor.GetPrimaryExposure().Parameter64, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length;
						{
							double designDiameterOut = 0;
							double designDiameterOutTFix = 0;
							// Parameter65 and Parameter66 are used only when Parameter67 and
							// Parameter68 are both near zero and at least one of 65 and 66 is not;
							// otherwise 67 and 68 are used. Example: 65 = 9 with the other three
							// at 0 picks 9 and 0. If all four are zero, 67 and 68 are picked, and
							// they are zero too.
							if (!(UnitConversions.IsNearZero(selectedAnchor.GetPrimaryExposure().Parameter65)
								&& UnitConversions.IsNearZero(selectedAnchor.GetPrimaryExposure().Parameter66))
								&& UnitConversions.IsNearZero(selectedAnchor.GetPrimaryExposure().Parameter67)
								&& UnitConversions.IsNearZero(selectedAnchor.GetPrimaryExposure().Parameter68)) {
								designDiameterOut = selectedAnchor.GetPrimaryExposure().Parameter65;
								designDiameterOutTFix = selectedAnchor.GetPrimaryExposure().Parameter66;
							}
							else {
								designDiameterOut = selectedAnchor.GetPrimaryExposure().Parameter67;
								designDiameterOutTFix = selectedAnchor.GetPrimaryExposure().Parameter68;
							}

							// A near-zero diameter shows the placeholder text instead of a number.
							// In the all-zero example above, both fields show it.
							this.ButtonEditDurchgangsloch.EditValue = UnitConversions.IsNearZero(designDiameterOut) == false ? ("Dout = " + UnitConversions.NormalizeToMetric(designDiameterOut, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length) : "Dout = < config. >"; 
							this.ButtonEditDurchgangslochThroughFix.EditValue = UnitConversions.IsNearZero(designDiameterOutTFix) == false ? ("Dout = " + UnitConversions.NormalizeToMetric(designDiameterOutTFix, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length) : "Dout = < config. >";
						}
						this.ButtonEditVerankerungstiefe.EditValue = "hef = " + UnitConversions.NormalizeToMetric(selectedAnchor.HefSelected, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length;
						// With an exposure curve, the drill diameter is Parameter69 and the depth
						// is the selected hef plus Parameter70. Without one, they are Parameter71
						// and Parameter72 plus Parameter70. Example: hef 80 and Parameter70 5 give
						// 85 before unit conversion.
						if (selectedAnchor.HasExposureCurve()) {
							this.ButtonEditBohrlochdurchmesser.EditValue = "dbit = " + UnitConversions.NormalizeToMetric(selectedAnchor.GetPrimaryExposure().Parameter69, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length;
							var drillDepth = selectedAnchor.HefSelected + selectedAnchor.GetPrimaryExposure().Parameter70;
							this.ButtonEditBohrlochtiefe.EditValue = "hbit = " + UnitConversions.NormalizeToMetric(drillDepth, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length + "";
						} 
						else {
							this.ButtonEditBohrlochdurchmesser.EditValue = "dbit = " + UnitConversions.NormalizeToMetric(selectedAnchor.GetPrimaryExposure().Parameter71, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length;
							var drillDepth = selectedAnchor.GetPrimaryExposure().Parameter72 + selectedAnchor.GetPrimaryExposure().Parameter70;
							this.ButtonEditBohrlochtiefe.EditValue = "hbit = " + UnitConversions.NormalizeToMetric(drillDepth, this.GetProjectData().Unit).ToString(this.GetProjectData().Unit.PrecisionLength) + " " + this.GetProjectData().Unit.Length + "";
						}
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		public FilterCollection GetAnchorCatalog() {
			return this.anchorList;
		}

		/// <summary>
		/// Works like SetProjectData: a reference comparison, then the handlers move to the new
		/// catalog and a refill runs at once.
		/// </summary>
		public void SetAnchorCatalog(FilterCollection value) {
			if ((object)this.anchorList == (object)value) {
				return;
			}
			if (this.anchorList != null) {
				// ContentChanged and SelectionChanged share one handler, so both are always
				// removed and added together.
				this.anchorList.ContentChanged -= this.anchorList_ContentChanged;
				this.anchorList.SelectionChanged -= this.anchorList_ContentChanged;
			}
			this.anchorList = value;
			if (this.anchorList != null) {
				this.anchorList.ContentChanged += this.anchorList_ContentChanged;
				this.anchorList.SelectionChanged += this.anchorList_ContentChanged;
				// The immediate call shows the new catalog without waiting for an event. It has no
				// effect until a record is set.
				this.anchorList_ContentChanged(value, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Refills only while a record is held. With a catalog but no record, nothing happens.
		/// </summary>
		private void anchorList_ContentChanged(object sender, EventArgs e) {
			if (this.projektDaten != null) {
				this.FillGalleryControls();
			}
		}

		/// <summary>
		/// A null or blank EditValue is ignored.
		/// </summary>
		private void PopupGalleryEditManufacturer_EditValueChanged(object sender, EventArgs e) {
			if (this.PopupGalleryEditManufacturer.EditValue == null || string.IsNullOrWhiteSpace((this.PopupGalleryEditManufacturer.EditValue.ToString()))) {
				return;
			}
			var proposeManufacturerId = Convert.ToInt64(this.PopupGalleryEditManufacturer.EditValue);
			FilterGroup activeManufacturer;
			FixingGroup activeFamily;
			FireProtectedElement activeAnchor;
			this.anchorList.LocateItem(this.GetProjectData().AnchorId, out activeManufacturer, out activeFamily, out activeAnchor);
			// Choosing the manufacturer that already holds the record's anchor changes nothing.
			// This keeps the refill's own EditValue assignment from writing back.
			if (activeManufacturer != null && activeManufacturer.Id == proposeManufacturerId) {
				return;
			}
			// A different manufacturer switches the record to that manufacturer's first family and
			// that family's first anchor.
			this.GetProjectData().Anchor = this.anchorList.GetById(proposeManufacturerId).First().First();
		}

		private void PopupGalleryEditAnchorFamily_EditValueChanged(object sender, EventArgs e) {
			if (this.PopupGalleryEditAnchorFamily.EditValue == null || string.IsNullOrWhiteSpace((this.PopupGalleryEditAnchorFamily.EditValue.ToString()))) {
				return;
			}
			// Family item values were stored as long, so Convert.ToInt64 reads them back.
			var proposeFamilyId = Convert.ToInt64(this.PopupGalleryEditAnchorFamily.EditValue);
			FilterGroup activeManufacturer;
			FixingGroup activeFamily;
			FireProtectedElement activeAnchor;
			this.anchorList.LocateItem(this.GetProjectData().AnchorId, out activeManufacturer, out activeFamily, out activeAnchor);
			if (activeFamily != null && activeFamily.Id == proposeFamilyId) {
				return;
			}
			// This looks up the family only inside the current manufacturer, or the first one
			// when the project's anchor is not in the catalog, and takes its first anchor.
			this.GetProjectData().Anchor = (activeAnchor == null ? this.anchorList.FirstOrDefault() : activeManufacturer).GetById(proposeFamilyId).First();
		}

		private void ImageComboBoxEditMaterial_EditValueChanged(object sender, EventArgs e) {
			FilterGroup activeManufacturer;
			FixingGroup activeFamily;
			FireProtectedElement activeAnchor;
			this.anchorList.LocateItem(this.GetProjectData().AnchorId, out activeManufacturer, out activeFamily, out activeAnchor);
			var newMaterial = (FlagSet.FlagValue)this.ImageComboBoxEditMaterial.EditValue;
			// When the record's anchor is not found, the first manufacturer's first family and
			// anchor stand in. In that case the early return for an unchanged material is skipped.
			if (activeAnchor == null) {
				activeFamily = this.anchorList.FirstOrDefault().First();
				activeAnchor = activeFamily.First();
			}
			else if (activeAnchor.SteelQuality == newMaterial) {
				return;
			}
			// Example: the current anchor has Dnom 10 in quality X and the user picks Y. A Y
			// anchor with Dnom 10 is taken if the family has one; otherwise the family's first Y
			// anchor is taken.
			var activateAnchor = activeFamily.FirstOrDefault(x => x.SteelQuality == newMaterial && x.Dnom == activeAnchor.Dnom) // Try to keep the active d nom diameter
				?? activeFamily.First(x => x.SteelQuality == newMaterial) // Select the first one found defined by this material
				;
			this.GetProjectData().Anchor = activateAnchor;
		}

		private void ImageComboBoxEditMontage_EditValueChanged(object sender, EventArgs e) {
			// Writes the chosen mounting type straight to the record, with no comparison against
			// its current value.
			var newMontage = (FixingType)this.ImageComboBoxEditMontage.EditValue;
			this.GetProjectData().FixingType = newMontage;
		}

		/// <summary>
		/// The size items carry the anchor object itself as their value. That object is written to
		/// the record as is, with no comparison.
		/// </summary>
		private void ImageComboBoxEditAnchorSize_EditValueChanged(object sender, EventArgs e) {
			FilterGroup activeManufacturer;
			FixingGroup activeFamily;
			FireProtectedElement activeAnchor;
			this.anchorList.LocateItem(this.GetProjectData().AnchorId, out activeManufacturer, out activeFamily, out activeAnchor);
			var selectedAnchor = (FireProtectedElement)this.ImageComboBoxEditAnchorSize.EditValue;
			this.GetProjectData().Anchor = selectedAnchor;
		}

		private void ImageComboBoxEditHef_EditValueChanged(object sender, EventArgs e) {
		}

		/// <summary>
		/// The designer container is disposed only on an explicit Dispose, then the base control is
		/// disposed.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets only designer layout: font-based auto scaling and the control name. No child
		/// editors are created here.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "AnchorSelectionControl";
			this.ResumeLayout(false);
		}
	}
}
