/*
 * Declares the command objects behind the drafting selection tools tab, in analyze, dimension,
 * ordinate, annotate, regenerate, modify and position groups. Every nested command class only
 * passes an owner string and a host command name to RibbonCommand's constructor. The dimension,
 * ordinate, annotate, regenerate, modify and position groups each build one instance of each of
 * their commands in field initializers. They expose those instances through read-only properties
 * that return the stored object. Nested types with the same short name in different groups are
 * separate classes bound to different host names, so the enclosing group decides which class an
 * unqualified name means.
 */
namespace Dorriria.UI {
	public partial class RibbonCategories {
		#region Class 'DraftingSelectionToolsTab'

		public partial class DraftingSelectionToolsTab {
			public partial class AnalyzeGroup {
				public partial class AnalyzeEntityCommand:RibbonCommand	{
					/// <summary>
					/// Passes the owner "Dorriria" and the host command name to RibbonCommand; the
					/// name has to match the host's command exactly, so renaming this class never
					/// changes what the button runs.
					/// </summary>
					public AnalyzeEntityCommand()
						: base("Dorriria", "AnalyzeStart") {}
				}

				public partial class AnalyzeDistanceCommand:RibbonCommand	{
					/// <summary>
					/// Binds this button to the host name "AnalyzeBtwnPtStart"; nothing else is
					/// configured, so any behaviour beyond that name comes from RibbonCommand.
					/// </summary>
					public AnalyzeDistanceCommand()
						: base("Dorriria", "AnalyzeBtwnPtStart") {}
				}

				public partial class DynamicCommand:RibbonCommand {
					/// <summary>
					/// This is a different type from PositionGroup.DynamicCommand. This one passes
					/// "AnalyzeDynoStart" and that one passes "DynamicXform", so code outside the
					/// groups must qualify the name to get the intended command.
					/// </summary>
					public DynamicCommand()
						: base("Dorriria", "AnalyzeDynoStart") {}
				}

				public partial class AngleCommand:RibbonCommand	{
					/// <summary>
					/// Binds to "AnalyzeAngleStart"; the string is passed through unchanged, so a
					/// typo here silently points the button at another or a missing host command.
					/// </summary>
					public AngleCommand()
						: base("Dorriria", "AnalyzeAngleStart") {}
				}

				public partial class ChainCommand:RibbonCommand	{
					/// <summary>
					/// Binds to "AnalyzeChainStart". It is unrelated to
					/// DimensionGroup.ChainedCommand despite the similar name.
					/// </summary>
					public ChainCommand()
						: base("Dorriria", "AnalyzeChainStart") {}
				}

				/// <summary>
				/// Hands back the object held in m_Angle itself, not a copy, so every caller shares
				/// it. There is no null check, so the result is whatever the field holds at the
				/// moment of the call.
				/// </summary>
				public AngleCommand Angle {
					get {
						AngleCommand command = m_Angle;
						return command;
					}
				}

				/// <summary>
				/// Returns m_Chain as stored. Reading it twice gives the same reference as long as
				/// the field is not reassigned in between.
				/// </summary>
				public ChainCommand Chain {
					get {
						ChainCommand command = m_Chain;
						return command;
					}
				}

				/// <summary>
				/// Returns m_Dynamic. Inside AnalyzeGroup, DynamicCommand resolves to
				/// AnalyzeGroup.DynamicCommand, not to the PositionGroup type of the same name.
				/// </summary>
				public DynamicCommand Dynamic {
					get {
						DynamicCommand command = m_Dynamic;
						return command;
					}
				}
			}

			public partial class DimensionGroup {
				/// <summary>
				/// These twelve initializers run in the order written, before the empty constructor
				/// body, so a new DimensionGroup is fully populated once construction ends. Each
				/// group instance owns its own set of command objects.
				/// </summary>
				private SmartDimensionCommand m_SmartDimension = new SmartDimensionCommand();
				private HorizontalCommand m_Horizontal = new HorizontalCommand();
				private VerticalCommand m_Vertical = new VerticalCommand();
				private CircularCommand m_Circular = new CircularCommand();
				private PointCommand m_Point = new PointCommand();
				private AngularCommand m_Angular = new AngularCommand();
				private ParallelCommand m_Parallel = new ParallelCommand();
				private PerpendicularCommand m_Perpendicular = new PerpendicularCommand();
				private BaselineCommand m_Baseline = new BaselineCommand();
				private ChainedCommand m_Chained = new ChainedCommand();
				private TangentCommand m_Tangent = new TangentCommand();
				/// <summary>
				/// Grouped with the dimension commands, but its class passes "doDraft_GLOBALS"
				/// rather than a doDraft_DIMENSION_ name.
				/// </summary>
				private DraftingOptionsCommand m_DraftingOptions = new DraftingOptionsCommand();

