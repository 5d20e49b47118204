/*
 * Builds a fixed tree of command objects for the model preparation, solids and mesh tabs. Each tab
 * object owns one instance of each of its group classes, and each group owns one instance of each
 * of its command classes. Every command class here is a parameterless subclass of RibbonCommand.
 * Its only behaviour is to pass the base constructor the string "Dorriria" and its own identifier
 * string. The fields shown are filled by field initializers, so constructing a tab eagerly
 * constructs its groups and their commands, and the read-only properties return those same
 * instances on every call; nothing takes arguments, so no call order is required.
 */
using System;

namespace Dorriria.UI
{
	public partial class RibbonCategories
	{
		/// <summary>
		/// Owns five groups, built in declaration order when a ModelPrepTab is constructed. The
		/// CreateGroup and ModifyGroup nested here are different types from the same-named groups
		/// nested in SolidsTab, so code that names them must qualify them by tab.
		/// </summary>
		public class ModelPrepTab
		{
			/// <summary>
			/// Holds a single command, created together with the group and never replaced.
			/// </summary>
			public class CreateGroup
			{
				/// <summary>
				/// The identifier string passed to RibbonCommand is the only thing that sets this
				/// class apart from its siblings. Editing that string changes what the base class
				/// receives, while the class and property names stay as they are.
				/// </summary>
				public class HoleAxisCommand : Dorriria.UI.RibbonCommand
				{
					public HoleAxisCommand() : base("Dorriria", "sld_do_hole_axis")
					{

					}
				}

				/// <summary>
				/// Created once with the group, so every read of HoleAxis returns the same object,
				/// and any state the base class keeps on it is shared by all callers.
				/// </summary>
				private HoleAxisCommand m_HoleAxis = new HoleAxisCommand();
				public HoleAxisCommand HoleAxis
				{
					get {return m_HoleAxis; }
				}
			}

			/// <summary>
			/// Holds three commands, each created once when the group is constructed and exposed
			/// through a getter-only property.
			/// </summary>
			public class DirectEditingGroup
			{
				public class PushPullCommand : Dorriria.UI.RibbonCommand
				{
					/// <summary>
					/// The identifier is passed verbatim, with its mixed casing, exactly as
					/// written; identifiers in this file do not follow one naming style, so copy
					/// them character for character when adding similar classes.
					/// </summary>
					public PushPullCommand() : base("Dorriria", "sldPushPullOffset")
					{

					}
				}

				public class MoveCommand : Dorriria.UI.RibbonCommand
				{
					public MoveCommand() : base("Dorriria", "sldPushPullMove")
					{

					}
				}

				public class SplitSolidFacesCommand : Dorriria.UI.RibbonCommand
				{
					public SplitSolidFacesCommand() : base("Dorriria", "sldSplitFace")
					{

					}
				}

				/// <summary>
				/// Field initializers run in declaration order, so PushPull, Move and
				/// SplitSolidFaces are constructed in that order before any constructor body of the
				/// group.
				/// </summary>
				private PushPullCommand m_PushPull = new PushPullCommand();
				public PushPullCommand PushPull
				{
					get {return m_PushPull; }
				}

				private MoveCommand m_Move = new MoveCommand();
				public MoveCommand Move
				{
					get {return m_Move; }
				}

				private SplitSolidFacesCommand m_SplitSolidFaces = new SplitSolidFacesCommand();
				public SplitSolidFacesCommand SplitSolidFaces
				{
					get {return m_SplitSolidFaces; }
				}
			}

			/// <summary>
			/// Holds eight commands, all built eagerly when the group is constructed, so
			/// constructing this group runs eight RibbonCommand base constructors.
			/// </summary>
			public class ModifyGroup
			{
				public class ModifyFeatureCommand : Dorriria.UI.RibbonCommand
				{
					public ModifyFeatureCommand() : base("Dorriria", "sld_modify_feature")
					{

					}
				}

				public class ModifyFilletCommand : Dorriria.UI.RibbonCommand
				{
					public ModifyFilletCommand() : base("Dorriria", "sld_modify_blend")
					{

					}
				}

