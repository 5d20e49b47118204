/*
 * Builds a catalogue of ribbon commands for the mill-turn milling tab, split into nested 2D, 3D
 * and multiaxis groups. Each command is a small subclass of RibbonCommand whose only code is a
 * parameterless constructor. That constructor hands the base class the fixed string "Dorriria" and
 * a key string that belongs to that command. A group creates one command object per field, through
 * field initializers, when the group itself is constructed. It exposes them through get-only
 * properties, so a caller always gets the same object back from a given group instance. No method
 * here takes input, and no call order is required beyond constructing a group before reading its
 * properties.
 */
using Dorriria.App;
using Dorriria.App.Types;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.Support;
using Dorriria.BasicGeometry;
using Dorriria.Curves;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.Operations;
using Dorriria.Operations.Types;
using Dorriria.Surfaces;
using Dorriria.UI;

namespace Dorriria.UI
{
    #region RibbonCategories
    public partial class RibbonCategories
    {
        #region MillTurnMillingTab
        public partial class MillTurnMillingTab
        {
            #region TwoDGroup
            /// <summary>
            /// Holds the 2D toolpath commands of the tab, with their classes nested inside it. A
            /// name such as ContourCommand or PocketCommand written in this class therefore means
            /// TwoDGroup.ContourCommand or TwoDGroup.PocketCommand, not the same-named types in
            /// ThreeDGroup. Code outside the group must qualify the name to pick the right one.
            /// </summary>
            public class TwoDGroup
            {
                /// <summary>
                /// All 23 command fields are set by instance field initializers, which run before
                /// the empty constructor body, so a TwoDGroup is fully populated as soon as new
                /// returns. The fields are never reassigned in this class, and each TwoDGroup
                /// instance owns its own set: two groups share no command objects.
                /// </summary>
                private ContourCommand                  m_Contour               = new ContourCommand();
                private DrillCommand                    m_Drill                 = new DrillCommand();
                private DynamicMillCommand              m_DynamicMill           = new DynamicMillCommand();
                private FaceCommand                     m_Face                  = new FaceCommand();
                private DynamicContourCommand           m_DynamicContour        = new DynamicContourCommand();
                private PocketCommand                   m_Pocket                = new PocketCommand();
                private PeelMillCommand                 m_PeelMill              = new PeelMillCommand();
                private AreaMillCommand                 m_AreaMill              = new AreaMillCommand();
                private BlendMillCommand                m_BlendMill             = new BlendMillCommand();
                private SlotMillCommand                 m_SlotMill              = new SlotMillCommand();
                private ModelChamferCommand             m_ModelChamfer          = new ModelChamferCommand();
                private Swept2DCommand                  m_Swept2D               = new Swept2DCommand();
                private Swept3DCommand                  m_Swept3D               = new Swept3DCommand();
                private RevolvedCommand                 m_Revolved              = new RevolvedCommand();
                private LoftedCommand                   m_Lofted                = new LoftedCommand();
                private RuledCommand                    m_Ruled                 = new RuledCommand();
                private ChamferDrillCommand             m_ChamferDrill          = new ChamferDrillCommand();
                private AdvancedDrillCommand            m_AdvancedDrill         = new AdvancedDrillCommand();
                private CircleMillCommand               m_CircleMill            = new CircleMillCommand();
                private HelixBoreCommand                m_HelixBore             = new HelixBoreCommand();
                private ThreadMillCommand               m_ThreadMill            = new ThreadMillCommand();
                private ManualEntryCommand              m_ManualEntry           = new ManualEntryCommand();
                private PointCommand                    m_Point                 = new PointCommand();
                /// <summary>
                /// Does nothing itself, because all setup happens in the field initializers above.
                /// Adding a command only needs a new nested class, field and property, with no
                /// change here.
                /// </summary>
                public TwoDGroup() { }
                /// <summary>
                /// Each property only returns its backing field, with no setter and no lazy
                /// creation. Repeated reads hand back the identical command object, and any state a
                /// caller sets on it stays with this group. The properties are listed
                /// alphabetically while the fields are not, so match them by name rather than by
                /// position when editing either list.
                /// </summary>
                public AdvancedDrillCommand             AdvancedDrill           { get { return m_AdvancedDrill; } }
                public AreaMillCommand                  AreaMill                { get { return m_AreaMill; } }
                public BlendMillCommand                 BlendMill               { get { return m_BlendMill; } }
                public ChamferDrillCommand              ChamferDrill            { get { return m_ChamferDrill; } }
                public CircleMillCommand                CircleMill              { get { return m_CircleMill; } }
                public ContourCommand                   Contour                 { get { return m_Contour; } }
                public DrillCommand                     Drill                   { get { return m_Drill; } }
                public DynamicContourCommand            DynamicContour          { get { return m_DynamicContour; } }
                public DynamicMillCommand               DynamicMill             { get { return m_DynamicMill; } }
                public FaceCommand                      Face                    { get { return m_Face; } }
                public HelixBoreCommand                 HelixBore               { get { return m_HelixBore; } }
                public LoftedCommand                    Lofted                  { get { return m_Lofted; } }
                public ManualEntryCommand               ManualEntry             { get { return m_ManualEntry; } }
                public ModelChamferCommand              ModelChamfer            { get { return m_ModelChamfer; } }
                public PeelMillCommand                  PeelMill                { get { return m_PeelMill; } }
                public PocketCommand                    Pocket                  { get { return m_Pocket; } }
                public PointCommand                     Point                   { get { return m_Point; } }
                public RevolvedCommand                  Revolved                { get { return m_Revolved; } }
                public RuledCommand                     Ruled                   { get { return m_Ruled; } }
                public SlotMillCommand                  SlotMill                { get { return m_SlotMill; } }
                public Swept2DCommand                   Swept2D                 { get { return m_Swept2D; } }
                public Swept3DCommand                   Swept3D                 { get { return m_Swept3D; } }
                public ThreadMillCommand                ThreadMill              { get { return m_ThreadMill; } }

