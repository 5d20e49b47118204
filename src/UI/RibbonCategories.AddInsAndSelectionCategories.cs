
/*
 * Declares ribbon command types and accessors in two groups nested in RibbonCategories. Under
 * AddInsCategory, each nested class derives from RibbonCommand and only passes a fixed pair of
 * strings to the base constructor, so that pair is the sole thing that sets one command class
 * apart from another. What the pair means is settled inside RibbonCommand, not here. Under
 * SelectionCategory, read-only properties hand out command objects held in m_-prefixed fields, so
 * callers reach each selection command through a category instance rather than by constructing it.
 * Nothing here does more than construct a base or read a field, so no call order is imposed by
 * this code.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        // add ins

        public partial class AddInsCategory
        {
            /// <summary>
            /// Unlike every other add-in class here, its first argument is "Dorriria" and its
            /// second is "CreateBoundaryStart" rather than "m_main" or "Run". The constructor takes
            /// no parameters, so every instance hands the same pair ("Dorriria",
            /// "CreateBoundaryStart") to RibbonCommand.
            /// </summary>
            public class CreateBoundaryCommand : RibbonCommand
            {
                /// <summary>
                /// The body is empty, so whatever an instance holds comes from the RibbonCommand
                /// part built by this base call.
                /// </summary>
                public CreateBoundaryCommand() : base("Dorriria", "CreateBoundaryStart")
                {
                }
            }

            /// <summary>
            /// Arc3DCommand is the first of the sixteen classes in this group that pass "m_main" as
            /// the second argument. Those sixteen differ only in their first string, so two classes
            /// given the same first string would hand identical arguments to RibbonCommand.
            /// </summary>
            public class Arc3DCommand : RibbonCommand
            {
                /// <summary>
                /// The first string is passed exactly as written. This class adds no prefix, suffix
                /// or path to it.
                /// </summary>
                public Arc3DCommand() : base("Arc3D", "m_main")
                {
                }
            }

            /// <summary>
            /// The class name is written Multiedit, with a lower-case e, but the argument is
            /// "ArcMultiEdit". Only the string reaches the base constructor, so renaming the class
            /// leaves the arguments unchanged.
            /// </summary>
            public class ArcMultieditCommand : RibbonCommand
            {
                public ArcMultieditCommand() : base("ArcMultiEdit", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("BlankDuplicates", "m_main"). As with the other classes here, the empty body
            /// means the instance holds nothing beyond what the base call sets up.
            /// </summary>
            public class BlankDuplicatesCommand : RibbonCommand
            {
                public BlankDuplicatesCommand() : base("BlankDuplicates", "m_main")
                {
                }
            }

            /// <summary>
            /// Follows the same shape as the other "m_main" commands. A new command of this kind is
            /// added by copying one of these classes and changing only the class name and the first
            /// string.
            /// </summary>
            public class BreakCirclesCommand : RibbonCommand
            {
                public BreakCirclesCommand() : base("BreakCircles", "m_main")
                {
                }
            }

            /// <summary>
            /// The first argument "ConsToSpline" matches the class name minus its Command suffix.
            /// That match is not required by anything in this code.
            /// </summary>
            public class ConsToSplineCommand : RibbonCommand
            {
                public ConsToSplineCommand() : base("ConsToSpline", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("CoonsSurf", "m_main") with no other members, so the class exists only to
            /// fix that pair.
            /// </summary>
            public class CoonsSurfCommand : RibbonCommand
            {
                public CoonsSurfCommand() : base("CoonsSurf", "m_main")
                {
                }
            }

            /// <summary>
            /// The class name carries an MC prefix that the string lacks. The base receives
            /// "Digitize" as its first argument, not "MCDigitize", so searching the code for the
            /// class name will not find the string.
            /// </summary>
            public class MCDigitizeCommand : RibbonCommand
            {
                public MCDigitizeCommand() : base("Digitize", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("DXFRescuer", "m_main"). The casing of the string is kept exactly as
            /// written.
            /// </summary>
            public class DXFRescuerCommand : RibbonCommand
            {
                public DXFRescuerCommand() : base("DXFRescuer", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("FindOverlap", "m_main"). Only the first string differs from its neighbours.
            /// </summary>
            public class FindOverlapCommand : RibbonCommand
            {
                public FindOverlapCommand() : base("FindOverlap", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("FlattenSurf", "m_main").
            /// </summary>
            public class FlattenSurfCommand : RibbonCommand
            {
                public FlattenSurfCommand() : base("FlattenSurf", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("FPlot", "m_main"). The string keeps the same capitalised prefix as the
            /// class name.
            /// </summary>
            public class FPlotCommand : RibbonCommand
            {
                public FPlotCommand() : base("FPlot", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("Gear", "m_main").
            /// </summary>
            public class GearCommand : RibbonCommand
            {
                public GearCommand() : base("Gear", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("Map", "m_main"). Because the string is this short, a search on it also
            /// turns up unrelated matches, so search on the class name when tracing uses.
            /// </summary>
            public class MapCommand : RibbonCommand
            {
                public MapCommand() : base("Map", "m_main")
                {
                }
            }

            /// <summary>
            /// Passes ("Rev2Rev", "m_main"). The digit is part of the string as written.
            /// </summary>
            public class Rev2RevCommand : RibbonCommand
            {
                public Rev2RevCommand() : base("Rev2Rev", "m_main")
                {
                }
            }

            /// <summary>
            /// The first argument "MWtxtchain" does not follow the class name TextChainCommand. It
            /// is the string, not the class name, that the base receives, so the two must not be
            /// assumed to match.
            /// </summary>
            public class TextChainCommand : RibbonCommand
            {
                public TextChainCommand() : base("MWtxtchain", "m_main")
                {
                }
            }

            /// <summary>
            /// This is the only class in the group whose second argument is "Run" instead of
            /// "m_main". Its first argument is "CD_Compare", which is not derived from the class
            /// name.
            /// </summary>
            public class ControlDefinitionCompareUtilityCommand : RibbonCommand
            {
                public ControlDefinitionCompareUtilityCommand() : base("CD_Compare", "Run")
                {
                }
            }

            /// <summary>
            /// A C# identifier cannot begin with a digit, so the class name spells out ThreeD. The
            /// argument handed to the base still begins with "3D", so the string and the class name
            /// differ in their first characters.
            /// </summary>
            public class ThreeDAnnotationFinderCommand : RibbonCommand
            {
                public ThreeDAnnotationFinderCommand() : base("3DAnnotationFinder", "m_main")
                {
                }
            }
        }

        public partial class SelectionCategory
        {
            /// <summary>
            /// Each property in this group follows one pattern. The getter copies the matching m_
            /// field into a local b and returns it, which behaves exactly like returning the field
            /// directly. There is no setter, so code outside the class cannot replace the object. A
            /// caller gets whatever the field holds at the moment of the read, and nothing in these
            /// getters creates or checks it.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorAlongCommand AutocursorAlong {
                get {
                    // The local adds no behaviour. When editing, keep the property name, its type
                    // and its field name in step, because each getter is tied to its field by hand
                    // and a copied getter left pointing at the wrong field would still compile if
                    // the types matched.
                    RibbonCategories.SelectionCategory.AutocursorAlongCommand b = this.m_AutocursorAlong;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorArcCenter has a lock counterpart, AutocursorLockArcCenter, which is backed
            /// by its own separate field. Changing this getter does not affect that one.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorArcCenterCommand AutocursorArcCenter {
                get {
                    RibbonCategories.SelectionCategory.AutocursorArcCenterCommand b = this.m_AutocursorArcCenter;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorSettings is one of eight autocursor properties with no Lock variant here.
            /// The other seven are Along, Nearest, Origin, Perpendicular, Relative, Tangent and
            /// TemporaryMidpoints.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorSettingsCommand AutocursorSettings {
                get {
                    RibbonCategories.SelectionCategory.AutocursorSettingsCommand b = this.m_AutocursorSettings;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorEndpoint is paired with AutocursorLockEndpoint further down, and each
            /// reads a different field.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorEndpointCommand AutocursorEndpoint {
                get {
                    RibbonCategories.SelectionCategory.AutocursorEndpointCommand b = this.m_AutocursorEndpoint;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorFaceCenter is paired with AutocursorLockFaceCenter.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorFaceCenterCommand AutocursorFaceCenter {
                get {
                    RibbonCategories.SelectionCategory.AutocursorFaceCenterCommand b = this.m_AutocursorFaceCenter;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorIntersection is paired with AutocursorLockIntersection.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorIntersectionCommand AutocursorIntersection {
                get {
                    RibbonCategories.SelectionCategory.AutocursorIntersectionCommand b = this.m_AutocursorIntersection;
                    return b;
                }
            }

            /// <summary>
            /// The lock properties start here. Lock variants exist for ArcCenter, Endpoint,
            /// FaceCenter, Intersection, Midpoint, Midpoint2Points, Point and Quadrant, eight in
            /// all, each with its own nested type and field.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorLockArcCenterCommand AutocursorLockArcCenter {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockArcCenterCommand b = this.m_AutocursorLockArcCenter;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.AutocursorLockEndpointCommand AutocursorLockEndpoint {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockEndpointCommand b = this.m_AutocursorLockEndpoint;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.AutocursorLockFaceCenterCommand AutocursorLockFaceCenter {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockFaceCenterCommand b = this.m_AutocursorLockFaceCenter;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.AutocursorLockIntersectionCommand AutocursorLockIntersection {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockIntersectionCommand b = this.m_AutocursorLockIntersection;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorLockMidpoint and AutocursorLockMidpoint2Points are different properties
            /// with different nested types. Because of that, swapping one for the other in a caller
            /// fails at compile time instead of silently picking the wrong object.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorLockMidpointCommand AutocursorLockMidpoint {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockMidpointCommand b = this.m_AutocursorLockMidpoint;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorMidpoint sits among the lock entries rather than next to its lock partner.
            /// The order of properties has no effect, since every getter is independent of the
            /// others.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorMidpointCommand AutocursorMidpoint {
                get {
                    RibbonCategories.SelectionCategory.AutocursorMidpointCommand b = this.m_AutocursorMidpoint;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorLockMidpoint2Points is the lock counterpart of AutocursorMidpoint2Points
            /// below it.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorLockMidpoint2PointsCommand AutocursorLockMidpoint2Points {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockMidpoint2PointsCommand b = this.m_AutocursorLockMidpoint2Points;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorLockPoint is the lock counterpart of AutocursorPoint.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorLockPointCommand AutocursorLockPoint {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockPointCommand b = this.m_AutocursorLockPoint;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorLockQuadrant is the lock counterpart of AutocursorQuadrant.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorLockQuadrantCommand AutocursorLockQuadrant {
                get {
                    RibbonCategories.SelectionCategory.AutocursorLockQuadrantCommand b = this.m_AutocursorLockQuadrant;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorMidpoint2Points pairs with AutocursorLockMidpoint2Points above it.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorMidpoint2PointsCommand AutocursorMidpoint2Points {
                get {
                    RibbonCategories.SelectionCategory.AutocursorMidpoint2PointsCommand b = this.m_AutocursorMidpoint2Points;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorNearest has no lock counterpart.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorNearestCommand AutocursorNearest {
                get {
                    RibbonCategories.SelectionCategory.AutocursorNearestCommand b = this.m_AutocursorNearest;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorOrigin has no lock counterpart.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorOriginCommand AutocursorOrigin {
                get {
                    RibbonCategories.SelectionCategory.AutocursorOriginCommand b = this.m_AutocursorOrigin;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorPerpendicular has no lock counterpart.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorPerpendicularCommand AutocursorPerpendicular {
                get {
                    RibbonCategories.SelectionCategory.AutocursorPerpendicularCommand b = this.m_AutocursorPerpendicular;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorPoint pairs with AutocursorLockPoint.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorPointCommand AutocursorPoint {
                get {
                    RibbonCategories.SelectionCategory.AutocursorPointCommand b = this.m_AutocursorPoint;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorQuadrant pairs with AutocursorLockQuadrant.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorQuadrantCommand AutocursorQuadrant {
                get {
                    RibbonCategories.SelectionCategory.AutocursorQuadrantCommand b = this.m_AutocursorQuadrant;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorRelative has no lock counterpart.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorRelativeCommand AutocursorRelative {
                get {
                    RibbonCategories.SelectionCategory.AutocursorRelativeCommand b = this.m_AutocursorRelative;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorTangent has no lock counterpart.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorTangentCommand AutocursorTangent {
                get {
                    RibbonCategories.SelectionCategory.AutocursorTangentCommand b = this.m_AutocursorTangent;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorTemporaryMidpoints is the last autocursor property. It is distinct from
            /// both AutocursorMidpoint and AutocursorMidpoint2Points, with a type of its own.
            /// </summary>
            public RibbonCategories.SelectionCategory.AutocursorTemporaryMidpointsCommand AutocursorTemporaryMidpoints {
                get {
                    RibbonCategories.SelectionCategory.AutocursorTemporaryMidpointsCommand b = this.m_AutocursorTemporaryMidpoints;
                    return b;
                }
            }

            /// <summary>
            /// The properties from here on no longer carry the Autocursor prefix, but they keep the
            /// same field-backed, getter-only shape.
            /// </summary>
            public RibbonCategories.SelectionCategory.ActivateSolidSelectionCommand ActivateSolidSelection {
                get {
                    RibbonCategories.SelectionCategory.ActivateSolidSelectionCommand b = this.m_ActivateSolidSelection;
                    return b;
                }
            }

            /// <summary>
            /// SelectAllEntitiesByTypeMask is a separate property from SelectAllEntities further
            /// down. Each has its own type and field, so one cannot stand in for the other.
            /// </summary>
            public RibbonCategories.SelectionCategory.SelectAllEntitiesByTypeMaskCommand SelectAllEntitiesByTypeMask {
                get {
                    RibbonCategories.SelectionCategory.SelectAllEntitiesByTypeMaskCommand b = this.m_SelectAllEntitiesByTypeMask;
                    return b;
                }
            }

            /// <summary>
            /// AutocursorLockInAreaSelection opens the LockIn family: Area, Chain, Polygon,
            /// Freehand, Vector and Window, six properties spread through the list rather than kept
            /// together.
            /// </summary>
            public RibbonCategories.SelectionCategory.LockInAreaSelectionCommand LockInAreaSelection {
                get {
                    RibbonCategories.SelectionCategory.LockInAreaSelectionCommand b = this.m_LockInAreaSelection;
                    return b;
                }
            }

            /// <summary>
            /// LockInChainSelection is the second of the six LockIn properties.
            /// </summary>
            public RibbonCategories.SelectionCategory.LockInChainSelectionCommand LockInChainSelection {
                get {
                    RibbonCategories.SelectionCategory.LockInChainSelectionCommand b = this.m_LockInChainSelection;
                    return b;
                }
            }

            /// <summary>
            /// ClearAllMasking reads its own field and shares nothing with the QuickMask properties
            /// below.
            /// </summary>
            public RibbonCategories.SelectionCategory.ClearAllMaskingCommand ClearAllMasking {
                get {
                    RibbonCategories.SelectionCategory.ClearAllMaskingCommand b = this.m_ClearAllMasking;
                    return b;
                }
            }

            /// <summary>
            /// EndSelection returns the object held in m_EndSelection.
            /// </summary>
            public RibbonCategories.SelectionCategory.EndSelectionCommand EndSelection {
                get {
                    RibbonCategories.SelectionCategory.EndSelectionCommand b = this.m_EndSelection;
                    return b;
                }
            }

            /// <summary>
            /// InvertSelection returns the object held in m_InvertSelection.
            /// </summary>
            public RibbonCategories.SelectionCategory.InvertSelectionCommand InvertSelection {
                get {
                    RibbonCategories.SelectionCategory.InvertSelectionCommand b = this.m_InvertSelection;
                    return b;
                }
            }

            /// <summary>
            /// SetMasksForSelectingEntities returns the object held in
            /// m_SetMasksForSelectingEntities.
            /// </summary>
            public RibbonCategories.SelectionCategory.SetMasksForSelectingEntitiesCommand SetMasksForSelectingEntities {
                get {
                    RibbonCategories.SelectionCategory.SetMasksForSelectingEntitiesCommand b = this.m_SetMasksForSelectingEntities;
                    return b;
                }
            }

            /// <summary>
            /// LockInPolygonSelection is the third LockIn property.
            /// </summary>
            public RibbonCategories.SelectionCategory.LockInPolygonSelectionCommand LockInPolygonSelection {
                get {
                    RibbonCategories.SelectionCategory.LockInPolygonSelectionCommand b = this.m_LockInPolygonSelection;
                    return b;
                }
            }

            /// <summary>
            /// The QuickMask properties mostly come in triples of a base name, an All form and an
            /// Only form. Twelve kinds follow this pattern: Arcs, Drafting, Lines, Points, Meshes,
            /// Solids, Splines, SurfaceCurves, Surfaces, Wireframe, Color and Level.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskArcsCommand QuickMaskArcs {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskArcsCommand b = this.m_QuickMaskArcs;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskArcsAll is the All member of the Arcs triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskArcsAllCommand QuickMaskArcsAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskArcsAllCommand b = this.m_QuickMaskArcsAll;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskArcsOnly is the Only member of the Arcs triple. A new QuickMask kind
            /// follows the same three-property layout.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskArcsOnlyCommand QuickMaskArcsOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskArcsOnlyCommand b = this.m_QuickMaskArcsOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskDrafting is the base member of the Drafting triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskDraftingCommand QuickMaskDrafting {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskDraftingCommand b = this.m_QuickMaskDrafting;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskDraftingAllCommand QuickMaskDraftingAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskDraftingAllCommand b = this.m_QuickMaskDraftingAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskDraftingOnlyCommand QuickMaskDraftingOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskDraftingOnlyCommand b = this.m_QuickMaskDraftingOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskGroup stands alone with no All or Only forms. The same is true of
            /// QuickMaskNamedGroup, QuickMaskLast and QuickMaskResult.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskGroupCommand QuickMaskGroup {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskGroupCommand b = this.m_QuickMaskGroup;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskNamedGroup is separate from QuickMaskGroup, with its own type and field.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskNamedGroupCommand QuickMaskNamedGroup {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskNamedGroupCommand b = this.m_QuickMaskNamedGroup;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskLast is a single entry with no triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskLastCommand QuickMaskLast {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLastCommand b = this.m_QuickMaskLast;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskLines is the base member of the Lines triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskLinesCommand QuickMaskLines {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLinesCommand b = this.m_QuickMaskLines;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskLinesAllCommand QuickMaskLinesAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLinesAllCommand b = this.m_QuickMaskLinesAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskLinesOnlyCommand QuickMaskLinesOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLinesOnlyCommand b = this.m_QuickMaskLinesOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskPoints is the base member of the Points triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskPointsCommand QuickMaskPoints {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskPointsCommand b = this.m_QuickMaskPoints;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskPointsAllCommand QuickMaskPointsAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskPointsAllCommand b = this.m_QuickMaskPointsAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskPointsOnlyCommand QuickMaskPointsOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskPointsOnlyCommand b = this.m_QuickMaskPointsOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskMeshes is the base member of the Meshes triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskMeshesCommand QuickMaskMeshes {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskMeshesCommand b = this.m_QuickMaskMeshes;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskMeshesAllCommand QuickMaskMeshesAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskMeshesAllCommand b = this.m_QuickMaskMeshesAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskMeshesOnlyCommand QuickMaskMeshesOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskMeshesOnlyCommand b = this.m_QuickMaskMeshesOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskResult is the last of the four QuickMask entries that have no triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskResultCommand QuickMaskResult {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskResultCommand b = this.m_QuickMaskResult;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskSolids is the base member of the Solids triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskSolidsCommand QuickMaskSolids {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSolidsCommand b = this.m_QuickMaskSolids;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSolidsAllCommand QuickMaskSolidsAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSolidsAllCommand b = this.m_QuickMaskSolidsAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSolidsOnlyCommand QuickMaskSolidsOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSolidsOnlyCommand b = this.m_QuickMaskSolidsOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskSplines is the base member of the Splines triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskSplinesCommand QuickMaskSplines {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSplinesCommand b = this.m_QuickMaskSplines;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSplinesAllCommand QuickMaskSplinesAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSplinesAllCommand b = this.m_QuickMaskSplinesAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSplinesOnlyCommand QuickMaskSplinesOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSplinesOnlyCommand b = this.m_QuickMaskSplinesOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskSurfaceCurves is not the same property as QuickMaskSurfaces below it. Their
            /// names share a prefix, so check the full name when wiring a caller.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskSurfaceCurvesCommand QuickMaskSurfaceCurves {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSurfaceCurvesCommand b = this.m_QuickMaskSurfaceCurves;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSurfaceCurvesAllCommand QuickMaskSurfaceCurvesAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSurfaceCurvesAllCommand b = this.m_QuickMaskSurfaceCurvesAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSurfaceCurvesOnlyCommand QuickMaskSurfaceCurvesOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSurfaceCurvesOnlyCommand b = this.m_QuickMaskSurfaceCurvesOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskSurfaces is the base member of the Surfaces triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskSurfacesCommand QuickMaskSurfaces {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSurfacesCommand b = this.m_QuickMaskSurfaces;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSurfacesAllCommand QuickMaskSurfacesAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSurfacesAllCommand b = this.m_QuickMaskSurfacesAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskSurfacesOnlyCommand QuickMaskSurfacesOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskSurfacesOnlyCommand b = this.m_QuickMaskSurfacesOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskWireframe is the base member of the Wireframe triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskWireframeCommand QuickMaskWireframe {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskWireframeCommand b = this.m_QuickMaskWireframe;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskWireframeAllCommand QuickMaskWireframeAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskWireframeAllCommand b = this.m_QuickMaskWireframeAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskWireframeOnlyCommand QuickMaskWireframeOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskWireframeOnlyCommand b = this.m_QuickMaskWireframeOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskColor is the base member of the Color triple.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskColorCommand QuickMaskColor {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskColorCommand b = this.m_QuickMaskColor;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskColorAllCommand QuickMaskColorAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskColorAllCommand b = this.m_QuickMaskColorAll;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskColorOnlyCommand QuickMaskColorOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskColorOnlyCommand b = this.m_QuickMaskColorOnly;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskLevel opens the last of the twelve QuickMask triples.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskLevelCommand QuickMaskLevel {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLevelCommand b = this.m_QuickMaskLevel;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.QuickMaskLevelAllCommand QuickMaskLevelAll {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLevelAllCommand b = this.m_QuickMaskLevelAll;
                    return b;
                }
            }

            /// <summary>
            /// QuickMaskLevelOnly ends the QuickMask properties.
            /// </summary>
            public RibbonCategories.SelectionCategory.QuickMaskLevelOnlyCommand QuickMaskLevelOnly {
                get {
                    RibbonCategories.SelectionCategory.QuickMaskLevelOnlyCommand b = this.m_QuickMaskLevelOnly;
                    return b;
                }
            }

            /// <summary>
            /// SelectSolidBody starts a group of three with SelectSolidEdge and SelectSolidFace.
            /// Each is backed by its own field.
            /// </summary>
            public RibbonCategories.SelectionCategory.SelectSolidBodyCommand SelectSolidBody {
                get {
                    RibbonCategories.SelectionCategory.SelectSolidBodyCommand b = this.m_SelectSolidBody;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.SelectSolidEdgeCommand SelectSolidEdge {
                get {
                    RibbonCategories.SelectionCategory.SelectSolidEdgeCommand b = this.m_SelectSolidEdge;
                    return b;
                }
            }

            /// <summary>
            /// SelectSolidFace is the last of the body, edge and face group.
            /// </summary>
            public RibbonCategories.SelectionCategory.SelectSolidFaceCommand SelectSolidFace {
                get {
                    RibbonCategories.SelectionCategory.SelectSolidFaceCommand b = this.m_SelectSolidFace;
                    return b;
                }
            }

            /// <summary>
            /// SingleSelection and StandardSelection are separate properties and share no field.
            /// </summary>
            public RibbonCategories.SelectionCategory.SingleSelectionCommand SingleSelection {
                get {
                    RibbonCategories.SelectionCategory.SingleSelectionCommand b = this.m_SingleSelection;
                    return b;
                }
            }

            public RibbonCategories.SelectionCategory.StandardSelectionCommand StandardSelection {
                get {
                    RibbonCategories.SelectionCategory.StandardSelectionCommand b = this.m_StandardSelection;
                    return b;
                }
            }

            /// <summary>
            /// TemporaryCenterPoint does not carry the Autocursor prefix even though it sits
            /// alongside point-related names. It is reached only through this property name.
            /// </summary>
            public RibbonCategories.SelectionCategory.TemporaryCenterPointCommand TemporaryCenterPoint {
                get {
                    RibbonCategories.SelectionCategory.TemporaryCenterPointCommand b = this.m_TemporaryCenterPoint;
                    return b;
                }
            }

            /// <summary>
            /// SelectAllEntities reads m_SelectAllEntities, not the field behind
            /// SelectAllEntitiesByTypeMask.
            /// </summary>
            public RibbonCategories.SelectionCategory.SelectAllEntitiesCommand SelectAllEntities {
                get {
                    RibbonCategories.SelectionCategory.SelectAllEntitiesCommand b = this.m_SelectAllEntities;
                    return b;
                }
            }

            /// <summary>
            /// UnselectAll returns the object held in m_UnselectAll.
            /// </summary>
            public RibbonCategories.SelectionCategory.UnselectAllCommand UnselectAll {
                get {
                    RibbonCategories.SelectionCategory.UnselectAllCommand b = this.m_UnselectAll;
                    return b;
                }
            }

            /// <summary>
            /// LockInFreehandSelection is the fourth LockIn property.
            /// </summary>
            public RibbonCategories.SelectionCategory.LockInFreehandSelectionCommand LockInFreehandSelection {
                get {
                    RibbonCategories.SelectionCategory.LockInFreehandSelectionCommand b = this.m_LockInFreehandSelection;
                    return b;
                }
            }

            /// <summary>
            /// LockInVectorSelection is the fifth LockIn property.
            /// </summary>
            public RibbonCategories.SelectionCategory.LockInVectorSelectionCommand LockInVectorSelection {
                get {
                    RibbonCategories.SelectionCategory.LockInVectorSelectionCommand b = this.m_LockInVectorSelection;
                    return b;
                }
            }

            /// <summary>
            /// LockInWindowSelection is the sixth and last LockIn property, and the final accessor
            /// in this category.
            /// </summary>
            public RibbonCategories.SelectionCategory.LockInWindowSelectionCommand LockInWindowSelection {
                get {
                    RibbonCategories.SelectionCategory.LockInWindowSelectionCommand b = this.m_LockInWindowSelection;
                    return b;
                }
            }
        }

    }
}