				public class RemoveFacesCommand : Dorriria.UI.RibbonCommand
				{
					public RemoveFacesCommand() : base("Dorriria", "sld_do_face_removal")
					{

					}
				}

				public class RemoveFilletsCommand : Dorriria.UI.RibbonCommand
				{
					public RemoveFilletsCommand() : base("Dorriria", "sld_remove_blend")
					{

					}
				}

				public class FindHolesCommand : Dorriria.UI.RibbonCommand
				{
					public FindHolesCommand() : base("Dorriria", "SldFindHoles")
					{

					}
				}

				/// <summary>
				/// The identifier does not echo the class name here; code that searches for this
				/// command by its identifier must look for the string passed below, not for
				/// "RemoveHistory".
				/// </summary>
				public class RemoveHistoryCommand : Dorriria.UI.RibbonCommand
				{
					public RemoveHistoryCommand() : base("Dorriria", "sld_remove_history_task")
					{

					}
				}

				/// <summary>
				/// This class passes an identifier unrelated in wording to its name, so the name
				/// AddHistory alone does not tell which identifier the base class receives.
				/// </summary>
				public class AddHistoryCommand : Dorriria.UI.RibbonCommand
				{
					public AddHistoryCommand() : base("Dorriria", "sld_do_feature_detect")
					{

					}
				}

				public class SimplifySolidCommand : Dorriria.UI.RibbonCommand
				{
					public SimplifySolidCommand() : base("Dorriria", "sld_simplify")
					{

					}
				}

				/// <summary>
				/// Each backing field is private and has no setter, so callers cannot swap a
				/// command out; the instance lives as long as the group that owns it.
				/// </summary>
				private ModifyFeatureCommand m_ModifyFeature = new ModifyFeatureCommand();
				public ModifyFeatureCommand ModifyFeature
				{
					get {return m_ModifyFeature; }
				}

				private ModifyFilletCommand m_ModifyFillet = new ModifyFilletCommand();
				public ModifyFilletCommand ModifyFillet
				{
					get {return m_ModifyFillet; }
				}

				private RemoveFacesCommand m_RemoveFaces = new RemoveFacesCommand();
				public RemoveFacesCommand RemoveFaces
				{
					get {return m_RemoveFaces; }
				}

				private RemoveFilletsCommand m_RemoveFillets = new RemoveFilletsCommand();
				public RemoveFilletsCommand RemoveFillets
				{
					get {return m_RemoveFillets; }
				}

				private FindHolesCommand m_FindHoles = new FindHolesCommand();
				public FindHolesCommand FindHoles
				{
					get {return m_FindHoles; }
				}

				private RemoveHistoryCommand m_RemoveHistory = new RemoveHistoryCommand();
				public RemoveHistoryCommand RemoveHistory
				{
					get {return m_RemoveHistory; }
				}

				private AddHistoryCommand m_AddHistory = new AddHistoryCommand();
				public AddHistoryCommand AddHistory
				{
					get {return m_AddHistory; }
				}

				private SimplifySolidCommand m_SimplifySolid = new SimplifySolidCommand();
				public SimplifySolidCommand SimplifySolid
				{
					get {return m_SimplifySolid; }
				}
			}

			/// <summary>
			/// Holds five commands, created in declaration order with the group and each reachable
			/// only through its read-only property.
			/// </summary>
			public class LayoutGroup
			{
				public class DisassembleCommand : Dorriria.UI.RibbonCommand
				{
					public DisassembleCommand() : base("Dorriria", "sld_do_solid_disassemble")
					{

					}
				}

				public class AlignToPlaneCommand : Dorriria.UI.RibbonCommand
				{
					public AlignToPlaneCommand() : base("Dorriria", "SldAlignToPlane")
					{

					}
				}

				public class AlignToFaceCommand : Dorriria.UI.RibbonCommand
				{
					public AlignToFaceCommand() : base("Dorriria", "SldAlignToFace")
					{

					}
				}

