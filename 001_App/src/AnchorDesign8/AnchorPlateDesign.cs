/*
 * Holds the input state of an anchor plate design and turns each real change into a queued change
 * notice with recalculate and/or redraw flags. Most setters return early when the value is
 * unchanged, so repeated assignments stay silent. BeginUpdate and EndUpdate open and close a batch
 * on this object and on three component objects together, so grouped edits are handled as one. The
 * constructor sets defaults through the public setters, so their side effects run at construction.
 * It then subscribes handlers to the component objects and their units, and the order of those two
 * steps decides which changes the handlers see.
 */
using System;

namespace AnchorDesign8
{
  [Serializable]
  public partial class AnchorPlateDesign : App.Base.BatchNotifier, AnchorDesign2.IAnchorDesign, DesignConfiguration.IConfigurable, ConcreteGeometry.IConcreteGeometry, RebarDesign2.IRebarDesign
  {
    #region private variables

    private Units2.UnitSystem unit;
    private string language;

    private qXsfM7BLDoXK35rEDeR.AutomaticMode automaticResult;

    private dy.Operations3DMode operations;

    private double hefMin;
    private double hefMax;
    private CodeKinds.GalleryItemCode geometry;
    private int textHeight;
    private int wizardLoadIdx;
    private double wizardOmega;
    private string wizardLoadN;
    private string wizardLoadVx;
    private string wizardLoadVy;
    private string wizardLoadMx;
    private string wizardLoadMy;
    private string wizardLoadMz;
    private bool sustainedTensionLoad;
    private int? sustainedTensionPercent;
    private Design2.DesignMethod2 designMethod;
    private HolePatternEnum.HolePatternKind anchorplateHolePattern;
    private VXv8vCqlsfRJti9ZMQP.DrillingMethod drillingMethodValue;
    private FigureKinds.AnchorplateFigureKind figureValue;
    private AttachmentSettings.AttachmentKind attachmentValue;
    private PlateShape.AnchorplateShape materialData;
    private bool bendingFlag;
    private bool tensionCheckRequired;
    private bool? cracked;
    private double anchorSpacing;
    private double edgeOffset;
    private bool sideFaceBlowout;
    private jm8ophq5HgSfOvf4ygD.BaseMaterial concreteStrengthClass;
    private LoadModel.ConcreteStateKind loadMode;
    private MelvaRa.DesignData.ConcreteETAG etagConcrete;
    private int designLife;
    private double hefDesign;
    private CalculationMethods.ReinforcementSpacing shearTypeData;
    private WbyuoTqa0tKM4YM3Kd4.ApplicationRange reinforcement;
    private XcADjcqXHWmUJDIZmga.LoadCombinationType surfaceCondition;
    private VgSnAbqd6ecuYMN0ufQ.ReinforcementConditionKind supportData;
    private Shared.ReinforcementEdge fixtureType;
    private bool autoCalculate;
    private bool resultsValid;
    private BendingCondition.BendingCondition loadCombination;
    private double shearLoad;
    private decimal safetyFactor;
    private double tensileLoad;
    private bool seismicCheck;
    private string anchorTypeName;
    private int rebarCount;
    private double concreteThickness;
    private bool bendingCheck;
    private int? lastInputIndex;
    private int? loadReversalY;
    private bool? lastCheckState;
    private bool attachmentIsDuctile;
    private bool shearLoadInFrontRow;
    private double anchorplateThickness;
    /// <summary>
    /// Marked NonSerialized, so after deserialization this field holds the double default of zero
    /// rather than any value computed before saving.
    /// </summary>
    [NonSerialized]
    private double anchorplateThicknessCalced;
    private DneiLcqZw0Nj6PDRr1j.SteelGrade anchorplateSteel;
    private double customFyk;
    private readonly App.Sections.BeamSection anchorplateNotifier;
    private k15yu1B98Xp1DojfxLA.CheckableList edgeDistanceSet;
    private Geometry.Vector2D anchorplate;
    private SparseSampling.SparseSample spacingSet;
    private Timing.TimingEntry temperatureRange;
    private Timing.TimingEntry temperatureRangeAci;
    private Timing.TimingEntry temperatureRangeAux;
    private RotationAngle.RotationAngle loadDirection;
    private Profiles.Geometry.Vector2 anchorEccentricity;
    private Profiles.Geometry.Vector2 eccentricity;
    /// <summary>
    /// Excluded from serialization, so it is null on a deserialized instance and must be rebuilt
    /// before use.
    /// </summary>
    [NonSerialized]
    private Profiles.Geometry.Vector2[] anchorPositions;
    /// <summary>
    /// Like cachedFactorB below, this nullable is not serialized and comes back as null after
    /// deserialization.
    /// </summary>
    [NonSerialized]
    private double? cachedFactorA;
    [NonSerialized]
    private double? cachedFactorB;
    private int activeLoadCount;
    private uxmXGAqnwGj1YNahIkC.SlottedHoleKind componentSlot;
    /// <summary>
    /// Not serialized, so the array is null after deserialization until it is assigned again.
    /// </summary>
    [NonSerialized]
    private System.Drawing.Point[] cornerPoints;
    private Profiles.Core.ShapeBase anchorLayout;
    private long anchorId;
    private NamedModels.NamedItem anchor;
    private RotationAngle.RotationAngle loadCombinationMode;
    private string wizardCombination;
    private bool hefAuto;
    private ERaiXrq9qAs1PpfdwEx.MetalDeckType crackWidth;
    private HPVtXxq6ZXWWO0gSW1n.FixingType? suggestedType;
    private bo.qqLd7WqD2QpirpcSPVc reinforcementType;
    private Curves.CleaningPreference seismicCategory;
    private F9hJt7fLfU4d0iUDBMe.CuringKind concreteClass;
    private Seismic.SeismicCategory shearResistance;
    private SeismicOption.SeismicDesignOption bearingData;
    private double hefLimitLow;
    private double hefLimitHigh;
    /// <summary>
    /// Not serialized, so handlers attached before saving are not present on a deserialized
    /// instance.
    /// </summary>
    [NonSerialized]
    private EventHandler<ErrorEvents.ErrorEventArgs> designChangedHandler;
    private int anchorCount;
    private Timing.TimingEntry temperatureRangeUpdate;
    private DrillingOptions.DrillingRebarKind drillingRebarKind;
    private bool isDirty;
    private KFXuwPqTDFPE3nVpWBB.ConnectionType resultLevel;
    private MelvaRa.DesignData.ConcreteETAG etagAci;
    private int cycleCount;
    private double accelerationFactor;
    private Charting.ChartSeries baseComponent;
    private Charting.ChartSeries bauteilNeuValue;
    private Charting.ChartSeries bauteilAuflagerValue;
    private readonly App.Sections.BeamSection componentNotifier;
    private CodeKinds.GalleryItemCode geometryBackup;
    private long rebarFamIdValue;
    private Collections.RecordList materialDefinition;
    private BNJEthB2FFIyW3iZs9F.LoadKind belastungProValue;
    private double querdruckValue;
    private double axialLoad;

