/*
 * Defines the ribbon commands for a lathe turning tab and a lathe milling tab as nested classes of
 * RibbonCategories. Each command class derives from RibbonCommand, and its parameterless
 * constructor only forwards a fixed pair of strings to the base, so one command class differs from
 * another only by its type and that pair. Group classes create one instance of each of their
 * commands in field initializers and expose them through get-only properties. LatheMillingTab does
 * the same one level up for its groups. Constructing a tab or group therefore builds its whole
 * subtree at once, in field declaration order, before any constructor body runs.
 */
namespace Dorriria.UI
{
	public partial class RibbonCategories
	{
		public partial class LatheTurningTab
		{
			public partial class GeneralGroup
			{
				/// <summary>
				/// This PointCommand is a different type from
				/// LatheMillingTab.TwoDGroup.PointCommand and passes a different entry string. Code
				/// outside either group must qualify the name to pick the right one.
				/// </summary>
				public class PointCommand : RibbonCommand
				{
					/// <summary>
					/// The base receives these two literals verbatim. Changing either one changes
					/// what the ribbon entry is bound to, while the class name stays the same.
					/// </summary>
					public PointCommand() : base("Dorriria", "lathe_nc_point")
					{
					}
				}
				
				/// <summary>
				/// The three canned-cycle commands here and PatternRepeatCommand all pass entry
				/// strings beginning with "lathe_canned_". A search by that prefix finds all four.
				/// </summary>
				public class CannedRoughCommand : RibbonCommand
				{
					public CannedRoughCommand() : base("Dorriria", "lathe_canned_rough")
					{
					}
				}
				
				/// <summary>
				/// The entry string follows the class name, with "lathe_canned_" in place of
				/// "Canned". CannedRoughCommand and CannedGrooveCommand use the same pattern.
				/// </summary>
				public class CannedFinishCommand : RibbonCommand
				{
					public CannedFinishCommand() : base("Dorriria", "lathe_canned_finish")
					{
					}
				}
				
				public class CannedGrooveCommand : RibbonCommand
				{
					public CannedGrooveCommand() : base("Dorriria", "lathe_canned_groove")
					{
					}
				}
				/// <summary>
				/// The class is named for a pattern repeat, but its string ends in "pattern". When
				/// searching, use the literal rather than the class name.
				/// </summary>
				public class PatternRepeatCommand : RibbonCommand
				{
					public PatternRepeatCommand() : base("Dorriria", "lathe_canned_pattern")
					{
					}
				}
			}

			/// <summary>
			/// Holds six C-axis commands, each created once when the group is constructed. The
			/// class is not partial and nothing here reassigns the fields. Each property therefore
			/// returns the same non-null instance for the group's whole lifetime.
			/// </summary>
			public class CAxisGroup
			{
				/// <summary>
				/// Field initializers run top to bottom, so the commands are constructed in this
				/// order. The properties below are listed alphabetically, which does not affect
				/// that order.
				/// </summary>
				private FaceContourCommand m_FaceContour = new FaceContourCommand();
				private CAxisContourCommand m_CAxisContour = new CAxisContourCommand();
				private CrossContourCommand m_CrossContour = new CrossContourCommand();
				private FaceDrillCommand m_FaceDrill = new FaceDrillCommand();
				private CAxisDrillCommand m_CAxisDrill = new CAxisDrillCommand();
				private CrossDrillCommand m_CrossDrill = new CrossDrillCommand();
				
				/// <summary>
				/// FaceContourCommand and CrossContourCommand pass "caxis_face_contour" and
				/// "caxis_cross_contour", while the plain C-axis one passes "caxis_contour". The
				/// drill commands follow the same three-way naming.
				/// </summary>
				public class FaceContourCommand : RibbonCommand
				{
					public FaceContourCommand() : base("Dorriria", "caxis_face_contour")
					{
					}
				}
				
				public class CAxisContourCommand : RibbonCommand
				{
					public CAxisContourCommand() : base("Dorriria", "caxis_contour")
					{
					}
				}
				
				public class CrossContourCommand : RibbonCommand
				{
					public CrossContourCommand() : base("Dorriria", "caxis_cross_contour")
					{
					}
				}
				
