using System;
using System.ComponentModel;
using System.Xml;
using System.ServiceProcess;
using System.IO;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;


namespace Progress
{
    public interface IProgressReporter
    {
        void UpdateCaption(string caption);
        void UpdateCaptionProgress(string caption, double progress);
        void UpdateProgress(double progress);
        bool Showing { get; set; }
    }
}

namespace Formatting
{
    public delegate string LengthFormatter(long value);
}

namespace SessionMonitoring
{
    public static class SessionNotifications
    {
        [System.Runtime.InteropServices.DllImport("wtsapi32.dll", EntryPoint = "WTSRegisterSessionNotification")]
        public static extern bool RegisterSessionNotification(IntPtr windowHandle, int flags);
        [System.Runtime.InteropServices.DllImport("wtsapi32.dll", EntryPoint = "WTSUnRegisterSessionNotification")]
        public static extern bool UnRegisterSessionNotification(IntPtr windowHandle);
        public const int SessionChangeMessage = 0x02B1;
        public const int SessionLockCode = 7;
        public const int SessionUnlockCode = 8;
    }
}

namespace Imaging
{
    public delegate System.Drawing.Image ImageProvider();
}

namespace Conversion
{
    public interface IStringDeserializer
    {
        object FromString(string text);
    }
}

namespace RichText
{
    public interface IRichTextSpan
    {
        string Text { get; set; }
        bool Superscript { get; set; }
        bool Subscript { get; set; }
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        IRichTextSpan SetSuperscript();
        IRichTextSpan SetSubscript();
        IRichTextSpan SetBold();
        IRichTextSpan SetItalic();
        IRichTextSpan SetUnderline();
    }
}

namespace Filtering2
{
    public interface IPermanentFilter : SelectionSources.ISelectionSource
    {
        bool PermanentActive { get; }
        Func<AnchorCatalog.IAnchorCatalogItem, bool> CmpFunction { get; }
        bool Matches(AnchorCatalog.IAnchorCatalogItem item);
        void Activate();
        void Deactivate();
    }
}

namespace TextStyling
{
    public interface ITextStyle
    {
        string Text { get; set; }
        bool Superscript { get; set; }
        bool Subscript { get; set; }
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        ITextStyle SetSuperscript();
        ITextStyle SetSubscript();
        ITextStyle SetBold();
        ITextStyle SetItalic();
        ITextStyle SetUnderline();
    }
}

namespace Translation
{
    public interface ITranslationTarget
    {
        void WriteTranslation(string text);
    }
}

namespace Parsing
{
    public interface IStringParser<T>
    {
        T FromString(string text);
    }
}

namespace Coloring
{
    public interface IColoredItem
    {
        bool IsColored { get; }
    }
}

namespace TextLookup
{
    public interface ITextProvider
    {
        string GetText(long id);
        Editions.LanguageCode LookupTable { get; }
        bool IsUnicode { get; }
    }
}

namespace HintSupport
{
    public interface IHintable
    {
        HintKinds.HintKind ShowHint { get; set; }
    }
}

namespace Updating
{
    public interface IUpdatable
    {
        void BeginUpdate();
        void EndUpdate();
    }
}

namespace AnchorCatalog
{
    public interface IAnchorCatalogItem : ICloneable
    {
        long Id { get; }
        string Caption { get; }
        bool Active { get; set; }
        long Sort { get; set; }
        double? Dnom { get; }
        int? TemperatureRangeLong { get; }
        int? TemperatureRangeShort { get; }
        AnchorFamilyKinds.AnchorKind? AnchorType { get; }
        HPVtXxq6ZXWWO0gSW1n.FixingType[] FixingTypes { get; }
        FlagSets.FlagSet.FlagValue SteelQuality { get; }
        HeadKinds.HeadKind? HeadType { get; }
        Design2.DesignMethod2? DesignMethod { get; }
        LoadModel.ConcreteStateKind? ConcreteState { get; }
        bool? SeismicC1 { get; }
        bool? SeismicC2 { get; }
        F9hJt7fLfU4d0iUDBMe.CuringKind? CurringTime { get; }
        bool? DiamondDrilling { get; }
        bool? HammerDrilling { get; }
        bool? CleaningStandard { get; }
        bool? CleaningPremium { get; }
        bool? CleaningCAC { get; }
        bool? CleaningMAC { get; }
        bool? CleaningHDB { get; }
        bool? CleaningWater { get; }
        WbyuoTqa0tKM4YM3Kd4.ApplicationRange? RangeOfApplication { get; }
        bool? HasApproval { get; }
        bool? HasFireApproval { get; }
        bool HefAndTfixAvailable(double hef, double tfix, double concreteThickness, Seismic.SeismicCategory seismicCategory);
    }
}

