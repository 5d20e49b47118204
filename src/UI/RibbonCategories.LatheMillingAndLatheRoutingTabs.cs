/*
 * Builds a fixed tree of ribbon command wrappers. Each group class creates one RibbonCommand
 * subclass instance per button in its field initializers and hands it out through a read-only
 * property. LatheRoutingTab in turn owns one instance of each group type it lists. Nothing here
 * takes input or branches; the only data is the pair of strings each wrapper passes to the
 * RibbonCommand constructor. Constructing a tab or group therefore builds every object under it at
 * once, and later property reads return those same objects instead of new ones.
 */
using Dorriria.IO;
using Dorriria.Support;
using Dorriria.UI;
namespace Dorriria.UI
{
	public partial class RibbonCategories
	{
		public partial class LatheMillingTab
		{
			/// <summary>
			/// Groups twenty command wrappers whose host strings mostly follow a lowercase
			/// "msurf_..._toolbar" pattern. Several look alike but bind distinct host names, for
			/// instance Scallop ("msurf_hmm_scallop_toolbar") and EqualScallop
			/// ("msurf_hmm_equal_scallop_toolbar"), so keep them apart when editing.
			/// </summary>
			public class ThreeDGroup
			{
				/// <summary>
				/// Field initializers run in the order written, before the empty constructor body.
				/// The command objects are therefore created in this declaration order, not in the
				/// alphabetical order of the properties below, and all twenty exist as soon as a
				/// ThreeDGroup is constructed.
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
				/// The body is empty because every field is already set by its initializer; any
				/// setup added here would run after all commands exist.
				/// </summary>
				public ThreeDGroup()
				{
				}
				/// <summary>
				/// Each property copies the field to a local and returns it unchanged. Nothing in
				/// this class reassigns the fields, so a property never yields null and every read
				/// on one group returns the same object. Any state held by that RibbonCommand is
				/// shared by all callers.
				/// </summary>
				public AreaRoughingCommand AreaRoughing {
					get {
						AreaRoughingCommand returnedCommand = m_AreaRoughing;
						return returnedCommand;
					}
				}
				public BlendCommand Blend {
					get {
						BlendCommand returnedCommand = m_Blend;
						return returnedCommand;
					}
				}
				public ContourCommand Contour {
					get {
						ContourCommand returnedCommand = m_Contour;
						return returnedCommand;
					}
				}
				public Deburr3AxisCommand Deburr3Axis {
					get {
						Deburr3AxisCommand returnedCommand = m_Deburr3Axis;
						return returnedCommand;
					}
				}
				public DynamicOptiroughCommand DynamicOptirough {
					get {
						DynamicOptiroughCommand returnedCommand = m_DynamicOptirough;
						return returnedCommand;
					}
				}
				public EqualScallopCommand EqualScallop {
					get {
						EqualScallopCommand returnedCommand = m_EqualScallop;
						return returnedCommand;
					}
				}
				public FlowlineCommand Flowline {
					get {
						FlowlineCommand returnedCommand = m_Flowline;
						return returnedCommand;
					}
				}
				public HorizontalAreaCommand HorizontalArea {
					get {
						HorizontalAreaCommand returnedCommand = m_HorizontalArea;
						return returnedCommand;
					}
				}
				public HybridCommand Hybrid {
					get {
						HybridCommand returnedCommand = m_Hybrid;
						return returnedCommand;
					}
				}
				/// <summary>
				/// Backed by MultisurfacePocketCommand, which binds "msurf_pocket_light_toolbar", a
				/// different host name from the Pocket property's "msurf_pocket_toolbar".
				/// </summary>
				public MultisurfacePocketCommand MultisurfacePocket {
					get {
						MultisurfacePocketCommand returnedCommand = m_MultisurfacePocket;
						return returnedCommand;
					}
				}
				public ParallelCommand Parallel {
					get {
						ParallelCommand returnedCommand = m_Parallel;
						return returnedCommand;
					}
				}
				public PencilCommand Pencil {
					get {
						PencilCommand returnedCommand = m_Pencil;
						return returnedCommand;
					}
				}
				public PlungeCommand Plunge {
					get {
						PlungeCommand returnedCommand = m_Plunge;
						return returnedCommand;
					}
				}
				public PocketCommand Pocket {
					get {
						PocketCommand returnedCommand = m_Pocket;
						return returnedCommand;
					}
				}
				public ProjectCommand Project {
					get {
						ProjectCommand returnedCommand = m_Project;
						return returnedCommand;
					}
				}
				public RadialCommand Radial {
					get {
						RadialCommand returnedCommand = m_Radial;
						return returnedCommand;
					}
				}
				public RasterCommand Raster {
					get {
						RasterCommand returnedCommand = m_Raster;
						return returnedCommand;
					}
				}
				public ScallopCommand Scallop {
					get {
						ScallopCommand returnedCommand = m_Scallop;
						return returnedCommand;
					}
				}
				public SpiralCommand Spiral {
					get {
						SpiralCommand returnedCommand = m_Spiral;
						return returnedCommand;
					}
				}
				public WaterlineCommand Waterline {
					get {
						WaterlineCommand returnedCommand = m_Waterline;
						return returnedCommand;
					}
				}
				/// <summary>
				/// Each nested command class only forwards a fixed pair to RibbonCommand: the
				/// "Dorriria" owner and the host's internal command name. The second string must
				/// match the host name exactly; changing it rebinds the wrapper to a different
				/// command while the class name stays the same.
				/// </summary>
				public class DynamicOptiroughCommand : RibbonCommand
				{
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
				/// <summary>
				/// Project and Parallel are the only two wrappers in this group whose strings carry
				/// the "msurf_rgh_" prefix.
				/// </summary>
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
				/// <summary>
				/// Its string differs from DynamicOptirough's "msurf_hmm_opti_core_toolbar" only in
				/// the middle segments, so a small edit to either can point the button at the
				/// other's command.
				/// </summary>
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
				/// <summary>
				/// Like the strings for Pocket, Plunge, MultisurfacePocket and Flowline, this one
				/// has nothing between "msurf" and the operation name, unlike the "hmm" and "rgh"
				/// ones. Match the host name exactly rather than copying a neighbouring pattern.
				/// </summary>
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
				/// <summary>
				/// Not the same command as MultiaxisGroup.FlowCommand, which binds "Flow5axEntry";
				/// the class names are similar but the host names are not.
				/// </summary>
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
				/// <summary>
				/// Unlike the other wrappers in this group, its host name has no "msurf" prefix and
				/// no "_toolbar" suffix. It uses the "ToolpathEntry" form seen throughout
				/// MultiaxisGroup.
				/// </summary>
				public class Deburr3AxisCommand : RibbonCommand
				{
					public Deburr3AxisCommand()
						: base("Dorriria", "ThreeAxisDeburrToolpathEntry")
					{
					}
				}
			}
			/// <summary>
			/// Holds fourteen wrappers whose host strings use two forms, "...5axEntry" or
			/// "...4axEntry" and "...ToolpathEntry". Class names do not always echo the string:
			/// PocketingCommand binds "RoughingToolpathEntry" and Three2AutomaticRoughingCommand
			/// binds "AutomaticRoughingToolpathEntry". Search by string, not class name, when
			/// tracing a button.
			/// </summary>
			public class MultiaxisGroup
			{
				/// <summary>
				/// Created in declaration order when the group is constructed. As in the other
				/// groups, the properties below are alphabetical and do not reflect this order.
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
				public MultiaxisGroup()
				{
				}
				/// <summary>
				/// Same pattern as ThreeDGroup: a plain read of a field set once and never
				/// reassigned in this class, so the returned wrapper stays the same for the group's
				/// lifetime.
				/// </summary>
				public BladeExpertCommand BladeExpert {
					get {
						BladeExpertCommand returnedCommand = m_BladeExpert;
						return returnedCommand;
					}
				}
				public CurveCommand Curve {
					get {
						CurveCommand returnedCommand = m_Curve;
						return returnedCommand;
					}
				}
				public Deburr5AxisCommand Deburr5Axis {
					get {
						Deburr5AxisCommand returnedCommand = m_Deburr5Axis;
						return returnedCommand;
					}
				}
				public FlowCommand Flow {
					get {
						FlowCommand returnedCommand = m_Flow;
						return returnedCommand;
					}
				}
				public MultisurfaceCommand Multisurface {
					get {
						MultisurfaceCommand returnedCommand = m_Multisurface;
						return returnedCommand;
					}
				}
				public PocketingCommand Pocketing {
					get {
						PocketingCommand returnedCommand = m_Pocketing;
						return returnedCommand;
					}
				}
				public PortExpertCommand PortExpert {
					get {
						PortExpertCommand returnedCommand = m_PortExpert;
						return returnedCommand;
					}
				}
				public RotaryCommand Rotary {
					get {
						RotaryCommand returnedCommand = m_Rotary;
						return returnedCommand;
					}
				}
				public RotaryAdvancedCommand RotaryAdvanced {
					get {
						RotaryAdvancedCommand returnedCommand = m_RotaryAdvanced;
						return returnedCommand;
					}
				}
				public SwarfCommand Swarf {
					get {
						SwarfCommand returnedCommand = m_Swarf;
						return returnedCommand;
					}
				}
				public SwarfMillingCommand SwarfMilling {
					get {
						SwarfMillingCommand returnedCommand = m_SwarfMilling;
						return returnedCommand;
					}
				}
				public Three2AutomaticRoughingCommand Three2AutomaticRoughing {
					get {
						Three2AutomaticRoughingCommand returnedCommand = m_Three2AutomaticRoughing;
						return returnedCommand;
					}
				}
				public TriangularMeshCommand TriangularMesh {
					get {
						TriangularMeshCommand returnedCommand = m_TriangularMesh;
						return returnedCommand;
					}
				}
				public UnifiedCommand Unified {
					get {
						UnifiedCommand returnedCommand = m_Unified;
						return returnedCommand;
					}
				}
				public class CurveCommand : RibbonCommand
				{
					public CurveCommand()
						: base("Dorriria", "Curve5axEntry")
					{
					}
				}
				/// <summary>
				/// SwarfMilling and Swarf are separate buttons: this one binds
				/// "SwarfToolpathEntry", while SwarfCommand binds "Swarf5axClassicEntry".
				/// </summary>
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
				/// <summary>
				/// The host string carries no axis count even though the class name does. It
				/// differs from ThreeDGroup's "ThreeAxisDeburrToolpathEntry" only by that prefix,
				/// so the two are easy to swap by mistake.
				/// </summary>
				public class Deburr5AxisCommand : RibbonCommand
				{
					public Deburr5AxisCommand()
						: base("Dorriria", "DeburrToolpathEntry")
					{
					}
				}
				public class PocketingCommand : RibbonCommand
				{
					public PocketingCommand()
						: base("Dorriria", "RoughingToolpathEntry")
					{
					}
				}
				/// <summary>
				/// Paired with RotaryCommand below; the two bind "RotaryAdvancedToolpathEntry" and
				/// "Rotary4axEntry" respectively.
				/// </summary>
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
				/// <summary>
				/// Not the same host command as ThreeDGroup's MultisurfacePocketCommand; this one
				/// binds "Msurf5axEntry".
				/// </summary>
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
			/// Three wrappers. StockShading binds "StockShade" and StockDisplay binds "StockShow",
			/// so the class name and host name do not match word for word. StockModel uses the
			/// lowercase "_dialog" form also seen in UtilitiesGroup.
			/// </summary>
			public class StockGroup
			{
				private StockShadingCommand m_StockShading = new StockShadingCommand();
				private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();
				private StockModelCommand m_StockModel = new StockModelCommand();
				public StockGroup()
				{
				}
				public StockDisplayCommand StockDisplay {
					get {
						StockDisplayCommand returnedCommand = m_StockDisplay;
						return returnedCommand;
					}
				}
				public StockModelCommand StockModel {
					get {
						StockModelCommand returnedCommand = m_StockModel;
						return returnedCommand;
					}
				}
				public StockShadingCommand StockShading {
					get {
						StockShadingCommand returnedCommand = m_StockShading;
						return returnedCommand;
					}
				}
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
			/// Five wrappers mixing three string styles: "RunMillToolManager", the lowercase
			/// "..._dialog" names for linking, transform and trim, and the "ToolpathEntry" form for
			/// ConvertTo5Axis.
			/// </summary>
			public class UtilitiesGroup
			{
				private ToolManagerCommand m_ToolManager = new ToolManagerCommand();
				private MultiaxisLinkingCommand m_MultiaxisLinking = new MultiaxisLinkingCommand();
				private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();
				private ConvertTo5AxisCommand m_ConvertTo5Axis = new ConvertTo5AxisCommand();
				private TrimCommand m_Trim = new TrimCommand();
				public UtilitiesGroup()
				{
				}
				public ConvertTo5AxisCommand ConvertTo5Axis {
					get {
						ConvertTo5AxisCommand returnedCommand = m_ConvertTo5Axis;
						return returnedCommand;
					}
				}
				public MultiaxisLinkingCommand MultiaxisLinking {
					get {
						MultiaxisLinkingCommand returnedCommand = m_MultiaxisLinking;
						return returnedCommand;
					}
				}
				public ToolManagerCommand ToolManager {
					get {
						ToolManagerCommand returnedCommand = m_ToolManager;
						return returnedCommand;
					}
				}
				public ToolpathTransformCommand ToolpathTransform {
					get {
						ToolpathTransformCommand returnedCommand = m_ToolpathTransform;
						return returnedCommand;
					}
				}
				public TrimCommand Trim {
					get {
						TrimCommand returnedCommand = m_Trim;
						return returnedCommand;
					}
				}
				public class ToolManagerCommand : RibbonCommand
				{
					public ToolManagerCommand()
						: base("Dorriria", "RunMillToolManager")
					{
					}
				}
				/// <summary>
				/// Binds "safelink_toolpath_dialog", a host name that shares no words with the
				/// class name, so a search for "Linking" will not find it.
				/// </summary>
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
			}
			/// <summary>
			/// The two host strings here equal the class names with "Command" removed. This is the
			/// only group in this file where every pair lines up that way.
			/// </summary>
			public class AnalyzeGroup
			{
				private CheckHolderCommand m_CheckHolder = new CheckHolderCommand();
				private CheckToolReachCommand m_CheckToolReach = new CheckToolReachCommand();
				public AnalyzeGroup()
				{
				}
				public CheckHolderCommand CheckHolder {
					get {
						CheckHolderCommand returnedCommand = m_CheckHolder;
						return returnedCommand;
					}
				}
				public CheckToolReachCommand CheckToolReach {
					get {
						CheckToolReachCommand returnedCommand = m_CheckToolReach;
						return returnedCommand;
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
		public partial class LatheRoutingTab
		{
			/// <summary>
			/// Creating a LatheRoutingTab constructs all six groups here, in this order. Each group
			/// in turn constructs its own command wrappers, so the whole tab's object tree exists
			/// before the constructor body runs.
			/// </summary>
			private TwoDGroup m_TwoD = new TwoDGroup();
			private ThreeDGroup m_ThreeD = new ThreeDGroup();
			private MultiaxisGroup m_Multiaxis = new MultiaxisGroup();
			private StockGroup m_Stock = new StockGroup();
			private UtilitiesGroup m_Utilities = new UtilitiesGroup();
			private AnalyzeGroup m_Analyze = new AnalyzeGroup();
			/// <summary>
			/// Empty for the same reason as the group constructors: all work is done by the field
			/// initializers above.
			/// </summary>
			public LatheRoutingTab()
			{
			}
			/// <summary>
			/// Group properties follow the same copy-and-return pattern as the command properties.
			/// Each returns whatever its field holds, which starts as the group built along with
			/// the tab.
			/// </summary>
			public TwoDGroup TwoD {
				get {
					TwoDGroup returnedGroup = m_TwoD;
					return returnedGroup;
				}
			}
			public ThreeDGroup ThreeD {
				get {
					ThreeDGroup returnedGroup = m_ThreeD;
					return returnedGroup;
				}
			}
			/// <summary>
			/// Analyze sits between ThreeD and Multiaxis in the property list while its field is
			/// created last; property order has no effect on construction.
			/// </summary>
			public AnalyzeGroup Analyze {
				get {
					AnalyzeGroup returnedGroup = m_Analyze;
					return returnedGroup;
				}
			}
			public MultiaxisGroup Multiaxis {
				get {
					MultiaxisGroup returnedGroup = m_Multiaxis;
					return returnedGroup;
				}
			}
			public StockGroup Stock {
				get {
					StockGroup returnedGroup = m_Stock;
					return returnedGroup;
				}
			}
			public UtilitiesGroup Utilities {
				get {
					UtilitiesGroup returnedGroup = m_Utilities;
					return returnedGroup;
				}
			}
		}
	}
}
