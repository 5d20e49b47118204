//#############################################################################################################################
#region TwoDGroup---------------------------------------------------------------------------------------------------------------
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        public partial class RouterToolpathsTab
        {
            public partial class TwoDGroup
            {
                /// <summary>
                /// Each nested class in this group derives from RibbonCommand and has only a
                /// parameterless constructor that forwards two fixed string literals to the base
                /// constructor, so every instance of a given class is built from the same pair. The
                /// class holds no state or behaviour of its own beyond what RibbonCommand supplies.
                /// To add a command, copy this one-line pattern with a new class name and its two
                /// strings, then expose it through a property like those below.
                /// </summary>
                public class ContourCommand : RibbonCommand { public ContourCommand() : base("Dorriria", "ctour_assoc") { } }
                public class DrillCommand : RibbonCommand { public DrillCommand() : base("Dorriria", "drill_assoc") { } }
                public class DynamicMillCommand : RibbonCommand { public DynamicMillCommand() : base("Dorriria", "hmm_2d_DynamicArea") { } }
                public class FaceCommand : RibbonCommand { public FaceCommand() : base("Dorriria", "face_assoc") { } }
                public class DynamicContourCommand : RibbonCommand { public DynamicContourCommand() : base("Dorriria", "hmm_2d_DynamicContour") { } }
                public class PocketCommand : RibbonCommand { public PocketCommand() : base("Dorriria", "pock_assoc") { } }
                public class PeelMillCommand : RibbonCommand { public PeelMillCommand() : base("Dorriria", "hmm_2d_PeelMill") { } }
                public class AreaMillCommand : RibbonCommand { public AreaMillCommand() : base("Dorriria", "hmm_2d_AreaMill") { } }
                public class BlendMillCommand : RibbonCommand { public BlendMillCommand() : base("Dorriria", "hmm_2d_BlendMill") { } }
                public class SlotMillCommand : RibbonCommand { public SlotMillCommand() : base("Dorriria", "slotmill") { } }
                public class ModelChamferCommand : RibbonCommand { public ModelChamferCommand() : base("Dorriria", "chamfer_assoc") { } }
                /// <summary>
                /// In this group this is the only command whose first string is not "Dorriria".
                /// Keep both arguments exactly as written, because the base constructor receives
                /// them verbatim and nothing here checks or adjusts them.
                /// </summary>
                public class EngraveCommand : RibbonCommand { public EngraveCommand() : base("MWENGRAVE", "m_main") { } }
                /// <summary>
                /// The FBM mill and FBM drill commands (FBMDrillCommand further down) pass
                /// different second strings, so they remain distinct types even though their names
                /// differ only in the middle word.
                /// </summary>
                public class FBMMillCommand : RibbonCommand { public FBMMillCommand() : base("Dorriria", "fbm_pocket_toolpath_dialog") { } }
                public class Swept2DCommand : RibbonCommand { public Swept2DCommand() : base("Dorriria", "swept2D_toolbar") { } }
                public class Swept3DCommand : RibbonCommand { public Swept3DCommand() : base("Dorriria", "swept3D_toolbar") { } }
                public class RevolvedCommand : RibbonCommand { public RevolvedCommand() : base("Dorriria", "revolved_toolbar") { } }
                public class LoftedCommand : RibbonCommand { public LoftedCommand() : base("Dorriria", "loft_toolbar") { } }
                public class RuledCommand : RibbonCommand { public RuledCommand() : base("Dorriria", "ruled_toolbar") { } }
                public class SawCommand : RibbonCommand { public SawCommand() : base("Dorriria", "sawmill_assoc") { } }
                public class BlockDrillingCommand : RibbonCommand { public BlockDrillingCommand() : base("Dorriria", "multi_drill_assoc") { } }
                /// <summary>
                /// This string and the next one use mixed case without underscores, unlike most
                /// second strings in this group. They are passed exactly as written, and no code
                /// here changes their case.
                /// </summary>
                public class ChamferDrillCommand : RibbonCommand { public ChamferDrillCommand() : base("Dorriria", "ChamferDrillAssoc") { } }
                public class AdvancedDrillCommand : RibbonCommand { public AdvancedDrillCommand() : base("Dorriria", "AdvancedDrillAssoc") { } }
                public class CircleMillCommand : RibbonCommand { public CircleMillCommand() : base("Dorriria", "circmill") { } }
                public class HelixBoreCommand : RibbonCommand { public HelixBoreCommand() : base("Dorriria", "helix_bore") { } }
                public class ThreadMillCommand : RibbonCommand { public ThreadMillCommand() : base("Dorriria", "thread_mill") { } }
                public class FBMDrillCommand : RibbonCommand { public FBMDrillCommand() : base("Dorriria", "fbm_drill_toolpath_dialog") { } }
                public class AutoDrillCommand : RibbonCommand { public AutoDrillCommand() : base("Dorriria", "pro_drill") { } }
                public class StartHoleCommand : RibbonCommand { public StartHoleCommand() : base("Dorriria", "start_hole_dialog") { } }
                public class ManualEntryCommand : RibbonCommand { public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog") { } }
                public class PointCommand : RibbonCommand { public PointCommand() : base("Dorriria", "point_toolpath_dialog") { } }

                /// <summary>
                /// Each property only returns its backing field and has no setter. Callers get
                /// whatever instance the field holds and cannot replace it through this member.
                /// </summary>
                public FBMDrillCommand FBMDrill { get { return m_FBMDrill; } }
                public FBMMillCommand FBMMill { get { return m_FBMMill; } }
                public HelixBoreCommand HelixBore { get { return m_HelixBore; } }
                public LoftedCommand Lofted { get { return m_Lofted; } }
                public ManualEntryCommand ManualEntry { get { return m_ManualEntry; } }
                public ModelChamferCommand ModelChamfer { get { return m_ModelChamfer; } }
                public PeelMillCommand PeelMill { get { return m_PeelMill; } }
                /// <summary>
                /// Inside TwoDGroup the simple name PocketCommand means the nested
                /// TwoDGroup.PocketCommand, not ThreeDGroup.PocketCommand, which passes a different
                /// second string. Code outside these classes must qualify the name to choose
                /// between them.
                /// </summary>
                public PocketCommand Pocket { get { return m_Pocket; } }
                public PointCommand Point { get { return m_Point; } }
                public RevolvedCommand Revolved { get { return m_Revolved; } }
                public RuledCommand Ruled { get { return m_Ruled; } }
                public SawCommand Saw { get { return m_Saw; } }
                public SlotMillCommand SlotMill { get { return m_SlotMill; } }
                public StartHoleCommand StartHole { get { return m_StartHole; } }
                public Swept2DCommand Swept2D { get { return m_Swept2D; } }
                public Swept3DCommand Swept3D { get { return m_Swept3D; } }
                public ThreadMillCommand ThreadMill { get { return m_ThreadMill; } }
            }

            /// <summary>
            /// Gathers the 3D toolpath commands. The class is not partial, and each field is
            /// assigned only by its initializer, so every property returns the same instance for
            /// the life of a ThreeDGroup object.
            /// </summary>
            public class ThreeDGroup
            {
                /// <summary>
                /// All twenty commands in this group pass "Dorriria" as the first string. Every
                /// second string here starts with msurf_ except the one for Deburr3AxisCommand.
                /// </summary>
                public class DynamicOptiroughCommand : RibbonCommand { public DynamicOptiroughCommand() : base("Dorriria", "msurf_hmm_opti_core_toolbar") { } }
                /// <summary>
                /// Within ThreeDGroup, PocketCommand and MultisurfacePocketCommand are separate
                /// types with different second strings. TwoDGroup also declares a PocketCommand,
                /// and the two are unrelated apart from sharing the RibbonCommand base.
                /// </summary>
                public class PocketCommand : RibbonCommand { public PocketCommand() : base("Dorriria", "msurf_pocket_toolbar") { } }
                public class ProjectCommand : RibbonCommand { public ProjectCommand() : base("Dorriria", "msurf_rgh_project_toolbar") { } }
                public class ParallelCommand : RibbonCommand { public ParallelCommand() : base("Dorriria", "msurf_rgh_parallel_toolbar") { } }
                public class PlungeCommand : RibbonCommand { public PlungeCommand() : base("Dorriria", "msurf_plunge_toolbar") { } }
                public class MultisurfacePocketCommand : RibbonCommand { public MultisurfacePocketCommand() : base("Dorriria", "msurf_pocket_light_toolbar") { } }
                public class AreaRoughingCommand : RibbonCommand { public AreaRoughingCommand() : base("Dorriria", "msurf_hmm_core_rough_toolbar") { } }
                public class WaterlineCommand : RibbonCommand { public WaterlineCommand() : base("Dorriria", "msurf_hmm_waterline_toolbar") { } }
                public class RasterCommand : RibbonCommand { public RasterCommand() : base("Dorriria", "msurf_hmm_raster_toolbar") { } }
                public class EqualScallopCommand : RibbonCommand { public EqualScallopCommand() : base("Dorriria", "msurf_hmm_equal_scallop_toolbar") { } }
                public class HybridCommand : RibbonCommand { public HybridCommand() : base("Dorriria", "msurf_hmm_hybrid_toolbar") { } }
                public class PencilCommand : RibbonCommand { public PencilCommand() : base("Dorriria", "msurf_hmm_pencil_toolbar") { } }
                public class BlendCommand : RibbonCommand { public BlendCommand() : base("Dorriria", "msurf_hmm_blend_toolbar") { } }
                /// <summary>
                /// This ContourCommand is a different type from TwoDGroup.ContourCommand and passes
                /// its own second string. Inside ThreeDGroup the unqualified name always means this
                /// one.
                /// </summary>
                public class ContourCommand : RibbonCommand { public ContourCommand() : base("Dorriria", "msurf_contour_toolbar") { } }
                public class HorizontalAreaCommand : RibbonCommand { public HorizontalAreaCommand() : base("Dorriria", "msurf_hmm_horizontal_area_toolbar") { } }
                public class ScallopCommand : RibbonCommand { public ScallopCommand() : base("Dorriria", "msurf_hmm_scallop_toolbar") { } }
                public class FlowlineCommand : RibbonCommand { public FlowlineCommand() : base("Dorriria", "msurf_flowline_toolbar") { } }
                public class SpiralCommand : RibbonCommand { public SpiralCommand() : base("Dorriria", "msurf_hmm_spiral_toolbar") { } }
                public class RadialCommand : RibbonCommand { public RadialCommand() : base("Dorriria", "msurf_hmm_radial_toolbar") { } }
                public class Deburr3AxisCommand : RibbonCommand { public Deburr3AxisCommand() : base("Dorriria", "ThreeAxisDeburrToolpathEntry") { } }

                /// <summary>
                /// These getters have no setter and do no work, so reading a property never builds
                /// a new command. The returned object was created when the group was constructed.
                /// </summary>
                public DynamicOptiroughCommand DynamicOptirough { get { return m_DynamicOptirough; } }
                public PocketCommand Pocket { get { return m_Pocket; } }
                public ProjectCommand Project { get { return m_Project; } }
                public ParallelCommand Parallel { get { return m_Parallel; } }
                public PlungeCommand Plunge { get { return m_Plunge; } }
                public MultisurfacePocketCommand MultisurfacePocket { get { return m_MultisurfacePocket; } }
                public AreaRoughingCommand AreaRoughing { get { return m_AreaRoughing; } }
                public WaterlineCommand Waterline { get { return m_Waterline; } }
                public RasterCommand Raster { get { return m_Raster; } }
                public EqualScallopCommand EqualScallop { get { return m_EqualScallop; } }
                public HybridCommand Hybrid { get { return m_Hybrid; } }
                public PencilCommand Pencil { get { return m_Pencil; } }
                public BlendCommand Blend { get { return m_Blend; } }
                public ContourCommand Contour { get { return m_Contour; } }
                public HorizontalAreaCommand HorizontalArea { get { return m_HorizontalArea; } }
                public ScallopCommand Scallop { get { return m_Scallop; } }
                public FlowlineCommand Flowline { get { return m_Flowline; } }
                public SpiralCommand Spiral { get { return m_Spiral; } }
                public RadialCommand Radial { get { return m_Radial; } }
                public Deburr3AxisCommand Deburr3Axis { get { return m_Deburr3Axis; } }

                /// <summary>
                /// Field initializers run in declaration order, before any constructor body, so
                /// creating a ThreeDGroup builds all twenty commands in this order, starting here.
                /// The property list above does not affect that order. Moving a line changes when
                /// that command's base constructor runs relative to the others.
                /// </summary>
                private DynamicOptiroughCommand m_DynamicOptirough = new DynamicOptiroughCommand();
                private PocketCommand m_Pocket = new PocketCommand();
                private ProjectCommand m_Project = new ProjectCommand();
                private ParallelCommand m_Parallel = new ParallelCommand();
                private PlungeCommand m_Plunge = new PlungeCommand();
                private MultisurfacePocketCommand m_MultisurfacePocket = new MultisurfacePocketCommand();
                private AreaRoughingCommand m_AreaRoughing = new AreaRoughingCommand();
                private WaterlineCommand m_Waterline = new WaterlineCommand();
                private RasterCommand m_Raster = new RasterCommand();
                private EqualScallopCommand m_EqualScallop = new EqualScallopCommand();
                private HybridCommand m_Hybrid = new HybridCommand();
                private PencilCommand m_Pencil = new PencilCommand();
                private BlendCommand m_Blend = new BlendCommand();
                private ContourCommand m_Contour = new ContourCommand();
                private HorizontalAreaCommand m_HorizontalArea = new HorizontalAreaCommand();
                private ScallopCommand m_Scallop = new ScallopCommand();
                private FlowlineCommand m_Flowline = new FlowlineCommand();
                private SpiralCommand m_Spiral = new SpiralCommand();
                private RadialCommand m_Radial = new RadialCommand();
                private Deburr3AxisCommand m_Deburr3Axis = new Deburr3AxisCommand();
            }

            /// <summary>
            /// Gathers the multi-axis toolpath commands. Like ThreeDGroup, it is a non-partial
            /// class, and each of its fourteen fields is set only by its initializer, so its
            /// properties always return the objects created together with the group.
            /// </summary>
            public class MultiaxisGroup
            {
                public class CurveCommand : RibbonCommand { public CurveCommand() : base("Dorriria", "Curve5axEntry") { } }
                public class SwarfMillingCommand : RibbonCommand { public SwarfMillingCommand() : base("Dorriria", "SwarfToolpathEntry") { } }
                public class UnifiedCommand : RibbonCommand { public UnifiedCommand() : base("Dorriria", "UnifiedMultiaxisToolpathEntry") { } }
                /// <summary>
                /// Deburr5AxisCommand has a different second string from
                /// ThreeDGroup.Deburr3AxisCommand. The two are unrelated types, so a reference to
                /// one cannot stand in for the other.
                /// </summary>
                public class Deburr5AxisCommand : RibbonCommand { public Deburr5AxisCommand() : base("Dorriria", "DeburrToolpathEntry") { } }
                public class PocketingCommand : RibbonCommand { public PocketingCommand() : base("Dorriria", "RoughingToolpathEntry") { } }
                public class RotaryAdvancedCommand : RibbonCommand { public RotaryAdvancedCommand() : base("Dorriria", "RotaryAdvancedToolpathEntry") { } }
                public class FlowCommand : RibbonCommand { public FlowCommand() : base("Dorriria", "Flow5axEntry") { } }
                public class TriangularMeshCommand : RibbonCommand { public TriangularMeshCommand() : base("Dorriria", "TriangularToolpathEntry") { } }
                /// <summary>
                /// The class name and its property both begin with Three2, so references elsewhere
                /// must use that exact spelling.
                /// </summary>
                public class Three2AutomaticRoughingCommand : RibbonCommand { public Three2AutomaticRoughingCommand() : base("Dorriria", "AutomaticRoughingToolpathEntry") { } }
                /// <summary>
                /// SwarfCommand and SwarfMillingCommand are separate types with separate second
                /// strings and separate properties, so choosing the wrong property quietly binds to
                /// a different command.
                /// </summary>
                public class SwarfCommand : RibbonCommand { public SwarfCommand() : base("Dorriria", "Swarf5axClassicEntry") { } }
                public class RotaryCommand : RibbonCommand { public RotaryCommand() : base("Dorriria", "Rotary4axEntry") { } }
                public class MultisurfaceCommand : RibbonCommand { public MultisurfaceCommand() : base("Dorriria", "Msurf5axEntry") { } }
                public class BladeExpertCommand : RibbonCommand { public BladeExpertCommand() : base("Dorriria", "BladeExpertToolpathEntry") { } }
                public class PortExpertCommand : RibbonCommand { public PortExpertCommand() : base("Dorriria", "PortExpertToolpathEntry") { } }

                /// <summary>
                /// The properties are listed alphabetically, while the fields below follow the
                /// order in which the command classes are declared. Only the field order affects
                /// construction.
                /// </summary>
                public BladeExpertCommand BladeExpert { get { return m_BladeExpert; } }
                public CurveCommand Curve { get { return m_Curve; } }
                public Deburr5AxisCommand Deburr5Axis { get { return m_Deburr5Axis; } }
                public FlowCommand Flow { get { return m_Flow; } }
                public MultisurfaceCommand Multisurface { get { return m_Multisurface; } }
                public PocketingCommand Pocketing { get { return m_Pocketing; } }
                public PortExpertCommand PortExpert { get { return m_PortExpert; } }
                public RotaryCommand Rotary { get { return m_Rotary; } }
                public RotaryAdvancedCommand RotaryAdvanced { get { return m_RotaryAdvanced; } }
                public SwarfCommand Swarf { get { return m_Swarf; } }
                public SwarfMillingCommand SwarfMilling { get { return m_SwarfMilling; } }
                public Three2AutomaticRoughingCommand Three2AutomaticRoughing { get { return m_Three2AutomaticRoughing; } }
                public TriangularMeshCommand TriangularMesh { get { return m_TriangularMesh; } }
                public UnifiedCommand Unified { get { return m_Unified; } }

                /// <summary>
                /// The class declares no constructor, so these initializers do all the work of
                /// constructing a MultiaxisGroup. They run from top to bottom and create the
                /// fourteen commands in this order.
                /// </summary>
                private CurveCommand m_Curve = new CurveCommand();
                private SwarfMillingCommand m_SwarfMilling = new SwarfMillingCommand();
                private UnifiedCommand m_Unified = new UnifiedCommand();
                private Deburr5AxisCommand m_Deburr5Axis = new Deburr5AxisCommand();
                private PocketingCommand m_Pocketing = new PocketingCommand();
                private RotaryAdvancedCommand m_RotaryAdvanced = new RotaryAdvancedCommand();
                private FlowCommand m_Flow = new FlowCommand();
                private TriangularMeshCommand m_TriangularMesh = new TriangularMeshCommand();
                private Three2AutomaticRoughingCommand m_Three2AutomaticRoughing = new Three2AutomaticRoughingCommand();
                private SwarfCommand m_Swarf = new SwarfCommand();
                private RotaryCommand m_Rotary = new RotaryCommand();
                private MultisurfaceCommand m_Multisurface = new MultisurfaceCommand();
                private BladeExpertCommand m_BladeExpert = new BladeExpertCommand();
                private PortExpertCommand m_PortExpert = new PortExpertCommand();
            }

            public partial class StockGroup
            {
                /// <summary>
                /// A StockGroup constructs these three fields in this order before any constructor
                /// body runs. The fields are private, so they can only be reached through members
                /// of StockGroup.
                /// </summary>
                private StockShadingCommand m_StockShading = new StockShadingCommand();
                private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();
                private StockModelCommand m_StockModel = new StockModelCommand();
            }
        }
    }
}
#endregion TwoDGroup------------------------------------------------------------------------------------------------------------
//###############################################################################################################################
