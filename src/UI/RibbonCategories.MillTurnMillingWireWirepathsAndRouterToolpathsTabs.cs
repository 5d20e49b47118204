/*
 * Declares ribbon commands for a mill-turn milling tab, a wire tab and a router toolpaths tab as
 * nested classes. Each command class only forwards two fixed strings to the RibbonCommand base
 * constructor, and the second string is all that tells one command from another. Group classes
 * keep one command object per private field, built by field initializers when the group is
 * constructed, and expose each through a getter-only property. Tab classes hold their groups the
 * same way, so a caller reaches a command by walking tab, then group, then command, as in a
 * WireWirepathsTab's Wirepaths.Contour.
 */
namespace Dorriria.UI
{
	public partial class RibbonCategories
	{
		public partial class MillTurnMillingTab
		{
			//
			// Groups
			//
			// Multiaxis Group
			public partial class MultiaxisGroup
			{
				//
				// Commands
				//

				//
				// Multiaxis
				//
				// SWARF MILLING
				public class SwarfMillingCommand : RibbonCommand
				{
					/// <summary>
					/// Every command class in this namespace passes the same first string; only the
					/// second argument changes from class to class, so that argument decides which
					/// entry this command is bound to.
					/// </summary>
					public SwarfMillingCommand() : base("Dorriria", "SwarfToolpathEntry") { }
				}

				// UNIFIED
				public class UnifiedCommand : RibbonCommand
				{
					public UnifiedCommand() : base("Dorriria", "UnifiedMultiaxisToolpathEntry") { }
				}

				// DEBURR 5 AXIS
				public class Deburr5AxisCommand : RibbonCommand
				{
					public Deburr5AxisCommand() : base("Dorriria", "DeburrToolpathEntry") { }
				}

				// POCKETING
				public class PocketingCommand : RibbonCommand
				{
					/// <summary>
					/// The class name says pocketing but the entry string says roughing, so a
					/// search for a pocketing entry will not reach this command.
					/// </summary>
					public PocketingCommand() : base("Dorriria", "RoughingToolpathEntry") { }
				}

				// ROTARY ADVANCED
				public class RotaryAdvancedCommand : RibbonCommand
				{
					public RotaryAdvancedCommand() : base("Dorriria", "RotaryAdvancedToolpathEntry") { }
				}

				// FLOW
				public class FlowCommand : RibbonCommand
				{
					public FlowCommand() : base("Dorriria", "Flow5axEntry") { }
				}

				// TRIANGULAR MESH
				public class TriangularMeshCommand : RibbonCommand
				{
					public TriangularMeshCommand() : base("Dorriria", "TriangularToolpathEntry") { }
				}

				// AUTOMATIC 3+2
				public class Three2AutomaticRoughingCommand : RibbonCommand
				{
					/// <summary>
					/// Bound to the automatic roughing entry string, not to an entry named for 3+2.
					/// </summary>
					public Three2AutomaticRoughingCommand() : base("Dorriria", "AutomaticRoughingToolpathEntry") { }
				}

				// SWARF 5 AXIS CLASSIC
				public class SwarfCommand : RibbonCommand
				{
					public SwarfCommand() : base("Dorriria", "Swarf5axClassicEntry") { }
				}

				// ROTARY 4 AXIS
				public class RotaryCommand : RibbonCommand
				{
					public RotaryCommand() : base("Dorriria", "Rotary4axEntry") { }
				}

				// CURVE 5 AXIS
				public class CurveCommand : RibbonCommand
				{
					public CurveCommand() : base("Dorriria", "Curve5axEntry") { }
				}

				// MULTISURFACE 5 AXIS
				public class MultisurfaceCommand : RibbonCommand
				{
					/// <summary>
					/// The second string is passed exactly as written, so renaming an entry
					/// elsewhere means editing this literal too.
					/// </summary>
					public MultisurfaceCommand() : base("Dorriria", "Msurf5axEntry") { }
				}

				//
				// Advanced
				//
				// BLADE EXPERT
				public class BladeExpertCommand : RibbonCommand
				{
					/// <summary>
					/// Sits under the Advanced heading but is still declared inside MultiaxisGroup,
					/// so it is reached through that group's type.
					/// </summary>
					public BladeExpertCommand() : base("Dorriria", "BladeExpertToolpathEntry") { }
				}

