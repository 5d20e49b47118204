/*
 * Builds a fixed catalog of ribbon commands for the lathe routing tab and splits it into three
 * groups: TwoDGroup, ThreeDGroup and MultiaxisGroup. Each command is its own RibbonCommand
 * subclass. Its parameterless constructor passes a fixed pair of strings to the base constructor,
 * so the only thing that tells one command from another is that pair. Each group builds one
 * instance of every command in its field initializers when the group is constructed. Its read-only
 * properties then return those same instances on every read, so the only order needed is to
 * construct a group before reading its properties.
 */
namespace Dorriria.UI
{
    using System.Threading.Tasks;

    public partial class RibbonCategories
    {
        public partial class LatheRoutingTab
        {
            /// <summary>
            /// Holds the 2D commands. The class is not partial, so all of it is here: 26 fields, 26
            /// nested command classes and 26 getters, one of each per command. Adding a command
            /// means adding all three. A nested class named like one in ThreeDGroup is still a
            /// separate type with its own strings.
            /// </summary>
            public class TwoDGroup
            {
                /// <summary>
                /// Field initializers run in declaration order each time a TwoDGroup is
                /// constructed, so the 26 commands are built in the order listed here and not in
                /// the alphabetical order of the getters below. No field is ever reassigned, so
                /// each group keeps one command of each kind for its whole lifetime. Two TwoDGroup
                /// instances hold two separate sets.
                /// </summary>
                private ContourCommand m_Contour = new ContourCommand();
                private DrillCommand m_Drill = new DrillCommand();
                private DynamicMillCommand m_DynamicMill = new DynamicMillCommand();
                private FaceCommand m_Face = new FaceCommand();
                private DynamicContourCommand m_DynamicContour = new DynamicContourCommand();
                /// <summary>
                /// PocketCommand here resolves to TwoDGroup.PocketCommand, the nested class whose
                /// second argument is "pock_assoc", because the nearest nested declaration wins.
                /// ThreeDGroup declares its own PocketCommand with a different string, so moving
                /// both classes into one shared scope would make the names clash.
                /// </summary>
                private PocketCommand m_Pocket = new PocketCommand();
                private PeelMillCommand m_PeelMill = new PeelMillCommand();
                private AreaMillCommand m_AreaMill = new AreaMillCommand();
                private BlendMillCommand m_BlendMill = new BlendMillCommand();
                private SlotMillCommand m_SlotMill = new SlotMillCommand();
                private ModelChamferCommand m_ModelChamfer = new ModelChamferCommand();
                private EngraveCommand m_Engrave = new EngraveCommand();
                private Swept2DCommand m_Swept2D = new Swept2DCommand();
                private Swept3DCommand m_Swept3D = new Swept3DCommand();
                private RevolvedCommand m_Revolved = new RevolvedCommand();
                private LoftedCommand m_Lofted = new LoftedCommand();
                private RuledCommand m_Ruled = new RuledCommand();
                private ChamferDrillCommand m_ChamferDrill = new ChamferDrillCommand();
                private AdvancedDrillCommand m_AdvancedDrill = new AdvancedDrillCommand();
                private CircleMillCommand m_CircleMill = new CircleMillCommand();
                private HelixBoreCommand m_HelixBore = new HelixBoreCommand();
                private ThreadMillCommand m_ThreadMill = new ThreadMillCommand();
                private AutoDrillCommand m_AutoDrill = new AutoDrillCommand();
                private StartHoleCommand m_StartHole = new StartHoleCommand();
                private ManualEntryCommand m_ManualEntry = new ManualEntryCommand();
                private PointCommand m_Point = new PointCommand();

                /// <summary>
                /// Shares its name with ThreeDGroup.ContourCommand but is a distinct type with a
                /// different second argument. Code tells the two apart only by the enclosing group,
                /// so a using alias or a fully qualified name must keep the group in it.
                /// </summary>
                public class ContourCommand : RibbonCommand
                {
                    /// <summary>
                    /// Like every command constructor in this file, it has no parameters and fixes
                    /// both base arguments. The subclass exists only to bind one string pair, and
                    /// whatever is done with that pair happens in RibbonCommand.
                    /// </summary>
                    public ContourCommand() : base("Dorriria", "ctour_assoc")
                    {
                    }
                }

                public class DrillCommand : RibbonCommand
                {
                    public DrillCommand() : base("Dorriria", "drill_assoc")
                    {
                    }
                }

