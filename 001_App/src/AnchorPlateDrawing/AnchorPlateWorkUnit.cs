/*
 * Builds the state for drawing the anchor plate as a 3D model and derives anchor and point
 * positions from the injected anchor plate design. The public properties take the viewport, the
 * design, the output slot store, the view style and the load settings. The many private fields
 * hold the geometry, labels and styling used elsewhere in the class. BuildPointSeries reads the
 * shared random generator and the spacing and jitter fields, so these must be set before it is
 * called. The anchor helpers read Settings directly, so Settings must be assigned before any of
 * them runs.
 */
using System;
using System.Collections.Generic;
using CameraAlignedTexts;
using LoadViewing;
using devDept.Eyeshot.Entities;
using Storage.Slots;
using AnchorDesign8;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using Profiles.Geometry;
using Rendering;
using ModelViewer;

namespace AnchorPlateDrawing 
{
    using Mesh = devDept.Eyeshot.Entities.Mesh;
    using Text = devDept.Eyeshot.Entities.Text;
    /// <summary>
    /// Diese Klasse regelt die Erstellung des 3D-Modells der Ankerplatte.
    /// </summary>
    internal partial class AnchorPlateWorkUnit : WorkUnit
    {
        #region Properties

        private ViewportLayout viewportLayout; /// die 3D-Umgebung wird der Klasse übergeben
        public ViewportLayout ViewportLayout { get { return viewportLayout; } set { viewportLayout = value; } }

        private AnchorPlateDesign settings; /// die Bemessung der Ankerplatte wird der Klasse übergeben
        /// <summary>
        /// The setter does no check and accepts null. The anchor coordinate helpers below
        /// dereference Settings without a guard, so calling them before a design is assigned throws
        /// a NullReferenceException.
        /// </summary>
        public AnchorPlateDesign Settings { get { return settings; } set { settings = value; } }

        private SlotStore model; /// die Ausgabeelemente der Nachweise der Ankerplatte werden der Klasse übergeben
        public SlotStore Model { get { return model; } set { model = value; } }

        private ViewStyle printSettings; /// die Darstellungseinstellungen werden der Klasse übergeben
        public ViewStyle PrintSettings { get { return printSettings; } set { printSettings = value; } }

        private ViewportControl.LoadSettings exportOptions; /// die Ladeeinstellungen werden der Klasse übergeben
        public ViewportControl.LoadSettings ExportOptions { get { return exportOptions; } set { exportOptions = value; } }

        /// <summary>
        /// This private wrapper reads and writes the selectionState field declared further down. It
        /// has no logic of its own.
        /// </summary>
        private ILoadViewSettings SelectionState { get { return selectionState; } set { selectionState = value; } }

        #endregion

        #region Private Referenzen

        /// Diese Attribute/Referenzen wurden für die Erstellung der Ankerdarstellung im 3D-Modell notwendig.

        private const double PlateWidth = 250d;
        private const double PlateHeight = 130d;
        private int rowCount;
        private int columnCount;

        private Point3D originPoint;
        private Point3D cornerPoint;
        private Point3D centerPoint;
        private Point3D anchorOrigin;
        private Point3D anchorPointA;

        private Point3D anchorPointB;
        private Point3D anchorPointC;
        private Point3D anchorPointD;
        private Point3D dimensionPoint;
        private Point3D labelPoint;

        private IList<Point3D> anchorPositions;
        private IList<Point3D> holePositionsX;
        private IList<Point3D> holePositionsY;
        private IList<Point3D> edgePoints;
        private IList<Point3D> gridPoints;
        private IList<Point3D> pointsLeft;
        private IList<Point3D> pointsRight;
        private IList<Point3D> pathPoints;

        /// <summary>
        /// BuildPointSeries calls this generator without a null check, so it must be created before
        /// the first call. Because it is shared, every call advances the same sequence, and
        /// repeated calls give different jitter.
        /// </summary>
        private Random random;
        private double spacingX;
        private double spacingY;
        /// <summary>
        /// Nominal step between neighbouring points in BuildPointSeries. It is the divisor for the
        /// segment count, so zero or a value that yields NaN makes Convert.ToInt32 throw an
        /// OverflowException.
        /// </summary>
        private double spacing;
        private double jitter;
        /// <summary>
        /// Copied into maxOffset at the start of each BuildPointSeries call. It therefore sets how
        /// far intermediate points may stray sideways from the start point's line.
        /// </summary>
        private int baseIndex;
        private int count;
        /// <summary>
        /// Overwritten by every BuildPointSeries call and left holding the count computed by the
        /// last call. It is a side effect of that call, not an input.
        /// </summary>
        private int segmentCount;
        private int maxOffset;
        private int offsetRange;
        /// <summary>
        /// Half-width of the random change added to each step in BuildPointSeries. It must not be
        /// negative: Random.Next throws when the lower bound is greater than the upper bound. With
        /// 0 the call returns 0 and the steps are exact.
        /// </summary>
        private int stepJitter;

