using System;
using System.Drawing;
using AnchorDesign8;
using AnchorPlateDrawing;
using LoadViewing;

namespace ModelViewer
{
    /// <summary>The drawing of the design: the part of the control that runs the anchor plate work unit.</summary>
    public partial class ViewportControl
    {
        private ILoadViewSettings viewSettings;

        public AnchorPlateDesign Design { get; set; }

        internal void SetLoadSettings(ILoadViewSettings value)
        {
            viewSettings = value;
        }

        /// <summary>
        /// Draws the design with its loads on a worker. With fit set the view is zoomed to the
        /// drawing afterwards; otherwise the user's zoom stays.
        /// </summary>
        public void RefreshLoads(bool fit)
        {
            if (!IsInitialized || !RedrawEnabled || Design == null || viewSettings == null)
            {
                return;
            }
            model.StartWork(new AnchorPlateWorkUnit(255, fit, ArrowHeadType, viewSettings, Design, ReferenceSize, ref entityMap, backgroundStyle, loadSettings, model));
        }

        public void ResetSettings(bool fit)
        {
            RefreshLoads(fit);
        }

        public void ResetToDefaults(bool redraw)
        {
            ReferenceSize = 6.0;
            XScale = YScale = ZScale = MomentXScale = MomentYScale = MomentZScale = 1.0;
            if (redraw)
            {
                RefreshLoads(false);
            }
        }

        public void FitAndRefresh()
        {
            RefreshLoads(true);
        }

        /// <summary>Sets the viewport up for the drawing and turns drawing on.</summary>
        public void InitializeViewport()
        {
            model.Clear();
            model.ToolBar.Visible = false;
            model.OriginSymbol.Visible = false;
            model.Viewports[0].Zoom.FitLabels = true;
            IsInitialized = true;
        }

        /// <summary>Sets the viewport up again when the initialized flag was cleared, then draws fitted.</summary>
        public void ConfigureViewport()
        {
            if (IsInitialized)
            {
                return;
            }
            InitializeViewport();
            RefreshLoads(true);
        }

        /// <summary>Copies the view to the clipboard as a raster of twice its size.</summary>
        public void CopyLargeRaster()
        {
            model.CopyToClipboardRaster(new Size(Math.Max(1, model.Width * 2), Math.Max(1, model.Height * 2)), false, true);
        }
    }
}