                /// <summary>
                /// One of five 2D commands whose second argument begins with "hmm_2d_", together
                /// with DynamicContour, PeelMill, AreaMill and BlendMill. The rest of the group use
                /// other forms such as "_assoc", "_toolbar" or "_dialog" endings, so no string can
                /// be derived from its class name and each must be copied exactly.
                /// </summary>
                public class DynamicMillCommand : RibbonCommand
                {
                    public DynamicMillCommand() : base("Dorriria", "hmm_2d_DynamicArea")
                    {
                    }
                }

                public class FaceCommand : RibbonCommand
                {
                    public FaceCommand() : base("Dorriria", "face_assoc")
                    {
                    }
                }

                public class DynamicContourCommand : RibbonCommand
                {
                    public DynamicContourCommand() : base("Dorriria", "hmm_2d_DynamicContour")
                    {
                    }
                }

                public class PocketCommand : RibbonCommand
                {
                    public PocketCommand() : base("Dorriria", "pock_assoc")
                    {
                    }
                }

                public class PeelMillCommand : RibbonCommand
                {
                    public PeelMillCommand() : base("Dorriria", "hmm_2d_PeelMill")
                    {
                    }
                }

                public class AreaMillCommand : RibbonCommand
                {
                    public AreaMillCommand() : base("Dorriria", "hmm_2d_AreaMill")
                    {
                    }
                }

                public class BlendMillCommand : RibbonCommand
                {
                    public BlendMillCommand() : base("Dorriria", "hmm_2d_BlendMill")
                    {
                    }
                }

                /// <summary>
                /// Its second argument "slotmill" has no separator, unlike most of the strings
                /// around it. CircleMill's "circmill" is the same, so a rule built on splitting at
                /// underscores would not fit these two.
                /// </summary>
                public class SlotMillCommand : RibbonCommand
                {
                    public SlotMillCommand() : base("Dorriria", "slotmill")
                    {
                    }
                }

                public class ModelChamferCommand : RibbonCommand
                {
                    public ModelChamferCommand() : base("Dorriria", "chamfer_assoc")
                    {
                    }
                }

                public class EngraveCommand : RibbonCommand
                {
                    /// <summary>
                    /// This is the only command in the catalog whose first argument is not
                    /// "Dorriria", so it launches its entry point from a different host module.
                    /// Copying a sibling constructor here would silently change which module is
                    /// asked to run "m_main".
                    /// </summary>
                    public EngraveCommand() : base("MWENGRAVE", "m_main")
                    {
                    }
                }

                /// <summary>
                /// Swept2D, Swept3D, Revolved, Lofted and Ruled all pass second arguments ending in
                /// "_toolbar". That is the ending most ThreeDGroup commands use, but these five
                /// lack the "msurf_" prefix, so they stay in this group's pattern and not that
                /// one's.
                /// </summary>
                public class Swept2DCommand : RibbonCommand
                {
                    public Swept2DCommand() : base("Dorriria", "swept2D_toolbar")
                    {
                    }
                }

                public class Swept3DCommand : RibbonCommand
                {
                    public Swept3DCommand() : base("Dorriria", "swept3D_toolbar")
                    {
                    }
                }

                public class RevolvedCommand : RibbonCommand
                {
                    public RevolvedCommand() : base("Dorriria", "revolved_toolbar")
                    {
                    }
                }

                public class LoftedCommand : RibbonCommand
                {
                    public LoftedCommand() : base("Dorriria", "loft_toolbar")
                    {
                    }
                }

                public class RuledCommand : RibbonCommand
                {
                    public RuledCommand() : base("Dorriria", "ruled_toolbar")
                    {
                    }
                }

                /// <summary>
                /// ChamferDrill and AdvancedDrill are the only 2D commands whose second argument is
                /// mixed case with no underscores ("ChamferDrillAssoc", "AdvancedDrillAssoc"). A
                /// bulk lower-casing, or a find-and-replace of "_assoc" across these strings, would
                /// change them without touching their neighbours in the same way.
                /// </summary>
                public class ChamferDrillCommand : RibbonCommand
                {
                    public ChamferDrillCommand() : base("Dorriria", "ChamferDrillAssoc")
                    {
                    }
                }

                public class AdvancedDrillCommand : RibbonCommand
                {
                    public AdvancedDrillCommand() : base("Dorriria", "AdvancedDrillAssoc")
                    {
                    }
                }

