/*
 * Catalogues the ribbon commands of the mill toolpaths tab as five nested group classes:
 * ThreeDGroup, MultiaxisGroup, StockGroup, UtilitiesGroup and AnalyzeGroup. Each group owns one
 * instance per command. A field initializer creates it when the group is constructed, and a
 * get-only property hands it out unchanged, so every read of a property returns that same object.
 * Each command is a RibbonCommand subclass whose parameterless constructor only forwards a fixed
 * pair of string literals to the base constructor. Nothing in this file calls any method on the
 * commands. Adding a command takes three matching edits in its group: the nested class, the
 * private field and the property.
 */
using Dorriria.UI;
namespace Dorriria.UI
{
	public partial class RibbonCategories
	{
		public partial class MillToolpathsTab
		{
			/// <summary>
			/// Holds twenty commands, and constructing a ThreeDGroup constructs all twenty at once.
			/// There is no lazy creation, so every base constructor has run by the time the group
			/// is usable.
			/// </summary>
			public class ThreeDGroup
			{

				/// <summary>
				/// Field initializers run in the order they are written, so the commands are built
				/// in this field order, DynamicOptirough first and Deburr3Axis last. The
				/// alphabetical order of the properties below does not affect it. Reordering these
				/// fields changes when each base constructor runs. No code in this class reassigns
				/// the fields, so each stays bound to the instance created here.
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
				/// The properties are get-only and return the stored field, so callers can use a
				/// command but cannot replace it. Two reads of AreaRoughing on the same group yield
				/// the same reference, while two separate ThreeDGroup objects hold separate
				/// instances.
				/// </summary>
				public AreaRoughingCommand AreaRoughing
				{
					get
					{
						return m_AreaRoughing;
					}
				}

				public BlendCommand Blend
				{
					get
					{
						return m_Blend;
					}
				}

				public ContourCommand Contour
				{
					get
					{
						return m_Contour;
					}
				}

				public Deburr3AxisCommand Deburr3Axis
				{
					get
					{
						return m_Deburr3Axis;
					}
				}

				public DynamicOptiroughCommand DynamicOptirough
				{
					get
					{
						return m_DynamicOptirough;
					}
				}

				public EqualScallopCommand EqualScallop
				{
					get
					{
						return m_EqualScallop;
					}
				}

				public FlowlineCommand Flowline
				{
					get
					{
						return m_Flowline;
					}
				}

				public HorizontalAreaCommand HorizontalArea
				{
					get
					{
						return m_HorizontalArea;
					}
				}

				public HybridCommand Hybrid
				{
					get
					{
						return m_Hybrid;
					}
				}

				public MultisurfacePocketCommand MultisurfacePocket
				{
					get
					{
						return m_MultisurfacePocket;
					}
				}

				public ParallelCommand Parallel
				{
					get
					{
						return m_Parallel;
					}
				}

				public PencilCommand Pencil
				{
					get
					{
						return m_Pencil;
					}
				}

				public PlungeCommand Plunge
				{
					get
					{
						return m_Plunge;
					}
				}

				public PocketCommand Pocket
				{
					get
					{
						return m_Pocket;
					}
				}

				public ProjectCommand Project
				{
					get
					{
						return m_Project;
					}
				}

				public RadialCommand Radial
				{
					get
					{
						return m_Radial;
					}
				}

				public RasterCommand Raster
				{
					get
					{
						return m_Raster;
					}
				}

				public ScallopCommand Scallop
				{
					get
					{
						return m_Scallop;
					}
				}

				public SpiralCommand Spiral
				{
					get
					{
						return m_Spiral;
					}
				}

				public WaterlineCommand Waterline
				{
					get
					{
						return m_Waterline;
					}
				}

				/// <summary>
				/// Each nested command class binds a fixed host command name in its constructor.
				/// The first argument is the same "Dorriria" for every command in this catalogue,
				/// and only the second argument tells them apart.
				/// </summary>
				public class DynamicOptiroughCommand : RibbonCommand
				{

					/// <summary>
					/// The second literal is the only place this identifier is written. The
					/// compiler does not check it against anything, so a mistyped name still
					/// compiles. No two commands in this file pass the same second literal.
					/// </summary>
					public DynamicOptiroughCommand()
						: base("Dorriria", "msurf_hmm_opti_core_toolbar")
					{
					}
				}

				public class PocketCommand : RibbonCommand
				{

					public PocketCommand()
						: base("Dorriria", "msurf_pocket_toolbar")
					{
					}
				}

				public class ProjectCommand : RibbonCommand
				{

					public ProjectCommand()
						: base("Dorriria", "msurf_rgh_project_toolbar")
					{
					}
				}

				public class ParallelCommand : RibbonCommand
				{

					public ParallelCommand()
						: base("Dorriria", "msurf_rgh_parallel_toolbar")
					{
					}
				}

