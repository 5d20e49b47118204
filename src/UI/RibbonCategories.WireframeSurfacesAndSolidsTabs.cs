
/*
 * Builds a fixed tree of ribbon command objects for three tabs: the wireframe tab's modify group,
 * a surfaces tab with five groups, and a solids tab with four groups. Each tab keeps its groups in
 * private fields set by initializers, and the groups defined here keep their commands the same
 * way. Constructing a tab therefore builds everything beneath it at once, with no later setup
 * call. Read-only properties hand back those stored instances on every call. Each command is a
 * RibbonCommand subclass whose only code is a constructor passing two fixed strings to the base,
 * so all command behaviour lives in RibbonCommand.
 */
namespace Dorriria.UI
{
  public partial class RibbonCategories
  {
    public partial class WireframeTab
    {
      /// <summary>
      /// Owns one instance of each of the 13 wireframe modify commands. SurfacesTab and SolidsTab
      /// each declare their own ModifyGroup; these are separate nested types that share only the
      /// name, so code outside the tabs must qualify it with its tab.
      /// </summary>
      public class ModifyGroup
      {
        /// <summary>
        /// Field initializers run in declaration order before the empty constructor body, so
        /// DynamicTrim is built first and RefitSpline last. The properties below are alphabetical
        /// and do not change that order. Nothing in this class assigns these fields again, so one
        /// group keeps one command object per slot for its whole lifetime.
        /// </summary>
        private DynamicTrimCommand m_DynamicTrim = new DynamicTrimCommand();
        private TrimToEntitiesCommand m_TrimToEntities = new TrimToEntitiesCommand();
        private BreakTwoPiecesCommand m_BreakTwoPieces = new BreakTwoPiecesCommand();
        private DivideCommand m_Divide = new DivideCommand();
        private JoinEntitiesCommand m_JoinEntities = new JoinEntitiesCommand();
        private ModifyLengthCommand m_ModifyLength = new ModifyLengthCommand();
        private FilletEntitiesCommand m_FilletEntities = new FilletEntitiesCommand();
        private ChamferEntitiesCommand m_ChamferEntities = new ChamferEntitiesCommand();
        private OffsetEntityCommand m_OffsetEntity = new OffsetEntityCommand();
        private ProjectCommand m_Project = new ProjectCommand();
        private CloseArcCommand m_CloseArc = new CloseArcCommand();
        private CombineViewsCommand m_CombineViews = new CombineViewsCommand();
        private RefitSplineCommand m_RefitSpline = new RefitSplineCommand();

        /// <summary>
        /// Has no work to do: by the time this body runs, the initializers above have already
        /// created all 13 commands.
        /// </summary>
        public ModifyGroup()
        {
        }

        /// <summary>
        /// Returns the stored object rather than a new command, so two reads of BreakTwoPieces on
        /// the same group give the same reference.
        /// </summary>
        public BreakTwoPiecesCommand BreakTwoPieces
        {
          get
          { 
            return m_BreakTwoPieces;
          }
        }

        public ChamferEntitiesCommand ChamferEntities
        {
          get
          { 
            return m_ChamferEntities;
          }
        }

        public CloseArcCommand CloseArc
        {
          get
          { 
            return m_CloseArc;
          }
        }

        public CombineViewsCommand CombineViews
        {
          get
          { 
            return m_CombineViews;
          }
        }

        /// <summary>
        /// Like every getter in this group, there is no setter and no lazy creation; the value is
        /// never null because the initializer ran at construction.
        /// </summary>
        public DivideCommand Divide
        {
          get
          { 
            return m_Divide;
          }
        }

        public DynamicTrimCommand DynamicTrim
        {
          get
          { 
            return m_DynamicTrim;
          }
        }

        public FilletEntitiesCommand FilletEntities
        {
          get
          { 
            return m_FilletEntities;
          }
        }

        public JoinEntitiesCommand JoinEntities
        {
          get
          { 
            return m_JoinEntities;
          }
        }

        public ModifyLengthCommand ModifyLength
        {
          get
          { 
            return m_ModifyLength;
          }
        }

        public OffsetEntityCommand OffsetEntity
        {
          get
          { 
            return m_OffsetEntity;
          }
        }

        public ProjectCommand Project
        {
          get
          { 
            return m_Project;
          }
        }