				public class FaceDrillCommand : RibbonCommand
				{
					public FaceDrillCommand() : base("Dorriria", "caxis_face_drill")
					{
					}
				}
				public class CAxisDrillCommand : RibbonCommand
				{
					public CAxisDrillCommand() : base("Dorriria", "caxis_drill")
					{
					}
				}
				public class CrossDrillCommand : RibbonCommand
				{
					public CrossDrillCommand() : base("Dorriria", "caxis_cross_drill")
					{
					}
				}
				
				/// <summary>
				/// The property types are spelled with their full nested path. This is equivalent
				/// to the short name inside this class, and it matches how callers outside must
				/// name it.
				/// </summary>
				public RibbonCategories.LatheTurningTab.CAxisGroup.CAxisContourCommand CAxisContour
				{
					get
					{
						return m_CAxisContour;
					}
				}

				public RibbonCategories.LatheTurningTab.CAxisGroup.CAxisDrillCommand CAxisDrill
				{
					get
					{
						return m_CAxisDrill;
					}
				}

				public RibbonCategories.LatheTurningTab.CAxisGroup.CrossContourCommand CrossContour
				{
					get
					{
						return m_CrossContour;
					}
				}

				public RibbonCategories.LatheTurningTab.CAxisGroup.CrossDrillCommand CrossDrill
				{
					get
					{
						return m_CrossDrill;
					}
				}

				public RibbonCategories.LatheTurningTab.CAxisGroup.FaceContourCommand FaceContour
				{
					get
					{
						return m_FaceContour;
					}
				}

				public RibbonCategories.LatheTurningTab.CAxisGroup.FaceDrillCommand FaceDrill
				{
					get
					{
						return m_FaceDrill;
					}
				}
			}

			/// <summary>
			/// Holds seven part-handling commands, built eagerly by the initializers. As with
			/// CAxisGroup, nothing here reassigns a field after construction, so repeated property
			/// reads yield the same object.
			/// </summary>
			public class PartHandlingGroup
			{
				/// <summary>
				/// Adding a command to this group takes three matching edits: a nested class, a
				/// field initialized with new, and a get-only property. A field without its
				/// property cannot be reached from outside.
				/// </summary>
				private StockFlipCommand m_StockFlip = new StockFlipCommand();
				private PickoffPullCutoffCommand m_PickoffPullCutoff = new PickoffPullCutoffCommand();
				private StockTransferCommand m_StockTransfer = new StockTransferCommand();
				private ChuckCommand m_Chuck = new ChuckCommand();
				private TailstockCommand m_Tailstock = new TailstockCommand();
				private StockAdvanceCommand m_StockAdvance = new StockAdvanceCommand();
				private SteadyRestCommand m_SteadyRest = new SteadyRestCommand();
				public class StockFlipCommand : RibbonCommand
				{
					public StockFlipCommand() : base("Dorriria", "lathe_stock_flip")
					{
					}
				}
				
				public class PickoffPullCutoffCommand : RibbonCommand
				{
					/// <summary>
					/// Unlike its neighbours, this entry string has no "lathe_" prefix and is not
					/// in lowercase with underscores. It is still passed to the base unchanged, so
					/// a prefix search for this group's entries misses it.
					/// </summary>
					public PickoffPullCutoffCommand() : base("Dorriria", "PickoffSetupEntry")
					{
					}
				}
				
				public class StockTransferCommand : RibbonCommand
				{
					/// <summary>
					/// The entry string abbreviates the class name's "Transfer" to "xfer". Searches
					/// by the full word will not find it.
					/// </summary>
					public StockTransferCommand() : base("Dorriria", "lathe_stock_xfer")
					{
					}
				}
				
				public class ChuckCommand : RibbonCommand
				{
					public ChuckCommand() : base("Dorriria", "lathe_chuck_clamp")
					{
					}
				}
				
				public class TailstockCommand : RibbonCommand
				{
					public TailstockCommand() : base("Dorriria", "lathe_tailstock")
					{
					}
				}
				
				public class StockAdvanceCommand : RibbonCommand
				{
					/// <summary>
					/// The string ends in "barfeed" rather than anything derived from
					/// "StockAdvance". Treat the literal, not the class name, as the binding.
					/// </summary>
					public StockAdvanceCommand() : base("Dorriria", "lathe_barfeed")
					{
					}
				}
				public class SteadyRestCommand : RibbonCommand
				{
					public SteadyRestCommand() : base("Dorriria", "lathe_steadyrest")
					{
					}
				}
				
