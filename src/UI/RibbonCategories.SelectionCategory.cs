

/*
 * Declares, inside SelectionCategory, one small RibbonCommand subclass for each AutoCursor,
 * selection and masking action, plus one private field holding an instance of each. Each subclass
 * has only a parameterless constructor that hands a fixed pair of strings to the RibbonCommand
 * base, so the second string is all that tells one command from another. The fields and the nested
 * classes appear in the same order, one field per class. The field initializers run in declaration
 * order each time a SelectionCategory is constructed, before any constructor body, so every
 * SelectionCategory builds its own full set of command objects.
 */
namespace Dorriria.UI
{
	/// <summary>
	/// Class which contains the RibbonCommands for this extension.  Each category in the RIBBONBAR.DEF file should have an entry here for each
	/// command.
	/// </summary>
	public partial class RibbonCategories
	{
		public partial class SelectionCategory
		{
			/// <summary>
			/// The AutoCursor fields come first and run through the temporary-midpoints field, 24
			/// in all. Each initializer creates a new instance, so two SelectionCategory objects
			/// never share a command object.
			/// </summary>
			private AutocursorAlongCommand m_AutocursorAlong = new AutocursorAlongCommand();
			private AutocursorArcCenterCommand m_AutocursorArcCenter = new AutocursorArcCenterCommand();
			private AutocursorSettingsCommand m_AutocursorSettings = new AutocursorSettingsCommand();
			private AutocursorEndpointCommand m_AutocursorEndpoint = new AutocursorEndpointCommand();
			private AutocursorFaceCenterCommand m_AutocursorFaceCenter = new AutocursorFaceCenterCommand();
			private AutocursorIntersectionCommand m_AutocursorIntersection = new AutocursorIntersectionCommand();
			/// <summary>
			/// The field order follows the nested-class order below rather than grouping by kind.
			/// That is why the Lock fields break off at the midpoint and then resume after the
			/// plain midpoint field, exactly as their classes do further down.
			/// </summary>
			private AutocursorLockArcCenterCommand m_AutocursorLockArcCenter = new AutocursorLockArcCenterCommand();
			private AutocursorLockEndpointCommand m_AutocursorLockEndpoint = new AutocursorLockEndpointCommand();
			private AutocursorLockFaceCenterCommand m_AutocursorLockFaceCenter = new AutocursorLockFaceCenterCommand();
			private AutocursorLockIntersectionCommand m_AutocursorLockIntersection = new AutocursorLockIntersectionCommand();
			private AutocursorLockMidpointCommand m_AutocursorLockMidpoint = new AutocursorLockMidpointCommand();
			/// <summary>
			/// The plain midpoint field sits between two Lock fields because its class is declared
			/// in that same position. Reordering either list alone would make the two lists harder
			/// to check against each other.
			/// </summary>
			private AutocursorMidpointCommand m_AutocursorMidpoint = new AutocursorMidpointCommand();
			private AutocursorLockMidpoint2PointsCommand m_AutocursorLockMidpoint2Points = new AutocursorLockMidpoint2PointsCommand();
			private AutocursorLockPointCommand m_AutocursorLockPoint = new AutocursorLockPointCommand();
			private AutocursorLockQuadrantCommand m_AutocursorLockQuadrant = new AutocursorLockQuadrantCommand();
			private AutocursorMidpoint2PointsCommand m_AutocursorMidpoint2Points = new AutocursorMidpoint2PointsCommand();
			private AutocursorNearestCommand m_AutocursorNearest = new AutocursorNearestCommand();
			private AutocursorOriginCommand m_AutocursorOrigin = new AutocursorOriginCommand();
			private AutocursorPerpendicularCommand m_AutocursorPerpendicular = new AutocursorPerpendicularCommand();
			private AutocursorPointCommand m_AutocursorPoint = new AutocursorPointCommand();
			private AutocursorQuadrantCommand m_AutocursorQuadrant = new AutocursorQuadrantCommand();
			private AutocursorRelativeCommand m_AutocursorRelative = new AutocursorRelativeCommand();
			private AutocursorTangentCommand m_AutocursorTangent = new AutocursorTangentCommand();
			private AutocursorTemporaryMidpointsCommand m_AutocursorTemporaryMidpoints = new AutocursorTemporaryMidpointsCommand();
			/// <summary>
			/// From here on the fields cover solid selection, selection dialogs, selection modes
			/// and the QuickMask toggles, still one field per nested class and in the same order as
			/// the classes.
			/// </summary>
			private ActivateSolidSelectionCommand m_ActivateSolidSelection = new ActivateSolidSelectionCommand();
			private SelectAllEntitiesByTypeMaskCommand m_SelectAllEntitiesByTypeMask = new SelectAllEntitiesByTypeMaskCommand();
			/// <summary>
			/// The LockIn selection fields are spread out. Area and chain are here, polygon comes
			/// after the invert and mask-dialog fields, and freehand, vector and window come at the
			/// very end, matching where their classes are declared.
			/// </summary>
			private LockInAreaSelectionCommand m_LockInAreaSelection = new LockInAreaSelectionCommand();
			private LockInChainSelectionCommand m_LockInChainSelection = new LockInChainSelectionCommand();
			private ClearAllMaskingCommand m_ClearAllMasking = new ClearAllMaskingCommand();
			private EndSelectionCommand m_EndSelection = new EndSelectionCommand();
			private InvertSelectionCommand m_InvertSelection = new InvertSelectionCommand();
			private SetMasksForSelectingEntitiesCommand m_SetMasksForSelectingEntities = new SetMasksForSelectingEntitiesCommand();
			private LockInPolygonSelectionCommand m_LockInPolygonSelection = new LockInPolygonSelectionCommand();
			/// <summary>
			/// QuickMask fields come in threes for each entity kind: a plain field, an All field
			/// and an Only field. Group, NamedGroup, Last and Result appear only in the plain form,
			/// with no All or Only partner.
			/// </summary>
			private QuickMaskArcsCommand m_QuickMaskArcs = new QuickMaskArcsCommand();
			private QuickMaskArcsAllCommand m_QuickMaskArcsAll = new QuickMaskArcsAllCommand();
			private QuickMaskArcsOnlyCommand m_QuickMaskArcsOnly = new QuickMaskArcsOnlyCommand();
			private QuickMaskDraftingCommand m_QuickMaskDrafting = new QuickMaskDraftingCommand();
			private QuickMaskDraftingAllCommand m_QuickMaskDraftingAll = new QuickMaskDraftingAllCommand();
			private QuickMaskDraftingOnlyCommand m_QuickMaskDraftingOnly = new QuickMaskDraftingOnlyCommand();
			private QuickMaskGroupCommand m_QuickMaskGroup = new QuickMaskGroupCommand();
			private QuickMaskNamedGroupCommand m_QuickMaskNamedGroup = new QuickMaskNamedGroupCommand();
			private QuickMaskLastCommand m_QuickMaskLast = new QuickMaskLastCommand();
			private QuickMaskLinesCommand m_QuickMaskLines = new QuickMaskLinesCommand();
			private QuickMaskLinesAllCommand m_QuickMaskLinesAll = new QuickMaskLinesAllCommand();
			private QuickMaskLinesOnlyCommand m_QuickMaskLinesOnly = new QuickMaskLinesOnlyCommand();
			private QuickMaskPointsCommand m_QuickMaskPoints = new QuickMaskPointsCommand();
			private QuickMaskPointsAllCommand m_QuickMaskPointsAll = new QuickMaskPointsAllCommand();
			private QuickMaskPointsOnlyCommand m_QuickMaskPointsOnly = new QuickMaskPointsOnlyCommand();
			/// <summary>
			/// The Meshes trio keeps the short name in the field and class, while the strings its
			/// classes pass use "PolygonalMeshes". A search by the string does not find these
			/// fields.
			/// </summary>
			private QuickMaskMeshesCommand m_QuickMaskMeshes = new QuickMaskMeshesCommand();
			private QuickMaskMeshesAllCommand m_QuickMaskMeshesAll = new QuickMaskMeshesAllCommand();
			private QuickMaskMeshesOnlyCommand m_QuickMaskMeshesOnly = new QuickMaskMeshesOnlyCommand();
			private QuickMaskResultCommand m_QuickMaskResult = new QuickMaskResultCommand();
			/// <summary>
			/// The Solids trio is plural in the field and class names, but the strings its classes
			/// pass are singular ("QuickMaskSolid", "QuickMaskSolidAll", "QuickMaskSolidOnly").
			/// </summary>
			private QuickMaskSolidsCommand m_QuickMaskSolids = new QuickMaskSolidsCommand();
			private QuickMaskSolidsAllCommand m_QuickMaskSolidsAll = new QuickMaskSolidsAllCommand();
			private QuickMaskSolidsOnlyCommand m_QuickMaskSolidsOnly = new QuickMaskSolidsOnlyCommand();
			private QuickMaskSplinesCommand m_QuickMaskSplines = new QuickMaskSplinesCommand();
			private QuickMaskSplinesAllCommand m_QuickMaskSplinesAll = new QuickMaskSplinesAllCommand();
			private QuickMaskSplinesOnlyCommand m_QuickMaskSplinesOnly = new QuickMaskSplinesOnlyCommand();
			private QuickMaskSurfaceCurvesCommand m_QuickMaskSurfaceCurves = new QuickMaskSurfaceCurvesCommand();
			private QuickMaskSurfaceCurvesAllCommand m_QuickMaskSurfaceCurvesAll = new QuickMaskSurfaceCurvesAllCommand();
			private QuickMaskSurfaceCurvesOnlyCommand m_QuickMaskSurfaceCurvesOnly = new QuickMaskSurfaceCurvesOnlyCommand();
			private QuickMaskSurfacesCommand m_QuickMaskSurfaces = new QuickMaskSurfacesCommand();
			private QuickMaskSurfacesAllCommand m_QuickMaskSurfacesAll = new QuickMaskSurfacesAllCommand();
			private QuickMaskSurfacesOnlyCommand m_QuickMaskSurfacesOnly = new QuickMaskSurfacesOnlyCommand();
			private QuickMaskWireframeCommand m_QuickMaskWireframe = new QuickMaskWireframeCommand();
			private QuickMaskWireframeAllCommand m_QuickMaskWireframeAll = new QuickMaskWireframeAllCommand();
			private QuickMaskWireframeOnlyCommand m_QuickMaskWireframeOnly = new QuickMaskWireframeOnlyCommand();
			private QuickMaskColorCommand m_QuickMaskColor = new QuickMaskColorCommand();
			private QuickMaskColorAllCommand m_QuickMaskColorAll = new QuickMaskColorAllCommand();
			private QuickMaskColorOnlyCommand m_QuickMaskColorOnly = new QuickMaskColorOnlyCommand();
			private QuickMaskLevelCommand m_QuickMaskLevel = new QuickMaskLevelCommand();
			private QuickMaskLevelAllCommand m_QuickMaskLevelAll = new QuickMaskLevelAllCommand();
			private QuickMaskLevelOnlyCommand m_QuickMaskLevelOnly = new QuickMaskLevelOnlyCommand();
			/// <summary>
			/// The body, edge and face fields are separate from the solid-activation field near the
			/// top of the selection group. Each has its own class and its own string.
			/// </summary>
			private SelectSolidBodyCommand m_SelectSolidBody = new SelectSolidBodyCommand();
			private SelectSolidEdgeCommand m_SelectSolidEdge = new SelectSolidEdgeCommand();
			private SelectSolidFaceCommand m_SelectSolidFace = new SelectSolidFaceCommand();
			private SingleSelectionCommand m_SingleSelection = new SingleSelectionCommand();
			private StandardSelectionCommand m_StandardSelection = new StandardSelectionCommand();
			private TemporaryCenterPointCommand m_TemporaryCenterPoint = new TemporaryCenterPointCommand();
			/// <summary>
			/// This field and the by-type-mask field near the top are distinct commands. Their
			/// classes pass "SelectAllMask" and "SelectAllDialog" respectively, so the similar
			/// names do not mean a shared string.
			/// </summary>
			private SelectAllEntitiesCommand m_SelectAllEntities = new SelectAllEntitiesCommand();
			private UnselectAllCommand m_UnselectAll = new UnselectAllCommand();
			private LockInFreehandSelectionCommand m_LockInFreehandSelection = new LockInFreehandSelectionCommand();
			private LockInVectorSelectionCommand m_LockInVectorSelection = new LockInVectorSelectionCommand();
			private LockInWindowSelectionCommand m_LockInWindowSelection = new LockInWindowSelectionCommand();

