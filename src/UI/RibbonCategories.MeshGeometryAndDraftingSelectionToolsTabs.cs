/*
 * Builds a fixed tree of ribbon command objects for three selection-tools tabs: each group class
 * creates one instance of a small RibbonCommand subclass per command, and each subclass only
 * passes a fixed pair of strings to the base constructor. Every constructor shown has an empty
 * body, so all construction happens in field initializers: creating a geometry or drafting tab
 * builds its groups, and each group builds its commands. Read-only properties return those same
 * instances, so callers reach a command as tab, then group, then command, such as
 * tab.Position.Rotate. None of the fields is static, and same-named groups in different tabs are
 * separate types that build their own command objects from identical strings.
 */
namespace Dorriria.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class RibbonCategories
    {
        #region MeshSelectionToolsTab
        public partial class MeshSelectionToolsTab
        {
            #region PositionGroup
            /// <summary>
            /// Holds the mesh tab's six transform commands. The block around it declares group
            /// types only and has no fields or properties that build them, so a caller creates a
            /// group directly; for example, new
            /// RibbonCategories.MeshSelectionToolsTab.PositionGroup() builds all six commands at
            /// once.
            /// </summary>
            public class PositionGroup
            {
                /// <summary>
                /// The body is empty because C# runs the field initializers below before it, so all
                /// six command objects already exist when new returns.
                /// </summary>
                public PositionGroup()
                {
                }

                /// <summary>
                /// Returns the stored instance instead of creating one, so every read gives the
                /// same DynamicCommand object. The class is not partial and has no setter, so only
                /// the initializer below ever assigns this field.
                /// </summary>
                public DynamicCommand Dynamic
                {
                    get
                    {
                        return this.m_Dynamic;
                    }
                }

                /// <summary>
                /// The properties are listed alphabetically, while the backing fields below follow
                /// a different order; only the field order decides the order in which the commands
                /// are constructed.
                /// </summary>
                public MirrorCommand Mirror
                {
                    get
                    {
                        return this.m_Mirror;
                    }
                }

                public MoveToOriginCommand MoveToOrigin
                {
                    get
                    {
                        return this.m_MoveToOrigin;
                    }
                }

                public RotateCommand Rotate
                {
                    get
                    {
                        return this.m_Rotate;
                    }
                }

                public TranslateCommand Translate
                {
                    get
                    {
                        return this.m_Translate;
                    }
                }

                public TranslateToPlaneCommand TranslateToPlane
                {
                    get
                    {
                        return this.m_TranslateToPlane;
                    }
                }

                /// <summary>
                /// These initializers run top to bottom: Dynamic, Translate, TranslateToPlane,
                /// Rotate, MoveToOrigin, Mirror. Reorder these lines, not the properties, if the
                /// construction sequence ever has to change.
                /// </summary>
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private TranslateCommand m_Translate = new TranslateCommand();
                private TranslateToPlaneCommand m_TranslateToPlane = new TranslateToPlaneCommand();
                private RotateCommand m_Rotate = new RotateCommand();
                private MoveToOriginCommand m_MoveToOrigin = new MoveToOriginCommand();
                private MirrorCommand m_Mirror = new MirrorCommand();

                /// <summary>
                /// This DynamicCommand belongs to PositionGroup and passes "DynamicXform". The
                /// geometry tab's AnalyzeGroup declares its own, unrelated DynamicCommand with
                /// "AnalyzeDynoStart", so outside its group the simple name must be qualified.
                /// </summary>
                public class DynamicCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes the fixed pair ("Dorriria", "DynamicXform") to RibbonCommand. Every
                    /// command in this document passes the same first string and differs only in
                    /// the second.
                    /// </summary>
                    public DynamicCommand()
                        : base("Dorriria", "DynamicXform")
                    {
                    }
                }
                public class TranslateCommand : RibbonCommand
                {
                    public TranslateCommand()
                        : base("Dorriria", "do_xform_trans")
                    {
                    }
                }
                /// <summary>
                /// Its second string differs from TranslateCommand's only by the "3d" suffix, so
                /// that suffix is the only thing that separates the two argument pairs.
                /// </summary>
                public class TranslateToPlaneCommand : RibbonCommand
                {
                    public TranslateToPlaneCommand()
                        : base("Dorriria", "do_xform_trans3d")
                    {
                    }
                }
                /// <summary>
                /// Like each command subclass here, it adds no members of its own. Its only role is
                /// to fix the base-constructor arguments, so the type itself stands for one
                /// argument pair.
                /// </summary>
                public class RotateCommand : RibbonCommand
                {
                    public RotateCommand()
                        : base("Dorriria", "do_xform_rotate")
                    {
                    }
                }
                public class MoveToOriginCommand : RibbonCommand
                {
                    public MoveToOriginCommand()
                        : base("Dorriria", "do_xform_movetoorigin")
                    {
                    }
                }
                public class MirrorCommand : RibbonCommand
                {
                    public MirrorCommand()
                        : base("Dorriria", "do_xform_mirror")
                    {
                    }
                }
            }
            #endregion //PositionGroup
            #region SizeGroup
            /// <summary>
            /// Wraps one scale command. The geometry tab declares a separate SizeGroup type with
            /// the same "do_xform_scale" string, so an edit to one type does not carry over to the
            /// other.
            /// </summary>
            public class SizeGroup
            {
                public SizeGroup()
                {
                }

                public ScaleCommand Scale
                {
                    get
                    {
                        return this.m_Scale;
                    }
                }

                private ScaleCommand m_Scale = new ScaleCommand();

                public class ScaleCommand : RibbonCommand
                {
                    public ScaleCommand()
                        : base("Dorriria", "do_xform_scale")
                    {
                    }
                }
            } 
            #endregion
            #region ShapesGroup
            /// <summary>
            /// The mesh version has three shape commands, while the geometry tab's ShapesGroup has
            /// only the bounding box. The two types are unrelated, so adding a command to one
            /// leaves the other unchanged.
            /// </summary>
            public class ShapesGroup
            {
                public ShapesGroup()
                {
                }

                public BoundingBoxCommand BoundingBox
                {
                    get
                    {
                        return this.m_BoundingBox;
                    }
                }

                public SilhouetteBoundaryCommand SilhouetteBoundary
                {
                    get
                    {
                        return this.m_SilhouetteBoundary;
                    }
                }

                public TurnProfileCommand TurnProfile
                {
                    get
                    {
                        return this.m_TurnProfile;
                    }
                }

                /// <summary>
                /// Here the field order matches the property order, so the construction order is
                /// BoundingBox, SilhouetteBoundary, TurnProfile.
                /// </summary>
                private BoundingBoxCommand m_BoundingBox = new BoundingBoxCommand();
                private SilhouetteBoundaryCommand m_SilhouetteBoundary = new SilhouetteBoundaryCommand();
                private TurnProfileCommand m_TurnProfile = new TurnProfileCommand();

                public class BoundingBoxCommand : RibbonCommand
                {
                    public BoundingBoxCommand()
                        : base("Dorriria", "create_bbox")
                    {
                    }
                }
                public class SilhouetteBoundaryCommand : RibbonCommand
                {
                    public SilhouetteBoundaryCommand()
                        : base("Dorriria", "create_SilhouetteBoundary")
                    {
                    }
                }
                public class TurnProfileCommand : RibbonCommand
                {
                    public TurnProfileCommand()
                        : base("Dorriria", "create_TurnProfile")
                    {
                    }
                }
            }
            #endregion //ShapesGroup
            #region CurvesGroup
            /// <summary>
            /// Only the mesh tab declares a curves group. Its three commands pass strings that
            /// share the "sketcher_curve_" prefix, and the trailing suffix is the only difference
            /// between their argument pairs.
            /// </summary>
            public class CurvesGroup
            {
                public CurvesGroup()
                {
                }

                public CurveAllEdgesCommand CurveAllEdges
                {
                    get
                    {
                        return this.m_CurveAllEdges;
                    }
                }
                public CurveOneEdgeCommand CurveOneEdge
                {
                    get
                    {
                        return this.m_CurveOneEdge;
                    }
                }
                public CurveSliceByPlaneCommand CurveSliceByPlane
                {
                    get
                    {
                        return this.m_CurveSliceByPlane;
                    }
                }

                /// <summary>
                /// The fields are declared in a different order from the properties, so
                /// CurveOneEdge is constructed first, then CurveAllEdges, then CurveSliceByPlane.
                /// </summary>
                private CurveOneEdgeCommand m_CurveOneEdge = new CurveOneEdgeCommand();
                private CurveAllEdgesCommand m_CurveAllEdges = new CurveAllEdgesCommand();
                private CurveSliceByPlaneCommand m_CurveSliceByPlane = new CurveSliceByPlaneCommand();


                /// <summary>
                /// The class names, not the suffix order, tie each property to its string:
                /// CurveOneEdge passes suffix 1, CurveAllEdges suffix 9 and CurveSliceByPlane
                /// suffix 5.
                /// </summary>
                public class CurveOneEdgeCommand : RibbonCommand
                {
                    public CurveOneEdgeCommand()
                        : base("Dorriria", "sketcher_curve_1")
                    {
                    }
                }
                public class CurveAllEdgesCommand : RibbonCommand
                {
                    public CurveAllEdgesCommand()
                        : base("Dorriria", "sketcher_curve_9")
                    {
                    }
                }
                public class CurveSliceByPlaneCommand : RibbonCommand
                {
                    public CurveSliceByPlaneCommand()
                        : base("Dorriria", "sketcher_curve_5")
                    {
                    }
                }
            }
            #endregion //CurvesGroup
            #region DimensionGroup
            /// <summary>
            /// Has the same single smart-dimension command as the geometry tab's DimensionGroup,
            /// but as a separate type, so each tab gets its own command object.
            /// </summary>
            public class DimensionGroup
            {
                public DimensionGroup()
                {
                }

                public SmartDimensionCommand SmartDimension
                {
                    get
                    {
                        return this.m_SmartDimension;
                    }
                }

                private SmartDimensionCommand m_SmartDimension = new SmartDimensionCommand();

                public class SmartDimensionCommand : RibbonCommand
                {
                    public SmartDimensionCommand()
                        : base("Dorriria", "doDraft_SMART")
                    {
                    }
                }
            }
            #endregion //DimensionGroup
        } 
        #endregion

        #region GeometrySelectionToolsTab
        
        /// <summary>
        /// The class is not partial, so the six fields below are its entire state. Creating a tab
        /// builds its six groups and, through them, twenty command objects: 1 display, 10 analyze,
        /// 6 position, 1 size, 1 shape and 1 dimension. The unqualified group names here resolve to
        /// the types nested in this class, not to the mesh tab's same-named types.
        /// </summary>
        public class GeometrySelectionToolsTab
        {
            /// <summary>
            /// Field order sets construction order, from Display first to Dimension last. The
            /// properties below are alphabetical and do not affect it.
            /// </summary>
            private DisplayGroup m_Display = new DisplayGroup();
            private AnalyzeGroup m_Analyze = new AnalyzeGroup();
            private PositionGroup m_Position = new PositionGroup();
            private SizeGroup m_Size = new SizeGroup();
            private ShapesGroup m_Shapes = new ShapesGroup();
            private DimensionGroup m_Dimension = new DimensionGroup();

            /// <summary>
            /// Empty because the six group initializers have already run by the time this body
            /// executes.
            /// </summary>
            public GeometrySelectionToolsTab()
            {
            }

            /// <summary>
            /// Each getter returns the group built at construction. There are no setters and
            /// nothing else in the class assigns these fields, so a given tab always hands out the
            /// same six group objects.
            /// </summary>
            public AnalyzeGroup Analyze
            {
                get
                {
                    return this.m_Analyze;
                }
            }

            public DimensionGroup Dimension
            {
                get
                {
                    return this.m_Dimension;
                }
            }

            public DisplayGroup Display
            {
                get
                {
                    return this.m_Display;
                }
            }

            public PositionGroup Position
            {
                get
                {
                    return this.m_Position;
                }
            }

            public ShapesGroup Shapes
            {
                get
                {
                    return this.m_Shapes;
                }
            }

            public SizeGroup Size
            {
                get
                {
                    return this.m_Size;
                }
            }

            #region DisplayGroup
            /// <summary>
            /// Holds one hide/unhide command. The drafting tab's DisplayGroup is a distinct type
            /// that passes the same "OnHide" string, so each tab owns its own command object.
            /// </summary>
            public class DisplayGroup
            {
                public DisplayGroup()
                {
                }

                public HideUnhideCommand HideUnhide
                {
                    get
                    {
                        return this.m_HideUnhide;
                    }
                }

                private HideUnhideCommand m_HideUnhide = new HideUnhideCommand();

                public class HideUnhideCommand : RibbonCommand
                {
                    public HideUnhideCommand()
                        : base("Dorriria", "OnHide")
                    {
                    }
                }
            } 
            #endregion

            #region AnalyzeGroup
            /// <summary>
            /// The largest group, with ten commands that are all constructed along with the group.
            /// The first five strings end in "Start" and the last five end in "DeviationAnalysis".
            /// </summary>
            public class AnalyzeGroup
            {
                public AnalyzeGroup()
                {
                }

                /// <summary>
                /// Getters are alphabetical, but construction follows the field list below, which
                /// starts with AnalyzeEntity rather than AnalyzeDistance.
                /// </summary>
                public AnalyzeDistanceCommand AnalyzeDistance
                {
                    get
                    {
                        return this.m_AnalyzeDistance;
                    }
                }
                public AnalyzeEntityCommand AnalyzeEntity
                {
                    get
                    {
                        return this.m_AnalyzeEntity;
                    }
                }
                public AngleCommand Angle
                {
                    get
                    {
                        return this.m_Angle;
                    }
                }
                public ChainCommand Chain
                {
                    get
                    {
                        return this.m_Chain;
                    }
                }
                public CurveToCurveCommand CurveToCurve
                {
                    get
                    {
                        return this.m_CurveToCurve;
                    }
                }
                public CurveToSurfaceCommand CurveToSurface
                {
                    get
                    {
                        return this.m_CurveToSurface;
                    }
                }
                public DynamicCommand Dynamic
                {
                    get
                    {
                        return this.m_Dynamic;
                    }
                }
                public PointToCurveCommand PointToCurve
                {
                    get
                    {
                        return this.m_PointToCurve;
                    }
                }
                public PointToSurfaceCommand PointToSurface
                {
                    get
                    {
                        return this.m_PointToSurface;
                    }
                }
                public SurfaceToSurfaceCommand SurfaceToSurface
                {
                    get
                    {
                        return this.m_SurfaceToSurface;
                    }
                }

                /// <summary>
                /// The ten initializers run top to bottom, from AnalyzeEntity to PointToCurve,
                /// before the empty constructor body.
                /// </summary>
                private AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeEntityCommand();
                private AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeDistanceCommand();
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private AngleCommand m_Angle = new AngleCommand();
                private ChainCommand m_Chain = new ChainCommand();
                private SurfaceToSurfaceCommand m_SurfaceToSurface = new SurfaceToSurfaceCommand();
                private CurveToSurfaceCommand m_CurveToSurface = new CurveToSurfaceCommand();
                private PointToSurfaceCommand m_PointToSurface = new PointToSurfaceCommand();
                private CurveToCurveCommand m_CurveToCurve = new CurveToCurveCommand();
                private PointToCurveCommand m_PointToCurve = new PointToCurveCommand();

                public class AnalyzeEntityCommand : RibbonCommand
                {
                    public AnalyzeEntityCommand()
                        : base("Dorriria", "AnalyzeStart")
                    {
                    }
                }
                public class AnalyzeDistanceCommand : RibbonCommand
                {
                    public AnalyzeDistanceCommand()
                        : base("Dorriria", "AnalyzeBtwnPtStart")
                    {
                    }
                }
                /// <summary>
                /// Inside AnalyzeGroup, the unqualified name DynamicCommand binds to this nested
                /// class because C# looks in the nearest enclosing type first.
                /// PositionGroup.DynamicCommand, which passes "DynamicXform", is a different type.
                /// </summary>
                public class DynamicCommand : RibbonCommand
                {
                    public DynamicCommand()
                        : base("Dorriria", "AnalyzeDynoStart")
                    {
                    }
                }
                public class AngleCommand : RibbonCommand
                {
                    public AngleCommand()
                        : base("Dorriria", "AnalyzeAngleStart")
                    {
                    }
                }
                public class ChainCommand : RibbonCommand
                {
                    public ChainCommand()
                        : base("Dorriria", "AnalyzeChainStart")
                    {
                    }
                }
                /// <summary>
                /// The five deviation commands follow one pattern, where the class name and the
                /// string both name a source and a target. A new pair would need its own nested
                /// class, field and getter, as these have.
                /// </summary>
                public class SurfaceToSurfaceCommand : RibbonCommand
                {
                    public SurfaceToSurfaceCommand()
                        : base("Dorriria", "SurfToSurfDeviationAnalysis")
                    {
                    }
                }
                public class CurveToSurfaceCommand : RibbonCommand
                {
                    public CurveToSurfaceCommand()
                        : base("Dorriria", "CurveToSurfDeviationAnalysis")
                    {
                    }
                }
                public class PointToSurfaceCommand : RibbonCommand
                {
                    public PointToSurfaceCommand()
                        : base("Dorriria", "PointToSurfDeviationAnalysis")
                    {
                    }
                }
                public class CurveToCurveCommand : RibbonCommand
                {
                    public CurveToCurveCommand()
                        : base("Dorriria", "CurveToCurveDeviationAnalysis")
                    {
                    }
                }
                public class PointToCurveCommand : RibbonCommand
                {
                    public PointToCurveCommand()
                        : base("Dorriria", "PointToCurveDeviationAnalysis")
                    {
                    }
                }
            }

            #endregion //AnalyzeGroup

            #region PositionGroup
            /// <summary>
            /// Matches the mesh tab's PositionGroup member for member, with identical strings, but
            /// it is a separate type. An edit made to one must be repeated in the other for both
            /// tabs to keep matching commands.
            /// </summary>
            public class PositionGroup
            {
                public PositionGroup()
                {
                }

                public DynamicCommand Dynamic
                {
                    get
                    {
                        return this.m_Dynamic;
                    }
                }

                public MirrorCommand Mirror
                {
                    get
                    {
                        return this.m_Mirror;
                    }
                }

                public MoveToOriginCommand MoveToOrigin
                {
                    get
                    {
                        return this.m_MoveToOrigin;
                    }
                }

                public RotateCommand Rotate
                {
                    get
                    {
                        return this.m_Rotate;
                    }
                }

                public TranslateCommand Translate
                {
                    get
                    {
                        return this.m_Translate;
                    }
                }

                public TranslateToPlaneCommand TranslateToPlane
                {
                    get
                    {
                        return this.m_TranslateToPlane;
                    }
                }

                /// <summary>
                /// Same initializer order as the mesh version: Dynamic first, Mirror last.
                /// </summary>
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private TranslateCommand m_Translate = new TranslateCommand();
                private TranslateToPlaneCommand m_TranslateToPlane = new TranslateToPlaneCommand();
                private RotateCommand m_Rotate = new RotateCommand();
                private MoveToOriginCommand m_MoveToOrigin = new MoveToOriginCommand();
                private MirrorCommand m_Mirror = new MirrorCommand();

                public class DynamicCommand : RibbonCommand
                {
                    public DynamicCommand()
                        : base("Dorriria", "DynamicXform")
                    {
                    }
                }
                public class TranslateCommand : RibbonCommand
                {
                    public TranslateCommand()
                        : base("Dorriria", "do_xform_trans")
                    {
                    }
                }
                public class TranslateToPlaneCommand : RibbonCommand
                {
                    public TranslateToPlaneCommand()
                        : base("Dorriria", "do_xform_trans3d")
                    {
                    }
                }
                public class RotateCommand : RibbonCommand
                {
                    public RotateCommand()
                        : base("Dorriria", "do_xform_rotate")
                    {
                    }
                }
                public class MoveToOriginCommand : RibbonCommand
                {
                    public MoveToOriginCommand()
                        : base("Dorriria", "do_xform_movetoorigin")
                    {
                    }
                }
                public class MirrorCommand : RibbonCommand
                {
                    public MirrorCommand()
                        : base("Dorriria", "do_xform_mirror")
                    {
                    }
                }
            } 
            #endregion
            #region SizeGroup
            /// <summary>
            /// Like the mesh tab's SizeGroup, it holds only the scale command, as its own type and
            /// its own object.
            /// </summary>
            public class SizeGroup
            {
                public SizeGroup()
                {
                }

                public ScaleCommand Scale
                {
                    get
                    {
                        return this.m_Scale;
                    }
                }

                private ScaleCommand m_Scale = new ScaleCommand();

                public class ScaleCommand : RibbonCommand
                {
                    public ScaleCommand()
                        : base("Dorriria", "do_xform_scale")
                    {
                    }
                }
            } 
            #endregion

            #region ShapesGroup
            /// <summary>
            /// Holds only the bounding-box command, unlike the mesh tab's three-command
            /// ShapesGroup, and passes the same "create_bbox" string.
            /// </summary>
            public class ShapesGroup
            {
                public ShapesGroup()
                {
                }

                public BoundingBoxCommand BoundingBox
                {
                    get
                    {
                        return this.m_BoundingBox;
                    }
                }

                private BoundingBoxCommand m_BoundingBox = new BoundingBoxCommand();

                public class BoundingBoxCommand : RibbonCommand
                {
                    public BoundingBoxCommand()
                        : base("Dorriria", "create_bbox")
                    {
                    }
                }
            } 
            #endregion

            #region DimensionGroup
            /// <summary>
            /// Separate from the mesh tab's DimensionGroup, although both pass "doDraft_SMART".
            /// </summary>
            public class DimensionGroup
            {
                public DimensionGroup()
                {
                }

                public SmartDimensionCommand SmartDimension
                {
                    get
                    {
                        return this.m_SmartDimension;
                    }
                }

                private SmartDimensionCommand m_SmartDimension = new SmartDimensionCommand();

                public class SmartDimensionCommand : RibbonCommand
                {
                    public SmartDimensionCommand()
                        : base("Dorriria", "doDraft_SMART")
                    {
                    }
                }
            }
            #endregion
        } 
        #endregion

        #region DraftingSelectionToolsTab
        public partial class DraftingSelectionToolsTab
        {
            /// <summary>
            /// The eight initializers run top to bottom when the tab is created. C# leaves their
            /// order relative to initializers in other declarations of this partial class
            /// unspecified. Unqualified names such as PositionGroup are looked up in this class and
            /// its enclosing scopes, where the groups nested in the other two tabs are not visible
            /// without qualification.
            /// </summary>
            private DisplayGroup m_Display = new DisplayGroup();
            private AnalyzeGroup m_Analyze = new AnalyzeGroup();
            private DimensionGroup m_Dimension = new DimensionGroup();
            private OrdinateGroup m_Ordinate = new OrdinateGroup();
            private AnnotateGroup m_Annotate = new AnnotateGroup();
            private RegenerateGroup m_Regenerate = new RegenerateGroup();
            private ModifyGroup m_Modify = new ModifyGroup();
            private PositionGroup m_Position = new PositionGroup();

            /// <summary>
            /// Empty because the eight groups are already built by the field initializers when this
            /// body runs.
            /// </summary>
            public DraftingSelectionToolsTab()
            {
            }

            /// <summary>
            /// There are no setters, and within this declaration only the initializers assign the
            /// fields, so each read returns the same group object.
            /// </summary>
            public AnalyzeGroup Analyze
            {
                get
                {
                    return this.m_Analyze;
                }
            }

            public AnnotateGroup Annotate
            {
                get
                {
                    return this.m_Annotate;
                }
            }

            public DimensionGroup Dimension
            {
                get
                {
                    return this.m_Dimension;
                }
            }

            public DisplayGroup Display
            {
                get
                {
                    return this.m_Display;
                }
            }

            public ModifyGroup Modify
            {
                get
                {
                    return this.m_Modify;
                }
            }

            public OrdinateGroup Ordinate
            {
                get
                {
                    return this.m_Ordinate;
                }
            }

            public PositionGroup Position
            {
                get
                {
                    return this.m_Position;
                }
            }

            public RegenerateGroup Regenerate
            {
                get
                {
                    return this.m_Regenerate;
                }
            }

            #region DisplayGroup
            /// <summary>
            /// Mirrors the geometry tab's DisplayGroup with the same "OnHide" string, but as a
            /// distinct type that builds its own command.
            /// </summary>
            public class DisplayGroup
            {
                public DisplayGroup()
                {
                }

                public HideUnhideCommand HideUnhide
                {
                    get
                    {
                        return this.m_HideUnhide;
                    }
                }

                private HideUnhideCommand m_HideUnhide = new HideUnhideCommand();

                public class HideUnhideCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes ("Dorriria", "OnHide"), the same pair as the geometry tab's
                    /// HideUnhideCommand.
                    /// </summary>
                    public HideUnhideCommand()
                        : base("Dorriria", "OnHide")
                    {
                    }
                }
            } 
            #endregion

            #region AnalyzeGroup
            public partial class AnalyzeGroup
            {
                /// <summary>
                /// Initializers from every declaration of this partial class run before this empty
                /// body, so all five fields below are set by the time it executes.
                /// </summary>
                public AnalyzeGroup()
                {
                }

                /// <summary>
                /// Only distance and entity analysis are exposed as properties here. The other
                /// three fields are private and can be reached only from inside the class.
                /// </summary>
                public AnalyzeDistanceCommand AnalyzeDistance
                {
                    get
                    {
                        return this.m_AnalyzeDistance;
                    }
                }
                public AnalyzeEntityCommand AnalyzeEntity
                {
                    get
                    {
                        return this.m_AnalyzeEntity;
                    }
                }

                /// <summary>
                /// These run top to bottom within this list. m_Dynamic, m_Angle and m_Chain are
                /// created together with the two exposed commands. The unqualified DynamicCommand
                /// here is looked up from this class outward, so it does not bind to
                /// PositionGroup.DynamicCommand or to the geometry AnalyzeGroup's nested type.
                /// </summary>
                private AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeEntityCommand();
                private AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeDistanceCommand();
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private AngleCommand m_Angle = new AngleCommand();
                private ChainCommand m_Chain = new ChainCommand();
            } 
            #endregion
        } 
        #endregion
    }
}