				/// <summary>
				/// The properties return the fields directly with no lazy creation or null check.
				/// That works because every field already holds an instance from its initializer.
				/// </summary>
				public RibbonCategories.LatheTurningTab.PartHandlingGroup.ChuckCommand Chuck
				{
					get
					{
						return m_Chuck;
					}
				}

				public RibbonCategories.LatheTurningTab.PartHandlingGroup.PickoffPullCutoffCommand PickoffPullCutoff
				{
					get
					{
						return m_PickoffPullCutoff;
					}
				}

				public RibbonCategories.LatheTurningTab.PartHandlingGroup.SteadyRestCommand SteadyRest
				{
					get
					{
						return m_SteadyRest;
					}
				}

				public RibbonCategories.LatheTurningTab.PartHandlingGroup.StockAdvanceCommand StockAdvance
				{
					get
					{
						return m_StockAdvance;
					}
				}

				public RibbonCategories.LatheTurningTab.PartHandlingGroup.StockFlipCommand StockFlip
				{
					get
					{
						return m_StockFlip;
					}
				}

				public RibbonCategories.LatheTurningTab.PartHandlingGroup.StockTransferCommand StockTransfer
				{
					get
					{
						return m_StockTransfer;
					}
				}

				public RibbonCategories.LatheTurningTab.PartHandlingGroup.TailstockCommand Tailstock
				{
					get
					{
						return m_Tailstock;
					}
				}
			}

			/// <summary>
			/// Holds four stock-view commands. None of their strings has the "lathe_" prefix, and
			/// two of them, "StockShade" and "StockShow", use mixed case.
			/// </summary>
			public class StockGroup
			{
				/// <summary>
				/// Field order here (shading, display, model, preview) is the construction order.
				/// The properties below are sorted differently and have no effect on it.
				/// </summary>
				private StockShadingCommand m_StockShading = new StockShadingCommand();
				private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();
				private StockModelCommand m_StockModel = new StockModelCommand();
				private StockPreviewCommand m_StockPreview = new StockPreviewCommand();
				public class StockShadingCommand : RibbonCommand
				{
					public StockShadingCommand() : base("Dorriria", "StockShade")
					{
					}
				}
				
				public class StockDisplayCommand : RibbonCommand
				{
					public StockDisplayCommand() : base("Dorriria", "StockShow")
					{
					}
				}
				
				public class StockModelCommand : RibbonCommand
				{
					/// <summary>
					/// This is the only command in StockGroup whose entry string is lowercase with
					/// underscores, ending in "_dialog".
					/// </summary>
					public StockModelCommand() : base("Dorriria", "stock_model_dialog")
					{
					}
				}
				
				public class StockPreviewCommand : RibbonCommand
				{
					public StockPreviewCommand() : base("Dorriria", "LatheStockView")
					{
					}
				}
				
				public RibbonCategories.LatheTurningTab.StockGroup.StockDisplayCommand StockDisplay
				{
					get
					{
						return m_StockDisplay;
					}
				}

				public RibbonCategories.LatheTurningTab.StockGroup.StockModelCommand StockModel
				{
					get
					{
						return m_StockModel;
					}
				}

				public RibbonCategories.LatheTurningTab.StockGroup.StockPreviewCommand StockPreview
				{
					get
					{
						return m_StockPreview;
					}
				}

				public RibbonCategories.LatheTurningTab.StockGroup.StockShadingCommand StockShading
				{
					get
					{
						return m_StockShading;
					}
				}
			}

			/// <summary>
			/// Holds four utility commands, created once with the group and returned unchanged by
			/// their properties.
			/// </summary>
			public class UtilitiesGroup
			{
				private ToolManagerCommand m_ToolManager = new ToolManagerCommand();
				private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();
				private CViewCommand m_CView = new CViewCommand();
				private AlignToZCommand m_AlignToZ = new AlignToZCommand();
				public class ToolManagerCommand : RibbonCommand
				{
					/// <summary>
					/// Three of this group's four strings start with "Run" or "Make" in mixed case.
					/// The toolpath transform entry uses a lowercase "_dialog" form instead.
					/// </summary>
					public ToolManagerCommand() : base("Dorriria", "RunLatheToolManager")
					{
					}
				}
				