				// PORT EXPERT
				public class PortExpertCommand : RibbonCommand
				{
					public PortExpertCommand() : base("Dorriria", "PortExpertToolpathEntry") { }
				}

				/// <summary>
				/// The getter never builds a command. It returns whatever the matching field holds,
				/// so repeated reads return the same object for as long as the field is unchanged.
				/// </summary>
				public PortExpertCommand PortExpert { get { return m_PortExpert; } }

				public RotaryCommand Rotary { get { return m_Rotary; } }

				public RotaryAdvancedCommand RotaryAdvanced { get { return m_RotaryAdvanced; } }

				public SwarfCommand Swarf { get { return m_Swarf; } }

				public SwarfMillingCommand SwarfMilling { get { return m_SwarfMilling; } }

				public Three2AutomaticRoughingCommand Three2AutomaticRoughing { get { return m_Three2AutomaticRoughing; } }

				public TriangularMeshCommand TriangularMesh { get { return m_TriangularMesh; } }

				public UnifiedCommand Unified { get { return m_Unified; } }
			}

			// Stock Group
			public class StockGroup
			{
				//
				// Commands
				//

				// STOCK SHADING
				public class StockShadingCommand : RibbonCommand
				{
					/// <summary>
					/// Shading and display use two separate entry strings, so the two buttons can
					/// be bound apart.
					/// </summary>
					public StockShadingCommand() : base("Dorriria", "StockShade") { }
				}

				// STOCK DISPLAY
				public class StockDisplayCommand : RibbonCommand
				{
					public StockDisplayCommand() : base("Dorriria", "StockShow") { }
				}

				// STOCK MODEL
				public class StockModelCommand : RibbonCommand
				{
					/// <summary>
					/// Bound to a dialog entry string, which is written in a different style from
					/// the two stock entries above.
					/// </summary>
					public StockModelCommand() : base("Dorriria", "stock_model_dialog") { }
				}

				// Backing fields
				private StockShadingCommand m_StockShading = new StockShadingCommand();
				/// <summary>
				/// These initializers run each time a StockGroup is constructed, so one group
				/// creates three command objects before any property is read. No shown code in this
				/// non-partial class reassigns them, so its properties never return null.
				/// </summary>
				private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();
				private StockModelCommand m_StockModel = new StockModelCommand();

				/// <summary>
				/// Properties are listed alphabetically, not in field order. Their order has no
				/// effect on behaviour.
				/// </summary>
				public StockDisplayCommand StockDisplay { get { return m_StockDisplay; } }
				public StockModelCommand StockModel { get { return m_StockModel; } }
				public StockShadingCommand StockShading { get { return m_StockShading; } }
			}

			// Utilities Group
			public class UtilitiesGroup
			{
				//
				// Commands
				//

				// TOOL MANAGER (MILL)
				public class ToolManagerCommand : RibbonCommand
				{
					/// <summary>
					/// Bound to the mill tool manager entry string, which is a different string
					/// from every entry the wire tab binds.
					/// </summary>
					public ToolManagerCommand() : base("Dorriria", "RunMillToolManager") { }
				}

				// TOOLPATH TRANSFORM
				public class ToolpathTransformCommand : RibbonCommand
				{
					/// <summary>
					/// The wire tab's UtilitiesGroup passes the same second string from its own
					/// ToolpathTransformCommand. The two are distinct C# types because they nest in
					/// different groups, so editing one literal leaves the other unchanged.
					/// </summary>
					public ToolpathTransformCommand() : base("Dorriria", "xform_toolpath_dialog") { }
				}

				// CREATE TOOLPLANES
				public class CreateToolplanesCommand : RibbonCommand
				{
					/// <summary>
					/// The literal is used exactly as spelled here and must match the registered
					/// entry name letter for letter.
					/// </summary>
					public CreateToolplanesCommand() : base("Dorriria", "CreateMtTooplanes") { }
				}

				// CONVERT TO 5 AXIS
				public class ConvertTo5AxisCommand : RibbonCommand
				{
					public ConvertTo5AxisCommand() : base("Dorriria", "ConvertTo5axToolpathEntry") { }
				}

				// Backing fields
				private ToolManagerCommand m_ToolManager = new ToolManagerCommand();
				/// <summary>
				/// Four command objects are built per UtilitiesGroup instance, one for each
				/// property below.
				/// </summary>
				private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();
				private CreateToolplanesCommand m_CreateToolplanes = new CreateToolplanesCommand();
				private ConvertTo5AxisCommand m_ConvertTo5Axis = new ConvertTo5AxisCommand();

