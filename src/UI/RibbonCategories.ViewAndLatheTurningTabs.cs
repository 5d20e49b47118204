//***************************************************************************
//   RibbonCategories.cs
//***************************************************************************
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        //******************************************************************
        public partial class ViewTab
        {
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public partial class GraphicsViewGroup
            {
                /// <summary>
                /// The getter returns the stored instance rather than building a new command, so
                /// every caller reading Save gets the same object and sees any state set on it.
                /// </summary>
                public SaveCommand Save { get { return m_Save; } }
                /// <summary>
                /// Same pattern as Save: the getter hands back the field, so repeated reads never
                /// allocate and never swap the command out.
                /// </summary>
                public SectionViewCommand SectionView { get { return m_SectionView; } }
                /// <summary>
                /// Read-only accessor over m_Top; with no setter, outside code cannot replace the
                /// command this group exposes.
                /// </summary>
                public TopCommand Top { get{ return m_Top; } }

                /*--------------------------------------------------------*/
                public class TopCommand: RibbonCommand
                {
                    /// <summary>
                    /// Each command below passes the same first argument, "Dorriria", and differs
                    /// from the others only in the host command name it binds to. That second
                    /// string decides what runs when the command fires, so a rename on the C# side
                    /// is harmless, but any edit to the string rebinds the button.
                    /// </summary>
                    public TopCommand() : base("Dorriria", "OnViewTop") { }
                }
                /*--------------------------------------------------------*/
                public class IsometricCommand: RibbonCommand
                {
                    /// <summary>
                    /// Binds to "OnViewIsometric"; the class holds no state of its own, so all of
                    /// its behaviour comes from the host command that the string names.
                    /// </summary>
                    public IsometricCommand() : base("Dorriria", "OnViewIsometric") { }
                }
                /*--------------------------------------------------------*/
                public class FrontCommand : RibbonCommand
                {
                    /// <summary>
                    /// "OnViewFront" is an ordinary string literal, so a typo still compiles and
                    /// the compiler gives no warning about a wrong host name.
                    /// </summary>
                    public FrontCommand() : base("Dorriria", "OnViewFront") { }
                }
                /*--------------------------------------------------------*/
                public class RotateCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class adds nothing beyond the base call, so within this file the string
                    /// is the only thing that decides what the button does.
                    /// </summary>
                    public RotateCommand() : base("Dorriria", "OnViewRotate") { }
                }
                /*--------------------------------------------------------*/
                public class CPlaneCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says CPlane while the host name is "OnViewEqualsCPlane"; only
                    /// the string ties the two together, so keep it exactly as written.
                    /// </summary>
                    public CPlaneCommand() : base("Dorriria", "OnViewEqualsCPlane") { }
                }
                /*--------------------------------------------------------*/
                public class SaveCommand : RibbonCommand
                {
                    /// <summary>
                    /// The host name "OnGViewSave" has a G that the class name lacks; the string is
                    /// what the host looks up, so it stays as written.
                    /// </summary>
                    public SaveCommand() : base("Dorriria", "OnGViewSave") { }
                }
                /*--------------------------------------------------------*/
                public class SectionViewCommand : RibbonCommand
                {
                    /// <summary>
                    /// This host name begins with OnToggle, unlike the view-orientation commands
                    /// above; the string is the only link between this class and that command.
                    /// </summary>
                    public SectionViewCommand() : base("Dorriria", "OnToggleSectionViewDisplay") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class AppearanceGroup
            {
                /// <summary>
                /// Field initializers run in declaration order whenever an AppearanceGroup is
                /// built, so these seven commands are created eagerly, Wireframe first, and live as
                /// long as the group does.
                /// </summary>
                private WireframeCommand m_Wireframe = new WireframeCommand();
                private OutlineShadedCommand m_OutlineShaded = new OutlineShadedCommand();
                private ToggleMaterialCommand m_ToggleMaterial = new ToggleMaterialCommand();
                private TranslucencyCommand m_Translucency = new TranslucencyCommand();
                private BacksideCommand m_Backside = new BacksideCommand();
                private MeshFacetEdgesCommand m_MeshFacetEdges = new MeshFacetEdgesCommand();
                private ShadingOptionsCommand m_ShadingOptions = new ShadingOptionsCommand();

                /// <summary>
                /// Each of the seven properties below returns its matching field unchanged, so the
                /// group hands out one shared command per button for its whole lifetime.
                /// </summary>
                public WireframeCommand Wireframe { get { return m_Wireframe; } }
                public OutlineShadedCommand OutlineShaded { get { return m_OutlineShaded; } }
                public ToggleMaterialCommand ToggleMaterial { get { return m_ToggleMaterial; } }
                public TranslucencyCommand Translucency { get { return m_Translucency; } }
                public BacksideCommand Backside { get { return m_Backside; } }
                public MeshFacetEdgesCommand MeshFacetEdges { get { return m_MeshFacetEdges; } }
                public ShadingOptionsCommand ShadingOptions { get { return m_ShadingOptions; } }

                /*--------------------------------------------------------*/
                public class WireframeCommand : RibbonCommand
                {
                    /// <summary>
                    /// Wireframe binds to "OnShadeWire"; several host names in this group share the
                    /// Shade prefix, and the class name does not need to match it.
                    /// </summary>
                    public WireframeCommand() : base("Dorriria", "OnShadeWire") { }
                }
                /*--------------------------------------------------------*/
                public class OutlineShadedCommand : RibbonCommand
                {
                    /// <summary>
                    /// "OnShadeShadedOutline" is the full host name; shortening it to match the
                    /// class name OutlineShaded would bind the button to a different name.
                    /// </summary>
                    public OutlineShadedCommand() : base("Dorriria", "OnShadeShadedOutline") { }
                }
                /*--------------------------------------------------------*/
                public class ToggleMaterialCommand : RibbonCommand
                {
                    /// <summary>
                    /// ToggleMaterialCommand and its property can be renamed freely, but
                    /// "OnToggleRenderMaterial" must stay unchanged to keep the binding.
                    /// </summary>
                    public ToggleMaterialCommand() : base("Dorriria", "OnToggleRenderMaterial") { }
                }
                /*--------------------------------------------------------*/
                public class TranslucencyCommand : RibbonCommand
                {
                    /// <summary>
                    /// Here Toggle comes at the end of the name, not after On as in
                    /// "OnToggleRenderMaterial"; when editing, copy the name from the host rather
                    /// than from a neighbouring line.
                    /// </summary>
                    public TranslucencyCommand() : base("Dorriria", "OnShadeTranslucentToggle") { }
                }
                /*--------------------------------------------------------*/
                public class BacksideCommand : RibbonCommand
                {
                    /// <summary>
                    /// This host name starts with a lowercase "on", unlike the other names in the
                    /// group; the string, including its casing, is the binding key, so keep it as
                    /// written.
                    /// </summary>
                    public BacksideCommand() : base("Dorriria", "onToggleSurfaceBacksideShading") { }
                }
                /*--------------------------------------------------------*/
                public class MeshFacetEdgesCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says facet edges and the host name says triangle edges; only
                    /// "OnMeshShowTriangleEdges" matters for the binding.
                    /// </summary>
                    public MeshFacetEdgesCommand() : base("Dorriria", "OnMeshShowTriangleEdges") { }
                }
                /*--------------------------------------------------------*/
                public class ShadingOptionsCommand : RibbonCommand
                {
                    /// <summary>
                    /// "ConfigureShading" has no On prefix, so the host names follow no single
                    /// scheme and none can be worked out from a class name; copy each one as given.
                    /// </summary>
                    public ShadingOptionsCommand() : base("Dorriria", "ConfigureShading") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class ToolpathsGroup
            {
                /// <summary>
                /// Both toolpath display commands are built once, when the group is created, and
                /// kept for the group's lifetime.
                /// </summary>
                private AdvancedDisplayCommand m_AdvancedDisplay = new AdvancedDisplayCommand();
                private AdvancedToolpathDisplayOptionsCommand m_AdvancedToolpathDisplayOptions = new AdvancedToolpathDisplayOptionsCommand();

                /// <summary>
                /// The getters return the fields directly, so callers get the same two command
                /// objects on every read.
                /// </summary>
                public AdvancedDisplayCommand AdvancedDisplay { get { return m_AdvancedDisplay; } }
                public AdvancedToolpathDisplayOptionsCommand AdvancedToolpathDisplayOptions { get { return m_AdvancedToolpathDisplayOptions; } }

                /*--------------------------------------------------------*/
                public class AdvancedDisplayCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name leaves out the word Toolpath that
                    /// "OnToggleAdvancedToolpathDisplay" contains; search for the string, not the
                    /// class name, when tracing this button.
                    /// </summary>
                    public AdvancedDisplayCommand() : base("Dorriria", "OnToggleAdvancedToolpathDisplay") { }
                }
                /*--------------------------------------------------------*/
                public class AdvancedToolpathDisplayOptionsCommand : RibbonCommand
                {
                    /// <summary>
                    /// This button binds to a Configure name while the one above binds to an
                    /// OnToggle name, so each can be changed without affecting the other.
                    /// </summary>
                    public AdvancedToolpathDisplayOptionsCommand() : base("Dorriria", "ConfigureAdvancedToolpathDisplay") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class ManagersGroup
            {
                /// <summary>
                /// Seven manager commands are created in this field order when the group is built;
                /// the properties below list them alphabetically, which has no effect on
                /// construction.
                /// </summary>
                private ToolpathsCommand m_Toolpaths = new ToolpathsCommand();
                private SolidsCommand m_Solids = new SolidsCommand();
                private PlanesCommand m_Planes = new PlanesCommand();
                private LevelsCommand m_Levels = new LevelsCommand();
                private MultiThreadingCommand m_MultiThreading = new MultiThreadingCommand();
                private GroupsCommand m_Groups = new GroupsCommand();
                private RecentFunctionsCommand m_RecentFunctions = new RecentFunctionsCommand();

                /// <summary>
                /// Properties are sorted by name while the fields follow a different order; adding
                /// a command means adding both a field and a getter, each in the place that fits
                /// its list.
                /// </summary>
                public GroupsCommand Groups { get { return m_Groups; } }
                public LevelsCommand Levels { get { return m_Levels; } }
                public MultiThreadingCommand MultiThreading { get { return m_MultiThreading; } }
                public PlanesCommand Planes { get { return m_Planes; } }
                public RecentFunctionsCommand RecentFunctions { get { return m_RecentFunctions; } }
                public SolidsCommand Solids { get { return m_Solids; } }
                public ToolpathsCommand Toolpaths { get { return m_Toolpaths; } }

                /*--------------------------------------------------------*/
                public class ToolpathsCommand : RibbonCommand
                {
                    /// <summary>
                    /// The Toolpaths button binds to "ViewOpManager", which shares no word with the
                    /// class name; the string alone decides the target.
                    /// </summary>
                    public ToolpathsCommand() : base("Dorriria", "ViewOpManager") { }
                }
                /*--------------------------------------------------------*/
                public class SolidsCommand : RibbonCommand
                {
                    /// <summary>
                    /// "ViewSolidsManager" uses the View...Manager form, as Planes and
                    /// RecentFunctions do below, while Levels, MultiThreading and Groups use other
                    /// forms.
                    /// </summary>
                    public SolidsCommand() : base("Dorriria", "ViewSolidsManager") { }
                }
                /*--------------------------------------------------------*/
                public class PlanesCommand : RibbonCommand
                {
                    /// <summary>
                    /// PlanesCommand holds no state, so any PlanesCommand instance passes the same
                    /// two strings and binds to "ViewPlanesManager".
                    /// </summary>
                    public PlanesCommand() : base("Dorriria", "ViewPlanesManager") { }
                }
                /*--------------------------------------------------------*/
                public class LevelsCommand : RibbonCommand
                {
                    /// <summary>
                    /// Levels binds to "OnScreenLevels", the same OnScreen form that GridSettings
                    /// uses further down with "OnScreenGrid".
                    /// </summary>
                    public LevelsCommand() : base("Dorriria", "OnScreenLevels") { }
                }
                /*--------------------------------------------------------*/
                public class MultiThreadingCommand : RibbonCommand
                {
                    /// <summary>
                    /// The host name starts with Toggle but has no On prefix; keep it as given.
                    /// </summary>
                    public MultiThreadingCommand() : base("Dorriria", "ToggleMultiThreadDialog") { }
                }
                /*--------------------------------------------------------*/
                public class GroupsCommand : RibbonCommand
                {
                    /// <summary>
                    /// "run_group_dialog" is lowercase with underscores, unlike its neighbours in
                    /// this group; the host looks it up as written, so the casing and underscores
                    /// must stay.
                    /// </summary>
                    public GroupsCommand() : base("Dorriria", "run_group_dialog") { }
                }
                /*--------------------------------------------------------*/               
                public class RecentFunctionsCommand : RibbonCommand
                {
                    /// <summary>
                    /// Binds to "ViewRecentFunctionsManager", which follows the View...Manager form
                    /// used by Solids and Planes above.
                    /// </summary>
                    public RecentFunctionsCommand() : base("Dorriria", "ViewRecentFunctionsManager") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class DisplayGroup
            {
                /// <summary>
                /// Four display commands are constructed eagerly, in this order, whenever a
                /// DisplayGroup is created.
                /// </summary>
                private ShowAxesCommand m_ShowAxes = new ShowAxesCommand();
                private ShowGnomonsCommand m_ShowGnomons = new ShowGnomonsCommand();
                private ShowToolCommand m_ShowTool = new ShowToolCommand();
                private ToolsAndHoldersSettingsCommand m_ToolsAndHoldersSettings = new ToolsAndHoldersSettingsCommand();

                /// <summary>
                /// Each getter returns its field, so the same command object backs the button for
                /// the life of the group.
                /// </summary>
                public ShowAxesCommand ShowAxes { get { return m_ShowAxes; } }
                public ShowGnomonsCommand ShowGnomons { get { return m_ShowGnomons; } }
                public ShowToolCommand ShowTool { get { return m_ShowTool; } }
                public ToolsAndHoldersSettingsCommand ToolsAndHoldersSettings { get { return m_ToolsAndHoldersSettings; } }

                /*--------------------------------------------------------*/
                public class ShowAxesCommand: RibbonCommand
                {
                    /// <summary>
                    /// ShowAxes binds to "OnDisplayInfo"; the host name, not the class name,
                    /// decides what runs, so check the string before assuming what this button
                    /// shows.
                    /// </summary>
                    public ShowAxesCommand() : base("Dorriria", "OnDisplayInfo") { }
                }
                /*--------------------------------------------------------*/
                public class ShowGnomonsCommand: RibbonCommand
                {
                    /// <summary>
                    /// Of the two axis-related classes in this group, the host name that contains
                    /// Axes belongs to ShowGnomons, not ShowAxes; keep each string with its own
                    /// class.
                    /// </summary>
                    public ShowGnomonsCommand() : base("Dorriria", "OnWCSAxesToggle") { }
                }
                /*--------------------------------------------------------*/
                public class ShowToolCommand : RibbonCommand
                {
                    /// <summary>
                    /// "OnShowToolToggle" puts Toggle at the end, as the translucency command does;
                    /// copy it exactly.
                    /// </summary>
                    public ShowToolCommand() : base("Dorriria", "OnShowToolToggle") { }
                }
                /*--------------------------------------------------------*/
                public class ToolsAndHoldersSettingsCommand: RibbonCommand
                {
                    /// <summary>
                    /// The host name "ConfigureToolsHoldersColors" contains Colors, which the class
                    /// name ToolsAndHoldersSettings does not; the string is what counts.
                    /// </summary>
                    public ToolsAndHoldersSettingsCommand() : base("Dorriria", "ConfigureToolsHoldersColors") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class GridGroup
            {
                /// <summary>
                /// The grid commands are created in field order: show, then snap, then settings.
                /// </summary>
                private ShowGridCommand m_ShowGrid = new ShowGridCommand();
                private SnapToGridCommand m_SnapToGrid = new SnapToGridCommand();
                private GridSettingsCommand m_GridSettings = new GridSettingsCommand();

                /// <summary>
                /// The getters are listed alphabetically, so GridSettings comes first here although
                /// its field is declared last; the order of either list does not affect behaviour.
                /// </summary>
                public GridSettingsCommand GridSettings { get { return m_GridSettings; } }
                public ShowGridCommand ShowGrid { get { return m_ShowGrid; } }
                public SnapToGridCommand SnapToGrid { get { return m_SnapToGrid; } }

                /*--------------------------------------------------------*/
                public class ShowGridCommand: RibbonCommand
                {
                    /// <summary>
                    /// Show and snap bind to separate OnToggle names, so either string can be
                    /// changed without touching the other.
                    /// </summary>
                    public ShowGridCommand() : base("Dorriria", "OnToggleShowGrid") { }
                }
                /*--------------------------------------------------------*/
                public class SnapToGridCommand: RibbonCommand
                {
                    /// <summary>
                    /// "OnToggleSnapToGrid" differs from the show-grid name by a single word;
                    /// mixing the two up would swap what the buttons run.
                    /// </summary>
                    public SnapToGridCommand() : base("Dorriria", "OnToggleSnapToGrid") { }
                }
                /*--------------------------------------------------------*/
                public class GridSettingsCommand : RibbonCommand
                {
                    /// <summary>
                    /// Grid settings binds to "OnScreenGrid", not to a Configure name like the
                    /// settings commands in other groups; copy it as given.
                    /// </summary>
                    public GridSettingsCommand() : base("Dorriria", "OnScreenGrid") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class ControllerGroup
            {
                /// <summary>
                /// The only command in this group, created with the group and held for its
                /// lifetime.
                /// </summary>
                private RotationPositionCommand m_RotationPosition = new RotationPositionCommand();

                /// <summary>
                /// With a single command, the group is just a holder that exposes this one
                /// instance.
                /// </summary>
                public RotationPositionCommand RotationPosition { get { return m_RotationPosition; } }

                /*--------------------------------------------------------*/
                public class RotationPositionCommand: RibbonCommand
                {
                    /// <summary>
                    /// The "Sb" prefix is part of the host name "SbSelectRotationPosition" and must
                    /// be kept as written.
                    /// </summary>
                    public RotationPositionCommand() : base("Dorriria", "SbSelectRotationPosition") { }
                }
            }
            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public class ViewsheetsGroup
            {
                /// <summary>
                /// Five viewsheet commands are built in this field order when the group is created.
                /// </summary>
                private OnOffCommand m_OnOff = new OnOffCommand();
                private NewCommand m_New = new NewCommand();
                private SaveBookmarkCommand m_SaveBookmark = new SaveBookmarkCommand();
                private RestoreBookmarkCommand m_RestoreBookmark = new RestoreBookmarkCommand();
                private ViewsheetSettingsCommand m_ViewsheetSettings = new ViewsheetSettingsCommand();

                /// <summary>
                /// The properties are sorted by name; each returns its field, so reading them never
                /// creates a command.
                /// </summary>
                public NewCommand New { get { return m_New; } }
                public OnOffCommand OnOff { get { return m_OnOff; } }
                public RestoreBookmarkCommand RestoreBookmark { get { return m_RestoreBookmark; } }
                public SaveBookmarkCommand SaveBookmark { get { return m_SaveBookmark; } }
                public ViewsheetSettingsCommand ViewsheetSettings { get { return m_ViewsheetSettings; } }

                /*--------------------------------------------------------*/
                public class OnOffCommand: RibbonCommand
                {
                    /// <summary>
                    /// These buttons bind to host names that say Worksheet, as
                    /// "ToggleWorksheetsEnabled" does here; the word Viewsheet in the class names
                    /// does not have to match the host's wording.
                    /// </summary>
                    public OnOffCommand() : base("Dorriria", "ToggleWorksheetsEnabled") { }
                }
                /*--------------------------------------------------------*/
                public class NewCommand: RibbonCommand
                {
                    /// <summary>
                    /// "NewWorksheet" has no On or Configure prefix; keep it exactly as given.
                    /// </summary>
                    public NewCommand() : base("Dorriria", "NewWorksheet") { }
                }
                /*--------------------------------------------------------*/
                public class SaveBookmarkCommand: RibbonCommand
                {
                    /// <summary>
                    /// The save and restore bookmark names differ only in their leading verb, so
                    /// swapping the two strings would swap what the buttons do.
                    /// </summary>
                    public SaveBookmarkCommand() : base("Dorriria", "SaveCurrentWorksheetBookmark") { }
                }
                /*--------------------------------------------------------*/
                public class RestoreBookmarkCommand: RibbonCommand
                {
                    /// <summary>
                    /// Binds to "RestoreCurrentWorksheetBookmark", the counterpart of the save name
                    /// above.
                    /// </summary>
                    public RestoreBookmarkCommand() : base("Dorriria", "RestoreCurrentWorksheetBookmark") { }
                }
                /*--------------------------------------------------------*/
                public class ViewsheetSettingsCommand : RibbonCommand
                {
                    /// <summary>
                    /// "ConfigureViewsheets" is the only host name in this group that says
                    /// Viewsheets rather than Worksheet.
                    /// </summary>
                    public ViewsheetSettingsCommand() : base("Dorriria", "ConfigureViewsheets") { }
                }
            }
        }
        //******************************************************************
        public partial class LatheTurningTab
        {

            /// <summary>
            /// Constructing a LatheTurningTab constructs all five of these groups in this order;
            /// for GeneralGroup, that in turn constructs every one of its commands at once.
            /// </summary>
            private GeneralGroup m_General = new GeneralGroup();
            private CAxisGroup m_CAxis = new CAxisGroup();
            private PartHandlingGroup m_PartHandling = new PartHandlingGroup();
            private StockGroup m_Stock = new StockGroup();
            private UtilitiesGroup m_Utilities = new UtilitiesGroup();

            /// <summary>
            /// The getters return the groups held in the fields, so the tab exposes one shared
            /// instance of each group for its whole lifetime.
            /// </summary>
            public CAxisGroup CAxis { get { return m_CAxis; } }
            public GeneralGroup General { get { return m_General; } }
            public PartHandlingGroup PartHandling { get { return m_PartHandling; } }
            public StockGroup Stock { get { return m_Stock; } }
            public UtilitiesGroup Utilities { get { return m_Utilities; } }

            /*------------------------------------------------------------*/
            /*------------------------------------------------------------*/
            public partial class GeneralGroup
            {
                /// <summary>
                /// GeneralGroup holds eighteen commands, all created by these field initializers in
                /// declaration order when the group is built.
                /// </summary>
                private RoughCommand m_Rough = new RoughCommand();
                private FinishCommand m_Finish = new FinishCommand();
                private DrillCommand m_Drill = new DrillCommand();
                private FaceCommand m_Face = new FaceCommand();
                private CutoffCommand m_Cutoff = new CutoffCommand();
                private GrooveCommand m_Groove = new GrooveCommand();
                private DynamicRoughCommand m_DynamicRough = new DynamicRoughCommand();
                private ThreadCommand m_Thread = new ThreadCommand();
                private PlungeTurnCommand m_PlungeTurn = new PlungeTurnCommand();
                private ContourRoughCommand m_ContourRough = new ContourRoughCommand();
                private PrimeTurningCommand m_PrimeTurning = new PrimeTurningCommand();
                private CustomThreadCommand m_CustomThread = new CustomThreadCommand();
                private ManualEntryCommand m_ManualEntry = new ManualEntryCommand();
                private PointCommand m_Point = new PointCommand();
                private CannedRoughCommand m_CannedRough = new CannedRoughCommand();
                private CannedFinishCommand m_CannedFinish = new CannedFinishCommand();
                private CannedGrooveCommand m_CannedGroove = new CannedGrooveCommand();
                private PatternRepeatCommand m_PatternRepeat = new PatternRepeatCommand();

                /// <summary>
                /// Eighteen properties follow, sorted by name, one for each field above; each
                /// returns its field, so callers share one command per button.
                /// </summary>
                public CannedFinishCommand CannedFinish { get { return m_CannedFinish; } }
                public CannedGrooveCommand CannedGroove { get { return m_CannedGroove; } }
                public CannedRoughCommand CannedRough { get { return m_CannedRough; } }
                public ContourRoughCommand ContourRough { get { return m_ContourRough; } }
                public CustomThreadCommand CustomThread { get { return m_CustomThread; } }
                public CutoffCommand Cutoff { get { return m_Cutoff; } }
                public DrillCommand Drill { get { return m_Drill; } }
                public DynamicRoughCommand DynamicRough { get { return m_DynamicRough; } }
                public FaceCommand Face { get { return m_Face; } }
                public FinishCommand Finish { get { return m_Finish; } }
                public GrooveCommand Groove { get { return m_Groove; } }
                public ManualEntryCommand ManualEntry { get { return m_ManualEntry; } }
                public PatternRepeatCommand PatternRepeat { get { return m_PatternRepeat; } }
                public PlungeTurnCommand PlungeTurn { get { return m_PlungeTurn; } }
                public PointCommand Point { get { return m_Point; } }
                public PrimeTurningCommand PrimeTurning { get { return m_PrimeTurning; } }
                public RoughCommand Rough { get { return m_Rough; } }
                public ThreadCommand Thread { get { return m_Thread; } }

                /*--------------------------------------------------------*/
                public class RoughCommand : RibbonCommand
                {
                    /// <summary>
                    /// From here through contour rough, the turning commands bind to lowercase
                    /// names with underscores and a "lathe_" prefix; the casing and underscores are
                    /// part of the binding key.
                    /// </summary>
                    public RoughCommand() : base("Dorriria", "lathe_rough") { }
                }
                /*--------------------------------------------------------*/
                public class FinishCommand : RibbonCommand
                {
                    /// <summary>
                    /// "lathe_finish" follows the same "lathe_" form as rough above.
                    /// </summary>
                    public FinishCommand() : base("Dorriria", "lathe_finish") { }
                }
                /*--------------------------------------------------------*/
                public class DrillCommand : RibbonCommand
                {
                    public DrillCommand() : base("Dorriria", "lathe_drill") { }
                }
                /*--------------------------------------------------------*/
                public class FaceCommand : RibbonCommand
                {
                    public FaceCommand() : base("Dorriria", "lathe_face") { }
                }
                /*--------------------------------------------------------*/
                public class CutoffCommand : RibbonCommand
                {
                    /// <summary>
                    /// "lathe_cutoff" is one word after the prefix, while the class name
                    /// CutoffCommand reads the same way; keep the string unchanged.
                    /// </summary>
                    public CutoffCommand() : base("Dorriria", "lathe_cutoff") { }
                }
                /*--------------------------------------------------------*/
                public class GrooveCommand : RibbonCommand
                {
                    public GrooveCommand() : base("Dorriria", "lathe_groove") { }
                }
                /*--------------------------------------------------------*/
                public class DynamicRoughCommand : RibbonCommand
                {
                    /// <summary>
                    /// With more than one word after the prefix, as in "lathe_dynamic_rough", each
                    /// word is separated by an underscore.
                    /// </summary>
                    public DynamicRoughCommand() : base("Dorriria", "lathe_dynamic_rough") { }
                }
                /*--------------------------------------------------------*/
                public class ThreadCommand : RibbonCommand
                {
                    public ThreadCommand() : base("Dorriria", "lathe_thread") { }
                }
                /*--------------------------------------------------------*/
                public class PlungeTurnCommand : RibbonCommand
                {
                    /// <summary>
                    /// "lathe_plunge_turn" uses the same underscore form; a space or a change of
                    /// case would give a different key.
                    /// </summary>
                    public PlungeTurnCommand() : base("Dorriria", "lathe_plunge_turn") { }
                }
                /*--------------------------------------------------------*/
                public class ContourRoughCommand : RibbonCommand
                {
                    /// <summary>
                    /// Contour rough is the last command in this group to use the "lathe_" form.
                    /// </summary>
                    public ContourRoughCommand() : base("Dorriria", "lathe_contour_rough") { }
                }
                /*--------------------------------------------------------*/
                public class PrimeTurningCommand : RibbonCommand
                {
                    /// <summary>
                    /// Prime turning switches to a "Create..." host name instead of the "lathe_"
                    /// form, so the string for a new command cannot be worked out from its
                    /// neighbours.
                    /// </summary>
                    public PrimeTurningCommand() : base("Dorriria", "CreateLathePrimeTurning") { }
                }
                /*--------------------------------------------------------*/
                public class CustomThreadCommand : RibbonCommand
                {
                    /// <summary>
                    /// Custom thread binds through "CreateLatheThreadCustom", a different string
                    /// from the "lathe_thread" used by ThreadCommand, so the two buttons bind
                    /// separately.
                    /// </summary>
                    public CustomThreadCommand() : base("Dorriria", "CreateLatheThreadCustom") { }
                }
                /*--------------------------------------------------------*/               
                public class ManualEntryCommand : RibbonCommand
                {
                    /// <summary>
                    /// Manual entry uses "manual_entry_toolpath_dialog", which is lowercase with
                    /// underscores but lacks the "lathe_" prefix of the other lowercase names in
                    /// this group.
                    /// </summary>
                    public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog") { }
                }
            }
        }
    }
}
