/*
 * Turns an anchor plate's outline and pressure-zone points from an AnchorDesignBase into a
 * coordinate string or a bitmap diagram. Both methods first scan the outline for its extremes and
 * flip Y against the largest Y, so that picture Y grows downward. The string form returns early
 * for empty outlines and some flagged cases. The bitmap scales the outline to fit 300 by 200
 * pixels, shades the pressure zone, draws numbered anchors and an optional load polygon, and puts
 * Fx and Fy arrows at the load point. No state is shared: each call reads only its arguments.
 */
using System;
using System.Drawing;
using AnchorDesignMethods;
using Profiles.Geometry;
using Units;
namespace AnchorDiagrams
{
    public static class AnchorPlateDrawing2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string FormatPressureZone(global::AnchorDesignMethods.AnchorDesignBase a)
        {
            // Each of these three guards returns an empty string, so an empty result can mean the
            // flag is set, there is no outline, or a nonzero Diameter comes with Ze_max near zero.
            if (a.Abstandsmontage_vorhanden)
            {
                return "";
            }
            if (a.AnzahlPunkte == 0)
            {
                return "";
            }
            if (Math.Abs(a.Diameter) > 0.00005 && a.Ze_max < 0.00005)
            {
                return "";
            }
            string text = "";
            
            // num and num3 hold min and max X, num2 and num4 min and max Y; starting at MaxValue
            // and MinValue lets the first point set them.
            double num = double.MaxValue;
            double num2 = double.MaxValue;
            double num3 = double.MinValue;
            double num4 = double.MinValue;
            