        /// <summary>
        /// A caller that needs a fresh RefitSplineCommand must construct one itself; this property
        /// only ever yields the group's own instance.
        /// </summary>
        public RefitSplineCommand RefitSpline
        {
          get
          { 
            return m_RefitSpline;
          }
        }

        public TrimToEntitiesCommand TrimToEntities
        {
          get
          { 
            return m_TrimToEntities;
          }
        }

        /// <summary>
        /// Each nested command class below adds nothing but a constructor forwarding two string
        /// literals to RibbonCommand. The first literal is identical for every command in this
        /// file. The second is specific to the command and is not derived from the class name, so
        /// renaming a class leaves it unchanged, while editing a literal changes what the base
        /// receives.
        /// </summary>
        public class DynamicTrimCommand : RibbonCommand
        {
          public DynamicTrimCommand() : base("Dorriria", "WireframeDynamicTrim")
          {
          }
        }

        public class TrimToEntitiesCommand : RibbonCommand
        {
          public TrimToEntitiesCommand() : base("Dorriria", "WireframeTrimToEntities")
          {
          }
        }

        /// <summary>
        /// The literal here is Break2Pieces, whose wording differs from the class name
        /// BreakTwoPiecesCommand; keep the literal when renaming the class.
        /// </summary>
        public class BreakTwoPiecesCommand : RibbonCommand
        {
          public BreakTwoPiecesCommand() : base("Dorriria", "Break2Pieces")
          {
          }
        }

        /// <summary>
        /// Several wireframe commands pass a literal beginning with Wireframe, but others in this
        /// group do not, so no prefix rule can be assumed when adding one.
        /// </summary>
        public class DivideCommand : RibbonCommand
        {
          public DivideCommand() : base("Dorriria", "WireframeDivide")
          {
          }
        }

        public class JoinEntitiesCommand : RibbonCommand
        {
          /// <summary>
          /// This literal is in snake case while neighbours use other forms; each literal is
          /// written out in full, so a new command needs its exact string typed here.
          /// </summary>
          public JoinEntitiesCommand() : base("Dorriria", "join_selected_entities")
          {
          }
        }

        public class ModifyLengthCommand : RibbonCommand
        {
          public ModifyLengthCommand() : base("Dorriria", "WireframeModifyLength")
          {
          }
        }

        public class FilletEntitiesCommand : RibbonCommand
        {
          /// <summary>
          /// The fillet and chamfer literals both end in _1; treat the whole literal as the value
          /// and do not drop the suffix.
          /// </summary>
          public FilletEntitiesCommand() : base("Dorriria", "sketcher_fillet_1")
          {
          }
        }

        public class ChamferEntitiesCommand : RibbonCommand
        {
          public ChamferEntitiesCommand() : base("Dorriria", "sketcher_chamfer_1")
          {
          }
        }

        public class OffsetEntityCommand : RibbonCommand
        {
          /// <summary>
          /// Offset and project share the do_xform_ start in their literals, but they are still
          /// separate classes with separate fields and properties.
          /// </summary>
          public OffsetEntityCommand() : base("Dorriria", "do_xform_offset")
          {
          }
        }

        public class ProjectCommand : RibbonCommand
        {
          public ProjectCommand() : base("Dorriria", "do_xform_project")
          {
          }
        }

        public class CloseArcCommand : RibbonCommand
        {
          public CloseArcCommand() : base("Dorriria", "close_arc")
          {
          }
        }

        public class CombineViewsCommand : RibbonCommand
        {
          /// <summary>
          /// The class is named CombineViews while its literal is OnScreenCombineViews; search by
          /// the literal when tracing what the base receives.
          /// </summary>
          public CombineViewsCommand() : base("Dorriria", "OnScreenCombineViews")
          {
          }
        }

        public class RefitSplineCommand : RibbonCommand
        {
          public RefitSplineCommand() : base("Dorriria", "RefitSpline")
          {
          }
        }
      }
    }

