
/*
 * Builds the command objects behind ribbon buttons for a lathe-routing tab and a mill-toolpaths
 * tab. Each command is a RibbonCommand subclass whose only constructor passes a fixed module name
 * and entry name to the base. Nothing else varies between commands. Commands sit inside nested
 * group classes. Each group creates one instance per command in its field initializers and returns
 * that same reference from a read-only property. MillToolpathsTab holds its groups the same way,
 * so constructing a tab or group also constructs everything beneath it.
 */
namespace Dorriria.UI
{
        public partial class RibbonCategories
        {
        public partial class LatheRoutingTab
        {
            public partial class MultiaxisGroup
            {
                /// <summary>
                /// Returns the RibbonCommand instance held in m_Deburr5Axis. The property has no
                /// setter, so callers can read and share this command object but cannot replace it
                /// through this accessor.
                /// </summary>
                public Deburr5AxisCommand Deburr5Axis
                {
                    get
                    {
                        // The local adds no behavior. Deburr5AxisCommand is a class, so the value
                        // returned is the field's own reference, not a copy, and every getter
                        // below works the same way.
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.Deburr5AxisCommand returnValue = this.m_Deburr5Axis;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Exposes the command whose constructor passes "Flow5axEntry". Reading the
                /// property twice yields the same object as long as m_Flow is not reassigned.
                /// </summary>
                public FlowCommand Flow
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.FlowCommand returnValue = this.m_Flow;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Returns m_Multisurface. Its class passes the shortened "Msurf5axEntry", so
                /// searching for the property name will not find the entry string.
                /// </summary>
                public MultisurfaceCommand Multisurface
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.MultisurfaceCommand returnValue = this.m_Multisurface;
                        return returnValue;
                    }
                }
                /// <summary>
                /// PocketingCommand passes "RoughingToolpathEntry" to the base. The button behind
                /// this property is therefore tied to that roughing entry, not to anything spelled
                /// Pocketing.
                /// </summary>
                public PocketingCommand Pocketing
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.PocketingCommand returnValue = this.m_Pocketing;
                        return returnValue;
                    }
                }
                /// <summary>
                /// The fully qualified local type shows that PortExpertCommand binds to the class
                /// nested in LatheRoutingTab.MultiaxisGroup. A same-named type elsewhere would not
                /// satisfy this getter.
                /// </summary>
                public PortExpertCommand PortExpert
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.PortExpertCommand returnValue = this.m_PortExpert;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Rotary and RotaryAdvanced are separate types carrying "Rotary4axEntry" and
                /// "RotaryAdvancedToolpathEntry". Each property returns its own instance, and the
                /// two never share an object.
                /// </summary>
                public RotaryCommand Rotary
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.RotaryCommand returnValue = this.m_Rotary;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Returns m_RotaryAdvanced, typed as the RotaryAdvancedCommand nested here. Its
                /// entry string is distinct from the plain Rotary entry.
                /// </summary>
                public RotaryAdvancedCommand RotaryAdvanced
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.RotaryAdvancedCommand returnValue = this.m_RotaryAdvanced;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Swarf and SwarfMilling are easy to confuse. SwarfCommand passes
                /// "Swarf5axClassicEntry" while SwarfMillingCommand passes "SwarfToolpathEntry", so
                /// pick the property by the entry its class carries.
                /// </summary>
                public SwarfCommand Swarf
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.SwarfCommand returnValue = this.m_Swarf;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Returns the command carrying "SwarfToolpathEntry", the non-Classic swarf entry
                /// of the two in this group.
                /// </summary>
                public SwarfMillingCommand SwarfMilling
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.SwarfMillingCommand returnValue = this.m_SwarfMilling;
                        return returnValue;
                    }
                }
                /// <summary>
                /// The command behind this property passes "AutomaticRoughingToolpathEntry". The
                /// leading Three2 in the type and property names has no counterpart in that string.
                /// </summary>
                public Three2AutomaticRoughingCommand Three2AutomaticRoughing
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.Three2AutomaticRoughingCommand returnValue = this.m_Three2AutomaticRoughing;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Returns the command carrying "TriangularToolpathEntry". The Mesh in the property
                /// name is not part of the entry.
                /// </summary>
                public TriangularMeshCommand TriangularMesh
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.TriangularMeshCommand returnValue = this.m_TriangularMesh;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Returns m_Unified, whose class passes "UnifiedMultiaxisToolpathEntry" to the
                /// base constructor.
                /// </summary>
                public UnifiedCommand Unified
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.MultiaxisGroup.UnifiedCommand returnValue = this.m_Unified;
                        return returnValue;
                    }
                }
                /// <summary>
                /// Like every command class in this group, CurveCommand has only a parameterless
                /// constructor. Each new CurveCommand therefore carries the identical pair
                /// "Dorriria" and "Curve5axEntry", and callers cannot choose another entry.
                /// </summary>
                public class CurveCommand : RibbonCommand
                {
                    public CurveCommand()
                        : base("Dorriria", "Curve5axEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "SwarfToolpathEntry", which lacks the 5ax and Classic parts of
                /// SwarfCommand's entry. Keep the two strings distinct if either is edited, or both
                /// buttons would name the same entry.
                /// </summary>
                public class SwarfMillingCommand : RibbonCommand
                {
                    public SwarfMillingCommand()
                        : base("Dorriria", "SwarfToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "UnifiedMultiaxisToolpathEntry". This is the longest entry in the group
                /// and the only one that names multiaxis in the string itself.
                /// </summary>
                public class UnifiedCommand : RibbonCommand
                {
                    public UnifiedCommand()
                        : base("Dorriria", "UnifiedMultiaxisToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// The class name says 5Axis, but the entry passed is "DeburrToolpathEntry" with no
                /// axis count. The entry string is what the base receives.
                /// </summary>
                public class Deburr5AxisCommand : RibbonCommand
                {
                    public Deburr5AxisCommand()
                        : base("Dorriria", "DeburrToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Named for pocketing, this class passes a roughing entry. Renaming the class
                /// leaves the entry unchanged, and editing the string changes the target while the
                /// name stays the same.
                /// </summary>
                public class PocketingCommand : RibbonCommand
                {
                    public PocketingCommand()
                        : base("Dorriria", "RoughingToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "RotaryAdvancedToolpathEntry", which follows the ToolpathEntry suffix
                /// pattern rather than the 4axEntry form used by RotaryCommand.
                /// </summary>
                public class RotaryAdvancedCommand : RibbonCommand
                {
                    public RotaryAdvancedCommand()
                        : base("Dorriria", "RotaryAdvancedToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// "Flow5axEntry" follows the same short-name-plus-5axEntry form as "Curve5axEntry"
                /// and "Msurf5axEntry". Copy that spelling exactly when adding a sibling.
                /// </summary>
                public class FlowCommand : RibbonCommand
                {
                    public FlowCommand()
                        : base("Dorriria", "Flow5axEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "TriangularToolpathEntry". The Mesh part of the class name is absent from
                /// the entry.
                /// </summary>
                public class TriangularMeshCommand : RibbonCommand
                {
                    public TriangularMeshCommand()
                        : base("Dorriria", "TriangularToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "AutomaticRoughingToolpathEntry". This is distinct from the
                /// "RoughingToolpathEntry" passed by PocketingCommand, so the two classes name
                /// different entries.
                /// </summary>
                public class Three2AutomaticRoughingCommand : RibbonCommand
                {
                    public Three2AutomaticRoughingCommand()
                        : base("Dorriria", "AutomaticRoughingToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "Swarf5axClassicEntry", the only entry in the group with a Classic part.
                /// It pairs with the Swarf property, not with SwarfMilling.
                /// </summary>
                public class SwarfCommand : RibbonCommand
                {
                    public SwarfCommand()
                        : base("Dorriria", "Swarf5axClassicEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "Rotary4axEntry", the only entry in this group that spells a 4ax count.
                /// </summary>
                public class RotaryCommand : RibbonCommand
                {
                    public RotaryCommand()
                        : base("Dorriria", "Rotary4axEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "Msurf5axEntry", which abbreviates the class name's Multisurface.
                /// </summary>
                public class MultisurfaceCommand : RibbonCommand
                {
                    public MultisurfaceCommand()
                        : base("Dorriria", "Msurf5axEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "BladeExpertToolpathEntry". Construct it with new BladeExpertCommand();
                /// its module and entry are fixed just like its siblings'.
                /// </summary>
                public class BladeExpertCommand : RibbonCommand
                {
                    public BladeExpertCommand()
                        : base("Dorriria", "BladeExpertToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "PortExpertToolpathEntry", matching the ToolpathEntry form of
                /// BladeExpertCommand.
                /// </summary>
                public class PortExpertCommand : RibbonCommand
                {
                    public PortExpertCommand()
                        : base("Dorriria", "PortExpertToolpathEntry")
                    {
                    }
                }
            }
            /// <summary>
            /// StockGroup fills its three private fields through initializers, which run in
            /// declaration order (shading, display, model) before the empty constructor body. No
            /// code in the class reassigns them, so each property returns one fixed instance for
            /// the life of the group.
            /// </summary>
            public class StockGroup
            {
                /// <summary>
                /// Created once per StockGroup. Two StockGroup objects hold two separate
                /// StockShadingCommand instances, never a shared one.
                /// </summary>
                private StockShadingCommand m_StockShading = new StockShadingCommand();
                private StockDisplayCommand m_StockDisplay = new StockDisplayCommand();
                private StockModelCommand m_StockModel = new StockModelCommand();
                /// <summary>
                /// The constructor adds nothing. If any command constructor throws while the field
                /// initializers run, the StockGroup is never created.
                /// </summary>
                public StockGroup()
                {
                }
                /// <summary>
                /// Returns the command whose constructor passes "StockShow". The property name says
                /// Display while the entry says Show.
                /// </summary>
                public StockDisplayCommand StockDisplay
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.StockGroup.StockDisplayCommand stockDisplayCommand = this.m_StockDisplay;
                        return stockDisplayCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "stock_model_dialog", written in lower_snake form
                /// unlike the other two stock entries.
                /// </summary>
                public StockModelCommand StockModel
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.StockGroup.StockModelCommand stockModelCommand = this.m_StockModel;
                        return stockModelCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "StockShade". The instance was created first among
                /// the three fields, though that order only affects construction.
                /// </summary>
                public StockShadingCommand StockShading
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.StockGroup.StockShadingCommand stockShadingCommand = this.m_StockShading;
                        return stockShadingCommand;
                    }
                }
                /// <summary>
                /// Entry names in this group mix CamelCase ("StockShade", "StockShow") and
                /// lower_snake ("stock_model_dialog"). Copy them as written rather than normalizing
                /// their style.
                /// </summary>
                public class StockShadingCommand : RibbonCommand
                {
                    public StockShadingCommand()
                        : base("Dorriria", "StockShade")
                    {
                    }
                }
                /// <summary>
                /// Passes "StockShow"; see the StockDisplay property for the Display-versus-Show
                /// naming.
                /// </summary>
                public class StockDisplayCommand : RibbonCommand
                {
                    public StockDisplayCommand()
                        : base("Dorriria", "StockShow")
                    {
                    }
                }
                /// <summary>
                /// Passes "stock_model_dialog". It is one of several entries in this document that
                /// end in _dialog.
                /// </summary>
                public class StockModelCommand : RibbonCommand
                {
                    public StockModelCommand()
                        : base("Dorriria", "stock_model_dialog")
                    {
                    }
                }
            }
            /// <summary>
            /// UtilitiesGroup creates five commands in its field initializers: tool manager,
            /// linking, transform, convert, trim. It never reassigns them, so each read-only
            /// property always returns the instance created with the group.
            /// </summary>
            public class UtilitiesGroup
            {
                private ToolManagerCommand m_ToolManager = new ToolManagerCommand();
                private MultiaxisLinkingCommand m_MultiaxisLinking = new MultiaxisLinkingCommand();
                private ToolpathTransformCommand m_ToolpathTransform = new ToolpathTransformCommand();
                private ConvertTo5AxisCommand m_ConvertTo5Axis = new ConvertTo5AxisCommand();
                private TrimCommand m_Trim = new TrimCommand();
                /// <summary>
                /// Empty by design of the initializer pattern. All five commands already exist by
                /// the time this body runs.
                /// </summary>
                public UtilitiesGroup()
                {
                }
                /// <summary>
                /// Returns the command passing "ConvertTo5axToolpathEntry". The property spells
                /// 5Axis while the entry spells 5ax.
                /// </summary>
                public ConvertTo5AxisCommand ConvertTo5Axis
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.UtilitiesGroup.ConvertTo5AxisCommand convertTo5AxisCommand = this.m_ConvertTo5Axis;
                        return convertTo5AxisCommand;
                    }
                }
                /// <summary>
                /// Returns m_MultiaxisLinking, whose class passes "safelink_toolpath_dialog". The
                /// entry does not contain the word multiaxis.
                /// </summary>
                public MultiaxisLinkingCommand MultiaxisLinking
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.UtilitiesGroup.MultiaxisLinkingCommand multiaxisLinkingCommand = this.m_MultiaxisLinking;
                        return multiaxisLinkingCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "RunMillToolManager". This is the only entry in the
                /// group written as a verb phrase in CamelCase.
                /// </summary>
                public ToolManagerCommand ToolManager
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.UtilitiesGroup.ToolManagerCommand toolManagerCommand = this.m_ToolManager;
                        return toolManagerCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "xform_toolpath_dialog". The entry uses the short
                /// xform where the property says Transform.
                /// </summary>
                public ToolpathTransformCommand ToolpathTransform
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.UtilitiesGroup.ToolpathTransformCommand toolpathTransformCommand = this.m_ToolpathTransform;
                        return toolpathTransformCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "trim_toolpath_dialog".
                /// </summary>
                public TrimCommand Trim
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.UtilitiesGroup.TrimCommand trimCommand = this.m_Trim;
                        return trimCommand;
                    }
                }
                /// <summary>
                /// Passes "RunMillToolManager". The entry names mill even though this group is
                /// nested in LatheRoutingTab.
                /// </summary>
                public class ToolManagerCommand : RibbonCommand
                {
                    public ToolManagerCommand()
                        : base("Dorriria", "RunMillToolManager")
                    {
                    }
                }
                /// <summary>
                /// The class is named for multiaxis linking but passes "safelink_toolpath_dialog".
                /// Search by that string when tracing this button.
                /// </summary>
                public class MultiaxisLinkingCommand : RibbonCommand
                {
                    public MultiaxisLinkingCommand()
                        : base("Dorriria", "safelink_toolpath_dialog")
                    {
                    }
                }
                /// <summary>
                /// Passes "xform_toolpath_dialog". It shares the toolpath_dialog ending with the
                /// trim and linking entries in this group.
                /// </summary>
                public class ToolpathTransformCommand : RibbonCommand
                {
                    public ToolpathTransformCommand()
                        : base("Dorriria", "xform_toolpath_dialog")
                    {
                    }
                }
                /// <summary>
                /// Passes "ConvertTo5axToolpathEntry". This is the only entry in the group that
                /// uses the CamelCase ToolpathEntry form instead of a lower_snake dialog name.
                /// </summary>
                public class ConvertTo5AxisCommand : RibbonCommand
                {
                    public ConvertTo5AxisCommand()
                        : base("Dorriria", "ConvertTo5axToolpathEntry")
                    {
                    }
                }
                /// <summary>
                /// Passes "trim_toolpath_dialog".
                /// </summary>
                public class TrimCommand : RibbonCommand
                {
                    public TrimCommand()
                        : base("Dorriria", "trim_toolpath_dialog")
                    {
                    }
                }
            }
            /// <summary>
            /// AnalyzeGroup creates two commands in field initializers, holder first and reach
            /// second, and exposes each through a getter. Neither field is reassigned in the class.
            /// </summary>
            public class AnalyzeGroup
            {
                private CheckHolderCommand m_CheckHolder = new CheckHolderCommand();
                private CheckToolReachCommand m_CheckToolReach = new CheckToolReachCommand();
                public AnalyzeGroup()
                {
                }
                /// <summary>
                /// Returns the command whose entry is "CheckHolder". Here the entry equals the
                /// property name.
                /// </summary>
                public CheckHolderCommand CheckHolder
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.AnalyzeGroup.CheckHolderCommand checkHolderCommand = this.m_CheckHolder;
                        return checkHolderCommand;
                    }
                }
                /// <summary>
                /// Returns the command whose entry is "CheckToolReach". As with CheckHolder, the
                /// entry matches the property name exactly.
                /// </summary>
                public CheckToolReachCommand CheckToolReach
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.LatheRoutingTab.AnalyzeGroup.CheckToolReachCommand checkToolReachCommand = this.m_CheckToolReach;
                        return checkToolReachCommand;
                    }
                }
                /// <summary>
                /// The entry "CheckHolder" is the class name minus its Command suffix. That makes
                /// it the one place in this document where the two line up so directly.
                /// </summary>
                public class CheckHolderCommand : RibbonCommand
                {
                    public CheckHolderCommand()
                        : base("Dorriria", "CheckHolder")
                    {
                    }
                }
                /// <summary>
                /// Passes "CheckToolReach", again the class name without the Command suffix.
                /// </summary>
                public class CheckToolReachCommand : RibbonCommand
                {
                    public CheckToolReachCommand()
                        : base("Dorriria", "CheckToolReach")
                    {
                    }
                }
            }
        }
        public partial class MillToolpathsTab
        {
            /// <summary>
            /// The six group fields are created in this order when a MillToolpathsTab is built.
            /// Inside MillToolpathsTab, each group type name binds to the class nested in
            /// MillToolpathsTab, as the fully qualified getter locals show. So m_Multiaxis,
            /// m_Stock, m_Utilities and m_Analyze are not the LatheRoutingTab groups of the same
            /// names.
            /// </summary>
            private TwoDGroup m_TwoD = new TwoDGroup();
            private ThreeDGroup m_ThreeD = new ThreeDGroup();
            /// <summary>
            /// Typed as MillToolpathsTab.MultiaxisGroup, a different type from
            /// LatheRoutingTab.MultiaxisGroup. The two can carry different commands.
            /// </summary>
            private MultiaxisGroup m_Multiaxis = new MultiaxisGroup();
            private StockGroup m_Stock = new StockGroup();
            private UtilitiesGroup m_Utilities = new UtilitiesGroup();
            private AnalyzeGroup m_Analyze = new AnalyzeGroup();
            /// <summary>
            /// The constructor body is empty. All six groups, and through their own initializers
            /// all of their commands, are built before it runs.
            /// </summary>
            public MillToolpathsTab()
            {
            }
            /// <summary>
            /// Returns m_TwoD, the TwoDGroup holding the 28 commands declared below.
            /// </summary>
            public TwoDGroup TwoD
            {
                get
                {
                    Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup twoDGroup = this.m_TwoD;
                    return twoDGroup;
                }
            }
            /// <summary>
            /// Returns m_ThreeD, typed as the ThreeDGroup nested in MillToolpathsTab.
            /// </summary>
            public ThreeDGroup ThreeD
            {
                get
                {
                    Dorriria.UI.RibbonCategories.MillToolpathsTab.ThreeDGroup threeDGroup = this.m_ThreeD;
                    return threeDGroup;
                }
            }
            /// <summary>
            /// Returns m_Analyze, typed as MillToolpathsTab.AnalyzeGroup rather than the
            /// LatheRoutingTab.AnalyzeGroup declared above.
            /// </summary>
            public AnalyzeGroup Analyze
            {
                get
                {
                    Dorriria.UI.RibbonCategories.MillToolpathsTab.AnalyzeGroup analyzeGroup = this.m_Analyze;
                    return analyzeGroup;
                }
            }
            /// <summary>
            /// Returns m_Multiaxis. The local's full name shows the MillToolpathsTab version of
            /// MultiaxisGroup, not the lathe tab's.
            /// </summary>
            public MultiaxisGroup Multiaxis
            {
                get
                {
                    Dorriria.UI.RibbonCategories.MillToolpathsTab.MultiaxisGroup multiaxisGroup = this.m_Multiaxis;
                    return multiaxisGroup;
                }
            }
            /// <summary>
            /// Returns m_Stock, typed as MillToolpathsTab.StockGroup. Code written against
            /// LatheRoutingTab.StockGroup will not accept this value.
            /// </summary>
            public StockGroup Stock
            {
                get
                {
                    Dorriria.UI.RibbonCategories.MillToolpathsTab.StockGroup stockGroup = this.m_Stock;
                    return stockGroup;
                }
            }
            /// <summary>
            /// Returns m_Utilities, typed as MillToolpathsTab.UtilitiesGroup.
            /// </summary>
            public UtilitiesGroup Utilities
            {
                get
                {
                    Dorriria.UI.RibbonCategories.MillToolpathsTab.UtilitiesGroup utilitiesGroup = this.m_Utilities;
                    return utilitiesGroup;
                }
            }
            /// <summary>
            /// TwoDGroup holds 28 commands, each created by its own field initializer and each
            /// returned by exactly one read-only property. No code in the class reassigns a field,
            /// so repeated reads give the same instance. A throwing command constructor aborts
            /// construction of the whole group.
            /// </summary>
            public class TwoDGroup
            {
                /// <summary>
                /// Initializers run top to bottom, from m_Contour through m_Point. That order is
                /// the only ordering this group imposes, and the properties below are listed in a
                /// different, roughly alphabetical order.
                /// </summary>
                private ContourCommand m_Contour = new ContourCommand();
                private DrillCommand m_Drill = new DrillCommand();
                /// <summary>
                /// DynamicMillCommand passes "hmm_2d_DynamicArea". The entry says Area where the
                /// field and class say Mill.
                /// </summary>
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
                /// <summary>
                /// FBMMillCommand passes "fbm_pocket_toolpath_dialog". Its entry is about pocket,
                /// not mill.
                /// </summary>
                private FBMMillCommand m_FBMMill = new FBMMillCommand();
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
                private FBMDrillCommand m_FBMDrill = new FBMDrillCommand();
                private AutoDrillCommand m_AutoDrill = new AutoDrillCommand();
                private StartHoleCommand m_StartHole = new StartHoleCommand();
                private ManualEntryCommand m_ManualEntry = new ManualEntryCommand();
                private PointCommand m_Point = new PointCommand();
                /// <summary>
                /// Empty. Every one of the 28 fields already holds its command when this body runs.
                /// </summary>
                public TwoDGroup()
                {
                }
                /// <summary>
                /// Returns the command passing "AdvancedDrillAssoc". The CamelCase form differs
                /// from the lower_snake "drill_assoc" of the plain Drill command.
                /// </summary>
                public AdvancedDrillCommand AdvancedDrill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.AdvancedDrillCommand advancedDrillCommand = this.m_AdvancedDrill;
                        return advancedDrillCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "hmm_2d_AreaMill".
                /// </summary>
                public AreaMillCommand AreaMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.AreaMillCommand areaMillCommand = this.m_AreaMill;
                        return areaMillCommand;
                    }
                }
                /// <summary>
                /// Returns m_AutoDrill, whose class passes "pro_drill". The entry does not contain
                /// the word auto.
                /// </summary>
                public AutoDrillCommand AutoDrill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.AutoDrillCommand autoDrillCommand = this.m_AutoDrill;
                        return autoDrillCommand;
                    }
                }
                public BlendMillCommand BlendMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.BlendMillCommand blendMillCommand = this.m_BlendMill;
                        return blendMillCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "ChamferDrillAssoc". Do not confuse it with
                /// ModelChamfer, which passes "chamfer_assoc".
                /// </summary>
                public ChamferDrillCommand ChamferDrill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.ChamferDrillCommand chamferDrillCommand = this.m_ChamferDrill;
                        return chamferDrillCommand;
                    }
                }
                public CircleMillCommand CircleMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.CircleMillCommand circleMillCommand = this.m_CircleMill;
                        return circleMillCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "ctour_assoc". The entry uses the short ctour
                /// spelling.
                /// </summary>
                public ContourCommand Contour
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.ContourCommand contourCommand = this.m_Contour;
                        return contourCommand;
                    }
                }
                public DrillCommand Drill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.DrillCommand drillCommand = this.m_Drill;
                        return drillCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "hmm_2d_DynamicContour". Its entry matches its name
                /// more closely than DynamicMill's does.
                /// </summary>
                public DynamicContourCommand DynamicContour
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.DynamicContourCommand dynamicContourCommand = this.m_DynamicContour;
                        return dynamicContourCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "hmm_2d_DynamicArea". The entry and property
                /// disagree on Area versus Mill.
                /// </summary>
                public DynamicMillCommand DynamicMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.DynamicMillCommand dynamicMillCommand = this.m_DynamicMill;
                        return dynamicMillCommand;
                    }
                }
                /// <summary>
                /// Returns m_Engrave. Its command pairs a different module with its entry than the
                /// other 27 commands do.
                /// </summary>
                public EngraveCommand Engrave
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.EngraveCommand engraveCommand = this.m_Engrave;
                        return engraveCommand;
                    }
                }
                public FaceCommand Face
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.FaceCommand faceCommand = this.m_Face;
                        return faceCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "fbm_drill_toolpath_dialog", the drill counterpart
                /// of FBMMill's pocket entry.
                /// </summary>
                public FBMDrillCommand FBMDrill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.FBMDrillCommand fBMDrillCommand = this.m_FBMDrill;
                        return fBMDrillCommand;
                    }
                }
                public FBMMillCommand FBMMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.FBMMillCommand fBMMillCommand = this.m_FBMMill;
                        return fBMMillCommand;
                    }
                }
                public HelixBoreCommand HelixBore
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.HelixBoreCommand helixBoreCommand = this.m_HelixBore;
                        return helixBoreCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "loft_toolbar". The entry drops the -ed ending of
                /// the property name.
                /// </summary>
                public LoftedCommand Lofted
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.LoftedCommand lofted = this.m_Lofted;
                        return lofted;
                    }
                }
                public ManualEntryCommand ManualEntry
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.ManualEntryCommand manualEntryCommand = this.m_ManualEntry;
                        return manualEntryCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "chamfer_assoc". The entry omits the Model part of
                /// the property name.
                /// </summary>
                public ModelChamferCommand ModelChamfer
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.ModelChamferCommand modelChamferCommand = this.m_ModelChamfer;
                        return modelChamferCommand;
                    }
                }
                public PeelMillCommand PeelMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.PeelMillCommand peelMillCommand = this.m_PeelMill;
                        return peelMillCommand;
                    }
                }
                public PocketCommand Pocket
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.PocketCommand pocketCommand = this.m_Pocket;
                        return pocketCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "point_toolpath_dialog".
                /// </summary>
                public PointCommand Point
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.PointCommand pointCommand = this.m_Point;
                        return pointCommand;
                    }
                }
                public RevolvedCommand Revolved
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.RevolvedCommand revolvedCommand = this.m_Revolved;
                        return revolvedCommand;
                    }
                }
                public RuledCommand Ruled
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.RuledCommand ruledCommand = this.m_Ruled;
                        return ruledCommand;
                    }
                }
                public SlotMillCommand SlotMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.SlotMillCommand slotMillCommand = this.m_SlotMill;
                        return slotMillCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "start_hole_dialog".
                /// </summary>
                public StartHoleCommand StartHole
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.StartHoleCommand startHoleCommand = this.m_StartHole;
                        return startHoleCommand;
                    }
                }
                /// <summary>
                /// Returns the command passing "swept2D_toolbar". It shares the _toolbar ending
                /// with Swept3D, Revolved, Lofted and Ruled.
                /// </summary>
                public Swept2DCommand Swept2D
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.Swept2DCommand swept2DCommand = this.m_Swept2D;
                        return swept2DCommand;
                    }
                }
                public Swept3DCommand Swept3D
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.Swept3DCommand swept3DCommand = this.m_Swept3D;
                        return swept3DCommand;
                    }
                }
                public ThreadMillCommand ThreadMill
                {
                    get
                    {
                        Dorriria.UI.RibbonCategories.MillToolpathsTab.TwoDGroup.ThreadMillCommand threadMillCommand = this.m_ThreadMill;
                        return threadMillCommand;
                    }
                }
                /// <summary>
                /// Most commands in this group pass "Dorriria" as the module. Only the entry name
                /// differs between them, and it must match an entry the host exposes.
                /// </summary>
                public class ContourCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "ctour_assoc". Four siblings also end in _assoc ("drill_assoc",
                    /// "face_assoc", "pock_assoc", "chamfer_assoc"), each spelled in its own short
                    /// form.
                    /// </summary>
                    public ContourCommand()
                        : base("Dorriria", "ctour_assoc")
                    {
                    }
                }
                public class DrillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "drill_assoc", the lower_snake sibling of "AdvancedDrillAssoc" and
                    /// "ChamferDrillAssoc".
                    /// </summary>
                    public DrillCommand()
                        : base("Dorriria", "drill_assoc")
                    {
                    }
                }
                public class DynamicMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "hmm_2d_DynamicArea". It is one of five entries here sharing the
                    /// hmm_2d_ prefix, along with DynamicContour, PeelMill, AreaMill and BlendMill.
                    /// </summary>
                    public DynamicMillCommand()
                        : base("Dorriria", "hmm_2d_DynamicArea")
                    {
                    }
                }
                public class FaceCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "face_assoc".
                    /// </summary>
                    public FaceCommand()
                        : base("Dorriria", "face_assoc")
                    {
                    }
                }
                public class DynamicContourCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "hmm_2d_DynamicContour".
                    /// </summary>
                    public DynamicContourCommand()
                        : base("Dorriria", "hmm_2d_DynamicContour")
                    {
                    }
                }
                public class PocketCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "pock_assoc". The entry shortens Pocket to pock, so a search for the
                    /// full word will not find it.
                    /// </summary>
                    public PocketCommand()
                        : base("Dorriria", "pock_assoc")
                    {
                    }
                }
                public class PeelMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "hmm_2d_PeelMill".
                    /// </summary>
                    public PeelMillCommand()
                        : base("Dorriria", "hmm_2d_PeelMill")
                    {
                    }
                }
                public class AreaMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "hmm_2d_AreaMill". It differs from DynamicMill's "hmm_2d_DynamicArea"
                    /// despite the shared Area.
                    /// </summary>
                    public AreaMillCommand()
                        : base("Dorriria", "hmm_2d_AreaMill")
                    {
                    }
                }
                public class BlendMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "hmm_2d_BlendMill".
                    /// </summary>
                    public BlendMillCommand()
                        : base("Dorriria", "hmm_2d_BlendMill")
                    {
                    }
                }
                public class SlotMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "slotmill", written as a single lowercase word with no separator.
                    /// </summary>
                    public SlotMillCommand()
                        : base("Dorriria", "slotmill")
                    {
                    }
                }
                public class ModelChamferCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "chamfer_assoc". ChamferDrillCommand uses "ChamferDrillAssoc", so the
                    /// two chamfer entries differ in both wording and case style.
                    /// </summary>
                    public ModelChamferCommand()
                        : base("Dorriria", "chamfer_assoc")
                    {
                    }
                }
                public class EngraveCommand : RibbonCommand
                {
                    /// <summary>
                    /// Unlike every other command here, this one targets the "MWENGRAVE" module
                    /// rather than "Dorriria", with the entry "m_main". The module name has to stay
                    /// paired with this entry, because the host resolves the entry inside the named
                    /// module.
                    /// </summary>
                    public EngraveCommand()
                        : base("MWENGRAVE", "m_main")
                    {
                    }
                }
                public class FBMMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "fbm_pocket_toolpath_dialog". The entry names pocket where the class
                    /// names mill.
                    /// </summary>
                    public FBMMillCommand()
                        : base("Dorriria", "fbm_pocket_toolpath_dialog")
                    {
                    }
                }
                public class Swept2DCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "swept2D_toolbar". Its entry mixes lowercase with an uppercase D, as
                    /// "swept3D_toolbar" does.
                    /// </summary>
                    public Swept2DCommand()
                        : base("Dorriria", "swept2D_toolbar")
                    {
                    }
                }
                public class Swept3DCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "swept3D_toolbar".
                    /// </summary>
                    public Swept3DCommand()
                        : base("Dorriria", "swept3D_toolbar")
                    {
                    }
                }
                public class RevolvedCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "revolved_toolbar".
                    /// </summary>
                    public RevolvedCommand()
                        : base("Dorriria", "revolved_toolbar")
                    {
                    }
                }
                public class LoftedCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "loft_toolbar", not "lofted_toolbar". Keep the shorter form when
                    /// editing.
                    /// </summary>
                    public LoftedCommand()
                        : base("Dorriria", "loft_toolbar")
                    {
                    }
                }
                public class RuledCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "ruled_toolbar".
                    /// </summary>
                    public RuledCommand()
                        : base("Dorriria", "ruled_toolbar")
                    {
                    }
                }
                public class ChamferDrillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "ChamferDrillAssoc", one of two CamelCase Assoc entries in this
                    /// group.
                    /// </summary>
                    public ChamferDrillCommand()
                        : base("Dorriria", "ChamferDrillAssoc")
                    {
                    }
                }
                public class AdvancedDrillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "AdvancedDrillAssoc".
                    /// </summary>
                    public AdvancedDrillCommand()
                        : base("Dorriria", "AdvancedDrillAssoc")
                    {
                    }
                }
                public class CircleMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "circmill", a lowercase single word like "slotmill".
                    /// </summary>
                    public CircleMillCommand()
                        : base("Dorriria", "circmill")
                    {
                    }
                }
                public class HelixBoreCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "helix_bore".
                    /// </summary>
                    public HelixBoreCommand()
                        : base("Dorriria", "helix_bore")
                    {
                    }
                }
                public class ThreadMillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "thread_mill". Unlike "slotmill" and "circmill", it keeps an
                    /// underscore between the words.
                    /// </summary>
                    public ThreadMillCommand()
                        : base("Dorriria", "thread_mill")
                    {
                    }
                }
                public class FBMDrillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "fbm_drill_toolpath_dialog".
                    /// </summary>
                    public FBMDrillCommand()
                        : base("Dorriria", "fbm_drill_toolpath_dialog")
                    {
                    }
                }
                public class AutoDrillCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "pro_drill". The entry carries no trace of the Auto in the class
                    /// name.
                    /// </summary>
                    public AutoDrillCommand()
                        : base("Dorriria", "pro_drill")
                    {
                    }
                }
                public class StartHoleCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "start_hole_dialog".
                    /// </summary>
                    public StartHoleCommand()
                        : base("Dorriria", "start_hole_dialog")
                    {
                    }
                }
                public class ManualEntryCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "manual_entry_toolpath_dialog".
                    /// </summary>
                    public ManualEntryCommand()
                        : base("Dorriria", "manual_entry_toolpath_dialog")
                    {
                    }
                }
                public class PointCommand : RibbonCommand
                {
                    /// <summary>
                    /// Passes "point_toolpath_dialog". It is the last field initialized when a
                    /// TwoDGroup is built.
                    /// </summary>
                    public PointCommand()
                        : base("Dorriria", "point_toolpath_dialog")
                    {
                    }
                }
            }
        }
    }
}