				public class PlungeCommand : RibbonCommand
				{

					public PlungeCommand()
						: base("Dorriria", "msurf_plunge_toolbar")
					{
					}
				}

				public class MultisurfacePocketCommand : RibbonCommand
				{

					public MultisurfacePocketCommand()
						: base("Dorriria", "msurf_pocket_light_toolbar")
					{
					}
				}

				public class AreaRoughingCommand : RibbonCommand
				{

					public AreaRoughingCommand()
						: base("Dorriria", "msurf_hmm_core_rough_toolbar")
					{
					}
				}

				public class WaterlineCommand : RibbonCommand
				{

					public WaterlineCommand()
						: base("Dorriria", "msurf_hmm_waterline_toolbar")
					{
					}
				}

				public class RasterCommand : RibbonCommand
				{

					public RasterCommand()
						: base("Dorriria", "msurf_hmm_raster_toolbar")
					{
					}
				}

				public class EqualScallopCommand : RibbonCommand
				{

					public EqualScallopCommand()
						: base("Dorriria", "msurf_hmm_equal_scallop_toolbar")
					{
					}
				}

				public class HybridCommand : RibbonCommand
				{

					public HybridCommand()
						: base("Dorriria", "msurf_hmm_hybrid_toolbar")
					{
					}
				}

				public class PencilCommand : RibbonCommand
				{

					public PencilCommand()
						: base("Dorriria", "msurf_hmm_pencil_toolbar")
					{
					}
				}

				public class BlendCommand : RibbonCommand
				{

					public BlendCommand()
						: base("Dorriria", "msurf_hmm_blend_toolbar")
					{
					}
				}

				public class ContourCommand : RibbonCommand
				{

					public ContourCommand()
						: base("Dorriria", "msurf_contour_toolbar")
					{
					}
				}

				public class HorizontalAreaCommand : RibbonCommand
				{

					public HorizontalAreaCommand()
						: base("Dorriria", "msurf_hmm_horizontal_area_toolbar")
					{
					}
				}

				public class ScallopCommand : RibbonCommand
				{

					public ScallopCommand()
						: base("Dorriria", "msurf_hmm_scallop_toolbar")
					{
					}
				}

				public class FlowlineCommand : RibbonCommand
				{

					public FlowlineCommand()
						: base("Dorriria", "msurf_flowline_toolbar")
					{
					}
				}

				public class SpiralCommand : RibbonCommand
				{

					public SpiralCommand()
						: base("Dorriria", "msurf_hmm_spiral_toolbar")
					{
					}
				}

				public class RadialCommand : RibbonCommand
				{

					public RadialCommand()
						: base("Dorriria", "msurf_hmm_radial_toolbar")
					{
					}
				}

				public class Deburr3AxisCommand : RibbonCommand
				{

					/// <summary>
					/// Deburr3AxisCommand is the one command in ThreeDGroup whose identifier breaks
					/// the msurf_..._toolbar form used by the other nineteen. It ends in Entry
					/// instead, like every identifier in MultiaxisGroup.
					/// </summary>
					public Deburr3AxisCommand()
						: base("Dorriria", "ThreeAxisDeburrToolpathEntry")
					{
					}
				}
			}

			/// <summary>
			/// Holds fourteen commands, all created eagerly when the group is constructed. Every
			/// identifier they pass ends in Entry.
			/// </summary>
			public class MultiaxisGroup
			{

				/// <summary>
				/// Field order here sets construction order, Curve first and PortExpert last. The
				/// properties below are listed alphabetically and do not affect it.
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
				/// These accessors work like ThreeDGroup's. Each returns its field, so repeated
				/// reads share one instance per MultiaxisGroup, and no setter exists to change it.
				/// </summary>
				public BladeExpertCommand BladeExpert
				{
					get
					{
						return m_BladeExpert;
					}
				}

				public CurveCommand Curve
				{
					get
					{
						return m_Curve;
					}
				}

				public Deburr5AxisCommand Deburr5Axis
				{
					get
					{
						return m_Deburr5Axis;
					}
				}

				public FlowCommand Flow
				{
					get
					{
						return m_Flow;
					}
				}

				public MultisurfaceCommand Multisurface
				{
					get
					{
						return m_Multisurface;
					}
				}

				public PocketingCommand Pocketing
				{
					get
					{
						return m_Pocketing;
					}
				}

				public PortExpertCommand PortExpert
				{
					get
					{
						return m_PortExpert;
					}
				}

				public RotaryCommand Rotary
				{
					get
					{
						return m_Rotary;
					}
				}

				public RotaryAdvancedCommand RotaryAdvanced
				{
					get
					{
						return m_RotaryAdvanced;
					}
				}

				public SwarfCommand Swarf
				{
					get
					{
						return m_Swarf;
					}
				}

