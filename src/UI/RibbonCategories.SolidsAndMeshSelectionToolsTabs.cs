/*
 * Builds a nested catalogue of ribbon commands for two tabs named for solids and meshes. Each
 * command is a RibbonCommand subclass whose parameterless constructor passes a fixed host
 * identifier to the base constructor. Tabs contain groups and groups contain command types, giving
 * paths such as RibbonCategories.MeshSelectionToolsTab.ModifyGroup.FillHolesCommand. Most groups
 * create one instance of each command in a field initializer and expose it through a getter-only
 * property. Constructing a MeshSelectionToolsTab therefore constructs the groups it holds, and
 * their initializers construct their commands. Every class is partial, so other declarations can
 * add members to these same types.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {

        public partial class SolidsSelectionToolsTab
        {
          	public partial class ModelPrepGroup
          	{
          		public partial class MoveCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Each command class in this catalogue passes the same first argument,
          			/// "Dorriria", and a host command identifier as the second. The identifier must
          			/// match the host's spelling exactly. Casing and separators differ from one
          			/// identifier to the next ("sldPushPullMove" here, "sld_clearAllColor" below),
          			/// so they must not be normalised to one style.
          			/// </summary>
          			public MoveCommand(): base("Dorriria", "sldPushPullMove")
          			{
          			}
          		}
          		public partial class ClearAllCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// ColorGroup.ClearAllCommand in the mesh tab passes this same identifier, so
          			/// both classes address one host command. If one string is edited without the
          			/// other, the two buttons stop running the same thing.
          			/// </summary>
          			public ClearAllCommand(): base("Dorriria", "sld_clearAllColor")
          			{
          			}
          		}
          		public partial class ModifyFeatureCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The identifier has a "modify" word order like ModifyFilletCommand's, but a
          			/// different suffix. Copy each string exactly rather than deriving it from the
          			/// class name.
          			/// </summary>
          			public ModifyFeatureCommand(): base("Dorriria", "sld_modify_feature")
          			{
          			}
          		}
          		public partial class ModifyFilletCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The class name says fillet while the identifier says blend. The host matches
          			/// only the identifier, so rename the class freely but leave the string as
          			/// spelled.
          			/// </summary>
          			public ModifyFilletCommand(): base("Dorriria", "sld_modify_blend")
          			{
          			}
          		}
          		public partial class RemoveFacesCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Here the identifier adds "do" before the action, a pattern also used by
          			/// AddHistoryCommand and DisassembleCommand, but not by every command in this
          			/// group.
          			/// </summary>
          			public RemoveFacesCommand(): base("Dorriria", "sld_do_face_removal")
          			{
          			}
          		}
          		public partial class RemoveFilletsCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Like ModifyFilletCommand, this uses blend in the identifier where the class
          			/// name says fillet.
          			/// </summary>
          			public RemoveFilletsCommand(): base("Dorriria", "sld_remove_blend")
          			{
          			}
          		}
          		public partial class FindHolesCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The identifier drops the underscore style of its neighbours and starts with
          			/// a capital. That is the exact spelling to keep, not a slip to correct toward
          			/// sld_ form.
          			/// </summary>
          			public FindHolesCommand(): base("Dorriria", "SldFindHoles")
          			{
          			}
          		}
          		public partial class RemoveHistoryCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The identifier carries a trailing task word that the class name lacks. A
          			/// search by class name will not find the host command, so search by this
          			/// string instead.
          			/// </summary>
          			public RemoveHistoryCommand(): base("Dorriria", "sld_remove_history_task")
          			{
          			}
          		}
          		public partial class AddHistoryCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The identifier shares no words with the class name. A maintainer locating
          			/// this command in the host has to go by the string alone.
          			/// </summary>
          			public AddHistoryCommand(): base("Dorriria", "sld_do_feature_detect")
          			{
          			}
          		}
          		public partial class SimplifySolidCommand : RibbonCommand
          		{ 
          			public SimplifySolidCommand(): base("Dorriria", "sld_simplify")
          			{
          			}
          		}
          		public partial class DisassembleCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// LayoutGroup.DisassembleCommand in the mesh tab passes the identical
          			/// identifier, so the two classes run one host command and must change
          			/// together.
          			/// </summary>
          			public DisassembleCommand(): base("Dorriria", "sld_do_solid_disassemble")
          			{
          			}
          		}
          		
          	}
			public partial class PositionGroup 
          	{
          		/// <summary>
          		/// The initializer runs once for each PositionGroup object, before any constructor
          		/// body. Each group object therefore owns a separate DynamicCommand instance.
          		/// </summary>
          		DynamicCommand m_Dynamic = new DynamicCommand();
			
          		/// <summary>
          		/// Returns the stored instance on every read instead of creating a command. All
          		/// callers holding one PositionGroup therefore share a single DynamicCommand
          		/// object.
          		/// </summary>
          		public DynamicCommand Dynamic
          		{
          		   get
          		   {
          		       return m_Dynamic;
          		   }
          		}
				
          		public partial class DynamicCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This class shares its short name with AnalyzeGroup.DynamicCommand in the
          			/// mesh tab, but it is a distinct nested type with a different identifier.
          			/// Qualify it with its enclosing group wherever both could be meant.
          			/// </summary>
          			public DynamicCommand(): base("Dorriria", "DynamicXform")
          			{
          		}
          
          		}private TranslateCommand m_Translate = new TranslateCommand();
			
          		/// <summary>
          		/// This is the same getter pattern as Dynamic: one instance per group object,
          		/// created by the field initializer and returned unchanged on each read.
          		/// </summary>
          		public TranslateCommand Translate
          		{
          		   get
          		   {
          		       return m_Translate;
          		   }
          		}
				
          		public partial class TranslateCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Starts the do_xform_ family shared by the transform commands in this group
          			/// and by ScaleCommand in SizeGroup.
          			/// </summary>
          			public TranslateCommand(): base("Dorriria", "do_xform_trans")
          			{
          		}
          
          		}private TranslateToPlaneCommand m_TranslateToPlane = new TranslateToPlaneCommand();
			
          		public TranslateToPlaneCommand TranslateToPlane
          		{
          		   get
          		   {
          		       return m_TranslateToPlane;
          		   }
          		}
				
          		public partial class TranslateToPlaneCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Differs from TranslateCommand's identifier only by the trailing 3d. Swapping
          			/// the two strings would make each button run the other's host command without
          			/// any compile error.
          			/// </summary>
          			public TranslateToPlaneCommand(): base("Dorriria", "do_xform_trans3d")
          			{
          		}
          
          		}private RotateCommand m_Rotate = new RotateCommand();
			
          		/// <summary>
          		/// The getter hands out the group's single RotateCommand, so state set on it
          		/// through one reference is visible through every other.
          		/// </summary>
          		public RotateCommand Rotate
          		{
          		   get
          		   {
          		       return m_Rotate;
          		   }
          		}
				
          		public partial class RotateCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Follows the do_xform_ prefix like the other transform identifiers in this
          			/// group.
          			/// </summary>
          			public RotateCommand(): base("Dorriria", "do_xform_rotate")
          			{
          		}
          
          		}private MoveToOriginCommand m_MoveToOrigin = new MoveToOriginCommand();
			
          		public MoveToOriginCommand MoveToOrigin
          		{
          		   get
          		   {
          		       return m_MoveToOrigin;
          		   }
          		}
				
          		public partial class MoveToOriginCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This identifier is all lower case with the words run together, unlike the
          			/// mixed-case identifiers further down. Keep it exactly as written.
          			/// </summary>
          			public MoveToOriginCommand(): base("Dorriria", "do_xform_movetoorigin")
          			{
          		}
          
          		}private MirrorCommand m_Mirror = new MirrorCommand();
			
          		public MirrorCommand Mirror
          		{
          		   get
          		   {
          		       return m_Mirror;
          		   }
          		}
				
          		public partial class MirrorCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This is another member of the do_xform_ family. Only the final word
          			/// separates it from its siblings, so copy-paste edits here need care.
          			/// </summary>
          			public MirrorCommand(): base("Dorriria", "do_xform_mirror")
          			{
          		}
          
          		}private AlignToZCommand m_AlignToZ = new AlignToZCommand();
			
          		public AlignToZCommand AlignToZ
          		{
          		   get
          		   {
          		       return m_AlignToZ;
          		   }
          		}
				
          		public partial class AlignToZCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This identifier breaks from the do_xform_ prefix used by most of this
          			/// group's commands and uses capitalised words with no separator. It must still
          			/// be matched exactly.
          			/// </summary>
          			public AlignToZCommand(): base("Dorriria", "RunAlignToZ")
          			{
          		}
          
          		}private SolidPositionCommand m_SolidPosition = new SolidPositionCommand();
			
          		public SolidPositionCommand SolidPosition
          		{
          		   get
          		   {
          		       return m_SolidPosition;
          		   }
          		}
				
          		public partial class SolidPositionCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The identifier uses the same leading-capital style as SldFindHoles in
          			/// ModelPrepGroup, not the sld_ underscore form.
          			/// </summary>
          			public SolidPositionCommand(): base("Dorriria", "SldSolidPosition")
          			{
          		}
          
          		}
			}
			public partial class SizeGroup 
          	{	
          		/// <summary>
          		/// The field initializer creates the group's only ScaleCommand when a SizeGroup is
          		/// constructed.
          		/// </summary>
          		private ScaleCommand m_Scale = new ScaleCommand();
			
          		public ScaleCommand Scale
          		{
          		   get
          		   {
          		       return m_Scale;
          		   }
          		}
				
          		public partial class ScaleCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// Although this command sits in SizeGroup, its identifier uses the do_xform_
          			/// prefix of PositionGroup's transform commands. Moving it between groups does
          			/// not change the string.
          			/// </summary>
          			public ScaleCommand(): base("Dorriria", "do_xform_scale")
          			{
          		}
          
          		}
			}
			public partial class ShapesGroup 
          	{	
          		/// <summary>
          		/// Each ShapesGroup object builds its three commands in declaration order as it is
          		/// constructed.
          		/// </summary>
          		private BoundingBoxCommand m_BoundingBox = new BoundingBoxCommand();
			
          		public BoundingBoxCommand BoundingBox
          		{
          		   get
          		   {
          		       return m_BoundingBox;
          		   }
          		}
				
          		public partial class BoundingBoxCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This identifier is all lower case after create_, while its two siblings keep
          			/// capitals after the same prefix. Each case must be preserved separately.
          			/// </summary>
          			public BoundingBoxCommand(): base("Dorriria", "create_bbox")
          			{
          		}
          
          		}private SilhouetteBoundaryCommand m_SilhouetteBoundary = new SilhouetteBoundaryCommand();
			
          		public SilhouetteBoundaryCommand SilhouetteBoundary
          		{
          		   get
          		   {
          		       return m_SilhouetteBoundary;
          		   }
          		}
				
          		public partial class SilhouetteBoundaryCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The create_ prefix is followed here by a capitalised compound, matching
          			/// TurnProfileCommand's style.
          			/// </summary>
          			public SilhouetteBoundaryCommand(): base("Dorriria", "create_SilhouetteBoundary")
          			{
          		}
          
          		}private TurnProfileCommand m_TurnProfile = new TurnProfileCommand();
			
          		public TurnProfileCommand TurnProfile
          		{
          		   get
          		   {
          		       return m_TurnProfile;
          		   }
          		}
				
          		public partial class TurnProfileCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This follows the same create_ plus capitalised-words form as the silhouette
          			/// identifier above.
          			/// </summary>
          			public TurnProfileCommand(): base("Dorriria", "create_TurnProfile")
          			{
          		}
          
          		}
			}
			public partial class CurvesGroup 
          	{	
          		/// <summary>
          		/// The initializer gives each CurvesGroup object its own CurveOneEdgeCommand,
          		/// returned by the property below.
          		/// </summary>
          		private CurveOneEdgeCommand m_CurveOneEdge = new CurveOneEdgeCommand();
			
          		public CurveOneEdgeCommand CurveOneEdge
          		{
          		   get
          		   {
          		       return m_CurveOneEdge;
          		   }
          		}
				
          		public partial class CurveOneEdgeCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The numeric suffix is part of the host identifier. Across this group the
          			/// suffixes are 1, 9 and 5, which do not follow declaration order, so they must
          			/// not be renumbered to match.
          			/// </summary>
          			public CurveOneEdgeCommand(): base("Dorriria", "sketcher_curve_1")
          			{
          		}
          
          		}private CurveAllEdgesCommand m_CurveAllEdges = new CurveAllEdgesCommand();
			
          		public CurveAllEdgesCommand CurveAllEdges
          		{
          		   get
          		   {
          		       return m_CurveAllEdges;
          		   }
          		}
				
          		public partial class CurveAllEdgesCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This shares the sketcher_curve_ stem with its siblings and differs only by
          			/// the number.
          			/// </summary>
          			public CurveAllEdgesCommand(): base("Dorriria", "sketcher_curve_9")
          			{
          		}
          
          		}private CurveSliceByPlaneCommand m_CurveSliceByPlane = new CurveSliceByPlaneCommand();
			
          		public CurveSliceByPlaneCommand CurveSliceByPlane
          		{
          		   get
          		   {
          		       return m_CurveSliceByPlane;
          		   }
          		}
				
          		public partial class CurveSliceByPlaneCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// The suffix 5 sits between 1 and 9 numerically but comes last in this group.
          			/// Keep each number tied to its class and do not reorder by value.
          			/// </summary>
          			public CurveSliceByPlaneCommand(): base("Dorriria", "sketcher_curve_5")
          			{
          		}
          
          		}
			}
			public partial class DimensionGroup 
          	{	
          		private SmartDimensionCommand m_SmartDimension = new SmartDimensionCommand();
			
          		public SmartDimensionCommand SmartDimension
          		{
          		   get
          		   {
          		       return m_SmartDimension;
          		   }
          		}
				
          		public partial class SmartDimensionCommand : RibbonCommand
          		{ 
          			/// <summary>
          			/// This identifier mixes camel case with an upper-case tail after the
          			/// underscore, a style used by no other command here.
          			/// </summary>
          			public SmartDimensionCommand(): base("Dorriria", "doDraft_SMART")
          			{
          		}
          
          		}
			}
			
        }
        public partial class MeshSelectionToolsTab
        {
          /// <summary>
          /// C# runs field initializers in textual order within one declaration. Constructing this
          /// tab therefore creates its eleven groups in the order written, Display first and
          /// Dimension last.
          /// </summary>
          DisplayGroup m_Display = new DisplayGroup();
          /// <summary>
          /// The property is getter-only over a private field, so outside code can read the group
          /// but cannot replace it through this property.
          /// </summary>
          public DisplayGroup Display {
            get {
              return m_Display;
            }
          }
          /// <summary>
          /// Same pattern as Display: one group object per tab instance, created before any
          /// constructor body runs.
          /// </summary>
          AnalyzeGroup m_Analyze = new AnalyzeGroup();
          public AnalyzeGroup Analyze {
            get {
              return m_Analyze;
            }
          }
          CreateGroup m_Create = new CreateGroup();
          public CreateGroup Create {
            get {
              return m_Create;
            }
          }
          ModifyGroup m_Modify = new ModifyGroup();
          public ModifyGroup Modify {
            get {
              return m_Modify;
            }
          }
          ColorGroup m_Color = new ColorGroup();
          public ColorGroup Color {
            get {
              return m_Color;
            }
          }
          LayoutGroup m_Layout = new LayoutGroup();
          public LayoutGroup Layout {
            get {
              return m_Layout;
            }
          }
          /// <summary>
          /// The group type is resolved by name lookup from inside MeshSelectionToolsTab. A nested
          /// class of that name within this tab would take precedence over an outer one.
          /// </summary>
          PositionGroup m_Position = new PositionGroup();
          public PositionGroup Position {
            get {
              return m_Position;
            }
          }
          SizeGroup m_Size = new SizeGroup();
          public SizeGroup Size {
            get {
              return m_Size;
            }
          }
          ShapesGroup m_Shapes = new ShapesGroup();
          public ShapesGroup Shapes {
            get {
              return m_Shapes;
            }
          }
          CurvesGroup m_Curves = new CurvesGroup();
          public CurvesGroup Curves {
            get {
              return m_Curves;
            }
          }
          /// <summary>
          /// This is the last group initializer, so its commands are built after every other
          /// group's in this tab.
          /// </summary>
          DimensionGroup m_Dimension = new DimensionGroup();
          public DimensionGroup Dimension {
            get {
              return m_Dimension;
            }
          }
          public partial class DisplayGroup {
            /// <summary>
            /// Each DisplayGroup builds a single command, which its property returns.
            /// </summary>
            HideUnhideCommand m_HideUnhide = new HideUnhideCommand();
            public HideUnhideCommand HideUnhide {
              get {
                return m_HideUnhide;
              }
            }
            public partial class HideUnhideCommand : RibbonCommand {
              /// <summary>
              /// This identifier uses an event-handler style name, unlike the Mesh-prefixed
              /// identifiers used in most of this tab.
              /// </summary>
              public HideUnhideCommand() : 
                  base("Dorriria", "OnHide")
              {
              }
            }
          }
          public partial class AnalyzeGroup {
            /// <summary>
            /// The six analysis command instances are created in the order of these fields whenever
            /// an AnalyzeGroup is constructed.
            /// </summary>
            AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeEntityCommand();
            public AnalyzeEntityCommand AnalyzeEntity {
              get {
                return m_AnalyzeEntity;
              }
            }
            AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeDistanceCommand();
            public AnalyzeDistanceCommand AnalyzeDistance {
              get {
                return m_AnalyzeDistance;
              }
            }
            /// <summary>
            /// This field has the same name as PositionGroup's m_Dynamic, but its type is the
            /// DynamicCommand nested in this group, which carries a different identifier.
            /// </summary>
            DynamicCommand m_Dynamic = new DynamicCommand();
            public DynamicCommand Dynamic {
              get {
                return m_Dynamic;
              }
            }
            AngleCommand m_Angle = new AngleCommand();
            public AngleCommand Angle {
              get {
                return m_Angle;
              }
            }
            ChainCommand m_Chain = new ChainCommand();
            public ChainCommand Chain {
              get {
                return m_Chain;
              }
            }
            CheckMeshCommand m_CheckMesh = new CheckMeshCommand();
            public CheckMeshCommand CheckMesh {
              get {
                return m_CheckMesh;
              }
            }
            public partial class AnalyzeEntityCommand : RibbonCommand {
              /// <summary>
              /// Most identifiers in this group begin with Analyze and end with Start.
              /// CheckMeshCommand does not follow that pattern.
              /// </summary>
              public AnalyzeEntityCommand() : 
                  base("Dorriria", "AnalyzeStart")
              {
              }
            }
            public partial class AnalyzeDistanceCommand : RibbonCommand {
              /// <summary>
              /// The abbreviation inside the identifier is the host's spelling and must not be
              /// expanded.
              /// </summary>
              public AnalyzeDistanceCommand() : 
                  base("Dorriria", "AnalyzeBtwnPtStart")
              {
              }
            }
            public partial class DynamicCommand : RibbonCommand {
              /// <summary>
              /// Name lookup inside AnalyzeGroup finds this nested DynamicCommand first, so the
              /// field above uses it rather than PositionGroup's class of the same name.
              /// </summary>
              public DynamicCommand() : 
                  base("Dorriria", "AnalyzeDynoStart")
              {
              }
            }
            public partial class AngleCommand : RibbonCommand {
              public AngleCommand() : 
                  base("Dorriria", "AnalyzeAngleStart")
              {
              }
            }
            public partial class ChainCommand : RibbonCommand {
              public ChainCommand() : 
                  base("Dorriria", "AnalyzeChainStart")
              {
              }
            }
            public partial class CheckMeshCommand : RibbonCommand {
              /// <summary>
              /// This identifier puts Mesh first and has no Start suffix, unlike the other analysis
              /// commands, so the group's naming pattern cannot be used to derive it.
              /// </summary>
              public CheckMeshCommand() : 
                  base("Dorriria", "MeshCheck")
              {
              }
            }
          }
          public partial class CreateGroup {
            /// <summary>
            /// Each CreateGroup object owns one instance of each of its two commands.
            /// </summary>
            MeshesFromEntitiesCommand m_MeshesFromEntities = new MeshesFromEntitiesCommand();
            public MeshesFromEntitiesCommand MeshesFromEntities {
              get {
                return m_MeshesFromEntities;
              }
            }
            OffsetMeshCommand m_OffsetMesh = new OffsetMeshCommand();
            public OffsetMeshCommand OffsetMesh {
              get {
                return m_OffsetMesh;
              }
            }
            public partial class MeshesFromEntitiesCommand : RibbonCommand {
              /// <summary>
              /// Identifiers from here on mostly start with Mesh followed by capitalised words,
              /// with no separators.
              /// </summary>
              public MeshesFromEntitiesCommand() : 
                  base("Dorriria", "MeshFromEntities")
              {
              }
            }
            public partial class OffsetMeshCommand : RibbonCommand {
              public OffsetMeshCommand() : 
                  base("Dorriria", "MeshOffset")
              {
              }
            }
          }
          public partial class ModifyGroup {
            /// <summary>
            /// Nine modify commands are created in field order whenever a ModifyGroup is
            /// constructed.
            /// </summary>
            SmoothFreeEdgesCommand m_SmoothFreeEdges = new SmoothFreeEdgesCommand();
            public SmoothFreeEdgesCommand SmoothFreeEdges {
              get {
                return m_SmoothFreeEdges;
              }
            }
            FillHolesCommand m_FillHoles = new FillHolesCommand();
            public FillHolesCommand FillHoles {
              get {
                return m_FillHoles;
              }
            }
            SmoothAreaCommand m_SmoothArea = new SmoothAreaCommand();
            public SmoothAreaCommand SmoothArea {
              get {
                return m_SmoothArea;
              }
            }
            RefineCommand m_Refine = new RefineCommand();
            public RefineCommand Refine {
              get {
                return m_Refine;
              }
            }
            DecimationCommand m_Decimation = new DecimationCommand();
            public DecimationCommand Decimation {
              get {
                return m_Decimation;
              }
            }
            ExplodeMeshCommand m_ExplodeMesh = new ExplodeMeshCommand();
            public ExplodeMeshCommand ExplodeMesh {
              get {
                return m_ExplodeMesh;
              }
            }
            ModifyMeshFacetsCommand m_ModifyMeshFacets = new ModifyMeshFacetsCommand();
            public ModifyMeshFacetsCommand ModifyMeshFacets {
              get {
                return m_ModifyMeshFacets;
              }
            }
            TrimToPlaneCommand m_TrimToPlane = new TrimToPlaneCommand();
            public TrimToPlaneCommand TrimToPlane {
              get {
                return m_TrimToPlane;
              }
            }
            TrimToSurfaceSheetCommand m_TrimToSurfaceSheet = new TrimToSurfaceSheetCommand();
            public TrimToSurfaceSheetCommand TrimToSurfaceSheet {
              get {
                return m_TrimToSurfaceSheet;
              }
            }
            public partial class SmoothFreeEdgesCommand : RibbonCommand {
              /// <summary>
              /// The identifier names hole edges while the class name says free edges. Only the
              /// identifier has to match the host.
              /// </summary>
              public SmoothFreeEdgesCommand() : 
                  base("Dorriria", "MeshSmoothHoleEdges")
              {
              }
            }
            public partial class FillHolesCommand : RibbonCommand {
              public FillHolesCommand() : 
                  base("Dorriria", "MeshFillHoles")
              {
              }
            }
            public partial class SmoothAreaCommand : RibbonCommand {
              public SmoothAreaCommand() : 
                  base("Dorriria", "MeshSmoothArea")
              {
              }
            }
            public partial class RefineCommand : RibbonCommand {
              public RefineCommand() : 
                  base("Dorriria", "MeshRefine")
              {
              }
            }
            public partial class DecimationCommand : RibbonCommand {
              /// <summary>
              /// This follows the Mesh prefix form. The class name and the identifier differ only
              /// by that prefix.
              /// </summary>
              public DecimationCommand() : 
                  base("Dorriria", "MeshDecimation")
              {
              }
            }
            public partial class ExplodeMeshCommand : RibbonCommand {
              public ExplodeMeshCommand() : 
                  base("Dorriria", "MeshExplodeMesh")
              {
              }
            }
            public partial class ModifyMeshFacetsCommand : RibbonCommand {
              /// <summary>
              /// The identifier reverses the word order of the class name, so a search by the class
              /// name will not find it.
              /// </summary>
              public ModifyMeshFacetsCommand() : 
                  base("Dorriria", "MeshModifyFacets")
              {
              }
            }
            public partial class TrimToPlaneCommand : RibbonCommand {
              public TrimToPlaneCommand() : 
                  base("Dorriria", "MeshTrimToPlane")
              {
              }
            }
            public partial class TrimToSurfaceSheetCommand : RibbonCommand {
              /// <summary>
              /// The identifier ends at Surface and lacks the Sheet word in the class name. Keep it
              /// shorter as written.
              /// </summary>
              public TrimToSurfaceSheetCommand() : 
                  base("Dorriria", "MeshTrimToSurface")
              {
              }
            }
          }
          public partial class ColorGroup {
            /// <summary>
            /// ClearAll is created alongside ChangeFacet each time a ColorGroup is constructed.
            /// </summary>
            ClearAllCommand m_ClearAll = new ClearAllCommand();
            public ClearAllCommand ClearAll {
              get {
                return m_ClearAll;
              }
            }
            ChangeFacetCommand m_ChangeFacet = new ChangeFacetCommand();
            public ChangeFacetCommand ChangeFacet {
              get {
                return m_ChangeFacet;
              }
            }
            public partial class ClearAllCommand : RibbonCommand {
              /// <summary>
              /// This is the same identifier that ModelPrepGroup.ClearAllCommand passes in the
              /// solids tab, so both buttons address one host command.
              /// </summary>
              public ClearAllCommand() : 
                  base("Dorriria", "sld_clearAllColor")
              {
              }
            }
            public partial class ChangeFacetCommand : RibbonCommand {
              /// <summary>
              /// Unlike ClearAllCommand above, this uses the Mesh prefix style rather than the sld_
              /// form.
              /// </summary>
              public ChangeFacetCommand() : 
                  base("Dorriria", "MeshModifyFacetColor")
              {
              }
            }
          }
          public partial class LayoutGroup {
            /// <summary>
            /// The group holds a single command instance, returned by the Disassemble property.
            /// </summary>
            DisassembleCommand m_Disassemble = new DisassembleCommand();
            public DisassembleCommand Disassemble {
              get {
                return m_Disassemble;
              }
            }
            public partial class DisassembleCommand : RibbonCommand {
              /// <summary>
              /// This identifier is shared with ModelPrepGroup.DisassembleCommand in the solids
              /// tab, so both classes must keep the same string.
              /// </summary>
              public DisassembleCommand() : 
                  base("Dorriria", "sld_do_solid_disassemble")
              {
              }
            }
          }
        }
    }
}