                public class CircleMillCommand : RibbonCommand
                {
                    public CircleMillCommand() : base("Dorriria", "circmill")
                    {
                    }
                }

                public class HelixBoreCommand : RibbonCommand
                {
                    public HelixBoreCommand() : base("Dorriria", "helix_bore")
                    {
                    }
                }

                public class ThreadMillCommand : RibbonCommand
                {
                    public ThreadMillCommand() : base("Dorriria", "thread_mill")
                    {
                    }
                }

                /// <summary>
                /// The second argument "pro_drill" shares no word with the class name
                /// AutoDrillCommand. This is a plain case where the string has to be looked up here
                /// and not inferred.
                /// </summary>
                public class AutoDrillCommand : RibbonCommand
                {
                    public AutoDrillCommand() : base("Dorriria", "pro_drill")
                    {
                    }
                }

                /// <summary>
                /// StartHole, ManualEntry and Point are the three 2D commands whose second argument
                /// ends in "_dialog". They sit together at the end of the nested classes and of the
                /// field list.
                /// </summary>
                public class StartHoleCommand : RibbonCommand
                {
                    public StartHoleCommand() : base("Dorriria", "start_hole_dialog")
                    {
                    }
                }

                public class ManualEntryCommand : RibbonCommand
                {
                    public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog")
                    {
                    }
                }

                public class PointCommand : RibbonCommand
                {
                    public PointCommand() : base("Dorriria", "point_toolpath_dialog")
                    {
                    }
                }

                /// <summary>
                /// Every getter in this file copies its field into a local named ret and returns
                /// it, which behaves the same as returning the field directly. Each read yields the
                /// instance made when the group was constructed, never a new one. It is never null,
                /// because the initializer always runs before the group can be used and nothing
                /// reassigns the field.
                /// </summary>
                public AdvancedDrillCommand AdvancedDrill
                {
                    get
                    {
                        AdvancedDrillCommand ret = this.m_AdvancedDrill;
                        return ret;
                    }
                }

                /// <summary>
                /// The getters are ordered alphabetically by property name, while the fields follow
                /// a different order. Only field order affects behaviour, since it decides
                /// construction order; where a getter sits makes no difference.
                /// </summary>
                public AreaMillCommand AreaMill
                {
                    get
                    {
                        AreaMillCommand ret = this.m_AreaMill;
                        return ret;
                    }
                }

                public AutoDrillCommand AutoDrill
                {
                    get
                    {
                        AutoDrillCommand ret = this.m_AutoDrill;
                        return ret;
                    }
                }

                public BlendMillCommand BlendMill
                {
                    get
                    {
                        BlendMillCommand ret = this.m_BlendMill;
                        return ret;
                    }
                }

                public ChamferDrillCommand ChamferDrill
                {
                    get
                    {
                        ChamferDrillCommand ret = this.m_ChamferDrill;
                        return ret;
                    }
                }