    /// <summary>
    /// Holds five groups of surface commands. Because SimpleGroup, CreateGroup and ModifyGroup are
    /// declared inside this class, those unqualified names here resolve to the nested types below
    /// and not to WireframeTab.ModifyGroup, since C# looks up nested types from the innermost class
    /// outward.
    /// </summary>
    public class SurfacesTab
    {
      /// <summary>
      /// Creating a SurfacesTab builds 5 groups and, through their own initializers, 5 + 11 + 10 +
      /// 3 + 3 = 32 commands before the empty constructor body runs.
      /// </summary>
      private SimpleGroup m_Simple = new SimpleGroup();
      private CreateGroup m_Create = new CreateGroup();
      private ModifyGroup m_Modify = new ModifyGroup();
      private FlowlineGroup m_Flowline = new FlowlineGroup();
      private NormalsGroup m_Normals = new NormalsGroup();

      public SurfacesTab()
      {
      }

      /// <summary>
      /// Each tab property returns the group created at construction, so settings made on a group
      /// through one read are visible through every later read.
      /// </summary>
      public CreateGroup Create
      {
        get
        { 
          return m_Create;
        }
      }

      public FlowlineGroup Flowline
      {
        get
        { 
          return m_Flowline;
        }
      }

      public ModifyGroup Modify
      {
        get
        { 
          return m_Modify;
        }
      }

      public NormalsGroup Normals
      {
        get
        { 
          return m_Normals;
        }
      }

      public SimpleGroup Simple
      {
        get
        { 
          return m_Simple;
        }
      }

      /// <summary>
      /// Holds the five primitive surface commands. SolidsTab declares its own SimpleGroup using
      /// command class names such as CylinderCommand; the command classes nested here are different
      /// types from the ones used there, so they are not interchangeable.
      /// </summary>
      public class SimpleGroup
      {
        private CylinderCommand m_Cylinder = new CylinderCommand();
        private BlockCommand m_Block = new BlockCommand();
        private SphereCommand m_Sphere = new SphereCommand();
        private ConeCommand m_Cone = new ConeCommand();
        private TorusCommand m_Torus = new TorusCommand();

        public SimpleGroup()
        {
        }

        /// <summary>
        /// Returns the stored BlockCommand; there is no way to swap it through this class.
        /// </summary>
        public BlockCommand Block
        {
          get
          { 
            return m_Block;
          }
        }

        public ConeCommand Cone
        {
          get
          { 
            return m_Cone;
          }
        }

        public CylinderCommand Cylinder
        {
          get
          { 
            return m_Cylinder;
          }
        }

        public SphereCommand Sphere
        {
          get
          { 
            return m_Sphere;
          }
        }

        public TorusCommand Torus
        {
          get
          { 
            return m_Torus;
          }
        }

        /// <summary>
        /// The primitive surface literals all follow the create_..._surface pattern, but each is an
        /// independent literal passed verbatim to the base.
        /// </summary>
        public class CylinderCommand : RibbonCommand
        {
          public CylinderCommand() : base("Dorriria", "create_cylinder_surface")
          {
          }
        }

        public class BlockCommand : RibbonCommand
        {
          public BlockCommand() : base("Dorriria", "create_block_surface")
          {
          }
        }

        public class SphereCommand : RibbonCommand
        {
          public SphereCommand() : base("Dorriria", "create_sphere_surface")
          {
          }
        }

        public class ConeCommand : RibbonCommand
        {
          public ConeCommand() : base("Dorriria", "create_cone_surface")
          {
          }
        }

        public class TorusCommand : RibbonCommand
        {
          public TorusCommand() : base("Dorriria", "create_torus_surface")
          {
          }
        }
      }

      /// <summary>
      /// Holds the eleven surface creation commands; like the other groups it has no state beyond
      /// these fields and no behaviour beyond the getters.
      /// </summary>
      public class CreateGroup
      {
        private SurfacesFromSolidsCommand m_SurfacesFromSolids = new SurfacesFromSolidsCommand();
        private FlatBoundaryCommand m_FlatBoundary = new FlatBoundaryCommand();
        private LoftCommand m_Loft = new LoftCommand();
        private ExtrudeCommand m_Extrude = new ExtrudeCommand();
        private SweepCommand m_Sweep = new SweepCommand();
        private RevolveCommand m_Revolve = new RevolveCommand();
        private DraftCommand m_Draft = new DraftCommand();
        private NetCommand m_Net = new NetCommand();
        private OffsetCommand m_Offset = new OffsetCommand();
        private FenceCommand m_Fence = new FenceCommand();
        private PowerSurfaceCommand m_PowerSurface = new PowerSurfaceCommand();

        public CreateGroup()
        {
        }