				public ConvertTo5AxisCommand ConvertTo5Axis { get { return m_ConvertTo5Axis; } }
				public CreateToolplanesCommand CreateToolplanes { get { return m_CreateToolplanes; } }
				public ToolManagerCommand ToolManager { get { return m_ToolManager; } }
				public ToolpathTransformCommand ToolpathTransform { get { return m_ToolpathTransform; } }
			}


			// Analyze Group
			public class AnalyzeGroup
			{
				//
				// Commands
				//

				// CHECK HOLDER
				public class CheckHolderCommand : RibbonCommand
				{
					/// <summary>
					/// Holder and reach checks use separate entry strings, so each one gets its own
					/// command object.
					/// </summary>
					public CheckHolderCommand() : base("Dorriria", "CheckHolder") { }
				}

				// CHECK TOOL REACH
				public class CheckToolReachCommand : RibbonCommand
				{
					public CheckToolReachCommand() : base("Dorriria", "CheckToolReach") { }
				}

				// Backing fields
				private CheckHolderCommand m_CheckHolder = new CheckHolderCommand();
				/// <summary>
				/// Two commands are created per AnalyzeGroup instance, and no code in this class
				/// reassigns either field after construction.
				/// </summary>
				private CheckToolReachCommand m_CheckToolReach = new CheckToolReachCommand();

				public CheckHolderCommand CheckHolder { get { return m_CheckHolder; } }
				public CheckToolReachCommand CheckToolReach { get { return m_CheckToolReach; } }
			}
		}



		/// <summary>
		/// This class is not partial, so this is its whole shape: three group fields, each exposed
		/// by one property. Constructing one tab builds 3 groups and 7 + 2 + 4 = 13 command objects
		/// at once.
		/// </summary>
		public class WireWirepathsTab
		{
			/// <summary>
			/// The nested WirepathsGroup, StockGroup and UtilitiesGroup below are resolved from
			/// inside this class. They are not the milling tab's groups of the same names.
			/// </summary>
			private WirepathsGroup m_Wirepaths = new WirepathsGroup();

			private StockGroup m_Stock = new StockGroup();

			private UtilitiesGroup m_Utilities = new UtilitiesGroup();



			/// <summary>
			/// Returns the tab's own StockGroup instance. The same object comes back on every read
			/// because the field is only set by its initializer.
			/// </summary>
			public StockGroup Stock
			{
				get { return m_Stock; }
			}

			public UtilitiesGroup Utilities
			{
				get { return m_Utilities; }
			}
			public WirepathsGroup Wirepaths
			{
				get { return m_Wirepaths; }
			}

			/// <summary>
			/// Holds the seven wire path commands, each built once per group instance by a field
			/// initializer.
			/// </summary>
			public class WirepathsGroup
			{
				public class ContourCommand : RibbonCommand
				{
					/// <summary>
					/// Most entry strings in this group end in the same suffix, while the point and
					/// manual-entry commands use differently shaped strings.
					/// </summary>
					public ContourCommand() : base("Dorriria", "wctour_assoc") { }
				}


				public class FourAxisCommand : RibbonCommand
				{
					public FourAxisCommand() : base("Dorriria", "wruled_assoc") { }
				}


				public class NoCoreCommand : RibbonCommand
				{
					public NoCoreCommand() : base("Dorriria", "nocore_assoc") { }
				}


				public class PointCommand : RibbonCommand
				{
					public PointCommand() : base("Dorriria", "misc_wncpoint") { }
				}


				public class CannedCommand : RibbonCommand
				{
					public CannedCommand() : base("Dorriria", "wdrill_assoc") { }
				}


				public class CollarCommand : RibbonCommand
				{
					public CollarCommand() : base("Dorriria", "wcollar_assoc") { }
				}


				public class ManualEntryCommand : RibbonCommand
				{
					/// <summary>
					/// Manual entry is bound to a dialog entry string rather than one with that
					/// suffix.
					/// </summary>
					public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog") { }
				}


				/// <summary>
				/// Field order here differs from property order below. Neither order affects
				/// construction, because every initializer simply runs when a WirepathsGroup is
				/// created.
				/// </summary>
				private ContourCommand m_Contour = new ContourCommand();