				public class ToolpathTransformCommand : RibbonCommand
				{
					public ToolpathTransformCommand() : base("Dorriria", "xform_toolpath_dialog")
					{
					}
				}
				
				public class CViewCommand : RibbonCommand
				{
					public CViewCommand() : base("Dorriria", "MakeCView")
					{
					}
				}
				
				public class AlignToZCommand : RibbonCommand
				{
					public AlignToZCommand() : base("Dorriria", "RunAlignToZ")
					{
					}
				}
				
				public RibbonCategories.LatheTurningTab.UtilitiesGroup.AlignToZCommand AlignToZ
				{
					get
					{
						return m_AlignToZ;
					}
				}

				public RibbonCategories.LatheTurningTab.UtilitiesGroup.CViewCommand CView
				{
					get
					{
						return m_CView;
					}
				}

				public RibbonCategories.LatheTurningTab.UtilitiesGroup.ToolManagerCommand ToolManager
				{
					get
					{
						return m_ToolManager;
					}
				}

				public RibbonCategories.LatheTurningTab.UtilitiesGroup.ToolpathTransformCommand ToolpathTransform
				{
					get
					{
						return m_ToolpathTransform;
					}
				}
			}
		}

		public partial class LatheMillingTab
		{
			/// <summary>
			/// The six group fields are initialized before any constructor of this partial class
			/// runs. Creating one LatheMillingTab therefore also creates every group and, through
			/// the group initializers, every command inside them.
			/// </summary>
			private TwoDGroup m_TwoD = new TwoDGroup();
			private ThreeDGroup m_ThreeD = new ThreeDGroup();
			private MultiaxisGroup m_Multiaxis = new MultiaxisGroup();
			private StockGroup m_Stock = new StockGroup();
			private UtilitiesGroup m_Utilities = new UtilitiesGroup();
			private AnalyzeGroup m_Analyze = new AnalyzeGroup();

			/// <summary>
			/// Holds twenty-six 2D milling commands, the most in any group here. Creating the group
			/// constructs all twenty-six commands in the order of the fields below.
			/// </summary>
			public class TwoDGroup
			{
				/// <summary>
				/// The properties further down are alphabetical and do not mirror this field order.
				/// When adding a command, place the field and the property independently.
				/// </summary>
				private ContourCommand m_Contour = new ContourCommand();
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
				public class ContourCommand : RibbonCommand
				{
					/// <summary>
					/// Five commands in this group pass strings ending in "_assoc": contour, drill,
					/// face, pocket and chamfer. Chamfer drill and advanced drill use a mixed-case
					/// "Assoc" suffix instead.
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
				
				public class DynamicMillCommand : RibbonCommand
				{
					/// <summary>
					/// Five commands share the "hmm_2d_" prefix: dynamic mill, dynamic contour,
					/// peel mill, area mill and blend mill. For this class the suffix is
					/// "DynamicArea", not "DynamicMill".
					/// </summary>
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
				
				/// <summary>
				/// Its property below returns this instance like any other. Only the constructor
				/// arguments set it apart from the rest of the group.
				/// </summary>
				public class EngraveCommand : RibbonCommand
				{
					/// <summary>
					/// This is the only command in the file that names a module other than
					/// "Dorriria". Both strings are passed to the base exactly as written, so keep
					/// this pair together if the engraving entry moves.
					/// </summary>
					public EngraveCommand() : base("MWENGRAVE", "m_main")
					{
					}
				}
				
				public class Swept2DCommand : RibbonCommand
				{
					/// <summary>
					/// Swept2D, Swept3D, Revolved, Lofted and Ruled all pass strings ending in
					/// "_toolbar". Lofted shortens its stem to "loft".
					/// </summary>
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
				
				public class AutoDrillCommand : RibbonCommand
				{
					/// <summary>
					/// The class is named for automatic drilling, but its string is "pro_drill". A
					/// search by class name will not lead to this literal.
					/// </summary>
					public AutoDrillCommand() : base("Dorriria", "pro_drill")
					{
					}
				}
				
				public class StartHoleCommand : RibbonCommand
				{
					public StartHoleCommand() : base("Dorriria", "start_hole_dialog")
					{
					}
				}
				