    #endregion

    /// <summary>
    /// Changing the unit system pushes the new value to the primary and secondary unit of both
    /// BauteilNeu and BauteilBestand. It then queues one change that asks for both a recalculation
    /// and a redraw.
    /// </summary>
    public Units2.UnitSystem Unit
    {
      get { return unit; }
      set
      {
        if (unit == value)
          return;
        unit = value;
        BauteilNeu.GetPrimaryUnit().SetGrade(value);
        BauteilNeu.GetSecondaryUnit().SetGrade(value);
        BauteilBestand.GetPrimaryUnit().SetGrade(value);
        BauteilBestand.GetSecondaryUnit().SetGrade(value);
        QueueChange(Resources2.StringTable.DecodeString(510882), ActionFlags.ChangeKind.Recalculate | ActionFlags.ChangeKind.Redraw);
      }
    }

    /// <summary>
    /// Only stores the value. Unlike Unit, it queues no change, so a language switch alone triggers
    /// neither recalculation nor redraw.
    /// </summary>
    public string Language
    {
      get { return language; }
      set
      {
        if (language == value)
          return;
        language = value;
      }
    }

    public qXsfM7BLDoXK35rEDeR.AutomaticMode AutomaticModeResult
    {
      get { return automaticResult; }
      set { automaticResult = value; }
    }

    public dy.Operations3DMode Operations3D
    {
      get { return operations; }
      set { operations = value; }
    }

    #region events

    /// <summary>
    /// This event occurs when the geometry changes.
    /// </summary>
    [field: NonSerialized]
    public event EventHandler GeometryChanged;