namespace BatchUpdating
{
    public interface IBatchUpdatable
    {
        void BeginUpdate();
        void EndUpdate();
    }
}

namespace MelvaRa.DesignData
{
    public enum ConcreteETAG
    {
        C2025 = 0,
        C2530 = 1,
        C3037 = 2,
        C3545 = 3,
        C4050 = 4,
        C4555 = 5,
        C5060 = 6,
        C1215 = 7,
        C1620 = 8,
        C1520 = 9,
    }
}

namespace Serialization
{
    public interface IObjectDeserializer
    {
        object FromString(string text);
    }
}

namespace AnchorSelection
{
    public interface IAnchorSelectionInfo
    {
        string AnchorMaterial { get; }
        string SizeVon { get; }
        string SizeBis { get; }
        string HeightFrom { get; }
        string HeightTo { get; }
        int MaterialGroupsAvailable { get; }
        int MaterialsAvailable { get; }
        int MaterialGroupsSelected { get; }
        int MaterialsSelected { get; }
        int MaterialGvzSelected { get; }
        int MaterialZincFlakeCoatedSelected { get; }
        int MaterialDvzSelected { get; }
        int MaterialFvzSelected { get; }
        int MaterialMvzSelected { get; }
        int MaterialStainlessSelected { get; }
        int MaterialHcrSelected { get; }
        int MaterialRebarSelected { get; }
    }
}

namespace HintHosting
{
    public interface IHintContainer
    {
        HintKinds.HintKind ShowHint { get; set; }
    }
}

namespace ConcreteGeometry
{
    public interface IConcreteGeometry
    {
        double C1 { get; }
        double C2 { get; }
        double C3 { get; }
        double C4 { get; }
        double Sx { get; }
        double Sy { get; }
        double ConcreteThickness { get; }
    }
}

namespace LookupText
{
    public interface ILookupTextProvider
    {
        string GetText(long id);
        Editions.LanguageCode LookupTable { get; }
        bool IsUnicode { get; }
    }
}

namespace App.Localization
{
    public interface ITranslationLogger
    {
        void SetUnknownTranslation(string key, string language, string text);
    }
}

