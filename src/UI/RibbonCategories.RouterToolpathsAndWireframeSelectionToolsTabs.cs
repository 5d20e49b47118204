/*
 * Exposes ribbon commands for two tabs as a tree of nested classes: each tab holds groups, each
 * group holds one instance of a small RibbonCommand subclass per button, and a get-only property
 * hands that instance out. Each subclass only forwards a fixed pair of string literals to the
 * RibbonCommand constructor, and the second string is the only thing that tells one command from
 * another. Instances are built by field initializers when their owning group is constructed.
 * WireframeSelectionToolsTab builds its groups the same way, so creating that tab creates all nine
 * groups it stores. Nothing here is static, so each group object owns its own command instances,
 * and no call order is needed beyond construction.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        public partial class RouterToolpathsTab
        {
            public partial class StockGroup
            {
                /// <summary>
                /// Like every getter in this file, this returns a stored field rather than
                /// constructing a command, so reading the property twice yields the same object and
                /// any state that object holds carries over between reads.
                /// </summary>
                public StockDisplayCommand StockDisplay
                {
                    get { return m_StockDisplay; }
                }
                /// <summary>
                /// There is no setter, so code outside this class cannot swap the object StockModel
                /// returns; changing it means changing the backing field inside the class.
                /// </summary>
                public StockModelCommand StockModel
                {
                    get { return m_StockModel; }
                }
                /// <summary>
                /// StockShading hands back the StockShadingCommand whose second base argument is
                /// "StockShade"; the property, type and string names do not all match, so edit them
                /// together by hand.
                /// </summary>
                public StockShadingCommand StockShading
                {
                    get { return m_StockShading; }
                }
                // To add a new command to this group: 
                // 0. Create an instance in this list of member variables 
                // 1. Add the command id to the public CommandId field 
                // 2. Add the getter function 
                // 3. Create a new class declaration on here with the constructor you need 
                #region Command Ids 
                public class StockShadingCommand : RibbonCommand
                {
                    /// <summary>
                    /// Every command in this file passes "Dorriria" as the first base argument.
                    /// Only the second argument tells the commands apart.
                    /// </summary>
                    public StockShadingCommand()
                        : base("Dorriria", "StockShade")
                    { 
                    }
                }
                /// <summary>
                /// The second string need not match the type name: StockDisplayCommand passes
                /// "StockShow", so the class name cannot be used to predict the string.
                /// </summary>
                public class StockDisplayCommand : RibbonCommand
                {
                    /// <summary>
                    /// The body is empty; everything this command carries comes from the base
                    /// constructor call, and this type adds no members of its own.
                    /// </summary>
                    public StockDisplayCommand()
                        : base("Dorriria", "StockShow")
                    { 
                    }
                }
                /// <summary>
                /// StockModelCommand's string uses snake_case while its siblings use PascalCase;
                /// strings are passed through verbatim with no normalising, so copy the exact text
                /// when moving or duplicating a command.
                /// </summary>
                public class StockModelCommand : RibbonCommand
		        {
                    /// <summary>
                    /// Takes no parameters, so new StockModelCommand() always produces a command
                    /// with the same pair of strings.
                    /// </summary>
                    public StockModelCommand()
                        : base("Dorriria", "stock_model_dialog")
                    { 
                    }
                }
                #endregion
            }
            /// <summary>
            /// Unlike StockGroup, UtilitiesGroup is not declared partial, so every field, property
            /// and nested command type it has must live in this one declaration.
            /// </summary>
            public class UtilitiesGroup
            {
                    /// <summary>
                    /// Field initializers run in textual order before the constructor body, so
                    /// m_ToolManager is created first and m_Nesting last; each UtilitiesGroup
                    /// instance gets its own eight fresh command objects.
                    /// </summary>
                    private ToolManagerCommand m_ToolManager = new ToolManagerCommand();
                    /// <summary>
                    /// ProbeCommand is built here once per group; the Probe property below returns
                    /// this same instance every time.
                    /// </summary>
                    private ProbeCommand m_Probe = new ProbeCommand();
                    private MultiaxisLinkingCommand m_MultiaxisLinking = new MultiaxisLinkingCommand();
                    private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();
                    private ProcessHoleCommand m_ProcessHole = new ProcessHoleCommand();
                    /// <summary>
                    /// Field, property and nested type share the ConvertTo5Axis stem, while the
                    /// string passed in its constructor is "ConvertTo5axToolpathEntry".
                    /// </summary>
                    private ConvertTo5AxisCommand m_ConvertTo5Axis = new ConvertTo5AxisCommand();
                    private TrimCommand m_Trim = new TrimCommand();
                    /// <summary>
                    /// Last initializer in this group, so m_Nesting exists before the empty
                    /// constructor body runs, as do all the fields above it.
                    /// </summary>
                    private NestingCommand m_Nesting = new NestingCommand();

                    /// <summary>
                    /// Properties here follow the same order as the fields, but that order has no
                    /// effect: construction order is set by the field declarations, not by the
                    /// getters.
                    /// </summary>
                    public ToolManagerCommand ToolManager
                    {
                        get { return m_ToolManager; }
                    }
                    public ProbeCommand Probe
                    {
                        get { return m_Probe; }
                    }
                    public MultiaxisLinkingCommand MultiaxisLinking
                    {
                        get { return m_MultiaxisLinking; }
                    }
                    public ToolpathTransformCommand ToolpathTransform
                    {
                        get { return m_ToolpathTransform; }
                    }
                    public ProcessHoleCommand ProcessHole
                    {
                        get { return m_ProcessHole; }
                    }
                    public ConvertTo5AxisCommand ConvertTo5Axis
                    {
                        get { return m_ConvertTo5Axis; }
                    }
                    public TrimCommand Trim
                    {
                        get { return m_Trim; }
                    }
                    public NestingCommand Nesting
                    {
                        get { return m_Nesting; }
                    }
                    // To add a new command to this group: 
                    // 0. Create an instance in this list of member variables 
                    // 1. Add the command id to the public CommandId field 
                    // 2. Add the getter function 
                    // 3. Create a new class declaration on here with the constructor you need 
                    #region Command Ids 
                    public class ToolManagerCommand : RibbonCommand
                    {
                        /// <summary>
                        /// ToolManagerCommand passes "RunMillToolManager"; the second string is the
                        /// only value distinguishing it from the other seven commands in this
                        /// group.
                        /// </summary>
                        public ToolManagerCommand()
                            : base("Dorriria", "RunMillToolManager")
                        { 
                        }
                    }
                    public class ProbeCommand : RibbonCommand
                    {
                        /// <summary>
                        /// ProbeCommand passes "probe_interface", a lower-case underscore form;
                        /// keep it exactly as written when copying this pattern.
                        /// </summary>
                        public ProbeCommand()
                            : base("Dorriria", "probe_interface")
                        { 
                        }
                    }
                    public class MultiaxisLinkingCommand : RibbonCommand
                    {
                        /// <summary>
                        /// MultiaxisLinkingCommand passes "safelink_toolpath_dialog", another case
                        /// where the string and the type name share no stem.
                        /// </summary>
                        public MultiaxisLinkingCommand()
                            : base("Dorriria", "safelink_toolpath_dialog")
                        { 
                        }
                    }
                    public class ToolpathTransformCommand : RibbonCommand
                    {
                        /// <summary>
                        /// ToolpathTransformCommand's string is "xform_toolpath_dialog"; like the
                        /// others it is a fixed literal, so every instance of this type carries the
                        /// same value.
                        /// </summary>
                        public ToolpathTransformCommand()
                            : base("Dorriria", "xform_toolpath_dialog")
                        { 
                        }
                    }
                    public class ProcessHoleCommand : RibbonCommand
                    {
                        /// <summary>
                        /// ProcessHoleCommand passes "ProcessHoleAssoc"; the type name is that
                        /// string with its last part dropped.
                        /// </summary>
                        public ProcessHoleCommand()
                            : base("Dorriria", "ProcessHoleAssoc")
                        { 
                        }
                    }
                    public class ConvertTo5AxisCommand : RibbonCommand
                    {
                        /// <summary>
                        /// ConvertTo5AxisCommand's constructor forwards "ConvertTo5axToolpathEntry"
                        /// with a lower-case "ax", unlike the type name.
                        /// </summary>
                        public ConvertTo5AxisCommand()
                            : base("Dorriria", "ConvertTo5axToolpathEntry")
                        { 
                        }
                    }
                    public class TrimCommand : RibbonCommand
                    {
                        /// <summary>
                        /// TrimCommand here lives in RouterToolpathsTab.UtilitiesGroup and passes
                        /// "trim_toolpath_dialog"; it is unrelated to the wireframe trim commands
                        /// in ModifyGroup further down.
                        /// </summary>
                        public TrimCommand()
                            : base("Dorriria", "trim_toolpath_dialog")
                        { 
                        }
                    }
                    public class NestingCommand : RibbonCommand
                    {
                        /// <summary>
                        /// NestingCommand passes "do_nest_t"; the string is copied as it stands.
                        /// </summary>
                        public NestingCommand()
                            : base("Dorriria", "do_nest_t")
                        { 
                        }
                    }
                    #endregion
                    /// <summary>
                    /// Empty on purpose: the eight field initializers above have already run when
                    /// this body starts. Declaring the constructor explicitly keeps a public
                    /// parameterless constructor even if a parameterised one is added later.
                    /// </summary>
                    public UtilitiesGroup()
                    {
                    }
            }
            /// <summary>
            /// This AnalyzeGroup belongs to RouterToolpathsTab and is a different type from
            /// WireframeSelectionToolsTab.AnalyzeGroup below; code outside both tabs must use the
            /// qualified name to pick one.
            /// </summary>
            public class AnalyzeGroup
            {
                    /// <summary>
                    /// CheckHolderCommand is created before CheckToolReachCommand because of
                    /// declaration order; the group holds just these two commands.
                    /// </summary>
                    private CheckHolderCommand m_CheckHolder = new CheckHolderCommand();
                    private CheckToolReachCommand m_CheckToolReach = new CheckToolReachCommand();

                    /// <summary>
                    /// CheckHolder returns the instance created above rather than a new command.
                    /// </summary>
                    public CheckHolderCommand CheckHolder
                    {
                        get { return m_CheckHolder; }
                    }
                    public CheckToolReachCommand CheckToolReach
                    {
                        get { return m_CheckToolReach; }
                    }
                    // To add a new command to this group: 
                    // 0. Create an instance in this list of member variables 
                    // 1. Add the command id to the public CommandId field 
                    // 2. Add the getter function 
                    // 3. Create a new class declaration on here with the constructor you need 
                    #region Command Ids 
                    public class CheckHolderCommand : RibbonCommand
                    {
                        /// <summary>
                        /// CheckHolderCommand's string matches its type name minus the Command
                        /// suffix, which is not true of most commands in this file.
                        /// </summary>
                        public CheckHolderCommand()
                            : base("Dorriria", "CheckHolder")
                        { 
                        }
                    }
                    public class CheckToolReachCommand : RibbonCommand
                    {
                        /// <summary>
                        /// CheckToolReachCommand forwards "CheckToolReach"; the same-stem pattern
                        /// as its sibling.
                        /// </summary>
                        public CheckToolReachCommand()
                            : base("Dorriria", "CheckToolReach")
                        { 
                        }
                    }
                    #endregion
                    /// <summary>
                    /// The body is empty, so constructing the group only runs the two field
                    /// initializers.
                    /// </summary>
                    public AnalyzeGroup()
                    {
                    }
            }
        }
        public partial class WireframeSelectionToolsTab
        {
            /// <summary>
            /// m_Display is declared first, so DisplayGroup and its HideUnhideCommand are
            /// constructed before the other eight groups; for a partial class the language does not
            /// fix the order relative to initializers in other parts of it.
            /// </summary>
            private DisplayGroup m_Display = new DisplayGroup();
            /// <summary>
            /// The simple name AnalyzeGroup resolves to the nested type of this class, not to
            /// RouterToolpathsTab.AnalyzeGroup, so this field holds the ten-command wireframe
            /// group.
            /// </summary>
            private AnalyzeGroup m_Analyze = new AnalyzeGroup();
            private CreateGroup m_Create = new CreateGroup();
            private ModifyGroup m_Modify = new ModifyGroup();
            private PositionGroup m_Position = new PositionGroup();
            private OffsetGroup m_Offset = new OffsetGroup();
            private SizeGroup m_Size = new SizeGroup();
            private ShapesGroup m_Shapes = new ShapesGroup();
            /// <summary>
            /// m_Dimension is the ninth and last group initializer, so every group field is set
            /// before any constructor body of this tab runs.
            /// </summary>
            private DimensionGroup m_Dimension = new DimensionGroup();

            /// <summary>
            /// The group properties are listed alphabetically while the fields above follow another
            /// order; reordering either list changes no behaviour, only reordering the fields
            /// changes construction order.
            /// </summary>
            public AnalyzeGroup Analyze
            {
                get { return m_Analyze; }
            }
            public CreateGroup Create
            {
                get { return m_Create; }
            }
            public DimensionGroup Dimension
            {
                get { return m_Dimension; }
            }
            public DisplayGroup Display
            {
                get { return m_Display; }
            }
            public ModifyGroup Modify
            {
                get { return m_Modify; }
            }
            public OffsetGroup Offset
            {
                get { return m_Offset; }
            }
            public PositionGroup Position
            {
                get { return m_Position; }
            }
            public ShapesGroup Shapes
            {
                get { return m_Shapes; }
            }
            public SizeGroup Size
            {
                get { return m_Size; }
            }
            /// <summary>
            /// DisplayGroup holds a single command, so one construction of it allocates exactly one
            /// HideUnhideCommand.
            /// </summary>
            public class DisplayGroup
            {
                /// <summary>
                /// Built once per DisplayGroup; HideUnhide returns this same object on every read.
                /// </summary>
                private HideUnhideCommand m_HideUnhide = new HideUnhideCommand();

                public HideUnhideCommand HideUnhide
                {
                    get { return m_HideUnhide; }
                }
                // To add a new command to this group: 
                // 0. Create an instance in this list of member variables 
                // 1. Add the command id to the public CommandId field 
                // 2. Add the getter function 
                // 3. Create a new class declaration on here with the constructor you need 
                #region Command Ids 
                public class HideUnhideCommand : RibbonCommand
                {
                    /// <summary>
                    /// HideUnhideCommand passes "OnHide"; the one object backs both the hide and
                    /// unhide wording of its name.
                    /// </summary>
                    public HideUnhideCommand()
                        : base("Dorriria", "OnHide")
                    { 
                    }
                }
                #endregion
                /// <summary>
                /// Empty like the other explicit group constructors; the lone field initializer
                /// does all the setup.
                /// </summary>
                public DisplayGroup()
                {
                }
            }
            /// <summary>
            /// Declares no constructor, so the compiler supplies a public parameterless one;
            /// creating the group still runs all ten initializers below in order.
            /// </summary>
            public class AnalyzeGroup
            {
                /// <summary>
                /// Initializers run top to bottom, so m_AnalyzeEntity is created first and
                /// m_PointToCurve last.
                /// </summary>
                private AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeEntityCommand();
                private AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeDistanceCommand();
                /// <summary>
                /// DynamicCommand here resolves to this group's own nested type that forwards
                /// "AnalyzeDynoStart", not PositionGroup.DynamicCommand, which has the same simple
                /// name.
                /// </summary>
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private AngleCommand m_Angle = new AngleCommand();
                private ChainCommand m_Chain = new ChainCommand();
                /// <summary>
                /// The last five fields are the deviation analysis commands; each pairs two entity
                /// kinds, such as surface to surface or point to curve.
                /// </summary>
                private SurfaceToSurfaceCommand m_SurfaceToSurface = new SurfaceToSurfaceCommand();
                private CurveToSurfaceCommand m_CurveToSurface = new CurveToSurfaceCommand();
                private PointToSurfaceCommand m_PointToSurface = new PointToSurfaceCommand();
                private CurveToCurveCommand m_CurveToCurve = new CurveToCurveCommand();
                private PointToCurveCommand m_PointToCurve = new PointToCurveCommand();

                /// <summary>
                /// Getters are alphabetical here while fields follow declaration order; only the
                /// field order matters at run time.
                /// </summary>
                public AnalyzeDistanceCommand AnalyzeDistance
                {
                    get { return m_AnalyzeDistance; }
                }
                public AnalyzeEntityCommand AnalyzeEntity
                {
                    get { return m_AnalyzeEntity; }
                }
                public AngleCommand Angle
                {
                    get { return m_Angle; }
                }
                public ChainCommand Chain
                {
                    get { return m_Chain; }
                }
                public CurveToCurveCommand CurveToCurve
                {
                    get { return m_CurveToCurve; }
                }
                public CurveToSurfaceCommand CurveToSurface
                {
                    get { return m_CurveToSurface; }
                }
                /// <summary>
                /// Reading Dynamic through this group gives AnalyzeGroup.DynamicCommand; the
                /// Dynamic property of PositionGroup returns a different type.
                /// </summary>
                public DynamicCommand Dynamic
                {
                    get { return m_Dynamic; }
                }
                public PointToCurveCommand PointToCurve
                {
                    get { return m_PointToCurve; }
                }
                public PointToSurfaceCommand PointToSurface
                {
                    get { return m_PointToSurface; }
                }
                public SurfaceToSurfaceCommand SurfaceToSurface
                {
                    get { return m_SurfaceToSurface; }
                }
                // To add a new command to this group: 
                // 0. Create an instance in this list of member variables 
                // 1. Add the command id to the public CommandId field 
                // 2. Add the getter function 
                // 3. Create a new class declaration on here with the constructor you need 
                #region Command Ids 
                public class AnalyzeEntityCommand : RibbonCommand
                {
                    /// <summary>
                    /// AnalyzeEntityCommand's string "AnalyzeStart" has no entity part, unlike its
                    /// siblings, which embed their kind before "Start".
                    /// </summary>
                    public AnalyzeEntityCommand()
                        : base("Dorriria", "AnalyzeStart")
                    { 
                    }
                }
                public class AnalyzeDistanceCommand : RibbonCommand
                {
                    /// <summary>
                    /// AnalyzeDistanceCommand forwards "AnalyzeBtwnPtStart", an abbreviated form
                    /// kept exactly as written.
                    /// </summary>
                    public AnalyzeDistanceCommand()
                        : base("Dorriria", "AnalyzeBtwnPtStart")
                    { 
                    }
                }
                public class DynamicCommand : RibbonCommand
                {
                    /// <summary>
                    /// This is the nested type that field m_Dynamic above resolves to; its string
                    /// is "AnalyzeDynoStart".
                    /// </summary>
                    public DynamicCommand()
                        : base("Dorriria", "AnalyzeDynoStart")
                    { 
                    }
                }
                public class AngleCommand : RibbonCommand
                {
                    public AngleCommand()
                        : base("Dorriria", "AnalyzeAngleStart")
                    { 
                    }
                }
                public class ChainCommand : RibbonCommand
                {
                    public ChainCommand()
                        : base("Dorriria", "AnalyzeChainStart")
                    { 
                    }
                }
                public class SurfaceToSurfaceCommand : RibbonCommand
                {
                    /// <summary>
                    /// The five deviation commands share the "DeviationAnalysis" suffix and differ
                    /// only in the prefix, for example "SurfToSurf" here versus "CurveToSurf"
                    /// below.
                    /// </summary>
                    public SurfaceToSurfaceCommand()
                        : base("Dorriria", "SurfToSurfDeviationAnalysis")
                    { 
                    }
                }
                public class CurveToSurfaceCommand : RibbonCommand
                {
                    public CurveToSurfaceCommand()
                        : base("Dorriria", "CurveToSurfDeviationAnalysis")
                    { 
                    }
                }
                public class PointToSurfaceCommand : RibbonCommand
                {
                    public PointToSurfaceCommand()
                        : base("Dorriria", "PointToSurfDeviationAnalysis")
                    { 
                    }
                }
                public class CurveToCurveCommand : RibbonCommand
                {
                    public CurveToCurveCommand()
                        : base("Dorriria", "CurveToCurveDeviationAnalysis")
                    { 
                    }
                }
                public class PointToCurveCommand : RibbonCommand
                {
                    /// <summary>
                    /// PointToCurveCommand is the last nested type in this group and matches the
                    /// last field initializer above.
                    /// </summary>
                    public PointToCurveCommand()
                        : base("Dorriria", "PointToCurveDeviationAnalysis")
                    { 
                    }
                }
                #endregion
            }
            /// <summary>
            /// CreateGroup holds a single command and declares no constructor, so the compiler's
            /// default parameterless one is used.
            /// </summary>
            public class CreateGroup
            {
                private ExtrudeCommand m_Extrude = new ExtrudeCommand();

                public ExtrudeCommand Extrude
                {
                    get { return m_Extrude; }
                }
                // To add a new command to this group: 
                // 0. Create an instance in this list of member variables 
                // 1. Add the command id to the public CommandId field 
                // 2. Add the getter function 
                // 3. Create a new class declaration on here with the constructor you need 
                #region Command Ids 
                public class ExtrudeCommand : RibbonCommand
                {
                    /// <summary>
                    /// ExtrudeCommand forwards "sld_newExtrude"; the string has a prefix that the
                    /// type name lacks.
                    /// </summary>
                    public ExtrudeCommand()
                        : base("Dorriria", "sld_newExtrude")
                    { 
                    }
                }
                #endregion
            }
            /// <summary>
            /// ModifyGroup holds eleven commands, each built by its own field initializer when the
            /// group is created.
            /// </summary>
            public class ModifyGroup
            {
                /// <summary>
                /// Construction runs in this field order, from m_DynamicTrim down to m_RefitSpline,
                /// regardless of the alphabetical order of the properties below.
                /// </summary>
                private DynamicTrimCommand m_DynamicTrim = new DynamicTrimCommand();
                private TrimToEntitiesCommand m_TrimToEntities = new TrimToEntitiesCommand();
                private BreakTwoPiecesCommand m_BreakTwoPieces = new BreakTwoPiecesCommand();
                private DivideCommand m_Divide = new DivideCommand();
                private JoinEntitiesCommand m_JoinEntities = new JoinEntitiesCommand();
                private ModifyLengthCommand m_ModifyLength = new ModifyLengthCommand();
                private FilletEntitiesCommand m_FilletEntities = new FilletEntitiesCommand();
                private ChamferEntitiesCommand m_ChamferEntities = new ChamferEntitiesCommand();
                private CloseArcCommand m_CloseArc = new CloseArcCommand();
                private BreakCirclesCommand m_BreakCircles = new BreakCirclesCommand();
                private RefitSplineCommand m_RefitSpline = new RefitSplineCommand();

                /// <summary>
                /// BreakCircles returns the object created by the m_BreakCircles initializer; there
                /// is no setter.
                /// </summary>
                public BreakCirclesCommand BreakCircles
                {
                    get { return m_BreakCircles; }
                }
                public BreakTwoPiecesCommand BreakTwoPieces
                {
                    get { return m_BreakTwoPieces; }
                }
                public ChamferEntitiesCommand ChamferEntities
                {
                    get { return m_ChamferEntities; }
                }
                public CloseArcCommand CloseArc
                {
                    get { return m_CloseArc; }
                }
                public DivideCommand Divide
                {
                    get { return m_Divide; }
                }
                public DynamicTrimCommand DynamicTrim
                {
                    get { return m_DynamicTrim; }
                }
                public FilletEntitiesCommand FilletEntities
                {
                    get { return m_FilletEntities; }
                }
                public JoinEntitiesCommand JoinEntities
                {
                    get { return m_JoinEntities; }
                }
                public ModifyLengthCommand ModifyLength
                {
                    get { return m_ModifyLength; }
                }
                public RefitSplineCommand RefitSpline
                {
                    get { return m_RefitSpline; }
                }
                public TrimToEntitiesCommand TrimToEntities
                {
                    get { return m_TrimToEntities; }
                }
                // To add a new command to this group: 
                // 0. Create an instance in this list of member variables 
                // 1. Add the command id to the public CommandId field 
                // 2. Add the getter function 
                // 3. Create a new class declaration on here with the constructor you need 
                #region Command Ids 
                public class DynamicTrimCommand : RibbonCommand
                {
                    /// <summary>
                    /// The two trim commands here pass strings with a "Wireframe" prefix, which
                    /// separates them from the router TrimCommand and its "trim_toolpath_dialog".
                    /// </summary>
                    public DynamicTrimCommand()
                        : base("Dorriria", "WireframeDynamicTrim")
                    { 
                    }
                }
                public class TrimToEntitiesCommand : RibbonCommand
                {
                    public TrimToEntitiesCommand()
                        : base("Dorriria", "WireframeTrimToEntities")
                    { 
                    }
                }
                public class BreakTwoPiecesCommand : RibbonCommand
                {
                    /// <summary>
                    /// BreakTwoPiecesCommand forwards "Break2Pieces", using the digit rather than
                    /// the word.
                    /// </summary>
                    public BreakTwoPiecesCommand()
                        : base("Dorriria", "Break2Pieces")
                    { 
                    }
                }
                public class DivideCommand : RibbonCommand
                {
                    public DivideCommand()
                        : base("Dorriria", "WireframeDivide")
                    { 
                    }
                }
                public class JoinEntitiesCommand : RibbonCommand
                {
                    /// <summary>
                    /// JoinEntitiesCommand's string is "join_selected_entities", in snake_case
                    /// unlike most of its neighbours.
                    /// </summary>
                    public JoinEntitiesCommand()
                        : base("Dorriria", "join_selected_entities")
                    { 
                    }
                }
                public class ModifyLengthCommand : RibbonCommand
                {
                    public ModifyLengthCommand()
                        : base("Dorriria", "WireframeModifyLength")
                    { 
                    }
                }
                public class FilletEntitiesCommand : RibbonCommand
                {
                    /// <summary>
                    /// FilletEntitiesCommand and ChamferEntitiesCommand both pass strings with a
                    /// "sketcher_" prefix and a "_1" suffix; keep both parts when copying.
                    /// </summary>
                    public FilletEntitiesCommand()
                        : base("Dorriria", "sketcher_fillet_1")
                    { 
                    }
                }
                public class ChamferEntitiesCommand : RibbonCommand
                {
                    public ChamferEntitiesCommand()
                        : base("Dorriria", "sketcher_chamfer_1")
                    { 
                    }
                }
                public class CloseArcCommand : RibbonCommand
                {
                    /// <summary>
                    /// CloseArcCommand forwards "close_arc"; like BreakCirclesCommand below it uses
                    /// lower-case underscore form.
                    /// </summary>
                    public CloseArcCommand()
                        : base("Dorriria", "close_arc")
                    { 
                    }
                }
                public class BreakCirclesCommand : RibbonCommand
                {
                    public BreakCirclesCommand()
                        : base("Dorriria", "break_circles")
                    { 
                    }
                }
                public class RefitSplineCommand : RibbonCommand
                {
                    /// <summary>
                    /// RefitSplineCommand forwards a string identical to its type name minus the
                    /// Command suffix.
                    /// </summary>
                    public RefitSplineCommand()
                        : base("Dorriria", "RefitSpline")
                    { 
                    }
                }
                #endregion
            }
            public partial class PositionGroup
            {
                /// <summary>
                /// The simple name DynamicCommand resolves to PositionGroup's own nested type,
                /// which forwards "DynamicXform", not to the analysis command of the same name,
                /// because this class's nested type is the one in scope.
                /// </summary>
                private DynamicCommand m_Dynamic = new DynamicCommand();
                /// <summary>
                /// Initializers run in this order, so m_Dynamic is built first and m_Roll last when
                /// a PositionGroup is constructed.
                /// </summary>
                private TranslateCommand m_Translate = new TranslateCommand();
                private TranslateToPlaneCommand m_TranslateToPlane = new TranslateToPlaneCommand();
                private RotateCommand m_Rotate = new RotateCommand();
                private ProjectCommand m_Project = new ProjectCommand();
                private MoveToOriginCommand m_MoveToOrigin = new MoveToOriginCommand();
                private MirrorCommand m_Mirror = new MirrorCommand();
                private RollCommand m_Roll = new RollCommand();
    
                /// <summary>
                /// Dynamic here returns PositionGroup.DynamicCommand; callers that hold both tabs'
                /// objects should not treat the two Dynamic properties as the same type.
                /// </summary>
                public DynamicCommand Dynamic
                {
                    get { return m_Dynamic; }
                }
                public MirrorCommand Mirror
                {
                    get { return m_Mirror; }
                }
                public MoveToOriginCommand MoveToOrigin
                {
                    get { return m_MoveToOrigin; }
                }
                public ProjectCommand Project
                {
                    get { return m_Project; }
                }
                public RollCommand Roll
                {
                    get { return m_Roll; }
                }
                public RotateCommand Rotate
                {
                    get { return m_Rotate; }
                }
                public TranslateCommand Translate
                {
                    get { return m_Translate; }
                }
                public TranslateToPlaneCommand TranslateToPlane
                {
                    get { return m_TranslateToPlane; }
                }
                // To add a new command to this group: 
                // 0. Create an instance in this list of member variables 
                // 1. Add the command id to the public CommandId field 
                // 2. Add the getter function 
                // 3. Create a new class declaration on here with the constructor you need 
                #region Command Ids 
                public class DynamicCommand : RibbonCommand
                {
                    /// <summary>
                    /// The constructor's string "DynamicXform" is what separates this type from the
                    /// analysis DynamicCommand, whose string is "AnalyzeDynoStart".
                    /// </summary>
                    public DynamicCommand()
                        : base("Dorriria", "DynamicXform")
                    { 
                    }
                }
                #endregion
            }
        }
    }
}