				public SwarfMillingCommand SwarfMilling
				{
					get
					{
						return m_SwarfMilling;
					}
				}

				public Three2AutomaticRoughingCommand Three2AutomaticRoughing
				{
					get
					{
						return m_Three2AutomaticRoughing;
					}
				}

				public TriangularMeshCommand TriangularMesh
				{
					get
					{
						return m_TriangularMesh;
					}
				}

				public UnifiedCommand Unified
				{
					get
					{
						return m_Unified;
					}
				}

				public class CurveCommand : RibbonCommand
				{

					public CurveCommand()
						: base("Dorriria", "Curve5axEntry")
					{
					}
				}

				public class SwarfMillingCommand : RibbonCommand
				{

					public SwarfMillingCommand()
						: base("Dorriria", "SwarfToolpathEntry")
					{
					}
				}

				public class UnifiedCommand : RibbonCommand
				{

					public UnifiedCommand()
						: base("Dorriria", "UnifiedMultiaxisToolpathEntry")
					{
					}
				}

				public class Deburr5AxisCommand : RibbonCommand
				{

					public Deburr5AxisCommand()
						: base("Dorriria", "DeburrToolpathEntry")
					{
					}
				}

				public class PocketingCommand : RibbonCommand
				{

					/// <summary>
					/// PocketingCommand is a separate type from ThreeDGroup.PocketCommand and
					/// passes a different identifier, RoughingToolpathEntry. Code outside these
					/// groups has to qualify the name with its group to pick the right one.
					/// </summary>
					public PocketingCommand()
						: base("Dorriria", "RoughingToolpathEntry")
					{
					}
				}

				public class RotaryAdvancedCommand : RibbonCommand
				{

					public RotaryAdvancedCommand()
						: base("Dorriria", "RotaryAdvancedToolpathEntry")
					{
					}
				}

				public class FlowCommand : RibbonCommand
				{

					public FlowCommand()
						: base("Dorriria", "Flow5axEntry")
					{
					}
				}

				public class TriangularMeshCommand : RibbonCommand
				{

					public TriangularMeshCommand()
						: base("Dorriria", "TriangularToolpathEntry")
					{
					}
				}

				public class Three2AutomaticRoughingCommand : RibbonCommand
				{

					public Three2AutomaticRoughingCommand()
						: base("Dorriria", "AutomaticRoughingToolpathEntry")
					{
					}
				}

				/// <summary>
				/// SwarfCommand and SwarfMillingCommand are distinct commands with distinct
				/// identifiers, Swarf5axClassicEntry and SwarfToolpathEntry. An instance of each
				/// exists side by side in every MultiaxisGroup.
				/// </summary>
				public class SwarfCommand : RibbonCommand
				{

					public SwarfCommand()
						: base("Dorriria", "Swarf5axClassicEntry")
					{
					}
				}

				public class RotaryCommand : RibbonCommand
				{

					public RotaryCommand()
						: base("Dorriria", "Rotary4axEntry")
					{
					}
				}

				public class MultisurfaceCommand : RibbonCommand
				{

					public MultisurfaceCommand()
						: base("Dorriria", "Msurf5axEntry")
					{
					}
				}

				public class BladeExpertCommand : RibbonCommand
				{

					public BladeExpertCommand()
						: base("Dorriria", "BladeExpertToolpathEntry")
					{
					}
				}

				public class PortExpertCommand : RibbonCommand
				{

					public PortExpertCommand()
						: base("Dorriria", "PortExpertToolpathEntry")
					{
					}
				}
			}

			/// <summary>
			/// Holds three commands. StockShading is declared first as a field and so is
			/// constructed first, although StockDisplay comes first among the properties.
			/// </summary>
			public class StockGroup
			{

				private StockShadingCommand m_StockShading = new StockShadingCommand();

				private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();

				private StockModelCommand m_StockModel = new StockModelCommand();

				public StockDisplayCommand StockDisplay
				{
					get
					{
						return m_StockDisplay;
					}
				}

				public StockModelCommand StockModel
				{
					get
					{
						return m_StockModel;
					}
				}

				public StockShadingCommand StockShading
				{
					get
					{
						return m_StockShading;
					}
				}

				/// <summary>
				/// The three stock identifiers share no common prefix or suffix, so a new stock
				/// command cannot follow a pattern and needs its exact identifier.
				/// </summary>
				public class StockShadingCommand : RibbonCommand
				{

					public StockShadingCommand()
						: base("Dorriria", "StockShade")
					{
					}
				}

				public class StockDisplayCommand : RibbonCommand
				{

					public StockDisplayCommand()
						: base("Dorriria", "StockShow")
					{
					}
				}

				public class StockModelCommand : RibbonCommand
				{