namespace AnchorDesign2
{
    public interface IAnchorDesign
    {
        Units2.UnitSystem Unit { get; set; }
        void ResetAnchorplate();
        bool AllowCloseToEdge { get; set; }
        NamedModels.NamedItem Anchor { set; }
        Profiles.Geometry.Vector2 AnchorCentroid { get; }
        int AnchorCount { get; set; }
        long AnchorId { get; }
        Geometry.Vector2D Anchorplate { get; set; }
        bool AnchorplateAvailable { get; }
        FigureKinds.AnchorplateFigureKind AnchorplateFigure { get; set; }
        double AnchorplateFyk { get; set; }
        HolePatternEnum.HolePatternKind AnchorplateHolePattern { get; set; }
        PlateShape.AnchorplateShape AnchorplateShape { get; set; }
        DneiLcqZw0Nj6PDRr1j.SteelGrade AnchorplateSteel { get; set; }
        string AnchorplateTag { get; set; }
        double AnchorplateThickness { get; set; }
        double AnchorplateThicknessCalced { get; set; }
        Profiles.Geometry.Vector2[] AnchorPositions { get; }
        AttachmentSettings.AttachmentKind Attachment { get; set; }
        bool AttachmentIsDuctile { get; set; }
        jm8ophq5HgSfOvf4ygD.BaseMaterial BaseMaterial { get; set; }
        double BendingAlphaM { get; set; }
        bool BendingAvailable { get; set; }
        BendingCondition.BendingCondition BendingCondition { get; set; }
        Curves.CleaningPreference CleaningPrefered { get; set; }
        int ConcreteACI { get; set; }
        double ConcreteCoverEdge { get; set; }
        double ConcreteCoverThickness { get; set; }
        double ConcreteCSA { get; set; }
        MelvaRa.DesignData.ConcreteETAG ConcreteETAG { get; set; }
        LoadModel.ConcreteStateKind ConcreteState { get; set; }
        double ConcreteThickness { get; set; }
        int CountSlottedHoles { get; }
        F9hJt7fLfU4d0iUDBMe.CuringKind CurringTime { get; set; }
        int CustomizedUtilisation { get; set; }
        Design2.DesignMethod2 DesignMethod { get; set; }
        double DistanceConcreteAnchorplate { get; set; }
        VXv8vCqlsfRJti9ZMQP.DrillingMethod DrillingMethod { get; set; }
        Profiles.Geometry.Vector2 Eccentricity { get; set; }
        bool EccentricityAnchorAllowed { get; }
        Profiles.Geometry.Vector2 EccentricityAnchors { get; set; }
        k15yu1B98Xp1DojfxLA.CheckableList EdgeDistances { get; }
        HPVtXxq6ZXWWO0gSW1n.FixingType? FixingType { get; set; }
        bool HefAuto { get; set; }
        double HefMax { get; set; }
        double HefMin { get; set; }
        double HefSelected { get; }
        bo.qqLd7WqD2QpirpcSPVc Installation { get; set; }
        bool IsSandLeightweightConrete { get; }
        string Language { get; set; }
        XcADjcqXHWmUJDIZmga.LoadCombinationType LoadCombination { get; set; }
        Profiles.Geometry.Vector2 LoadingPoint { get; }
        bool LoadIsSeismic { get; set; }
        bool LoadMtIsAvailable { get; }
        bool LoadMtIsZero { get; }
        bool LoadMxIsAvailable { get; }
        bool LoadMxIsZero { get; }
        bool LoadMyIsAvailable { get; }
        bool LoadMyIsZero { get; }
        bool LoadNIsZero { get; }
        bool LoadQxIsZero { get; }
        bool LoadQyIsZero { get; }
        bool LoadReversal { get; set; }
        int LoadReversalX { get; set; }
        int LoadReversalY { get; set; }
        App.Sections.BeamSection LoadsAnchor { get; }
        bool MetalDeck { get; }
        bool MetalDeckAvailable { get; }
        ERaiXrq9qAs1PpfdwEx.MetalDeckType MetalDeckType { get; set; }
        Profiles.Core.ShapeBase Profil { get; set; }
        RotationAngle.RotationAngle ProfilRotation { get; set; }
        WbyuoTqa0tKM4YM3Kd4.ApplicationRange RangeOfApplication { get; set; }
        double RealSpacingsAllX { get; }
        double RealSpacingsAllY { get; }
        dy.Operations3DMode Operations3D { get; set; }
        bool ReinforcementSupplemental { get; set; }
        VgSnAbqd6ecuYMN0ufQ.ReinforcementConditionKind ReinforcmentConditionType { get; set; }
        Shared.ReinforcementEdge ReinforcmentEdge { get; set; }
        CalculationMethods.ReinforcementSpacing ReinforcmentSpacingETAG { get; set; }
        RotationAngle.RotationAngle Rotation { get; set; }
        Seismic.SeismicCategory SeismicCategorie { get; set; }
        SeismicOption.SeismicDesignOption SeismicDesignOption { get; set; }
        double SeismicDlsShear { get; set; }
        double SeismicDlsTension { get; set; }
        bool ShearLoadInFrontRow { get; set; }
        int SlottedHoleFactor { get; set; }
        System.Drawing.Point[] SlottedHoleSize { get; }
        uxmXGAqnwGj1YNahIkC.SlottedHoleKind SlottedHoleType { get; set; }
        uxmXGAqnwGj1YNahIkC.SlottedHoleKind SlottedHoleTypeByBaseRotation { get; }
        SparseSampling.SparseSample Spacings { get; set; }
        bool StrutAndTie { get; set; }
        bool StrutAndTieTension { get; set; }
        int SustainedTensionLoadPercent { get; set; }
        Timing.TimingEntry TemperatureRange { get; set; }
        Timing.TimingEntry TemperatureRangeAci { get; set; }
        int TextHeightDimensioning { get; set; }
        double TfixMin { get; }
        bool ThreeAnchorsInRow { get; }
        bool Torqued { get; set; }
        string WizardLoadCombination { get; set; }
        int WizardLoadIdx { get; set; }
        string WizardLoadMx { get; set; }
        string WizardLoadMy { get; set; }
        string WizardLoadMz { get; set; }
        string WizardLoadN { get; set; }
        string WizardLoadVx { get; set; }
        string WizardLoadVy { get; set; }
        double WizardOmega { get; set; }
        event EventHandler<ErrorEvents.ErrorEventArgs> AnchorfilterChanged;
        bool ValidateAnchor();
        bool ValidateConcrete();
        bool ValidateReinforcement();
        bool ValidateLoads();
        bool ValidateEdgeDistances();
        bool ValidateSpacings();
        void UpdateDependentValues();
        void ResetDefaults();
        void RefreshAnchorPositions();
        void ApplyConcreteCover(double cover);
        bool CalculateResistance();
    }
}

namespace AnchorCatalogData
{
    public interface IAnchorCatalogRow
    {
        bool Variable { get; }
        double HefMin { get; }
        double TfixForHefMin { get; }
        double HefMax { get; }
        double TfixForHefMax { get; }
        string Name { get; }
        string ItemNo { get; }
        int SortNr { get; }
        bool IsPrimary { get; }
        bool IsSecondary { get; }
        bool HasNoArticle { get; }
    }
}

