/*
 * Builds an object tree that mirrors a ribbon: tab classes hold group objects, and each group
 * class holds one ready-made instance of each of its nested command classes, created by field
 * initializers when the group is constructed. Every command class derives from RibbonCommand and
 * contains only a parameterless constructor that forwards two fixed strings to the base, so the
 * second string is the only thing that tells one command from another. Read-only properties return
 * the field instance rather than building a new one, so callers that reach a command through the
 * same tab and group get the same object each time. Creating a DraftingTab therefore builds its
 * groups and, through them, all of their commands, in field declaration order.
 */
using Dorriria.UI;
using Dorriria.IO.Types;
using Dorriria.Support;


namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        // --- << MESH >> ---
        public partial class MeshTab
        {
            /// <summary>
            /// Holds two mesh-creation commands. CreateGroup is not partial, so its private fields
            /// can be assigned only inside this class body, and the only assignments are the
            /// initializers below. Because new never yields null, both properties return a non-null
            /// command from the moment the group exists.
            /// </summary>
            public class CreateGroup
            {
                /// <summary>
                /// Field initializers run in declaration order before any constructor body, so
                /// MeshesFromEntities is built before OffsetMesh. The property below only reads
                /// this field, so it returns this one instance for the lifetime of the group.
                /// </summary>
                MeshesFromEntitiesCommand m_MeshesFromEntities = new RibbonCategories.MeshTab.CreateGroup.MeshesFromEntitiesCommand();
                /// <summary>
                /// The fully qualified type name is the same type as the short OffsetMeshCommand in
                /// scope here. The field type and the initializer must name the same nested class,
                /// or the assignment does not compile.
                /// </summary>
                OffsetMeshCommand m_OffsetMesh = new RibbonCategories.MeshTab.CreateGroup.OffsetMeshCommand();
                ///<summary>Returns a reference to a MeshesFromEntities command</summary>
                public RibbonCategories.MeshTab.CreateGroup.MeshesFromEntitiesCommand MeshesFromEntities { get { return m_MeshesFromEntities; } }
                ///<summary>Returns a reference to a OffsetMesh command</summary>
                public RibbonCategories.MeshTab.CreateGroup.OffsetMeshCommand OffsetMesh { get { return m_OffsetMesh; } }

                /// <summary>
                /// Every command in this file passes "Dorriria" as the first base argument and a
                /// command string as the second. A new entry should follow the same pattern: a
                /// nested class with a parameterless constructor, a field, and a read-only
                /// property.
                /// </summary>
                public class MeshesFromEntitiesCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is MeshFromEntities, with a singular Mesh, while the class and
                    /// property say Meshes. A text search built from the class name will not find
                    /// this string.
                    /// </summary>
                    public MeshesFromEntitiesCommand() : base("Dorriria", "MeshFromEntities")
                    { }
                }

                public class OffsetMeshCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is MeshOffset, which puts the two words in the reverse order of
                    /// the class name OffsetMesh.
                    /// </summary>
                    public OffsetMeshCommand() : base("Dorriria", "MeshOffset")
                    { }
                }

            }

            /// <summary>
            /// Mesh-editing group with ten commands. It is a separate type from
            /// DraftingTab.ModifyGroup despite the shared simple name, so code that sees both tabs
            /// must qualify which ModifyGroup it means.
            /// </summary>
            public class ModifyGroup
            {
                /// <summary>
                /// These fields are declared in a different order from the alphabetical properties
                /// below. Construction follows this field order and is unaffected by the property
                /// order, so reordering the properties changes nothing at run time.
                /// </summary>
                SmoothFreeEdgesCommand m_SmoothFreeEdges = new RibbonCategories.MeshTab.ModifyGroup.SmoothFreeEdgesCommand();
                FillHolesCommand m_FillHoles = new RibbonCategories.MeshTab.ModifyGroup.FillHolesCommand();
                SmoothAreaCommand m_SmoothArea = new RibbonCategories.MeshTab.ModifyGroup.SmoothAreaCommand();
                RefineCommand m_Refine = new RibbonCategories.MeshTab.ModifyGroup.RefineCommand();
                DecimationCommand m_Decimation = new RibbonCategories.MeshTab.ModifyGroup.DecimationCommand();
                ExplodeMeshCommand m_ExplodeMesh = new RibbonCategories.MeshTab.ModifyGroup.ExplodeMeshCommand();
                ModifyMeshFacetsCommand m_ModifyMeshFacets = new RibbonCategories.MeshTab.ModifyGroup.ModifyMeshFacetsCommand();
                TrimToPlaneCommand m_TrimToPlane = new RibbonCategories.MeshTab.ModifyGroup.TrimToPlaneCommand();
                TrimToSurfaceSheetCommand m_TrimToSurfaceSheet = new RibbonCategories.MeshTab.ModifyGroup.TrimToSurfaceSheetCommand();
                TrimToChainCommand m_TrimToChain = new RibbonCategories.MeshTab.ModifyGroup.TrimToChainCommand();

                ///<summary>Returns a reference to a Decimation command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.DecimationCommand Decimation { get { return m_Decimation; } }
                ///<summary>Returns a reference to a ExplodeMesh command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.ExplodeMeshCommand ExplodeMesh { get { return m_ExplodeMesh; } }
                ///<summary>Returns a reference to a FillHoles command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.FillHolesCommand FillHoles { get { return m_FillHoles; } }
                ///<summary>Returns a reference to a ModifyMeshFacets command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.ModifyMeshFacetsCommand ModifyMeshFacets { get { return m_ModifyMeshFacets; } }
                ///<summary>Returns a reference to a Refine command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.RefineCommand Refine { get { return m_Refine; } }
                ///<summary>Returns a reference to a SmoothArea command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.SmoothAreaCommand SmoothArea { get { return m_SmoothArea; } }
                ///<summary>Returns a reference to a SmoothFreeEdges command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.SmoothFreeEdgesCommand SmoothFreeEdges { get { return m_SmoothFreeEdges; } }
                ///<summary>Returns a reference to a TrimToChain command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.TrimToChainCommand TrimToChain { get { return m_TrimToChain; } }
                ///<summary>Returns a reference to a TrimToPlane command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.TrimToPlaneCommand TrimToPlane { get { return m_TrimToPlane; } }
                ///<summary>Returns a reference to a TrimToSurfaceSheet command</summary>
                public RibbonCategories.MeshTab.ModifyGroup.TrimToSurfaceSheetCommand TrimToSurfaceSheet { get { return m_TrimToSurfaceSheet; } }

                /// <summary>
                /// Most strings in this group are the Mesh prefix followed by the class name
                /// without Command, for example FillHoles becomes MeshFillHoles. SmoothFreeEdges,
                /// ModifyMeshFacets, TrimToSurfaceSheet and TrimToChain break that rule, so do not
                /// derive strings from class names mechanically here.
                /// </summary>
                public class SmoothFreeEdgesCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string says HoleEdges where the class says FreeEdges, so the class name
                    /// and the string share only the Smooth part. Keep the string unchanged if the
                    /// class is renamed.
                    /// </summary>
                    public SmoothFreeEdgesCommand() : base("Dorriria", "MeshSmoothHoleEdges")
                    { }
                }

                public class FillHolesCommand : RibbonCommand
                {
                    /// <summary>
                    /// Follows the prefix rule exactly: Mesh plus FillHoles gives MeshFillHoles.
                    /// </summary>
                    public FillHolesCommand() : base("Dorriria", "MeshFillHoles")
                    { }
                }

                public class SmoothAreaCommand : RibbonCommand
                {
                    /// <summary>
                    /// Mesh plus SmoothArea gives MeshSmoothArea, matching the class name directly.
                    /// </summary>
                    public SmoothAreaCommand() : base("Dorriria", "MeshSmoothArea")
                    { }
                }

                public class RefineCommand : RibbonCommand
                {
                    /// <summary>
                    /// Mesh plus Refine gives MeshRefine.
                    /// </summary>
                    public RefineCommand() : base("Dorriria", "MeshRefine")
                    { }
                }

                public class DecimationCommand : RibbonCommand
                {
                    /// <summary>
                    /// Mesh plus Decimation gives MeshDecimation.
                    /// </summary>
                    public DecimationCommand() : base("Dorriria", "MeshDecimation")
                    { }
                }

                public class ExplodeMeshCommand : RibbonCommand
                {
                    /// <summary>
                    /// ExplodeMesh already contains Mesh, so applying the prefix makes the word
                    /// appear twice in the string MeshExplodeMesh.
                    /// </summary>
                    public ExplodeMeshCommand() : base("Dorriria", "MeshExplodeMesh")
                    { }
                }

                public class ModifyMeshFacetsCommand : RibbonCommand
                {
                    /// <summary>
                    /// Here the prefix takes the place of the Mesh inside the class name.
                    /// ModifyMeshFacets becomes MeshModifyFacets, not MeshModifyMeshFacets.
                    /// </summary>
                    public ModifyMeshFacetsCommand() : base("Dorriria", "MeshModifyFacets")
                    { }
                }

                public class TrimToPlaneCommand : RibbonCommand
                {
                    /// <summary>
                    /// Follows the prefix rule: Mesh plus TrimToPlane.
                    /// </summary>
                    public TrimToPlaneCommand() : base("Dorriria", "MeshTrimToPlane")
                    { }
                }

                public class TrimToSurfaceSheetCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string drops Sheet, so TrimToSurfaceSheet maps to MeshTrimToSurface.
                    /// </summary>
                    public TrimToSurfaceSheetCommand() : base("Dorriria", "MeshTrimToSurface")
                    { }
                }

                public class TrimToChainCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is plural, MeshTrimToChains, while the class and property names
                    /// are singular.
                    /// </summary>
                    public TrimToChainCommand() : base("Dorriria", "MeshTrimToChains")
                    { }
                }

            }

            /// <summary>
            /// Holds a single command. It still uses a field plus a property, so CheckMesh is
            /// reached by the same tab, group, command path as every other command.
            /// </summary>
            public class AnalyzeGroup
            {
                CheckMeshCommand m_CheckMesh = new RibbonCategories.MeshTab.AnalyzeGroup.CheckMeshCommand();
                ///<summary>Returns a reference to a CheckMesh command</summary>
                public RibbonCategories.MeshTab.AnalyzeGroup.CheckMeshCommand CheckMesh { get { return m_CheckMesh; } }

                public class CheckMeshCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is MeshCheck, which swaps the two words of CheckMesh.
                    /// </summary>
                    public CheckMeshCommand() : base("Dorriria", "MeshCheck")
                    { }
                }

            }

            /// <summary>
            /// Holds the two facet-colour commands. As in the other groups, the fields are private
            /// to this non-partial class and set only by their initializers.
            /// </summary>
            public class ColorGroup
            {
                /// <summary>
                /// ClearAll is declared and built before ChangeFacet, even though its property is
                /// listed second.
                /// </summary>
                ClearAllCommand m_ClearAll = new RibbonCategories.MeshTab.ColorGroup.ClearAllCommand();
                ChangeFacetCommand m_ChangeFacet = new RibbonCategories.MeshTab.ColorGroup.ChangeFacetCommand();
                ///<summary>Returns a reference to a ChangeFacet command</summary>
                public RibbonCategories.MeshTab.ColorGroup.ChangeFacetCommand ChangeFacet { get { return m_ChangeFacet; } }
                ///<summary>Returns a reference to a ClearAll command</summary>
                public RibbonCategories.MeshTab.ColorGroup.ClearAllCommand ClearAll { get { return m_ClearAll; } }

                public class ClearAllCommand : RibbonCommand
                {
                    /// <summary>
                    /// Unlike every other Mesh command string above, this one does not start with
                    /// Mesh. It uses the sld_ prefix and lower camel case, so a search for
                    /// Mesh-prefixed strings misses it.
                    /// </summary>
                    public ClearAllCommand() : base("Dorriria", "sld_clearAllColor")
                    { }
                }

                public class ChangeFacetCommand : RibbonCommand
                {
                    /// <summary>
                    /// MeshModifyFacetColor shares the MeshModifyFacet stem with ModifyMeshFacets'
                    /// string MeshModifyFacets. The two differ only in their endings, so compare
                    /// the whole string when matching.
                    /// </summary>
                    public ChangeFacetCommand() : base("Dorriria", "MeshModifyFacetColor")
                    { }
                }

            }

        }

        // --- << DRAFTING >> ---
        public class DraftingTab
        {
            /// <summary>
            /// Creating a DraftingTab runs these five initializers in order, and each one builds
            /// its group and that group's commands. One new DraftingTab therefore yields 12 + 6 + 5
            /// + 5 + 4 = 32 command objects.
            /// </summary>
            DimensionGroup m_Dimension = new RibbonCategories.DraftingTab.DimensionGroup();
            OrdinateGroup m_Ordinate = new RibbonCategories.DraftingTab.OrdinateGroup();
            AnnotateGroup m_Annotate = new RibbonCategories.DraftingTab.AnnotateGroup();
            RegenerateGroup m_Regenerate = new RibbonCategories.DraftingTab.RegenerateGroup();
            /// <summary>
            /// DraftingTab is not declared partial, unlike MeshTab and TransformTab. Its body here
            /// is its complete definition, and these five groups are everything it holds.
            /// </summary>
            ModifyGroup m_Modify = new RibbonCategories.DraftingTab.ModifyGroup();
            ///<summary>Returns a reference to a Annotate group</summary>
            public RibbonCategories.DraftingTab.AnnotateGroup Annotate { get { return m_Annotate; } }
            ///<summary>Returns a reference to a Dimension group</summary>
            public RibbonCategories.DraftingTab.DimensionGroup Dimension { get { return m_Dimension; } }
            ///<summary>Returns a reference to a Modify group</summary>
            public RibbonCategories.DraftingTab.ModifyGroup Modify { get { return m_Modify; } }
            ///<summary>Returns a reference to a Ordinate group</summary>
            public RibbonCategories.DraftingTab.OrdinateGroup Ordinate { get { return m_Ordinate; } }
            ///<summary>Returns a reference to a Regenerate group</summary>
            public RibbonCategories.DraftingTab.RegenerateGroup Regenerate { get { return m_Regenerate; } }
            /// <summary>
            /// Holds twelve dimension commands, all with the doDraft_ prefix. Ten of them use
            /// doDraft_DIMENSION_ followed by the upper-case class name without Command, for
            /// example Angular becomes doDraft_DIMENSION_ANGULAR. SmartDimension and
            /// DraftingOptions are the exceptions.
            /// </summary>
            public class DimensionGroup
            {
                /// <summary>
                /// Field order sets construction order, which here starts with SmartDimension and
                /// ends with DraftingOptions. The properties below are listed alphabetically
                /// instead.
                /// </summary>
                SmartDimensionCommand m_SmartDimension = new RibbonCategories.DraftingTab.DimensionGroup.SmartDimensionCommand();
                HorizontalCommand m_Horizontal = new RibbonCategories.DraftingTab.DimensionGroup.HorizontalCommand();
                VerticalCommand m_Vertical = new RibbonCategories.DraftingTab.DimensionGroup.VerticalCommand();
                CircularCommand m_Circular = new RibbonCategories.DraftingTab.DimensionGroup.CircularCommand();
                PointCommand m_Point = new RibbonCategories.DraftingTab.DimensionGroup.PointCommand();
                AngularCommand m_Angular = new RibbonCategories.DraftingTab.DimensionGroup.AngularCommand();
                ParallelCommand m_Parallel = new RibbonCategories.DraftingTab.DimensionGroup.ParallelCommand();
                PerpendicularCommand m_Perpendicular = new RibbonCategories.DraftingTab.DimensionGroup.PerpendicularCommand();
                BaselineCommand m_Baseline = new RibbonCategories.DraftingTab.DimensionGroup.BaselineCommand();
                ChainedCommand m_Chained = new RibbonCategories.DraftingTab.DimensionGroup.ChainedCommand();
                TangentCommand m_Tangent = new RibbonCategories.DraftingTab.DimensionGroup.TangentCommand();
                DraftingOptionsCommand m_DraftingOptions = new RibbonCategories.DraftingTab.DimensionGroup.DraftingOptionsCommand();
                ///<summary>Returns a reference to a Angular command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.AngularCommand Angular { get { return m_Angular; } }
                ///<summary>Returns a reference to a Baseline command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.BaselineCommand Baseline { get { return m_Baseline; } }
                ///<summary>Returns a reference to a Chained command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.ChainedCommand Chained { get { return m_Chained; } }
                ///<summary>Returns a reference to a Circular command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.CircularCommand Circular { get { return m_Circular; } }
                ///<summary>Returns a reference to a DraftingOptions command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.DraftingOptionsCommand DraftingOptions { get { return m_DraftingOptions; } }
                ///<summary>Returns a reference to a Horizontal command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.HorizontalCommand Horizontal { get { return m_Horizontal; } }
                ///<summary>Returns a reference to a Parallel command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.ParallelCommand Parallel { get { return m_Parallel; } }
                ///<summary>Returns a reference to a Perpendicular command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.PerpendicularCommand Perpendicular { get { return m_Perpendicular; } }
                ///<summary>Returns a reference to a Point command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.PointCommand Point { get { return m_Point; } }
                ///<summary>Returns a reference to a SmartDimension command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.SmartDimensionCommand SmartDimension { get { return m_SmartDimension; } }
                ///<summary>Returns a reference to a Tangent command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.TangentCommand Tangent { get { return m_Tangent; } }
                ///<summary>Returns a reference to a Vertical command</summary>
                public RibbonCategories.DraftingTab.DimensionGroup.VerticalCommand Vertical { get { return m_Vertical; } }

                public class SmartDimensionCommand : RibbonCommand
                {
                    /// <summary>
                    /// Breaks the group pattern: the string is doDraft_SMART, with neither
                    /// DIMENSION nor the full class name.
                    /// </summary>
                    public SmartDimensionCommand() : base("Dorriria", "doDraft_SMART")
                    { }
                }

                public class HorizontalCommand : RibbonCommand
                {
                    /// <summary>
                    /// Shares its simple name with OrdinateGroup.HorizontalCommand but is a
                    /// separate type with a different string. Each group's field resolves to that
                    /// group's own nested class.
                    /// </summary>
                    public HorizontalCommand() : base("Dorriria", "doDraft_DIMENSION_HORIZONTAL")
                    { }
                }

                public class VerticalCommand : RibbonCommand
                {
                    public VerticalCommand() : base("Dorriria", "doDraft_DIMENSION_VERTICAL")
                    { }
                }

                public class CircularCommand : RibbonCommand
                {
                    public CircularCommand() : base("Dorriria", "doDraft_DIMENSION_CIRCULAR")
                    { }
                }

                public class PointCommand : RibbonCommand
                {
                    public PointCommand() : base("Dorriria", "doDraft_DIMENSION_POINT")
                    { }
                }

                public class AngularCommand : RibbonCommand
                {
                    public AngularCommand() : base("Dorriria", "doDraft_DIMENSION_ANGULAR")
                    { }
                }

                public class ParallelCommand : RibbonCommand
                {
                    /// <summary>
                    /// This string is doDraft_DIMENSION_PARALLEL, while OrdinateGroup's
                    /// ParallelCommand of the same simple name uses doDraft_DIMENSION_ORD_PARA.
                    /// </summary>
                    public ParallelCommand() : base("Dorriria", "doDraft_DIMENSION_PARALLEL")
                    { }
                }

                public class PerpendicularCommand : RibbonCommand
                {
                    public PerpendicularCommand() : base("Dorriria", "doDraft_DIMENSION_PERPENDICULAR")
                    { }
                }

                public class BaselineCommand : RibbonCommand
                {
                    public BaselineCommand() : base("Dorriria", "doDraft_DIMENSION_BASELINE")
                    { }
                }

                public class ChainedCommand : RibbonCommand
                {
                    public ChainedCommand() : base("Dorriria", "doDraft_DIMENSION_CHAINED")
                    { }
                }

                public class TangentCommand : RibbonCommand
                {
                    public TangentCommand() : base("Dorriria", "doDraft_DIMENSION_TANGENT")
                    { }
                }

                public class DraftingOptionsCommand : RibbonCommand
                {
                    /// <summary>
                    /// DraftingOptions sits in the Dimension group, but its string,
                    /// doDraft_GLOBALS, matches neither its class name nor the DIMENSION pattern.
                    /// </summary>
                    public DraftingOptionsCommand() : base("Dorriria", "doDraft_GLOBALS")
                    { }
                }

            }

            /// <summary>
            /// Ordinate strings extend doDraft_DIMENSION_ORD_ with shortened words. Horizontal
            /// becomes HORIZ, Vertical becomes VERT, AddToExisting becomes EXIST and Parallel
            /// becomes PARA, while Window and Align stay whole.
            /// </summary>
            public class OrdinateGroup
            {
                /// <summary>
                /// DimensionGroup's HorizontalCommand is not in scope inside OrdinateGroup, so the
                /// field type is OrdinateGroup.HorizontalCommand. The initializer names the same
                /// type in full.
                /// </summary>
                HorizontalCommand m_Horizontal = new RibbonCategories.DraftingTab.OrdinateGroup.HorizontalCommand();
                VerticalCommand m_Vertical = new RibbonCategories.DraftingTab.OrdinateGroup.VerticalCommand();
                AddToExistingCommand m_AddToExisting = new RibbonCategories.DraftingTab.OrdinateGroup.AddToExistingCommand();
                WindowCommand m_Window = new RibbonCategories.DraftingTab.OrdinateGroup.WindowCommand();
                AlignCommand m_Align = new RibbonCategories.DraftingTab.OrdinateGroup.AlignCommand();
                ParallelCommand m_Parallel = new RibbonCategories.DraftingTab.OrdinateGroup.ParallelCommand();
                ///<summary>Returns a reference to a AddToExisting command</summary>
                public RibbonCategories.DraftingTab.OrdinateGroup.AddToExistingCommand AddToExisting { get { return m_AddToExisting; } }
                ///<summary>Returns a reference to a Align command</summary>
                public RibbonCategories.DraftingTab.OrdinateGroup.AlignCommand Align { get { return m_Align; } }
                ///<summary>Returns a reference to a Horizontal command</summary>
                public RibbonCategories.DraftingTab.OrdinateGroup.HorizontalCommand Horizontal { get { return m_Horizontal; } }
                ///<summary>Returns a reference to a Parallel command</summary>
                public RibbonCategories.DraftingTab.OrdinateGroup.ParallelCommand Parallel { get { return m_Parallel; } }
                ///<summary>Returns a reference to a Vertical command</summary>
                public RibbonCategories.DraftingTab.OrdinateGroup.VerticalCommand Vertical { get { return m_Vertical; } }
                ///<summary>Returns a reference to a Window command</summary>
                public RibbonCategories.DraftingTab.OrdinateGroup.WindowCommand Window { get { return m_Window; } }

                public class HorizontalCommand : RibbonCommand
                {
                    /// <summary>
                    /// doDraft_DIMENSION_ORD_HORIZ differs from the Dimension group's
                    /// doDraft_DIMENSION_HORIZONTAL only by the ORD_ segment and the shortened
                    /// word, so the two are easy to confuse when editing.
                    /// </summary>
                    public HorizontalCommand() : base("Dorriria", "doDraft_DIMENSION_ORD_HORIZ")
                    { }
                }

                public class VerticalCommand : RibbonCommand
                {
                    public VerticalCommand() : base("Dorriria", "doDraft_DIMENSION_ORD_VERT")
                    { }
                }

                public class AddToExistingCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string shortens AddToExisting to EXIST.
                    /// </summary>
                    public AddToExistingCommand() : base("Dorriria", "doDraft_DIMENSION_ORD_EXIST")
                    { }
                }

                public class WindowCommand : RibbonCommand
                {
                    public WindowCommand() : base("Dorriria", "doDraft_DIMENSION_ORD_WINDOW")
                    { }
                }

                public class AlignCommand : RibbonCommand
                {
                    public AlignCommand() : base("Dorriria", "doDraft_DIMENSION_ORD_ALIGN")
                    { }
                }

                public class ParallelCommand : RibbonCommand
                {
                    /// <summary>
                    /// Uses PARA here, against PARALLEL in the Dimension group's string.
                    /// </summary>
                    public ParallelCommand() : base("Dorriria", "doDraft_DIMENSION_ORD_PARA")
                    { }
                }

            }

            /// <summary>
            /// Annotation strings drop DIMENSION and use doDraft_ plus one word. Note, HoleTable
            /// and Leader map directly, while CrossHatch maps to HATCH and WitnessLine maps to
            /// WITNESS.
            /// </summary>
            public class AnnotateGroup
            {
                /// <summary>
                /// The five annotation commands are built in this field order when the group is
                /// constructed. Reordering these lines changes only the construction order, not
                /// which object a property returns.
                /// </summary>
                NoteCommand m_Note = new RibbonCategories.DraftingTab.AnnotateGroup.NoteCommand();
                HoleTableCommand m_HoleTable = new RibbonCategories.DraftingTab.AnnotateGroup.HoleTableCommand();
                CrossHatchCommand m_CrossHatch = new RibbonCategories.DraftingTab.AnnotateGroup.CrossHatchCommand();
                LeaderCommand m_Leader = new RibbonCategories.DraftingTab.AnnotateGroup.LeaderCommand();
                WitnessLineCommand m_WitnessLine = new RibbonCategories.DraftingTab.AnnotateGroup.WitnessLineCommand();
                ///<summary>Returns a reference to a CrossHatch command</summary>
                public RibbonCategories.DraftingTab.AnnotateGroup.CrossHatchCommand CrossHatch { get { return m_CrossHatch; } }
                ///<summary>Returns a reference to a HoleTable command</summary>
                public RibbonCategories.DraftingTab.AnnotateGroup.HoleTableCommand HoleTable { get { return m_HoleTable; } }
                ///<summary>Returns a reference to a Leader command</summary>
                public RibbonCategories.DraftingTab.AnnotateGroup.LeaderCommand Leader { get { return m_Leader; } }
                ///<summary>Returns a reference to a Note command</summary>
                public RibbonCategories.DraftingTab.AnnotateGroup.NoteCommand Note { get { return m_Note; } }
                ///<summary>Returns a reference to a WitnessLine command</summary>
                public RibbonCategories.DraftingTab.AnnotateGroup.WitnessLineCommand WitnessLine { get { return m_WitnessLine; } }

                public class NoteCommand : RibbonCommand
                {
                    public NoteCommand() : base("Dorriria", "doDraft_NOTE")
                    { }
                }

                public class HoleTableCommand : RibbonCommand
                {
                    public HoleTableCommand() : base("Dorriria", "doDraft_HOLETABLE")
                    { }
                }

                public class CrossHatchCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is doDraft_HATCH, without Cross.
                    /// </summary>
                    public CrossHatchCommand() : base("Dorriria", "doDraft_HATCH")
                    { }
                }

                public class LeaderCommand : RibbonCommand
                {
                    public LeaderCommand() : base("Dorriria", "doDraft_LEADER")
                    { }
                }

                public class WitnessLineCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is doDraft_WITNESS, without Line.
                    /// </summary>
                    public WitnessLineCommand() : base("Dorriria", "doDraft_WITNESS")
                    { }
                }

            }

            /// <summary>
            /// Four of the five strings use doDraft_REGENERATE_. Associative uses the shorter
            /// doDraft_ASSOC, and Select maps to SELECTION rather than SELECT.
            /// </summary>
            public class RegenerateGroup
            {
                /// <summary>
                /// Built in this field order: Automatic, Validate, Associative, Select, All. The
                /// properties below follow alphabetical order instead.
                /// </summary>
                AutomaticCommand m_Automatic = new RibbonCategories.DraftingTab.RegenerateGroup.AutomaticCommand();
                ValidateCommand m_Validate = new RibbonCategories.DraftingTab.RegenerateGroup.ValidateCommand();
                AssociativeCommand m_Associative = new RibbonCategories.DraftingTab.RegenerateGroup.AssociativeCommand();
                SelectCommand m_Select = new RibbonCategories.DraftingTab.RegenerateGroup.SelectCommand();
                AllCommand m_All = new RibbonCategories.DraftingTab.RegenerateGroup.AllCommand();
                ///<summary>Returns a reference to a All command</summary>
                public RibbonCategories.DraftingTab.RegenerateGroup.AllCommand All { get { return m_All; } }
                ///<summary>Returns a reference to a Associative command</summary>
                public RibbonCategories.DraftingTab.RegenerateGroup.AssociativeCommand Associative { get { return m_Associative; } }
                ///<summary>Returns a reference to a Automatic command</summary>
                public RibbonCategories.DraftingTab.RegenerateGroup.AutomaticCommand Automatic { get { return m_Automatic; } }
                ///<summary>Returns a reference to a Select command</summary>
                public RibbonCategories.DraftingTab.RegenerateGroup.SelectCommand Select { get { return m_Select; } }
                ///<summary>Returns a reference to a Validate command</summary>
                public RibbonCategories.DraftingTab.RegenerateGroup.ValidateCommand Validate { get { return m_Validate; } }

                public class AutomaticCommand : RibbonCommand
                {
                    public AutomaticCommand() : base("Dorriria", "doDraft_REGENERATE_AUTOMATIC")
                    { }
                }

                public class ValidateCommand : RibbonCommand
                {
                    public ValidateCommand() : base("Dorriria", "doDraft_REGENERATE_VALIDATE")
                    { }
                }

                public class AssociativeCommand : RibbonCommand
                {
                    /// <summary>
                    /// The only string in this group without REGENERATE_; it is abbreviated to
                    /// ASSOC.
                    /// </summary>
                    public AssociativeCommand() : base("Dorriria", "doDraft_ASSOC")
                    { }
                }

                public class SelectCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class says Select, but the string ends in SELECTION.
                    /// </summary>
                    public SelectCommand() : base("Dorriria", "doDraft_REGENERATE_SELECTION")
                    { }
                }

                public class AllCommand : RibbonCommand
                {
                    public AllCommand() : base("Dorriria", "doDraft_REGENERATE_ALL")
                    { }
                }

            }

            /// <summary>
            /// Its four strings follow no single pattern. Two use doDraft_, one is the bare
            /// ConvertLegacyNote and one is break_draft_XH_CD, so copy each string exactly when
            /// moving or renaming a class. It is a different type from MeshTab.ModifyGroup.
            /// </summary>
            public class ModifyGroup
            {
                AlignNoteCommand m_AlignNote = new RibbonCategories.DraftingTab.ModifyGroup.AlignNoteCommand();
                ConvertLegacyNoteCommand m_ConvertLegacyNote = new RibbonCategories.DraftingTab.ModifyGroup.ConvertLegacyNoteCommand();
                MultiEditCommand m_MultiEdit = new RibbonCategories.DraftingTab.ModifyGroup.MultiEditCommand();
                BreakIntoLinesCommand m_BreakIntoLines = new RibbonCategories.DraftingTab.ModifyGroup.BreakIntoLinesCommand();
                ///<summary>Returns a reference to a AlignNote command</summary>
                public RibbonCategories.DraftingTab.ModifyGroup.AlignNoteCommand AlignNote { get { return m_AlignNote; } }
                ///<summary>Returns a reference to a BreakIntoLines command</summary>
                public RibbonCategories.DraftingTab.ModifyGroup.BreakIntoLinesCommand BreakIntoLines { get { return m_BreakIntoLines; } }
                ///<summary>Returns a reference to a ConvertLegacyNote command</summary>
                public RibbonCategories.DraftingTab.ModifyGroup.ConvertLegacyNoteCommand ConvertLegacyNote { get { return m_ConvertLegacyNote; } }
                ///<summary>Returns a reference to a MultiEdit command</summary>
                public RibbonCategories.DraftingTab.ModifyGroup.MultiEditCommand MultiEdit { get { return m_MultiEdit; } }

                public class AlignNoteCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string is doDraft_ALIGN, without NOTE. It is distinct from
                    /// OrdinateGroup's doDraft_DIMENSION_ORD_ALIGN, even though both classes carry
                    /// Align in their names.
                    /// </summary>
                    public AlignNoteCommand() : base("Dorriria", "doDraft_ALIGN")
                    { }
                }

                public class ConvertLegacyNoteCommand : RibbonCommand
                {
                    /// <summary>
                    /// The only drafting string with neither a doDraft_ nor a break_ prefix. It
                    /// equals the class name without Command.
                    /// </summary>
                    public ConvertLegacyNoteCommand() : base("Dorriria", "ConvertLegacyNote")
                    { }
                }

                public class MultiEditCommand : RibbonCommand
                {
                    public MultiEditCommand() : base("Dorriria", "doDraft_MULTI_EDIT")
                    { }
                }

                public class BreakIntoLinesCommand : RibbonCommand
                {
                    /// <summary>
                    /// The string shares no words with BreakIntoLines. Keep it exactly as written,
                    /// because nothing in the class name lets it be rebuilt.
                    /// </summary>
                    public BreakIntoLinesCommand() : base("Dorriria", "break_draft_XH_CD")
                    { }
                }

            }
        }

        // --- << TRANSFORM >> ---
        public partial class TransformTab
        {
            /// <summary>
            /// Constructing a TransformTab builds its four groups in this field order: Position,
            /// Offset, Layout, Size. The properties below read these fields in alphabetical order.
            /// </summary>
            PositionGroup m_Position = new RibbonCategories.TransformTab.PositionGroup();
            OffsetGroup m_Offset = new RibbonCategories.TransformTab.OffsetGroup();
            LayoutGroup m_Layout = new RibbonCategories.TransformTab.LayoutGroup();
            /// <summary>
            /// Each property reads its field without creating anything. Repeated calls therefore
            /// return the group object the field holds instead of a fresh one.
            /// </summary>
            SizeGroup m_Size = new RibbonCategories.TransformTab.SizeGroup();
            ///<summary>Returns a reference to a Layout group</summary>
            public RibbonCategories.TransformTab.LayoutGroup Layout { get { return m_Layout; } }
            ///<summary>Returns a reference to a Offset group</summary>
            public RibbonCategories.TransformTab.OffsetGroup Offset { get { return m_Offset; } }
            ///<summary>Returns a reference to a Position group</summary>
            public RibbonCategories.TransformTab.PositionGroup Position { get { return m_Position; } }
            ///<summary>Returns a reference to a Size group</summary>
            public RibbonCategories.TransformTab.SizeGroup Size { get { return m_Size; } }
        }
    }
}
