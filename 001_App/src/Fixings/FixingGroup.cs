/*
 * Groups FireProtectedElement items into a filterable list that also serves as an anchor catalog
 * entry and can be cloned. Most catalog attributes have no group-level value: their getters return
 * null, false or a default constant. The rest of the metadata is plain fields behind getter/setter
 * pairs, some of them under names that don't match the field they touch. Clone rebuilds a group
 * through the constructor, copies the metadata across and adds a clone of each contained element.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using AnchorCatalog;
using Analysis;
using MelvaRa.Filter;
using Filtering;
using FilterableLists;
using FlagSets;

namespace Fixings {
    /// <summary>
    /// The group is itself the list of its elements, so enumerating an instance yields its
    /// FireProtectedElement entries, which Clone relies on.
    /// </summary>
    public class FixingGroup:FilterableList<FireProtectedElement>, AnchorCatalog.IAnchorCatalogItem, ICloneable {

        bool active;
        public bool Active {
            get {
                return active;
            }
            set {
                // The early return means RaiseSelectionChanged is only called on a real change.
                // Since the field starts false, the constructor's assignment of true raises it
                // exactly once.
                if(active == value) { return; }
                active = value;
                RaiseSelectionChanged();
            }
        }

        Image previewImage;
        public Image GetPreviewImage() {
            return previewImage;
        }
        public void SetPreviewImage(Image a) {
            previewImage = a;
        }

        public string Caption { get; private set; }

        /// <summary>
        /// These attribute getters ignore all state and always return null, so a group never
        /// reports a value for them.
        /// </summary>
        public bool? DiamondDrilling { get { return null; } }
        public bool? HammerDrilling{get{return null;} }
        public bool? CleaningStandard{get{return null;} }
        public bool? CleaningPremium{get{return null;} }
        public bool? CleaningCAC{get{return null;} }
        public bool? CleaningMAC{get{return null;} }
        public bool? CleaningHDB{get{return null;} }
        public bool? CleaningWater{get{return null;} }
        public WbyuoTqa0tKM4YM3Kd4.ApplicationRange? RangeOfApplication{get{return null;} }
        public bool? HasApproval{get{return null;} }
        public bool? HasFireApproval{get{return null;} }
        /// <summary>
        /// Unlike the fixed null attributes above, AnchorType is settable and is carried over by
        /// Clone.
        /// </summary>
        public AnchorFamilyKinds.AnchorKind? AnchorType { get; set; }

        public double? Dnom { get { return null; } }

        public double? GetFirstDimension() {
            return null;
        }

        public double? GetSecondDimension() {
            return null;
        }

        public Design2.DesignMethod2? DesignMethod { get; set; }

        DateTime? amendmentDate;
        public DateTime? GetAmendmentDate() {
            return amendmentDate;
        }
        public void SetAmendmentDate(DateTime? value) {
            amendmentDate = value;
        }

        DateTime? fileDate;
        public DateTime? GetFileDate() {
            return fileDate;
        }
        public void SetFileDate(DateTime? value) {
            fileDate = value;
        }

        string file;
        public string GetFile() {
            return file;
        }
        public void SetFile(string a) {
            file = a;
        }

        Image fileIcon;
        public Image GetFileIcon() {
            return fileIcon;
        }
        public void SetFileIcon(Image a) {
            fileIcon = a;
        }

        string fileName;
        public string GetFileName() {
            return fileName;
        }
        public void SetFileName(string a) {
            fileName = a;
        }

        public bool GetIsAvailable() {
            return isAvailable;
        }

        public void SetIsAvailable(bool a) {
            isAvailable = a;
        }

        /// <summary>
        /// Returns true whatever the hef, tfix, hm and category arguments are.
        /// </summary>
        public bool HefAndTfixAvailable(double hef, double tfix, double hm, Seismic.SeismicCategory serieAndSize) {
            return true;
        }

        /// <summary>
        /// Settable like AnchorType and DesignMethod, and copied in Clone.
        /// </summary>
        public F9hJt7fLfU4d0iUDBMe.CuringKind? CurringTime { get; set; }

        bool isAvailable;

        /// <summary>
        /// Only the constructor sets Id, and Clone passes it back in, so a clone keeps the same Id.
        /// </summary>
        public long Id {
            get; private set;
        }
        public int? TemperatureRangeLong { get {
                return null;
            } }

        public int? TemperatureRangeShort { get {
                return null;
            } }

        public LoadModel.ConcreteStateKind? ConcreteState{get{return null;} }
        /// <summary>
        /// Returns the default FlagValue rather than null, because FlagValue is used here as a
        /// non-nullable type.
        /// </summary>
        public FlagSet.FlagValue SteelQuality { get{ return default(FlagSet.FlagValue); } }

        public bool? GetOptionFlag() {
            return null;
        }

        /// <summary>
        /// Always false for a group.
        /// </summary>
        public bool IsPushoutAvailable() {
            return false;
        }

        public bool? SeismicC1{get{return null;} }

        public bool? SeismicC2{get{return null;} }

        public long Sort {
            get; set;
        }

        public HeadKinds.HeadKind? HeadType { get {
                return null;
            } }

        long productId;
        /// <summary>
        /// BeginFilterUpdate only reads productId, which SetProductId writes. Clone pairs these two
        /// to copy the value.
        /// </summary>
        public long BeginFilterUpdate() {
            return productId;
        }
        public void SetProductId(long a) {
            productId = a;
        }

        string productCode;
        public string GetProductCode() {
            return productCode;
        }
        public void SetProductCode(string a) {
            productCode = a;
        }

        long unitTypeId;
        /// <summary>
        /// GetItems returns unitTypeId, and FindById stores it. Clone copies the value through this
        /// pair.
        /// </summary>
        public long GetItems() {
            return unitTypeId;
        }
        public void FindById(long a) {
            unitTypeId = a;
        }

        long groupId;
        public long GetGroupId() {
            return groupId;
        }
        public void SetGroupId(long a) {
            groupId = a;
        }

        bool attachmentRotation;
        public bool GetAttachmentRotation() {
            return attachmentRotation;
        }
        public void SetAttachmentRotation(bool a) {
            attachmentRotation = a;
        }

        bool useSchema;
        public bool GetUseSchema() {
            return useSchema;
        }
        /// <summary>
        /// MoveDown writes useSchema, the same field GetUseSchema reads.
        /// </summary>
        public void MoveDown(bool a) {
            useSchema = a;
        }

        bool axialLoads;
        public bool GetAxialLoads() {
            return axialLoads;
        }
        public void SetAxialLoads(bool a) {
            axialLoads = a;
        }

        FilterGroup method;
        public FilterGroup GetMethod() {
            return method;
        }
        public void SetMethod(FilterGroup a) {
            method = a;
        }

        /// <summary>
        /// A constructed group starts with an empty list here, so GetTechDocs is non-null unless
        /// something replaces it.
        /// </summary>
        List<TechDoc> techDocs;
        public List<MelvaRa.Filter.TechDoc> GetTechDocs() {
            return techDocs;
        }
        /// <summary>
        /// Private, so only the constructor and Clone assign the list.
        /// </summary>
        private void SetTechDocs(List<MelvaRa.Filter.TechDoc> value) {
            techDocs = value;
        }
        public HPVtXxq6ZXWWO0gSW1n.FixingType[] FixingTypes { get { return null; } }

        /// <summary>
        /// Active is set through the property rather than the field, so construction also triggers
        /// the selection-changed notification.
        /// </summary>
        public FixingGroup(long id, string caption,long sort) {
            Id = id;
            Caption = caption;
            Sort = sort;
            Active = true;
            SetTechDocs(new List<TechDoc>());
        }

        /// <summary>
        /// Active is not copied: a clone always starts active from its constructor, even if the
        /// source was inactive.
        /// </summary>
        public object Clone() {
            FixingGroup product = new FixingGroup(Id, Caption, Sort);
            // Images are passed by reference, so the clone and the original share the same Image
            // objects.
            product.SetPreviewImage(GetPreviewImage());
            product.SetFileIcon(GetFileIcon());
            product.AnchorType = AnchorType;
            product.DesignMethod = DesignMethod;
            product.SetProductCode(GetProductCode());
            product.SetProductId(BeginFilterUpdate());
            product.FindById(GetItems());
            product.MoveDown(GetUseSchema());
            product.SetAxialLoads(GetAxialLoads());
            product.SetAttachmentRotation(GetAttachmentRotation());
            product.SetFile(GetFile());
            product.SetFileName(GetFileName());
            product.SetAmendmentDate(GetAmendmentDate());
            product.SetFileDate(GetFileDate());
            product.CurringTime = CurringTime;
            product.SetGroupId(GetGroupId());
            // Passes the same list instance, so adding a TechDoc to one group's list changes the
            // other's as well.
            product.SetTechDocs(GetTechDocs());
            product.SetIsAvailable(GetIsAvailable());
            // Elements are copied deeply: each one's Clone result, returned as object, is cast
            // back and added with Add2.
            foreach (FireProtectedElement contents in this) {
                product.Add2((FireProtectedElement)contents.Clone());
            }
            return product;
        }
    }
}