			/// <summary>
			/// Every nested class passes two strings to RibbonCommand: the first, "Dorriria", is
			/// the same for all of them, and the second is the command name in the host
			/// application. The class name and the command name are matched by hand and often
			/// differ, so the ribbon entry follows the string, not the class name.
			/// </summary>
			public class AutocursorAlongCommand			: RibbonCommand { public AutocursorAlongCommand			() : base("Dorriria", "AutoCursor_Along_Relative") { } }
			/// <summary>
			/// The class says ArcCenter, but the string is "AutoCursor_Center", without "Arc". Its
			/// Lock partner follows the string form, "AutoCursor_Center_Lock".
			/// </summary>
			public class AutocursorArcCenterCommand		: RibbonCommand { public AutocursorArcCenterCommand		() : base("Dorriria", "AutoCursor_Center") { } }
			/// <summary>
			/// The odd one in the AutoCursor group: "doAutocursorDlg" has neither the "AutoCursor_"
			/// prefix nor its capitalisation. The class name says Settings, and nothing in the
			/// string says so.
			/// </summary>
			public class AutocursorSettingsCommand		: RibbonCommand { public AutocursorSettingsCommand		() : base("Dorriria", "doAutocursorDlg") { } }
			/// <summary>
			/// The string is plural, "AutoCursor_Endpoints", while the class name is singular. The
			/// Lock form keeps the plural as "AutoCursor_Endpoints_Lock".
			/// </summary>
			public class AutocursorEndpointCommand		: RibbonCommand { public AutocursorEndpointCommand		() : base("Dorriria", "AutoCursor_Endpoints") { } }
			public class AutocursorFaceCenterCommand	: RibbonCommand { public AutocursorFaceCenterCommand	() : base("Dorriria", "AutoCursor_FaceCenter") { } }
			/// <summary>
			/// The string shortens Intersection to "Intersect", and the Lock partner below uses the
			/// same short form.
			/// </summary>
			public class AutocursorIntersectionCommand	: RibbonCommand { public AutocursorIntersectionCommand	() : base("Dorriria", "AutoCursor_Intersect") { } }

