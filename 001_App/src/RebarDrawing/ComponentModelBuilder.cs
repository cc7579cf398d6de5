/*
 * Holds the state and setup for one partial piece of a WorkUnit subclass. Four get/set pairs wrap
 * the layout, counter block, display style and design objects; the other methods of the class read
 * them. Many fields hold meshes, solids, dimensions, labels, points and colors, each with its
 * initial value. The constructor stores the four injected objects, takes two colors from the
 * style, and writes a fixed set of values into the counter block. Setters must run before their
 * getters are used, because each getter returns its field as is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;

using DrawingSettings;
using Metrics;
using RebarDesign2;

namespace RebarDrawing
{
   using Mesh = devDept.Eyeshot.Entities.Mesh;
   internal partial class ComponentModelBuilder : WorkUnit
   {
      #region Data Members

      /// <summary>
      /// The accessor pairs read and write the backing fields directly with no checks, so a null
      /// passed to a setter comes back unchanged from the getter.
      /// </summary>
      public ViewportLayout GetLayout()
      {
         return this.layout;
      }

      public void SetLayout(ViewportLayout value)
      {
         this.layout = value;
      }

      public CounterBlock GetScene()
      {
         return this.scene;
      }

      public void SetScene(CounterBlock value)
      {
         this.scene = value;
      }

      public DrawingStyle GetDisplayStyle()
      {
         return this.displayStyle;
      }

      public void SetDisplayStyle(DrawingStyle value)
      {
         this.displayStyle = value;
      }

      public IRebarDesign GetProject()
      {
         return this.project;
      }

      public void SetProject(IRebarDesign value)
      {
         this.project = value;
      }

      private ViewportLayout layout;

      private CounterBlock scene;

      private DrawingStyle displayStyle;

      private IRebarDesign project;

      /// <summary>
      /// The scene size is fixed at 1000 by 3000, a 1:3 width-to-height ratio.
      /// </summary>
      private const double SceneWidth = 1000d;
      private const double SceneHeight = 3000d;
      /// <summary>
      /// stepZero has no initializer and starts at the int default 0, which continues the run
      /// stepOne to stepEight (1 to 8).
      /// </summary>
      private int stepZero;
      private int labelSize = 12;
      private int stepOne = 1;
      private int stepTwo = 2;
      private int stepThree = 3;
      private int stepFour = 4;
      private int stepFive = 5;
      private int stepSix = 6;
      private int stepSeven = 7;
      private int stepEight = 8;
      /// <summary>
      /// Both fonts are static and have no initializer, so they are null until assigned, and a
      /// later assignment is shared by every instance.
      /// </summary>
      private static Font LabelFont;
      private static Font SubtitleFont;
      private Color labelColor = Color.Black;
      private Color dimensionColor = Color.Black;
      private Mesh frontMesh;
      private Mesh topMesh;
      private Mesh RebarBendMesh;
      private Mesh HookCone;
      private Mesh EndDiscMesh;
      private Mesh leftMesh;
      private Mesh rightMesh;
      private Mesh gearMesh;
      private Mesh shaftMesh;
      private Mesh hubMesh;
      private Mesh housingMesh;
      private Line DimensionLine;
      private Line axisLine;
      private Line pathLine;
      private Solid baseSolid;
      private Solid bodySolid;
      private Solid flangeSolid;
      private Solid boltSolid;
      private Solid nutSolid;
      private Solid washerSolid;
      private Solid sleeveSolid;
      private Solid edgeSolid;
      private Solid bottomCutSolid;
      private Solid bracketSolid;
      private Solid railSolid;
      private Solid capSolid;
      private Solid plateSolid;
      private Solid ribSolid;
      private Solid coverSolid;
      private Solid pinSolid;
      private Solid spacerSolid;
      private Solid frameSolid;
      private Solid leverSolid;
      private Solid wheelSolid;
      private Solid axleSolid;
      private Solid shellSolid;
      private Solid tubeSolid;
      private Solid hingeSolid;
      private Solid knobSolid;
      private Solid springSolid;
      private Solid clampSolid;
      private Point3D BestandHalfExtents;
      private Point3D NeuHalfExtents;
      /// <summary>
      /// The four mesh lists start empty rather than null, so items can be added without a null
      /// check; the IList&lt;Point3D&gt; fields below have no initializer and stay null until
      /// assigned.
      /// </summary>
      private List<Mesh> frontMeshes = new List<Mesh>();
      private List<Mesh> topMeshes = new List<Mesh>();
      private List<Mesh> sideMeshes = new List<Mesh>();
      private List<Mesh> extraMeshes = new List<Mesh>();
      private Point3D originPoint;
      private Point3D startPoint;
      private Point3D endPoint;
      private Point3D centerPoint;
      private Point3D anchorPoint;
      private Point3D targetPoint;
      private Point3D offsetPoint;
      private Point3D cornerPoint;
      private IList<Point3D> frontPoints;
      private IList<Point3D> topPoints;
      private IList<Point3D> sidePoints;
      private IList<Point3D> dimensionPoints;
      private IList<Point3D> guidePoints;
      private IList<Point3D> measurePoints;
      private IList<Point3D> labelPoints;
      private IList<Point3D> leaderPoints;
      private Random random = new Random();
      private const double DefaultScale = 35.1;
      /// <summary>
      /// With no access modifier this field is private, and it starts at 0 rather than at
      /// DefaultScale.
      /// </summary>
      double currentScale;
      private const int MaxRetries = 7;
      private const int RetryDelay = 4;
      private int indexA;
      private int RebarGroupIndex;
      private int indexC;
      private int gridDivisions = 10;
      private Solid mainSolid;
      private Solid auxSolid;
      private Solid secondarySolid;
      private Solid tertiarySolid;
      private Solid profileSolid;
      private Solid sectionSolid;
      private Solid[] solidArrayA;
      private Solid[] solidArrayB;
      private string titleText = Resources2.StringTable.DecodeString(1008994);
      private string noteText = Resources2.StringTable.DecodeString(1009028);
      private string unitText = Resources2.StringTable.DecodeString(1009060);
      private string scaleText = Resources2.StringTable.DecodeString(1009106);
      private string authorText = Resources2.StringTable.DecodeString(1009146);
      /// <summary>
      /// Color fields with no initializer hold default(Color), which equals Color.Empty, not black.
      /// </summary>
      private Color frontColor;
      private Color textColor;
      /// <summary>
      /// RebarColor and LabelColor get their values in the constructor from the display style;
      /// LabelColor is a separate field from labelColor, which is always initialized to black,
      /// because C# names are case-sensitive.
      /// </summary>
      private Color RebarColor;
      private Color LabelColor;
      private Color borderColor;
      /// <summary>
      /// The three-argument FromArgb overload sets alpha to 255, so these three colors are opaque
      /// mid-gray (192, 192, 192).
      /// </summary>
      private Color gridColor = Color.FromArgb(192, 192, 192);
      private Color dimColor = Color.FromArgb(192, 192, 192);
      private Color leaderColor = Color.FromArgb(192, 192, 192);
      private LinearDim widthDim;
      private LinearDim heightDim;
      private LinearDim depthDim;
      private LinearDim holeDim;
      private LinearDim chamferDim;
      private LinearDim lengthDim;
      private LinearDim spacingDim;
      private LinearDim angleDim;
      private LinearDim offsetDim;
      private bool showGrid;
      private float lineWeight = 1.25f;
      private double arrowScale = 30;
      private double textHeight = 100;
      private double textWidth = 70;
      private string fontName = Resources2.StringTable.DecodeString(1009170);
      private arrowheadType arrowStyle = (arrowheadType)2;
      private TextOnly RightLabel;
      private TextOnly LeftLabel;
      private TextOnly BottomLabel;
      private TextOnly LowerLabel;
      private TextOnly TopLabel;
      private TextOnly FrontLabel;
      private Point3D StartPoint;
      private Point3D EndPoint;
      private Point3D LowerPoint;
      private Point3D UpperPoint;
      private Point3D BottomPoint;
      private Point3D TopPoint;
      private double ScaleFactor = 250;
      private double frontHeight = 250;
      private double sideWidth = 450;
      private double sideHeight = 300;
      private double topWidth = 600;
      private double topHeight = 600;
      private double BendRadius = 10.8;
      private double LabelOffset = 150;
      private double ConeBaseRadius = 22.5;
      private double ConeHeight = 46.5;
      private int ConeSegments = 390;
      private double tolerance = 0.1;
      private double ArcRadius = 120;
      private double borderHeight = 200;
      private Bitmap LabelImage;
      private string logoName = Resources2.StringTable.DecodeString(1009180);
      /// <summary>
      /// Unlike the other Point3D fields, these two start as new Point3D objects instead of null.
      /// </summary>
      private Point3D LeaderPoint = new Point3D();
      private Point3D viewTarget = new Point3D();
      private LeaderAndImage mainLeader;
      private LeaderAndImage noteLeader;
      private LeaderAndImage LeaderLabel;
      private Block titleBlock;
      private Point3D blockOrigin;
      private Point3D blockScale;
      private Point3D blockRotation;
      #endregion

      /// <summary>
      /// The counters argument is passed by ref, but only its value at call time is stored through
      /// SetScene. If the caller later reassigns its variable, this instance does not see the
      /// change.
      /// </summary>
      public ComponentModelBuilder(IRebarDesign designProject, bool gridVisible, arrowheadType arrowType, ViewportLayout viewportLayout, ref CounterBlock counters, DrawingStyle style)
      {
         // The style must be stored before the two color reads below, and the counter block before
         // the GetScene calls. Each of those getters only returns the field its setter has just
         // written.
         SetLayout(viewportLayout);
         SetProject(designProject);
         showGrid = gridVisible;
         SetDisplayStyle(style);
         // The highlight color becomes RebarColor and the style's grid color becomes LabelColor.
         // These are copied once here, so a later SetDisplayStyle call leaves both colors
         // unchanged.
         RebarColor = GetDisplayStyle().GetHighlightColor();
         LabelColor = GetDisplayStyle().GetGridColor();
         SetScene(counters);
         // Thirty setters in a row, from SetTimeout through SetMargin, each receive -1 on the same
         // counter block.
         GetScene().SetTimeout(-1);
         GetScene().SetRetries(-1);
         GetScene().SetBufferSize(-1);
         GetScene().SetLevel(-1);
         GetScene().SetOffset(-1);
         GetScene().SetPort(-1);
         GetScene().SetMaxConnections(-1);
         GetScene().SetPriority(-1);
         GetScene().SetThreshold(-1);
         GetScene().SetCapacity(-1);
         GetScene().SetDelay(-1);
         GetScene().SetInterval(-1);
         GetScene().SetLimit(-1);
         GetScene().SetQuota(-1);
         GetScene().SetWeight(-1);
         GetScene().SetRatio(-1);
         GetScene().SetDepth(-1);
         GetScene().SetWindow(-1);
         GetScene().SetPadding(-1);
         GetScene().SetRank(-1);
         GetScene().SetTier(-1);
         GetScene().SetScore(-1);
         GetScene().SetBudget(-1);
         GetScene().SetCycle(-1);
         GetScene().SetPhase(-1);
         GetScene().SetGeneration(-1);
         GetScene().SetEpoch(-1);
         GetScene().SetRevision(-1);
         GetScene().SetSegment(-1);
         GetScene().SetMargin(-1);
         // Seven setters get fixed positive values in pairs and a triple: 10000/10001, 20000/20001
         // and 30001/30002/30003.
         GetScene().SetBatch(10000);
         GetScene().SetChunk(10001);
         GetScene().SetSequence(20000);
         GetScene().SetIndex(20001);
         GetScene().SetMode(30001);
         GetScene().SetFlags(30002);
         GetScene().SetChannel(30003);
         // The last three setters go back to -1.
         GetScene().SetLane(-1);
         GetScene().SetBucket(-1);
         GetScene().SetShard(-1);
      }
   }
}
