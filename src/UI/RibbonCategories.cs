/*
 * Builds a fixed tree of ribbon command objects: the outer class holds five category objects, and
 * the nested HomeTab holds seven groups, each of which holds its commands. Every object in the
 * tree is created by a field initializer, so constructing an owner also constructs everything
 * beneath it, in the order its fields are declared. Read-only properties then hand out those same
 * instances to callers, and there is no lazy creation or caching logic anywhere in the tree. Each
 * command class is a thin subclass whose constructor only forwards two fixed strings to
 * RibbonCommand.
 */
namespace Dorriria.UI
{
    public partial class RibbonCategories
    {
        /// <summary>
        /// Created eagerly when a RibbonCategories is constructed, so MainTabs returns this object
        /// from the first call on. Field initializers within one declaration run in textual order,
        /// so this object is built before the ToolTabs, FileTab, AddIns and Selection objects
        /// below.
        /// </summary>
        private RibbonCategories.MainTabsCategory m_MainTabs = new RibbonCategories.MainTabsCategory();
        /// <summary>
        /// Getter-only, so callers receive a shared reference rather than a copy. Any state a
        /// caller changes on the returned object is seen by every other caller holding the same
        /// RibbonCategories.
        /// </summary>
        public RibbonCategories.MainTabsCategory MainTabs
        {
            get
            {
                // Copying the field into a local and returning the local gives the same result as
                // returning the field directly. HomeTab.AddIns uses the direct form, and the two
                // can be swapped without any change in behaviour.
                RibbonCategories.MainTabsCategory local;
                local = this.m_MainTabs;
                return local;
            }
        }
        /// <summary>
        /// Built second among this class's initializers, right after m_MainTabs. If this
        /// constructor throws, the RibbonCategories constructor fails too, and no instance is
        /// returned to the caller.
        /// </summary>
        private RibbonCategories.ToolTabsCategory m_ToolTabs = new RibbonCategories.ToolTabsCategory();
        /// <summary>
        /// Returns the ToolTabsCategory created with the owning object, never a new one per call,
        /// so reference comparisons between two reads of this property hold.
        /// </summary>
        public RibbonCategories.ToolTabsCategory ToolTabs
        {
            get
            {
                RibbonCategories.ToolTabsCategory local;
                local = this.m_ToolTabs;
                return local;
            }
        }
        /// <summary>
        /// Eagerly constructed like the other category fields. Any cost in the FileTabCategory
        /// constructor is therefore paid on every RibbonCategories construction, whether or not
        /// FileTab is ever read.
        /// </summary>
        private RibbonCategories.FileTabCategory m_FileTab = new RibbonCategories.FileTabCategory();
        /// <summary>
        /// Returns the same FileTabCategory object on every read, unless this field is reassigned
        /// somewhere.
        /// </summary>
        public RibbonCategories.FileTabCategory FileTab
        {
            get
            {
                RibbonCategories.FileTabCategory local;
                local = this.m_FileTab;
                return local;
            }
        }
        /// <summary>
        /// This AddInsCategory is a different type from HomeTab.AddInsGroup further down, even
        /// though both are exposed through a property named AddIns. A caller must go through the
        /// right owner to get the one it expects.
        /// </summary>
        private RibbonCategories.AddInsCategory m_AddIns = new RibbonCategories.AddInsCategory();
        /// <summary>
        /// Property named AddIns on the outer class; it resolves to m_AddIns of RibbonCategories,
        /// not to the HomeTab field of the same name.
        /// </summary>
        public RibbonCategories.AddInsCategory AddIns
        {
            get
            {
                RibbonCategories.AddInsCategory local;
                local = this.m_AddIns;
                return local;
            }
        }
        /// <summary>
        /// Last of the five category initializers to run, so it is constructed after the other four
        /// have been fully built.
        /// </summary>
        private RibbonCategories.SelectionCategory m_Selection = new RibbonCategories.SelectionCategory();
        /// <summary>
        /// Shared SelectionCategory reference. The getter does no null check, and the value is
        /// non-null as long as the initializer above has run and nothing has set the field to null.
        /// </summary>
        public RibbonCategories.SelectionCategory Selection
        {
            get
            {
                RibbonCategories.SelectionCategory local;
                local = this.m_Selection;
                return local;
            }
        }
        public partial class HomeTab
        {
            #region HomeTab
            /// <summary>
            /// Creating a HomeTab builds all seven groups through these initializers, from
            /// Clipboard down to AddIns. Each group in turn builds all of its commands, so one
            /// HomeTab construction allocates the whole Home tab command set at once. The property
            /// order below is alphabetical and has no effect on this construction order.
            /// </summary>
            private RibbonCategories.HomeTab.ClipboardGroup m_Clipboard = new RibbonCategories.HomeTab.ClipboardGroup();
            /// <summary>
            /// The AttributesGroup is the largest group here: constructing it creates 33 command
            /// objects, namely 12 attribute and color commands plus 21 material commands.
            /// </summary>
            private RibbonCategories.HomeTab.AttributesGroup m_Attributes = new RibbonCategories.HomeTab.AttributesGroup();
            /// <summary>
            /// The OrganizeGroup constructs two commands, SelectZDepth and ChangeLevel, as part of
            /// this initializer.
            /// </summary>
            private RibbonCategories.HomeTab.OrganizeGroup m_Organize = new RibbonCategories.HomeTab.OrganizeGroup();
            /// <summary>
            /// The DeleteGroup constructs four commands: delete, delete non-associative, delete
            /// duplicates and undelete.
            /// </summary>
            private RibbonCategories.HomeTab.DeleteGroup m_Delete = new RibbonCategories.HomeTab.DeleteGroup();
            /// <summary>
            /// DisplayGroup is partial, so the field initializers in its other declarations also
            /// run when this object is created. The language does not define the order between
            /// initializers in different partial declarations.
            /// </summary>
            private RibbonCategories.HomeTab.DisplayGroup m_Display = new RibbonCategories.HomeTab.DisplayGroup();
            /// <summary>
            /// Constructed in this position in the sequence, after m_Display and before m_AddIns.
            /// </summary>
            private RibbonCategories.HomeTab.AnalyzeGroup m_Analyze = new RibbonCategories.HomeTab.AnalyzeGroup();
            /// <summary>
            /// Last HomeTab initializer to run. Its type is distinct from the outer
            /// RibbonCategories.AddInsCategory.
            /// </summary>
            private RibbonCategories.HomeTab.AddInsGroup m_AddIns = new RibbonCategories.HomeTab.AddInsGroup();
            /// <summary>
            /// Only getter in this file that returns its field directly instead of through a local.
            /// The result is identical to the other getters.
            /// </summary>
            public RibbonCategories.HomeTab.AddInsGroup AddIns
            {
                get
                {
                    return m_AddIns;
                }
            }
            /// <summary>
            /// Returns the AnalyzeGroup built during HomeTab construction. Repeated reads give the
            /// same object.
            /// </summary>
            public RibbonCategories.HomeTab.AnalyzeGroup Analyze
            {
                get
                {
                    RibbonCategories.HomeTab.AnalyzeGroup local;
                    local = this.m_Analyze;
                    return local;
                }
            }
            /// <summary>
            /// Entry point to the attribute, color and material commands. Callers chain from here,
            /// for example HomeTab.Attributes.MetalLevel3, and reach one shared command instance.
            /// </summary>
            public RibbonCategories.HomeTab.AttributesGroup Attributes
            {
                get
                {
                    RibbonCategories.HomeTab.AttributesGroup local;
                    local = this.m_Attributes;
                    return local;
                }
            }
            /// <summary>
            /// Gives access to the four clipboard commands through a single shared ClipboardGroup
            /// instance.
            /// </summary>
            public RibbonCategories.HomeTab.ClipboardGroup Clipboard
            {
                get
                {
                    RibbonCategories.HomeTab.ClipboardGroup local;
                    local = this.m_Clipboard;
                    return local;
                }
            }
            /// <summary>
            /// Returns the shared DeleteGroup, whose four commands were created together with it.
            /// </summary>
            public RibbonCategories.HomeTab.DeleteGroup Delete
            {
                get
                {
                    RibbonCategories.HomeTab.DeleteGroup local;
                    local = this.m_Delete;
                    return local;
                }
            }
            /// <summary>
            /// Exposes the partial DisplayGroup. Members declared in its other parts are reached
            /// through this same object.
            /// </summary>
            public RibbonCategories.HomeTab.DisplayGroup Display
            {
                get
                {
                    RibbonCategories.HomeTab.DisplayGroup local;
                    local = this.m_Display;
                    return local;
                }
            }
            /// <summary>
            /// Returns the shared OrganizeGroup instance created with this HomeTab.
            /// </summary>
            public RibbonCategories.HomeTab.OrganizeGroup Organize
            {
                get
                {
                    RibbonCategories.HomeTab.OrganizeGroup local;
                    local = this.m_Organize;
                    return local;
                }
            }