				public class AlignToZCommand : Dorriria.UI.RibbonCommand
				{
					/// <summary>
					/// Like the other commands, this passes "Dorriria" first; only the second
					/// string differs from its sibling classes.
					/// </summary>
					public AlignToZCommand() : base("Dorriria", "RunAlignToZ")
					{

					}
				}

				public class SolidPositionCommand : Dorriria.UI.RibbonCommand
				{
					public SolidPositionCommand() : base("Dorriria", "SldSolidPosition")
					{

					}
				}

				/// <summary>
				/// Disassemble is the first field initialized, so its base constructor runs before
				/// those of the four align and position commands.
				/// </summary>
				private DisassembleCommand m_Disassemble = new DisassembleCommand();
				public DisassembleCommand Disassemble
				{
					get {return m_Disassemble; }
				}

				private AlignToPlaneCommand m_AlignToPlane = new AlignToPlaneCommand();
				public AlignToPlaneCommand AlignToPlane
				{
					get {return m_AlignToPlane; }
				}

				private AlignToFaceCommand m_AlignToFace = new AlignToFaceCommand();
				public AlignToFaceCommand AlignToFace
				{
					get {return m_AlignToFace; }
				}

				private AlignToZCommand m_AlignToZ = new AlignToZCommand();
				public AlignToZCommand AlignToZ
				{
					get {return m_AlignToZ; }
				}

				private SolidPositionCommand m_SolidPosition = new SolidPositionCommand();
				public SolidPositionCommand SolidPosition
				{
					get {return m_SolidPosition; }
				}
			}

			/// <summary>
			/// Holds four commands, created eagerly with the group and exposed unchanged for the
			/// group's lifetime.
			/// </summary>
			public class ColorGroup
			{
				public class ClearAllCommand : Dorriria.UI.RibbonCommand
				{
					public ClearAllCommand() : base("Dorriria", "sld_clearAllColor")
					{

					}
				}

				public class ChangeFaceCommand : Dorriria.UI.RibbonCommand
				{
					public ChangeFaceCommand() : base("Dorriria", "sld_changeFaceColor")
					{

					}
				}

				public class ClearFeatureCommand : Dorriria.UI.RibbonCommand
				{
					public ClearFeatureCommand() : base("Dorriria", "sld_clearOpColor")
					{

					}
				}

				public class SetFeatureCommand : Dorriria.UI.RibbonCommand
				{
					public SetFeatureCommand() : base("Dorriria", "sld_setOpColor")
					{

					}
				}

				/// <summary>
				/// Each property here returns the instance stored at construction; repeated reads
				/// never allocate a new command.
				/// </summary>
				private ClearAllCommand m_ClearAll = new ClearAllCommand();
				public ClearAllCommand ClearAll
				{
					get {return m_ClearAll; }
				}

				private ChangeFaceCommand m_ChangeFace = new ChangeFaceCommand();
				public ChangeFaceCommand ChangeFace
				{
					get {return m_ChangeFace; }
				}

				private ClearFeatureCommand m_ClearFeature = new ClearFeatureCommand();
				public ClearFeatureCommand ClearFeature
				{
					get {return m_ClearFeature; }
				}

				private SetFeatureCommand m_SetFeature = new SetFeatureCommand();
				public SetFeatureCommand SetFeature
				{
					get {return m_SetFeature; }
				}
			}

			/// <summary>
			/// The tab's groups are created by these initializers, so one ModelPrepTab construction
			/// builds all twenty-one commands of its five groups.
			/// </summary>
			private CreateGroup m_Create = new CreateGroup();
			public CreateGroup Create
			{
				get {return m_Create; }
			}

			private DirectEditingGroup m_DirectEditing = new DirectEditingGroup();
			public DirectEditingGroup DirectEditing
			{
				get {return m_DirectEditing; }
			}

			private ModifyGroup m_Modify = new ModifyGroup();
			public ModifyGroup Modify
			{
				get {return m_Modify; }
			}

			private LayoutGroup m_Layout = new LayoutGroup();
			public LayoutGroup Layout
			{
				get {return m_Layout; }
			}

			private ColorGroup m_Color = new ColorGroup();
			public ColorGroup Color
			{
				get {return m_Color; }
			}
		}

