/*
 * Builds the fixed tree of ribbon entry objects: tool-tab contexts that each own one or more tab
 * objects, the file-tab command set, and the add-in command set. Every container creates its
 * children in field initializers, keeps them in private fields and exposes them through
 * getter-only properties. As a result, constructing any container builds its whole subtree at
 * once, and every later read returns the same instances. The outer classes are partial, so other
 * partial declarations of the same types can add further members, while the nested context and
 * command classes are complete here.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        public partial class ToolTabsCategory
        {
            /// <summary>
            /// Each context class follows one pattern: a private field built with new in its
            /// initializer, and a getter returning it. Because WireContext is not partial and
            /// nothing else assigns the field, the Wirepaths getter can never return null. It also
            /// hands out the same tab object every time, so state set through one reference is seen
            /// through all of them.
            /// </summary>
            public class WireContext
            {
                public WireWirepathsTab Wirepaths { get { return m_Wirepaths; } }
                /// <summary>
                /// The field is initialized inline, so the tab exists before any constructor body
                /// runs and before any caller can reach the getter above.
                /// </summary>
                private WireWirepathsTab m_Wirepaths = new WireWirepathsTab();
            }

            /// <summary>
            /// This class has the same shape as WireContext but exposes its tab as Toolpaths. The
            /// property name differs between contexts, so callers must use each context's own
            /// member name rather than a shared one.
            /// </summary>
            public class RouterContext
            {
                public RouterToolpathsTab Toolpaths { get { return m_Toolpaths; } }
                private RouterToolpathsTab m_Toolpaths = new RouterToolpathsTab();
            }

            /// <summary>
            /// The six selection contexts below each expose their single tab under the same
            /// property name, Tools. Their types differ, though, so code that handles several
            /// selection contexts has to address each one separately; there is no common base type.
            /// </summary>
            public class WireframeSelectionContext
            {
                public WireframeSelectionToolsTab Tools { get { return m_Tools; } }
                private WireframeSelectionToolsTab m_Tools = new WireframeSelectionToolsTab();
            }

            public class SurfacesSelectionContext
            {
                public SurfacesSelectionToolsTab Tools { get { return m_Tools; } }
                private SurfacesSelectionToolsTab m_Tools = new SurfacesSelectionToolsTab();
            }

            public class SolidsSelectionContext
            {
                public SolidsSelectionToolsTab Tools { get { return m_Tools; } }
                private SolidsSelectionToolsTab m_Tools = new SolidsSelectionToolsTab();
            }

            public class MeshSelectionContext
            {
                public MeshSelectionToolsTab Tools { get { return m_Tools; } }
                private MeshSelectionToolsTab m_Tools = new MeshSelectionToolsTab();
            }

            public class GeometrySelectionContext
            {
                public GeometrySelectionToolsTab Tools { get { return m_Tools; } }
                private GeometrySelectionToolsTab m_Tools = new GeometrySelectionToolsTab();
            }

            public class DraftingSelectionContext
            {
                public DraftingSelectionToolsTab Tools { get { return m_Tools; } }
                private DraftingSelectionToolsTab m_Tools = new DraftingSelectionToolsTab();
            }

            /// <summary>
            /// MillContext mirrors RouterContext, exposing one toolpaths tab built when the context
            /// is created.
            /// </summary>
            public class MillContext
            {
                public MillToolpathsTab Toolpaths { get { return m_Toolpaths; } }
                private MillToolpathsTab m_Toolpaths = new MillToolpathsTab();
            }

            /// <summary>
            /// This is the only context here with two tabs and no third. Both tabs are created when
            /// the context is constructed: C# runs field initializers in textual order, so the
            /// turning tab is built before the milling tab.
            /// </summary>
            public class MillTurnContext
            {
                public MillTurnTurningTab Turning { get { return m_Turning; } }
                public MillTurnMillingTab Milling { get { return m_Milling; } }
                /// <summary>
                /// The private fields are declared after the getters that read them. That order is
                /// legal because the initializers run at construction, before any getter can be
                /// called.
                /// </summary>
                private MillTurnTurningTab m_Turning = new MillTurnTurningTab();
                private MillTurnMillingTab m_Milling = new MillTurnMillingTab();
            }

            /// <summary>
            /// LatheContext owns three tabs, built in declaration order: turning, then milling,
            /// then routing. An exception thrown by any of the three tab constructors aborts
            /// construction of the whole context, and therefore of the ToolTabsCategory that holds
            /// it.
            /// </summary>
            public class LatheContext
            {
                public LatheTurningTab Turning { get { return m_Turning; } }
                public LatheMillingTab Milling { get { return m_Milling; } }
                public LatheRoutingTab Routing { get { return m_Routing; } }
                private LatheTurningTab m_Turning = new LatheTurningTab();
                private LatheMillingTab m_Milling = new LatheMillingTab();
                private LatheRoutingTab m_Routing = new LatheRoutingTab();
            }

            /// <summary>
            /// These eleven contexts are created in the order listed, lathe first, each time a
            /// ToolTabsCategory is constructed, and each one builds its own tabs in turn. The
            /// result is that a single new ToolTabsCategory allocates every tab object in this
            /// file's tool-tab section.
            /// </summary>
            private LatheContext m_Lathe = new LatheContext();
            private MillContext m_Mill = new MillContext();
            private MillTurnContext m_MillTurn = new MillTurnContext();
            private WireContext m_Wire = new WireContext();
            private RouterContext m_Router = new RouterContext();
            private WireframeSelectionContext m_WireframeSelection = new WireframeSelectionContext();
            private SurfacesSelectionContext m_SurfacesSelection = new SurfacesSelectionContext();
            private SolidsSelectionContext m_SolidsSelection = new SolidsSelectionContext();
            private MeshSelectionContext m_MeshSelection = new MeshSelectionContext();
            private GeometrySelectionContext m_GeometrySelection = new GeometrySelectionContext();
            private DraftingSelectionContext m_DraftingSelection = new DraftingSelectionContext();

            /// <summary>
            /// Each getter returns the context instance created above on every call. With no
            /// setter, callers can only work with that object; they cannot replace it.
            /// </summary>
            public SolidsSelectionContext SolidsSelection { get { return m_SolidsSelection; } }
            public MeshSelectionContext MeshSelection { get { return m_MeshSelection; } }
            public GeometrySelectionContext GeometrySelection { get { return m_GeometrySelection; } }
            public DraftingSelectionContext DraftingSelection { get { return m_DraftingSelection; } }
        }

        /// <summary>
        /// Every entry here passes "Dorriria" as the first constructor argument, and each command
        /// type fixes its internal command name in its constructor, so callers cannot change it. A
        /// new file-menu entry should follow the same pattern: a nested subclass, a private field
        /// and a read-only getter.
        /// </summary>
        public class FileTabCategory
        {
            /// <summary>
            /// The constructor takes no arguments and passes two constants to RibbonCommand, so
            /// every ProjectFileManagerCommand instance is configured identically. Its second
            /// string, "ProjectManager", is shorter than the class name, so a search for the class
            /// name will not find it.
            /// </summary>
            public class ProjectFileManagerCommand : RibbonCommand
            {
                public ProjectFileManagerCommand() : base("Dorriria", "ProjectManager") { }
            }

            public class ChangeRecognitionCommand : RibbonCommand
            {
                /// <summary>
                /// The second string carries an "_EntryPoint" suffix that the class name lacks.
                /// Keep it exactly as written when editing, since the base receives it verbatim.
                /// </summary>
                public ChangeRecognitionCommand() : base("Dorriria", "ChangeRecognition_EntryPoint") { }
            }

            public class CheckCurrentFileCommand : RibbonCommand
            {
                /// <summary>
                /// The second string uses a "FileTracking_" prefix that does not appear in the
                /// class name.
                /// </summary>
                public CheckCurrentFileCommand() : base("Dorriria", "FileTracking_CheckCurrentFile") { }
            }

            public class AutoSaveBackupCommand : RibbonCommand
            {
                /// <summary>
                /// The class is named for auto-save backup, but the string passed is
                /// "AutoSaveParams". Search for that string, not the class name, when tracing what
                /// this entry invokes.
                /// </summary>
                public AutoSaveBackupCommand() : base("Dorriria", "AutoSaveParams") { }
            }

            public class CompactAndRepairFileCommand : RibbonCommand
            {
                public CompactAndRepairFileCommand() : base("Dorriria", "CompactAndRepairFile") { }
            }

            public class NewCommand : RibbonCommand
            {
                /// <summary>
                /// The New, Open, Save, SaveAs and Print entries all pass strings built as "OnFile"
                /// plus an action. The name-to-string link is predictable for these entries, unlike
                /// several others in this class.
                /// </summary>
                public NewCommand() : base("Dorriria", "OnFileNew") { }
            }

            public class OpenCommand : RibbonCommand
            {
                public OpenCommand() : base("Dorriria", "OnFileOpen") { }
            }

            public class OpenInEditorCommand : RibbonCommand
            {
                /// <summary>
                /// OpenInEditorCommand passes "OpenExternal", which does not match its class name.
                /// </summary>
                public OpenInEditorCommand() : base("Dorriria", "OpenExternal") { }
            }

            public class MergeCommand : RibbonCommand
            {
                /// <summary>
                /// MergeCommand passes "DoPattern". The string shares no word with the class name,
                /// so this mapping cannot be inferred from the name.
                /// </summary>
                public MergeCommand() : base("Dorriria", "DoPattern") { }
            }

            public class SaveCommand : RibbonCommand
            {
                public SaveCommand() : base("Dorriria", "OnFileSave") { }
            }

            public class SaveAsCommand : RibbonCommand
            {
                public SaveAsCommand() : base("Dorriria", "OnFileSaveAs") { }
            }

            public class SaveSomeCommand : RibbonCommand
            {
                /// <summary>
                /// SaveSomeCommand is the one save-related entry whose string lacks the "OnFile"
                /// prefix.
                /// </summary>
                public SaveSomeCommand() : base("Dorriria", "SaveSome") { }
            }

            public class Zip2GoCommand : RibbonCommand
            {
                /// <summary>
                /// The class name spells "2Go", while the string spells "ZipToGoWizard". Keep the
                /// spelled-out form in the string.
                /// </summary>
                public Zip2GoCommand() : base("Dorriria", "ZipToGoWizard") { }
            }

            public class MigrationWizardCommand : RibbonCommand
            {
                /// <summary>
                /// MigrationWizardCommand passes "UpdateFolder", a string unrelated to its class
                /// name.
                /// </summary>
                public MigrationWizardCommand() : base("Dorriria", "UpdateFolder") { }
            }

            public class ImportFolderCommand : RibbonCommand
            {
                /// <summary>
                /// The import and export entries pass the abbreviated forms "ImportDir" and
                /// "ExportDir", not the "Folder" wording of their class names.
                /// </summary>
                public ImportFolderCommand() : base("Dorriria", "ImportDir") { }
            }

            public class ExportFolderCommand : RibbonCommand
            {
                public ExportFolderCommand() : base("Dorriria", "ExportDir") { }
            }

            public class PrintCommand : RibbonCommand
            {
                public PrintCommand() : base("Dorriria", "OnFilePrint") { }
            }

            public class WhatsNewCommand : RibbonCommand
            {
                /// <summary>
                /// From here through OnCustomerFeedback, the strings follow the "On" plus name
                /// pattern, though the words often differ from the class name. Contents maps to
                /// "OnHelp", Learning to "OnTutorials", and ReleaseNotes to
                /// "OnDisplayResolvedIssues".
                /// </summary>
                public WhatsNewCommand() : base("Dorriria", "OnWhatsNew") { }
            }

            public class ContentsCommand : RibbonCommand
            {
                public ContentsCommand() : base("Dorriria", "OnHelp") { }
            }

            public class QuickReferenceGuideCommand : RibbonCommand
            {
                public QuickReferenceGuideCommand() : base("Dorriria", "OnQuickReferenceCard") { }
            }

            public class LearningCommand : RibbonCommand
            {
                public LearningCommand() : base("Dorriria", "OnTutorials") { }
            }

            public class ReleaseNotesCommand : RibbonCommand
            {
                public ReleaseNotesCommand() : base("Dorriria", "OnDisplayResolvedIssues") { }
            }

            public class CheckForUpdatesCommand : RibbonCommand
            {
                public CheckForUpdatesCommand() : base("Dorriria", "OnHelpUpdates") { }
            }

            public class NetworkLicensingCommand : RibbonCommand
            {
                /// <summary>
                /// NetworkLicensingCommand passes "OnNetHASPLicensing". The string is used as it
                /// stands and should be copied exactly.
                /// </summary>
                public NetworkLicensingCommand() : base("Dorriria", "OnNetHASPLicensing") { }
            }

            public class LinkAccountCommand : RibbonCommand
            {
                /// <summary>
                /// LinkAccountCommand passes "OnRegisterDorririaDotCom", which shares no word with
                /// the class name.
                /// </summary>
                public LinkAccountCommand() : base("Dorriria", "OnRegisterDorririaDotCom") { }
            }

            public class DorririaUCommand : RibbonCommand
            {
                public DorririaUCommand() : base("Dorriria", "OnDorririaU") { }
            }

            public class ForumsCommand : RibbonCommand
            {
                public ForumsCommand() : base("Dorriria", "OnForums") { }
            }

            public class KnowledgeBaseCommand : RibbonCommand
            {
                public KnowledgeBaseCommand() : base("Dorriria", "OnKnowledgeBase") { }
            }

            public class CustomerFeedbackCommand : RibbonCommand
            {
                public CustomerFeedbackCommand() : base("Dorriria", "OnCustomerFeedback") { }
            }

            public class ConfigurationCommand : RibbonCommand
            {
                /// <summary>
                /// The last two entries break the "On" pattern. Configuration passes "ConfigureX"
                /// and Options passes "Customize", so neither string matches its class name.
                /// </summary>
                public ConfigurationCommand() : base("Dorriria", "ConfigureX") { }
            }

            public class OptionsCommand : RibbonCommand
            {
                public OptionsCommand() : base("Dorriria", "Customize") { }
            }

            /// <summary>
            /// Thirty-one command objects are created in this declaration order whenever a
            /// FileTabCategory is constructed, one field per nested command type. An exception in
            /// any command constructor propagates out of the FileTabCategory constructor, and no
            /// partly built category is returned.
            /// </summary>
            private ProjectFileManagerCommand m_ProjectFileManager = new ProjectFileManagerCommand();
            private ChangeRecognitionCommand m_ChangeRecognition = new ChangeRecognitionCommand();
            private CheckCurrentFileCommand m_CheckCurrentFile = new CheckCurrentFileCommand();
            private AutoSaveBackupCommand m_AutoSaveBackup = new AutoSaveBackupCommand();
            private CompactAndRepairFileCommand m_CompactAndRepairFile = new CompactAndRepairFileCommand();
            private NewCommand m_New = new NewCommand();
            private OpenCommand m_Open = new OpenCommand();
            private OpenInEditorCommand m_OpenInEditor = new OpenInEditorCommand();
            private MergeCommand m_Merge = new MergeCommand();
            private SaveCommand m_Save = new SaveCommand();
            private SaveAsCommand m_SaveAs = new SaveAsCommand();
            private SaveSomeCommand m_SaveSome = new SaveSomeCommand();
            private Zip2GoCommand m_Zip2Go = new Zip2GoCommand();
            private MigrationWizardCommand m_MigrationWizard = new MigrationWizardCommand();
            private ImportFolderCommand m_ImportFolder = new ImportFolderCommand();
            private ExportFolderCommand m_ExportFolder = new ExportFolderCommand();
            private PrintCommand m_Print = new PrintCommand();
            private WhatsNewCommand m_WhatsNew = new WhatsNewCommand();
            private ContentsCommand m_Contents = new ContentsCommand();
            private QuickReferenceGuideCommand m_QuickReferenceGuide = new QuickReferenceGuideCommand();
            private LearningCommand m_Learning = new LearningCommand();
            private ReleaseNotesCommand m_ReleaseNotes = new ReleaseNotesCommand();
            private CheckForUpdatesCommand m_CheckForUpdates = new CheckForUpdatesCommand();
            private NetworkLicensingCommand m_NetworkLicensing = new NetworkLicensingCommand();
            private LinkAccountCommand m_LinkAccount = new LinkAccountCommand();
            private DorririaUCommand m_DorririaU = new DorririaUCommand();
            private ForumsCommand m_Forums = new ForumsCommand();
            private KnowledgeBaseCommand m_KnowledgeBase = new KnowledgeBaseCommand();
            private CustomerFeedbackCommand m_CustomerFeedback = new CustomerFeedbackCommand();
            private ConfigurationCommand m_Configuration = new ConfigurationCommand();
            private OptionsCommand m_Options = new OptionsCommand();

            /// <summary>
            /// Each getter returns the single instance made above on every call. Callers share
            /// these objects, and with no setters the set of file-tab commands cannot be replaced
            /// after construction.
            /// </summary>
            public ProjectFileManagerCommand ProjectFileManager { get { return m_ProjectFileManager; } }
            public ChangeRecognitionCommand ChangeRecognition { get { return m_ChangeRecognition; } }
            public CheckCurrentFileCommand CheckCurrentFile { get { return m_CheckCurrentFile; } }
            public AutoSaveBackupCommand AutoSaveBackup { get { return m_AutoSaveBackup; } }
            public CompactAndRepairFileCommand CompactAndRepairFile { get { return m_CompactAndRepairFile; } }
            public NewCommand New { get { return m_New; } }
            public OpenCommand Open { get { return m_Open; } }
            public OpenInEditorCommand OpenInEditor { get { return m_OpenInEditor; } }
            public MergeCommand Merge { get { return m_Merge; } }
            public SaveCommand Save { get { return m_Save; } }
            public SaveAsCommand SaveAs { get { return m_SaveAs; } }
            public SaveSomeCommand SaveSome { get { return m_SaveSome; } }
            public Zip2GoCommand Zip2Go { get { return m_Zip2Go; } }
            public MigrationWizardCommand MigrationWizard { get { return m_MigrationWizard; } }
            public ImportFolderCommand ImportFolder { get { return m_ImportFolder; } }
            public ExportFolderCommand ExportFolder { get { return m_ExportFolder; } }
            public PrintCommand Print { get { return m_Print; } }
            public WhatsNewCommand WhatsNew { get { return m_WhatsNew; } }
            public ContentsCommand Contents { get { return m_Contents; } }
            public QuickReferenceGuideCommand QuickReferenceGuide { get { return m_QuickReferenceGuide; } }
            public LearningCommand Learning { get { return m_Learning; } }
            public ReleaseNotesCommand ReleaseNotes { get { return m_ReleaseNotes; } }
            public CheckForUpdatesCommand CheckForUpdates { get { return m_CheckForUpdates; } }
            public NetworkLicensingCommand NetworkLicensing { get { return m_NetworkLicensing; } }
            public LinkAccountCommand LinkAccount { get { return m_LinkAccount; } }
            public DorririaUCommand DorririaU { get { return m_DorririaU; } }
            public ForumsCommand Forums { get { return m_Forums; } }
            public KnowledgeBaseCommand KnowledgeBase { get { return m_KnowledgeBase; } }
            public CustomerFeedbackCommand CustomerFeedback { get { return m_CustomerFeedback; } }
            public ConfigurationCommand Configuration { get { return m_Configuration; } }
            public OptionsCommand Options { get { return m_Options; } }
        }

        public partial class AddInsCategory
        {
            /// <summary>
            /// Unlike the file-tab entries, add-in commands pass a first argument specific to the
            /// add-in rather than one shared value. Comp3DCommand passes the same string for both
            /// arguments.
            /// </summary>
            public class Comp3DCommand : RibbonCommand
            {
                public Comp3DCommand() : base("Comp3D", "Comp3D") { }
            }

            public class RollDieCommand : RibbonCommand
            {
                /// <summary>
                /// Both strings differ from the class name in form: "Rolldie" has a lower-case d,
                /// and "roll_die" uses lower case with an underscore. They reach the base exactly
                /// as written, so changing their casing changes the values it receives.
                /// </summary>
                public RollDieCommand() : base("Rolldie", "roll_die") { }
            }

            /// <summary>
            /// Twenty add-in commands are built in this order each time an AddInsCategory is
            /// constructed. A failure in any of their constructors makes construction of the whole
            /// category throw.
            /// </summary>
            private Comp3DCommand m_Comp3D = new Comp3DCommand();
            private RollDieCommand m_RollDie = new RollDieCommand();
            private CreateBoundaryCommand m_CreateBoundary = new CreateBoundaryCommand();
            private Arc3DCommand m_Arc3D = new Arc3DCommand();
            private ArcMultieditCommand m_ArcMultiedit = new ArcMultieditCommand();
            private BlankDuplicatesCommand m_BlankDuplicates = new BlankDuplicatesCommand();
            private BreakCirclesCommand m_BreakCircles = new BreakCirclesCommand();
            private ConsToSplineCommand m_ConsToSpline = new ConsToSplineCommand();
            private CoonsSurfCommand m_CoonsSurf = new CoonsSurfCommand();
            private MCDigitizeCommand m_MCDigitize = new MCDigitizeCommand();
            private DXFRescuerCommand m_DXFRescuer = new DXFRescuerCommand();
            private FindOverlapCommand m_FindOverlap = new FindOverlapCommand();
            private FlattenSurfCommand m_FlattenSurf = new FlattenSurfCommand();
            private FPlotCommand m_FPlot = new FPlotCommand();
            private GearCommand m_Gear = new GearCommand();
            private MapCommand m_Map = new MapCommand();
            private Rev2RevCommand m_Rev2Rev = new Rev2RevCommand();
            private TextChainCommand m_TextChain = new TextChainCommand();
            private ControlDefinitionCompareUtilityCommand m_ControlDefinitionCompareUtility = new ControlDefinitionCompareUtilityCommand();
            private ThreeDAnnotationFinderCommand m_ThreeDAnnotationFinder = new ThreeDAnnotationFinderCommand();

            /// <summary>
            /// The getters expose the instances created above, returning the same object on each
            /// call and offering no setter.
            /// </summary>
            public Comp3DCommand Comp3D { get { return m_Comp3D; } }
            public RollDieCommand RollDie { get { return m_RollDie; } }
            public CreateBoundaryCommand CreateBoundary { get { return m_CreateBoundary; } }
            public Arc3DCommand Arc3D { get { return m_Arc3D; } }
            public ArcMultieditCommand ArcMultiedit { get { return m_ArcMultiedit; } }
            public BlankDuplicatesCommand BlankDuplicates { get { return m_BlankDuplicates; } }
            public BreakCirclesCommand BreakCircles { get { return m_BreakCircles; } }
            public ConsToSplineCommand ConsToSpline { get { return m_ConsToSpline; } }
            public CoonsSurfCommand CoonsSurf { get { return m_CoonsSurf; } }
            public MCDigitizeCommand MCDigitize { get { return m_MCDigitize; } }
            public DXFRescuerCommand DXFRescuer { get { return m_DXFRescuer; } }
            public FindOverlapCommand FindOverlap { get { return m_FindOverlap; } }
            public FlattenSurfCommand FlattenSurf { get { return m_FlattenSurf; } }
            public FPlotCommand FPlot { get { return m_FPlot; } }
            public GearCommand Gear { get { return m_Gear; } }
            public MapCommand Map { get { return m_Map; } }
            public Rev2RevCommand Rev2Rev { get { return m_Rev2Rev; } }
            public TextChainCommand TextChain { get { return m_TextChain; } }
            public ControlDefinitionCompareUtilityCommand ControlDefinitionCompareUtility { get { return m_ControlDefinitionCompareUtility; } }
            public ThreeDAnnotationFinderCommand ThreeDAnnotationFinder { get { return m_ThreeDAnnotationFinder; } }
        }
    }
}