				public partial class SmartDimensionCommand:RibbonCommand {
					/// <summary>
					/// Passes "doDraft_SMART", which lacks the DIMENSION segment the other
					/// dimension commands use, so it cannot be derived from their naming pattern.
					/// </summary>
					public SmartDimensionCommand()
						: base("Dorriria", "doDraft_SMART") {}
				}

				public partial class HorizontalCommand:RibbonCommand {
					/// <summary>
					/// Inside DimensionGroup, the name HorizontalCommand means this nested type.
					/// OrdinateGroup.HorizontalCommand sends "doDraft_DIMENSION_ORD_HORIZ" instead,
					/// so moving code between the two groups changes which host command runs.
					/// </summary>
					public HorizontalCommand()
						: base("Dorriria", "doDraft_DIMENSION_HORIZONTAL") {}
				}

				public partial class VerticalCommand:RibbonCommand {
					public VerticalCommand()
						: base("Dorriria", "doDraft_DIMENSION_VERTICAL") {}
				}

				public partial class CircularCommand:RibbonCommand {
					public CircularCommand()
						: base("Dorriria", "doDraft_DIMENSION_CIRCULAR") {}
				}

				public partial class PointCommand:RibbonCommand	{
					public PointCommand()
						: base("Dorriria", "doDraft_DIMENSION_POINT") {}
				}

				public partial class AngularCommand:RibbonCommand {
					public AngularCommand()
						: base("Dorriria", "doDraft_DIMENSION_ANGULAR") {}
				}

				public partial class ParallelCommand:RibbonCommand {
					/// <summary>
					/// Distinct from OrdinateGroup.ParallelCommand, which passes
					/// "doDraft_DIMENSION_ORD_PARA"; m_Parallel and the Parallel property here use
					/// this type.
					/// </summary>
					public ParallelCommand()
						: base("Dorriria", "doDraft_DIMENSION_PARALLEL") {}
				}

				public partial class PerpendicularCommand:RibbonCommand	{
					public PerpendicularCommand()
						: base("Dorriria", "doDraft_DIMENSION_PERPENDICULAR") {}
				}

				public partial class BaselineCommand:RibbonCommand {
					public BaselineCommand()
						: base("Dorriria", "doDraft_DIMENSION_BASELINE") {}
				}

				public partial class ChainedCommand:RibbonCommand {
					public ChainedCommand()
						: base("Dorriria", "doDraft_DIMENSION_CHAINED") {}
				}

				public partial class TangentCommand:RibbonCommand {
					public TangentCommand()
						: base("Dorriria", "doDraft_DIMENSION_TANGENT") {}
				}

				public partial class DraftingOptionsCommand:RibbonCommand {
					public DraftingOptionsCommand()
						: base("Dorriria", "doDraft_GLOBALS") {}
				}

				/// <summary>
				/// Adds nothing of its own; every command field is already set by its initializer
				/// when this body runs.
				/// </summary>
				public DimensionGroup() {}

				/// <summary>
				/// Like every property in this group, returns the instance created with the group,
				/// so repeated reads yield the same object and no new command is built.
				/// </summary>
				public AngularCommand Angular {
					get {
						AngularCommand command = m_Angular;
						return command;
					}
				}

				public BaselineCommand Baseline {
					get {
						BaselineCommand command = m_Baseline;
						return command;
					}
				}

				public ChainedCommand Chained {
					get {
						ChainedCommand command = m_Chained;
						return command;
					}
				}

				public CircularCommand Circular	{
					get {
						CircularCommand command = m_Circular;
						return command;
					}
				}

				/// <summary>
				/// Exposes the command bound to "doDraft_GLOBALS" under the name DraftingOptions.
				/// </summary>
				public DraftingOptionsCommand DraftingOptions {
					get {
						DraftingOptionsCommand command = m_DraftingOptions;
						return command;
					}
				}

				public HorizontalCommand Horizontal {
					get {
						HorizontalCommand command = m_Horizontal;
						return command;
					}
				}

				public ParallelCommand Parallel	{
					get {
						ParallelCommand command = m_Parallel;
						return command;
					}
				}

				public PerpendicularCommand Perpendicular {
					get {
						PerpendicularCommand command = m_Perpendicular;
						return command;
					}
				}

				public PointCommand Point {
					get {
						PointCommand command = m_Point;
						return command;
					}
				}

				public SmartDimensionCommand SmartDimension	{
					get {
						SmartDimensionCommand command = m_SmartDimension;
						return command;
					}
				}