				public class ManualEntryCommand : RibbonCommand
				{
					/// <summary>
					/// Three commands near the end pass strings ending in "_dialog": start hole,
					/// manual entry and point. This matches the dialog-style names used in
					/// StockGroup and UtilitiesGroup.
					/// </summary>
					public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog")
					{
					}
				}
				
				public class PointCommand : RibbonCommand
				{
					/// <summary>
					/// This string differs from the one passed by
					/// LatheTurningTab.GeneralGroup.PointCommand. The two point commands are not
					/// interchangeable even though their short class names match.
					/// </summary>
					public PointCommand() : base("Dorriria", "point_toolpath_dialog")
					{
					}
				}
				
				public RibbonCategories.LatheMillingTab.TwoDGroup.AdvancedDrillCommand AdvancedDrill
				{
					get
					{
						return m_AdvancedDrill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.AreaMillCommand AreaMill
				{
					get
					{
						return m_AreaMill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.AutoDrillCommand AutoDrill
				{
					get
					{
						return m_AutoDrill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.BlendMillCommand BlendMill
				{
					get
					{
						return m_BlendMill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.ChamferDrillCommand ChamferDrill
				{
					get
					{
						return m_ChamferDrill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.CircleMillCommand CircleMill
				{
					get
					{
						return m_CircleMill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.ContourCommand Contour
				{
					get
					{
						return m_Contour;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.DrillCommand Drill
				{
					get
					{
						return m_Drill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.DynamicContourCommand DynamicContour
				{
					get
					{
						return m_DynamicContour;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.DynamicMillCommand DynamicMill
				{
					get
					{
						return m_DynamicMill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.EngraveCommand Engrave
				{
					get
					{
						return m_Engrave;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.FaceCommand Face
				{
					get
					{
						return m_Face;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.HelixBoreCommand HelixBore
				{
					get
					{
						return m_HelixBore;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.LoftedCommand Lofted
				{
					get
					{
						return m_Lofted;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.ManualEntryCommand ManualEntry
				{
					get
					{
						return m_ManualEntry;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.ModelChamferCommand ModelChamfer
				{
					get
					{
						return m_ModelChamfer;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.PeelMillCommand PeelMill
				{
					get
					{
						return m_PeelMill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.PocketCommand Pocket
				{
					get
					{
						return m_Pocket;
					}
				}

				/// <summary>
				/// Inside TwoDGroup, the short name PointCommand would resolve to the nested class
				/// here, not to the lathe turning one. The full path in the return type only makes
				/// that explicit.
				/// </summary>
				public RibbonCategories.LatheMillingTab.TwoDGroup.PointCommand Point
				{
					get
					{
						return m_Point;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.RevolvedCommand Revolved
				{
					get
					{
						return m_Revolved;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.RuledCommand Ruled
				{
					get
					{
						return m_Ruled;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.SlotMillCommand SlotMill
				{
					get
					{
						return m_SlotMill;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.StartHoleCommand StartHole
				{
					get
					{
						return m_StartHole;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.Swept2DCommand Swept2D
				{
					get
					{
						return m_Swept2D;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.Swept3DCommand Swept3D
				{
					get
					{
						return m_Swept3D;
					}
				}

				public RibbonCategories.LatheMillingTab.TwoDGroup.ThreadMillCommand ThreadMill
				{
					get
					{
						return m_ThreadMill;
					}
				}
			}

			/// <summary>
			/// These properties return whatever the group fields currently hold. The fields start
			/// as new instances from their initializers.
			/// </summary>
			public TwoDGroup TwoD
			{
				get
				{
					return m_TwoD;
				}
			}

			public ThreeDGroup ThreeD
			{
				get
				{
					return m_ThreeD;
				}
			}

			/// <summary>
			/// The properties are declared in a different order from the fields, which has no
			/// effect. Construction order follows the field declarations only.
			/// </summary>
			public AnalyzeGroup Analyze
			{
				get
				{
					return m_Analyze;
				}
			}

			public MultiaxisGroup Multiaxis
			{
				get
				{
					return m_Multiaxis;
				}
			}

			public StockGroup Stock
			{
				get
				{
					return m_Stock;
				}
			}

			public UtilitiesGroup Utilities
			{
				get
				{
					return m_Utilities;
				}
			}
		}
	}
}