		public partial class SolidsTab
		{
			/// <summary>
			/// Holds eleven commands, all constructed with the group in the order their fields are
			/// declared.
			/// </summary>
			public class CreateGroup
			{
				public class ExtrudeCommand : Dorriria.UI.RibbonCommand
				{
					public ExtrudeCommand() : base("Dorriria", "sld_newExtrude")
					{

					}
				}

				public class RevolveCommand : Dorriria.UI.RibbonCommand
				{
					public RevolveCommand() : base("Dorriria", "sld_newRevolve")
					{

					}
				}

				public class LoftCommand : Dorriria.UI.RibbonCommand
				{
					public LoftCommand() : base("Dorriria", "sld_newLoft")
					{

					}
				}

				public class SweepCommand : Dorriria.UI.RibbonCommand
				{
					/// <summary>
					/// The identifier is passed exactly as written, suffix included; the class name
					/// does not carry that suffix.
					/// </summary>
					public SweepCommand() : base("Dorriria", "sld_newSweepV8")
					{

					}
				}

				public class BooleanCommand : Dorriria.UI.RibbonCommand
				{
					public BooleanCommand() : base("Dorriria", "sld_do_boolean")
					{

					}
				}

				public class ImpressionCommand : Dorriria.UI.RibbonCommand
				{
					public ImpressionCommand() : base("Dorriria", "SldImpression")
					{

					}
				}

				public class HoleCommand : Dorriria.UI.RibbonCommand
				{
					public HoleCommand() : base("Dorriria", "SldDoHole")
					{

					}
				}

				public class RectangularPatternCommand : Dorriria.UI.RibbonCommand
				{
					public RectangularPatternCommand() : base("Dorriria", "sld_pattern_rect")
					{

					}
				}

				public class CircularPatternCommand : Dorriria.UI.RibbonCommand
				{
					public CircularPatternCommand() : base("Dorriria", "sld_pattern_circ")
					{

					}
				}

				public class ManualPatternCommand : Dorriria.UI.RibbonCommand
				{
					public ManualPatternCommand() : base("Dorriria", "sld_pattern_manual")
					{

					}
				}

				public class SolidsFromSurfacesCommand : Dorriria.UI.RibbonCommand
				{
					public SolidsFromSurfacesCommand() : base("Dorriria", "sld_do_stitching")
					{

					}
				}

				/// <summary>
				/// Extrude is initialized first and SolidsFromSurfaces last, following declaration
				/// order, and each property hands back the same stored instance every time.
				/// </summary>
				private ExtrudeCommand m_Extrude = new ExtrudeCommand();
				public ExtrudeCommand Extrude
				{
					get {return m_Extrude; }
				}

				private RevolveCommand m_Revolve = new RevolveCommand();
				public RevolveCommand Revolve
				{
					get {return m_Revolve; }
				}

				private LoftCommand m_Loft = new LoftCommand();
				public LoftCommand Loft
				{
					get {return m_Loft; }
				}

				private SweepCommand m_Sweep = new SweepCommand();
				public SweepCommand Sweep
				{
					get {return m_Sweep; }
				}

				private BooleanCommand m_Boolean = new BooleanCommand();
				public BooleanCommand Boolean
				{
					get {return m_Boolean; }
				}

				private ImpressionCommand m_Impression = new ImpressionCommand();
				public ImpressionCommand Impression
				{
					get {return m_Impression; }
				}

				private HoleCommand m_Hole = new HoleCommand();
				public HoleCommand Hole
				{
					get {return m_Hole; }
				}

				private RectangularPatternCommand m_RectangularPattern = new RectangularPatternCommand();
				public RectangularPatternCommand RectangularPattern
				{
					get {return m_RectangularPattern; }
				}

				private CircularPatternCommand m_CircularPattern = new CircularPatternCommand();
				public CircularPatternCommand CircularPattern
				{
					get {return m_CircularPattern; }
				}

				private ManualPatternCommand m_ManualPattern = new ManualPatternCommand();
				public ManualPatternCommand ManualPattern
				{
					get {return m_ManualPattern; }
				}