			/// <summary>
			/// Each Lock class passes the string of its unlocked partner with "_Lock" added. For
			/// example, "AutoCursor_Center" becomes "AutoCursor_Center_Lock". Each pair is written
			/// out in full, so editing one string leaves its partner as it was.
			/// </summary>
			public class AutocursorLockArcCenterCommand		: RibbonCommand { public AutocursorLockArcCenterCommand		() : base("Dorriria", "AutoCursor_Center_Lock") { } }
			public class AutocursorLockEndpointCommand		: RibbonCommand { public AutocursorLockEndpointCommand		() : base("Dorriria", "AutoCursor_Endpoints_Lock") { } }
			public class AutocursorLockFaceCenterCommand	: RibbonCommand { public AutocursorLockFaceCenterCommand	() : base("Dorriria", "AutoCursor_FaceCenter_Lock") { } }
			public class AutocursorLockIntersectionCommand	: RibbonCommand { public AutocursorLockIntersectionCommand	() : base("Dorriria", "AutoCursor_Intersect_Lock") { } }
			/// <summary>
			/// The Lock midpoint string is "AutoCursor_Midpoint_Lock", built from the plain
			/// midpoint string declared just below it.
			/// </summary>
			public class AutocursorLockMidpointCommand		: RibbonCommand { public AutocursorLockMidpointCommand		() : base("Dorriria", "AutoCursor_Midpoint_Lock") { } }

