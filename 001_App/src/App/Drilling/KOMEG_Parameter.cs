/*
 * Holds drill samples, each with a depth and optional condition flags, and finds the smallest
 * depth among the samples that match a requested set of conditions. DrillSample stores the values
 * passed to its constructor, and its setters allow later changes. DrillSampleCollection is a list
 * of these samples. FindMinimumDepth walks the list once and drops each entry whose flags exclude
 * the requested concrete state, drilling method, application range or temperature. It keeps the
 * lowest depth among the entries that remain.
 */
using System;
using System.Collections.Generic;
using VXv8vCqlsfRJti9ZMQP;
using WbyuoTqa0tKM4YM3Kd4;

namespace App.Drilling {
  #region Einzelparameter
  public class DrillSample {
    private double _thkness;
    /// <summary>
    /// FindMinimumDepth reads each bool? flag in this class with ?? true, so null means the sample
    /// applies under that condition and only an explicit false excludes it.
    /// </summary>
    private bool? _HammerDrilling;
    private bool? _DiamondDrilling;
    private bool? _Dry;
    private bool? _Wet;
    private bool? _FloodedHole;
    /// <summary>
    /// Upper temperature bound checked in FindMinimumDepth; null sets no bound.
    /// </summary>
    private int? _TemperaturRange;
    private bool? _Cracked;
    private bool? _Uncracked;

    public double GetDepth() { return _thkness; }
    public void SetDepth(double depth) { _thkness = depth; }
    public bool? GetHammerDrilling() { return _HammerDrilling; }
    public void SetHammerDrilling(bool? value) { _HammerDrilling = value; }
    public bool? GetDiamondDrilling() { return _DiamondDrilling; }
    public void SetDiamondDrilling(bool? value) { _DiamondDrilling = value; }
    public bool? GetDry() { return _Dry; }
    public void SetDry(bool? value) { _Dry = value; }
    public bool? GetWet() { return _Wet; }
    public void SetWet(bool? value) { _Wet = value; }
    public bool? GetFloodedHole() { return _FloodedHole; }
    public void SetFloodedHole(bool? value) { _FloodedHole = value; }
    public Nullable<int> GetTemperatureRange() { return _TemperaturRange; }
    public void SetTemperatureRange(Nullable<int> value) { _TemperaturRange = value; }
    public bool? GetCracked() { return _Cracked; }
    public void SetCracked(bool? value) { _Cracked = value; }
    public bool? GetUncracked() { return _Uncracked; }
    public void SetUncracked(bool? value) { _Uncracked = value; }
    /// <summary>
    /// Assigns every argument through its setter, so a sample is fully set once constructed.
    /// </summary>
    public DrillSample(double depth, bool? hammerDrilling, bool? diamondDrilling, bool? dry, bool? wet, bool? floodedHole, Nullable<int> temperaturRange, bool? cracked, bool? uncracked) {
      SetDepth(depth);
      SetHammerDrilling(hammerDrilling);
      SetDiamondDrilling(diamondDrilling);
      SetDry(dry);
      SetWet(wet);
      SetFloodedHole(floodedHole);
      SetTemperatureRange(temperaturRange);
      SetCracked(cracked);
      SetUncracked(uncracked);
    }
  }
  #endregion
}

namespace App.Drilling.Queries {
  #region Liste mit Einzelparametern
  public class DrillSampleCollection : List<DrillSample> {

    /// <summary>
    /// Ermittelt zu einem Parameterset die kleinste Bauteildicke
    /// </summary>
    public void FindMinimumDepth(out double minDepth, LoadModel.ConcreteStateKind crackedOrUncracked, DrillingMethod method, ApplicationRange applicationRange, int temp) {

      // When no entry passes all filters, including on an empty list, the out value stays 0 and no
      // other signal is given.
      minDepth = 0;
      bool found = false;

      foreach (DrillSample param in this) {

        // Any state other than Cracked is checked against the uncracked flag.
        if (crackedOrUncracked == LoadModel.ConcreteStateKind.Cracked) {
          if (!(param.GetCracked() ?? true)) {
            continue;
          }
        } else {
          if (!(param.GetUncracked() ?? true)) {
            continue;
          }
        }

        // Any method other than Hammer is checked against the diamond flag.
        if (method == DrillingMethod.Hammer) {
          if (!(param.GetHammerDrilling() ?? true))
            continue;
        } else {
          if (!(param.GetDiamondDrilling() ?? true)) {
            continue;
          }
        }

        // Dry and Wet each check their own flag, and every other range is checked against the
        // flooded-hole flag.
        if (applicationRange == ApplicationRange.Dry) {

          if (!(param.GetDry() ?? true))
            continue;
        } else if (applicationRange == ApplicationRange.Wet) {
          if (!(param.GetWet() ?? true))
            continue;
        } else {
          if (!(param.GetFloodedHole() ?? true))
            continue;
        }

        // Only a temperature strictly above the bound skips the entry: with a bound of 40, temp 40
        // passes and 41 is skipped, while a null bound lets any temp pass.
        if (param.GetTemperatureRange().HasValue && temp > param.GetTemperatureRange().Value)
          continue;

        // The stored depth is replaced by the first matching entry and then whenever the entry's
        // depth is below it. The depths 30, 20, 50 give 30, then 20, then 20.
        if (!found || param.GetDepth() < minDepth) {
          minDepth = param.GetDepth();
          found = true;
        }
      }
    }
  }
  #endregion
}