                /// <summary>
                /// Shares its simple name with ThreeDGroup.ContourCommand but is a separate type
                /// with a different key. Inside each group the unqualified name resolves to that
                /// group's own nested class.
                /// </summary>
                public class ContourCommand : RibbonCommand
                {
                    /// <summary>
                    /// Every command constructor here has this shape: it forwards the constant
                    /// "Dorriria" and one key literal to RibbonCommand and adds nothing of its own.
                    /// The key is the only argument that differs between command types, so two
                    /// types given the same key would pass identical arguments to the base
                    /// constructor.
                    /// </summary>
                    public ContourCommand() : base("Dorriria", "ctour_assoc") { }
                }
                public class DrillCommand : RibbonCommand
                {
                    public DrillCommand() : base("Dorriria", "drill_assoc") { }
                }
                /// <summary>
                /// DynamicMillCommand, and the other 2D commands whose keys start with the same
                /// prefix, differ from their neighbours only in the literal they pass. They have no
                /// extra members or overrides of their own.
                /// </summary>
                public class DynamicMillCommand : RibbonCommand
                {
                    public DynamicMillCommand() : base("Dorriria", "hmm_2d_DynamicArea") { }
                }
                public class FaceCommand : RibbonCommand
                {
                    public FaceCommand() : base("Dorriria", "face_assoc") { }
                }
                public class DynamicContourCommand : RibbonCommand
                {
                    public DynamicContourCommand() : base("Dorriria", "hmm_2d_DynamicContour") { }
                }
                /// <summary>
                /// Separate from ThreeDGroup.PocketCommand, which passes a different key. The
                /// m_Pocket field of this group is of this type because the nested name is found in
                /// TwoDGroup first.
                /// </summary>
                public class PocketCommand : RibbonCommand
                {
                    public PocketCommand() : base("Dorriria", "pock_assoc") { }
                }
                public class PeelMillCommand : RibbonCommand
                {
                    public PeelMillCommand() : base("Dorriria", "hmm_2d_PeelMill") { }
                }
                public class AreaMillCommand : RibbonCommand
                {
                    public AreaMillCommand() : base("Dorriria", "hmm_2d_AreaMill") { }
                }
                public class BlendMillCommand : RibbonCommand
                {
                    public BlendMillCommand() : base("Dorriria", "hmm_2d_BlendMill") { }
                }
                public class SlotMillCommand : RibbonCommand
                {
                    public SlotMillCommand() : base("Dorriria", "slotmill") { }
                }
                public class ModelChamferCommand : RibbonCommand
                {
                    public ModelChamferCommand() : base("Dorriria", "chamfer_assoc") { }
                }
                /// <summary>
                /// Swept2DCommand and Swept3DCommand sit in the 2D group alongside Revolved, Lofted
                /// and Ruled. Their place in this group decides only which group property exposes
                /// them, since none of these constructors takes group-specific input.
                /// </summary>
                public class Swept2DCommand : RibbonCommand
                {
                    public Swept2DCommand() : base("Dorriria", "swept2D_toolbar") { }
                }
                public class Swept3DCommand : RibbonCommand
                {
                    public Swept3DCommand() : base("Dorriria", "swept3D_toolbar") { }
                }
                public class RevolvedCommand : RibbonCommand
                {
                    public RevolvedCommand() : base("Dorriria", "revolved_toolbar") { }
                }
                public class LoftedCommand : RibbonCommand
                {
                    public LoftedCommand() : base("Dorriria", "loft_toolbar") { }
                }
                public class RuledCommand : RibbonCommand
                {
                    public RuledCommand() : base("Dorriria", "ruled_toolbar") { }
                }
                public class ChamferDrillCommand : RibbonCommand
                {
                    public ChamferDrillCommand() : base("Dorriria", "ChamferDrillAssoc") { }
                }
                /// <summary>
                /// AdvancedDrillCommand and ChamferDrillCommand use a different naming style for
                /// their keys than most commands in this group. The base class receives each
                /// literal unchanged, so keep the text exactly as written.
                /// </summary>
                public class AdvancedDrillCommand : RibbonCommand
                {
                    public AdvancedDrillCommand() : base("Dorriria", "AdvancedDrillAssoc") { }
                }
                public class CircleMillCommand : RibbonCommand
                {
                    public CircleMillCommand() : base("Dorriria", "circmill") { }
                }
                public class HelixBoreCommand : RibbonCommand
                {
                    public HelixBoreCommand() : base("Dorriria", "helix_bore") { }
                }
                public class ThreadMillCommand : RibbonCommand
                {
                    public ThreadMillCommand() : base("Dorriria", "thread_mill") { }
                }
                public class ManualEntryCommand : RibbonCommand
                {
                    /// <summary>
                    /// Like every other key here, this one is a plain literal with no formatting or
                    /// lookup. The exact text shown is what RibbonCommand receives.
                    /// </summary>
                    public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog") { }
                }
                public class PointCommand : RibbonCommand
                {
                    public PointCommand() : base("Dorriria", "point_toolpath_dialog") { }
                }
            }
            #endregion