            /// <summary>
            /// Groups four clipboard commands. Each property returns the single command instance
            /// created when the group was constructed, so a caller that reads Copy twice gets the
            /// same object both times.
            /// </summary>
            public class ClipboardGroup
            {
                #region ClipboardGroup
                /// <summary>
                /// Construction order is Paste, Cut, Copy, CopyImage, following these field
                /// declarations. The properties below list Copy first only because they are sorted
                /// alphabetically.
                /// </summary>
                private RibbonCategories.HomeTab.ClipboardGroup.PasteCommand m_Paste = new RibbonCategories.HomeTab.ClipboardGroup.PasteCommand();
                private RibbonCategories.HomeTab.ClipboardGroup.CutCommand m_Cut = new RibbonCategories.HomeTab.ClipboardGroup.CutCommand();
                private RibbonCategories.HomeTab.ClipboardGroup.CopyCommand m_Copy = new RibbonCategories.HomeTab.ClipboardGroup.CopyCommand();
                private RibbonCategories.HomeTab.ClipboardGroup.CopyImageCommand m_CopyImage = new RibbonCategories.HomeTab.ClipboardGroup.CopyImageCommand();
                /// <summary>
                /// Read-only, so the command cannot be replaced through this property. The getter
                /// returns whatever m_Copy currently holds.
                /// </summary>
                public RibbonCategories.HomeTab.ClipboardGroup.CopyCommand Copy
                {
                    get
                    {
                        RibbonCategories.HomeTab.ClipboardGroup.CopyCommand local;
                        local = this.m_Copy;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command whose second constructor argument is "ToClipboard". That
                /// string follows a different naming pattern from the three "OnEdit" strings in
                /// this group, so the argument cannot be derived from the class name.
                /// </summary>
                public RibbonCategories.HomeTab.ClipboardGroup.CopyImageCommand CopyImage
                {
                    get
                    {
                        RibbonCategories.HomeTab.ClipboardGroup.CopyImageCommand local;
                        local = this.m_CopyImage;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the shared CutCommand built when this ClipboardGroup was constructed.
                /// </summary>
                public RibbonCategories.HomeTab.ClipboardGroup.CutCommand Cut
                {
                    get
                    {
                        RibbonCategories.HomeTab.ClipboardGroup.CutCommand local;
                        local = this.m_Cut;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the shared PasteCommand built first among this group's initializers.
                /// </summary>
                public RibbonCategories.HomeTab.ClipboardGroup.PasteCommand Paste
                {
                    get
                    {
                        RibbonCategories.HomeTab.ClipboardGroup.PasteCommand local;
                        local = this.m_Paste;
                        return local;
                    }
                }
                /// <summary>
                /// Every command in this file passes "Dorriria" as the first constructor argument.
                /// Only the second argument, the host command name, differs between entries, and
                /// that name must match the host's command exactly.
                /// </summary>
                public class PasteCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Parameterless, so field initializers can create it with a plain new. Its
                    /// only work is forwarding "OnEditPaste" to the base constructor.
                    /// </summary>
                    public PasteCommand()
                        : base("Dorriria", "OnEditPaste")
                    {
                    }
                }
                public class CutCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "OnEditCut". The class adds no members of its own, so its behaviour
                    /// is entirely that of RibbonCommand with these arguments.
                    /// </summary>
                    public CutCommand()
                        : base("Dorriria", "OnEditCut")
                    {
                    }
                }
                public class CopyCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "OnEditCopy"; like its siblings, it declares no state or overrides
                    /// of its own.
                    /// </summary>
                    public CopyCommand()
                        : base("Dorriria", "OnEditCopy")
                    {
                    }
                }
                public class CopyImageCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// The class is named CopyImageCommand but forwards "ToClipboard". Renaming the
                    /// class would leave this string unchanged, because the two are not linked.
                    /// </summary>
                    public CopyImageCommand()
                        : base("Dorriria", "ToClipboard")
                    {
                    }
                }
                #endregion
            }
            /// <summary>
            /// Holds the attribute, color and material commands. Twelve of them each forward a
            /// distinct second argument, while the 21 Metal, Plastic and Glass level commands all
            /// forward the same one, so for those the concrete class type is the only thing that
            /// tells them apart.
            /// </summary>
            public class AttributesGroup
            {
                #region AttributesGroup
                /// <summary>
                /// These 33 initializers run top to bottom: first EntityAttributes through SetAll,
                /// then Metal levels 1 to 7, Plastic 1 to 7 and Glass 1 to 7. If any constructor
                /// throws, the AttributesGroup cannot be created, and the HomeTab that owns it
                /// cannot be created either.
                /// </summary>
                private RibbonCategories.HomeTab.AttributesGroup.EntityAttributesCommand m_EntityAttributes = new RibbonCategories.HomeTab.AttributesGroup.EntityAttributesCommand();
                private RibbonCategories.HomeTab.AttributesGroup.PointStyleCommand m_PointStyle = new RibbonCategories.HomeTab.AttributesGroup.PointStyleCommand();
                private RibbonCategories.HomeTab.AttributesGroup.LineStyleCommand m_LineStyle = new RibbonCategories.HomeTab.AttributesGroup.LineStyleCommand();
                private RibbonCategories.HomeTab.AttributesGroup.LineWidthCommand m_LineWidth = new RibbonCategories.HomeTab.AttributesGroup.LineWidthCommand();
                /// <summary>
                /// The field and class names use CPlane2D3D, while the forwarded string is
                /// "OnScreen2D3DToggle", so searching for one name will not find the other.
                /// </summary>
                private RibbonCategories.HomeTab.AttributesGroup.CPlane2D3DCommand m_CPlane2D3D = new RibbonCategories.HomeTab.AttributesGroup.CPlane2D3DCommand();
                private RibbonCategories.HomeTab.AttributesGroup.WireframeColorCommand m_WireframeColor = new RibbonCategories.HomeTab.AttributesGroup.WireframeColorCommand();
                private RibbonCategories.HomeTab.AttributesGroup.SolidColorCommand m_SolidColor = new RibbonCategories.HomeTab.AttributesGroup.SolidColorCommand();
                private RibbonCategories.HomeTab.AttributesGroup.SurfaceColorCommand m_SurfaceColor = new RibbonCategories.HomeTab.AttributesGroup.SurfaceColorCommand();
                private RibbonCategories.HomeTab.AttributesGroup.MeshColorCommand m_MeshColor = new RibbonCategories.HomeTab.AttributesGroup.MeshColorCommand();
                private RibbonCategories.HomeTab.AttributesGroup.ClearColorsCommand m_ClearColors = new RibbonCategories.HomeTab.AttributesGroup.ClearColorsCommand();
                /// <summary>
                /// The forwarded string "set_main_from_entity" is snake_case, unlike most of its
                /// neighbours, and is passed exactly as written.
                /// </summary>
                private RibbonCategories.HomeTab.AttributesGroup.SetFromEntityCommand m_SetFromEntity = new RibbonCategories.HomeTab.AttributesGroup.SetFromEntityCommand();
                private RibbonCategories.HomeTab.AttributesGroup.SetAllCommand m_SetAll = new RibbonCategories.HomeTab.AttributesGroup.SetAllCommand();
                /// <summary>
                /// First of 21 material level fields: seven each for Metal, Plastic and Glass,
                /// numbered 1 to 7.
                /// </summary>
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel1Command m_MetalLevel1 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel1Command();
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel2Command m_MetalLevel2 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel2Command();
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel3Command m_MetalLevel3 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel3Command();
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel4Command m_MetalLevel4 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel4Command();
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel5Command m_MetalLevel5 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel5Command();
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel6Command m_MetalLevel6 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel6Command();
                private RibbonCategories.HomeTab.AttributesGroup.MetalLevel7Command m_MetalLevel7 = new RibbonCategories.HomeTab.AttributesGroup.MetalLevel7Command();
                /// <summary>
                /// Plastic levels start here. They are constructed after all seven Metal levels.
                /// </summary>
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel1Command m_PlasticLevel1 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel1Command();
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel2Command m_PlasticLevel2 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel2Command();
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel3Command m_PlasticLevel3 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel3Command();
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel4Command m_PlasticLevel4 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel4Command();
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel5Command m_PlasticLevel5 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel5Command();
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel6Command m_PlasticLevel6 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel6Command();
                private RibbonCategories.HomeTab.AttributesGroup.PlasticLevel7Command m_PlasticLevel7 = new RibbonCategories.HomeTab.AttributesGroup.PlasticLevel7Command();
                /// <summary>
                /// Glass levels start here and are the last initializers to run in this group.
                /// </summary>
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel1Command m_GlassLevel1 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel1Command();
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel2Command m_GlassLevel2 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel2Command();
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel3Command m_GlassLevel3 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel3Command();
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel4Command m_GlassLevel4 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel4Command();
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel5Command m_GlassLevel5 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel5Command();
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel6Command m_GlassLevel6 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel6Command();
                private RibbonCategories.HomeTab.AttributesGroup.GlassLevel7Command m_GlassLevel7 = new RibbonCategories.HomeTab.AttributesGroup.GlassLevel7Command();
                /// <summary>
                /// Returns the shared ClearColorsCommand; reading the property does not create or
                /// reset anything.
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.ClearColorsCommand ClearColors
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.ClearColorsCommand local;
                        local = this.m_ClearColors;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the CPlane2D3DCommand instance, which forwards "OnScreen2D3DToggle".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.CPlane2D3DCommand CPlane2D3D
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.CPlane2D3DCommand local;
                        local = this.m_CPlane2D3D;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the EntityAttributesCommand, the first command constructed in this
                /// group.
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.EntityAttributesCommand EntityAttributes
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.EntityAttributesCommand local;
                        local = this.m_EntityAttributes;
                        return local;
                    }
                }
                /// <summary>
                /// The seven Glass properties return seven distinct objects of seven distinct types
                /// that all forward the same pair of strings. For example, GlassLevel1 and
                /// GlassLevel7 are different instances built with identical base arguments.
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel1Command GlassLevel1
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel1Command local;
                        local = this.m_GlassLevel1;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel2Command GlassLevel2
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel2Command local;
                        local = this.m_GlassLevel2;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel3Command GlassLevel3
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel3Command local;
                        local = this.m_GlassLevel3;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel4Command GlassLevel4
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel4Command local;
                        local = this.m_GlassLevel4;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel5Command GlassLevel5
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel5Command local;
                        local = this.m_GlassLevel5;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel6Command GlassLevel6
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel6Command local;
                        local = this.m_GlassLevel6;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.GlassLevel7Command GlassLevel7
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.GlassLevel7Command local;
                        local = this.m_GlassLevel7;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedEntityLineStyle".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.LineStyleCommand LineStyle
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.LineStyleCommand local;
                        local = this.m_LineStyle;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedEntityLineWidth".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.LineWidthCommand LineWidth
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.LineWidthCommand local;
                        local = this.m_LineWidth;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedMeshColor".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.MeshColorCommand MeshColor
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MeshColorCommand local;
                        local = this.m_MeshColor;
                        return local;
                    }
                }
                /// <summary>
                /// Metal level getters, like the Glass ones, differ only in the type and instance
                /// they return; the base arguments behind them are identical.
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel1Command MetalLevel1
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel1Command local;
                        local = this.m_MetalLevel1;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel2Command MetalLevel2
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel2Command local;
                        local = this.m_MetalLevel2;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel3Command MetalLevel3
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel3Command local;
                        local = this.m_MetalLevel3;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel4Command MetalLevel4
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel4Command local;
                        local = this.m_MetalLevel4;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel5Command MetalLevel5
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel5Command local;
                        local = this.m_MetalLevel5;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel6Command MetalLevel6
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel6Command local;
                        local = this.m_MetalLevel6;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.MetalLevel7Command MetalLevel7
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.MetalLevel7Command local;
                        local = this.m_MetalLevel7;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel1Command PlasticLevel1
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel1Command local;
                        local = this.m_PlasticLevel1;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel2Command PlasticLevel2
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel2Command local;
                        local = this.m_PlasticLevel2;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel3Command PlasticLevel3
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel3Command local;
                        local = this.m_PlasticLevel3;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel4Command PlasticLevel4
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel4Command local;
                        local = this.m_PlasticLevel4;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel5Command PlasticLevel5
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel5Command local;
                        local = this.m_PlasticLevel5;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel6Command PlasticLevel6
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel6Command local;
                        local = this.m_PlasticLevel6;
                        return local;
                    }
                }
                public RibbonCategories.HomeTab.AttributesGroup.PlasticLevel7Command PlasticLevel7
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PlasticLevel7Command local;
                        local = this.m_PlasticLevel7;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedEntityPointStyle".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.PointStyleCommand PointStyle
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.PointStyleCommand local;
                        local = this.m_PointStyle;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the SetAllCommand, whose forwarded string "ChangeEntityAttribs" shares
                /// no wording with the class name.
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.SetAllCommand SetAll
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.SetAllCommand local;
                        local = this.m_SetAll;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "set_main_from_entity".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.SetFromEntityCommand SetFromEntity
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.SetFromEntityCommand local;
                        local = this.m_SetFromEntity;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedSolidsColor". Note the plural
                /// "Solids" here, while the wireframe and mesh strings use a singular noun.
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.SolidColorCommand SolidColor
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.SolidColorCommand local;
                        local = this.m_SolidColor;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedSurfacesColor".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.SurfaceColorCommand SurfaceColor
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.SurfaceColorCommand local;
                        local = this.m_SurfaceColor;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "ChangeSelectedWireframeColor".
                /// </summary>
                public RibbonCategories.HomeTab.AttributesGroup.WireframeColorCommand WireframeColor
                {
                    get
                    {
                        RibbonCategories.HomeTab.AttributesGroup.WireframeColorCommand local;
                        local = this.m_WireframeColor;
                        return local;
                    }
                }
                public class EntityAttributesCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "RunEntityAttributesManagerDlg"; the constructor itself does no
                    /// other work.
                    /// </summary>
                    public EntityAttributesCommand()
                        : base("Dorriria", "RunEntityAttributesManagerDlg")
                    {
                    }
                }
                public class PointStyleCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "ChangeSelectedEntityPointStyle". Together with the line style and
                    /// line width commands, it shares the "ChangeSelectedEntity" prefix.
                    /// </summary>
                    public PointStyleCommand()
                        : base("Dorriria", "ChangeSelectedEntityPointStyle")
                    {
                    }
                }
                public class LineStyleCommand : Dorriria.UI.RibbonCommand
                {
                    public LineStyleCommand()
                        : base("Dorriria", "ChangeSelectedEntityLineStyle")
                    {
                    }
                }
                public class LineWidthCommand : Dorriria.UI.RibbonCommand
                {
                    public LineWidthCommand()
                        : base("Dorriria", "ChangeSelectedEntityLineWidth")
                    {
                    }
                }
                public class CPlane2D3DCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// The constructor string and the class name are independent of each other:
                    /// this one pairs CPlane2D3DCommand with "OnScreen2D3DToggle".
                    /// </summary>
                    public CPlane2D3DCommand()
                        : base("Dorriria", "OnScreen2D3DToggle")
                    {
                    }
                }
                public class WireframeColorCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// One of four per-geometry color commands, covering wireframe, solids,
                    /// surfaces and mesh. Each forwards its own distinct string.
                    /// </summary>
                    public WireframeColorCommand()
                        : base("Dorriria", "ChangeSelectedWireframeColor")
                    {
                    }
                }
                public class SolidColorCommand : Dorriria.UI.RibbonCommand
                {
                    public SolidColorCommand()
                        : base("Dorriria", "ChangeSelectedSolidsColor")
                    {
                    }
                }
                public class SurfaceColorCommand : Dorriria.UI.RibbonCommand
                {
                    public SurfaceColorCommand()
                        : base("Dorriria", "ChangeSelectedSurfacesColor")
                    {
                    }
                }
                public class MeshColorCommand : Dorriria.UI.RibbonCommand
                {
                    public MeshColorCommand()
                        : base("Dorriria", "ChangeSelectedMeshColor")
                    {
                    }
                }
                public class ClearColorsCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "ClearColors", one of the few cases where the string matches the
                    /// class name minus the Command suffix.
                    /// </summary>
                    public ClearColorsCommand()
                        : base("Dorriria", "ClearColors")
                    {
                    }
                }
                public class SetFromEntityCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards the snake_case string "set_main_from_entity". The mixed naming
                    /// styles in this file mean the string has to be copied as written, not
                    /// inferred from a pattern.
                    /// </summary>
                    public SetFromEntityCommand()
                        : base("Dorriria", "set_main_from_entity")
                    {
                    }
                }
                public class SetAllCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "ChangeEntityAttribs" even though the class is named SetAllCommand.
                    /// </summary>
                    public SetAllCommand()
                        : base("Dorriria", "ChangeEntityAttribs")
                    {
                    }
                }
                /// <summary>
                /// Every Metal, Plastic and Glass level constructor, all 21 of them, forwards
                /// "ApplyMaterialAppearance" as its second argument. As a result,
                /// MetalLevel1Command and GlassLevel7Command pass exactly the same values to the
                /// base constructor. Any behaviour that depends on the level or material cannot
                /// come from these arguments.
                /// </summary>
                public class MetalLevel1Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel1Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                /// <summary>
                /// Same base arguments as MetalLevel1Command; only the type name differs.
                /// </summary>
                public class MetalLevel2Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel2Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class MetalLevel3Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel3Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class MetalLevel4Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel4Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class MetalLevel5Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel5Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class MetalLevel6Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel6Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class MetalLevel7Command : Dorriria.UI.RibbonCommand
                {
                    public MetalLevel7Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                /// <summary>
                /// First Plastic level. Its arguments are identical to those of every Metal and
                /// Glass level.
                /// </summary>
                public class PlasticLevel1Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel1Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class PlasticLevel2Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel2Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class PlasticLevel3Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel3Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class PlasticLevel4Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel4Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class PlasticLevel5Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel5Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class PlasticLevel6Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel6Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class PlasticLevel7Command : Dorriria.UI.RibbonCommand
                {
                    public PlasticLevel7Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                /// <summary>
                /// First Glass level, built from the same two strings as the other 20 material
                /// commands.
                /// </summary>
                public class GlassLevel1Command : Dorriria.UI.RibbonCommand
                {
                    public GlassLevel1Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class GlassLevel2Command : Dorriria.UI.RibbonCommand
                {
                    public GlassLevel2Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class GlassLevel3Command : Dorriria.UI.RibbonCommand
                {
                    public GlassLevel3Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class GlassLevel4Command : Dorriria.UI.RibbonCommand
                {
                    public GlassLevel4Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class GlassLevel5Command : Dorriria.UI.RibbonCommand
                {
                    public GlassLevel5Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class GlassLevel6Command : Dorriria.UI.RibbonCommand
                {
                    public GlassLevel6Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                public class GlassLevel7Command : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Last of the 21 material constructors and the last command built in
                    /// AttributesGroup, again forwarding "ApplyMaterialAppearance".
                    /// </summary>
                    public GlassLevel7Command()
                        : base("Dorriria", "ApplyMaterialAppearance")
                    {
                    }
                }
                #endregion
            }

            /// <summary>
            /// Holds two commands, built in the order SelectZDepth then ChangeLevel and exposed
            /// through read-only properties.
            /// </summary>
            public class OrganizeGroup
            {
                #region OrganizeGroup
                /// <summary>
                /// Constructed before m_ChangeLevel, even though its property is listed second
                /// below.
                /// </summary>
                private RibbonCategories.HomeTab.OrganizeGroup.SelectZDepthCommand m_SelectZDepth = new RibbonCategories.HomeTab.OrganizeGroup.SelectZDepthCommand();
                private RibbonCategories.HomeTab.OrganizeGroup.ChangeLevelCommand m_ChangeLevel = new RibbonCategories.HomeTab.OrganizeGroup.ChangeLevelCommand();
                /// <summary>
                /// Returns the command that forwards "ChangeEntityLevel".
                /// </summary>
                public RibbonCategories.HomeTab.OrganizeGroup.ChangeLevelCommand ChangeLevel
                {
                    get
                    {
                        RibbonCategories.HomeTab.OrganizeGroup.ChangeLevelCommand local;
                        local = this.m_ChangeLevel;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "OnScreenZDepth".
                /// </summary>
                public RibbonCategories.HomeTab.OrganizeGroup.SelectZDepthCommand SelectZDepth
                {
                    get
                    {
                        RibbonCategories.HomeTab.OrganizeGroup.SelectZDepthCommand local;
                        local = this.m_SelectZDepth;
                        return local;
                    }
                }
                public class SelectZDepthCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "OnScreenZDepth". It shares the "OnScreen" prefix with the
                    /// CPlane2D3D command's string.
                    /// </summary>
                    public SelectZDepthCommand()
                        : base("Dorriria", "OnScreenZDepth")
                    {
                    }
                }
                public class ChangeLevelCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "ChangeEntityLevel"; the class name drops "Entity", so the two are
                    /// not interchangeable in a text search.
                    /// </summary>
                    public ChangeLevelCommand()
                        : base("Dorriria", "ChangeEntityLevel")
                    {
                    }
                }
                #endregion
            }

            /// <summary>
            /// Holds four delete-related commands, created in field order and exposed through
            /// read-only properties.
            /// </summary>
            public class DeleteGroup
            {
                #region DeleteGroup
                /// <summary>
                /// Built first in this group; the order is DeleteEntities, NonAssociative,
                /// Duplicates, UndeleteEntity.
                /// </summary>
                private RibbonCategories.HomeTab.DeleteGroup.DeleteEntitiesCommand m_DeleteEntities = new RibbonCategories.HomeTab.DeleteGroup.DeleteEntitiesCommand();
                private RibbonCategories.HomeTab.DeleteGroup.NonAssociativeCommand m_NonAssociative = new RibbonCategories.HomeTab.DeleteGroup.NonAssociativeCommand();
                private RibbonCategories.HomeTab.DeleteGroup.DuplicatesCommand m_Duplicates = new RibbonCategories.HomeTab.DeleteGroup.DuplicatesCommand();
                private RibbonCategories.HomeTab.DeleteGroup.UndeleteEntityCommand m_UndeleteEntity = new RibbonCategories.HomeTab.DeleteGroup.UndeleteEntityCommand();
                /// <summary>
                /// Returns the command that forwards "delete_entities".
                /// </summary>
                public RibbonCategories.HomeTab.DeleteGroup.DeleteEntitiesCommand DeleteEntities
                {
                    get
                    {
                        RibbonCategories.HomeTab.DeleteGroup.DeleteEntitiesCommand local;
                        local = this.m_DeleteEntities;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "delete_duplicates_basic".
                /// </summary>
                public RibbonCategories.HomeTab.DeleteGroup.DuplicatesCommand Duplicates
                {
                    get
                    {
                        RibbonCategories.HomeTab.DeleteGroup.DuplicatesCommand local;
                        local = this.m_Duplicates;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "delete_all_nonassoc".
                /// </summary>
                public RibbonCategories.HomeTab.DeleteGroup.NonAssociativeCommand NonAssociative
                {
                    get
                    {
                        RibbonCategories.HomeTab.DeleteGroup.NonAssociativeCommand local;
                        local = this.m_NonAssociative;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the command that forwards "undelete_single".
                /// </summary>
                public RibbonCategories.HomeTab.DeleteGroup.UndeleteEntityCommand UndeleteEntity
                {
                    get
                    {
                        RibbonCategories.HomeTab.DeleteGroup.UndeleteEntityCommand local;
                        local = this.m_UndeleteEntity;
                        return local;
                    }
                }
                public class DeleteEntitiesCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// All four delete commands forward snake_case strings, which differ in style
                    /// from the PascalCase strings elsewhere in this file.
                    /// </summary>
                    public DeleteEntitiesCommand()
                        : base("Dorriria", "delete_entities")
                    {
                    }
                }
                public class NonAssociativeCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "delete_all_nonassoc"; the class name spells out NonAssociative in
                    /// full, while the string abbreviates it.
                    /// </summary>
                    public NonAssociativeCommand()
                        : base("Dorriria", "delete_all_nonassoc")
                    {
                    }
                }
                public class DuplicatesCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "delete_duplicates_basic", whose suffix does not appear in the
                    /// class name.
                    /// </summary>
                    public DuplicatesCommand()
                        : base("Dorriria", "delete_duplicates_basic")
                    {
                    }
                }
                public class UndeleteEntityCommand : Dorriria.UI.RibbonCommand
                {
                    /// <summary>
                    /// Forwards "undelete_single", while the class is named UndeleteEntityCommand.
                    /// </summary>
                    public UndeleteEntityCommand()
                        : base("Dorriria", "undelete_single")
                    {
                    }
                }
                #endregion
            }

            public partial class DisplayGroup
            {
                #region DisplayGroup
                /// <summary>
                /// Five command fields are initialized here in declaration order, from HideUnhide
                /// through GeometryDisplayOptions. Because DisplayGroup is partial, any
                /// initializers in its other declarations also run when the group is constructed.
                /// </summary>
                private RibbonCategories.HomeTab.DisplayGroup.HideUnhideCommand m_HideUnhide = new RibbonCategories.HomeTab.DisplayGroup.HideUnhideCommand();
                private RibbonCategories.HomeTab.DisplayGroup.ArcCenterPointsCommand m_ArcCenterPoints = new RibbonCategories.HomeTab.DisplayGroup.ArcCenterPointsCommand();
                private RibbonCategories.HomeTab.DisplayGroup.EndpointsCommand m_Endpoints = new RibbonCategories.HomeTab.DisplayGroup.EndpointsCommand();
                private RibbonCategories.HomeTab.DisplayGroup.BlankCommand m_Blank = new RibbonCategories.HomeTab.DisplayGroup.BlankCommand();
                private RibbonCategories.HomeTab.DisplayGroup.GeometryDisplayOptionsCommand m_GeometryDisplayOptions = new RibbonCategories.HomeTab.DisplayGroup.GeometryDisplayOptionsCommand();
                /// <summary>
                /// Returns the shared ArcCenterPointsCommand instance created with this group.
                /// </summary>
                public RibbonCategories.HomeTab.DisplayGroup.ArcCenterPointsCommand ArcCenterPoints
                {
                    get
                    {
                        RibbonCategories.HomeTab.DisplayGroup.ArcCenterPointsCommand local;
                        local = this.m_ArcCenterPoints;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the shared BlankCommand instance.
                /// </summary>
                public RibbonCategories.HomeTab.DisplayGroup.BlankCommand Blank
                {
                    get
                    {
                        RibbonCategories.HomeTab.DisplayGroup.BlankCommand local;
                        local = this.m_Blank;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the shared EndpointsCommand instance.
                /// </summary>
                public RibbonCategories.HomeTab.DisplayGroup.EndpointsCommand Endpoints
                {
                    get
                    {
                        RibbonCategories.HomeTab.DisplayGroup.EndpointsCommand local;
                        local = this.m_Endpoints;
                        return local;
                    }
                }
                /// <summary>
                /// Returns the GeometryDisplayOptionsCommand, the last command constructed in this
                /// declaration of DisplayGroup.
                /// </summary>
                public RibbonCategories.HomeTab.DisplayGroup.GeometryDisplayOptionsCommand GeometryDisplayOptions
                {
                    get
                    {
                        RibbonCategories.HomeTab.DisplayGroup.GeometryDisplayOptionsCommand local;
                        local = this.m_GeometryDisplayOptions;
                        return local;
                    }
                }
                #endregion
            }
            #endregion

        }
    }
}