        /// <summary>
        /// Getters are alphabetical while fields follow another order; only the field order decides
        /// the sequence in which the commands are created.
        /// </summary>
        public DraftCommand Draft
        {
          get
          { 
            return m_Draft;
          }
        }

        public ExtrudeCommand Extrude
        {
          get
          { 
            return m_Extrude;
          }
        }

        public FenceCommand Fence
        {
          get
          { 
            return m_Fence;
          }
        }

        public FlatBoundaryCommand FlatBoundary
        {
          get
          { 
            return m_FlatBoundary;
          }
        }

        public LoftCommand Loft
        {
          get
          { 
            return m_Loft;
          }
        }

        public NetCommand Net
        {
          get
          { 
            return m_Net;
          }
        }

        public OffsetCommand Offset
        {
          get
          { 
            return m_Offset;
          }
        }

        public PowerSurfaceCommand PowerSurface
        {
          get
          { 
            return m_PowerSurface;
          }
        }

        public RevolveCommand Revolve
        {
          get
          { 
            return m_Revolve;
          }
        }

        public SurfacesFromSolidsCommand SurfacesFromSolids
        {
          get
          { 
            return m_SurfacesFromSolids;
          }
        }

        public SweepCommand Sweep
        {
          get
          { 
            return m_Sweep;
          }
        }

        /// <summary>
        /// This is the one creation command whose literal begins with sld_; it is still declared as
        /// a nested surfaces command with its own typed property.
        /// </summary>
        public class SurfacesFromSolidsCommand : RibbonCommand
        {
          public SurfacesFromSolidsCommand() : base("Dorriria", "sld_convert_to_surfs")
          {
          }
        }

        public class FlatBoundaryCommand : RibbonCommand
        {
          public FlatBoundaryCommand() : base("Dorriria", "FlatBoundarySurfaces")
          {
          }
        }

        public class LoftCommand : RibbonCommand
        {
          public LoftCommand() : base("Dorriria", "RuledLoftedSurfaces")
          {
          }
        }

        public class ExtrudeCommand : RibbonCommand
        {
          /// <summary>
          /// Extrude, Sweep, Revolve and the other creation commands each get a distinct subclass
          /// so callers can reach them through typed properties instead of looking up strings.
          /// </summary>
          public ExtrudeCommand() : base("Dorriria", "ExtrudeSurface")
          {
          }
        }

        public class SweepCommand : RibbonCommand
        {
          public SweepCommand() : base("Dorriria", "SweptSurfaces")
          {
          }
        }

        public class RevolveCommand : RibbonCommand
        {
          public RevolveCommand() : base("Dorriria", "RevolvedSurfaces")
          {
          }
        }

        public class DraftCommand : RibbonCommand
        {
          public DraftCommand() : base("Dorriria", "DraftSurface")
          {
          }
        }

        public class NetCommand : RibbonCommand
        {
          public NetCommand() : base("Dorriria", "NetSurfCreation")
          {
          }
        }

        public class OffsetCommand : RibbonCommand
        {
          public OffsetCommand() : base("Dorriria", "OffsetSurfaces")
          {
          }
        }

        public class FenceCommand : RibbonCommand
        {
          public FenceCommand() : base("Dorriria", "FenceSurfCreation")
          {
          }
        }

        public class PowerSurfaceCommand : RibbonCommand
        {
          public PowerSurfaceCommand() : base("Dorriria", "PowerSurface")
          {
          }
        }
      }

      /// <summary>
      /// Holds the ten surface editing commands, each exposed through a property of the same name.
      /// It shares only its name with WireframeTab.ModifyGroup.
      /// </summary>
      public class ModifyGroup
      {
        private TrimToCurvesCommand m_TrimToCurves = new TrimToCurvesCommand();
        private FillHolesCommand m_FillHoles = new FillHolesCommand();
        private ExtendCommand m_Extend = new ExtendCommand();
        private FilletToSurfacesCommand m_FilletToSurfaces = new FilletToSurfacesCommand();
        /// <summary>
        /// The three blend commands are separate types with separate literals (blend_2_surfs,
        /// blend_3_surfs, blend_3_fils); a new blend variant, like any command here, needs its own
        /// class, field and property.
        /// </summary>
        private TwoSurfaceBlendCommand m_TwoSurfaceBlend = new TwoSurfaceBlendCommand();
        private ThreeSurfaceBlendCommand m_ThreeSurfaceBlend = new ThreeSurfaceBlendCommand();
        private ThreeFilletBlendCommand m_ThreeFilletBlend = new ThreeFilletBlendCommand();
        private UntrimCommand m_Untrim = new UntrimCommand();
        private SplitCommand m_Split = new SplitCommand();
        private EditSurfaceCommand m_EditSurface = new EditSurfaceCommand();