            #region ThreeDGroup
            /// <summary>
            /// Holds the 3D toolpath commands and repeats the pattern of TwoDGroup: nested
            /// RibbonCommand subclasses, one eagerly created field per command and a get-only
            /// property for each. Its PocketCommand and ContourCommand are distinct types from the
            /// 2D ones. As a result, TwoDGroup.Pocket and ThreeDGroup.Pocket return objects of
            /// different classes with different keys.
            /// </summary>
            public class ThreeDGroup
            {
                /// <summary>
                /// The 20 fields are initialized before the constructor body runs, giving each
                /// ThreeDGroup its own command objects. Nothing in this class replaces them
                /// afterwards.
                /// </summary>
                private DynamicOptiroughCommand     m_DynamicOptirough      = new DynamicOptiroughCommand();
                /// <summary>
                /// PocketCommand here binds to ThreeDGroup.PocketCommand, because C# looks up a
                /// nested type name in the enclosing class before outer scopes. The same rule makes
                /// m_Contour below a ThreeDGroup.ContourCommand.
                /// </summary>
                private PocketCommand               m_Pocket                = new PocketCommand();
                private ProjectCommand              m_Project               = new ProjectCommand();
                private ParallelCommand             m_Parallel              = new ParallelCommand();
                private PlungeCommand               m_Plunge                = new PlungeCommand();
                private MultisurfacePocketCommand   m_MultisurfacePocket    = new MultisurfacePocketCommand();
                private AreaRoughingCommand         m_AreaRoughing          = new AreaRoughingCommand();
                private WaterlineCommand            m_Waterline             = new WaterlineCommand();
                private RasterCommand               m_Raster                = new RasterCommand();
                private EqualScallopCommand         m_EqualScallop          = new EqualScallopCommand();
                private HybridCommand               m_Hybrid                = new HybridCommand();
                private PencilCommand               m_Pencil                = new PencilCommand();
                private BlendCommand                m_Blend                 = new BlendCommand();
                private ContourCommand              m_Contour               = new ContourCommand();
                private HorizontalAreaCommand       m_HorizontalArea        = new HorizontalAreaCommand();
                private ScallopCommand              m_Scallop               = new ScallopCommand();
                private FlowlineCommand             m_Flowline              = new FlowlineCommand();
                private SpiralCommand               m_Spiral                = new SpiralCommand();
                private RadialCommand               m_Radial                = new RadialCommand();
                private Deburr3AxisCommand          m_Deburr3Axis           = new Deburr3AxisCommand();
                /// <summary>
                /// Empty, because the field initializers have already built every command by the
                /// time it runs.
                /// </summary>
                public ThreeDGroup() {}
                /// <summary>
                /// Plain getters over the fields. Each field is assigned by new at construction and
                /// has no setter, so a property read after construction returns that same object.
                /// </summary>
                public AreaRoughingCommand          AreaRoughing            { get { return m_AreaRoughing; } }
                public BlendCommand                 Blend                   { get { return m_Blend; } }
                public ContourCommand               Contour                 { get { return m_Contour; } }
                public Deburr3AxisCommand           Deburr3Axis             { get { return m_Deburr3Axis; } }
                public DynamicOptiroughCommand      DynamicOptirough        { get { return m_DynamicOptirough; } }
                public EqualScallopCommand          EqualScallop            { get { return m_EqualScallop; } }
                public FlowlineCommand              Flowline                { get { return m_Flowline; } }
                public HorizontalAreaCommand        HorizontalArea          { get { return m_HorizontalArea; } }
                public HybridCommand                Hybrid                  { get { return m_Hybrid; } }
                public MultisurfacePocketCommand    MultisurfacePocket      { get { return m_MultisurfacePocket; } }
                public ParallelCommand              Parallel                { get { return m_Parallel; } }
                public PencilCommand                Pencil                  { get { return m_Pencil; } }
                public PlungeCommand                Plunge                  { get { return m_Plunge; } }
                public PocketCommand                Pocket                  { get { return m_Pocket; } }
                public ProjectCommand               Project                 { get { return m_Project; } }
                public RadialCommand                Radial                  { get { return m_Radial; } }
                public RasterCommand                Raster                  { get { return m_Raster; } }
                public ScallopCommand               Scallop                 { get { return m_Scallop; } }
                public SpiralCommand                Spiral                  { get { return m_Spiral; } }
                public WaterlineCommand             Waterline               { get { return m_Waterline; } }

