/*
 * Holds a fixed set of rate parameters and three CleaningPreference legs, set once by one of two
 * constructors and then only read. ComputeValue picks a stored value by a numeric kind code and
 * uses side to choose the first or second value of a pair. It multiplies limit and load values by
 * scale when mode is positive. The leg accessors return the stored preferences unchanged.
 */
using System;

using devDept.Eyeshot;

using Eyeshot = devDept.Eyeshot;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using devDept.Eyeshot.Translators;

using devDept.Eyeshot.Entities;



namespace Pricing.Models
{
    public class RateModel
    {
        #region Fields

        /// <summary>
        /// No member changes these fields after construction, so every ComputeValue call with the
        /// same arguments gives the same result.
        /// </summary>
        double firstLimit;
        double secondLimit;
        double firstLoad;
        double secondLoad;
        double scale;
        double firstValue;
        double secondValue;
        double sharedValue;
        Curves.CleaningPreference leftLeg;
        Curves.CleaningPreference mainLeg;
        Curves.CleaningPreference rightLeg;

        #endregion

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [method: System.Runtime.CompilerServices.SpecialName]
public Curves.CleaningPreference RightLeg()
        {
            return rightLeg;
        }

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [method: System.Runtime.CompilerServices.SpecialName]
public Curves.CleaningPreference LeftLeg()
        {
            return leftLeg;
        }

        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [method: System.Runtime.CompilerServices.SpecialName]
public Curves.CleaningPreference MainLeg()
        {
            return mainLeg;
        }

        /// <summary>
        /// The result depends on kind: 2 or 3 give a limit, 4 gives a load, 5 or 6 give an unscaled
        /// value, 7 or 8 give -9, and 9 gives sharedValue. Any other kind gives 0.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public double ComputeValue(int side, int mode, int kind)
        {
            double value,  factor;
            double result = 0;
// With mode 0 or negative, factor is 1, so limits and loads come back unscaled.
if (mode>0)
{
factor=scale;
}else{
factor=1;
}
// Example: kind 2, side 1, mode 1, firstLimit 3 and scale 2 give 3 * 2 = 6.
if (kind==2|| kind==3)
{
if (side==1)
{
value=firstLimit;
}else if (side==0)
{
// Only sides 1 and 0 are accepted here; any other side throws an Exception whose message comes
// from the string table.
value=secondLimit;
}else throw new Exception(Resources2.StringTable.DecodeString(1029540))
;
// A limit of zero or below gives -1 instead of a scaled value, so the result is never a negative
// scaled limit.
if (value<=0)
{
result= -1;
}else
{
result = value*factor;
}
}else
{
// Kinds 7 and 8 return at once, before the switch, and ignore side and mode.
if (kind == 7 || kind == 8)
{result=-9;
return result;
}
switch (kind)
{
case 4 :
// Only side 1 selects firstLoad; every other side, including negative values, selects secondLoad.
if (side==1)
{
result= firstLoad*factor;
}else
{
result= secondLoad*factor;
}
break;
case 5 :
// Kinds 5 and 6 ignore factor, so mode has no effect on them.
case 6 :
if (side==1)
{
result=firstValue;
}else
{
result=secondValue;
}
break;
// Kind 9 ignores both side and mode.
case 9 : 
result=sharedValue;
break;
}
}
return result;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateModel"/> class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public RateModel(double firstLoadValue, double shared, double secondLoadValue, Curves.CleaningPreference left, Curves.CleaningPreference right, Curves.CleaningPreference main, double first, double second, double scaleValue, double reserved)
        {
            // Zero limits mean kinds 2 and 3 always return -1 for a model built with this
            // constructor.
            firstLimit = 0;
            secondLimit = 0;
 firstLoad=firstLoadValue;
secondLoad=secondLoadValue;
sharedValue=shared;
mainLeg=main;
leftLeg=left;
rightLeg=right;
scale=scaleValue;
firstValue=first;
secondValue=second;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RateModel"/> class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
public RateModel(double first, double second, Curves.CleaningPreference left, Curves.CleaningPreference main, double scaleValue, double reserved, double firstLimitValue, double secondLimitValue)
        {
            // The loads and sharedValue are zero here, so kinds 4 and 9 return 0 for a model built
            // with this constructor.
            firstLimit = firstLimitValue;
            secondLimit = secondLimitValue;
            mainLeg = main;
            leftLeg=left;
            firstLoad=0;
            secondLoad=0;
            sharedValue=0;
            scale=scaleValue;
            firstValue=first;
            secondValue=second;
        }
    }
}