        public ModifyGroup()
        {
        }

        /// <summary>
        /// Returns the stored EditSurfaceCommand; the same instance serves every caller of this
        /// group.
        /// </summary>
        public EditSurfaceCommand EditSurface
        {
          get
          { 
            return m_EditSurface;
          }
        }

        public ExtendCommand Extend
        {
          get
          { 
            return m_Extend;
          }
        }

        public FilletToSurfacesCommand FilletToSurfaces
        {
          get
          { 
            return m_FilletToSurfaces;
          }
        }

        public FillHolesCommand FillHoles
        {
          get
          { 
            return m_FillHoles;
          }
        }

        public SplitCommand Split
        {
          get
          { 
            return m_Split;
          }
        }

        public ThreeFilletBlendCommand ThreeFilletBlend
        {
          get
          { 
            return m_ThreeFilletBlend;
          }
        }

        public ThreeSurfaceBlendCommand ThreeSurfaceBlend
        {
          get
          { 
            return m_ThreeSurfaceBlend;
          }
        }

        public TrimToCurvesCommand TrimToCurves
        {
          get
          { 
            return m_TrimToCurves;
          }
        }

        public TwoSurfaceBlendCommand TwoSurfaceBlend
        {
          get
          { 
            return m_TwoSurfaceBlend;
          }
        }

        public UntrimCommand Untrim
        {
          get
          { 
            return m_Untrim;
          }
        }

        /// <summary>
        /// The class is TrimToCurvesCommand while its literal is trim_surface_2, so the two names
        /// do not line up.
        /// </summary>
        public class TrimToCurvesCommand : RibbonCommand
        {
          public TrimToCurvesCommand() : base("Dorriria", "trim_surface_2")
          {
          }
        }

        public class FillHolesCommand : RibbonCommand
        {
          public FillHolesCommand() : base("Dorriria", "FillHoles")
          {
          }
        }

        public class ExtendCommand : RibbonCommand
        {
          public ExtendCommand() : base("Dorriria", "SurfaceExtend")
          {
          }
        }

        public class FilletToSurfacesCommand : RibbonCommand
        {
          public FilletToSurfacesCommand() : base("Dorriria", "SurfaceFilletToSurface")
          {
          }
        }

        public class TwoSurfaceBlendCommand : RibbonCommand
        {
          public TwoSurfaceBlendCommand() : base("Dorriria", "blend_2_surfs")
          {
          }
        }

        public class ThreeSurfaceBlendCommand : RibbonCommand
        {
          public ThreeSurfaceBlendCommand() : base("Dorriria", "blend_3_surfs")
          {
          }
        }

        public class ThreeFilletBlendCommand : RibbonCommand
        {
          public ThreeFilletBlendCommand() : base("Dorriria", "blend_3_fils")
          {
          }
        }

        public class UntrimCommand : RibbonCommand
        {
          /// <summary>
          /// Untrim's literal spells UnTrimSurfaces with a capital T; the casing is passed exactly
          /// as written.
          /// </summary>
          public UntrimCommand() : base("Dorriria", "UnTrimSurfaces")
          {
          }
        }

        public class SplitCommand : RibbonCommand
        {
          public SplitCommand() : base("Dorriria", "SplitSurface")
          {
          }
        }

        public class EditSurfaceCommand : RibbonCommand
        {
          public EditSurfaceCommand() : base("Dorriria", "EditSurface")
          {
          }
        }
      }

      /// <summary>
      /// Holds the three UV flowline commands, built when the SurfacesTab is built and shared
      /// through the properties below.
      /// </summary>
      public class FlowlineGroup
      {
        private EditUVCommand m_EditUV = new EditUVCommand();
        private OverflowUVCommand m_OverflowUV = new OverflowUVCommand();
        private ReflowUVCommand m_ReflowUV = new ReflowUVCommand();

        public FlowlineGroup()
        {
        }