                public class DynamicOptiroughCommand : RibbonCommand
                {
                    public DynamicOptiroughCommand() : base("Dorriria", "msurf_hmm_opti_core_toolbar") { }
                }
                /// <summary>
                /// Passes a key distinct from both the 2D pocket command and
                /// MultisurfacePocketCommand. The three pocket-style entries stay separate even
                /// though two of them share the class name PocketCommand.
                /// </summary>
                public class PocketCommand : RibbonCommand
                {
                    public PocketCommand() : base("Dorriria", "msurf_pocket_toolbar") { }
                }
                public class ProjectCommand : RibbonCommand
                {
                    public ProjectCommand() : base("Dorriria", "msurf_rgh_project_toolbar") { }
                }
                public class ParallelCommand : RibbonCommand
                {
                    public ParallelCommand() : base("Dorriria", "msurf_rgh_parallel_toolbar") { }
                }
                public class PlungeCommand : RibbonCommand
                {
                    public PlungeCommand() : base("Dorriria", "msurf_plunge_toolbar") { }
                }
                /// <summary>
                /// A different type from PocketCommand in this group despite the similar purpose
                /// suggested by its key. Each has its own field and property, so selecting one
                /// never yields the other.
                /// </summary>
                public class MultisurfacePocketCommand : RibbonCommand
                {
                    public MultisurfacePocketCommand() : base("Dorriria", "msurf_pocket_light_toolbar") { }
                }
                public class AreaRoughingCommand : RibbonCommand
                {
                    public AreaRoughingCommand() : base("Dorriria", "msurf_hmm_core_rough_toolbar") { }
                }
                public class WaterlineCommand : RibbonCommand
                {
                    public WaterlineCommand() : base("Dorriria", "msurf_hmm_waterline_toolbar") { }
                }
                public class RasterCommand : RibbonCommand
                {
                    public RasterCommand() : base("Dorriria", "msurf_hmm_raster_toolbar") { }
                }
                public class EqualScallopCommand : RibbonCommand
                {
                    public EqualScallopCommand() : base("Dorriria", "msurf_hmm_equal_scallop_toolbar") { }
                }
                public class HybridCommand : RibbonCommand
                {
                    public HybridCommand() : base("Dorriria", "msurf_hmm_hybrid_toolbar") { }
                }
                public class PencilCommand : RibbonCommand
                {
                    public PencilCommand() : base("Dorriria", "msurf_hmm_pencil_toolbar") { }
                }
                public class BlendCommand : RibbonCommand
                {
                    public BlendCommand() : base("Dorriria", "msurf_hmm_blend_toolbar") { }
                }
                /// <summary>
                /// The 3D counterpart of TwoDGroup.ContourCommand: the shared name is resolved by
                /// nesting, and the key differs.
                /// </summary>
                public class ContourCommand : RibbonCommand
                {
                    public ContourCommand() : base("Dorriria", "msurf_contour_toolbar") { }
                }
                public class HorizontalAreaCommand : RibbonCommand
                {
                    public HorizontalAreaCommand() : base("Dorriria", "msurf_hmm_horizontal_area_toolbar") { }
                }
                public class ScallopCommand : RibbonCommand
                {
                    public ScallopCommand() : base("Dorriria", "msurf_hmm_scallop_toolbar") { }
                }
                public class FlowlineCommand : RibbonCommand
                {
                    public FlowlineCommand() : base("Dorriria", "msurf_flowline_toolbar") { }
                }
                public class SpiralCommand : RibbonCommand
                {
                    public SpiralCommand() : base("Dorriria", "msurf_hmm_spiral_toolbar") { }
                }
                public class RadialCommand : RibbonCommand
                {
                    public RadialCommand() : base("Dorriria", "msurf_hmm_radial_toolbar") { }
                }
                /// <summary>
                /// Unlike its neighbours' keys, this key does not follow the lowercase underscore
                /// pattern. It is still passed through unchanged, so it must match exactly whatever
                /// the base class expects.
                /// </summary>
                public class Deburr3AxisCommand : RibbonCommand
                {
                    public Deburr3AxisCommand() : base("Dorriria", "ThreeAxisDeburrToolpathEntry") { }
                }
            }
            #endregion