				private SolidsFromSurfacesCommand m_SolidsFromSurfaces = new SolidsFromSurfacesCommand();
				public SolidsFromSurfacesCommand SolidsFromSurfaces
				{
					get {return m_SolidsFromSurfaces; }
				}
			}

			/// <summary>
			/// Holds seven commands, created eagerly with the group; it is a separate type from
			/// ModelPrepTab's ModifyGroup despite sharing its name.
			/// </summary>
			public class ModifyGroup
			{
				public class ConstantFilletCommand : Dorriria.UI.RibbonCommand
				{
					public ConstantFilletCommand() : base("Dorriria", "sld_do_fillet")
					{

					}
				}

				public class OneDistanceChamferCommand : Dorriria.UI.RibbonCommand
				{
					public OneDistanceChamferCommand() : base("Dorriria", "sldChamferOneDist")
					{

					}
				}

				public class ShellCommand : Dorriria.UI.RibbonCommand
				{
					public ShellCommand() : base("Dorriria", "sld_do_shell")
					{

					}
				}

				public class ThickenCommand : Dorriria.UI.RibbonCommand
				{
					public ThickenCommand() : base("Dorriria", "sld_do_thicken")
					{

					}
				}

				public class DraftFacesCommand : Dorriria.UI.RibbonCommand
				{
					public DraftFacesCommand() : base("Dorriria", "sld_newDraftFace_0")
					{

					}
				}

				public class TrimToPlaneCommand : Dorriria.UI.RibbonCommand
				{
					public TrimToPlaneCommand() : base("Dorriria", "sld_newTrimToPlane")
					{

					}
				}

				public class TrimToSurfaceSheetCommand : Dorriria.UI.RibbonCommand
				{
					public TrimToSurfaceSheetCommand() : base("Dorriria", "sld_newTrimToSurfSheet")
					{

					}
				}

				/// <summary>
				/// The fields and properties follow the order of the nested classes above, so each
				/// command is built once when the group is constructed.
				/// </summary>
				private ConstantFilletCommand m_ConstantFillet = new ConstantFilletCommand();
				public ConstantFilletCommand ConstantFillet
				{
					get {return m_ConstantFillet; }
				}

				private OneDistanceChamferCommand m_OneDistanceChamfer = new OneDistanceChamferCommand();
				public OneDistanceChamferCommand OneDistanceChamfer
				{
					get {return m_OneDistanceChamfer; }
				}

				private ShellCommand m_Shell = new ShellCommand();
				public ShellCommand Shell
				{
					get {return m_Shell; }
				}

				private ThickenCommand m_Thicken = new ThickenCommand();
				public ThickenCommand Thicken
				{
					get {return m_Thicken; }
				}

				private DraftFacesCommand m_DraftFaces = new DraftFacesCommand();
				public DraftFacesCommand DraftFaces
				{
					get {return m_DraftFaces; }
				}

				private TrimToPlaneCommand m_TrimToPlane = new TrimToPlaneCommand();
				public TrimToPlaneCommand TrimToPlane
				{
					get {return m_TrimToPlane; }
				}

				private TrimToSurfaceSheetCommand m_TrimToSurfaceSheet = new TrimToSurfaceSheetCommand();
				public TrimToSurfaceSheetCommand TrimToSurfaceSheet
				{
					get {return m_TrimToSurfaceSheet; }
				}
			}

			/// <summary>
			/// Holds one command, created with the group and returned unchanged by its property.
			/// </summary>
			public class DrawingGroup
			{
				public class LayoutCommand : Dorriria.UI.RibbonCommand
				{
					public LayoutCommand() : base("Dorriria", "do_solid_layout")
					{

					}
				}

				private LayoutCommand m_Layout = new LayoutCommand();
				public LayoutCommand Layout
				{
					get {return m_Layout; }
				}
			}

			public partial class SimpleGroup
			{
				/// <summary>
				/// These command classes share short names with those in MeshTab.SimpleGroup but
				/// are distinct nested types; they pass identifiers ending in "_solid", while the
				/// mesh ones pass identifiers ending in "_mesh".
				/// </summary>
				public class CylinderCommand : Dorriria.UI.RibbonCommand
				{
					public CylinderCommand() : base("Dorriria", "create_cylinder_solid")
					{

					}
				}