    /// <summary>
    /// Called when the geometry changed.
    /// </summary>
    protected virtual void OnGeometryChanged()
    {
      // Copying the delegate to a local first means a handler removed between the null check and
      // the call cannot turn the invocation into a null reference.
      EventHandler copy = GeometryChanged;
      if (copy != null)
        copy(this, EventArgs.Empty);
    }

    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="AnchorPlateDesign"/> class.
    /// </summary>
    public AnchorPlateDesign()
    {
      designLife = 3000;
      hefDesign = 20.7;
      autoCalculate = true;
      baseComponent = new Charting.ChartSeries();
      bauteilNeuValue = new Charting.ChartSeries();
      bauteilAuflagerValue = new Charting.ChartSeries();

      // This notifier is created with the Recalculate kind and reports through
      // OnDesignMethodChanged. The componentNotifier further down uses Redraw instead.
      anchorplateNotifier = new App.Sections.BeamSection(ActionFlags.ChangeKind.Recalculate);
      anchorplateNotifier.PropertyChanged += OnDesignMethodChanged;

      // The list is assigned through the property before the handler is attached, so the
      // assignment itself is not reported to OnEdgeDistancesChanged.
      EdgeDistances = new k15yu1B98Xp1DojfxLA.CheckableList();
      EdgeDistances.PropertyChanged += OnEdgeDistancesChanged;
      // Goes through the setter. If the current pattern already equals MBT1, the setter returns
      // early and neither ApplyShapeAndHolePattern nor QueueChange runs.
      AnchorplateHolePattern = HolePatternEnum.HolePatternKind.MBT1;

      Anchorplate = new Geometry.Vector2D(310d, 150d);
      Spacings = SparseSampling.SparseSample.CreateEmpty();
      EccentricityAnchors = Profiles.Geometry.Vector2.Zero();
      // The Unit setter reaches the units of BauteilNeu and BauteilBestand, so those objects must
      // already be usable here. The unit handlers are attached further down, so this initial
      // SetGrade propagation is not seen by them.
      Unit = Units2.UnitSystem.CreateDefaultUnits();
      TemperatureRange = new Timing.Interval.IntervalEntry(40, 24);
      SetTemperatureRangeAux(new Timing.Interval.IntervalEntry(40, 24));
      // The ACI range uses a scaled interval entry, while the two ranges above use plain interval
      // entries.
      TemperatureRangeAci = new Timing.Interval.Scaled.ScaledIntervalEntry(104, 75);
      Eccentricity = Profiles.Geometry.Vector2.Zero();

      lastCheckState = null;
      lastInputIndex = null;
      loadReversalY = null;
      // Positive infinity means no finite upper bound applies to the embedment depth until a real
      // maximum is set.
      HefMax = double.PositiveInfinity;
      HefAuto = true;
      hefLimitLow = -1d;
      hefLimitHigh = -1d;

      componentNotifier = new App.Sections.BeamSection(ActionFlags.ChangeKind.Redraw);
      componentNotifier.PropertyChanged += OnExistingComponentChanged;

      // These subscriptions come after all default assignments above, so the constructor's own
      // initialization fires none of these handlers.
      BauteilBestand.PropertyChanged += OnExistingCoverChanged;
      BauteilBestand.GetPrimaryUnit().PropertyChanged += OnExistingSpacingChanged;
      BauteilBestand.GetSecondaryUnit().PropertyChanged += OnSupportSpacingChanged;

      BauteilAuflager.PropertyChanged += OnRebarFamilyChanged;
      BauteilNeu.PropertyChanged += OnNewComponentChanged;
      BauteilNeu.GetPrimaryUnit().PropertyChanged += OnExistingLoadChanged;
      BauteilNeu.GetSecondaryUnit().PropertyChanged += OnSupportLoadChanged;
    }

    #region OverridesBeginUpdate

    /// <summary>
    /// Opens update mode on the three component objects before the base batch. It returns whatever
    /// count the base implementation reports.
    /// </summary>
    public override int BeginUpdate()
    {
      BauteilBestand.BeginUpdate();
      BauteilAuflager.BeginUpdate();
      BauteilNeu.BeginUpdate();
      return base.BeginUpdate();
    }

    /// <summary>
    /// Every BeginUpdate needs a matching EndUpdate. Without one, the components and this object
    /// stay in update mode.
    /// </summary>
    public override void EndUpdate()
    {
      BauteilBestand.EndUpdate();
      BauteilAuflager.EndUpdate();
      BauteilNeu.EndUpdate();
      base.EndUpdate();
    }

    #endregion

    #region HEFFER
    /// <summary>
    /// Plate thickness, plus the plate-to-concrete distance when bending is available. Negative
    /// distances are clamped to zero. For example, thickness 20 with distance 5 gives 25, while
    /// distance -3 or no bending gives 20.
    /// </summary>
    public double TfixMin
    {
      get
      {
        var tfix = AnchorplateThickness;
        if (BendingAvailable)
        {
          tfix += Math.Max(0, DistanceConcreteAnchorplate);
        }
        return (tfix);
      }
    }

    public double HefMin
    {
      get { return hefMin; }
      set { hefMin = value; }
    }