				private FourAxisCommand m_FourAxis = new FourAxisCommand();

				private NoCoreCommand m_NoCore = new NoCoreCommand();

				private PointCommand m_Point = new PointCommand();

				private CannedCommand m_Canned = new CannedCommand();

				private CollarCommand m_Collar = new CollarCommand();

				private ManualEntryCommand m_ManualEntry = new ManualEntryCommand();
				/// <summary>
				/// Each property returns its private field unchanged, and nothing in this class
				/// writes to these fields after initialization.
				/// </summary>
				public CannedCommand Canned
				{
					get { return m_Canned; }
				}

				public CollarCommand Collar
				{
					get { return m_Collar; }
				}

				public ContourCommand Contour
				{
					get { return m_Contour; }
				}

				public FourAxisCommand FourAxis
				{
					get { return m_FourAxis; }
				}

				public ManualEntryCommand ManualEntry
				{
					get { return m_ManualEntry; }
				}

				public NoCoreCommand NoCore
				{
					get { return m_NoCore; }
				}

				public PointCommand Point
				{
					get { return m_Point; }
				}
			}

			/// <summary>
			/// Carries only shading and display, with no model command, unlike the milling tab's
			/// StockGroup. It reuses the StockShade and StockShow strings but declares its own
			/// command types.
			/// </summary>
			public class StockGroup
			{
				public class StockShadingCommand : RibbonCommand
				{
					public StockShadingCommand() : base("Dorriria", "StockShade") { }
				}

				// STOCK DISPLAY
				public class StockDisplayCommand : RibbonCommand
				{
					public StockDisplayCommand() : base("Dorriria", "StockShow") { }
				}

				/// <summary>
				/// Two command objects are built per StockGroup instance.
				/// </summary>
				private StockShadingCommand m_StockShading = new StockShadingCommand();

				private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();

				public StockDisplayCommand StockDisplay
				{
					get { return m_StockDisplay; }
				}

				public StockShadingCommand StockShading
				{
					get { return m_StockShading; }
				}
			}

			/// <summary>
			/// Four utility commands, one of which shares its entry string with the milling tab's
			/// ToolpathTransformCommand.
			/// </summary>
			public class UtilitiesGroup
			{
				public class ToolpathTransformCommand : RibbonCommand
				{
					public ToolpathTransformCommand() : base("Dorriria", "xform_toolpath_dialog") { }
				}

				public class TrimCommand : RibbonCommand
				{
					/// <summary>
					/// Trim, nesting and autosync are bound only in this group. No other group in
					/// this namespace passes these strings.
					/// </summary>
					public TrimCommand() : base("Dorriria", "trim_toolpath_dialog") { }
				}

				public class NestingCommand : RibbonCommand
				{
					public NestingCommand() : base("Dorriria", "do_nest_t") { }
				}

				public class AutosyncRailsCommand : RibbonCommand
				{
					public AutosyncRailsCommand() : base("Dorriria", "DoAutoSync") { }
				}

				/// <summary>
				/// Initialized once per UtilitiesGroup, so the four properties below each hand back
				/// one fixed object.
				/// </summary>
				private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();

				private TrimCommand m_Trim = new TrimCommand();

				private NestingCommand m_Nesting = new NestingCommand();

				private AutosyncRailsCommand m_AutosyncRails = new AutosyncRailsCommand();

				public AutosyncRailsCommand AutosyncRails
				{
					get { return m_AutosyncRails; }
				}

				public NestingCommand Nesting
				{
					get { return m_Nesting; }
				}

				public ToolpathTransformCommand ToolpathTransform
				{
					get { return m_ToolpathTransform; }
				}

				public TrimCommand Trim
				{
					get { return m_Trim; }
				}
			}
		}

		public partial class RouterToolpathsTab
		{
			//
			// Ribbon Tabs
			//

