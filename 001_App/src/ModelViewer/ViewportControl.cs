using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ModelViewer
{
    /// <summary>The control that shows the 3D model of an anchor plate.</summary>
    public class ViewportControl : UserControl
    {
        public enum ComparisonMode
        {
            Graphic,
            Text,
            TwoPoints,
            Enabled,
            Disabled,
            Overview,
            Detailed,
            Imperial,
            Metric,
            SingleEdge
        }

        public enum AnchorAlignment
        {
            Normal,
            HighSeismic
        }

        public delegate void SelectionChangedHandler(object sender, EventArgs e);

        public delegate void ViewChangedHandler(object sender, PropertyChangedEventArgs e);

        /// <summary>How the loads are drawn: the height above the plate at which their labels stand.</summary>
        public class LoadSettings
        {
            private readonly double heightOffset;

            public LoadSettings(double heightOffset)
            {
                this.heightOffset = heightOffset;
            }

            public double GetHeightOffset()
            {
                return heightOffset;
            }
        }

        public event SelectionChangedHandler SelectionChanged;

        public event ViewChangedHandler ViewChanged;

        protected void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected void OnViewChanged(string propertyName)
        {
            ViewChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