namespace RebarDesign2
{
    public interface IRebarDesign
    {
        Units2.UnitSystem Unit { get; set; }
        void ResetAnchorplate();
        Collections.RecordList RebarFam { set; }
        long RebarFamId { get; }
        App.Sections.BeamSection LoadsRebar { get; }
        App.Sections.BeamSection LoadsAnchor { get; }
        Charting.ChartSeries BauteilAuflager { get; set; }
        Charting.ChartSeries BauteilBestand { get; set; }
        Charting.ChartSeries BauteilNeu { get; set; }
        MelvaRa.DesignData.ConcreteETAG Betonfestigkeitsklasse { get; set; }
        double MindestBetonDeckung { get; set; }
        int Theta { get; set; }
        KFXuwPqTDFPE3nVpWBB.ConnectionType TypeBewehrungsanschluss { get; set; }
        DrillingOptions.DrillingRebarKind DrillingRebar { get; set; }
        bool DrillingGuide { get; set; }
        Timing.TimingEntry TemperatureRangeRebar { get; set; }
        CodeKinds.GalleryItemCode Manufacturer_ModulRebar { get; set; }
        BNJEthB2FFIyW3iZs9F.LoadKind BelastungPro { get; set; }
        double Querdruck { get; set; }
        double LaengeZugkraftdeckung_le { get; set; }
        dy.Operations3DMode Operations3D { get; set; }
        qXsfM7BLDoXK35rEDeR.AutomaticMode AutomaticModeResult { get; set; }
        void UpdateBarPositions(Charting.ChartSeries component, bool existing);
        int BeginUpdate();
        void EndUpdate();
    }
}

namespace ColorState
{
    public interface IColorableElement
    {
        bool IsColored { get; }
    }
}

namespace RebarGeometry
{
    public interface IRebarGeometry
    {
        double Diameter { get; }
        double MinimumDistanceAbsolute { get; }
        double MinimumDistanceFactorDiameter { get; }
        double MinimumDistance { get; }
        double BondStress { get; }
        double CminBaseValue { get; }
        double CminFactorLv { get; }
        double CminFactorDiameter { get; }
        double ComputeMinimumEdgeFactor(double length);
        double f_mult_l0 { get; }
        double f_mult_lbd { get; }
        double Querdruck { get; }
    }
}

namespace PropertyNotification
{
    public interface IPropertyChangeSource
    {
        event EventHandler<ChangeEvents.ChangeEventArgs> PropertyChanged;
    }
}

namespace FilterHosting
{
    public interface IFilterHost
    {
        void AddFilter(Filtering2.IPermanentFilter filter);
    }
}

namespace SelectionSources
{
    public interface ISelectionSource
    {
        event EventHandler SelectionChanged;
    }
}

namespace DrawingSettings2
{
    public interface IDrawingSettings
    {
        bool HardwareAcceleration { get; }
        bool AntiAliasingModeViewport { get; }
        System.Drawing.Color FarbeAnkerplatte { get; }
        System.Drawing.Color FarbeBetonSeite { get; }
        System.Drawing.Color FarbeBetonUnterseite { get; }
        System.Drawing.Color FarbeBetonOberseite { get; }
        System.Drawing.Color FarbeBetonSeiteBruchkante { get; }
        int EditDelay { get; set; }
        bool ShadowVisible { get; set; }
    }
}

namespace ValueParsing
{
    public interface IValueParser<T>
    {
        T FromString(string text);
    }
}

namespace LoadViewing
{
	internal interface ILoadViewSettings : INotifyPropertyChanged
    {
        MeasurementSettings.CadMeasurementKind.ShearKeyType CadMeasurement { get; set; }
        ModelViewer.ViewportControl.ComparisonMode ControlTypeLoads { get; set; }
        ModelViewer.ViewportControl.ComparisonMode ControlTypeMeasure { get; set; }
        bool AutoHideLabels { get; set; }
        bool AxisXYMinusVisible { get; set; }
        bool AxisXYZPlusVisible { get; set; }
        bool LoadXVisible { get; set; }
        bool LoadYVisible { get; set; }
        bool LoadZVisible { get; set; }
        bool MomentXVisible { get; set; }
        bool MomentYVisible { get; set; }
        bool MomentZVisible { get; set; }
        bool ShadowVisible { get; set; }
    }
}

namespace TranslationSink
{
    public interface ITranslationSink
    {
        void WriteTranslation(string text);
    }
}

namespace Contracts
{
    public interface IToolTipHost
    {
        HintKinds.HintKind HintType { get; set; }
        DevExpress.Utils.ToolTipController ToolTipController { get; }
    }
}
