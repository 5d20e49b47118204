/*
 * Builds a fixed tree of command objects for two tabs. Each group class under MillTurnTurningTab
 * nests one small RibbonCommand subclass per command and keeps one instance of each.
 * MillTurnMillingTab keeps one instance of each of its six group types. Every command class only
 * forwards two string literals to the RibbonCommand base constructor, so the second literal is the
 * one thing that sets the commands apart. All objects are created by field initializers, in field
 * declaration order, before the empty constructor bodies run. The read-only properties hand back
 * those stored instances, so repeated reads share one object.
 */
namespace Dorriria.UI
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.Win32;

    public partial class RibbonCategories
    {
        public partial class MillTurnTurningTab
        {
            /// <summary>
            /// Holds 21 command instances. Creating a GeneralGroup builds all 21 at once through
            /// the field initializers at the end of the class, so the cost of every RibbonCommand
            /// constructor is paid up front, even for commands that are never read. This class is
            /// not partial, so the shown fields are its whole state, and no member writes them
            /// after initialization. If any command constructor throws, the exception leaves the
            /// GeneralGroup constructor and no group object exists, so a caller never holds a
            /// half-filled group.
            /// </summary>
            public class GeneralGroup
            {
                /// <summary>
                /// Every command class in this file passes the same first argument, "Dorriria", and
                /// varies only the second, the host command name. A new command should follow the
                /// same two-argument pattern.
                /// </summary>
                public class AAxisContourTurningCommand : RibbonCommand
                {
                    /// <summary>
                    /// The literal goes to the base exactly as written and is not derived from the
                    /// class name. Here it is PascalCase with a Create prefix, while most
                    /// neighbours such as CannedFinishCommand use lower case with underscores and a
                    /// lathe_ prefix. To change what the base receives, edit this literal; renaming
                    /// the class changes nothing the base sees.
                    /// </summary>
                    public AAxisContourTurningCommand() : base("Dorriria", "CreateLatheAAxisContourTurning")
                    {
                    }
                }

                public class BAxisContourTurningCommand : RibbonCommand
                {
                    /// <summary>
                    /// Differs from the A-axis command above only in the axis letter inside the
                    /// literal. A copy-and-edit slip here would leave two classes passing the same
                    /// string.
                    /// </summary>
                    public BAxisContourTurningCommand() : base("Dorriria", "CreateLatheBAxisContourTurning")
                    {
                    }
                }

                public class CannedFinishCommand : RibbonCommand
                {
                    /// <summary>
                    /// Of the 21 literals in this group, 16 start with lathe_. The exceptions are
                    /// the four Create… literals and the manual entry one, so do not assume a
                    /// prefix when searching for a command by its string.
                    /// </summary>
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

                public class CannedRoughCommand : RibbonCommand
                {
                    /// <summary>
                    /// Pairs with ContourRoughCommand, DynamicRoughCommand and RoughCommand, which
                    /// pass lathe_contour_rough, lathe_dynamic_rough and lathe_rough. Only the text
                    /// before _rough tells these four apart.
                    /// </summary>
                    public CannedRoughCommand() : base("Dorriria", "lathe_canned_rough")
                    {
                    }
                }

                public class ContourRoughCommand : RibbonCommand
                {
                    public ContourRoughCommand() : base("Dorriria", "lathe_contour_rough")
                    {
                    }
                }

                public class CustomThreadCommand : RibbonCommand
                {
                    /// <summary>
                    /// The literal reverses the word order of the class name: CustomThread becomes
                    /// CreateLatheThreadCustom. A text search for "CustomThread" finds the class
                    /// but not this string.
                    /// </summary>
                    public CustomThreadCommand() : base("Dorriria", "CreateLatheThreadCustom")
                    {
                    }
                }

                public class CutoffCommand : RibbonCommand
                {
                    public CutoffCommand() : base("Dorriria", "lathe_cutoff")
                    {
                    }
                }

                public class DrillCommand : RibbonCommand
                {
                    public DrillCommand() : base("Dorriria", "lathe_drill")
                    {
                    }
                }

                public class DynamicRoughCommand : RibbonCommand
                {
                    public DynamicRoughCommand() : base("Dorriria", "lathe_dynamic_rough")
                    {
                    }
                }

                public class FaceCommand : RibbonCommand
                {
                    public FaceCommand() : base("Dorriria", "lathe_face")
                    {
                    }
                }

                public class FinishCommand : RibbonCommand
                {
                    public FinishCommand() : base("Dorriria", "lathe_finish")
                    {
                    }
                }

                public class GrooveCommand : RibbonCommand
                {
                    public GrooveCommand() : base("Dorriria", "lathe_groove")
                    {
                    }
                }

                public class ManualEntryCommand : RibbonCommand
                {
                    /// <summary>
                    /// This is the only literal in the group that ends in _dialog and has no lathe_
                    /// or Create prefix. Keep it exactly as written when copying the command
                    /// pattern elsewhere.
                    /// </summary>
                    public ManualEntryCommand() : base("Dorriria", "manual_entry_toolpath_dialog")
                    {
                    }
                }

                public class PatternRepeatCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class says PatternRepeat, but the literal says lathe_canned_pattern and
                    /// contains no "repeat". When tracing this command from its string, search for
                    /// the literal, not the class name.
                    /// </summary>
                    public PatternRepeatCommand() : base("Dorriria", "lathe_canned_pattern")
                    {
                    }
                }

                public class PinchTurnCommand : RibbonCommand
                {
                    public PinchTurnCommand() : base("Dorriria", "lathe_pinch_turn")
                    {
                    }
                }

                public class PlungeTurnCommand : RibbonCommand
                {
                    public PlungeTurnCommand() : base("Dorriria", "lathe_plunge_turn")
                    {
                    }
                }

                public class PointCommand : RibbonCommand
                {
                    /// <summary>
                    /// The literal adds an nc_ segment that the class name lacks. The class name
                    /// alone cannot predict the string, so it has to be read here.
                    /// </summary>
                    public PointCommand() : base("Dorriria", "lathe_nc_point")
                    {
                    }
                }

                public class PrimeTurningCommand : RibbonCommand
                {
                    /// <summary>
                    /// Like the two axis contour commands, this one uses the Create prefix style,
                    /// not the lathe_ style used by most of the group.
                    /// </summary>
                    public PrimeTurningCommand() : base("Dorriria", "CreateLathePrimeTurning")
                    {
                    }
                }

                public class RoughCommand : RibbonCommand
                {
                    public RoughCommand() : base("Dorriria", "lathe_rough")
                    {
                    }
                }

                public class ThreadCommand : RibbonCommand
                {
                    public ThreadCommand() : base("Dorriria", "lathe_thread")
                    {
                    }
                }

                /// <summary>
                /// The body is empty. By the time it runs, the field initializers have already
                /// created every command, so a new GeneralGroup is fully populated when this
                /// constructor returns. Logic added here would see all 21 fields already set.
                /// </summary>
                public GeneralGroup()
                {
                }

                /// <summary>
                /// Returns the instance stored in m_AAxisContourTurning. The copy into a local
                /// changes nothing, so two reads give the same reference. With no setter and no
                /// code in the class writing the field again, the value is never null and never
                /// changes for the life of this group.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.GeneralGroup.AAxisContourTurningCommand AAxisContourTurning
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.AAxisContourTurningCommand aaxisContourTurning = this.m_AAxisContourTurning;
                        return aaxisContourTurning;
                    }
                }

                /// <summary>
                /// Like every property in this group, it reads a field set once by its initializer.
                /// No command is created on demand.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.GeneralGroup.BAxisContourTurningCommand BAxisContourTurning
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.BAxisContourTurningCommand baxisContourTurning = this.m_BAxisContourTurning;
                        return baxisContourTurning;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedFinishCommand CannedFinish
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedFinishCommand cannedFinish = this.m_CannedFinish;
                        return cannedFinish;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedGrooveCommand CannedGroove
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedGrooveCommand cannedGroove = this.m_CannedGroove;
                        return cannedGroove;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedRoughCommand CannedRough
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedRoughCommand cannedRough = this.m_CannedRough;
                        return cannedRough;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.ContourRoughCommand ContourRough
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.ContourRoughCommand contourRough = this.m_ContourRough;
                        return contourRough;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.CustomThreadCommand CustomThread
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.CustomThreadCommand customThread = this.m_CustomThread;
                        return customThread;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.CutoffCommand Cutoff
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.CutoffCommand cutoff = this.m_Cutoff;
                        return cutoff;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.DrillCommand Drill
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.DrillCommand drill = this.m_Drill;
                        return drill;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.DynamicRoughCommand DynamicRough
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.DynamicRoughCommand dynamicRough = this.m_DynamicRough;
                        return dynamicRough;
                    }
                }

                /// <summary>
                /// Face, Finish and Groove are short public names on this group. Code inside
                /// GeneralGroup that uses one of these words as a simple name in an expression
                /// binds to the property first.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.GeneralGroup.FaceCommand Face
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.FaceCommand face = this.m_Face;
                        return face;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.FinishCommand Finish
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.FinishCommand finish = this.m_Finish;
                        return finish;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.GrooveCommand Groove
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.GrooveCommand groove = this.m_Groove;
                        return groove;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.ManualEntryCommand ManualEntry
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.ManualEntryCommand manualEntry = this.m_ManualEntry;
                        return manualEntry;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.PatternRepeatCommand PatternRepeat
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.PatternRepeatCommand patternRepeat = this.m_PatternRepeat;
                        return patternRepeat;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.PinchTurnCommand PinchTurn
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.PinchTurnCommand pinchTurn = this.m_PinchTurn;
                        return pinchTurn;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.PlungeTurnCommand PlungeTurn
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.PlungeTurnCommand plungeTurn = this.m_PlungeTurn;
                        return plungeTurn;
                    }
                }

                /// <summary>
                /// In an expression inside GeneralGroup, such as Point.Empty, the simple name Point
                /// binds to this property, whose type is PointCommand, and not to the
                /// System.Drawing.Point struct brought in by the using directive. Code added to
                /// this class that needs the struct must write System.Drawing.Point in full.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.GeneralGroup.PointCommand Point
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.PointCommand point = this.m_Point;
                        return point;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.PrimeTurningCommand PrimeTurning
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.PrimeTurningCommand primeTurning = this.m_PrimeTurning;
                        return primeTurning;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.RoughCommand Rough
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.RoughCommand rough = this.m_Rough;
                        return rough;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.GeneralGroup.ThreadCommand Thread
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.GeneralGroup.ThreadCommand thread = this.m_Thread;
                        return thread;
                    }
                }

                /// <summary>
                /// Field initializers run in the textual order of these declarations, so the
                /// commands are built from AAxisContourTurning down to Thread. That order, not the
                /// order of the properties above, decides which RibbonCommand constructor runs
                /// first. Here the two orders happen to match.
                /// </summary>
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.AAxisContourTurningCommand m_AAxisContourTurning = new RibbonCategories.MillTurnTurningTab.GeneralGroup.AAxisContourTurningCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.BAxisContourTurningCommand m_BAxisContourTurning = new RibbonCategories.MillTurnTurningTab.GeneralGroup.BAxisContourTurningCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedFinishCommand m_CannedFinish = new RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedFinishCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedGrooveCommand m_CannedGroove = new RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedGrooveCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedRoughCommand m_CannedRough = new RibbonCategories.MillTurnTurningTab.GeneralGroup.CannedRoughCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.ContourRoughCommand m_ContourRough = new RibbonCategories.MillTurnTurningTab.GeneralGroup.ContourRoughCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.CustomThreadCommand m_CustomThread = new RibbonCategories.MillTurnTurningTab.GeneralGroup.CustomThreadCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.CutoffCommand m_Cutoff = new RibbonCategories.MillTurnTurningTab.GeneralGroup.CutoffCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.DrillCommand m_Drill = new RibbonCategories.MillTurnTurningTab.GeneralGroup.DrillCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.DynamicRoughCommand m_DynamicRough = new RibbonCategories.MillTurnTurningTab.GeneralGroup.DynamicRoughCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.FaceCommand m_Face = new RibbonCategories.MillTurnTurningTab.GeneralGroup.FaceCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.FinishCommand m_Finish = new RibbonCategories.MillTurnTurningTab.GeneralGroup.FinishCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.GrooveCommand m_Groove = new RibbonCategories.MillTurnTurningTab.GeneralGroup.GrooveCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.ManualEntryCommand m_ManualEntry = new RibbonCategories.MillTurnTurningTab.GeneralGroup.ManualEntryCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.PatternRepeatCommand m_PatternRepeat = new RibbonCategories.MillTurnTurningTab.GeneralGroup.PatternRepeatCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.PinchTurnCommand m_PinchTurn = new RibbonCategories.MillTurnTurningTab.GeneralGroup.PinchTurnCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.PlungeTurnCommand m_PlungeTurn = new RibbonCategories.MillTurnTurningTab.GeneralGroup.PlungeTurnCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.PointCommand m_Point = new RibbonCategories.MillTurnTurningTab.GeneralGroup.PointCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.PrimeTurningCommand m_PrimeTurning = new RibbonCategories.MillTurnTurningTab.GeneralGroup.PrimeTurningCommand();
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.RoughCommand m_Rough = new RibbonCategories.MillTurnTurningTab.GeneralGroup.RoughCommand();
                /// <summary>
                /// Last initializer of the group. After it completes, the empty constructor body
                /// runs and the group is ready.
                /// </summary>
                private RibbonCategories.MillTurnTurningTab.GeneralGroup.ThreadCommand m_Thread = new RibbonCategories.MillTurnTurningTab.GeneralGroup.ThreadCommand();
            }

            /// <summary>
            /// Same shape as GeneralGroup, with 13 commands. All 13 literals begin with Mt or MT,
            /// not the lathe_ prefix common in GeneralGroup. Constructing the group creates all 13
            /// commands through the initializers at its end. The class is not partial, so its
            /// fields are only set by those initializers.
            /// </summary>
            public class PartHandlingGroup
            {
                public class BarFeedCommand : RibbonCommand
                {
                    public BarFeedCommand() : base("Dorriria", "MtBarFeed")
                    {
                    }
                }

                public class CenterPointCommand : RibbonCommand
                {
                    /// <summary>
                    /// The literal carries a Tp suffix that the class name does not. Keep it as
                    /// written.
                    /// </summary>
                    public CenterPointCommand() : base("Dorriria", "MtCenterPointTp")
                    {
                    }
                }

                public class ManualTailstockCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says ManualTailstock, but the literal is only MtTailstock.
                    /// TailstockOperationsCommand below passes MtTailstockOps. The two literals
                    /// differ only by that suffix, so swapping them would go unnoticed by the
                    /// compiler.
                    /// </summary>
                    public ManualTailstockCommand() : base("Dorriria", "MtTailstock")
                    {
                    }
                }

                public class PickoffCommand : RibbonCommand
                {
                    public PickoffCommand() : base("Dorriria", "MtPickoff")
                    {
                    }
                }

                public class PickoffCutoffCommand : RibbonCommand
                {
                    /// <summary>
                    /// The literal MtPOCO is not spelled out from the class name. Searching the
                    /// code for "PickoffCutoff" finds this class but not its string.
                    /// </summary>
                    public PickoffCutoffCommand() : base("Dorriria", "MtPOCO")
                    {
                    }
                }

                public class SpindleClampCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says Clamp but the literal says Grip. The base receives
                    /// MtSpindleGrip regardless of the class name.
                    /// </summary>
                    public SpindleClampCommand() : base("Dorriria", "MtSpindleGrip")
                    {
                    }
                }

                public class SpindleMoveCommand : RibbonCommand
                {
                    public SpindleMoveCommand() : base("Dorriria", "MtSpindleMove")
                    {
                    }
                }

                public class SpindleSyncCommand : RibbonCommand
                {
                    public SpindleSyncCommand() : base("Dorriria", "MtSpindleSync")
                    {
                    }
                }

                public class SteadyRestCommand : RibbonCommand
                {
                    /// <summary>
                    /// This literal and the one in SteadyRestPointCommand start with upper-case MT,
                    /// while the other eleven in this group start with Mt. The value is passed
                    /// exactly as written, so keep the casing when editing or copying it.
                    /// </summary>
                    public SteadyRestCommand() : base("Dorriria", "MTSteadyRest")
                    {
                    }
                }

                public class SteadyRestPointCommand : RibbonCommand
                {
                    /// <summary>
                    /// The literal is the steady rest string with Point appended, matching the
                    /// class name pair SteadyRest and SteadyRestPoint.
                    /// </summary>
                    public SteadyRestPointCommand() : base("Dorriria", "MTSteadyRestPoint")
                    {
                    }
                }

                public class StockPullCommand : RibbonCommand
                {
                    public StockPullCommand() : base("Dorriria", "MtStockPull")
                    {
                    }
                }

                public class TailstockOperationsCommand : RibbonCommand
                {
                    public TailstockOperationsCommand() : base("Dorriria", "MtTailstockOps")
                    {
                    }
                }

                public class TurretParkCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says TurretPark, but the literal is just MtTurret, with no
                    /// Park.
                    /// </summary>
                    public TurretParkCommand() : base("Dorriria", "MtTurret")
                    {
                    }
                }

                /// <summary>
                /// Empty body. All 13 command fields are already assigned by their initializers
                /// when it runs.
                /// </summary>
                public PartHandlingGroup()
                {
                }

                /// <summary>
                /// Returns the stored instance. There is no setter, and no member of the class
                /// writes m_BarFeed again, so the value is never null and repeated reads share one
                /// object.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.BarFeedCommand BarFeed
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.BarFeedCommand barFeed = this.m_BarFeed;
                        return barFeed;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.CenterPointCommand CenterPoint
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.CenterPointCommand centerPoint = this.m_CenterPoint;
                        return centerPoint;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.ManualTailstockCommand ManualTailstock
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.ManualTailstockCommand manualTailstock = this.m_ManualTailstock;
                        return manualTailstock;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCommand Pickoff
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCommand pickoff = this.m_Pickoff;
                        return pickoff;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCutoffCommand PickoffCutoff
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCutoffCommand pickoffCutoff = this.m_PickoffCutoff;
                        return pickoffCutoff;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleClampCommand SpindleClamp
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleClampCommand spindleClamp = this.m_SpindleClamp;
                        return spindleClamp;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleMoveCommand SpindleMove
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleMoveCommand spindleMove = this.m_SpindleMove;
                        return spindleMove;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleSyncCommand SpindleSync
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleSyncCommand spindleSync = this.m_SpindleSync;
                        return spindleSync;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestCommand SteadyRest
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestCommand steadyRest = this.m_SteadyRest;
                        return steadyRest;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestPointCommand SteadyRestPoint
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestPointCommand steadyRestPoint = this.m_SteadyRestPoint;
                        return steadyRestPoint;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.StockPullCommand StockPull
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.StockPullCommand stockPull = this.m_StockPull;
                        return stockPull;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TailstockOperationsCommand TailstockOperations
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TailstockOperationsCommand tailstockOperations = this.m_TailstockOperations;
                        return tailstockOperations;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TurretParkCommand TurretPark
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TurretParkCommand turretPark = this.m_TurretPark;
                        return turretPark;
                    }
                }

                /// <summary>
                /// Built in declaration order, BarFeed first and TurretPark last. This matches the
                /// property order above. If RibbonCommand construction order ever matters, change
                /// it here.
                /// </summary>
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.BarFeedCommand m_BarFeed = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.BarFeedCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.CenterPointCommand m_CenterPoint = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.CenterPointCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.ManualTailstockCommand m_ManualTailstock = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.ManualTailstockCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCommand m_Pickoff = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCutoffCommand m_PickoffCutoff = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.PickoffCutoffCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleClampCommand m_SpindleClamp = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleClampCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleMoveCommand m_SpindleMove = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleMoveCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleSyncCommand m_SpindleSync = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SpindleSyncCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestCommand m_SteadyRest = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestPointCommand m_SteadyRestPoint = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.SteadyRestPointCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.StockPullCommand m_StockPull = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.StockPullCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TailstockOperationsCommand m_TailstockOperations = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TailstockOperationsCommand();
                private RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TurretParkCommand m_TurretPark = new RibbonCategories.MillTurnTurningTab.PartHandlingGroup.TurretParkCommand();
            }

            /// <summary>
            /// Its simple name is shared with MillTurnMillingTab.StockGroup. That is why the
            /// properties and fields in this file spell out every type from RibbonCategories down:
            /// it keeps the two groups apart no matter where the code sits. This group creates four
            /// commands when constructed.
            /// </summary>
            public class StockGroup
            {
                public class StockDisplayCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says Display, but the literal says StockShow. Like
                    /// StockShadingCommand's StockShade, it has no lathe_ or Mt prefix.
                    /// </summary>
                    public StockDisplayCommand() : base("Dorriria", "StockShow")
                    {
                    }
                }

                public class StockModelCommand : RibbonCommand
                {
                    /// <summary>
                    /// Uses the lower-case underscore style with a _dialog suffix, as
                    /// ManualEntryCommand does in GeneralGroup.
                    /// </summary>
                    public StockModelCommand() : base("Dorriria", "stock_model_dialog")
                    {
                    }
                }

                public class StockPreviewCommand : RibbonCommand
                {
                    /// <summary>
                    /// The class name says Preview, but the literal is LatheStockView. It is the
                    /// only literal in this group that carries a Lathe prefix.
                    /// </summary>
                    public StockPreviewCommand() : base("Dorriria", "LatheStockView")
                    {
                    }
                }

                public class StockShadingCommand : RibbonCommand
                {
                    public StockShadingCommand() : base("Dorriria", "StockShade")
                    {
                    }
                }

                /// <summary>
                /// Empty body. The four command fields are set by their initializers before it
                /// runs.
                /// </summary>
                public StockGroup()
                {
                }

                /// <summary>
                /// Returns the instance created by m_StockDisplay's initializer. The class is not
                /// partial and nothing here writes the field again, so every read returns that same
                /// object.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.StockGroup.StockDisplayCommand StockDisplay
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.StockGroup.StockDisplayCommand stockDisplay = this.m_StockDisplay;
                        return stockDisplay;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.StockGroup.StockModelCommand StockModel
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.StockGroup.StockModelCommand stockModel = this.m_StockModel;
                        return stockModel;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.StockGroup.StockPreviewCommand StockPreview
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.StockGroup.StockPreviewCommand stockPreview = this.m_StockPreview;
                        return stockPreview;
                    }
                }

                public RibbonCategories.MillTurnTurningTab.StockGroup.StockShadingCommand StockShading
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.StockGroup.StockShadingCommand stockShading = this.m_StockShading;
                        return stockShading;
                    }
                }

                /// <summary>
                /// Declaration order differs from property order: Shading is created first, then
                /// Display, Model and Preview. Initializers follow this list, so this is the order
                /// in which the RibbonCommand constructors run.
                /// </summary>
                private RibbonCategories.MillTurnTurningTab.StockGroup.StockShadingCommand m_StockShading = new RibbonCategories.MillTurnTurningTab.StockGroup.StockShadingCommand();
                private RibbonCategories.MillTurnTurningTab.StockGroup.StockDisplayCommand m_StockDisplay = new RibbonCategories.MillTurnTurningTab.StockGroup.StockDisplayCommand();
                private RibbonCategories.MillTurnTurningTab.StockGroup.StockModelCommand m_StockModel = new RibbonCategories.MillTurnTurningTab.StockGroup.StockModelCommand();
                private RibbonCategories.MillTurnTurningTab.StockGroup.StockPreviewCommand m_StockPreview = new RibbonCategories.MillTurnTurningTab.StockGroup.StockPreviewCommand();
            }

            /// <summary>
            /// Holds two commands. Its simple name is also used inside MillTurnMillingTab, so the
            /// fully qualified names in this file decide which UtilitiesGroup is meant.
            /// </summary>
            public class UtilitiesGroup
            {
                public class AlignToZCommand : RibbonCommand
                {
                    /// <summary>
                    /// Both literals in this group begin with Run, unlike the other turning groups'
                    /// styles.
                    /// </summary>
                    public AlignToZCommand() : base("Dorriria", "RunAlignToZ")
                    {
                    }
                }

                public class ToolManagerCommand : RibbonCommand
                {
                    public ToolManagerCommand() : base("Dorriria", "RunLatheToolManager")
                    {
                    }
                }

                /// <summary>
                /// Empty body. Both command fields are already set when it runs.
                /// </summary>
                public UtilitiesGroup()
                {
                }

                public RibbonCategories.MillTurnTurningTab.UtilitiesGroup.AlignToZCommand AlignToZ
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.UtilitiesGroup.AlignToZCommand alignToZ = this.m_AlignToZ;
                        return alignToZ;
                    }
                }

                /// <summary>
                /// Returns the instance held in m_ToolManager. With no setter and no later write in
                /// this class, the reference stays fixed for the group's lifetime.
                /// </summary>
                public RibbonCategories.MillTurnTurningTab.UtilitiesGroup.ToolManagerCommand ToolManager
                {
                    get
                    {
                        RibbonCategories.MillTurnTurningTab.UtilitiesGroup.ToolManagerCommand toolManager = this.m_ToolManager;
                        return toolManager;
                    }
                }

                /// <summary>
                /// Declared before m_AlignToZ, so the tool manager command is constructed first,
                /// even though its property comes second above.
                /// </summary>
                private RibbonCategories.MillTurnTurningTab.UtilitiesGroup.ToolManagerCommand m_ToolManager = new RibbonCategories.MillTurnTurningTab.UtilitiesGroup.ToolManagerCommand();
                private RibbonCategories.MillTurnTurningTab.UtilitiesGroup.AlignToZCommand m_AlignToZ = new RibbonCategories.MillTurnTurningTab.UtilitiesGroup.AlignToZCommand();
            }
        }

        public partial class MillTurnMillingTab
        {
            /// <summary>
            /// Empty body. The six group fields are assigned by their initializers before it runs,
            /// so a new tab already has every group in place.
            /// </summary>
            public MillTurnMillingTab()
            {
            }

            /// <summary>
            /// Returns whatever m_TwoD holds. Its initializer creates it, and nothing in this part
            /// of the class writes it again. There is no setter, so callers cannot replace the
            /// group.
            /// </summary>
            public RibbonCategories.MillTurnMillingTab.TwoDGroup TwoD
            {
                get
                {
                    RibbonCategories.MillTurnMillingTab.TwoDGroup twoD = this.m_TwoD;
                    return twoD;
                }
            }

            public RibbonCategories.MillTurnMillingTab.ThreeDGroup ThreeD
            {
                get
                {
                    RibbonCategories.MillTurnMillingTab.ThreeDGroup threeD = this.m_ThreeD;
                    return threeD;
                }
            }

            public RibbonCategories.MillTurnMillingTab.AnalyzeGroup Analyze
            {
                get
                {
                    RibbonCategories.MillTurnMillingTab.AnalyzeGroup analyze = this.m_Analyze;
                    return analyze;
                }
            }

            /// <summary>
            /// Returns the stored group instance, so code reading Multiaxis twice gets one object,
            /// not two copies.
            /// </summary>
            public RibbonCategories.MillTurnMillingTab.MultiaxisGroup Multiaxis
            {
                get
                {
                    RibbonCategories.MillTurnMillingTab.MultiaxisGroup multiaxis = this.m_Multiaxis;
                    return multiaxis;
                }
            }

            /// <summary>
            /// The type is MillTurnMillingTab.StockGroup, not the turning tab's StockGroup. Inside
            /// this class, a bare StockGroup name would resolve to the nested type of
            /// MillTurnMillingTab, so the full qualification matters when this member is moved or
            /// copied.
            /// </summary>
            public RibbonCategories.MillTurnMillingTab.StockGroup Stock
            {
                get
                {
                    RibbonCategories.MillTurnMillingTab.StockGroup stockGroup = this.m_Stock;
                    return stockGroup;
                }
            }

            /// <summary>
            /// Like Stock, this uses the milling tab's UtilitiesGroup. A value from
            /// MillTurnTurningTab.UtilitiesGroup is a different type and cannot be returned here.
            /// </summary>
            public RibbonCategories.MillTurnMillingTab.UtilitiesGroup Utilities
            {
                get
                {
                    RibbonCategories.MillTurnMillingTab.UtilitiesGroup utilities = this.m_Utilities;
                    return utilities;
                }
            }

            /// <summary>
            /// Initializers run in this order: TwoD, ThreeD, Multiaxis, Stock, Utilities, then
            /// Analyze. This differs from the property order above, where Analyze comes third.
            /// Construction follows this list, so reorder these lines, not the properties, to
            /// change when a group is created.
            /// </summary>
            private RibbonCategories.MillTurnMillingTab.TwoDGroup m_TwoD = new RibbonCategories.MillTurnMillingTab.TwoDGroup();
            private RibbonCategories.MillTurnMillingTab.ThreeDGroup m_ThreeD = new RibbonCategories.MillTurnMillingTab.ThreeDGroup();
            private RibbonCategories.MillTurnMillingTab.MultiaxisGroup m_Multiaxis = new RibbonCategories.MillTurnMillingTab.MultiaxisGroup();
            private RibbonCategories.MillTurnMillingTab.StockGroup m_Stock = new RibbonCategories.MillTurnMillingTab.StockGroup();
            private RibbonCategories.MillTurnMillingTab.UtilitiesGroup m_Utilities = new RibbonCategories.MillTurnMillingTab.UtilitiesGroup();
            /// <summary>
            /// Created last, after the other five groups.
            /// </summary>
            private RibbonCategories.MillTurnMillingTab.AnalyzeGroup m_Analyze = new RibbonCategories.MillTurnMillingTab.AnalyzeGroup();
        }
    }
}
