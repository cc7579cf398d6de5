/*
 * Describes one parameter set: a depth span, optional condition flags, temperature, hef and
 * seismic limits, a lithology value and a weight. The constructor is protected, so outside code
 * gets instances through the two static factories or a subclass. Every field can still be changed
 * through its setter afterwards. Create fills the start depth and the weight from its arguments
 * and leaves the offset at 0. CreateWithoutWeight fills the offset, sets the weight to 0 and
 * leaves the start depth at 0, so which of the two depth values carries data depends on the
 * factory used.
 */
namespace App.Drilling.Models {
  public class SampleParameters {
    /// <summary>
    /// Set only by Create; CreateWithoutWeight leaves it at the default 0.
    /// </summary>
    private double _startDepth;
    /// <summary>
    /// Set only by CreateWithoutWeight; Create leaves it at the default 0.
    /// </summary>
    private double _offset;
    private double _endDepth;
    private bool? _hammerDrilling;
    private bool? _diamondDrilling;
    private Curves.CleaningPreference _lithology;
    /// <summary>
    /// A single nullable flag that covers dry and wet conditions together, where DrillSample keeps
    /// separate Dry and Wet flags.
    /// </summary>
    private bool? _dryAndWet;
    private bool? _floodedHole;
    /// <summary>
    /// The short and long temperature limits are independent nullable values, and no ordering
    /// between them is enforced here.
    /// </summary>
    private int? _temperatureShortMax;
    private int? _temperatureLongMax;
    private bool? _cracked;
    private bool? _uncracked;
    private int? _hefMax;
    private int? _seismicClass;
    /// <summary>
    /// A double with no range check, so Create stores whatever it is given, zero and negative
    /// values included.
    /// </summary>
    private double _weight;

    public double GetStartDepth() { return _startDepth; }
    public void SetStartDepth(double startDepth) { _startDepth = startDepth; }
    public double GetOffset() { return _offset; }
    public void SetOffset(double offset) { _offset = offset; }
    public double GetEndDepth() { return _endDepth; }
    public void SetEndDepth(double endDepth) { _endDepth = endDepth; }
    public bool? GetHammerDrilling() { return _hammerDrilling; }
    public void SetHammerDrilling(bool? value) { _hammerDrilling = value; }
    public bool? GetDiamondDrilling() { return _diamondDrilling; }
    public void SetDiamondDrilling(bool? value) { _diamondDrilling = value; }
    public Curves.CleaningPreference GetLithology() { return _lithology; }
    public void SetLithology(Curves.CleaningPreference lithology) { _lithology = lithology; }
    public bool? GetDryAndWet() { return _dryAndWet; }
    public void SetDryAndWet(bool? value) { _dryAndWet = value; }
    public bool? GetFloodedHole() { return _floodedHole; }
    public void SetFloodedHole(bool? value) { _floodedHole = value; }
    public int? GetTemperatureShortMax() { return _temperatureShortMax; }
    public void SetTemperatureShortMax(int? value) { _temperatureShortMax = value; }
    public int? GetTemperatureLongMax() { return _temperatureLongMax; }
    public void SetTemperatureLongMax(int? value) { _temperatureLongMax = value; }
    public bool? GetCracked() { return _cracked; }
    public void SetCracked(bool? value) { _cracked = value; }
    public bool? GetUncracked() { return _uncracked; }
    public void SetUncracked(bool? value) { _uncracked = value; }
    public int? GetHefMax() { return _hefMax; }
    public void SetHefMax(int? value) { _hefMax = value; }
    public int? GetSeismicClass() { return _seismicClass; }
    public void SetSeismicClass(int? value) { _seismicClass = value; }
    public double GetWeight() { return _weight; }
    public void SetWeight(double weight) { _weight = weight; }

    /// <summary>
    /// Protected, so code outside this class and its subclasses must use Create or
    /// CreateWithoutWeight.
    /// </summary>
    protected SampleParameters() {
    }

    /// <summary>
    /// Copies each argument into the field of the same meaning, in parameter order. For example,
    /// Create(10, 50, ...) gives start depth 10, end depth 50 and offset 0.
    /// </summary>
    public static SampleParameters Create(double startDepth, double endDepth, bool? hammerDrilling, bool? diamondDrilling, Curves.CleaningPreference lithology, bool? dryAndWet, bool? floodedHole, int? temperatureShortMax, int? temperatureLongMax, bool? cracked, bool? uncracked, int? hefMax, int? seismicClass, double weight) {
      SampleParameters result = new SampleParameters();
      result.SetStartDepth(startDepth);
      result.SetEndDepth(endDepth);
      result.SetHammerDrilling(hammerDrilling);
      result.SetDiamondDrilling(diamondDrilling);
      result.SetLithology(lithology);
      result.SetDryAndWet(dryAndWet);
      result.SetFloodedHole(floodedHole);
      result.SetTemperatureShortMax(temperatureShortMax);
      result.SetTemperatureLongMax(temperatureLongMax);
      result.SetCracked(cracked);
      result.SetUncracked(uncracked);
      result.SetHefMax(hefMax);
      result.SetSeismicClass(seismicClass);
      result.SetWeight(weight);
      return result;
    }

    /// <summary>
    /// Takes offset where Create takes startDepth. For example, CreateWithoutWeight(5, 50, ...)
    /// gives offset 5, end depth 50, start depth 0 and weight 0.
    /// </summary>
    public static SampleParameters CreateWithoutWeight(double offset, double endDepth, bool? hammerDrilling, bool? diamondDrilling, Curves.CleaningPreference lithology, bool? dryAndWet, bool? floodedHole, int? temperatureShortMax, int? temperatureLongMax, bool? cracked, bool? uncracked, int? hefMax, int? seismicClass) {
      SampleParameters result = new SampleParameters();
      result.SetOffset(offset);
      result.SetEndDepth(endDepth);
      result.SetHammerDrilling(hammerDrilling);
      result.SetDiamondDrilling(diamondDrilling);
      result.SetLithology(lithology);
      result.SetDryAndWet(dryAndWet);
      result.SetFloodedHole(floodedHole);
      result.SetTemperatureShortMax(temperatureShortMax);
      result.SetTemperatureLongMax(temperatureLongMax);
      result.SetCracked(cracked);
      result.SetUncracked(uncracked);
      result.SetHefMax(hefMax);
      result.SetSeismicClass(seismicClass);
      // The weight is fixed at 0 for objects from this factory, whereas Create takes it as an
      // argument.
      result.SetWeight(0);
      return result;
    }
  }
}