			// 2D Toolpaths
			public partial class TwoDGroup
			{
				// Backing fields
				private ContourCommand m_Contour = new ContourCommand();
				/// <summary>
				/// These field initializers run whenever a TwoDGroup is constructed, so all thirty
				/// command objects are created together. That happens even for those without a
				/// property in this part of the class.
				/// </summary>
				private DrillCommand m_Drill = new DrillCommand();
				private DynamicMillCommand m_DynamicMill = new DynamicMillCommand();
				private FaceCommand m_Face = new FaceCommand();
				private DynamicContourCommand m_DynamicContour = new DynamicContourCommand();
				private PocketCommand m_Pocket = new PocketCommand();
				private PeelMillCommand m_PeelMill = new PeelMillCommand();
				private AreaMillCommand m_AreaMill = new AreaMillCommand();
				private BlendMillCommand m_BlendMill = new BlendMillCommand();
				private SlotMillCommand m_SlotMill = new SlotMillCommand();
				private ModelChamferCommand m_ModelChamfer = new ModelChamferCommand();
				private EngraveCommand m_Engrave = new EngraveCommand();
				private FBMMillCommand m_FBMMill = new FBMMillCommand();
				private Swept2DCommand m_Swept2D = new Swept2DCommand();
				private Swept3DCommand m_Swept3D = new Swept3DCommand();
				private RevolvedCommand m_Revolved = new RevolvedCommand();
				private LoftedCommand m_Lofted = new LoftedCommand();
				private RuledCommand m_Ruled = new RuledCommand();
				private SawCommand m_Saw = new SawCommand();
				private BlockDrillingCommand m_BlockDrilling = new BlockDrillingCommand();
				private ChamferDrillCommand m_ChamferDrill = new ChamferDrillCommand();
				private AdvancedDrillCommand m_AdvancedDrill = new AdvancedDrillCommand();
				private CircleMillCommand m_CircleMill = new CircleMillCommand();
				private HelixBoreCommand m_HelixBore = new HelixBoreCommand();
				private ThreadMillCommand m_ThreadMill = new ThreadMillCommand();
				private FBMDrillCommand m_FBMDrill = new FBMDrillCommand();
				private AutoDrillCommand m_AutoDrill = new AutoDrillCommand();
				private StartHoleCommand m_StartHole = new StartHoleCommand();
				private ManualEntryCommand m_ManualEntry = new ManualEntryCommand();
				private PointCommand m_Point = new PointCommand();

				/// <summary>
				/// Each getter returns the field of the same name, so repeated reads give back the
				/// same command object.
				/// </summary>
				public AdvancedDrillCommand AdvancedDrill { get { return m_AdvancedDrill; } }

				public AreaMillCommand AreaMill { get { return m_AreaMill; } }

				public AutoDrillCommand AutoDrill { get { return m_AutoDrill; } }

				public BlendMillCommand BlendMill { get { return m_BlendMill; } }

				public BlockDrillingCommand BlockDrilling { get { return m_BlockDrilling; } }

				public ChamferDrillCommand ChamferDrill { get { return m_ChamferDrill; } }

				public CircleMillCommand CircleMill { get { return m_CircleMill; } }

				public ContourCommand Contour { get { return m_Contour; } }

				public DrillCommand Drill { get { return m_Drill; } }

				public DynamicContourCommand DynamicContour { get { return m_DynamicContour; } }

				public DynamicMillCommand DynamicMill { get { return m_DynamicMill; } }

				public EngraveCommand Engrave { get { return m_Engrave; } }

				public FaceCommand Face { get { return m_Face; } }
			}

			// 2D Toolpaths
			private TwoDGroup m_TwoD = new TwoDGroup();

			// 3D Toolpaths
			private ThreeDGroup m_ThreeD = new ThreeDGroup();

			// Multiaxis Toolpaths
			private MultiaxisGroup m_Multiaxis = new MultiaxisGroup();

			/// <summary>
			/// One tab instance builds six groups through these initializers before any property is
			/// read.
			/// </summary>
			private StockGroup m_Stock = new StockGroup();

			private UtilitiesGroup m_Utilities = new UtilitiesGroup();

			private AnalyzeGroup m_Analyze = new AnalyzeGroup();

			/// <summary>
			/// The six properties only return the fields above. They do no lazy creation and no
			/// null checks.
			/// </summary>
			public TwoDGroup TwoD { get { return m_TwoD; } }

			public ThreeDGroup ThreeD { get { return m_ThreeD; } }

			public AnalyzeGroup Analyze { get { return m_Analyze; } }

			public MultiaxisGroup Multiaxis { get { return m_Multiaxis; } }

			public StockGroup Stock { get { return m_Stock; } }

			public UtilitiesGroup Utilities { get { return m_Utilities; } }
		}


	}
}