				public class BlockCommand : Dorriria.UI.RibbonCommand
				{
					public BlockCommand() : base("Dorriria", "create_block_solid")
					{

					}
				}

				public class SphereCommand : Dorriria.UI.RibbonCommand
				{
					public SphereCommand() : base("Dorriria", "create_sphere_solid")
					{

					}
				}

				public class ConeCommand : Dorriria.UI.RibbonCommand
				{
					public ConeCommand() : base("Dorriria", "create_cone_solid")
					{

					}
				}

				public class TorusCommand : Dorriria.UI.RibbonCommand
				{
					public TorusCommand() : base("Dorriria", "create_torus_solid")
					{

					}
				}

				public TorusCommand Torus
				{
					get {return m_Torus; }
				}
			}
		}

		public partial class MeshTab
		{
			/// <summary>
			/// Holds five commands whose identifiers mirror those of the solids SimpleGroup except
			/// for the "_mesh" ending. Because the class names match, code that uses them must
			/// qualify them by tab to get the intended identifier.
			/// </summary>
			public class SimpleGroup
			{
				public class CylinderCommand : Dorriria.UI.RibbonCommand
				{
					public CylinderCommand() : base("Dorriria", "create_cylinder_mesh")
					{

					}
				}

				public class BlockCommand : Dorriria.UI.RibbonCommand
				{
					public BlockCommand() : base("Dorriria", "create_block_mesh")
					{

					}
				}

				public class SphereCommand : Dorriria.UI.RibbonCommand
				{
					public SphereCommand() : base("Dorriria", "create_sphere_mesh")
					{

					}
				}

				public class ConeCommand : Dorriria.UI.RibbonCommand
				{
					public ConeCommand() : base("Dorriria", "create_cone_mesh")
					{

					}
				}

				public class TorusCommand : Dorriria.UI.RibbonCommand
				{
					public TorusCommand() : base("Dorriria", "create_torus_mesh")
					{

					}
				}

				/// <summary>
				/// Commands are built in declaration order, from Cylinder through Torus, when the
				/// group is constructed, and each property returns its stored instance.
				/// </summary>
				private CylinderCommand m_Cylinder = new CylinderCommand();
				public CylinderCommand Cylinder
				{
					get {return m_Cylinder; }
				}

				private BlockCommand m_Block = new BlockCommand();
				public BlockCommand Block
				{
					get {return m_Block; }
				}

				private SphereCommand m_Sphere = new SphereCommand();
				public SphereCommand Sphere
				{
					get {return m_Sphere; }
				}

				private ConeCommand m_Cone = new ConeCommand();
				public ConeCommand Cone
				{
					get {return m_Cone; }
				}

				private TorusCommand m_Torus = new TorusCommand();
				public TorusCommand Torus
				{
					get {return m_Torus; }
				}
			}

			/// <summary>
			/// Simple is initialized first, so its five commands exist before the other groups of
			/// the tab are constructed; all five groups are built when a MeshTab is constructed.
			/// </summary>
			private SimpleGroup m_Simple = new SimpleGroup();
			public SimpleGroup Simple
			{
				get {return m_Simple; }
			}

			private CreateGroup m_Create = new CreateGroup();
			public CreateGroup Create
			{
				get {return m_Create; }
			}

			private ModifyGroup m_Modify = new ModifyGroup();
			public ModifyGroup Modify
			{
				get {return m_Modify; }
			}

			private AnalyzeGroup m_Analyze = new AnalyzeGroup();
			public AnalyzeGroup Analyze
			{
				get {return m_Analyze; }
			}

			/// <summary>
			/// Like the other group fields, this one is private with a getter-only property, so the
			/// tab keeps the same group instance for its whole lifetime.
			/// </summary>
			private ColorGroup m_Color = new ColorGroup();
			public ColorGroup Color
			{
				get {return m_Color; }
			}
		}
	}
}
