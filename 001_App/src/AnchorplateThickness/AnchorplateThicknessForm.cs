/*
 * Shows a dialog that finds the anchor plate thickness needed to keep the plate's finite element
 * stress at or below an allowable value, then lets the user pick a thickness and plot the stress.
 * The caller sets the project and localizer, then calls ShowThicknessDialog; when the form is
 * shown, FormShown runs CalcPlate(out, out). CalcPlate checks its preconditions, builds two solver
 * models (pribenia) with meshes (lstAnchors) and iterates the thickness with an Interpolator. Each
 * later thickness change, gray toggle, export or copy reuses pribenia, lstAnchors, deltaD and the
 * PlotPlaytePressure delegate. The solvers are disposed when the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Resources2;
using seltaNor;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using AnchorDesigners;
using AnchorDesign8;
using AnchorDesignMethods;
using CircularSections;
using Interpolation;
using Mesh;
using Profiles.Core;
using Profiles.Geometry;
using Quads;
using StressAnalysis;
using SurfaceMapping;
using TextLookup;
using Units;
using Units2;
using an;
using Localization3;
using qSt17rqx6eCMi5Lv700;
using Wfeei9DvFQ9FPpOfFin;
using ImR5wrIjwKutLaeQBD8;
using FigureKinds;

namespace AnchorplateThickness
{
    /// <summary>
    /// Direkter Nachweis der Ankerplatte
    /// </summary>
    public class AnchorplateThicknessForm : XtraForm
    {

        /// <summary>
        /// Projekt
        /// </summary>
        private AnchorDesigner db;

        /// <summary>
        /// Localizer for every caption; SprachtextSetzen and CalcPlate dereference it, so
        /// SetLocalizer must be called before ShowThicknessDialog.
        /// </summary>
        private ITextProvider lang;

        /// <summary>
        /// Message from the last full calculation; empty means it succeeded.
        /// </summary>
        string msg_calc;

        /// <summary>
        /// Solver instances, created only once CalcPlate passes its precondition checks, so this
        /// stays null if a check fails; ShowThicknessDialog disposes them when the dialog closes.
        /// </summary>
        List<pribeniaSolverBlazeClass> pribenia;
        /// <summary>
        /// One mesh per solver, at the same index as in pribenia; both lists are handed together to
        /// every StressAnalysisRunner.
        /// </summary>
        List<ProfileMap> lstAnchors;

        /// <summary>
        /// The xend output of the last CreateMesh call; each analysis runs from a thickness t to t
        /// + deltaD.
        /// </summary>
        double deltaD;

        /// <summary>
        /// Renders the stress plot as a bitmap; null until a calculation has finished, and replaced
        /// by every CalcPlate(double) call.
        /// </summary>
        private Func<string, string, bool ,bool, Bitmap> PlotPlaytePressure;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutRootGroup;
        private CheckEdit grayCheckEdit;
        private PictureEdit pictureBox1;
        private LayoutControlGroup resultGroup;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup plotGroup;
        private LayoutControlItem grayCheckItem;
        private LayoutControlItem pictureItem;
        private SimpleButton okButton;
        private SimpleButton cancelButton;
        private LayoutControlItem cancelItem;
        private LayoutControlItem okItem;
        private EmptySpaceItem emptySpaceItem2;
        private DevExpress.Utils.ImageCollection imageCollection;
        private SimpleButton clipboardButton;
        private SimpleButton exportButton;
        private LayoutControlItem exportItem;
        private LayoutControlItem clipboardItem;
        private LabelControl allowableStressLabel;
        private LayoutControlItem allowableStressItem;
        private LabelControl maxStressLabel;
        private LayoutControlItem maxStressItem;
        private SimpleSeparator separator1;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem progressItem;
        private ProgressBarControl progressBar;
        private ImageComboBoxEdit thicknessComboBox;
        private LayoutControlItem thicknessItem;
        private LabelControl requiredThicknessLabel;
        private LayoutControlItem requiredThicknessItem;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public AnchorplateThicknessForm()
        {
            // Set before the controls are built so the message reads as "no error" until a
            // calculation runs.
            msg_calc = string.Empty;
            InitializeComponent();
        }

        /// <summary>
        /// Wert für db
        /// </summary>
        /// <returns></returns>
        public AnchorDesigner GetProject()
        {
            return db;
        }

        /// <summary>
        /// Referenz setzen
        /// </summary>
        /// <param name="value"></param>
        public void SetProject(AnchorDesigner value)
        {
            // Must be set before ShowThicknessDialog, because _Nachweise reads the design input
            // through GetProject on every access.
            db = value;
        }

        /// <summary>
        /// Wert für lang
        /// </summary>
        /// <returns></returns>
        public ITextProvider GetLocalizer()
        {
            return lang;
        }

        /// <summary>
        /// Referenz setzen
        /// </summary>
        /// <param name="value"></param>
        public void SetLocalizer(ITextProvider value)
        {
            lang = value;
        }



        /// <summary>
        /// Reads DesignInput fresh on each use rather than caching it, so changes to the project
        /// are seen; a null project causes a NullReferenceException here.
        /// </summary>
        private AnchorPlateDesign _Nachweise
        {
            get
            {
                return GetProject().DesignInput;
            }
        }

        /// <summary>
        /// Listenmeldung des Solvers (wird ignoriert)
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private static void SetListMessageFunction(string a, string b)
        {
        }

        /// <summary>
        /// Statusmeldung des Solvers (wird ignoriert)
        /// </summary>
        /// <param name="a"></param>
        private static void SetStatusMessageFunction(string a)
        {
        }

        /// <summary>
        /// Sprachtexte setzen
        /// </summary>
        private void SprachtextSetzen()
        {
            // Only provisional texts with the pressure unit; CalcPlate overwrites both labels with
            // the computed values.
            maxStressLabel.Text = "[" + _Nachweise.Unit.Pressure + StringTable.DecodeString(1021870);
            allowableStressLabel.Text = "[" + _Nachweise.Unit.Pressure + StringTable.DecodeString(1021950);
            this.Text = StringTable.DecodeString(1021970) + GetLocalizer().GetText(21851);
            plotGroup.Text = GetLocalizer().GetText(21851);
            resultGroup.Text = GetLocalizer().GetText(21850);
            // The suffix is a fixed literal and is not taken from the localizer.
            allowableStressItem.Text = GetLocalizer().GetText(21849) + " (2D-Screening)";
            maxStressItem.Text = GetLocalizer().GetText(21848);
            requiredThicknessItem.Text = GetLocalizer().GetText(22269);
            thicknessItem.Text = GetLocalizer().GetText(21847);
            grayCheckEdit.Properties.Caption = GetLocalizer().GetText(21846);
            exportButton.Text = GetLocalizer().GetText(21845);
            clipboardButton.Text = GetLocalizer().GetText(21844);
            cancelButton.Text = GetLocalizer().GetText(20396);
            okButton.Text = GetLocalizer().GetText(21843);
            okButton.Enabled = false;
        }

        /// <summary>
        /// Form anzeigen
        /// </summary>
        /// <param name="owner"></param>
        /// <returns></returns>
        public double ShowThicknessDialog(XtraForm owner)
        {
            SprachtextSetzen();

            // The calculation starts only once the form is on screen, after project and localizer
            // are available, rather than in the constructor.
            this.Shown += new System.EventHandler(FormShown);

            this.StartPosition = FormStartPosition.CenterParent;
            try
            {
                // OK returns the thickness selected in the combo box, which may differ from the
                // computed minimum.
                if (ShowDialog() == DialogResult.OK)
                {
                    return (double)thicknessComboBox.EditValue;
                }
                else
                {
                    // -1 tells the caller the dialog was cancelled.
                    return -1;
                }
            }
            finally
            {
                // Runs on OK, Cancel and exceptions alike; pribenia is null when CalcPlate stopped
                // at a precondition, hence the check.
                if (pribenia != null)
                {
                    foreach (pribeniaSolverBlazeClass solver in pribenia)
                    {
                        if (solver != null)
                        {
                            solver.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Berechnung beim Anzeigen starten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormShown(object sender, EventArgs e)
        {
            // The array is replaced by the out parameter; only the returned message is used here,
            // and sigma and thickness are discarded.
            double[] sigma = new double[3];
            double thickness;

            msg_calc = CalcPlate(out sigma, out thickness);

            if (!string.IsNullOrEmpty(msg_calc))
            {
                XtraMessageBox.Show(msg_calc, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Grenzspannung Ankerplatte
        /// </summary>
        protected double GetAllowableStress()
        {
            // Two reductions of the characteristic strength: for example, AnchorplateFyk = 235
            // gives 211.5 when the method is not a defined mode, and 156.67 when it is.
            if (!UnitConversions.IsDefinedMode(_Nachweise.DesignMethod))
            {
                return _Nachweise.AnchorplateFyk * 0.9;
            }
            else
            {
                return _Nachweise.AnchorplateFyk / 1.5;
            }
        }

        /// <summary>
        /// Nachweis durchführen
        /// </summary>
        /// <param name="sigma"></param>
        /// <param name="thickness"></param>
        private string CalcPlate(out double[] sigma, out double thickness)
        {
            // Clearing EditValue fires ThicknessChanged with null, which returns at once, so no
            // stale result is recomputed during the run.
            thicknessComboBox.EditValue = null;
            thicknessComboBox.Enabled = false;

            // The out values are assigned before the early returns, so callers always receive
            // zeros on failure.
            sigma = new double[] { 0, 0, 0 };
            thickness = 0;

            // Each early return hands a message to FormShown, which shows it, and leaves pribenia
            // null.
            if (GetProject().Messages.HasCriticalErrors())
            {
                return StringTable.DecodeString(1022056);
            }

            // Profil vorhanden?
            if (_Nachweise.Profil == null)
            {
                return StringTable.DecodeString(1022096);
            }

            // Ankerplattenstahl vorhanden?
            if (UnitConversions.IsNearZero(_Nachweise.AnchorplateFyk))
            {
                return StringTable.DecodeString(1022136);
            }

            #region Verankerungen vorhanden?

            // At least one group in some load case must carry a force that is not near zero after
            // conversion and scaling by 1000; Ze_Abstand or Spacings is chosen by
            // Abstandsmontage_vorhanden, the same choice CreateCaseLoad makes.
            bool hasAnchor = false;
            foreach (AnchorDesignBase LC in GetProject().TextSource.EnumerateCases())
            {
                for (int i = 0; i < LC.GroupCount; i++)
                {
                    if (!UnitConversions.IsNearZero(UnitConversions.PoundForceToNewtons((LC.Abstandsmontage_vorhanden ?
                        LC.Ze_Abstand :
                        LC.Spacings)[i], LC.UnitOutput) * 1000))
                    {
                        hasAnchor = true;
                        break;
                    }
                }

                if (hasAnchor)
                    break;
            }

            if (!hasAnchor)
            {
                return StringTable.DecodeString(1022222);
            }

            #endregion

            // Two independent solver models, each with its own mesh, all built in the loop below
            // with the same SearchRange.
            pribenia = new List<pribeniaSolverBlazeClass>();
            lstAnchors = new List<ProfileMap>();

            pribenia.Add(new pribeniaSolverBlazeClass());
            pribenia.Add(new pribeniaSolverBlazeClass());

            // One slot per load case, filled at index n in enumeration order.
            double[] forces = new double[3];
            // SearchRange divides the mesh spacing and is passed to Refine. The loop tries 1, 1.5,
            // 2.25 and 3.375, then stops because 5.0625 exceeds 4, so the last mesh is kept even
            // if the check never passed.
            double SearchRange = 1;
            do
            {
                // Stays true unless a case has a force below -1000 that differs by more than 5%
                // from that case's NegativeSums entry.
                bool positive = true;
                lstAnchors.Clear();

                for (int c = 0; c < pribenia.Count; c++)
                {
                    pribeniaSolverBlazeClass row = pribenia[c];

                    // Recreates the solver structure on every pass, so a retry with a larger
                    // SearchRange starts from an empty model.
                    InitSolver(row);

                    List<Vector2> anchors;
                    // deltaD is overwritten each pass; the value from the last mesh built is the
                    // one used later.
                    ProfileMap mesh = CreateMesh(out deltaD, out anchors, SearchRange);
                    lstAnchors.Add(mesh);

                    // Nodes, shells, supports and load cases are set in this order before the case
                    // loads that reference them.
                    SetNodes(mesh, row);
                    SetShells(mesh, row);
                    SetSupports(mesh, row);
                    SetLoadCases(row);

                    List<pribeniaCaseLoadCli> caseLoads = new List<pribeniaCaseLoadCli>();
                    int n = 0;

                    foreach (AnchorDesignBase LC in GetProject().TextSource.EnumerateCases())
                    {
                        // Example of the check below: a force of -2000 against a NegativeSums
                        // value of -1950 gives |1.0256 - 1| = 0.026, which passes; against -1800
                        // it gives 0.111, which fails. CreateCaseLoad runs first and writes the
                        // residuals into the mesh cells.
                        forces[n] = UnitConversions.PoundForceToNewtons(LC.Diameter, _Nachweise.Unit) * 1000;
                        caseLoads.Add(CreateCaseLoad(LC, mesh, anchors, n));
                        if (forces[n] < -1000 && Math.Abs(forces[n] / mesh.NegativeSums()[n] - 1) > 0.05)
                        {
                            positive = false;
                        }
                        n++;
                    }

                    row.setCaseLoads(caseLoads);

                    // Write the grid to a file
                    row.saveDocument(AppPaths.SSZkp8yu3() + "grid_plate" + c.ToString() + StringTable.DecodeString(1022328));
                }

                // The first SearchRange where every case passes ends the search.
                if (positive)
                {
                    break;
                }

                SearchRange *= 1.5;
            }
            while (SearchRange <= 4);

            // Meshing and model setup account for the first 10% of the bar.
            progressBar.Position = 10;

            // Initiale Plattendicke
            double thicknessCies = UnitConversions.IsNearZero(_Nachweise.AnchorplateThickness) ?
                0.02 * Math.Max(_Nachweise.Anchorplate.X(), _Nachweise.Anchorplate.Y()) :
                _Nachweise.AnchorplateThickness;

            // Iteration counter, at most 10 rounds. The starting thickness is the stored
            // AnchorplateThickness, or 2% of the larger plate side if that is near zero; for
            // example, a 300 by 200 plate starts at 6.
            int i6 = 0;

            // Seeded with the allowable stress; every probe adds a (thickness, max stress) point,
            // and SolveForX picks the next thickness from those points.
            Interpolator interpolator = new Interpolator(GetAllowableStress());
            // Fallback result if the loop never converges within ten rounds.
            ProfileMap thresholdValue = lstAnchors[0];
            while (i6 < 10)
            {
                // Each runner analyses both solvers from the given thickness to thickness +
                // deltaD; results are read only through CollectResults.
                double xend = thicknessCies + deltaD;
                StressAnalysisRunner task1 = new StressAnalysisRunner(pribenia, thicknessCies, xend, lstAnchors);

                // A second probe at the interpolator's estimate gives two points per round.
                double thicknessEstimate = interpolator.Estimate(thicknessCies);
                xend = thicknessEstimate + deltaD;
                StressAnalysisRunner task2 = new StressAnalysisRunner(pribenia, thicknessEstimate, xend, lstAnchors);

                task1.CollectResults();

                double thicknessOld = thicknessCies;

                // Largest stress over all values that MaxCellValues returns for the probe.
                double sigma1 = task1.GetCurrentCell().MaxCellValues().Max();
                interpolator.AddPoint(thicknessCies, sigma1);

                task2.CollectResults();

                double thicknessOld2 = thicknessEstimate;

                double sigma2 = task2.GetCurrentCell().MaxCellValues().Max();
                interpolator.AddPoint(thicknessEstimate, sigma2);

                // Converges when the new thickness lies within 0.01 of either probe; that probe's
                // cell becomes the result used for sigma and the plot.
                thicknessCies = interpolator.SolveForX();
                if (Math.Abs(thicknessOld - thicknessCies) < 0.01)
                {
                    thresholdValue = task1.GetCurrentCell();
                    break;
                }
                else if (Math.Abs(thicknessOld2 - thicknessCies) < 0.01)
                {
                    thresholdValue = task2.GetCurrentCell();
                    break;
                }

                i6++;
                // Progress rises along 10 + 14i - 0.5i²: i = 1 gives 23.5, which Convert.ToInt32
                // rounds to 24; i = 2 gives 36; i = 10 gives 100.
                progressBar.Position = Convert.ToInt32(10 - 0.5 * i6 * i6 + 14 * i6);
            }

            // The bar is set back to 98 after the loop, whichever way the loop ended.
            progressBar.Position = 98;

            #region Sigma

            // sigma and thickness report the unrounded solution.
            sigma = thresholdValue.MaxCellValues();
            thickness = thicknessCies;

            #endregion

            // Captures thresholdValue; the CalcPlate(double) call below replaces this delegate.
            PlotPlaytePressure = (minStress, maxStress, showGray, showScala) =>
            {
                return thresholdValue.RenderBitmap(
                    GetAllowableStress(),
                    minStress,
                    maxStress,
                    showGray,
                    showScala);
            };

            // Shows AnchorplateFyk itself converted to the display unit, built from StringTable
            // pieces around the number and the unit.
            allowableStressLabel.Text =
                StringTable.DecodeString(1022396) +
                UnitConversions.ToDensityUnit(_Nachweise.AnchorplateFyk, _Nachweise.Unit).ToString(_Nachweise.Unit.PrecisionPressure) +
                StringTable.DecodeString(1022406) + _Nachweise.Unit.Pressure +
                StringTable.DecodeString(1022454);

            // Stores the unrounded thickness in the design input before it is rounded up.
            _Nachweise.AnchorplateThicknessCalced = thicknessCies;

            // Aufrunden auf 1 Millimeter
            if (_Nachweise.Unit == UnitSystem.CreateDefaultUnits())
            {
                // Default units round up to a whole number, e.g. 12.3 becomes 13.
                thicknessCies = Math.Ceiling(thicknessCies);  // 1 bis 1.99 -> 2
            }
            else
            {
                // Converts to metric with the alternate units, rounds up to the next thousandth
                // and converts back; for example, a normalized 0.4123 becomes 0.413.
                thicknessCies = UnitConversions.ToMetric(
                    Math.Ceiling(UnitConversions.NormalizeToMetric(thicknessCies, UnitSystem.CreateAlternateUnits()) * 1000) / 1000,
                    UnitSystem.CreateAlternateUnits());
            }

            thicknessComboBox.Enabled = true;
            thicknessComboBox.Properties.Items.Clear();
            List<ImageComboBoxItem> list = new List<ImageComboBoxItem>();
            // Offers thicknesses in steps of 1 from the rounded value, below max(value + 20,
            // stored thickness): 13 with a stored 10 gives 13 to 32, and 13 with a stored 40 gives
            // 13 to 39.
            for (double i = thicknessCies; i < Math.Max(thicknessCies + 20, _Nachweise.AnchorplateThickness); i += 1)
            {
                list.Add(new ImageComboBoxItem(StringTable.DecodeString(1022474) +
                    UnitConversions.NormalizeToMetric(i, _Nachweise.Unit).ToString(_Nachweise.Unit.PrecisionThickness) +
                    StringTable.DecodeString(1022484) + _Nachweise.Unit.Length + StringTable.DecodeString(1022532),
                    i));
            }
            // Shows the rounded required thickness, which is also the first combo entry.
            requiredThicknessLabel.Text = StringTable.DecodeString(1022552) +
                    UnitConversions.NormalizeToMetric(thicknessCies, _Nachweise.Unit).ToString(_Nachweise.Unit.PrecisionThickness) +
                    StringTable.DecodeString(1022562) + _Nachweise.Unit.Length + StringTable.DecodeString(1022610);
            thicknessComboBox.Properties.Items.AddRange(list);

            // Recomputes at the rounded thickness, selects it in the combo box and draws the plot,
            // so the dialog opens showing the rounded thickness, not the unrounded solution.
            CalcPlate(thicknessCies);

            // Start-Button freischalten
            okButton.Enabled = true;

            progressBar.Position = 100;

            // An empty string tells FormShown that no message is needed.
            return string.Empty;
        }

        /// <summary>
        /// Neuberechnung bei geänderter Plattendicke
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThicknessChanged(object sender, EventArgs e)
        {
            // EditValue is null while CalcPlate(out, out) runs, and unboxing null would throw.
            if (thicknessComboBox.EditValue != null)
                CalcPlate((double)thicknessComboBox.EditValue);
        }

        /// <summary>
        /// Nachweis durchführen mit gegebener Plattendicke
        /// </summary>
        /// <param name="thickness"></param>
        private void CalcPlate(double thickness)
        {
            // The try/finally puts the default cursor back even if the analysis throws.
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Same thickness-to-thickness + deltaD span and the same meshes as the search, so
                // the stresses match those values.
                StressAnalysisRunner task1 = new StressAnalysisRunner(
                    pribenia, thickness, thickness + deltaD, lstAnchors);

                thicknessComboBox.EditValue = thickness;

                // A format string built from a StringTable prefix plus the localized OK caption,
                // filled with the normalized thickness and the length unit.
                okButton.Text = string.Format(StringTable.DecodeString(1022630) +
                    GetLocalizer().GetText(21843),
                    UnitConversions.NormalizeToMetric(thickness, _Nachweise.Unit).ToString(_Nachweise.Unit.PrecisionThickness),
                    _Nachweise.Unit.Length);

                task1.CollectResults();
                double[] sigma = task1.GetCurrentCell().MaxCellValues();
                // Takes the largest of the first three stress values, so MaxCellValues must return
                // at least three.
                double sigmares = Math.Max(Math.Max(sigma[0], sigma[1]), sigma[2]);

                maxStressLabel.Text = StringTable.DecodeString(1022714) +
                    UnitConversions.ToDensityUnit(sigmares, _Nachweise.Unit).ToString(_Nachweise.Unit.PrecisionPressure) +
                    StringTable.DecodeString(1022724) + _Nachweise.Unit.Pressure + StringTable.DecodeString(1022772);

                // Captures task1 so the gray toggle, export and RenderImage can re-render this
                // thickness without rerunning the analysis.
                PlotPlaytePressure = (minStress, maxStress, showGray, showScala) =>
                {
                    return task1
                        .GetCurrentCell()
                        .RenderBitmap(
                            GetAllowableStress(),
                            minStress,
                            maxStress,
                            showGray,
                            showScala);
                };

                // Empty min and max strings and showScala true are passed for the on-screen plot.
                pictureBox1.Image =
                    GetImageProvider()(string.Empty, string.Empty,
                        grayCheckEdit.Checked, true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sonstiges
        /// </summary>
        public Func<string, string, bool, bool, Bitmap> GetImageProvider()
        {
            // Null until a calculation has finished.
            return PlotPlaytePressure;
        }

        /// <summary>
        /// Sonstiges
        /// </summary>
        /// <param name="value"></param>
        public void SetImageProvider(Func<string, string, bool, bool, Bitmap> value)
        {
            // A delegate set here lasts only until the next CalcPlate(double) overwrites it.
            PlotPlaytePressure = value;
        }

        /// <summary>
        /// Sonstiges
        /// </summary>
        /// <returns></returns>
        public Bitmap RenderImage()
        {
            // Renders with showScala false, unlike the on-screen plot; calling this before any
            // calculation invokes a null delegate.
            return GetImageProvider()(string.Empty, string.Empty, grayCheckEdit.Checked, false);
        }

        /// <summary>
        /// Solver vorbereiten
        /// </summary>
        /// <param name="solverBlaze"></param>
        private static void InitSolver(pribeniaSolverBlazeClass solverBlaze)
        {
            // Both message callbacks are empty, so solver messages are discarded. The solver uses
            // model type 4, consistent metric units, tolerance 1e-4, and one material.
            solverBlaze.createStructure();
            solverBlaze.setListMessageFunction(SetListMessageFunction);
            solverBlaze.setStatusMessageFunction(SetStatusMessageFunction);

            solverBlaze.setModelType(4);

            solverBlaze.setConsistentMetricUnits();
            solverBlaze.setTolerance(1.0e-4);

            List<pribeniaMaterialCli> materials = new List<pribeniaMaterialCli>();
            pribeniaMaterialCli material = new pribeniaMaterialCli();

            // Material id 1 is the only one defined.
            const int id = 1;
            material.setId(id);
            material.setProperties("", 2.1e11, 0.3, 7850);

            materials.Add(material);

            solverBlaze.setMaterials(materials);
        }

        /// <summary>
        /// Netz der Ankerplatte erstellen
        /// </summary>
        /// <param name="xend"></param>
        /// <param name="lstAnchors"></param>
        /// <param name="SearchRange"></param>
        /// <returns></returns>
        private ProfileMap CreateMesh(
            out double xend, out List<Vector2> lstAnchors, double SearchRange)
        {
            // Only the four right-angle rotations are accepted; any other value throws
            // ArgumentOutOfRangeException.
            ShapeBase profil = _Nachweise.Profil;
            Vector2[] x;
            int[] p;
            int[] q;
            Vector2[] y;
            short rotation;
            switch (_Nachweise.ProfilRotation)
            {
                case RotationAngle.RotationAngle.Deg0:
                    rotation = 0;
                    break;
                case RotationAngle.RotationAngle.Deg90:
                    rotation = 90;
                    break;
                case RotationAngle.RotationAngle.Deg180:
                    rotation = 180;
                    break;
                case RotationAngle.RotationAngle.Deg270:
                    rotation = 270;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            // xend comes back through the out parameter and becomes deltaD in CalcPlate as well as
            // the base of the mesh spacing.
            profil.GetTransformedProfile(out x, out p, out q, out y,
                out xend, rotation, _Nachweise.LoadingPoint);

            // Mesh
            ProfileMap mesh =
                    (_Nachweise.AnchorplateFigure == AnchorplateFigureKind.Circle || _Nachweise.AnchorplateFigure == AnchorplateFigureKind.Ring) ?
                    ProfileMap.CreateEllipse(_Nachweise.Anchorplate.X(), 2 * xend / SearchRange) :
                    (_Nachweise.AnchorplateFigure == AnchorplateFigureKind.Diamond ? ProfileMap.CreateDiamond(_Nachweise.Anchorplate, 2 * xend / SearchRange) :
                    ProfileMap.CreateRectangle(_Nachweise.Anchorplate, 2 * xend / SearchRange));
            // Mesh spacing is 2 * xend / SearchRange; for example, xend = 5 with SearchRange 1.5
            // gives 6.67. Circle and Ring plates use an ellipse sized by the plate's X only.
            mesh.SnapToGrid(_Nachweise.LoadingPoint);

            // The snapped anchor positions are returned in the order of AnchorPositions, so
            // CreateCaseLoad can index them by group.
            lstAnchors = _Nachweise.AnchorPositions.Select(mesh.SnapToGrid).ToList();

            if (x != null)
            {
                if (y != null)
                {
                    y.Select(mesh.SnapToGrid).ToList();
                }

                // The profile outline points are offset into mesh coordinates before Refine, and
                // FlagBoundaryCells uses them with the p and q index arrays.
                List<Vector2> a = x.Select(mesh.OffsetPoint).ToList();

                mesh.Refine(SearchRange);

                mesh.FlagBoundaryCells(a, p, q);
            }
            else if (profil is CircularProfile)
            {
                // Circular profiles use the y points instead; if x is null and the profile is not
                // circular, the mesh is neither refined nor flagged.
                List<Vector2> a = y.Select(mesh.OffsetPoint).ToList();

                mesh.Refine(SearchRange);

                mesh.FlagCellsAtPoints(a);
            }

            return mesh;
        }

        /// <summary>
        /// Abstütztung Ankerplatte
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="solverBlaze"></param>
        private void SetSupports(ProfileMap mesh, pribeniaSolverBlazeClass solverBlaze)
        {
            // Every active cell gets a support: the first gets "u, v" and all others "u". Every
            // solver id is the zero-based mesh index plus one, so nodes, shells, supports and
            // loads refer to the same entities.
            List<pribeniaSupportCli> supports = new List<pribeniaSupportCli>();
            bool bfirst = false;

            for (int i1 = 0; i1 < mesh.Cells().GetLength(0); i1++)
            {
                for (int i2 = 0;
                 i2 < mesh.Cells().GetLength(1);
                 i2++)
                {
                    if (mesh.Cells()[i1, i2].GetIsActive())
                    {
                        pribeniaSupportCli support1 = new pribeniaSupportCli();
                        support1.setId(mesh.Cells()[i1, i2].GetIndex() + 1);
                        if (bfirst)
                            support1.setSupportDOFs("u", 0, 0, 0, 0, 0, 0);
                        else
                        {
                            support1.setSupportDOFs("u, v", 0, 0, 0, 0, 0, 0);
                            bfirst = true;
                        }
                        supports.Add(support1);
                    }
                }
            }

            solverBlaze.setSupports(supports);
        }


        /// <summary>
        /// Shellelemente eintragen
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="solverBlaze"></param>
        private void SetShells(ProfileMap mesh, pribeniaSolverBlazeClass solverBlaze)
        {
            // Only marked quads become shell elements, with nodes in the order SW, SE, NE, NW.
            List<pribeniaShell4Cli> shell4s = new List<pribeniaShell4Cli>();

            //Create finite elements
            for (int i1 = 0;
                 i1 < mesh.Quads().GetLength(0);
                 i1++)
            {
                for (int i2 = 0;
                     i2 < mesh.Quads().GetLength(1);
                     i2++)
                {
                    Quad element = mesh.Quads()[i1, i2];

                    if (element.GetIsMarked())
                    {
                        pribeniaShell4Cli shell4 = new pribeniaShell4Cli();
                        shell4.setId(element.GetIndex() + 1);

                        shell4.setNodes(element.GetSouthWestVertex().GetIndex() + 1,
                        element.GetSouthEastVertex().GetIndex() + 1,
                        element.GetNorthEastVertex().GetIndex() + 1,
                        element.GetNorthWestVertex().GetIndex() + 1);

                        shell4.setProperties(1, 1, 0);

                        shell4s.Add(shell4);
                    }
                }
            }

            solverBlaze.setShell4s(shell4s);
        }

        /// <summary>
        /// Knoten eintragen
        /// </summary>
        /// <param name="mesh"></param>
        /// <param name="solverBlaze"></param>
        private void SetNodes(ProfileMap mesh, pribeniaSolverBlazeClass solverBlaze)
        {
            List<pribeniaNodeCli> nodes = new List<pribeniaNodeCli>();

            // create Nodes
            for (int i1 = 0;
             i1 < mesh.Cells().GetLength(0);
             i1++)
            {
                for (int i2 = 0;
                 i2 < mesh.Cells().GetLength(1);
                 i2++)
                {
                    Vertex node = mesh.Cells()[i1, i2];

                    // A vertex becomes a node only if it touches a marked quad, so every shell
                    // corner has a node and no node is left unconnected.
                    if (node.HasMarkedQuad())
                    {
                        pribeniaNodeCli node1 = new pribeniaNodeCli();
                        node1.setId(node.GetIndex() + 1);
                        // Mesh coordinates are scaled by 0.001, e.g. 150 becomes 0.15, with z
                        // fixed at 0.
                        node1.setCoordinates(
                            node.GetPosition().GetX() * 0.001,
                            node.GetPosition().GetY() * 0.001,
                            0);
                        nodes.Add(node1);
                    }
                } // for i2
            } // for i1

            solverBlaze.setNodes(nodes);
        }

        /// <summary>
        /// Lastfälle eintragen
        /// </summary>
        /// <param name="solverBlaze"></param>
        private void SetLoadCases(pribeniaSolverBlazeClass solverBlaze)
        {
            // create Load Cases
            List<pribeniaLoadCaseCli> loadCases = new List<pribeniaLoadCaseCli>();
            List<pribeniaLoadCombCli> loadCombinations = new List<pribeniaLoadCombCli>();

            int n = 0;

            // One load case "LCn" and one combination "NEDn" with factor 1 per design case, n
            // starting at 1; CreateCaseLoad enumerates the cases in the same order.
            foreach (AnchorDesignBase LC in GetProject().TextSource.EnumerateCases())
            {
                n++;

                pribeniaLoadCaseCli loadcase = new pribeniaLoadCaseCli();
                loadcase.setId(n);
                loadcase.setLoadCase("LC" + n.ToString(), "", true);
                loadCases.Add(loadcase);

                // add a load combination

                pribeniaLoadCombCli ned = new pribeniaLoadCombCli();
                // Clears the items before the single load case is added.
                ned.clearLoadCombItem();
                ned.setLoadComb("NED" + n.ToString(), false, true);
                ned.addLoadCombItem("LC" + n.ToString(), 1);
                loadCombinations.Add(ned);
            }

            solverBlaze.setLoadCases(loadCases);

            solverBlaze.setLoadCombinations(loadCombinations);
        }

        /// <summary>
        /// Kraft auf Knoten für Lastfall erhalten
        /// </summary>
        /// <param name="LC"></param>
        /// <param name="mesh"></param>
        /// <param name="lstAnchors"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        private pribeniaCaseLoadCli CreateCaseLoad(AnchorDesignBase LC, ProfileMap mesh, List<Vector2> lstAnchors, int n)
        {
            // Belastung - Design
            pribeniaCaseLoadCli loadCase1 = new pribeniaCaseLoadCli();

            // Each group puts its converted force, times 1000, as a nodal load in direction 2 on
            // the snapped anchor cell, and stores the same value in that cell's residual slot n;
            // lstAnchors needs an entry for every group index.
            for (int i = 0; i < LC.GroupCount; i++)
            {
                pribeniaNodalLoadCli nodalLoad1 = new pribeniaNodalLoadCli();
                nodalLoad1.setLoad(mesh.FindCell(lstAnchors[i]).GetIndex() + 1,
                 UnitConversions.PoundForceToNewtons((LC.Abstandsmontage_vorhanden ?
                    LC.Ze_Abstand :
                    LC.Spacings)[i], LC.UnitOutput) * 1000, 2);
                loadCase1.addNodalLoad(nodalLoad1);

                mesh.FindCell(lstAnchors[i]).GetResiduals()[n] =
                    UnitConversions.PoundForceToNewtons((LC.Abstandsmontage_vorhanden ?
                        LC.Ze_Abstand :
                        LC.Spacings)[i], LC.UnitOutput) * 1000;
            }

            // Bearing pressure is added only when LC.Sigb is negative.
            if (LC.Sigb < 0)
            {
                double[] sigmaP = LC.SigmaPunkt;
                if (mesh.Shape() == ProfileMap.RegionShape.Diamond)
                {
                    // For diamond plates, each new corner value averages two extrapolations from
                    // the neighbouring corners; equal inputs such as -5 everywhere remain -5.
                    double sigmap1 = 0.5 * (sigmaP[0] - (sigmaP[3] - sigmaP[0]) * 0.5) + 0.5 * (sigmaP[1] - (sigmaP[2] - sigmaP[1]) * 0.5);
                    double sigmap2 = 0.5 * (sigmaP[1] - (sigmaP[0] - sigmaP[1]) * 0.5) + 0.5 * (sigmaP[2] - (sigmaP[3] - sigmaP[2]) * 0.5);
                    double sigmap3 = 0.5 * (sigmaP[2] - (sigmaP[1] - sigmaP[2]) * 0.5) + 0.5 * (sigmaP[3] - (sigmaP[0] - sigmaP[3]) * 0.5);
                    double sigmap4 = 0.5 * (sigmaP[0] - (sigmaP[1] - sigmaP[0]) * 0.5) + 0.5 * (sigmaP[3] - (sigmaP[2] - sigmaP[3]) * 0.5);
                    sigmaP = new double[4];
                    sigmaP[0] = sigmap1;
                    sigmaP[1] = sigmap2;
                    sigmaP[2] = sigmap3;
                    sigmaP[3] = sigmap4;
                }

                // Each vertex inside the plate outline gets the pressure interpolated bilinearly
                // between the four SigmaPunkt values.
                for (int i1 = 0; i1 < mesh.Cells().GetLength(0); i1++)
                {
                    for (int i2 = 0;
                     i2 < mesh.Cells().GetLength(1);
                     i2++)
                    {
                        Vertex node = mesh.Cells()[i1, i2];
                        if (mesh.Shape() == ProfileMap.RegionShape.Circle)
                        {
                            // Ankerplatte rund
                            double R = _Nachweise.Anchorplate.X() / 2;
                            // Circle: vertices farther than R from the centre (R, R) are skipped.
                            double rad = Math.Sqrt(Math.Pow(R - node.GetPositionX(), 2) + Math.Pow(R - node.GetPositionY(), 2));
                            if (rad > R)
                                continue;
                        }
                        else if (mesh.Shape() == ProfileMap.RegionShape.Diamond)
                        {
                            // Ankerplatte rautenförmig
                            double MinYPos;
                            double MaxYPos;
                            // Diamond: on the left half, y must lie between X/2 - x and X/2 + x;
                            // for example, X = 200 and x = 40 allow y from 60 to 140, with the
                            // bounds mirrored on the right half.
                            if (node.GetPositionX() < _Nachweise.Anchorplate.X() / 2)
                            {
                                MinYPos = _Nachweise.Anchorplate.X() / 2 -
                                    node.GetPositionX();
                                MaxYPos = _Nachweise.Anchorplate.X() / 2 +
                                    node.GetPositionX();
                                if (node.GetPositionY() < MinYPos) continue;
                                if (node.GetPositionY() > MaxYPos) continue;
                            }
                            else
                            {
                                MinYPos = 0 +
                                    (node.GetPositionX() - _Nachweise.Anchorplate.X() / 2);
                                MaxYPos = _Nachweise.Anchorplate.X() -
                                    (node.GetPositionX() - _Nachweise.Anchorplate.X() / 2);
                                if (node.GetPositionY() < MinYPos) continue;
                                if (node.GetPositionY() > MaxYPos) continue;
                            }
                        }
                        // Example: plate 200 by 100, node (100, 50), SigmaPunkt [-4, -2, -6, -8]:
                        // sigmaoben is -6, sigmaunten is -4, and sigmares is -5.
                        double sigmaoben = sigmaP[3] + (sigmaP[0] - sigmaP[3]) * node.GetPositionY() /
                            _Nachweise.Anchorplate.Y();
                        double sigmaunten = sigmaP[2] + (sigmaP[1] - sigmaP[2]) * node.GetPositionY() /
                            _Nachweise.Anchorplate.Y();
                        double sigmares = sigmaoben + (sigmaunten - sigmaoben) * node.GetPositionX() /
                            _Nachweise.Anchorplate.X();
                        // add a normal load case
                        if (sigmares < 0)
                        {
                            // Only compressive (negative) values become loads; the residual holds
                            // the scaled stress times the cell's area and is also the applied
                            // nodal load.
                            pribeniaNodalLoadCli nodalLoad1 = new pribeniaNodalLoadCli();
                            node.GetResiduals()[n] = UnitConversions.ScaleMetricToUnit(sigmares, LC.UnitOutput) *
                                mesh.ComputeCellArea(node);
                            nodalLoad1.setLoad(node.GetIndex() + 1,
                                node.GetResiduals()[n], 2);
                            loadCase1.addNodalLoad(nodalLoad1);
                        }
                    } // for i2
                } // for i1
            }

            return loadCase1;
        }

        /// <summary>
        /// Plot Pressure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GrayCheckChanged(object sender, EventArgs e)
        {
            // Nothing can be drawn before a calculation has finished.
            if (GetImageProvider() == null)
                return;

            pictureBox1.Image = GetImageProvider()(string.Empty, string.Empty,
                        grayCheckEdit.Checked, true);
        }

        /// <summary>
        /// Export
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportClick(object sender, EventArgs e)
        {
            // The image is checked only after the save dialog closes, so the dialog still opens
            // when there is no plot.
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = StringTable.DecodeString(1022894);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (pictureBox1.Image == null)
                    return;

                // The extension comparison is exact, so any extension that does not match either
                // string is saved as PNG.
                string text = Path.GetExtension(dlg.FileName);
                ImageFormat imageFormat;
                if (text == StringTable.DecodeString(1022946))
                {
                    imageFormat = ImageFormat.Jpeg;
                }
                else if (text == StringTable.DecodeString(1022958))
                {
                    imageFormat = ImageFormat.Bmp;
                }
                else
                {
                    imageFormat = ImageFormat.Png;
                }
                pictureBox1.Image.Save(dlg.FileName, imageFormat);
            }
        }

        /// <summary>
        /// Clipboard
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClipboardClick(object sender, EventArgs e)
        {
            // Nothing is copied before a plot exists.
            if (pictureBox1.Image == null)
                return;

            Clipboard.SetImage(pictureBox1.Image);
        }

        /// <summary>
        /// Default-Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; the solvers are disposed by
            // ShowThicknessDialog.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(AnchorplateThicknessForm));
            layoutControl = new global::DevExpress.XtraLayout.LayoutControl();
            requiredThicknessLabel = new global::DevExpress.XtraEditors.LabelControl();
            thicknessComboBox = new global::DevExpress.XtraEditors.ImageComboBoxEdit();
            maxStressLabel = new global::DevExpress.XtraEditors.LabelControl();
            allowableStressLabel = new global::DevExpress.XtraEditors.LabelControl();
            clipboardButton = new global::DevExpress.XtraEditors.SimpleButton();
            imageCollection = new global::DevExpress.Utils.ImageCollection(components);
            exportButton = new global::DevExpress.XtraEditors.SimpleButton();
            okButton = new global::DevExpress.XtraEditors.SimpleButton();
            cancelButton = new global::DevExpress.XtraEditors.SimpleButton();
            grayCheckEdit = new global::DevExpress.XtraEditors.CheckEdit();
            pictureBox1 = new global::DevExpress.XtraEditors.PictureEdit();
            progressBar = new global::DevExpress.XtraEditors.ProgressBarControl();
            layoutRootGroup = new global::DevExpress.XtraLayout.LayoutControlGroup();
            plotGroup = new global::DevExpress.XtraLayout.LayoutControlGroup();
            pictureItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            resultGroup = new global::DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            grayCheckItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            cancelItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            okItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            exportItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            clipboardItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            allowableStressItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            maxStressItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            separator1 = new global::DevExpress.XtraLayout.SimpleSeparator();
            emptySpaceItem3 = new global::DevExpress.XtraLayout.EmptySpaceItem();
            progressItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            thicknessItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            requiredThicknessItem = new global::DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)layoutControl).BeginInit();
            layoutControl.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)thicknessComboBox.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)imageCollection).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)grayCheckEdit.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)pictureBox1.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutRootGroup).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)plotGroup).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)pictureItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)resultGroup).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)grayCheckItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)cancelItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)okItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)exportItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)clipboardItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)allowableStressItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)maxStressItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)separator1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)progressItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)thicknessItem).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)requiredThicknessItem).BeginInit();
            SuspendLayout();
            layoutControl.AllowCustomization = false;
            layoutControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            layoutControl.Appearance.Control.BackColor = global::System.Drawing.Color.FromArgb(235, 236, 239);
            layoutControl.Appearance.Control.Options.UseBackColor = true;
            layoutControl.Appearance.ControlFocused.BackColor = global::System.Drawing.Color.FromArgb(255, 181, 58);
            layoutControl.Appearance.ControlFocused.Options.UseBackColor = true;
            layoutControl.BackColor = global::System.Drawing.Color.Transparent;
            layoutControl.Controls.Add(requiredThicknessLabel);
            layoutControl.Controls.Add(thicknessComboBox);
            layoutControl.Controls.Add(maxStressLabel);
            layoutControl.Controls.Add(allowableStressLabel);
            layoutControl.Controls.Add(clipboardButton);
            layoutControl.Controls.Add(exportButton);
            layoutControl.Controls.Add(okButton);
            layoutControl.Controls.Add(cancelButton);
            layoutControl.Controls.Add(grayCheckEdit);
            layoutControl.Controls.Add(pictureBox1);
            layoutControl.Controls.Add(progressBar);
            layoutControl.Images = imageCollection;
            layoutControl.Location = new global::System.Drawing.Point(0, 0);
            layoutControl.Name = StringTable.DecodeString(1022970);
            layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(1151, 284, 250, 350);
            layoutControl.OptionsFocus.AllowFocusControlOnLabelClick = true;
            layoutControl.OptionsFocus.AllowFocusGroups = false;
            layoutControl.OptionsView.AllowHotTrack = true;
            layoutControl.OptionsView.HighlightFocusedItem = true;
            layoutControl.Root = layoutRootGroup;
            layoutControl.Size = new global::System.Drawing.Size(777, 420);
            layoutControl.TabIndex = 0;
            layoutControl.Text = StringTable.DecodeString(1023006);
            requiredThicknessLabel.AllowHtmlString = true;
            requiredThicknessLabel.Location = new global::System.Drawing.Point(744, 97);
            requiredThicknessLabel.Name = StringTable.DecodeString(1023038);
            requiredThicknessLabel.Size = new global::System.Drawing.Size(25, 16);
            requiredThicknessLabel.StyleController = layoutControl;
            requiredThicknessLabel.TabIndex = 18;
            requiredThicknessLabel.Text = StringTable.DecodeString(1023090);
            thicknessComboBox.Location = new global::System.Drawing.Point(693, 117);
            thicknessComboBox.Name = StringTable.DecodeString(1023166);
            thicknessComboBox.Properties.AllowFocused = false;
            thicknessComboBox.Properties.AllowHtmlDraw = global::DevExpress.Utils.DefaultBoolean.True;
            thicknessComboBox.Properties.Appearance.Options.UseTextOptions = true;
            thicknessComboBox.Properties.Appearance.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            thicknessComboBox.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            thicknessComboBox.Properties.AppearanceDropDown.TextOptions.HAlignment = global::DevExpress.Utils.HorzAlignment.Far;
            thicknessComboBox.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            thicknessComboBox.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new global::DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Combo)
            });
            thicknessComboBox.Properties.DropDownRows = 12;
            thicknessComboBox.Properties.HighlightedItemStyle = global::DevExpress.XtraEditors.HighlightStyle.Skinned;
            thicknessComboBox.Properties.NullText = StringTable.DecodeString(1023228);
            thicknessComboBox.Properties.PopupSizeable = true;
            thicknessComboBox.Size = new global::System.Drawing.Size(76, 18);
            thicknessComboBox.StyleController = layoutControl;
            thicknessComboBox.TabIndex = 0;
            thicknessComboBox.EditValueChanged += ThicknessChanged;
            maxStressLabel.AllowHtmlString = true;
            maxStressLabel.Location = new global::System.Drawing.Point(725, 77);
            maxStressLabel.Name = StringTable.DecodeString(1023236);
            maxStressLabel.Size = new global::System.Drawing.Size(44, 16);
            maxStressLabel.StyleController = layoutControl;
            maxStressLabel.TabIndex = 1;
            maxStressLabel.Text = StringTable.DecodeString(1023286);
            allowableStressLabel.AllowHtmlString = true;
            allowableStressLabel.Location = new global::System.Drawing.Point(725, 57);
            allowableStressLabel.Name = StringTable.DecodeString(1023372);
            allowableStressLabel.Size = new global::System.Drawing.Size(44, 16);
            allowableStressLabel.StyleController = layoutControl;
            allowableStressLabel.TabIndex = 1;
            allowableStressLabel.Text = StringTable.DecodeString(1023410);
            clipboardButton.ImageIndex = 6;
            clipboardButton.ImageList = imageCollection;
            clipboardButton.Location = new global::System.Drawing.Point(539, 196);
            clipboardButton.Name = StringTable.DecodeString(1023496);
            clipboardButton.Size = new global::System.Drawing.Size(230, 22);
            clipboardButton.StyleController = layoutControl;
            clipboardButton.TabIndex = 4;
            clipboardButton.Text = StringTable.DecodeString(1023552);
            clipboardButton.Click += ClipboardClick;
            imageCollection.ImageStream = (global::DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.DecodeString(1023628));
            imageCollection.Images.SetKeyName(0, StringTable.DecodeString(1023684));
            imageCollection.Images.SetKeyName(1, StringTable.DecodeString(1023708));
            imageCollection.Images.SetKeyName(2, StringTable.DecodeString(1023736));
            imageCollection.Images.SetKeyName(3, StringTable.DecodeString(1023760));
            imageCollection.Images.SetKeyName(4, StringTable.DecodeString(1023810));
            imageCollection.Images.SetKeyName(5, StringTable.DecodeString(1023832));
            imageCollection.Images.SetKeyName(6, StringTable.DecodeString(1023870));
            imageCollection.Images.SetKeyName(7, StringTable.DecodeString(1023912));
            imageCollection.Images.SetKeyName(8, StringTable.DecodeString(1023936));
            exportButton.ImageIndex = 7;
            exportButton.ImageList = imageCollection;
            exportButton.Location = new global::System.Drawing.Point(539, 170);
            exportButton.Name = StringTable.DecodeString(1023962);
            exportButton.Size = new global::System.Drawing.Size(230, 22);
            exportButton.StyleController = layoutControl;
            exportButton.TabIndex = 3;
            exportButton.Text = StringTable.DecodeString(1024004);
            exportButton.Click += ExportClick;
            okButton.AllowHtmlDraw = global::DevExpress.Utils.DefaultBoolean.True;
            okButton.DialogResult = DialogResult.OK;
            okButton.ImageIndex = 0;
            okButton.ImageList = imageCollection;
            okButton.Location = new global::System.Drawing.Point(539, 358);
            okButton.Name = StringTable.DecodeString(1024038);
            okButton.Size = new global::System.Drawing.Size(230, 22);
            okButton.StyleController = layoutControl;
            okButton.TabIndex = 5;
            okButton.Text = StringTable.DecodeString(1024070);
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.ImageIndex = 1;
            cancelButton.ImageList = imageCollection;
            cancelButton.Location = new global::System.Drawing.Point(539, 390);
            cancelButton.Name = StringTable.DecodeString(1024214);
            cancelButton.Size = new global::System.Drawing.Size(230, 22);
            cancelButton.StyleController = layoutControl;
            cancelButton.TabIndex = 6;
            cancelButton.Text = StringTable.DecodeString(1024254);
            grayCheckEdit.Location = new global::System.Drawing.Point(542, 147);
            grayCheckEdit.Name = StringTable.DecodeString(1024272);
            grayCheckEdit.Properties.AllowFocused = false;
            grayCheckEdit.Properties.Caption = StringTable.DecodeString(1024312);
            grayCheckEdit.Size = new global::System.Drawing.Size(227, 19);
            grayCheckEdit.StyleController = layoutControl;
            grayCheckEdit.TabIndex = 2;
            grayCheckEdit.CheckedChanged += GrayCheckChanged;
            pictureBox1.Location = new global::System.Drawing.Point(14, 35);
            pictureBox1.Name = StringTable.DecodeString(1024338);
            pictureBox1.Properties.AllowFocused = false;
            pictureBox1.Properties.ShowMenu = false;
            pictureBox1.Properties.SizeMode = global::DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureBox1.Size = new global::System.Drawing.Size(509, 377);
            pictureBox1.StyleController = layoutControl;
            pictureBox1.TabIndex = 1;
            progressBar.Location = new global::System.Drawing.Point(539, 35);
            progressBar.MinimumSize = new global::System.Drawing.Size(0, 18);
            progressBar.Name = StringTable.DecodeString(1024366);
            progressBar.Properties.Appearance.BackColor = global::System.Drawing.Color.Transparent;
            progressBar.Properties.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            progressBar.Properties.EndColor = global::System.Drawing.Color.DodgerBlue;
            progressBar.Properties.ShowTitle = true;
            progressBar.Properties.StartColor = global::System.Drawing.Color.PaleTurquoise;
            progressBar.Size = new global::System.Drawing.Size(230, 18);
            progressBar.StyleController = layoutControl;
            progressBar.TabIndex = 1;
            layoutRootGroup.AppearanceItemCaption.ForeColor = global::System.Drawing.Color.FromArgb(17, 99, 183);
            layoutRootGroup.AppearanceItemCaption.Options.UseForeColor = true;
            layoutRootGroup.CustomizationFormText = StringTable.DecodeString(1024422);
            layoutRootGroup.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            layoutRootGroup.GroupBordersVisible = false;
            layoutRootGroup.Items.AddRange(new BaseLayoutItem[2] { plotGroup, resultGroup });
            layoutRootGroup.Location = new global::System.Drawing.Point(0, 0);
            layoutRootGroup.Name = StringTable.DecodeString(1024464);
            layoutRootGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 0, 6, 0);
            layoutRootGroup.Size = new global::System.Drawing.Size(777, 420);
            layoutRootGroup.TextVisible = false;
            plotGroup.CaptionImage = (global::System.Drawing.Image)resources.GetObject(StringTable.DecodeString(1024476));
            plotGroup.CaptionImageIndex = 3;
            plotGroup.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 0, 0);
            plotGroup.CustomizationFormText = StringTable.DecodeString(1024550);
            plotGroup.Items.AddRange(new BaseLayoutItem[1] { pictureItem });
            plotGroup.Location = new global::System.Drawing.Point(0, 0);
            plotGroup.Name = StringTable.DecodeString(1024592);
            plotGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            plotGroup.Size = new global::System.Drawing.Size(525, 414);
            plotGroup.Text = StringTable.DecodeString(1024640);
            pictureItem.AllowHotTrack = false;
            pictureItem.Control = pictureBox1;
            pictureItem.CustomizationFormText = StringTable.DecodeString(1024684);
            pictureItem.Location = new global::System.Drawing.Point(0, 0);
            pictureItem.Name = StringTable.DecodeString(1024724);
            pictureItem.Size = new global::System.Drawing.Size(513, 381);
            pictureItem.TextSize = new global::System.Drawing.Size(0, 0);
            pictureItem.TextVisible = false;
            resultGroup.CaptionImage = (global::System.Drawing.Image)resources.GetObject(StringTable.DecodeString(1024764));
            resultGroup.CaptionImageIndex = 2;
            resultGroup.CaptionImagePadding = new DevExpress.XtraLayout.Utils.Padding(-5, 2, 0, 0);
            resultGroup.CustomizationFormText = StringTable.DecodeString(1024838);
            resultGroup.Items.AddRange(new BaseLayoutItem[14] { emptySpaceItem1, grayCheckItem, cancelItem, okItem, emptySpaceItem2, exportItem, clipboardItem, allowableStressItem, maxStressItem, separator1, emptySpaceItem3, progressItem, thicknessItem, requiredThicknessItem });
            resultGroup.Location = new global::System.Drawing.Point(525, 0);
            resultGroup.Name = StringTable.DecodeString(1024880);
            resultGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            resultGroup.Size = new global::System.Drawing.Size(246, 414);
            resultGroup.Text = StringTable.DecodeString(1024928);
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = StringTable.DecodeString(1024960);
            emptySpaceItem1.Location = new global::System.Drawing.Point(0, 187);
            emptySpaceItem1.MaxSize = new global::System.Drawing.Size(278, 0);
            emptySpaceItem1.MinSize = new global::System.Drawing.Size(10, 10);
            emptySpaceItem1.Name = StringTable.DecodeString(1024994);
            emptySpaceItem1.Size = new global::System.Drawing.Size(234, 136);
            emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            grayCheckItem.Control = grayCheckEdit;
            grayCheckItem.CustomizationFormText = StringTable.DecodeString(1025028);
            grayCheckItem.Location = new global::System.Drawing.Point(0, 112);
            grayCheckItem.Name = StringTable.DecodeString(1025068);
            grayCheckItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            grayCheckItem.Size = new global::System.Drawing.Size(234, 23);
            grayCheckItem.TextSize = new global::System.Drawing.Size(0, 0);
            grayCheckItem.TextVisible = false;
            cancelItem.AllowHotTrack = false;
            cancelItem.Control = cancelButton;
            cancelItem.CustomizationFormText = StringTable.DecodeString(1025108);
            cancelItem.Location = new global::System.Drawing.Point(0, 355);
            cancelItem.Name = StringTable.DecodeString(1025148);
            cancelItem.Size = new global::System.Drawing.Size(234, 26);
            cancelItem.TextSize = new global::System.Drawing.Size(0, 0);
            cancelItem.TextVisible = false;
            okItem.AllowHotTrack = false;
            okItem.Control = okButton;
            okItem.CustomizationFormText = StringTable.DecodeString(1025188);
            okItem.Location = new global::System.Drawing.Point(0, 323);
            okItem.Name = StringTable.DecodeString(1025228);
            okItem.Size = new global::System.Drawing.Size(234, 26);
            okItem.TextSize = new global::System.Drawing.Size(0, 0);
            okItem.TextVisible = false;
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.CustomizationFormText = StringTable.DecodeString(1025270);
            emptySpaceItem2.Location = new global::System.Drawing.Point(0, 349);
            emptySpaceItem2.MaxSize = new global::System.Drawing.Size(0, 6);
            emptySpaceItem2.MinSize = new global::System.Drawing.Size(10, 6);
            emptySpaceItem2.Name = StringTable.DecodeString(1025304);
            emptySpaceItem2.Size = new global::System.Drawing.Size(234, 6);
            emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
            exportItem.AllowHotTrack = false;
            exportItem.Control = exportButton;
            exportItem.CustomizationFormText = StringTable.DecodeString(1025338);
            exportItem.Location = new global::System.Drawing.Point(0, 135);
            exportItem.Name = StringTable.DecodeString(1025378);
            exportItem.Size = new global::System.Drawing.Size(234, 26);
            exportItem.TextSize = new global::System.Drawing.Size(0, 0);
            exportItem.TextVisible = false;
            clipboardItem.AllowHotTrack = false;
            clipboardItem.Control = clipboardButton;
            clipboardItem.CustomizationFormText = StringTable.DecodeString(1025418);
            clipboardItem.Location = new global::System.Drawing.Point(0, 161);
            clipboardItem.Name = StringTable.DecodeString(1025458);
            clipboardItem.Size = new global::System.Drawing.Size(234, 26);
            clipboardItem.TextSize = new global::System.Drawing.Size(0, 0);
            clipboardItem.TextVisible = false;
            allowableStressItem.AllowHotTrack = false;
            allowableStressItem.AllowHtmlStringInCaption = true;
            allowableStressItem.Control = allowableStressLabel;
            allowableStressItem.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleRight;
            allowableStressItem.CustomizationFormText = StringTable.DecodeString(1025498);
            allowableStressItem.ImageIndex = 3;
            allowableStressItem.Location = new global::System.Drawing.Point(0, 22);
            allowableStressItem.Name = StringTable.DecodeString(1025514);
            allowableStressItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            allowableStressItem.Size = new global::System.Drawing.Size(234, 20);
            allowableStressItem.Text = StringTable.DecodeString(1025562);
            allowableStressItem.TextSize = new global::System.Drawing.Size(148, 16);
            maxStressItem.AllowHotTrack = false;
            maxStressItem.Control = maxStressLabel;
            maxStressItem.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleRight;
            maxStressItem.CustomizationFormText = StringTable.DecodeString(1025578);
            maxStressItem.ImageIndex = 5;
            maxStressItem.Location = new global::System.Drawing.Point(0, 42);
            maxStressItem.Name = StringTable.DecodeString(1025618);
            maxStressItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            maxStressItem.Size = new global::System.Drawing.Size(234, 20);
            maxStressItem.Text = StringTable.DecodeString(1025678);
            maxStressItem.TextSize = new global::System.Drawing.Size(148, 16);
            separator1.AllowHotTrack = false;
            separator1.CustomizationFormText = StringTable.DecodeString(1025718);
            separator1.Location = new global::System.Drawing.Point(0, 104);
            separator1.Name = StringTable.DecodeString(1025754);
            separator1.Size = new global::System.Drawing.Size(234, 2);
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.CustomizationFormText = StringTable.DecodeString(1025790);
            emptySpaceItem3.Location = new global::System.Drawing.Point(0, 106);
            emptySpaceItem3.MaxSize = new global::System.Drawing.Size(0, 6);
            emptySpaceItem3.MinSize = new global::System.Drawing.Size(10, 6);
            emptySpaceItem3.Name = StringTable.DecodeString(1025824);
            emptySpaceItem3.Size = new global::System.Drawing.Size(234, 6);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new global::System.Drawing.Size(0, 0);
            progressItem.AllowHotTrack = false;
            progressItem.Control = progressBar;
            progressItem.CustomizationFormText = StringTable.DecodeString(1025858);
            progressItem.Location = new global::System.Drawing.Point(0, 0);
            progressItem.Name = StringTable.DecodeString(1025932);
            progressItem.Size = new global::System.Drawing.Size(234, 22);
            progressItem.TextSize = new global::System.Drawing.Size(0, 0);
            progressItem.TextVisible = false;
            thicknessItem.Control = thicknessComboBox;
            thicknessItem.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleRight;
            thicknessItem.ImageIndex = 8;
            thicknessItem.Location = new global::System.Drawing.Point(0, 82);
            thicknessItem.Name = StringTable.DecodeString(1026006);
            thicknessItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            thicknessItem.Size = new global::System.Drawing.Size(234, 22);
            thicknessItem.Text = StringTable.DecodeString(1026088);
            thicknessItem.TextSize = new global::System.Drawing.Size(148, 16);
            requiredThicknessItem.AllowHotTrack = false;
            requiredThicknessItem.Control = requiredThicknessLabel;
            requiredThicknessItem.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleRight;
            requiredThicknessItem.ImageIndex = 4;
            requiredThicknessItem.Location = new global::System.Drawing.Point(0, 62);
            requiredThicknessItem.Name = StringTable.DecodeString(1026140);
            requiredThicknessItem.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            requiredThicknessItem.Size = new global::System.Drawing.Size(234, 20);
            requiredThicknessItem.Text = StringTable.DecodeString(1026202);
            requiredThicknessItem.TextSize = new global::System.Drawing.Size(148, 16);
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new global::System.Drawing.Size(783, 427);
            base.Controls.Add(layoutControl);
            base.Icon = (global::System.Drawing.Icon)resources.GetObject(StringTable.DecodeString(1026260));
            base.MinimizeBox = false;
            this.MinimumSize = new global::System.Drawing.Size(500, 300);
            base.Name = StringTable.DecodeString(1026284);
            base.SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Show;
            base.StartPosition = FormStartPosition.CenterParent;
            Text = StringTable.DecodeString(1026310);
            ((global::System.ComponentModel.ISupportInitialize)layoutControl).EndInit();
            layoutControl.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)thicknessComboBox.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)imageCollection).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)grayCheckEdit.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)pictureBox1.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)layoutRootGroup).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)plotGroup).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)pictureItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)resultGroup).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)grayCheckItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)cancelItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)okItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)exportItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)clipboardItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)allowableStressItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)maxStressItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)separator1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)progressItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)thicknessItem).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)requiredThicknessItem).EndInit();
            ResumeLayout(false);
        }
    }
}