        private Solid baseSolid;
        private Solid anchorSolid;
        private Mesh plateMesh;
        private Mesh boltMesh;
        private Mesh washerMesh;
        private Mesh nutMesh;
        private Mesh hatchMesh;
        private Mesh sleeveMesh;
        private Mesh rodMesh;
        private Mesh shadowMesh;
        private Mesh holeMeshA;
        private Mesh holeMeshB;
        private Mesh holeMeshC;
        private Mesh holeMeshD;
        private Mesh edgeMeshA;
        private Mesh edgeMeshB;
        private Mesh edgeMeshC;
        private Mesh edgeMeshD;
        private Mesh centerMesh;

        private CompositeCurve outlineCurve;
        private List<LeaderAndText> leaderTexts;
        private List<Mesh> meshesA;
        private List<Mesh> meshesB;
        private List<Mesh> meshesC;
        private List<Mesh> meshesD;
        private List<Mesh> meshesE;
        private List<Mesh> meshesF;
        private List<Mesh> meshesG;
        private List<Mesh> meshesH;
        private List<CompositeCurve> outlineCurves;
        private List<Solid> solidsA;
        private List<Solid> solidsB;
        private List<Solid> solidsC;

        private Mesh meshA;
        private Mesh meshB;
        private Mesh meshC;
        private Mesh meshD;

        private Line lineA;
        private Line lineB;
        private Line lineC;
        private Line lineD;
        private Line lineE;
        private Line lineF;
        private Line lineG;
        private Line lineH;
        private Line lineI;
        private Line lineJ;
        private Line lineK;
        private Line lineL;
        private Circle centerCircle;
        private LinearDim dimensionA;
        private LinearDim dimensionB;
        private LinearDim dimensionC;
        private LinearDim dimensionD;
        private LinearDim dimensionE;
        private LinearDim dimensionF;
        private LinearDim dimensionG;
        private LinearDim dimensionH;
        private LinearDim dimensionI;
        private LinearDim dimensionJ;
        private LinearDim dimensionK;
        private LinearDim dimensionL;
        private LinearDim dimensionM;
        private LinearDim dimensionN;
        private LinearDim dimensionO;
        private LinearDim dimensionP;
        private LinearDim dimensionQ;
        private LinearDim dimensionR;
        private LinearDim dimensionS;
        private LinearDim dimensionT;
        private LinearDim dimensionU;
        private LinearDim dimensionV;
        private TextOnly topNoteText;
        private TextOnly sideNoteText;
        private TextOnly bottomNoteText;
        private TextOnly footNoteText;
        private TextOnly titleText;
        private LeaderAndText leaderA;
        private LeaderAndText leaderB;
        private LeaderAndText leaderC;
        private LeaderAndText leaderD;
        private LeaderAndText leaderE;
        private LeaderAndText leaderF;
        private LeaderAndText leaderG;
        private LeaderAndText leaderH;
        private LeaderAndText leaderI;
        private LeaderAndText leaderJ;
        private LeaderAndText leaderK;
        private LeaderAndImage imageLeaderA;
        private LeaderAndImage imageLeaderB;
        private LeaderAndImage imageLeaderC;
        private LeaderAndImage imageLeaderD;
        private LeaderAndImage imageLeaderE;
        private LeaderAndImage imageLeaderF;
        private CameraAlignedText styleA;
        private CameraAlignedText styleB;
        private CameraAlignedText styleC;
        private CameraAlignedText styleD;
        private CameraAlignedText styleE;
        private CameraAlignedText styleF;

        private Line guideLineA;
        private Line guideLineB;
        private Line guideLineC;
        private Line guideLineD;
        private Line guideLineE;
        private Line guideLineF;

        Bitmap logoBitmap;
        string titleString;
        Text textA;
        Text textB;
        Text textC;
        Picture pictureA;
        Picture pictureB;
        Picture pictureC;
        Picture pictureD;
        Picture pictureE;
        Picture pictureF;
        Picture pictureG;
        Picture pictureH;
        Picture pictureI;