			public class AutocursorMidpointCommand						: RibbonCommand { public AutocursorMidpointCommand					() : base("Dorriria", "AutoCursor_Midpoint") { } }
			/// <summary>
			/// The two-point midpoint shortens to "Midpoint2" in the strings. The Lock form,
			/// "AutoCursor_Midpoint2_Lock", is declared before the plain "AutoCursor_Midpoint2" a
			/// few lines down.
			/// </summary>
			public class AutocursorLockMidpoint2PointsCommand			: RibbonCommand { public AutocursorLockMidpoint2PointsCommand		() : base("Dorriria", "AutoCursor_Midpoint2_Lock") { } }
			/// <summary>
			/// The point and quadrant Lock strings follow the "_Lock" rule. Quadrant is shortened
			/// to "Quad" in both this pair and the plain quadrant string.
			/// </summary>
			public class AutocursorLockPointCommand						: RibbonCommand { public AutocursorLockPointCommand					() : base("Dorriria", "AutoCursor_Point_Lock") { } }
			public class AutocursorLockQuadrantCommand					: RibbonCommand { public AutocursorLockQuadrantCommand				() : base("Dorriria", "AutoCursor_Quad_Lock") { } }
			public class AutocursorMidpoint2PointsCommand				: RibbonCommand { public AutocursorMidpoint2PointsCommand			() : base("Dorriria", "AutoCursor_Midpoint2") { } }
			/// <summary>
			/// Nearest and Origin have only a plain form here, with no Lock class and no matching
			/// Lock field.
			/// </summary>
			public class AutocursorNearestCommand						: RibbonCommand { public AutocursorNearestCommand					() : base("Dorriria", "AutoCursor_Nearest") { } }
			public class AutocursorOriginCommand						: RibbonCommand { public AutocursorOriginCommand					() : base("Dorriria", "AutoCursor_Origin") { } }
			/// <summary>
			/// The string shortens Perpendicular to "AutoCursor_Perpend". There is no Lock variant
			/// for it.
			/// </summary>
			public class AutocursorPerpendicularCommand					: RibbonCommand { public AutocursorPerpendicularCommand				() : base("Dorriria", "AutoCursor_Perpend") { } }
			public class AutocursorPointCommand							: RibbonCommand { public AutocursorPointCommand						() : base("Dorriria", "AutoCursor_Point") { } }
			public class AutocursorQuadrantCommand						: RibbonCommand { public AutocursorQuadrantCommand					() : base("Dorriria", "AutoCursor_Quad") { } }
			/// <summary>
			/// Both this string and the one for the Along class contain "Relative":
			/// "AutoCursor_Relative" here and "AutoCursor_Along_Relative" there. A search on
			/// "Relative" alone matches both commands.
			/// </summary>
			public class AutocursorRelativeCommand						: RibbonCommand { public AutocursorRelativeCommand					() : base("Dorriria", "AutoCursor_Relative") { } }
			public class AutocursorTangentCommand						: RibbonCommand { public AutocursorTangentCommand					() : base("Dorriria", "AutoCursor_Tangent") { } }
			/// <summary>
			/// The string abbreviates the class name heavily as "AutoCursor_TmpMidPnt", with mixed
			/// case inside. Any edit must reproduce it exactly as written.
			/// </summary>
			public class AutocursorTemporaryMidpointsCommand			: RibbonCommand { public AutocursorTemporaryMidpointsCommand		() : base("Dorriria", "AutoCursor_TmpMidPnt") { } }
			/// <summary>
			/// The "GS" strings start here. Solid activation, the selection modes and the solid
			/// body, edge and face commands use them, while the masking commands do not.
			/// </summary>
			public class ActivateSolidSelectionCommand					: RibbonCommand { public ActivateSolidSelectionCommand				() : base("Dorriria", "GSSolidActivate") { } }
			/// <summary>
			/// The class says SelectAllEntitiesByTypeMask, but the string is "SelectAllDialog". The
			/// mask-setting class further down pairs with "SelectOnlyDialog" in the same way.
			/// </summary>
			public class SelectAllEntitiesByTypeMaskCommand				: RibbonCommand { public SelectAllEntitiesByTypeMaskCommand			() : base("Dorriria", "SelectAllDialog") { } }
			/// <summary>
			/// The area and chain strings share the "GSSel" prefix with the polygon, freehand,
			/// vector, window, single and standard strings below.
			/// </summary>
			public class LockInAreaSelectionCommand						: RibbonCommand { public LockInAreaSelectionCommand					() : base("Dorriria", "GSSelArea") { } }
			public class LockInChainSelectionCommand					: RibbonCommand { public LockInChainSelectionCommand				() : base("Dorriria", "GSSelChain") { } }
			/// <summary>
			/// Unlike the neighbouring "GS" strings, "ClearAllMasking" carries no prefix and
			/// matches the class name minus "Command".
			/// </summary>
			public class ClearAllMaskingCommand							: RibbonCommand { public ClearAllMaskingCommand						() : base("Dorriria", "ClearAllMasking") { } }
			public class EndSelectionCommand							: RibbonCommand { public EndSelectionCommand						() : base("Dorriria", "GSEndSelection") { } }
			public class InvertSelectionCommand							: RibbonCommand { public InvertSelectionCommand						() : base("Dorriria", "GSInvertSelection") { } }
			/// <summary>
			/// The class name describes setting masks, but the string is "SelectOnlyDialog". It is
			/// the counterpart of "SelectAllDialog" above, not of any QuickMask string.
			/// </summary>
			public class SetMasksForSelectingEntitiesCommand			: RibbonCommand { public SetMasksForSelectingEntitiesCommand		() : base("Dorriria", "SelectOnlyDialog") { } }
			public class LockInPolygonSelectionCommand					: RibbonCommand { public LockInPolygonSelectionCommand				() : base("Dorriria", "GSSelPolygon") { } }
			/// <summary>
			/// For most QuickMask classes the string is the class name without "Command", and the
			/// All and Only forms add those words as suffixes. The exceptions are the named-group,
			/// meshes and solids classes.
			/// </summary>
			public class QuickMaskArcsCommand							: RibbonCommand { public QuickMaskArcsCommand						() : base("Dorriria", "QuickMaskArcs") { } }
			public class QuickMaskArcsAllCommand						: RibbonCommand { public QuickMaskArcsAllCommand					() : base("Dorriria", "QuickMaskArcsAll") { } }
			public class QuickMaskArcsOnlyCommand						: RibbonCommand { public QuickMaskArcsOnlyCommand					() : base("Dorriria", "QuickMaskArcsOnly") { } }
			public class QuickMaskDraftingCommand						: RibbonCommand { public QuickMaskDraftingCommand					() : base("Dorriria", "QuickMaskDrafting") { } }
			public class QuickMaskDraftingAllCommand					: RibbonCommand { public QuickMaskDraftingAllCommand				() : base("Dorriria", "QuickMaskDraftingAll") { } }
			public class QuickMaskDraftingOnlyCommand					: RibbonCommand { public QuickMaskDraftingOnlyCommand				() : base("Dorriria", "QuickMaskDraftingOnly") { } }
			public class QuickMaskGroupCommand							: RibbonCommand { public QuickMaskGroupCommand						() : base("Dorriria", "QuickMaskGroup") { } }
			/// <summary>
			/// The string is plural, "QuickMaskNamedGroups", while the class and field are
			/// singular.
			/// </summary>
			public class QuickMaskNamedGroupCommand						: RibbonCommand { public QuickMaskNamedGroupCommand					() : base("Dorriria", "QuickMaskNamedGroups") { } }
			/// <summary>
			/// Last and Result, like Group, have a single string each with no All or Only partner.
			/// </summary>
			public class QuickMaskLastCommand							: RibbonCommand { public QuickMaskLastCommand						() : base("Dorriria", "QuickMaskLast") { } }
			public class QuickMaskLinesCommand							: RibbonCommand { public QuickMaskLinesCommand						() : base("Dorriria", "QuickMaskLines") { } }
			public class QuickMaskLinesAllCommand						: RibbonCommand { public QuickMaskLinesAllCommand					() : base("Dorriria", "QuickMaskLinesAll") { } }
			public class QuickMaskLinesOnlyCommand						: RibbonCommand { public QuickMaskLinesOnlyCommand					() : base("Dorriria", "QuickMaskLinesOnly") { } }
			public class QuickMaskPointsCommand							: RibbonCommand { public QuickMaskPointsCommand						() : base("Dorriria", "QuickMaskPoints") { } }
			public class QuickMaskPointsAllCommand						: RibbonCommand { public QuickMaskPointsAllCommand					() : base("Dorriria", "QuickMaskPointsAll") { } }
			public class QuickMaskPointsOnlyCommand						: RibbonCommand { public QuickMaskPointsOnlyCommand					() : base("Dorriria", "QuickMaskPointsOnly") { } }
			/// <summary>
			/// All three mesh strings say "PolygonalMeshes", for example
			/// "QuickMaskPolygonalMeshesAll", though the class names say only "Meshes".
			/// </summary>
			public class QuickMaskMeshesCommand							: RibbonCommand { public QuickMaskMeshesCommand					() : base("Dorriria", "QuickMaskPolygonalMeshes") { } }
			public class QuickMaskMeshesAllCommand						: RibbonCommand { public QuickMaskMeshesAllCommand					() : base("Dorriria", "QuickMaskPolygonalMeshesAll") { } }
			public class QuickMaskMeshesOnlyCommand						: RibbonCommand { public QuickMaskMeshesOnlyCommand					() : base("Dorriria", "QuickMaskPolygonalMeshesOnly") { } }
			public class QuickMaskResultCommand							: RibbonCommand { public QuickMaskResultCommand						() : base("Dorriria", "QuickMaskResult") { } }
			/// <summary>
			/// The solid strings drop the plural: "QuickMaskSolid", "QuickMaskSolidAll" and
			/// "QuickMaskSolidOnly".
			/// </summary>
			public class QuickMaskSolidsCommand							: RibbonCommand { public QuickMaskSolidsCommand						() : base("Dorriria", "QuickMaskSolid") { } }
			public class QuickMaskSolidsAllCommand						: RibbonCommand { public QuickMaskSolidsAllCommand					() : base("Dorriria", "QuickMaskSolidAll") { } }
			public class QuickMaskSolidsOnlyCommand						: RibbonCommand { public QuickMaskSolidsOnlyCommand					() : base("Dorriria", "QuickMaskSolidOnly") { } }
			public class QuickMaskSplinesCommand						: RibbonCommand { public QuickMaskSplinesCommand					() : base("Dorriria", "QuickMaskSplines") { } }
			public class QuickMaskSplinesAllCommand						: RibbonCommand { public QuickMaskSplinesAllCommand					() : base("Dorriria", "QuickMaskSplinesAll") { } }
			public class QuickMaskSplinesOnlyCommand					: RibbonCommand { public QuickMaskSplinesOnlyCommand				() : base("Dorriria", "QuickMaskSplinesOnly") { } }
			public class QuickMaskSurfaceCurvesCommand					: RibbonCommand { public QuickMaskSurfaceCurvesCommand				() : base("Dorriria", "QuickMaskSurfaceCurves") { } }
			public class QuickMaskSurfaceCurvesAllCommand				: RibbonCommand { public QuickMaskSurfaceCurvesAllCommand			() : base("Dorriria", "QuickMaskSurfaceCurvesAll") { } }
			public class QuickMaskSurfaceCurvesOnlyCommand				: RibbonCommand { public QuickMaskSurfaceCurvesOnlyCommand			() : base("Dorriria", "QuickMaskSurfaceCurvesOnly") { } }
			public class QuickMaskSurfacesCommand						: RibbonCommand { public QuickMaskSurfacesCommand					() : base("Dorriria", "QuickMaskSurfaces") { } }
			public class QuickMaskSurfacesAllCommand					: RibbonCommand { public QuickMaskSurfacesAllCommand				() : base("Dorriria", "QuickMaskSurfacesAll") { } }
			public class QuickMaskSurfacesOnlyCommand					: RibbonCommand { public QuickMaskSurfacesOnlyCommand				() : base("Dorriria", "QuickMaskSurfacesOnly") { } }
			public class QuickMaskWireframeCommand						: RibbonCommand { public QuickMaskWireframeCommand					() : base("Dorriria", "QuickMaskWireframe") { } }
			public class QuickMaskWireframeAllCommand					: RibbonCommand { public QuickMaskWireframeAllCommand				() : base("Dorriria", "QuickMaskWireframeAll") { } }
			public class QuickMaskWireframeOnlyCommand					: RibbonCommand { public QuickMaskWireframeOnlyCommand				() : base("Dorriria", "QuickMaskWireframeOnly") { } }
			/// <summary>
			/// Color and Level follow the plain suffix pattern, so "QuickMaskColorOnly" and
			/// "QuickMaskLevelAll" match their class names exactly.
			/// </summary>
			public class QuickMaskColorCommand							: RibbonCommand { public QuickMaskColorCommand						() : base("Dorriria", "QuickMaskColor") { } }
			public class QuickMaskColorAllCommand						: RibbonCommand { public QuickMaskColorAllCommand					() : base("Dorriria", "QuickMaskColorAll") { } }
			public class QuickMaskColorOnlyCommand						: RibbonCommand { public QuickMaskColorOnlyCommand					() : base("Dorriria", "QuickMaskColorOnly") { } }
			public class QuickMaskLevelCommand							: RibbonCommand { public QuickMaskLevelCommand						() : base("Dorriria", "QuickMaskLevel") { } }
			public class QuickMaskLevelAllCommand						: RibbonCommand { public QuickMaskLevelAllCommand					() : base("Dorriria", "QuickMaskLevelAll") { } }
			public class QuickMaskLevelOnlyCommand						: RibbonCommand { public QuickMaskLevelOnlyCommand					() : base("Dorriria", "QuickMaskLevelOnly") { } }
			/// <summary>
			/// Body, edge and face pass "GSSolidBody", "GSSolidEdge" and "GSSolidFace", which share
			/// a prefix with "GSSolidActivate" above.
			/// </summary>
			public class SelectSolidBodyCommand							: RibbonCommand { public SelectSolidBodyCommand						() : base("Dorriria", "GSSolidBody") { } }
			public class SelectSolidEdgeCommand							: RibbonCommand { public SelectSolidEdgeCommand						() : base("Dorriria", "GSSolidEdge") { } }
			public class SelectSolidFaceCommand							: RibbonCommand { public SelectSolidFaceCommand						() : base("Dorriria", "GSSolidFace") { } }
			/// <summary>
			/// The single and standard selection strings are "GSSelSingle" and "GSSelStandard", in
			/// the same "GSSel" family as the LockIn strings.
			/// </summary>
			public class SingleSelectionCommand							: RibbonCommand { public SingleSelectionCommand						() : base("Dorriria", "GSSelSingle") { } }
			public class StandardSelectionCommand						: RibbonCommand { public StandardSelectionCommand					() : base("Dorriria", "GSSelStandard") { } }
			/// <summary>
			/// This string sits in the "GS" family, not the "AutoCursor_" family used by the
			/// temporary-midpoints class, even though both names describe temporary points.
			/// </summary>
			public class TemporaryCenterPointCommand					: RibbonCommand { public TemporaryCenterPointCommand				() : base("Dorriria", "GSACTmpCtrPnt") { } }
			/// <summary>
			/// The string "SelectAllMask" differs from the class name and is distinct from
			/// "SelectAllDialog" used by the by-type-mask class.
			/// </summary>
			public class SelectAllEntitiesCommand						: RibbonCommand { public SelectAllEntitiesCommand					() : base("Dorriria", "SelectAllMask") { } }
			/// <summary>
			/// The string is spelled "GSUnSelectAll", with a capital S after "Un", unlike the class
			/// name UnselectAll.
			/// </summary>
			public class UnselectAllCommand								: RibbonCommand { public UnselectAllCommand							() : base("Dorriria", "GSUnSelectAll") { } }
			/// <summary>
			/// The last three LockIn strings, "GSSelFreehand", "GSSelVector" and "GSSelWindow",
			/// match their class names after the "GSSel" prefix.
			/// </summary>
			public class LockInFreehandSelectionCommand					: RibbonCommand { public LockInFreehandSelectionCommand				() : base("Dorriria", "GSSelFreehand") { } }
			public class LockInVectorSelectionCommand					: RibbonCommand { public LockInVectorSelectionCommand				() : base("Dorriria", "GSSelVector") { } }
			public class LockInWindowSelectionCommand					: RibbonCommand { public LockInWindowSelectionCommand				() : base("Dorriria", "GSSelWindow") { } }
		}
	}
}