				public TangentCommand Tangent {
					get {
						TangentCommand command = m_Tangent;
						return command;
					}
				}

				public VerticalCommand Vertical	{
					get {
						VerticalCommand command = m_Vertical;
						return command;
					}
				}
			}

			public partial class OrdinateGroup {
				/// <summary>
				/// Six initializers, run top to bottom before the constructor body. Here
				/// HorizontalCommand, VerticalCommand and ParallelCommand mean OrdinateGroup's own
				/// nested types, not DimensionGroup's.
				/// </summary>
				private HorizontalCommand m_Horizontal = new HorizontalCommand();
				private VerticalCommand m_Vertical = new VerticalCommand();
				private AddToExistingCommand m_AddToExisting = new AddToExistingCommand();
				private WindowCommand m_Window = new WindowCommand();
				private AlignCommand m_Align = new AlignCommand();
				private ParallelCommand m_Parallel = new ParallelCommand();

				public partial class HorizontalCommand:RibbonCommand {
					/// <summary>
					/// Sends "doDraft_DIMENSION_ORD_HORIZ"; compare
					/// DimensionGroup.HorizontalCommand, which sends
					/// "doDraft_DIMENSION_HORIZONTAL".
					/// </summary>
					public HorizontalCommand()
						: base("Dorriria", "doDraft_DIMENSION_ORD_HORIZ") {}
				}

				public partial class VerticalCommand:RibbonCommand {
					public VerticalCommand()
						: base("Dorriria", "doDraft_DIMENSION_ORD_VERT") {}
				}

				public partial class AddToExistingCommand:RibbonCommand	{
					public AddToExistingCommand()
						: base("Dorriria", "doDraft_DIMENSION_ORD_EXIST") {}
				}

				public partial class WindowCommand:RibbonCommand {
					public WindowCommand()
						: base("Dorriria", "doDraft_DIMENSION_ORD_WINDOW") {}
				}

				public partial class AlignCommand:RibbonCommand	{
					public AlignCommand()
						: base("Dorriria", "doDraft_DIMENSION_ORD_ALIGN") {}
				}

				public partial class ParallelCommand:RibbonCommand {
					public ParallelCommand()
						: base("Dorriria", "doDraft_DIMENSION_ORD_PARA") {}
				}

				/// <summary>
				/// Empty; the six commands come from the field initializers above.
				/// </summary>
				public OrdinateGroup() {}

				/// <summary>
				/// Returns the stored AddToExistingCommand; all properties in this group follow the
				/// same read-the-field pattern with no null check.
				/// </summary>
				public AddToExistingCommand AddToExisting {
					get {
						AddToExistingCommand command = m_AddToExisting;
						return command;
					}
				}

				public AlignCommand Align {
					get	{
						AlignCommand command = m_Align;
						return command;
					}
				}

				public HorizontalCommand Horizontal {
					get {
						HorizontalCommand command = m_Horizontal;
						return command;
					}
				}

				public ParallelCommand Parallel {
					get {
						ParallelCommand command = m_Parallel;
						return command;
					}
				}

				public VerticalCommand Vertical	{
					get {
						VerticalCommand command = m_Vertical;
						return command;
					}
				}

				public WindowCommand Window {
					get {
						WindowCommand command = m_Window;
						return command;
					}
				}
			}

			public partial class AnnotateGroup {
				/// <summary>
				/// Five annotate commands, created once per AnnotateGroup when it is constructed.
				/// </summary>
				private NoteCommand m_Note = new NoteCommand();
				private HoleTableCommand m_HoleTable = new HoleTableCommand();
				private CrossHatchCommand m_CrossHatch = new CrossHatchCommand();
				private LeaderCommand m_Leader = new LeaderCommand();
				private WitnessLineCommand m_WitnessLine = new WitnessLineCommand();

				public partial class NoteCommand:RibbonCommand {
					public NoteCommand()
						: base("Dorriria", "doDraft_NOTE") {}
				}

				public partial class HoleTableCommand:RibbonCommand	{
					public HoleTableCommand()
						: base("Dorriria", "doDraft_HOLETABLE") {}
				}

				public partial class CrossHatchCommand:RibbonCommand {
					public CrossHatchCommand()
						: base("Dorriria", "doDraft_HATCH") {}
				}

				public partial class LeaderCommand:RibbonCommand {
					/// <summary>
					/// Passes "doDraft_LEADER". The owner string "Dorriria" is the same literal in
					/// every command class here, so a change to it must be made in each one.
					/// </summary>
					public LeaderCommand()
						: base("Dorriria", "doDraft_LEADER") {}
				}