        private LeaderAndText noteLeaderA;
        private LeaderAndText noteLeaderB;
        private LeaderAndText noteLeaderC;
        private LeaderAndText noteLeaderD;
        private LeaderAndText noteLeaderE;
        private LeaderAndText noteLeaderF;
        private LeaderAndText noteLeaderG;
        private LeaderAndText noteLeaderH;
        private LeaderAndText noteLeaderI;
        private LeaderAndText noteLeaderJ;
        private LeaderAndText noteLeaderK;

        // 3D-Symbole
        private bool isDrawn;
        private double baseOffsetX;
        private double gapB;
        private double gapC;
        private string unitText;
        private string fontNameText;
        private string fileNameText;
        private string revisionText;
        private string authorText;
        /// <summary>
        /// Being internal and constant, this marker text is shared with any code in the same
        /// assembly that compares against it.
        /// </summary>
        internal const string FemMarker = "FEM";
        private string noteTextA;
        private string noteTextB;
        private string noteTextC;

        private Color colorA;
        private Color colorB;
        private Color colorC;
        private Color colorD;
        private Color colorE;
        private Color colorF;
        private Color colorG;
        private Color colorH;
        private Color colorI;
        private Color colorJ;
        private Color colorK;
        private Font fontA;
        private Font fontB;
        private Font fontC;
        private Color colorL;
        private Color colorM;
        private double scaleA;
        private double scaleB;
        private double scaleC;
        private double scaleD;
        private double scaleE;
        private double scaleF;
        private double scaleG;
        private string scaleText;
        private double offsetA;
        private double offsetB;
        private double offsetC;
        private double offsetD;
        private double offsetE;
        private double offsetF;
        private double offsetG;
        private double offsetH;
        
        private int precisionA;
        private int precisionB;
        private int precisionC;
        private int precisionD;
        private int precisionE;
        private int precisionF;
        private int precisionG;
        private int precisionH;
        private int precisionI;
        private int precisionJ;
        private int precisionK;
        private int precisionL;
        private int precisionM;
        private int precisionN;
        private int precisionO;
        private int precisionP;
        private int sizeA;
        private int sizeB;

        private arrowheadType arrowheadStyle;

        private ILoadViewSettings selectionState;
        
        private double arrowWidth;
        private double arrowLength;

        /// <summary>
        /// The arrow constants act as bit flags. ArrowBoth equals ArrowStart and ArrowEnd combined
        /// (1 | 2 = 3), and ArrowNone means neither end.
        /// </summary>
        private const int ArrowNone = 0;
        private const int ArrowStart = 1;
        private const int ArrowEnd = 2;
        private const int ArrowBoth = 3;
        private double marginA;
        private double edgeOffset;
        private double bottomOffset;
        private double marginD;
        
        private Vector2 layerA;
        private Vector2 layerB;
        private Vector2 layerC;
        private Vector2 layerD;
        private Vector2 layerE;
        private Vector2 layerF;
        private Vector2 layerG;
        private Vector2 layerH;

        private float lineWeight;
        private double arrowheadSize;
        private string revisionCode;

        #endregion

        #region Methoden