                public CircleMillCommand CircleMill
                {
                    get
                    {
                        CircleMillCommand ret = this.m_CircleMill;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns TwoDGroup.ContourCommand. The Contour property of a ThreeDGroup returns
                /// the other ContourCommand type, so the static type of the result shows which of
                /// the two string pairs a caller holds.
                /// </summary>
                public ContourCommand Contour
                {
                    get
                    {
                        ContourCommand ret = this.m_Contour;
                        return ret;
                    }
                }

                public DrillCommand Drill
                {
                    get
                    {
                        DrillCommand ret = this.m_Drill;
                        return ret;
                    }
                }

                public DynamicContourCommand DynamicContour
                {
                    get
                    {
                        DynamicContourCommand ret = this.m_DynamicContour;
                        return ret;
                    }
                }

                public DynamicMillCommand DynamicMill
                {
                    get
                    {
                        DynamicMillCommand ret = this.m_DynamicMill;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns the same EngraveCommand on every read, like the other getters. Its type
                /// alone marks it as the command built differently from the rest of TwoDGroup.
                /// </summary>
                public EngraveCommand Engrave
                {
                    get
                    {
                        EngraveCommand ret = this.m_Engrave;
                        return ret;
                    }
                }

                public FaceCommand Face
                {
                    get
                    {
                        FaceCommand ret = this.m_Face;
                        return ret;
                    }
                }

                public HelixBoreCommand HelixBore
                {
                    get
                    {
                        HelixBoreCommand ret = this.m_HelixBore;
                        return ret;
                    }
                }

                public LoftedCommand Lofted
                {
                    get
                    {
                        LoftedCommand ret = this.m_Lofted;
                        return ret;
                    }
                }

                public ManualEntryCommand ManualEntry
                {
                    get
                    {
                        ManualEntryCommand ret = this.m_ManualEntry;
                        return ret;
                    }
                }

                public ModelChamferCommand ModelChamfer
                {
                    get
                    {
                        ModelChamferCommand ret = this.m_ModelChamfer;
                        return ret;
                    }
                }

                public PeelMillCommand PeelMill
                {
                    get
                    {
                        PeelMillCommand ret = this.m_PeelMill;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns the 2D pocket command, whose second argument is "pock_assoc". A
                /// ThreeDGroup's Pocket property returns the unrelated ThreeDGroup.PocketCommand,
                /// even though both properties share a name.
                /// </summary>
                public PocketCommand Pocket
                {
                    get
                    {
                        PocketCommand ret = this.m_Pocket;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns the command bound to "point_toolpath_dialog". Its property is named
                /// Point, not PointToolpath, so a search by string will not find it by property
                /// name.
                /// </summary>
                public PointCommand Point
                {
                    get
                    {
                        PointCommand ret = this.m_Point;
                        return ret;
                    }
                }

                public RevolvedCommand Revolved
                {
                    get
                    {
                        RevolvedCommand ret = this.m_Revolved;
                        return ret;
                    }
                }

                public RuledCommand Ruled
                {
                    get
                    {
                        RuledCommand ret = this.m_Ruled;
                        return ret;
                    }
                }

                public SlotMillCommand SlotMill
                {
                    get
                    {
                        SlotMillCommand ret = this.m_SlotMill;
                        return ret;
                    }
                }

                public StartHoleCommand StartHole
                {
                    get
                    {
                        StartHoleCommand ret = this.m_StartHole;
                        return ret;
                    }
                }

                public Swept2DCommand Swept2D
                {
                    get
                    {
                        Swept2DCommand ret = this.m_Swept2D;
                        return ret;
                    }
                }

                public Swept3DCommand Swept3D
                {
                    get
                    {
                        Swept3DCommand ret = this.m_Swept3D;
                        return ret;
                    }
                }

                /// <summary>
                /// Last getter of TwoDGroup. With it, every one of the 26 fields has exactly one
                /// public property, and no field is reachable any other way.
                /// </summary>
                public ThreadMillCommand ThreadMill
                {
                    get
                    {
                        ThreadMillCommand ret = this.m_ThreadMill;
                        return ret;
                    }
                }
            }

            /// <summary>
            /// Holds the 3D commands and uses the same pattern as TwoDGroup: 20 fields built
            /// eagerly, 20 nested command classes and 20 getters. The class is not partial, so
            /// every member is declared here.
            /// </summary>
            public class ThreeDGroup
            {
                /// <summary>
                /// These 20 initializers run in declaration order each time a ThreeDGroup is
                /// constructed. Building one creates only its own commands and shares no instance
                /// with TwoDGroup, even for the Pocket and Contour names that both groups use.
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

                /// <summary>
                /// Every ThreeDGroup second argument except Deburr3Axis's begins with "msurf_" and
                /// ends with "_toolbar". Most of them also carry "hmm_" right after the prefix, but
                /// Pocket, Project, Parallel, Plunge, MultisurfacePocket, Contour and Flowline do
                /// not, so the inner part cannot be assumed from the pattern either.
                /// </summary>
                public class DynamicOptiroughCommand : RibbonCommand
                {
                    public DynamicOptiroughCommand() : base("Dorriria", "msurf_hmm_opti_core_toolbar")
                    {
                    }
                }

                /// <summary>
                /// Distinct from TwoDGroup.PocketCommand despite the same name. Inside this class,
                /// an unqualified PocketCommand always means this one.
                /// </summary>
                public class PocketCommand : RibbonCommand
                {
                    public PocketCommand() : base("Dorriria", "msurf_pocket_toolbar")
                    {
                    }
                }

                /// <summary>
                /// Project and Parallel are the only two commands here whose strings carry "rgh_"
                /// after the "msurf_" prefix.
                /// </summary>
                public class ProjectCommand : RibbonCommand
                {
                    public ProjectCommand() : base("Dorriria", "msurf_rgh_project_toolbar")
                    {
                    }
                }

                public class ParallelCommand : RibbonCommand
                {
                    public ParallelCommand() : base("Dorriria", "msurf_rgh_parallel_toolbar")
                    {
                    }
                }

                public class PlungeCommand : RibbonCommand
                {
                    public PlungeCommand() : base("Dorriria", "msurf_plunge_toolbar")
                    {
                    }
                }

                /// <summary>
                /// Easy to mix up with this group's PocketCommand. Both strings begin
                /// "msurf_pocket" and differ only by "_light" before the suffix, while the class
                /// names differ much more.
                /// </summary>
                public class MultisurfacePocketCommand : RibbonCommand
                {
                    public MultisurfacePocketCommand() : base("Dorriria", "msurf_pocket_light_toolbar")
                    {
                    }
                }

                public class AreaRoughingCommand : RibbonCommand
                {
                    public AreaRoughingCommand() : base("Dorriria", "msurf_hmm_core_rough_toolbar")
                    {
                    }
                }

                public class WaterlineCommand : RibbonCommand
                {
                    public WaterlineCommand() : base("Dorriria", "msurf_hmm_waterline_toolbar")
                    {
                    }
                }

                public class RasterCommand : RibbonCommand
                {
                    public RasterCommand() : base("Dorriria", "msurf_hmm_raster_toolbar")
                    {
                    }
                }

                public class EqualScallopCommand : RibbonCommand
                {
                    public EqualScallopCommand() : base("Dorriria", "msurf_hmm_equal_scallop_toolbar")
                    {
                    }
                }

                public class HybridCommand : RibbonCommand
                {
                    public HybridCommand() : base("Dorriria", "msurf_hmm_hybrid_toolbar")
                    {
                    }
                }

                public class PencilCommand : RibbonCommand
                {
                    public PencilCommand() : base("Dorriria", "msurf_hmm_pencil_toolbar")
                    {
                    }
                }

                public class BlendCommand : RibbonCommand
                {
                    public BlendCommand() : base("Dorriria", "msurf_hmm_blend_toolbar")
                    {
                    }
                }

                /// <summary>
                /// Shares its name with TwoDGroup.ContourCommand but passes
                /// "msurf_contour_toolbar". Since each group's fields and getters use their own
                /// nested type, swapping one for the other would compile only with a qualified
                /// name.
                /// </summary>
                public class ContourCommand : RibbonCommand
                {
                    public ContourCommand() : base("Dorriria", "msurf_contour_toolbar")
                    {
                    }
                }

                public class HorizontalAreaCommand : RibbonCommand
                {
                    public HorizontalAreaCommand() : base("Dorriria", "msurf_hmm_horizontal_area_toolbar")
                    {
                    }
                }

                public class ScallopCommand : RibbonCommand
                {
                    public ScallopCommand() : base("Dorriria", "msurf_hmm_scallop_toolbar")
                    {
                    }
                }

                public class FlowlineCommand : RibbonCommand
                {
                    public FlowlineCommand() : base("Dorriria", "msurf_flowline_toolbar")
                    {
                    }
                }

                public class SpiralCommand : RibbonCommand
                {
                    public SpiralCommand() : base("Dorriria", "msurf_hmm_spiral_toolbar")
                    {
                    }
                }

                public class RadialCommand : RibbonCommand
                {
                    public RadialCommand() : base("Dorriria", "msurf_hmm_radial_toolbar")
                    {
                    }
                }

                /// <summary>
                /// The only ThreeDGroup command that breaks the "msurf_…_toolbar" form, passing a
                /// mixed-case string instead. A bulk edit of that pattern across the group would
                /// skip or mangle this one.
                /// </summary>
                public class Deburr3AxisCommand : RibbonCommand
                {
                    public Deburr3AxisCommand() : base("Dorriria", "ThreeAxisDeburrToolpathEntry")
                    {
                    }
                }

                /// <summary>
                /// As in TwoDGroup, the getters are alphabetical and each returns the instance made
                /// by its field's initializer. Repeated reads return the same object.
                /// </summary>
                public AreaRoughingCommand AreaRoughing
                {
                    get
                    {
                        AreaRoughingCommand ret = this.m_AreaRoughing;
                        return ret;
                    }
                }

                public BlendCommand Blend
                {
                    get
                    {
                        BlendCommand ret = this.m_Blend;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns ThreeDGroup.ContourCommand, not the 2D type of the same name, because
                /// inside this class the unqualified name resolves to the nested declaration.
                /// </summary>
                public ContourCommand Contour
                {
                    get
                    {
                        ContourCommand ret = this.m_Contour;
                        return ret;
                    }
                }

                public Deburr3AxisCommand Deburr3Axis
                {
                    get
                    {
                        Deburr3AxisCommand ret = this.m_Deburr3Axis;
                        return ret;
                    }
                }

                public DynamicOptiroughCommand DynamicOptirough
                {
                    get
                    {
                        DynamicOptiroughCommand ret = this.m_DynamicOptirough;
                        return ret;
                    }
                }

                public EqualScallopCommand EqualScallop
                {
                    get
                    {
                        EqualScallopCommand ret = this.m_EqualScallop;
                        return ret;
                    }
                }

                public FlowlineCommand Flowline
                {
                    get
                    {
                        FlowlineCommand ret = this.m_Flowline;
                        return ret;
                    }
                }

                public HorizontalAreaCommand HorizontalArea
                {
                    get
                    {
                        HorizontalAreaCommand ret = this.m_HorizontalArea;
                        return ret;
                    }
                }

                public HybridCommand Hybrid
                {
                    get
                    {
                        HybridCommand ret = this.m_Hybrid;
                        return ret;
                    }
                }

                public MultisurfacePocketCommand MultisurfacePocket
                {
                    get
                    {
                        MultisurfacePocketCommand ret = this.m_MultisurfacePocket;
                        return ret;
                    }
                }

                public ParallelCommand Parallel
                {
                    get
                    {
                        ParallelCommand ret = this.m_Parallel;
                        return ret;
                    }
                }

                public PencilCommand Pencil
                {
                    get
                    {
                        PencilCommand ret = this.m_Pencil;
                        return ret;
                    }
                }

                public PlungeCommand Plunge
                {
                    get
                    {
                        PlungeCommand ret = this.m_Plunge;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns this group's own PocketCommand. The field m_Pocket was declared with the
                /// same unqualified name, so it resolves to the same nested type.
                /// </summary>
                public PocketCommand Pocket
                {
                    get
                    {
                        PocketCommand ret = this.m_Pocket;
                        return ret;
                    }
                }

                public ProjectCommand Project
                {
                    get
                    {
                        ProjectCommand ret = this.m_Project;
                        return ret;
                    }
                }

                public RadialCommand Radial
                {
                    get
                    {
                        RadialCommand ret = this.m_Radial;
                        return ret;
                    }
                }

                public RasterCommand Raster
                {
                    get
                    {
                        RasterCommand ret = this.m_Raster;
                        return ret;
                    }
                }

                public ScallopCommand Scallop
                {
                    get
                    {
                        ScallopCommand ret = this.m_Scallop;
                        return ret;
                    }
                }

                public SpiralCommand Spiral
                {
                    get
                    {
                        SpiralCommand ret = this.m_Spiral;
                        return ret;
                    }
                }

                /// <summary>
                /// Last getter of ThreeDGroup. With it, every one of the 20 fields has one public
                /// property.
                /// </summary>
                public WaterlineCommand Waterline
                {
                    get
                    {
                        WaterlineCommand ret = this.m_Waterline;
                        return ret;
                    }
                }
            }

            public partial class MultiaxisGroup
            {
                /// <summary>
                /// As in the other groups, these 14 initializers run in declaration order each time
                /// a MultiaxisGroup is constructed. Every command therefore exists before any
                /// property below is read, and the same instances are reused for the life of the
                /// group.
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

                /// <summary>
                /// Returns the instance created by m_Curve's initializer, the first field built
                /// when the group is constructed. Repeated reads give the same object.
                /// </summary>
                public CurveCommand Curve
                {
                    get
                    {
                        CurveCommand ret = this.m_Curve;
                        return ret;
                    }
                }

                /// <summary>
                /// Returns the instance created by m_BladeExpert's initializer. Like Curve, it is
                /// never reassigned in this class body, so callers may hold on to the result and
                /// see the same command each time.
                /// </summary>
                public BladeExpertCommand BladeExpert
                {
                    get
                    {
                        BladeExpertCommand ret = this.m_BladeExpert;
                        return ret;
                    }
                }
            }
        }
    }


}