				public partial class WitnessLineCommand:RibbonCommand {
					public WitnessLineCommand()
						: base("Dorriria", "doDraft_WITNESS") {}
				}

				/// <summary>
				/// Body is empty; construction work is done by the five field initializers.
				/// </summary>
				public AnnotateGroup() {}

				/// <summary>
				/// Returns the stored instance bound to "doDraft_HATCH", so the property name and
				/// the host name differ.
				/// </summary>
				public CrossHatchCommand CrossHatch	{
					get {
						CrossHatchCommand command = m_CrossHatch;
						return command;
					}
				}

				public HoleTableCommand HoleTable {
					get {
						HoleTableCommand command = m_HoleTable;
						return command;
					}
				}

				public LeaderCommand Leader {
					get {
						LeaderCommand command = m_Leader;
						return command;
					}
				}

				public NoteCommand Note {
					get {
						NoteCommand command = m_Note;
						return command;
					}
				}

				public WitnessLineCommand WitnessLine {
					get {
						WitnessLineCommand command = m_WitnessLine;
						return command;
					}
				}
			}

			public partial class RegenerateGroup {
				/// <summary>
				/// Five regenerate commands, built in the order written before the constructor body
				/// runs.
				/// </summary>
				private AutomaticCommand m_Automatic = new AutomaticCommand();
				private ValidateCommand m_Validate = new ValidateCommand();
				private AssociativeCommand m_Associative = new AssociativeCommand();
				private SelectCommand m_Select = new SelectCommand();
				private AllCommand m_All = new AllCommand();

				public partial class AutomaticCommand:RibbonCommand	{
					public AutomaticCommand()
						: base("Dorriria", "doDraft_REGENERATE_AUTOMATIC") {}
				}

				public partial class ValidateCommand:RibbonCommand {
					public ValidateCommand()
						: base("Dorriria", "doDraft_REGENERATE_VALIDATE") {}
				}

				public partial class AssociativeCommand:RibbonCommand {
					/// <summary>
					/// Passes "doDraft_ASSOC", which does not follow the doDraft_REGENERATE_
					/// pattern of its siblings.
					/// </summary>
					public AssociativeCommand()
						: base("Dorriria", "doDraft_ASSOC") {}
				}

				public partial class SelectCommand:RibbonCommand {
					/// <summary>
					/// Passes "doDraft_REGENERATE_SELECTION" while the property exposing it is
					/// called Select, so searching by one name will not find the other.
					/// </summary>
					public SelectCommand()
						: base("Dorriria", "doDraft_REGENERATE_SELECTION") {}
				}

				public partial class AllCommand:RibbonCommand {
					public AllCommand()
						: base("Dorriria", "doDraft_REGENERATE_ALL") {}
				}

				/// <summary>
				/// Empty; the fields are populated by their initializers.
				/// </summary>
				public RegenerateGroup() {}

				/// <summary>
				/// Returns the stored AllCommand, bound to "doDraft_REGENERATE_ALL".
				/// </summary>
				public AllCommand All {
					get {
						AllCommand command = m_All;
						return command;
					}
				}

				public AssociativeCommand Associative {
					get {
						AssociativeCommand command = m_Associative;
						return command;
					}
				}

				public AutomaticCommand Automatic {
					get {
						AutomaticCommand command = m_Automatic;
						return command;
					}
				}

				public SelectCommand Select	{
					get {
						SelectCommand command = m_Select;
						return command;
					}
				}

				public ValidateCommand Validate {
					get {
						ValidateCommand command = m_Validate;
						return command;
					}
				}
			}

			public partial class ModifyGroup {
				/// <summary>
				/// Four modify commands, one instance each per ModifyGroup.
				/// </summary>
				private AlignNoteCommand m_AlignNote = new AlignNoteCommand();
				private ConvertLegacyNoteCommand m_ConvertLegacyNote = new ConvertLegacyNoteCommand();
				private MultiEditCommand m_MultiEdit = new MultiEditCommand();
				private BreakIntoLinesCommand m_BreakIntoLines = new BreakIntoLinesCommand();

				public partial class AlignNoteCommand:RibbonCommand	{
					public AlignNoteCommand()
						: base("Dorriria", "doDraft_ALIGN") {}
				}

				public partial class ConvertLegacyNoteCommand:RibbonCommand {
					/// <summary>
					/// Passes "ConvertLegacyNote" with no doDraft_ prefix. The host name must stay
					/// exactly as written even though it breaks the group's pattern.
					/// </summary>
					public ConvertLegacyNoteCommand()
						: base("Dorriria", "ConvertLegacyNote") {}
				}