            for (int i = 0; i < a.AnzahlPunkte; i++)
            {
                num = Math.Min(num, a.XPunkt[i]);
                num3 = Math.Max(num3, a.XPunkt[i]);
                num2 = Math.Min(num2, a.YPunkt[i]);
                num4 = Math.Max(num4, a.YPunkt[i]);
            }
            PointF[] array = new PointF[a.AnzahlPunkte];
            for (int j = 0; j < a.AnzahlPunkte; j++)
            {
                // Y is flipped as num4 minus Y but X is not shifted by the minimum, so X keeps the
                // outline's own origin; with max Y 200, point (50, 30) becomes (50, 170).
                array[j] = new PointF((float)a.XPunkt[j], (float)(num4 - a.YPunkt[j]));
            }
            if (Math.Abs(a.Diameter) > 0.00005)
            {
                PointF[] array2 = new PointF[a.AnzahlPunkteDruckzone];
                // With no pressure-zone points the whole outline is written instead.
                if (a.AnzahlPunkteDruckzone == 0)
                {
                    array2 = array;
                }
                else
                {
                    for (int k = 0; k < a.AnzahlPunkteDruckzone; k++)
                    {
                        array2[k] = new PointF((float)a.XPunktDruckzone[k], (float)(num4 - a.YPunktDruckzone[k]));
                    }
                }
                foreach (PointF pointF in array2)
                {
                    // Pairs are joined by '#' and each X,Y is rounded to a whole number, e.g.
                    // "0,200#300,200".
                    text = text + ((text != "") ? "#" : "") + string.Format("{0:0},{1:0}", pointF.X, pointF.Y);
                }
            }
            // When Diameter is about zero the string stays empty even though the outline was
            // scanned.
            return text;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static System.Drawing.Image RenderLoadDiagram(global::AnchorDesignMethods.AnchorDesignBase a, Vector2[] b, Vector2[] c)
        {
            if (a.AnzahlPunkte == 0)
            {
                return null;
            }
            var size = new Size(300, 200);

            double d = double.MaxValue;
            double num = double.MaxValue;
            double num2 = double.MinValue;
            double num3 = double.MinValue;
            for (int i = 0; i < a.AnzahlPunkte; i++)
            {
                d = Math.Min(d, a.XPunkt[i]);
                num2 = Math.Max(num2, a.XPunkt[i]);
                num = Math.Min(num, a.YPunkt[i]);
                num3 = Math.Max(num3, a.YPunkt[i]);
            }
            // The scale is the smaller of the two fits, which keeps the aspect ratio: an outline
            // 600 wide and 200 tall gives min(300/600, 200/200) = 0.5, so a 300 by 100 picture.
            double num4 = Math.Min((double)size.Width / (num2 - d), (double)size.Height / (num3 - num));
            Size size2 = new Size(Convert.ToInt32((num2 - d) * num4), Convert.ToInt32((num3 - num) * num4));
            // Three extra pixels keep the right and bottom edges of the outline inside the bitmap.
            Bitmap image = new Bitmap(size2.Width + 3, size2.Height + 3);
            var g = Graphics.FromImage(image);
            Font font = new Font("Arial", 16f);
            // Font and Graphics are disposed in finally, while the bitmap is returned and left to
            // the caller.
            try
            {
                g.FillRectangle(Brushes.White, 0, 0, image.Width, image.Height);
                PointF[] array = new PointF[a.AnzahlPunkte];
                for (int j = 0; j < a.AnzahlPunkte; j++)
                {
                    // X is scaled from the minimum X and Y is flipped against the maximum Y,
                    // so the outline fits the bitmap wherever its corners lie.
                    array[j] = new PointF((float)(num4 * (a.XPunkt[j] - d)), (float)(num4 * (num3 - a.YPunkt[j])));
                }
                // Shading is filled before the outline is drawn, so the black border lies on top.
                if (Math.Abs(a.Diameter) > 0.00005)
                {
                    if (a.AnzahlPunkteDruckzone == 0)
                    {
                        g.FillPolygon(Brushes.LightGray, array);
                    }
                    else
                    {
                        PointF[] array2 = new PointF[a.AnzahlPunkteDruckzone];
                        for (int k = 0; k < a.AnzahlPunkteDruckzone; k++)
                        {
                            array2[k] = new PointF((float)(num4 * (a.XPunktDruckzone[k] - d)), (float)(num4 * (num3 - a.YPunktDruckzone[k])));
                        }
                        g.FillPolygon(Brushes.LightGray, array2);
                    }
                }
                g.DrawPolygon(Pens.Black, array);
                float height = font.GetHeight(g);
                for (int l = 0; l < a.GroupCount; l++)
                {
                    // Each anchor circle is Dnom wide and centred on its original position; its
                    // number sits to the right of the circle, raised by half the font height to
                    // centre it vertically.
                    g.DrawEllipse(Pens.Blue, (float)(num4 * (a.XDuebelOriginal[l] - d - a.Dnom / 2.0)), (float)(num4 * (num3 - a.YDuebelOriginal[l] - a.Dnom / 2.0)), (float)(a.Dnom * num4), (float)(a.Dnom * num4));
                    g.DrawString((l + 1).ToString(), font, Brushes.Black, (float)(num4 * (a.XDuebelOriginal[l] - d + a.Dnom / 2.0)), (float)(num4 * (num3 - a.YDuebelOriginal[l])) - height / 2f);
                }
                var addFE = new Vector2(num4 * (a.XLastangriff - d), num4 * (num3 - a.YLastangriff));
                double num6 = Math.Min(num2, num3) / 20.0;
                if (b.Length != 0)
                {
                    var array4 = new PointF[b.Length];
                    for (int l = 0; l < b.Length; l++)
                    {
                        // Points in b are in output units, so they are converted to metric, offset
                        // by the load point and then mapped like the outline.
                        array4[l] = new PointF((float)(num4 * UnitConversions.ToSingle(UnitConversions.NormalizeToMetric(b[l].GetX(), a.UnitOutput) + a.XLastangriff - d)), (float)(num4 * (num3 - UnitConversions.ToSingle(UnitConversions.NormalizeToMetric(b[l].GetY(), a.UnitOutput) + a.YLastangriff))));
                    }
                    g.DrawPolygon(Pens.Blue, array4);
                }
                // Arrow half-length comes from the maximum coordinates, not the extents: with max
                // X 300 and max Y 200 it is min(0.4*200, 300/5) = 60, times the scale.
                num6 = Math.Min(0.4 * Math.Min(num2, num3), Math.Max(num2, num3) / 5.0) * num4;
                // The Fx arrow is a horizontal line through the load point, with its head tip at
                // 1.2 times num6 to the right.
                g.DrawLine(Pens.Black, (float)(addFE.GetX() - num6), (float)addFE.GetY(), (float)(addFE.GetX() + num6), (float)addFE.GetY());
                g.FillPolygon(Brushes.Black, new PointF[]
                {
                    new PointF((float)(addFE.GetX() + 1.2 * num6), (float)addFE.GetY()),
                    new PointF((float)(addFE.GetX() + 0.6 * num6), (float)(addFE.GetY() + 0.15 * num6)),
                    new PointF((float)(addFE.GetX() + 0.6 * num6), (float)(addFE.GetY() - 0.15 * num6))
                });
                // The label is right-aligned to the arrow tip using the width of "Fx,Ed", although
                // only "Fx" is drawn.
                g.DrawString("Fx", font, Brushes.Black, new PointF((float)(addFE.GetX() + 1.2 * num6 - g.MeasureString("Fx,Ed", font).Width), (float)(addFE.GetY() - (double)height - 0.15 * num6)));
                // In the picture the Fy head points down, toward smaller real Y, because picture Y
                // grows downward.
                g.DrawLine(Pens.Black, (float)addFE.GetX(), (float)(addFE.GetY() + num6), (float)addFE.GetX(), (float)(addFE.GetY() - num6));
                g.FillPolygon(Brushes.Black, new PointF[]
                {
                    new PointF((float)addFE.GetX(), (float)(addFE.GetY() + 1.2 * num6)),
                    new PointF((float)(addFE.GetX() + 0.15 * num6), (float)(addFE.GetY() + 0.6 * num6)),
                    new PointF((float)(addFE.GetX() - 0.15 * num6), (float)(addFE.GetY() + 0.6 * num6))
                });
                g.DrawString("Fy", font, Brushes.Black, new PointF((float)(addFE.GetX() - g.MeasureString("Fy,Ed", font).Width - 0.15 * num6), (float)(addFE.GetY() + 1.2 * num6 - (double)height)));
            }
            finally
            {
                font.Dispose();
                g.Dispose();
            }
            return image;
        }
    }
}
