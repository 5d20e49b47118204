
/*
 * Declares the ribbon's Home and Wireframe commands as nested classes, each of which adds nothing
 * to RibbonCommand except two fixed strings passed to its constructor. Group classes create one
 * instance of each of their commands in field initializers and return that same instance from
 * get-only properties. A group's commands therefore exist as soon as the group is constructed, and
 * no shown code ever replaces them. WireframeTab follows the same pattern one level up and owns
 * one instance of each of its groups. No shown member takes arguments or depends on call order, so
 * the string pairs are the only data, and each must be kept exactly as written.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        public partial class HomeTab
        {
            public partial class DisplayGroup
            {
                /// <summary>
                /// Returns the m_HideUnhide field as it is and has no setter, so every caller of
                /// this property gets the same object.
                /// </summary>
                public HideUnhideCommand HideUnhide
                {
                    get { return m_HideUnhide; }
                }

                /// <summary>
                /// Like every command class in this file, it only forwards two literals to the base
                /// constructor; the first string matches its neighbours and the second is what
                /// tells this command apart.
                /// </summary>
                public class HideUnhideCommand : RibbonCommand
                {
                    public HideUnhideCommand() : base("Dorriria", "OnHide") { }
                }

                /// <summary>
                /// Unlike HideUnhideCommand, this class and the three below it have no field or
                /// property in this part of DisplayGroup, so nothing here creates an instance of
                /// them.
                /// </summary>
                public class ArcCenterPointsCommand : RibbonCommand
                {
                    public ArcCenterPointsCommand() : base("Dorriria", "OnDisplayArcCenterPts") { }
                }

                public class EndpointsCommand : RibbonCommand
                {
                    public EndpointsCommand() : base("Dorriria", "OnDisplayEndpoints") { }
                }

                public class BlankCommand : RibbonCommand
                {
                    /// <summary>
                    /// The second strings in this group mix styles ("OnHide" next to
                    /// "blank_entities"). None can be derived from its class name, so each must be
                    /// copied character for character.
                    /// </summary>
                    public BlankCommand() : base("Dorriria", "blank_entities") { }
                }

                public class GeometryDisplayOptionsCommand : RibbonCommand
                {
                    /// <summary>
                    /// Both option commands in this file, this one and AddInPathOptionsCommand,
                    /// pass a second string ending in "Configuration" rather than "Options".
                    /// </summary>
                    public GeometryDisplayOptionsCommand() : base("Dorriria", "OnGeometryDisplayConfiguration") { }
                }
            }

            /// <summary>
            /// Holds fourteen analysis commands. The class is not partial, its fields are private,
            /// and the only code that reads them is the getters below. So once a group is
            /// constructed, each field keeps the object created by its initializer, and that object
            /// is never null.
            /// </summary>
            public class AnalyzeGroup
            {
                /// <summary>
                /// Fields are declared in a different order from the alphabetical properties below.
                /// Field and property are paired by name, so adding a command means adding a
                /// matching field, getter and class, not keeping the lists aligned by position.
                /// </summary>
                private AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeEntityCommand();
                private AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeDistanceCommand();
                private AnalyzeToolpathCommand m_AnalyzeToolpath = new AnalyzeToolpathCommand();
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private AngleCommand m_Angle = new AngleCommand();
                private ChainCommand m_Chain = new ChainCommand();
                private CheckSolidCommand m_CheckSolid = new CheckSolidCommand();
                private TwoDAreaCommand m_TwoDArea = new TwoDAreaCommand();
                private StatisticsCommand m_Statistics = new StatisticsCommand();
                private SurfaceToSurfaceCommand m_SurfaceToSurface = new SurfaceToSurfaceCommand();
                private CurveToSurfaceCommand m_CurveToSurface = new CurveToSurfaceCommand();
                private PointToSurfaceCommand m_PointToSurface = new PointToSurfaceCommand();
                private CurveToCurveCommand m_CurveToCurve = new CurveToCurveCommand();
                private PointToCurveCommand m_PointToCurve = new PointToCurveCommand();

                /// <summary>
                /// Empty on purpose: the field initializers above run before this body, so every
                /// command is already assigned when construction finishes.
                /// </summary>
                public AnalyzeGroup() { }

                /// <summary>
                /// Each getter returns its field directly. Two reads of the same property on one
                /// group return the same object, while two AnalyzeGroup instances each hold their
                /// own separate commands.
                /// </summary>
                public AnalyzeDistanceCommand AnalyzeDistance { get { return m_AnalyzeDistance; } }
                public AnalyzeEntityCommand AnalyzeEntity { get { return m_AnalyzeEntity; } }
                public AnalyzeToolpathCommand AnalyzeToolpath { get { return m_AnalyzeToolpath; } }
                public AngleCommand Angle { get { return m_Angle; } }
                public ChainCommand Chain { get { return m_Chain; } }
                public CheckSolidCommand CheckSolid { get { return m_CheckSolid; } }
                public CurveToCurveCommand CurveToCurve { get { return m_CurveToCurve; } }
                public CurveToSurfaceCommand CurveToSurface { get { return m_CurveToSurface; } }
                public DynamicCommand Dynamic { get { return m_Dynamic; } }
                public PointToCurveCommand PointToCurve { get { return m_PointToCurve; } }
                public PointToSurfaceCommand PointToSurface { get { return m_PointToSurface; } }
                public StatisticsCommand Statistics { get { return m_Statistics; } }
                public SurfaceToSurfaceCommand SurfaceToSurface { get { return m_SurfaceToSurface; } }
                public TwoDAreaCommand TwoDArea { get { return m_TwoDArea; } }

                public class AnalyzeEntityCommand : RibbonCommand
                {
                    public AnalyzeEntityCommand() : base("Dorriria", "AnalyzeStart") { }
                }

                public class AnalyzeDistanceCommand : RibbonCommand
                {
                    public AnalyzeDistanceCommand() : base("Dorriria", "AnalyzeBtwnPtStart") { }
                }

                /// <summary>
                /// Unlike most commands in this group, this second string has no "Start" suffix.
                /// Adding one for consistency would change the value passed to the base class.
                /// </summary>
                public class AnalyzeToolpathCommand : RibbonCommand
                {
                    public AnalyzeToolpathCommand() : base("Dorriria", "AnalyzeToolpath") { }
                }

                public class DynamicCommand : RibbonCommand
                {
                    public DynamicCommand() : base("Dorriria", "AnalyzeDynoStart") { }
                }

                public class AngleCommand : RibbonCommand
                {
                    public AngleCommand() : base("Dorriria", "AnalyzeAngleStart") { }
                }

                public class ChainCommand : RibbonCommand
                {
                    public ChainCommand() : base("Dorriria", "AnalyzeChainStart") { }
                }

                public class CheckSolidCommand : RibbonCommand
                {
                    public CheckSolidCommand() : base("Dorriria", "AnalyzeCheckSolidStart") { }
                }

                public class TwoDAreaCommand : RibbonCommand
                {
                    /// <summary>
                    /// A C# identifier cannot begin with a digit, so the class name spells out
                    /// "TwoD" while the string keeps "2d".
                    /// </summary>
                    public TwoDAreaCommand() : base("Dorriria", "Analyze2dAreaStart") { }
                }

                public class StatisticsCommand : RibbonCommand
                {
                    /// <summary>
                    /// This is the only analysis command whose second string is lower case with
                    /// underscores rather than starting with "Analyze" or ending in
                    /// "DeviationAnalysis".
                    /// </summary>
                    public StatisticsCommand() : base("Dorriria", "screen_statistics") { }
                }

                /// <summary>
                /// The five deviation commands share the form source + "To" + target +
                /// "DeviationAnalysis". "Surf" is abbreviated while "Curve" and "Point" are spelled
                /// out, so a new pairing needs its exact string rather than one assembled from the
                /// class name.
                /// </summary>
                public class SurfaceToSurfaceCommand : RibbonCommand
                {
                    public SurfaceToSurfaceCommand() : base("Dorriria", "SurfToSurfDeviationAnalysis") { }
                }

                public class CurveToSurfaceCommand : RibbonCommand
                {
                    public CurveToSurfaceCommand() : base("Dorriria", "CurveToSurfDeviationAnalysis") { }
                }

                public class PointToSurfaceCommand : RibbonCommand
                {
                    public PointToSurfaceCommand() : base("Dorriria", "PointToSurfDeviationAnalysis") { }
                }

                public class CurveToCurveCommand : RibbonCommand
                {
                    public CurveToCurveCommand() : base("Dorriria", "CurveToCurveDeviationAnalysis") { }
                }

                public class PointToCurveCommand : RibbonCommand
                {
                    public PointToCurveCommand() : base("Dorriria", "PointToCurveDeviationAnalysis") { }
                }
            }

            /// <summary>
            /// Holds four add-in commands, built by field initializers and returned through
            /// get-only getters like the other groups. Two of the four pass a first string other
            /// than "Dorriria": NETScriptEditorCommand and CommandFinderCommand.
            /// </summary>
            public class AddInsGroup
            {
                private RunDorririaAddInCommand m_RunDorririaAddIn = new RunDorririaAddInCommand();
                private NETScriptEditorCommand m_NETScriptEditor = new NETScriptEditorCommand();
                private CommandFinderCommand m_CommandFinder = new CommandFinderCommand();
                private AddInPathOptionsCommand m_AddInPathOptions = new AddInPathOptionsCommand();

                /// <summary>
                /// Empty because the four field initializers above do all the construction before
                /// this body runs.
                /// </summary>
                public AddInsGroup() { }

                /// <summary>
                /// The getters are listed alphabetically and the fields in a different order; each
                /// getter is matched to its field by name.
                /// </summary>
                public AddInPathOptionsCommand AddInPathOptions { get { return m_AddInPathOptions; } }
                public CommandFinderCommand CommandFinder { get { return m_CommandFinder; } }
                public NETScriptEditorCommand NETScriptEditor { get { return m_NETScriptEditor; } }
                public RunDorririaAddInCommand RunDorririaAddIn { get { return m_RunDorririaAddIn; } }

                public class RunDorririaAddInCommand : RibbonCommand
                {
                    /// <summary>
                    /// The second string "run_user_app" shares no words with the class name
                    /// "RunDorririaAddInCommand", so searching for one will not find the other.
                    /// </summary>
                    public RunDorririaAddInCommand() : base("Dorriria", "run_user_app") { }
                }

                public class NETScriptEditorCommand : RibbonCommand
                {
                    /// <summary>
                    /// This command is the only one in the Add-Ins group that names a package other
                    /// than "Dorriria". The host runs the function "Run" inside "NetScripting", so
                    /// both strings must change together if the entry point moves.
                    /// </summary>
                    public NETScriptEditorCommand() : base("NetScripting", "Run") { }
                }

                /// <summary>
                /// Uses its own first string, "CommandFinder", together with the second string
                /// "m_main". RasterToVectorCommand passes the same second string, so the first
                /// string is the only argument that differs between these two classes.
                /// </summary>
                public class CommandFinderCommand : RibbonCommand
                {
                    public CommandFinderCommand() : base("CommandFinder", "m_main") { }
                }

                public class AddInPathOptionsCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes the same first string as RunDorririaAddInCommand, unlike the other
                    /// two commands in this group.
                    /// </summary>
                    public AddInPathOptionsCommand() : base("Dorriria", "OnUserAddInPathConfiguration") { }
                }
            }
        }

        public partial class WireframeTab
        {
            /// <summary>
            /// Creating a WireframeTab creates one instance of each of the seven groups declared
            /// here. Through their own initializers, PointsGroup through CurvesGroup then build 23
            /// commands between them: 2 + 4 + 4 + 1 + 9 + 3.
            /// </summary>
            private PointsGroup m_Points = new PointsGroup();
            private LinesGroup m_Lines = new LinesGroup();
            private ArcsGroup m_Arcs = new ArcsGroup();
            private SplinesGroup m_Splines = new SplinesGroup();
            private ShapesGroup m_Shapes = new ShapesGroup();
            private CurvesGroup m_Curves = new CurvesGroup();
            private ModifyGroup m_Modify = new ModifyGroup();

            /// <summary>
            /// Empty; every group is already assigned by the initializers above by the time this
            /// body runs.
            /// </summary>
            public WireframeTab() { }

            /// <summary>
            /// Each getter returns the group object created with this tab, so a command reached
            /// through one WireframeTab is always the same object for that tab.
            /// </summary>
            public ArcsGroup Arcs { get { return m_Arcs; } }
            public CurvesGroup Curves { get { return m_Curves; } }
            public LinesGroup Lines { get { return m_Lines; } }
            public ModifyGroup Modify { get { return m_Modify; } }
            public PointsGroup Points { get { return m_Points; } }
            public ShapesGroup Shapes { get { return m_Shapes; } }
            public SplinesGroup Splines { get { return m_Splines; } }

            /// <summary>
            /// Two point commands, built and returned in the same way as the other groups.
            /// </summary>
            public class PointsGroup
            {
                private PointPositionCommand m_PointPosition = new PointPositionCommand();
                private BoltCircleCommand m_BoltCircle = new BoltCircleCommand();

                public PointsGroup() { }

                /// <summary>
                /// Getters are listed alphabetically, while the fields above are declared in a
                /// different order.
                /// </summary>
                public BoltCircleCommand BoltCircle { get { return m_BoltCircle; } }
                public PointPositionCommand PointPosition { get { return m_PointPosition; } }

                public class PointPositionCommand : RibbonCommand
                {
                    public PointPositionCommand() : base("Dorriria", "WireframePointPosition") { }
                }

                public class BoltCircleCommand : RibbonCommand
                {
                    /// <summary>
                    /// The second strings in this group use different forms ("Wireframe..." and
                    /// "On..."), so neither can be worked out from the other.
                    /// </summary>
                    public BoltCircleCommand() : base("Dorriria", "OnBoltCircle") { }
                }
            }

            /// <summary>
            /// Four line commands; three of them share one string prefix with a numeric suffix.
            /// </summary>
            public class LinesGroup
            {
                private LineEndpointsCommand m_LineEndpoints = new LineEndpointsCommand();
                private LineParallelCommand m_LineParallel = new LineParallelCommand();
                private LinePerpendicularCommand m_LinePerpendicular = new LinePerpendicularCommand();
                private LineClosestCommand m_LineClosest = new LineClosestCommand();

                public LinesGroup() { }

                public LineClosestCommand LineClosest { get { return m_LineClosest; } }
                public LineEndpointsCommand LineEndpoints { get { return m_LineEndpoints; } }
                public LineParallelCommand LineParallel { get { return m_LineParallel; } }
                public LinePerpendicularCommand LinePerpendicular { get { return m_LinePerpendicular; } }

                /// <summary>
                /// The suffixes run 1, 5, 4 in declaration order, and LineClosestCommand uses a
                /// different form altogether. A string cannot be worked out from a command's
                /// position, so each one stays literal.
                /// </summary>
                public class LineEndpointsCommand : RibbonCommand
                {
                    public LineEndpointsCommand() : base("Dorriria", "sketcher_line_1") { }
                }

                public class LineParallelCommand : RibbonCommand
                {
                    public LineParallelCommand() : base("Dorriria", "sketcher_line_5") { }
                }

                public class LinePerpendicularCommand : RibbonCommand
                {
                    public LinePerpendicularCommand() : base("Dorriria", "sketcher_line_4") { }
                }

                public class LineClosestCommand : RibbonCommand
                {
                    public LineClosestCommand() : base("Dorriria", "create_a_line_Closest") { }
                }
            }

            /// <summary>
            /// Four arc and circle commands, all passing "sketcher_arc_" strings with different
            /// numeric suffixes.
            /// </summary>
            public class ArcsGroup
            {
                private CircleCenterPointCommand m_CircleCenterPoint = new CircleCenterPointCommand();
                private Arc3PointsCommand m_Arc3Points = new Arc3PointsCommand();
                private ArcTangentCommand m_ArcTangent = new ArcTangentCommand();
                private CircleEdgePointCommand m_CircleEdgePoint = new CircleEdgePointCommand();
                /// <summary>
                /// Empty; the four initializers above have already run when this body starts.
                /// </summary>
                public ArcsGroup() { }

                public Arc3PointsCommand Arc3Points { get { return m_Arc3Points; } }
                public ArcTangentCommand ArcTangent { get { return m_ArcTangent; } }
                public CircleCenterPointCommand CircleCenterPoint { get { return m_CircleCenterPoint; } }
                public CircleEdgePointCommand CircleEdgePoint { get { return m_CircleEdgePoint; } }

                /// <summary>
                /// Suffixes in declaration order are 2, 5, 6, 1. CircleEdgePointCommand, declared
                /// last, gets 1, so renumbering by order would swap commands.
                /// </summary>
                public class CircleCenterPointCommand : RibbonCommand
                {
                    public CircleCenterPointCommand() : base("Dorriria", "sketcher_arc_2") { }
                }

                public class Arc3PointsCommand : RibbonCommand
                {
                    public Arc3PointsCommand() : base("Dorriria", "sketcher_arc_5") { }
                }

                public class ArcTangentCommand : RibbonCommand
                {
                    public ArcTangentCommand() : base("Dorriria", "sketcher_arc_6") { }
                }

                public class CircleEdgePointCommand : RibbonCommand
                {
                    public CircleEdgePointCommand() : base("Dorriria", "sketcher_arc_1") { }
                }
            }

            /// <summary>
            /// Holds a single command but keeps the same field-plus-getter shape, so more spline
            /// commands can be added the same way.
            /// </summary>
            public class SplinesGroup
            {
                private SplineManualCommand m_SplineManual = new SplineManualCommand();

                public SplinesGroup() { }
                public SplineManualCommand SplineManual { get { return m_SplineManual; } }

                /// <summary>
                /// Its string follows the numbered "sketcher_" form used by the line, arc and curve
                /// commands, here with suffix 1.
                /// </summary>
                public class SplineManualCommand : RibbonCommand
                {
                    public SplineManualCommand() : base("Dorriria", "sketcher_spline_1") { }
                }
            }

            /// <summary>
            /// With nine commands this is the largest group here. Its second strings use four
            /// forms: "sketcher_rect", four "create_" strings, three CamelCase names, and "m_main".
            /// None can be inferred from the class names.
            /// </summary>
            public class ShapesGroup
            {
                private RectangleCommand m_Rectangle = new RectangleCommand();
                private CreateLettersCommand m_CreateLetters = new CreateLettersCommand();
                private BoundingBoxCommand m_BoundingBox = new BoundingBoxCommand();
                private SilhouetteBoundaryCommand m_SilhouetteBoundary = new SilhouetteBoundaryCommand();
                private TurnProfileCommand m_TurnProfile = new TurnProfileCommand();
                private ReliefGrooveCommand m_ReliefGroove = new ReliefGrooveCommand();
                private RasterToVectorCommand m_RasterToVector = new RasterToVectorCommand();
                private StairGeometryCommand m_StairGeometry = new StairGeometryCommand();
                private DoorGeometryCommand m_DoorGeometry = new DoorGeometryCommand();

                /// <summary>
                /// Empty; all nine commands are created by the field initializers above before this
                /// body runs.
                /// </summary>
                public ShapesGroup() { }

                public BoundingBoxCommand BoundingBox { get { return m_BoundingBox; } }
                public CreateLettersCommand CreateLetters { get { return m_CreateLetters; } }
                public DoorGeometryCommand DoorGeometry { get { return m_DoorGeometry; } }
                public RasterToVectorCommand RasterToVector { get { return m_RasterToVector; } }
                public RectangleCommand Rectangle { get { return m_Rectangle; } }
                public ReliefGrooveCommand ReliefGroove { get { return m_ReliefGroove; } }
                public SilhouetteBoundaryCommand SilhouetteBoundary { get { return m_SilhouetteBoundary; } }
                public StairGeometryCommand StairGeometry { get { return m_StairGeometry; } }
                public TurnProfileCommand TurnProfile { get { return m_TurnProfile; } }

                public class RectangleCommand : RibbonCommand
                {
                    /// <summary>
                    /// This is the only Shapes command whose second string uses the "sketcher_"
                    /// prefix.
                    /// </summary>
                    public RectangleCommand() : base("Dorriria", "sketcher_rect") { }
                }

                public class CreateLettersCommand : RibbonCommand
                {
                    public CreateLettersCommand() : base("Dorriria", "create_letters") { }
                }

                public class BoundingBoxCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string shortens "BoundingBox" to "bbox" while its neighbours in the
                    /// "create_" family keep full words.
                    /// </summary>
                    public BoundingBoxCommand() : base("Dorriria", "create_bbox") { }
                }

                public class SilhouetteBoundaryCommand : RibbonCommand
                {
                    public SilhouetteBoundaryCommand() : base("Dorriria", "create_SilhouetteBoundary") { }
                }

                public class TurnProfileCommand : RibbonCommand
                {
                    public TurnProfileCommand() : base("Dorriria", "create_TurnProfile") { }
                }

                public class ReliefGrooveCommand : RibbonCommand
                {
                    /// <summary>
                    /// Note the plural "Grooves" in the string against the singular class name; the
                    /// string must stay as written.
                    /// </summary>
                    public ReliefGrooveCommand() : base("Dorriria", "MakeReliefGrooves") { }
                }

                public class RasterToVectorCommand : RibbonCommand
                {
                    /// <summary>
                    /// This is the only Shapes command that names a package other than "Dorriria".
                    /// Its function "m_main" is the same name the Command Finder uses, so a
                    /// copy-paste between the two must keep its own package string.
                    /// </summary>
                    public RasterToVectorCommand() : base("MWrast2vec", "m_main") { }
                }

                public class StairGeometryCommand : RibbonCommand
                {
                    /// <summary>
                    /// StairGeometryCommand and DoorGeometryCommand both pass strings of the form
                    /// "Do" + noun + "Dlg", which follows neither the class names nor the "create_"
                    /// strings used in this group.
                    /// </summary>
                    public StairGeometryCommand() : base("Dorriria", "DoStairDlg") { }
                }
                public class DoorGeometryCommand : RibbonCommand
                {
                    public DoorGeometryCommand() : base("Dorriria", "DoDoorDlg") { }
                }
            }

            /// <summary>
            /// Three curve commands, all passing "sketcher_curve_" strings that differ only in
            /// their numeric suffix.
            /// </summary>
            public class CurvesGroup
            {
                private CurveOneEdgeCommand m_CurveOneEdge = new CurveOneEdgeCommand();
                private CurveAllEdgesCommand m_CurveAllEdges = new CurveAllEdgesCommand();
                private CurveSliceByPlaneCommand m_CurveSliceByPlane = new CurveSliceByPlaneCommand();

                public CurvesGroup() { }

                /// <summary>
                /// Getters are alphabetical, while the fields above are declared in a different
                /// order; each getter pairs with its field by name.
                /// </summary>
                public CurveAllEdgesCommand CurveAllEdges { get { return m_CurveAllEdges; } }
                public CurveOneEdgeCommand CurveOneEdge { get { return m_CurveOneEdge; } }
                public CurveSliceByPlaneCommand CurveSliceByPlane { get { return m_CurveSliceByPlane; } }

                public class CurveOneEdgeCommand : RibbonCommand
                {
                    /// <summary>
                    /// Suffixes in declaration order are 1, 9, 5, so the gaps and order give no
                    /// rule for choosing a new command's number; each string is copied as written.
                    /// </summary>
                    public CurveOneEdgeCommand() : base("Dorriria", "sketcher_curve_1") { }
                }

                public class CurveAllEdgesCommand : RibbonCommand
                {
                    public CurveAllEdgesCommand() : base("Dorriria", "sketcher_curve_9") { }
                }

                public class CurveSliceByPlaneCommand : RibbonCommand
                {
                    public CurveSliceByPlaneCommand() : base("Dorriria", "sketcher_curve_5") { }
                }
            }
        }
    }
}
