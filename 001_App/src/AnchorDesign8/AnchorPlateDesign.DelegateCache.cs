/*
 * Holds small selector and test methods on a nested class. Two of them read a vector's X
 * component, two read its Y component, and two check whether a double is NaN.
 */
using App.Base;
using AnchorDesign2;
using ConcreteGeometry;
using Profiles.Geometry;
using RebarDesign2;

namespace AnchorDesign8
{
  public partial class AnchorPlateDesign : BatchNotifier, IAnchorDesign, DesignConfiguration.IConfigurable, IConcreteGeometry, IRebarDesign
  {
    private sealed partial class DelegateCache
    {
      internal double GetPrimaryValue(Vector2 v)
      {
        return v.GetX();
      }

      internal double GetSecondaryValue(Vector2 v)
      {
        return v.GetX();
      }

      internal double GetFallbackValue(Vector2 v)
      {
        return v.GetY();
      }

      internal double GetAltFallbackValue(Vector2 v)
      {
        return v.GetY();
      }

      /// <summary>
      /// Returns false only for NaN. Infinities and every finite value give true.
      /// </summary>
      internal bool IsNotNaN(double x)
      {
        return !double.IsNaN(x);
      }

      internal bool IsNotNaNSample(double y)
      {
        return !double.IsNaN(y);
      }
    }
  }
}