				public partial class MultiEditCommand:RibbonCommand {
					public MultiEditCommand()
						: base("Dorriria", "doDraft_MULTI_EDIT") {}
				}

				public partial class BreakIntoLinesCommand:RibbonCommand {
					/// <summary>
					/// Passes "break_draft_XH_CD", which follows neither naming pattern used
					/// elsewhere, so it has to be kept verbatim.
					/// </summary>
					public BreakIntoLinesCommand()
						: base("Dorriria", "break_draft_XH_CD") {}
				}

				/// <summary>
				/// Empty; relies on the four field initializers.
				/// </summary>
				public ModifyGroup() {}

				public AlignNoteCommand AlignNote {
					get {
						AlignNoteCommand command = m_AlignNote;
						return command;
					}
				}

				public BreakIntoLinesCommand BreakIntoLines	{
					get {
						BreakIntoLinesCommand command = m_BreakIntoLines;
						return command;
					}
				}

				public ConvertLegacyNoteCommand ConvertLegacyNote {
					get {
						ConvertLegacyNoteCommand command = m_ConvertLegacyNote;
						return command;
					}
				}

				public MultiEditCommand MultiEdit {
					get {
						MultiEditCommand command = m_MultiEdit;
						return command;
					}
				}
			}

			public partial class PositionGroup {
				/// <summary>
				/// Seven position commands, initialized top to bottom; DynamicCommand here is
				/// PositionGroup.DynamicCommand.
				/// </summary>
				private DynamicCommand m_Dynamic = new DynamicCommand();
				private TranslateCommand m_Translate = new TranslateCommand();
				private TranslateToPlaneCommand m_TranslateToPlane = new TranslateToPlaneCommand();
				private RotateCommand m_Rotate = new RotateCommand();
				private ProjectCommand m_Project = new ProjectCommand();
				private MoveToOriginCommand m_MoveToOrigin = new MoveToOriginCommand();
				private MirrorCommand m_Mirror = new MirrorCommand();

				public partial class DynamicCommand:RibbonCommand {
					/// <summary>
					/// Passes "DynamicXform"; AnalyzeGroup.DynamicCommand passes
					/// "AnalyzeDynoStart".
					/// </summary>
					public DynamicCommand()
						: base("Dorriria", "DynamicXform") {}
				}

				public partial class TranslateCommand:RibbonCommand	{
					/// <summary>
					/// The position commands use a do_xform_ prefix rather than doDraft_.
					/// </summary>
					public TranslateCommand()
						: base("Dorriria", "do_xform_trans") {}
				}

				public partial class TranslateToPlaneCommand:RibbonCommand {
					public TranslateToPlaneCommand()
						: base("Dorriria", "do_xform_trans3d") {}
				}

				public partial class RotateCommand:RibbonCommand {
					public RotateCommand()
						: base("Dorriria", "do_xform_rotate") {}
				}

				public partial class ProjectCommand:RibbonCommand {
					public ProjectCommand()
						: base("Dorriria", "do_xform_project") {}
				}

				public partial class MoveToOriginCommand:RibbonCommand {
					public MoveToOriginCommand()
						: base("Dorriria", "do_xform_movetoorigin") {}
				}

				public partial class MirrorCommand:RibbonCommand {
					public MirrorCommand()
						: base("Dorriria", "do_xform_mirror") {}
				}

				/// <summary>
				/// Empty; all seven commands already exist when this body runs.
				/// </summary>
				public PositionGroup() {}

				/// <summary>
				/// Returns the stored PositionGroup.DynamicCommand, bound to "DynamicXform", not
				/// the analyze command of the same short name.
				/// </summary>
				public DynamicCommand Dynamic {
					get {
						DynamicCommand command = m_Dynamic;
						return command;
					}
				}

				public MirrorCommand Mirror {
					get {
						MirrorCommand command = m_Mirror;
						return command;
					}
				}

				public MoveToOriginCommand MoveToOrigin	{
					get {
						MoveToOriginCommand command = m_MoveToOrigin;
						return command;
					}
				}

				public ProjectCommand Project {
					get {
						ProjectCommand command = m_Project;
						return command;
					}
				}

				public RotateCommand Rotate {
					get {
						RotateCommand command = m_Rotate;
						return command;
					}
				}

				public TranslateCommand Translate {
					get {
						TranslateCommand command = m_Translate;
						return command;
					}
				}

				public TranslateToPlaneCommand TranslateToPlane	{
					get {
						TranslateToPlaneCommand command = m_TranslateToPlane;
						return command;
					}
				}
			}
		}
		#endregion
	}
}