            #region MultiaxisGroup
            public partial class MultiaxisGroup
            {
                /// <summary>
                /// Fourteen command objects are created here when a MultiaxisGroup is constructed,
                /// in the same eager way as in the other groups. Each group instance therefore owns
                /// its own set.
                /// </summary>
                private CurveCommand                m_Curve                 = new CurveCommand();
                private SwarfMillingCommand         m_SwarfMilling          = new SwarfMillingCommand();
                private UnifiedCommand              m_Unified               = new UnifiedCommand();
                private Deburr5AxisCommand          m_Deburr5Axis           = new Deburr5AxisCommand();
                private PocketingCommand            m_Pocketing             = new PocketingCommand();
                private RotaryAdvancedCommand       m_RotaryAdvanced        = new RotaryAdvancedCommand();
                private FlowCommand                 m_Flow                  = new FlowCommand();
                private TriangularMeshCommand       m_TriangularMesh        = new TriangularMeshCommand();
                private Three2AutomaticRoughingCommand m_Three2AutomaticRoughing = new Three2AutomaticRoughingCommand();
                private SwarfCommand                m_Swarf                 = new SwarfCommand();
                private RotaryCommand               m_Rotary                = new RotaryCommand();
                private MultisurfaceCommand         m_Multisurface          = new MultisurfaceCommand();
                private BladeExpertCommand          m_BladeExpert           = new BladeExpertCommand();
                private PortExpertCommand           m_PortExpert            = new PortExpertCommand();

                /// <summary>
                /// Has no body, yet by the time it returns every field above already holds a newly
                /// created command.
                /// </summary>
                public MultiaxisGroup() {}
                /// <summary>
                /// Get-only accessors return the stored object on every read. Two reads of
                /// BladeExpert or Curve from one group give the same reference, while reads from
                /// different MultiaxisGroup instances give different ones.
                /// </summary>
                public BladeExpertCommand           BladeExpert             { get { return m_BladeExpert; } }
                public CurveCommand                 Curve                   { get { return m_Curve; } }
                public Deburr5AxisCommand           Deburr5Axis             { get { return m_Deburr5Axis; } }
                public FlowCommand                  Flow                    { get { return m_Flow; } }
                public MultisurfaceCommand          Multisurface            { get { return m_Multisurface; } }
                public PocketingCommand             Pocketing               { get { return m_Pocketing; } }
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
