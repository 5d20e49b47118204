/*
 * Models two ribbon tabs as a tree of nested classes. Each group class declares one small
 * RibbonCommand subclass per button, and that subclass's constructor only passes the fixed string
 * "Dorriria" and its own identifier string to the base constructor. Each group builds one instance
 * of each command it stores in field initializers and returns them through get-only properties, so
 * a group always hands out the same objects. SolidsSelectionToolsTab builds its groups the same
 * way, so constructing that tab constructs every group it holds, and with them each of their
 * stored commands, in a single pass. No method here has to be called in a particular order,
 * because all the wiring is done by the initializers when objects are created.
 */
using System;

namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        #region Surfaces Tab

        public partial class SurfacesSelectionToolsTab
        {
            #region Position group

            public partial class PositionGroup
            {
                /// <summary>
                /// Every command class here follows this pattern: an empty constructor body and two
                /// string arguments to RibbonCommand. The first argument is the same everywhere, so
                /// the second is the only thing that distinguishes one class's base state from
                /// another's. Edit it character for character, since nothing here checks or
                /// normalizes it.
                /// </summary>
                public class TranslateCommand : RibbonCommand
                {
                    public TranslateCommand() : base("Dorriria", "do_xform_trans")
                    {

                    }
                }

                /// <summary>
                /// This class has the same simple name as AnalyzeGroup.DynamicCommand but is a
                /// separate type with a different identifier. Code outside both groups must qualify
                /// the name with its enclosing group to pick the intended one.
                /// </summary>
                public class DynamicCommand : RibbonCommand
                {
                    public DynamicCommand() : base("Dorriria", "DynamicXform")
                    {

                    }
                }

                /// <summary>
                /// Of the command classes nested in PositionGroup, this is the only one that a
                /// property below returns.
                /// </summary>
                public class TranslateToPlaneCommand : RibbonCommand
                {
                    public TranslateToPlaneCommand() : base("Dorriria", "do_xform_trans3d")
                    {

                    }
                }

                public class RotateCommand : RibbonCommand
                {
                    public RotateCommand() : base("Dorriria", "do_xform_rotate")
                    {

                    }
                }

                public class MoveToOriginCommand : RibbonCommand
                {
                    public MoveToOriginCommand() : base("Dorriria", "do_xform_movetoorigin")
                    {

                    }
                }

                public class MirrorCommand : RibbonCommand
                {
                    public MirrorCommand() : base("Dorriria", "do_xform_mirror")
                    {

                    }
                }                

                /// <summary>
                /// The property is get-only, so callers can't replace the command, and every read
                /// returns the same stored reference.
                /// </summary>
                public TranslateToPlaneCommand TranslateToPlane { get { return m_TranslateToPlane; } } 


            }
            #endregion
            #region Size group

            /// <summary>
            /// SizeGroup isn't partial, unlike PositionGroup, so every member it has appears in
            /// this declaration.
            /// </summary>
            public class SizeGroup
            {
                public class ScaleCommand : RibbonCommand
                {
                    public ScaleCommand() : base("Dorriria", "do_xform_scale")
                    {

                    }
                }


                /// <summary>
                /// The command is created once, when the SizeGroup instance is constructed, and the
                /// Scale property never creates another.
                /// </summary>
                private ScaleCommand m_Scale = new ScaleCommand();

                public ScaleCommand Scale { get { return m_Scale; } }
            }
            #endregion
            #region Shapes group

            /// <summary>
            /// ShapesGroup has three commands, each built eagerly and exposed read-only. A new
            /// ShapesGroup therefore always brings its own three fresh command objects.
            /// </summary>
            public class ShapesGroup
            {
                public class BoundingBoxCommand : RibbonCommand
                {
                    public BoundingBoxCommand() : base("Dorriria", "create_bbox")
                    {

                    }
                }


                public class SilhouetteBoundaryCommand : RibbonCommand
                {
                    public SilhouetteBoundaryCommand() : base("Dorriria", "create_SilhouetteBoundary")
                    {

                    }
                }

                public class TurnProfileCommand : RibbonCommand
                {
                    public TurnProfileCommand() : base("Dorriria", "create_TurnProfile")
                    {

                    }
                }



                /// <summary>
                /// Field initializers run in textual order. A new ShapesGroup therefore constructs
                /// the bounding box command first, then the silhouette command, then the turn
                /// profile command. Any side effects of the base constructor follow that order.
                /// </summary>
                private BoundingBoxCommand m_BoundingBox = new BoundingBoxCommand();
                private SilhouetteBoundaryCommand m_SilhouetteBoundary = new SilhouetteBoundaryCommand();
                private TurnProfileCommand m_TurnProfile = new TurnProfileCommand();

                /// <summary>
                /// Each getter returns the field as it is. No setter exists and nothing here
                /// reassigns the fields, so after construction the references stay fixed for the
                /// group's lifetime.
                /// </summary>
                public BoundingBoxCommand BoundingBox { get { return m_BoundingBox; } }
                public SilhouetteBoundaryCommand SilhouetteBoundary { get { return m_SilhouetteBoundary; } }
                public TurnProfileCommand TurnProfile { get { return m_TurnProfile; } }

            }
            #endregion
            #region Curves group

            /// <summary>
            /// CurvesGroup has three commands, following the same eager-construction,
            /// read-only-exposure pattern as ShapesGroup.
            /// </summary>
            public class CurvesGroup
            {
                /// <summary>
                /// The three curve commands differ only in the numeric suffix of their identifier
                /// strings. Keep those suffixes exactly as written, because they are the only
                /// per-class data these constructors give the base class.
                /// </summary>
                public class CurveOneEdgeCommand : RibbonCommand
                {
                    public CurveOneEdgeCommand() : base("Dorriria", "sketcher_curve_1")
                    {

                    }
                }

                public class CurveAllEdgesCommand : RibbonCommand
                {
                    public CurveAllEdgesCommand() : base("Dorriria", "sketcher_curve_9")
                    {

                    }
                }

                public class CurveSliceByPlaneCommand : RibbonCommand
                {
                    public CurveSliceByPlaneCommand() : base("Dorriria", "sketcher_curve_5")
                    {

                    }
                }


                /// <summary>
                /// These fields are constructed in this order: one edge, all edges, slice by plane.
                /// The property order below doesn't affect it.
                /// </summary>
                private CurveOneEdgeCommand m_CurveOneEdge = new CurveOneEdgeCommand();
                private CurveAllEdgesCommand m_CurveAllEdges = new CurveAllEdgesCommand();
                private CurveSliceByPlaneCommand m_CurveSliceByPlane = new CurveSliceByPlaneCommand();

                /// <summary>
                /// The properties are listed in a different order from the fields. Reordering
                /// either list changes only how the file reads, not which object a property returns
                /// or when it is built.
                /// </summary>
                public CurveAllEdgesCommand CurveAllEdges { get { return m_CurveAllEdges; } }
                public CurveOneEdgeCommand CurveOneEdge { get { return m_CurveOneEdge; } }
                public CurveSliceByPlaneCommand CurveSliceByPlane { get { return m_CurveSliceByPlane; } }

            }
            #endregion


        }
        #endregion


        public partial class SolidsSelectionToolsTab
        {
            #region Display

            /// <summary>
            /// DisplayGroup stores a single command and exposes it through HideUnhide. The command
            /// is created together with the group.
            /// </summary>
            public class DisplayGroup
            {
                public class HideUnhideCommand : RibbonCommand
                {
                    public HideUnhideCommand() : base("Dorriria", "OnHide")
                    {

                    }
                }

                /// <summary>
                /// This command is built in the initializer, so it exists as soon as the
                /// DisplayGroup does. The getter below can never see a missing value.
                /// </summary>
                private HideUnhideCommand m_HideUnhide = new HideUnhideCommand();

                public HideUnhideCommand HideUnhide { get { return m_HideUnhide; } }
            }

            #endregion
            #region Analyze

            /// <summary>
            /// AnalyzeGroup is the largest group here, with ten command classes and one field and
            /// one property for each. All ten commands are constructed whenever an AnalyzeGroup is
            /// constructed.
            /// </summary>
            public class AnalyzeGroup
            {
                #region Subcommands
                /// <summary>
                /// The first five commands pass identifiers ending in "Start". The five after them
                /// pass identifiers ending in "DeviationAnalysis". Each class spells out its full
                /// string, and none derives from another.
                /// </summary>
                public class AnalyzeEntityCommand : RibbonCommand
                {
                    public AnalyzeEntityCommand() : base("Dorriria", "AnalyzeStart")
                    {

                    }
                }

                public class AnalyzeDistanceCommand : RibbonCommand
                {
                    public AnalyzeDistanceCommand() : base("Dorriria", "AnalyzeBtwnPtStart")
                    {

                    }
                }

                /// <summary>
                /// Inside AnalyzeGroup, the simple name DynamicCommand resolves to this nested
                /// class rather than PositionGroup's class of the same name. The m_Dynamic field
                /// below therefore gets this class's identifier.
                /// </summary>
                public class DynamicCommand : RibbonCommand
                {
                    public DynamicCommand() : base("Dorriria", "AnalyzeDynoStart")
                    {

                    }
                }

                public class AngleCommand : RibbonCommand
                {
                    public AngleCommand() : base("Dorriria", "AnalyzeAngleStart")
                    {

                    }
                }


                public class ChainCommand : RibbonCommand
                {
                    public ChainCommand() : base("Dorriria", "AnalyzeChainStart")
                    {

                    }
                }


                /// <summary>
                /// The five deviation commands are independent sibling classes. Changing one
                /// identifier affects only that class, even though the strings share a suffix.
                /// </summary>
                public class SurfaceToSurfaceCommand : RibbonCommand
                {
                    public SurfaceToSurfaceCommand() : base("Dorriria", "SurfToSurfDeviationAnalysis")
                    {

                    }
                }

                public class CurveToSurfaceCommand : RibbonCommand
                {
                    public CurveToSurfaceCommand() : base("Dorriria", "CurveToSurfDeviationAnalysis")
                    {

                    }
                }

                public class PointToSurfaceCommand : RibbonCommand
                {
                    public PointToSurfaceCommand() : base("Dorriria", "PointToSurfDeviationAnalysis")
                    {

                    }
                }

                public class CurveToCurveCommand : RibbonCommand
                {
                    public CurveToCurveCommand() : base("Dorriria", "CurveToCurveDeviationAnalysis")
                    {

                    }
                }

                public class PointToCurveCommand : RibbonCommand
                {
                    public PointToCurveCommand() : base("Dorriria", "PointToCurveDeviationAnalysis")
                    {

                    }
                }
                #endregion


                /// <summary>
                /// Ten commands are constructed here in textual order, from AnalyzeEntity through
                /// PointToCurve. If the base constructor does anything observable, it happens in
                /// this order, not in the alphabetical order of the properties.
                /// </summary>
                private AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeEntityCommand();
                private AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeDistanceCommand();
                /// <summary>
                /// The field type here is the AnalyzeGroup nested DynamicCommand, by the same name
                /// lookup described on that class.
                /// </summary>
                private DynamicCommand m_Dynamic = new DynamicCommand();
                private AngleCommand m_Angle = new AngleCommand();
                private ChainCommand m_Chain = new ChainCommand();
                private SurfaceToSurfaceCommand m_SurfaceToSurface = new SurfaceToSurfaceCommand();
                private CurveToSurfaceCommand m_CurveToSurface = new CurveToSurfaceCommand();
                private PointToSurfaceCommand m_PointToSurface = new PointToSurfaceCommand();
                private CurveToCurveCommand m_CurveToCurve = new CurveToCurveCommand();
                private PointToCurveCommand m_PointToCurve = new PointToCurveCommand();


                /// <summary>
                /// The properties are listed alphabetically. Each one returns its field as it is,
                /// so repeated reads give the same instance.
                /// </summary>
                public AnalyzeDistanceCommand AnalyzeDistance { get { return m_AnalyzeDistance; } }
                public AnalyzeEntityCommand AnalyzeEntity { get { return m_AnalyzeEntity; } }
                public AngleCommand Angle { get { return m_Angle; } }
                public ChainCommand Chain { get { return m_Chain; } }
                public CurveToCurveCommand CurveToCurve { get { return m_CurveToCurve; } }
                public CurveToSurfaceCommand CurveToSurface { get { return m_CurveToSurface; } }
                public DynamicCommand Dynamic { get { return m_Dynamic; } }
                public PointToCurveCommand PointToCurve { get { return m_PointToCurve; } }
                public PointToSurfaceCommand PointToSurface { get { return m_PointToSurface; } }
                public SurfaceToSurfaceCommand SurfaceToSurface { get { return m_SurfaceToSurface; } }
            }

            #endregion
            #region Create

            /// <summary>
            /// CreateGroup has three commands. Each is built once with the group and exposed
            /// without a setter.
            /// </summary>
            public class CreateGroup
            {
                #region Subcommands
                /// <summary>
                /// The identifiers in this group use two styles, some with underscores and one in
                /// camel case. Each string is passed exactly as written, so keep the spelling.
                /// </summary>
                public class SurfacesFromSolidsCommand : RibbonCommand
                {
                    public SurfacesFromSolidsCommand() : base("Dorriria", "sld_convert_to_surfs")
                    {

                    }
                }


                public class BooleanCommand : RibbonCommand
                {
                    public BooleanCommand() : base("Dorriria", "sld_do_boolean")
                    {

                    }
                }

                public class ImpressionCommand : RibbonCommand
                {
                    public ImpressionCommand() : base("Dorriria", "SldImpression")
                    {

                    }
                }


                #endregion CreateSubcommands

                /// <summary>
                /// The commands are constructed in this order: surfaces from solids, boolean,
                /// impression. That is the textual order, not the property order below.
                /// </summary>
                private SurfacesFromSolidsCommand m_SurfacesFromSolids = new SurfacesFromSolidsCommand();
                private BooleanCommand m_Boolean = new BooleanCommand();
                private ImpressionCommand m_Impression = new ImpressionCommand();

                /// <summary>
                /// A property here is named Boolean, which is also the name of the System type.
                /// Within this class, the simple name refers to this property.
                /// </summary>
                public BooleanCommand Boolean { get { return m_Boolean; } }
                public ImpressionCommand Impression { get { return m_Impression; } }
                public SurfacesFromSolidsCommand SurfacesFromSolids { get { return m_SurfacesFromSolids; } }

            }
            #endregion

            #region Modify

            /// <summary>
            /// ModifyGroup has seven commands. Each is constructed when the group is created and
            /// exposed through a get-only property.
            /// </summary>
            public class ModifyGroup
            {
                public class ConstantFilletCommand : RibbonCommand
                {
                    public ConstantFilletCommand() : base("Dorriria", "sld_do_fillet")
                    {

                    }
                }

                /// <summary>
                /// The chamfer and trim identifiers are camel case, while fillet, shell and thicken
                /// use underscores. Each is a literal passed unchanged to the base constructor.
                /// </summary>
                public class OneDistanceChamferCommand : RibbonCommand
                {
                    public OneDistanceChamferCommand() : base("Dorriria", "sldChamferOneDist")
                    {

                    }
                }

                public class ShellCommand : RibbonCommand
                {
                    public ShellCommand() : base("Dorriria", "sld_do_shell")
                    {

                    }
                }

                public class ThickenCommand : RibbonCommand
                {
                    public ThickenCommand() : base("Dorriria", "sld_do_thicken")
                    {

                    }
                }

                /// <summary>
                /// This identifier ends in "_0". Like the others, it is passed through as is, and
                /// changing it changes the only data this class gives its base.
                /// </summary>
                public class DraftFacesCommand : RibbonCommand
                {
                    public DraftFacesCommand() : base("Dorriria", "sld_newDraftFace_0")
                    {

                    }
                }

                public class TrimToPlaneCommand : RibbonCommand
                {
                    public TrimToPlaneCommand() : base("Dorriria", "sld_newTrimToPlane")
                    {

                    }
                }

                public class TrimToSurfaceSheetCommand : RibbonCommand
                {
                    public TrimToSurfaceSheetCommand() : base("Dorriria", "sld_newTrimToSurfSheet")
                    {

                    }
                }

                /// <summary>
                /// The seven commands are constructed in this declaration order each time a
                /// ModifyGroup is created. No field is left null after construction.
                /// </summary>
                private ConstantFilletCommand m_ConstantFillet = new ConstantFilletCommand();
                private OneDistanceChamferCommand m_OneDistanceChamfer = new OneDistanceChamferCommand();
                private ShellCommand m_Shell = new ShellCommand();
                private ThickenCommand m_Thicken = new ThickenCommand();
                private DraftFacesCommand m_DraftFaces = new DraftFacesCommand();
                private TrimToPlaneCommand m_TrimToPlane = new TrimToPlaneCommand();
                private TrimToSurfaceSheetCommand m_TrimToSurfaceSheet = new TrimToSurfaceSheetCommand();


                /// <summary>
                /// The properties are alphabetical, while the fields follow a different order. Only
                /// the fields decide construction order.
                /// </summary>
                public ConstantFilletCommand ConstantFillet { get { return m_ConstantFillet; } }
                public DraftFacesCommand DraftFaces { get { return m_DraftFaces; } }
                public OneDistanceChamferCommand OneDistanceChamfer { get { return m_OneDistanceChamfer; } }
                public ShellCommand Shell { get { return m_Shell; } }
                public ThickenCommand Thicken { get { return m_Thicken; } }
                public TrimToPlaneCommand TrimToPlane { get { return m_TrimToPlane; } }
                public TrimToSurfaceSheetCommand TrimToSurfaceSheet { get { return m_TrimToSurfaceSheet; } }
            }



            #endregion

            #region Model prep group

            public partial class ModelPrepGroup
            {
                /// <summary>
                /// Of the twelve commands ModelPrepGroup stores, PushPullCommand is the only
                /// command class nested directly in this declaration. The other eleven field types
                /// are referred to by their simple names.
                /// </summary>
                public class PushPullCommand : RibbonCommand
                {
                    public PushPullCommand() : base("Dorriria", "sldPushPullOffset")
                    {

                    }
                }

                /// <summary>
                /// Twelve command objects are built here in textual order, starting with push-pull
                /// and ending with disassemble. Each property below returns one of them.
                /// </summary>
                private PushPullCommand m_PushPull = new PushPullCommand();
                private MoveCommand m_Move = new MoveCommand();
                private ClearAllCommand m_ClearAll = new ClearAllCommand();
                private ModifyFeatureCommand m_ModifyFeature = new ModifyFeatureCommand();
                private ModifyFilletCommand m_ModifyFillet = new ModifyFilletCommand();
                private RemoveFacesCommand m_RemoveFaces = new RemoveFacesCommand();
                private RemoveFilletsCommand m_RemoveFillets = new RemoveFilletsCommand();
                private FindHolesCommand m_FindHoles = new FindHolesCommand();
                private RemoveHistoryCommand m_RemoveHistory = new RemoveHistoryCommand();
                private AddHistoryCommand m_AddHistory = new AddHistoryCommand();
                private SimplifySolidCommand m_SimplifySolid = new SimplifySolidCommand();
                private DisassembleCommand m_Disassemble = new DisassembleCommand();


                /// <summary>
                /// The twelve getters are alphabetical and have no setters, so callers share the
                /// instances created in the initializers above.
                /// </summary>
                public AddHistoryCommand AddHistory { get { return m_AddHistory; } }
                public ClearAllCommand ClearAll { get { return m_ClearAll; } }
                public DisassembleCommand Disassemble { get { return m_Disassemble; } }
                public FindHolesCommand FindHoles { get { return m_FindHoles; } }
                public ModifyFeatureCommand ModifyFeature { get { return m_ModifyFeature; } }
                public ModifyFilletCommand ModifyFillet { get { return m_ModifyFillet; } } 
                public MoveCommand Move { get { return m_Move; } }
                public PushPullCommand PushPull { get { return m_PushPull; } }
                public RemoveFacesCommand RemoveFaces { get { return m_RemoveFaces; } }
                public RemoveFilletsCommand RemoveFillets { get { return m_RemoveFillets; } }
                public RemoveHistoryCommand RemoveHistory { get { return m_RemoveHistory; } }
                public SimplifySolidCommand SimplifySolid { get { return m_SimplifySolid; } }
            }
            #endregion

            /// <summary>
            /// Creating a SolidsSelectionToolsTab builds all ten groups, in this field order, and
            /// each group's initializers run in turn. A single tab construction therefore creates a
            /// large set of command objects at once, with nothing deferred.
            /// </summary>
            private DisplayGroup m_Display = new DisplayGroup();
            private AnalyzeGroup m_Analyze = new AnalyzeGroup();
            private CreateGroup m_Create = new CreateGroup();
            private ModifyGroup m_Modify = new ModifyGroup();
            private ModelPrepGroup m_ModelPrep = new ModelPrepGroup();
            /// <summary>
            /// The type names here are resolved from inside SolidsSelectionToolsTab. Each field
            /// holds whatever type that lookup yields, created with its parameterless constructor.
            /// </summary>
            private PositionGroup m_Position = new PositionGroup();
            private SizeGroup m_Size = new SizeGroup();
            private ShapesGroup m_Shapes = new ShapesGroup();
            private CurvesGroup m_Curves = new CurvesGroup();
            private DimensionGroup m_Dimension = new DimensionGroup();

            /// <summary>
            /// All ten group properties are get-only and return the instances above. A reference
            /// taken from one stays the tab's own group for the tab's whole lifetime.
            /// </summary>
            public AnalyzeGroup Analyze { get { return m_Analyze; } }
            public CreateGroup Create { get { return m_Create; } }
            public CurvesGroup Curves { get { return m_Curves; } }
            public DimensionGroup Dimension { get { return m_Dimension; } }
            public DisplayGroup Display { get { return m_Display; } }
            public ModelPrepGroup ModelPrep { get { return m_ModelPrep; } }
            public ModifyGroup Modify { get { return m_Modify; } }
            public PositionGroup Position { get { return m_Position; } }
            public ShapesGroup Shapes { get { return m_Shapes; } }
            public SizeGroup Size { get { return m_Size; } }

        }
    }
}