        /// <summary>
        /// Erzeugt eine Punktreihe zwischen zwei Punkten mit zufälligen Abweichungen.
        /// </summary>
        private IList<Point3D> BuildPointSeries(Point3D a, Point3D b, PointSpacingMode c)
        {
            // The sideways limit is refreshed from baseIndex on every call, so a change to
            // baseIndex takes effect on the next series without further setup.
            maxOffset = baseIndex;
            double x, y;
            IList<Point3D> punkteZw = new List<Point3D>();
            punkteZw.Clear();
            // The start point is always the first element and b is always the last, so the result
            // has at least two points even when no intermediate point is produced.
            punkteZw.Add(a);
            switch (c)
            { 
                case PointSpacingMode.IncreasingX: 
                    // Example: with a.X = 0, b.X = 100 and spacing = 20, truncation gives 5
                    // segments. The loop runs 4 times and adds points near X = 20, 40, 60 and 80,
                    // so the list holds 6 points including a and b. If b lies on the wrong side of
                    // a, the count is zero or negative and no intermediate point is added.
                    segmentCount = Convert.ToInt32(Math.Truncate((b.X - a.X) / spacing));
                    x = a.X;
                    for (int i = 0; i < segmentCount - 1; i++)
                    {
                        // The offset from Random.Next lies in the range -stepJitter to stepJitter
                        // - 1, because the upper bound is exclusive. X carries the previous
                        // point's offset, so the deviations add up along the series instead of
                        // being measured from an ideal grid.
                        x += spacing + random.Next(-stepJitter, stepJitter);
                        // Each intermediate point moves sideways by -maxOffset to maxOffset - 1
                        // from a.Y. It takes its height from b, not a.
                        punkteZw.Add(new Point3D(x, a.Y + random.Next(-maxOffset, maxOffset), b.Z)); // Z-Koordinate Höhe
                    }
                    break;
                case PointSpacingMode.DecreasingX: 
                    // The distance is measured as a.X - b.X here, so this case yields intermediate
                    // points only when b lies at a smaller X than a.
                    segmentCount = Convert.ToInt32(Math.Truncate((a.X - b.X) / spacing));
                    x = a.X;
                    for (int i = 0; i < segmentCount - 1; i++)
                    {
                        x = x - spacing + random.Next(-stepJitter, stepJitter);
                        punkteZw.Add(new Point3D(x, a.Y + random.Next(-maxOffset, maxOffset), b.Z)); // Z-Koordinate Höhe
                    }
                    break;
                case PointSpacingMode.IncreasingY: 
                    segmentCount = Convert.ToInt32(Math.Truncate((b.Y - a.Y) / spacing));
                    y = a.Y;
                    for (int i = 0; i < segmentCount - 1; i++)
                    {
                        y += spacing + random.Next(-stepJitter, stepJitter);
                        // Mirrors the X case with the axes swapped. The jitter accumulates along
                        // Y, while X varies independently around a.X for each point.
                        punkteZw.Add(new Point3D(a.X + random.Next(-maxOffset, maxOffset), y, b.Z)); // Z-Koordinate Höhe
                    }
                    break;
                case PointSpacingMode.DecreasingY: 
                    segmentCount = Convert.ToInt32(Math.Truncate((a.Y - b.Y) / spacing));
                    y = a.Y;
                    for (int i = 0; i < segmentCount - 1; i++)
                    {
                        y = y - spacing + random.Next(-stepJitter, stepJitter);
                        punkteZw.Add(new Point3D(a.X + random.Next(-maxOffset, maxOffset), y, b.Z)); // Z-Koordinate Höhe
                    }
                    break;
            }
            // The end point is appended unjittered. The last step from the final intermediate
            // point to b can therefore be shorter or longer than spacing.
            punkteZw.Add(b);
            return punkteZw;
        }

        /// <summary>
        /// Diese Funktionen liefern die Koordinaten für Abstandspunkte der Anker.
        /// </summary>
        /// <returns></returns>
        private Point3D AnchorStartPoint() 
        { 
            // Returns the first anchor's position measured from the plate corner where plate X and
            // Y are zero, at Z = 0. It uses the same X and Y values as AnchorCenterXPlus and
            // AnchorCenterYPlus, so the anchor group is centred on the plate and then shifted by
            // the eccentricity.
            return new Point3D(((Settings.Anchorplate.X() - Settings.RealSpacingsAllX) / 2) + Settings.EccentricityAnchors.GetX(), ((Settings.Anchorplate.Y() - Settings.RealSpacingsAllY) / 2) + Settings.EccentricityAnchors.GetY(), 0); 
        }

        /// <summary>
        /// Half of the plate length left over beside the anchor group, plus the eccentricity.
        /// Example: plate X = 300, total spacing 200 and eccentricity 10 give (300 - 200) / 2 + 10
        /// = 60 from one edge. The Minus variant gives 40 from the opposite edge, and 60 + 200 + 40
        /// = 300.
        /// </summary>
        private double AnchorCenterXPlus() { return ((Settings.Anchorplate.X() - Settings.RealSpacingsAllX) / 2) + Settings.EccentricityAnchors.GetX(); }
        /// <summary>
        /// With zero eccentricity the Plus and Minus values are equal, so both edge distances
        /// match.
        /// </summary>
        private double AnchorCenterXMinus() { return ((Settings.Anchorplate.X() - Settings.RealSpacingsAllX) / 2) - Settings.EccentricityAnchors.GetX(); }
        private double AnchorCenterYPlus() { return ((Settings.Anchorplate.Y() - Settings.RealSpacingsAllY) / 2) + Settings.EccentricityAnchors.GetY(); }
        private double AnchorCenterYMinus() { return ((Settings.Anchorplate.Y() - Settings.RealSpacingsAllY) / 2) - Settings.EccentricityAnchors.GetY(); }

        #endregion
    }
}