    public double HefMax
    {
      get { return hefMax; }
      set { hefMax = value; }
    }

    #endregion HEFFER

    public CodeKinds.GalleryItemCode GetGeometry()
    {
      return geometry;
    }

    /// <summary>
    /// A real change raises GeometryChanged directly. It queues no recalculate or redraw change.
    /// </summary>
    public void SetGeometry(CodeKinds.GalleryItemCode value)
    {
      if (geometry == value)
        return;
      geometry = value;
      OnGeometryChanged();
    }

    public int TextHeightDimensioning
    {
      get { return textHeight; }
      set { textHeight = value; }
    }

    #region Lastfälle

    /// <summary>
    /// The only wizard property that queues a recalculation. The load, index and omega properties
    /// below only store their values.
    /// </summary>
    public string WizardLoadCombination
    {
      get { return wizardCombination; }
      set
      {
        if (wizardCombination == value)
          return;
        wizardCombination = value;
        QueueChange(Resources2.StringTable.DecodeString(510894), ActionFlags.ChangeKind.Recalculate);
      }
    }

    public int WizardLoadIdx
    {
      get { return wizardLoadIdx; }
      set { wizardLoadIdx = value; }
    }

    public double WizardOmega
    {
      get { return wizardOmega; }
      set { wizardOmega = value; }
    }

    public string WizardLoadN
    {
      get { return wizardLoadN; }
      set { wizardLoadN = value; }
    }

    public string WizardLoadVx
    {
      get { return wizardLoadVx; }
      set { wizardLoadVx = value; }
    }

    public string WizardLoadVy
    {
      get { return wizardLoadVy; }
      set { wizardLoadVy = value; }
    }

    public string WizardLoadMx
    {
      get { return wizardLoadMx; }
      set { wizardLoadMx = value; }
    }

    public string WizardLoadMy
    {
      get { return wizardLoadMy; }
      set { wizardLoadMy = value; }
    }

    public string WizardLoadMz
    {
      get { return wizardLoadMz; }
      set { wizardLoadMz = value; }
    }

    #endregion Lastfälle

    #region Shear_Bolt_Data
    /// <summary>
    /// An explicitly stored percent always wins. Without one, the boolean flag maps to 0 or 100.
    /// For example, with no percent set and the flag true, the result is 100.
    /// </summary>
    public int SustainedTensionLoadPercent
    {
      get
      {
        if (sustainedTensionPercent != null)
        {
          return sustainedTensionPercent.Value;
        }
        if (!sustainedTensionLoad)
        {
          return 0;
        }
        return 100;
      }
      set
      {
        // Comparing the int? field with the int value uses lifted equality. A null field never
        // equals a value, so the first assignment, even of 0, always goes through.
        if (sustainedTensionPercent == value)
        {
          return;
        }
        sustainedTensionPercent = value;
        // Keeps the boolean flag consistent with the percent. Setting 40 stores 40 and sets the
        // flag true, while setting 0 stores 0 and clears it.
        sustainedTensionLoad = value > 0;
        QueueChange(Resources2.StringTable.DecodeString(510940), ActionFlags.ChangeKind.Recalculate);
      }
    }

    #endregion

    #region DesignMethod

    public Design2.DesignMethod2 DesignMethod
    {
      get { return designMethod; }
      set
      {
        if (designMethod == value)
          return;
        // The try/finally guarantees that EndUpdate runs even if the reset, the queued change or
        // the filter event throws. That keeps the batch count balanced.
        BeginUpdate();
        try
        {
          designMethod = value;
          // Resetting the wizard combination runs its own setter, which queues a separate
          // recalculation when the value was not already empty. That change lands inside the same
          // batch.
          WizardLoadCombination = string.Empty;
          QueueChange(Resources2.StringTable.DecodeString(510998), ActionFlags.ChangeKind.Recalculate);

          RaiseAnchorfilterChanged(true);
        }
        finally
        {
          EndUpdate();
        }
      }
    }

    #endregion

    /// <summary>
    /// The field is assigned before ApplyShapeAndHolePattern so that method sees the new pattern.
    /// The whole change sits inside one BeginUpdate/EndUpdate batch.
    /// </summary>
    public HolePatternEnum.HolePatternKind AnchorplateHolePattern
    {
      get { return anchorplateHolePattern; }
      set
      {
        if (anchorplateHolePattern == value)
          return;
        BeginUpdate();
        anchorplateHolePattern = value;
        ApplyShapeAndHolePattern();
        QueueChange(Resources2.StringTable.DecodeString(511026), ActionFlags.ChangeKind.Recalculate);
        EndUpdate();
      }
    }
  }
}