					public StockModelCommand()
						: base("Dorriria", "stock_model_dialog")
					{
					}
				}
			}

			/// <summary>
			/// Holds eight commands, built in field order from ToolManager to Nesting. Their
			/// identifiers mix several forms, such as names ending in _dialog, one ending in Entry
			/// and others, so no naming rule can be assumed when adding one.
			/// </summary>
			public class UtilitiesGroup
			{

				private ToolManagerCommand m_ToolManager = new ToolManagerCommand();

				private ProbeCommand m_Probe = new ProbeCommand();

				private MultiaxisLinkingCommand m_MultiaxisLinking = new MultiaxisLinkingCommand();

				private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();

				private ProcessHoleCommand m_ProcessHole = new ProcessHoleCommand();

				/// <summary>
				/// ConvertTo5AxisCommand passes an Entry-style identifier like MultiaxisGroup's
				/// commands, but this utilities group owns it, so it is reached through
				/// UtilitiesGroup and not MultiaxisGroup.
				/// </summary>
				private ConvertTo5AxisCommand m_ConvertTo5Axis = new ConvertTo5AxisCommand();

				private TrimCommand m_Trim = new TrimCommand();

				private NestingCommand m_Nesting = new NestingCommand();

				public ConvertTo5AxisCommand ConvertTo5Axis
				{
					get
					{
						return m_ConvertTo5Axis;
					}
				}

				public MultiaxisLinkingCommand MultiaxisLinking
				{
					get
					{
						return m_MultiaxisLinking;
					}
				}

				public NestingCommand Nesting
				{
					get
					{
						return m_Nesting;
					}
				}

				public ProbeCommand Probe
				{
					get
					{
						return m_Probe;
					}
				}

				public ProcessHoleCommand ProcessHole
				{
					get
					{
						return m_ProcessHole;
					}
				}

				public ToolManagerCommand ToolManager
				{
					get
					{
						return m_ToolManager;
					}
				}

				public ToolpathTransformCommand ToolpathTransform
				{
					get
					{
						return m_ToolpathTransform;
					}
				}

				public TrimCommand Trim
				{
					get
					{
						return m_Trim;
					}
				}

				/// <summary>
				/// Like every command in this file, it takes no constructor arguments. The
				/// identifier pair is fixed at compile time, so every ToolManagerCommand instance
				/// carries the same two strings.
				/// </summary>
				public class ToolManagerCommand : RibbonCommand
				{

					public ToolManagerCommand()
						: base("Dorriria", "RunMillToolManager")
					{
					}
				}

				public class ProbeCommand : RibbonCommand
				{

					public ProbeCommand()
						: base("Dorriria", "probe_interface")
					{
					}
				}

				public class MultiaxisLinkingCommand : RibbonCommand
				{

					public MultiaxisLinkingCommand()
						: base("Dorriria", "safelink_toolpath_dialog")
					{
					}
				}

				public class ToolpathTransformCommand : RibbonCommand
				{

					public ToolpathTransformCommand()
						: base("Dorriria", "xform_toolpath_dialog")
					{
					}
				}

				public class ProcessHoleCommand : RibbonCommand
				{

					public ProcessHoleCommand()
						: base("Dorriria", "ProcessHoleAssoc")
					{
					}
				}

				public class ConvertTo5AxisCommand : RibbonCommand
				{

					public ConvertTo5AxisCommand()
						: base("Dorriria", "ConvertTo5axToolpathEntry")
					{
					}
				}

				public class TrimCommand : RibbonCommand
				{

					public TrimCommand()
						: base("Dorriria", "trim_toolpath_dialog")
					{
					}
				}

				public class NestingCommand : RibbonCommand
				{

					public NestingCommand()
						: base("Dorriria", "do_nest_t")
					{
					}
				}
			}

			/// <summary>
			/// Holds two commands, each passing an identifier identical to its own property name.
			/// </summary>
			public class AnalyzeGroup
			{

				/// <summary>
				/// CheckHolder is constructed before CheckToolReach. Here that field order happens
				/// to match the property order.
				/// </summary>
				private CheckHolderCommand m_CheckHolder = new CheckHolderCommand();

				private CheckToolReachCommand m_CheckToolReach = new CheckToolReachCommand();

				public CheckHolderCommand CheckHolder
				{
					get
					{
						return m_CheckHolder;
					}
				}

				public CheckToolReachCommand CheckToolReach
				{
					get
					{
						return m_CheckToolReach;
					}
				}

				public class CheckHolderCommand : RibbonCommand
				{

					public CheckHolderCommand()
						: base("Dorriria", "CheckHolder")
					{
					}
				}

				public class CheckToolReachCommand : RibbonCommand
				{

					public CheckToolReachCommand()
						: base("Dorriria", "CheckToolReach")
					{
					}
				}
			}
		}
	}
}
