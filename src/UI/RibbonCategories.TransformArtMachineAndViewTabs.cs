/*
 * Declares the ribbon commands of the Transform, Art, Machine and View tabs as nested types. Each
 * command is a RibbonCommand subclass whose parameterless constructor passes the base constructor
 * a fixed pair of strings: a module name first, then a command name. MachineTab and ViewTab hold
 * group objects, and groups hold command objects, all created by field initializers, so building a
 * tab or group builds everything beneath it at once. Each property has only a getter and returns
 * the instance its field received, so every read gives back the same object. No code here runs a
 * command or changes state after construction; the class only makes the string pairs reachable by
 * tab, group and command name.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        /// <summary>
        /// Paths relating to the Transform tab
        /// </summary>
        public partial class TransformTab
        {
            /// <summary>
            /// Paths belonging to the Position group on the Transform tab
            /// </summary>
            public class PositionGroup
            {
                /// <summary>
                /// All eight Position commands are created by these initializers when a
                /// PositionGroup is constructed. Nothing is created lazily, and C# runs field
                /// initializers in textual order, so Dynamic is built first and Roll last.
                /// </summary>
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private TranslateCommand m_Translate = new TranslateCommand();
                private TranslateToPlaneCommand m_TranslateToPlane = new TranslateToPlaneCommand();
                private RotateCommand m_Rotate = new RotateCommand();
                private ProjectCommand m_Project = new ProjectCommand();
                private MoveToOriginCommand m_MoveToOrigin = new MoveToOriginCommand();
                private MirrorCommand m_Mirror = new MirrorCommand();
                private RollCommand m_Roll = new RollCommand();

                /// <summary>
                /// The getters return the fields above, which nothing in this class reassigns, so
                /// reading Dynamic twice on one PositionGroup yields the same DynamicCommand. The
                /// alphabetical order of these properties has no effect on construction order.
                /// </summary>
                public DynamicCommand Dynamic { get { return m_Dynamic; } }
                public MirrorCommand Mirror { get { return m_Mirror; } }
                public MoveToOriginCommand MoveToOrigin { get { return m_MoveToOrigin; } }
                public ProjectCommand Project { get { return m_Project; } }
                public RollCommand Roll { get { return m_Roll; } }
                public RotateCommand Rotate { get { return m_Rotate; } }
                public TranslateCommand Translate { get { return m_Translate; } }
                public TranslateToPlaneCommand TranslateToPlane { get { return m_TranslateToPlane; } }

                /// <summary>
                /// DynamicCommand is the one Position command whose command string, DynamicXform,
                /// is mixed case rather than a lower-case do_xform_ name. The string goes to the
                /// base exactly as written.
                /// </summary>
                public class DynamicCommand : RibbonCommand
                {
                    /// <summary>
                    /// The first argument is the module, Dorriria, which every Transform command in
                    /// this file passes; the second is the command name.
                    /// </summary>
                    public DynamicCommand()
                        : base("Dorriria", "DynamicXform")
                    {
                    }
                }

                /// <summary>
                /// TranslateCommand and TranslateToPlaneCommand differ only in their command
                /// strings, do_xform_trans and do_xform_trans3d. Because the first is a prefix of
                /// the second, an edit to either must keep both complete and distinct.
                /// </summary>
                public class TranslateCommand : RibbonCommand
                {
                    public TranslateCommand()
                        : base("Dorriria", "do_xform_trans")
                    {
                    }
                }

                public class TranslateToPlaneCommand : RibbonCommand
                {
                    public TranslateToPlaneCommand()
                        : base("Dorriria", "do_xform_trans3d")
                    {
                    }
                }

                /// <summary>
                /// This RotateCommand is nested in PositionGroup and is out of scope elsewhere, so
                /// a RotateCommand named in the View tab's GraphicsViewGroup is a different type
                /// even though the simple names match.
                /// </summary>
                public class RotateCommand : RibbonCommand
                {
                    public RotateCommand()
                        : base("Dorriria", "do_xform_rotate")
                    {
                    }
                }

                public class ProjectCommand : RibbonCommand
                {
                    public ProjectCommand()
                        : base("Dorriria", "do_xform_project")
                    {
                    }
                }

                /// <summary>
                /// MoveToOriginCommand follows the same do_xform_ pattern as its neighbours, with
                /// movetoorigin written as one lower-case word in the command string.
                /// </summary>
                public class MoveToOriginCommand : RibbonCommand
                {
                    public MoveToOriginCommand()
                        : base("Dorriria", "do_xform_movetoorigin")
                    {
                    }
                }

                public class MirrorCommand : RibbonCommand
                {
                    public MirrorCommand()
                        : base("Dorriria", "do_xform_mirror")
                    {
                    }
                }

                public class RollCommand : RibbonCommand
                {
                    public RollCommand()
                        : base("Dorriria", "do_xform_roll")
                    {
                    }
                }
            }

            /// <summary>
            /// Paths belonging to the Offset group on the Transform tab
            /// </summary>
            public class OffsetGroup
            {
                /// <summary>
                /// The Offset group eagerly creates its two commands, Entity first and then Chains,
                /// each once per OffsetGroup instance.
                /// </summary>
                private EntityCommand m_Entity = new EntityCommand();
                private ChainsCommand m_Chains = new ChainsCommand();

                public ChainsCommand Chains { get { return m_Chains; } }
                public EntityCommand Entity { get { return m_Entity; } }

                public class EntityCommand : RibbonCommand
                {
                    /// <summary>
                    /// EntityCommand passes do_xform_offset, and ChainsCommand below passes the
                    /// same string plus the _ctour suffix. The two therefore share a stem and are
                    /// told apart only by that ending.
                    /// </summary>
                    public EntityCommand()
                        : base("Dorriria", "do_xform_offset")
                    {
                    }
                }

                public class ChainsCommand : RibbonCommand
                {
                    public ChainsCommand()
                        : base("Dorriria", "do_xform_offset_ctour")
                    {
                    }
                }

            }

            /// <summary>
            /// Paths belonging to the Layout group on the Transform tab
            /// </summary>
            public class LayoutGroup
            {
                /// <summary>
                /// The Layout group builds three commands in the order GeometryNesting,
                /// RectangularArray, Distribute. Their command strings mix three styles, do_nest_g,
                /// do_xform_array and TransformDistribute, all in the Dorriria module.
                /// </summary>
                private GeometryNestingCommand m_GeometryNesting = new GeometryNestingCommand();
                private RectangularArrayCommand m_RectangularArray = new RectangularArrayCommand();
                private DistributeCommand m_Distribute = new DistributeCommand();

                public DistributeCommand Distribute { get { return m_Distribute; } }
                public GeometryNestingCommand GeometryNesting { get { return m_GeometryNesting; } }
                public RectangularArrayCommand RectangularArray { get { return m_RectangularArray; } }

                /// <summary>
                /// GeometryNestingCommand is the only Transform command whose name begins with
                /// do_nest rather than do_xform, so a search for do_xform_ strings will miss it.
                /// </summary>
                public class GeometryNestingCommand : RibbonCommand
                {
                    public GeometryNestingCommand()
                        : base("Dorriria", "do_nest_g")
                    {
                    }
                }

                public class RectangularArrayCommand : RibbonCommand
                {
                    public RectangularArrayCommand()
                        : base("Dorriria", "do_xform_array")
                    {
                    }
                }

                /// <summary>
                /// DistributeCommand, like DynamicCommand, uses a mixed-case command name instead
                /// of the lower-case do_ form of most Transform commands.
                /// </summary>
                public class DistributeCommand : RibbonCommand
                {
                    public DistributeCommand()
                        : base("Dorriria", "TransformDistribute")
                    {
                    }
                }
            }

            /// <summary>
            /// Paths belonging to the Size group on the Transform tab
            /// </summary>
            public class SizeGroup
            {
                /// <summary>
                /// Stretch is constructed before Scale because field initializers run in
                /// declaration order. The properties below list Scale first, which has no bearing
                /// on that order.
                /// </summary>
                private StretchCommand m_Stretch = new StretchCommand();
                private ScaleCommand m_Scale = new ScaleCommand();

                public ScaleCommand Scale { get { return m_Scale; } }
                public StretchCommand Stretch { get { return m_Stretch; } }

                /// <summary>
                /// StretchCommand and ScaleCommand both pass Dorriria with a do_xform_ command
                /// name, do_xform_stretch and do_xform_scale respectively.
                /// </summary>
                public class StretchCommand : RibbonCommand
                {
                    public StretchCommand()
                        : base("Dorriria", "do_xform_stretch")
                    {
                    }
                }

                public class ScaleCommand : RibbonCommand
                {
                    public ScaleCommand()
                        : base("Dorriria", "do_xform_scale")
                    {
                    }
                }
            }


        }

        /// <summary>
        /// Paths relating to the Art tab
        /// </summary>
        public class ArtTab
        {
            /// <summary>
            /// ArtTab declares no groups or commands, and its constructor body is empty, so
            /// creating an ArtTab builds nothing beneath it.
            /// </summary>
            public ArtTab()
            {
            }
        }

        /// <summary>
        /// Paths relating to the Machine tab
        /// </summary>
        public class MachineTab
        {
            /// <summary>
            /// All seven Machine tab groups are built here when a MachineTab is constructed, and
            /// each group builds its own commands at the same time. One new MachineTab therefore
            /// creates 1 + 4 + 4 + 1 + 3 + 4 + 4 = 21 command objects, counting MachineType,
            /// JobSetup, Simulator, Post, SetupSheet, MachineSimulation and AutomaticToolpathing in
            /// field order.
            /// </summary>
            private MachineTypeGroup m_MachineType = new MachineTypeGroup();
            private JobSetupGroup m_JobSetup = new JobSetupGroup();
            private SimulatorGroup m_Simulator = new SimulatorGroup();
            private PostGroup m_Post = new PostGroup();
            private SetupSheetGroup m_SetupSheet = new SetupSheetGroup();
            private MachineSimulationGroup m_MachineSimulation = new MachineSimulationGroup();
            private AutomaticToolpathingGroup m_AutomaticToolpathing = new AutomaticToolpathingGroup();

            /// <summary>
            /// Each property returns the group created above. For one MachineTab,
            /// Simulator.Backplot and MachineSimulation.Backplot are each a single fixed instance,
            /// and the two are distinct objects of distinct types.
            /// </summary>
            public AutomaticToolpathingGroup AutomaticToolpathing { get { return m_AutomaticToolpathing; } }
            public JobSetupGroup JobSetup { get { return m_JobSetup; } }
            public MachineSimulationGroup MachineSimulation { get { return m_MachineSimulation; } }
            public MachineTypeGroup MachineType { get { return m_MachineType; } }
            public PostGroup Post { get { return m_Post; } }
            public SetupSheetGroup SetupSheet { get { return m_SetupSheet; } }
            public SimulatorGroup Simulator { get { return m_Simulator; } }

            /// <summary>
            /// Paths belonging to the Machine group on the Machine tab
            /// </summary>
            public class MachineTypeGroup
            {
                /// <summary>
                /// The Machine Type group holds a single command, Design, created once with the
                /// group; its command string is MTDesign in the Dorriria module.
                /// </summary>
                private DesignCommand m_Design = new DesignCommand();

                public DesignCommand Design { get { return m_Design; } }

                public class DesignCommand : RibbonCommand
                {
                    public DesignCommand()
                        : base("Dorriria", "MTDesign")
                    {
                    }
                }

            }

            /// <summary>
            /// Paths belonging to the Job Setup group on the Machine tab
            /// </summary>
            public class JobSetupGroup
            {
                /// <summary>
                /// Four Job Setup commands are created eagerly, ControlDefinition first and
                /// ToolManager last, and the getters below return those same instances.
                /// </summary>
                private ControlDefinitionCommand m_ControlDefinition = new ControlDefinitionCommand();
                private MachineDefinitionCommand m_MachineDefinition = new MachineDefinitionCommand();
                private MaterialCommand m_Material = new MaterialCommand();
                private ToolManagerCommand m_ToolManager = new ToolManagerCommand();

                public ControlDefinitionCommand ControlDefinition { get { return m_ControlDefinition; } }
                public MachineDefinitionCommand MachineDefinition { get { return m_MachineDefinition; } }
                public MaterialCommand Material { get { return m_Material; } }
                public ToolManagerCommand ToolManager { get { return m_ToolManager; } }

                public class ControlDefinitionCommand : RibbonCommand
                {
                    /// <summary>
                    /// The Job Setup commands all run a manager in the Dorriria module; their names
                    /// share the Run prefix and the Manager suffix, with the tool manager's being
                    /// RunMillToolManager.
                    /// </summary>
                    public ControlDefinitionCommand()
                        : base("Dorriria", "RunControlDefinitionManager")
                    {
                    }

                }

                public class MachineDefinitionCommand : RibbonCommand
                {
                    public MachineDefinitionCommand()
                        : base("Dorriria", "RunMachineDefinitionManager")
                    {
                    }

                }

                public class MaterialCommand : RibbonCommand
                {
                    public MaterialCommand()
                        : base("Dorriria", "RunMaterialManager")
                    {
                    }
                }

                /// <summary>
                /// ToolManagerCommand's class name leaves out the Mill that appears in its command
                /// string, RunMillToolManager, so searching for the class name will not find the
                /// string it passes.
                /// </summary>
                public class ToolManagerCommand : RibbonCommand
                {
                    public ToolManagerCommand()
                        : base("Dorriria", "RunMillToolManager")
                    {
                    }

                }

            }


            /// <summary>
            /// Paths belonging to the Simulator group on the Machine tab
            /// </summary>
            public class SimulatorGroup
            {
                /// <summary>
                /// The Simulator group builds Backplot, Verify, Simulate and SimulatorOptions in
                /// that order. The properties that follow are arranged alphabetically and do not
                /// mirror the field order.
                /// </summary>
                private BackplotCommand m_Backplot = new BackplotCommand();
                private VerifyCommand m_Verify = new VerifyCommand();
                private SimulateCommand m_Simulate = new SimulateCommand();
                private SimulatorOptionsCommand m_SimulatorOptions = new SimulatorOptionsCommand();

                public BackplotCommand Backplot { get { return m_Backplot; } }
                public SimulateCommand Simulate { get { return m_Simulate; } }
                public SimulatorOptionsCommand SimulatorOptions { get { return m_SimulatorOptions; } }
                public VerifyCommand Verify { get { return m_Verify; } }


                /// <summary>
                /// This is SimulatorGroup.BackplotCommand, a separate type from
                /// MachineSimulationGroup.BackplotCommand, which passes MWMACHSIM and
                /// m_main_backplot instead. Editing one does not affect the other.
                /// </summary>
                public class BackplotCommand : RibbonCommand
                {
                    /// <summary>
                    /// The Simulator commands act on the currently selected operations, as their
                    /// OM...SelectedOperations command names show; the module is Dorriria.
                    /// </summary>
                    public BackplotCommand()
                        : base("Dorriria", "OMbackplotSelectedOperations")
                    {

                    }
                }

                /// <summary>
                /// VerifyCommand here likewise has a namesake in MachineSimulationGroup. This one
                /// passes Dorriria with OMverifySelectedOperations, and the two types are unrelated
                /// apart from their simple names.
                /// </summary>
                public class VerifyCommand : RibbonCommand
                {
                    public VerifyCommand()
                        : base("Dorriria", "OMverifySelectedOperations")
                    {

                    }
                }

                public class SimulateCommand : RibbonCommand
                {
                    public SimulateCommand()
                        : base("Dorriria", "OMSimulatateSelectedOperations")
                    {

                    }

                }

                /// <summary>
                /// SimulatorOptionsCommand keeps the OM prefix of its group, but its command string
                /// OMUBVSOptions does not carry the SelectedOperations ending that the other three
                /// Simulator commands have.
                /// </summary>
                public class SimulatorOptionsCommand : RibbonCommand
                {
                    public SimulatorOptionsCommand()
                        : base("Dorriria", "OMUBVSOptions")
                    {

                    }
                }

            }

            /// <summary>
            /// Paths belonging to the Post group on the Machine tab
            /// </summary>
            public class PostGroup
            {
                /// <summary>
                /// Post has one command, Generate. Its command string OMpostSelectedOperations has
                /// the same OM...SelectedOperations shape as the Simulator commands and is in the
                /// same Dorriria module.
                /// </summary>
                private GenerateCommand m_Generate = new GenerateCommand();

                public GenerateCommand Generate { get { return m_Generate; } }

                public class GenerateCommand : RibbonCommand
                {
                    public GenerateCommand()
                        : base("Dorriria", "OMpostSelectedOperations")
                    {
                    }
                }
            }

            /// <summary>
            /// Paths belonging to the Setup Sheet group on the Machine tab
            /// </summary>
            public class SetupSheetGroup
            {
                /// <summary>
                /// The three Setup Sheet commands are created when the group is, in the order
                /// Create, ImageCapture, ClearImageList.
                /// </summary>
                private CreateCommand m_Create = new CreateCommand();
                private ImageCaptureCommand m_ImageCapture = new ImageCaptureCommand();
                private ClearImageListCommand m_ClearImageList = new ClearImageListCommand();

                public ClearImageListCommand ClearImageList { get { return m_ClearImageList; } }
                public CreateCommand Create { get { return m_Create; } }
                public ImageCaptureCommand ImageCapture { get { return m_ImageCapture; } }

                public class CreateCommand : RibbonCommand
                {
                    /// <summary>
                    /// The setup sheet commands sit in the Dorriria module; these command names
                    /// follow no shared prefix, so each must be kept exactly.
                    /// </summary>
                    public CreateCommand()
                        : base("Dorriria", "setup_sheet")
                    {

                    }
                }

                /// <summary>
                /// ImageCaptureCommand passes imageRIBBON, and ClearImageListCommand below passes
                /// imageCLEAR. The two differ only after the shared lower-case image stem, with the
                /// remainder in capitals.
                /// </summary>
                public class ImageCaptureCommand : RibbonCommand
                {
                    public ImageCaptureCommand()
                        : base("Dorriria", "imageRIBBON")
                    {

                    }
                }

                public class ClearImageListCommand : RibbonCommand
                {
                    public ClearImageListCommand()
                        : base("Dorriria", "imageCLEAR")
                    {

                    }
                }
            }

            /// <summary>
            /// Paths belonging to the Machine Simulation group on the Machine tab
            /// </summary>
            public class MachineSimulationGroup
            {
                /// <summary>
                /// The four Machine Simulation commands are built in the order Run, Backplot,
                /// Verify, Options, and every one passes MWMACHSIM as its module.
                /// </summary>
                private RunCommand m_Run = new RunCommand();
                /// <summary>
                /// BackplotCommand and VerifyCommand here resolve to the types nested in
                /// MachineSimulationGroup below, not to the Simulator group's types of the same
                /// names, because the innermost enclosing class is searched first.
                /// </summary>
                private BackplotCommand m_Backplot = new BackplotCommand();
                private VerifyCommand m_Verify = new VerifyCommand();
                private MachineSimulationOptionsCommand m_MachineSimulationOptions = new MachineSimulationOptionsCommand();

                public BackplotCommand Backplot { get { return m_Backplot; } }
                public MachineSimulationOptionsCommand MachineSimulationOptions { get { return m_MachineSimulationOptions; } }
                public RunCommand Run { get { return m_Run; } }
                public VerifyCommand Verify { get { return m_Verify; } }

                public class RunCommand : RibbonCommand
                {
                    /// <summary>
                    /// Unlike the Simulator group, these commands live in the MWMACHSIM module
                    /// rather than Dorriria, so the module argument has to change together with the
                    /// command name if either is edited.
                    /// </summary>
                    public RunCommand()
                        : base("MWMACHSIM", "m_main_fast")
                    {
                    }
                }

                public class BackplotCommand : RibbonCommand
                {
                    public BackplotCommand()
                        : base("MWMACHSIM", "m_main_backplot")
                    {
                    }
                }

                public class VerifyCommand : RibbonCommand
                {
                    public VerifyCommand()
                        : base("MWMACHSIM", "m_main_verify")
                    {
                    }
                }

                /// <summary>
                /// The options command passes the bare command name m_main, which the other three
                /// extend with _fast, _backplot and _verify. Run, for example, maps to m_main_fast.
                /// </summary>
                public class MachineSimulationOptionsCommand : RibbonCommand
                {
                    public MachineSimulationOptionsCommand()
                        : base("MWMACHSIM", "m_main")
                    {
                    }
                }
            }

            /// <summary>
            /// Paths belonging to the Automatic Toolpathing group on the Machine tab
            /// </summary>
            public class AutomaticToolpathingGroup
            {
                /// <summary>
                /// The four Automatic Toolpathing commands are created with the group in the order
                /// ATP, ATPCurrentFile, ATPReports, ATPOptions. Each command string starts with
                /// Run: Run, RunSingleFile, RunReport and RunOptions.
                /// </summary>
                private ATPCommand m_ATP = new ATPCommand();
                private ATPCurrentFileCommand m_ATPCurrentFile = new ATPCurrentFileCommand();
                private ATPReportsCommand m_ATPReports = new ATPReportsCommand();
                private ATPOptionsCommand m_ATPOptions = new ATPOptionsCommand();

                public ATPCommand ATP { get { return m_ATP; } }
                public ATPCurrentFileCommand ATPCurrentFile { get { return m_ATPCurrentFile; } }
                public ATPOptionsCommand ATPOptions { get { return m_ATPOptions; } }
                public ATPReportsCommand ATPReports { get { return m_ATPReports; } }

                public class ATPCommand : RibbonCommand
                {
                    /// <summary>
                    /// The Automatic Toolpathing commands all belong to the DORRIRIAX_ATP module,
                    /// so they run only where that module can be found under that exact name.
                    /// </summary>
                    public ATPCommand()
                        : base("DORRIRIAX_ATP", "Run")
                    {
                    }
                }

                /// <summary>
                /// ATPCurrentFileCommand backs the ATPCurrentFile property. Its command string is
                /// RunSingleFile, a name that shares no word with the class name beyond Run.
                /// </summary>
                public class ATPCurrentFileCommand : RibbonCommand
                {
                    public ATPCurrentFileCommand()
                        : base("DORRIRIAX_ATP", "RunSingleFile")
                    {
                    }
                }

                public class ATPReportsCommand : RibbonCommand
                {
                    public ATPReportsCommand()
                        : base("DORRIRIAX_ATP", "RunReport")
                    {
                    }
                }

                public class ATPOptionsCommand : RibbonCommand
                {
                    public ATPOptionsCommand()
                        : base("DORRIRIAX_ATP", "RunOptions")
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Paths relating to the View tab
        /// </summary>
        public partial class ViewTab
        {
            /// <summary>
            /// ViewTab builds its nine groups in the field order shown when it is constructed, from
            /// Zoom through Viewsheets, and each group constructs its own commands at the same
            /// time.
            /// </summary>
            private ZoomGroup m_Zoom = new ZoomGroup();
            private GraphicsViewGroup m_GraphicsView = new GraphicsViewGroup();
            private AppearanceGroup m_Appearance = new AppearanceGroup();
            private ToolpathsGroup m_Toolpaths = new ToolpathsGroup();
            private ManagersGroup m_Managers = new ManagersGroup();
            private DisplayGroup m_Display = new DisplayGroup();
            private GridGroup m_Grid = new GridGroup();
            private ControllerGroup m_Controller = new ControllerGroup();
            private ViewsheetsGroup m_Viewsheets = new ViewsheetsGroup();

            /// <summary>
            /// Like the other tabs, ViewTab exposes its groups through getter-only properties. A
            /// caller can reach and use a group but cannot replace the instance the tab created.
            /// </summary>
            public AppearanceGroup Appearance { get { return m_Appearance; } }
            public ControllerGroup Controller { get { return m_Controller; } }
            public DisplayGroup Display { get { return m_Display; } }
            public GraphicsViewGroup GraphicsView { get { return m_GraphicsView; } }
            public GridGroup Grid { get { return m_Grid; } }
            public ManagersGroup Managers { get { return m_Managers; } }
            public ToolpathsGroup Toolpaths { get { return m_Toolpaths; } }
            public ViewsheetsGroup Viewsheets { get { return m_Viewsheets; } }
            public ZoomGroup Zoom { get { return m_Zoom; } }

            /// <summary>
            /// Paths belonging to the Zoom group on the View tab
            /// </summary>
            public class ZoomGroup
            {
                /// <summary>
                /// Four zoom commands are created with the group. The numbers 50 and 80 appear only
                /// in the type names; the command strings OnScreenUnzoomPrevious and OnScreenUnzoom
                /// contain no numbers.
                /// </summary>
                private FitCommand m_Fit = new FitCommand();
                private WindowCommand m_Window = new WindowCommand();
                private UnzoomPrevious50Command m_UnzoomPrevious50 = new UnzoomPrevious50Command();
                private Unzoom80Command m_Unzoom80 = new Unzoom80Command();

                public FitCommand Fit { get { return m_Fit; } }
                public Unzoom80Command Unzoom80 { get { return m_Unzoom80; } }
                public UnzoomPrevious50Command UnzoomPrevious50 { get { return m_UnzoomPrevious50; } }
                public WindowCommand Window { get { return m_Window; } }

                public class FitCommand : RibbonCommand
                {
                    /// <summary>
                    /// The zoom commands all begin with OnScreen and run in the Dorriria module.
                    /// </summary>
                    public FitCommand()
                        : base("Dorriria", "OnScreenFit")
                    {
                    }
                }

                /// <summary>
                /// WindowCommand maps to OnScreenZoom, a command name that does not follow from the
                /// class name, so the string has to be read here rather than derived from the type.
                /// </summary>
                public class WindowCommand : RibbonCommand
                {
                    public WindowCommand()
                        : base("Dorriria", "OnScreenZoom")
                    {

                    }
                }

                public class UnzoomPrevious50Command : RibbonCommand
                {
                    public UnzoomPrevious50Command()
                        : base("Dorriria", "OnScreenUnzoomPrevious")
                    {

                    }
                }

                /// <summary>
                /// Unzoom80Command passes OnScreenUnzoom, which is also the stem of
                /// UnzoomPrevious50Command's string, OnScreenUnzoomPrevious. The two are told apart
                /// only by the Previous ending.
                /// </summary>
                public class Unzoom80Command : RibbonCommand
                {
                    public Unzoom80Command()
                        : base("Dorriria", "OnScreenUnzoom")
                    {

                    }
                }
            }

            /// <summary>
            /// Paths belonging to the Graphics View group on the View tab
            /// </summary>
            public partial class GraphicsViewGroup
            {
                /// <summary>
                /// The Graphics View group's commands are created when the group is, in the field
                /// order Top, Isometric, Front, Rotate, CPlane, Save, SectionView.
                /// </summary>
                private TopCommand m_Top = new TopCommand();
                private IsometricCommand m_Isometric = new IsometricCommand();
                private FrontCommand m_Front = new FrontCommand();
                /// <summary>
                /// This RotateCommand cannot be TransformTab.PositionGroup.RotateCommand, since
                /// that type is nested out of scope here; the two share only a simple name.
                /// </summary>
                private RotateCommand m_Rotate = new RotateCommand();
                private CPlaneCommand m_CPlane = new CPlaneCommand();
                private SaveCommand m_Save = new SaveCommand();
                private SectionViewCommand m_SectionView = new SectionViewCommand();

                /// <summary>
                /// The getters return the instances set above, so each GraphicsViewGroup gives out
                /// one fixed object per exposed command for its whole lifetime.
                /// </summary>
                public CPlaneCommand CPlane { get { return m_CPlane; } }
                public FrontCommand Front { get { return m_Front; } }
                public IsometricCommand Isometric { get { return m_Isometric; } }
                public RotateCommand Rotate { get { return m_Rotate; } }
            }
        }
    }
}
