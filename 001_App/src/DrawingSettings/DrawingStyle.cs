/*
 * Holds one set of drawing settings: eight colors, line width, arrow size, a dimension scale, a
 * label font, a dimension on/off flag and several bar layout distances. Each value lives in a
 * private field behind a get/set method pair. There is no constructor, default or check, so an
 * unset field reads as its C# default: Color.Empty, null for the font, zero, or false.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace DrawingSettings
{
    internal class DrawingStyle
    {
        /// <summary>
        /// Setters store any Color as given, Color.Empty included, and getters return it unchanged,
        /// so a caller that draws with a color nobody set gets Color.Empty.
        /// </summary>
        private Color barColor;
        public Color GetBarColor() => barColor;
        public void SetBarColor(Color a) => barColor = a;

        private Color stirrupColor;
        public Color GetStirrupColor() => stirrupColor;
        public void SetStirrupColor(Color a) => stirrupColor = a;

        private Color concreteColor;
        public Color GetConcreteColor() => concreteColor;
        public void SetConcreteColor(Color a) => concreteColor = a;

        private Color labelColor;
        public Color GetLabelColor() => labelColor;
        public void SetLabelColor(Color a) => labelColor = a;

        private Color dimensionColor;
        public Color GetDimensionColor() => dimensionColor;
        public void SetDimensionColor(Color a) => dimensionColor = a;

        private Color highlightColor;
        public Color GetHighlightColor() => highlightColor;
        public void SetHighlightColor(Color a) => highlightColor = a;

        private Color gridColor;
        public Color GetGridColor() => gridColor;
        public void SetGridColor(Color a) => gridColor = a;

        private Color backgroundColor;
        public Color GetBackgroundColor() => backgroundColor;
        public void SetBackgroundColor(Color a) => backgroundColor = a;

        /// <summary>
        /// lineWidth and arrowSize are float while the scale and distances are double, so passing a
        /// double value to these two setters needs an explicit cast.
        /// </summary>
        private float lineWidth;
        public float GetLineWidth() => lineWidth;
        public void SetLineWidth(float a) => lineWidth = a;

        private double dimensionScale;
        public double GetDimensionScale() => dimensionScale;
        public void SetDimensionScale(double a) => dimensionScale = a;

        private float arrowSize;
        public float GetArrowSize() => arrowSize;
        public void SetArrowSize(float a) => arrowSize = a;

        /// <summary>
        /// The field keeps the Font reference the caller passes, not a copy, so disposing that Font
        /// elsewhere leaves this style holding a disposed object; it is null until set.
        /// </summary>
        private Font labelFont;
        public Font GetLabelFont() => labelFont;
        public void SetLabelFont(Font a) => labelFont = a;

        private Boolean showDimensions;
        public Boolean GetShowDimensions() => showDimensions;
        public void SetShowDimensions(Boolean a) => showDimensions = a;

        private double startOffset;
        public double GetStartOffset() => startOffset;
        public void SetStartOffset(double a) => startOffset = a;

        private double endOffset;
        public double GetEndOffset() => endOffset;
        public void SetEndOffset(double a) => endOffset = a;

        private double barSpacing;
        public double GetBarSpacing() => barSpacing;
        public void SetBarSpacing(double a) => barSpacing = a;

        private double barDiameter;
        public double GetBarDiameter() => barDiameter;
        public void SetBarDiameter(double a) => barDiameter = a;

        private double hookLength;
        public double GetHookLength() => hookLength;
        public void SetHookLength(double a) => hookLength = a;

        private double textOffset;
        public double GetTextOffset() => textOffset;
        public void SetTextOffset(double a) => textOffset = a;
    }
}