        /// <summary>
        /// As with the other groups, this getter cannot return null because the initializer always
        /// supplies a command.
        /// </summary>
        public EditUVCommand EditUV
        {
          get
          { 
            return m_EditUV;
          }
        }

        public OverflowUVCommand OverflowUV
        {
          get
          { 
            return m_OverflowUV;
          }
        }

        public ReflowUVCommand ReflowUV
        {
          get
          { 
            return m_ReflowUV;
          }
        }

        public class EditUVCommand : RibbonCommand
        {
          public EditUVCommand() : base("Dorriria", "EditSurfaceUV")
          {
          }
        }

        public class OverflowUVCommand : RibbonCommand
        {
          public OverflowUVCommand() : base("Dorriria", "OverflowSurfaceUV")
          {
          }
        }

        public class ReflowUVCommand : RibbonCommand
        {
          public ReflowUVCommand() : base("Dorriria", "ReflowSurfaceUV")
          {
          }
        }
      }

      /// <summary>
      /// Holds the three normals commands. Fields are declared Change, Set, Orient, which sets the
      /// order they are created in; the alphabetical getters do not affect it.
      /// </summary>
      public class NormalsGroup
      {
        private ChangeCommand m_Change = new ChangeCommand();
        private SetCommand m_Set = new SetCommand();
        private OrientCommand m_Orient = new OrientCommand();

        public NormalsGroup()
        {
        }

        public ChangeCommand Change
        {
          get
          { 
            return m_Change;
          }
        }

        public OrientCommand Orient
        {
          get
          { 
            return m_Orient;
          }
        }

        public SetCommand Set
        {
          get
          { 
            return m_Set;
          }
        }

        public class ChangeCommand : RibbonCommand
        {
          /// <summary>
          /// The three normals literals share the _normals suffix; each is still passed as a
          /// complete literal to the base.
          /// </summary>
          public ChangeCommand() : base("Dorriria", "change_normals")
          {
          }
        }

        public class SetCommand : RibbonCommand
        {
          public SetCommand() : base("Dorriria", "set_normals")
          {
          }
        }

        public class OrientCommand : RibbonCommand
        {
          public OrientCommand() : base("Dorriria", "orient_normals")
          {
          }
        }
      }
    }

    public partial class SolidsTab
    {
      /// <summary>
      /// Creating a SolidsTab builds all four groups through these initializers before the empty
      /// constructor body runs; the unqualified group names bind to the nearest enclosing
      /// declarations, found by searching inward classes first.
      /// </summary>
      private SimpleGroup m_Simple = new SimpleGroup();
      private CreateGroup m_Create = new CreateGroup();
      private ModifyGroup m_Modify = new ModifyGroup();
      private DrawingGroup m_Drawing = new DrawingGroup();

      public SolidsTab()
      {
      }

      /// <summary>
      /// Returns the group created at construction; every read yields the same instance.
      /// </summary>
      public CreateGroup Create
      {
        get
        { 
          return m_Create;
        }
      }

      public DrawingGroup Drawing
      {
        get
        { 
          return m_Drawing;
        }
      }

      public ModifyGroup Modify
      {
        get
        { 
          return m_Modify;
        }
      }

      public SimpleGroup Simple
      {
        get
        { 
          return m_Simple;
        }
      }

      public partial class SimpleGroup
      {
        /// <summary>
        /// Each field is created in declaration order when a SimpleGroup is built, and the getters
        /// below return those stored objects unchanged.
        /// </summary>
        private CylinderCommand m_Cylinder = new CylinderCommand();
        private BlockCommand m_Block = new BlockCommand();
        private SphereCommand m_Sphere = new SphereCommand();
        private ConeCommand m_Cone = new ConeCommand();
        private TorusCommand m_Torus = new TorusCommand();

        public SimpleGroup()
        {
        }

        /// <summary>
        /// Same pattern as the surfaces primitives: no setter and no lazy creation, so the value is
        /// fixed from construction onward.
        /// </summary>
        public BlockCommand Block
        {
          get
          { 
            return m_Block;
          }
        }

        public ConeCommand Cone
        {
          get
          { 
            return m_Cone;
          }
        }

        public CylinderCommand Cylinder
        {
          get
          { 
            return m_Cylinder;
          }
        }

        public SphereCommand Sphere
        {
          get
          { 
            return m_Sphere;
          }
        }
      }
    }
  }
}
