/*
 * Holds value-type parameter sets for pocket machining: cutting, facing, remachining, open pocket,
 * depth cuts, and helix and ramp rough entry. PocketRoughEntryParams combines a helix set and a
 * ramp set under an entry mode, and PocketCutParams carries a LeaveStockParams. Each struct gets
 * value equality from a static Equals, which the object override and the == and != operators all
 * call. Enums, bools and ints are matched exactly. Every double except LengthExceeds is matched
 * when the two values differ by less than SettingsManager.SystemTolerance, which is read at each
 * comparison. Setters store values as given, with no range checks.
 */
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Operations.Types;
namespace Dorriria.Operations.Types
{
    using System;
    using System.Runtime.InteropServices;
    using Dorriria;


    /// <summary>
    /// 设定型腔切削参数
    /// </summary>
    public struct PocketCutParams
    {
        /// <summary>
        /// Holds the subtype. A default-constructed struct leaves it at the enum's zero value,
        /// whether or not that value is a named member.
        /// </summary>
        private PocketSubtypeType pocketSubtype;

        /// <summary>
        /// 加工方向
        /// </summary>
        private Dorriria.Database.Types.MachiningDirectionType machiningDirection;

        /// <summary>
        /// 刀尖补偿
        /// </summary>
        private bool tipComp;

        /// <summary>
        /// 补偿转角处的半径
        /// </summary>
        private Dorriria.Database.Types.CutterCompRoll rollCutterAroundCorners;

        /// <summary>
        /// 线性公差
        /// </summary>
        private double linearizeTolerance;

        /// <summary>
        /// 创建额外的精加工操作
        /// </summary>
        private bool createAdditionalFinishOperation;

        /// <summary>
        /// 留余量参数
        /// </summary>
        public LeaveStockParams LeaveStock;

        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketCutParams && Equals(this, (PocketCutParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketCutParams item1, PocketCutParams item2)
        {
            // The result starts false and becomes true only when every check passes. Because &&
            // short-circuits, the first mismatch skips the remaining checks, including the
            // LeaveStock comparison.
            bool flag = false;
            // Enums and the flags match exactly, and LinearizeTolerance matches within
            // SettingsManager.SystemTolerance. That tolerance is read at the moment of the call,
            // so the same pair can compare differently after the setting changes. The test is a
            // strict less-than. With a tolerance of 0.5, 1.0 and 1.25 match, but 1.0 and 1.5 do
            // not, because a gap equal to the tolerance fails. LeaveStock is matched by the == of
            // LeaveStockParams.
            if (((((item1.PocketSubtype == item2.PocketSubtype) && (item1.MachiningDirection == item2.MachiningDirection)) && ((item1.RollCutterAroundCorners == item2.RollCutterAroundCorners) && (item1.TipComp == item2.TipComp))) &&
                ((System.Math.Abs(item1.LinearizeTolerance - item2.LinearizeTolerance) < SettingsManager.SystemTolerance) && (item1.CreateAddtionalFinishOperation == item2.CreateAddtionalFinishOperation))) &&
                (item1.LeaveStock == item2.LeaveStock))
            {
                // Reached only when all seven checks pass: five fields matched with ==, the
                // tolerance test on LinearizeTolerance, and LeaveStock.
                flag = true;
            }
            // A false result covers any mismatch. Nothing reports which field differed, so a
            // caller that needs that detail must compare the properties itself.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketCutParams item1, PocketCutParams item2) => 
            Equals((PocketCutParams)item1, (PocketCutParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketCutParams item1, PocketCutParams item2) => 
            !Equals((PocketCutParams)item1, (PocketCutParams)item2);

        /// <summary>
        /// 型腔切削子类型
        /// </summary>
        public PocketSubtypeType PocketSubtype
        {
            // Returns the stored value. A default struct yields the enum's zero value.
            get => 
                this.pocketSubtype;
            // Any value of the enum type is stored without validation, including an integer cast
            // that matches no named member. Equals then compares it with ==.
            set => 
                this.pocketSubtype = value;
        }
        
        /// <summary>
        /// 加工方向
        /// </summary>
        public Dorriria.Database.Types.MachiningDirectionType MachiningDirection
        {
            // MachiningDirection takes part in Equals through ==, so changing it alone makes two
            // otherwise identical sets unequal.
            get => 
                this.machiningDirection;
            set => 
                this.machiningDirection = value;
        }
        
        /// <summary>
        /// 刀尖补偿
        /// </summary>
        public bool TipComp
        {
            // Asks the marshaller for a one-byte bool instead of the default four-byte form. This
            // only matters where the getter is reached across an interop boundary.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.tipComp;
            // Applies the same one-byte bool form to the incoming value on the setter.
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.tipComp = value;
        }

        /// <summary>
        /// 补偿转角处的半径
        /// </summary>
        public Dorriria.Database.Types.CutterCompRoll RollCutterAroundCorners
        {
            // Matched with == in Equals, with no tolerance.
            get => 
                this.rollCutterAroundCorners;
            set => 
                this.rollCutterAroundCorners = value;
        }
        
        /// <summary>
        /// 线性公差
        /// </summary>
        public double LinearizeTolerance
        {
            // Equals compares this value within SystemTolerance. A change smaller than that
            // tolerance therefore leaves two sets equal: with a tolerance of 0.001, 0.01 and
            // 0.0105 still match.
            get => 
                this.linearizeTolerance;
            // No check that the value is positive. If NaN is stored here, Abs of the difference is
            // NaN and the less-than test fails, so the struct is unequal even to a copy of itself.
            set => 
                this.linearizeTolerance = value;
        }
        
        /// <summary>
        /// 创建额外的精加工操作
        /// </summary>
        public bool CreateAddtionalFinishOperation
        {
            // Compared exactly in Equals, so toggling this flag alone is enough to make two sets
            // differ.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.createAdditionalFinishOperation;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.createAdditionalFinishOperation = value;
        }
    }

 
    /// <summary>
    /// 设定型腔面铣参数
    /// </summary>
    public struct PocketFacingParams
    {
        /// <summary>
        /// 重叠距离
        /// </summary>
        public double Overlap;

        /// <summary>
        /// 进刀距离
        /// </summary>
        public double ApproachDistance;

        /// <summary>
        /// 退刀距离
        /// </summary>
        public double ExitDistance;

        /// <summary>
        /// 岛屿上方的余量
        /// </summary>
        public double StockAboveIslands;
        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketFacingParams && Equals(this, (PocketFacingParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketFacingParams item1, PocketFacingParams item2)
        {
            // All four fields are doubles, so this type has no exact checks. Two default instances
            // match whenever SystemTolerance is above zero, because each difference is 0.
            bool flag = false;
            // With SystemTolerance 0.01, Overlap 2.000 vs 2.005 passes (0.005 < 0.01). If
            // ApproachDistance differs by exactly 0.01, the whole result is false because the test
            // is a strict less-than.
            if ((((System.Math.Abs(item1.Overlap - item2.Overlap) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.ApproachDistance - item2.ApproachDistance) < SettingsManager.SystemTolerance)) && (System.Math.Abs(item1.ExitDistance - item2.ExitDistance) < SettingsManager.SystemTolerance)) && (System.Math.Abs(item1.StockAboveIslands - item2.StockAboveIslands) < SettingsManager.SystemTolerance))
            {
                flag = true;
            }
            // Stays false if any of the four distances is NaN, since NaN compared with the
            // tolerance is never less.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketFacingParams item1, PocketFacingParams item2) => 
            Equals((PocketFacingParams)item1, (PocketFacingParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketFacingParams item1, PocketFacingParams item2) => 
            !Equals((PocketFacingParams)item1, (PocketFacingParams)item2);

    }

 
    /// <summary>
    /// 设定型腔再加工参数
    /// </summary>
    public struct PocketRemachiningParams
    {
        /// <summary>
        /// 剩余余量类型选项
        /// </summary>
        public RemainingStockMethodType RemainingStockMethod;

        /// <summary>
        /// 粗加工刀具直径
        /// </summary>
        public double RoughingToolDiameter;

        /// <summary>
        /// 剩余余量沿上一刀路的间隙
        /// </summary>
        public double Clearance;

        /// <summary>
        /// 粗加工刀路应用进/退刀曲线
        /// </summary>
        public bool ApplyEntryExitCurvesToRoughPasses;

        /// <summary>
        /// 完整加工精修刀路
        /// </summary>
        public bool MachineCompleteFinishPasses;

        /// <summary>
        /// 显示余量
        /// </summary>
        public bool DisplayStock;
        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketRemachiningParams && Equals(this, (PocketRemachiningParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketRemachiningParams item1, PocketRemachiningParams item2)
        {
            // RemainingStockMethod is matched exactly, RoughingToolDiameter and Clearance within
            // SystemTolerance, and the three flags exactly. That makes six checks for the six
            // fields.
            bool flag = false;
            // Matching by tolerance is not transitive. With a tolerance of 0.5, Clearance 1.0
            // matches 1.4 and 1.4 matches 1.8, yet 1.0 does not match 1.8. Grouping or
            // de-duplicating sets by this equality can therefore depend on the order of
            // comparison.
            if (((item1.RemainingStockMethod == item2.RemainingStockMethod) && (System.Math.Abs(item1.RoughingToolDiameter - item2.RoughingToolDiameter) < SettingsManager.SystemTolerance)) && (((System.Math.Abs(item1.Clearance - item2.Clearance) < SettingsManager.SystemTolerance) && (item1.ApplyEntryExitCurvesToRoughPasses == item2.ApplyEntryExitCurvesToRoughPasses)) && ((item1.MachineCompleteFinishPasses == item2.MachineCompleteFinishPasses) && (item1.DisplayStock == item2.DisplayStock))))
            {
                flag = true;
            }
            // The three bool fields take part even though DisplayStock controls display only by
            // its name. Toggling it alone makes the result false.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketRemachiningParams item1, PocketRemachiningParams item2) => 
            Equals((PocketRemachiningParams)item1, (PocketRemachiningParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketRemachiningParams item1, PocketRemachiningParams item2) => 
            !Equals((PocketRemachiningParams)item1, (PocketRemachiningParams)item2);

    }

    /// <summary>
    /// 设定型腔（open）参数
    /// </summary>
    public struct OpenPocketParams
    {
        /// <summary>
        /// 重叠距离
        /// </summary>
        public double OverlapDistance;

        /// <summary>
        /// 使用开放型腔切削
        /// </summary>
        public bool UseOpenPocketCutting;

        /// <summary>
        /// 在封闭指令链上使用标准型腔
        /// </summary>
        public bool UseStandardPocketOnClosedChains;
        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is OpenPocketParams && Equals(this, (OpenPocketParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(OpenPocketParams item1, OpenPocketParams item2)
        {
            // OverlapDistance is the only double. Both flags must match exactly.
            bool flag = false;
            // If SystemTolerance is zero or negative, the Abs test can never pass, because a
            // difference of 0 is not below 0. In that case no two instances compare equal, not
            // even copies.
            if (((System.Math.Abs(item1.OverlapDistance - item2.OverlapDistance) < SettingsManager.SystemTolerance) && (item1.UseOpenPocketCutting == item2.UseOpenPocketCutting)) && (item1.UseStandardPocketOnClosedChains == item2.UseStandardPocketOnClosedChains))
            {
                flag = true;
            }
            // Returns true only for matching flags and an overlap gap below the tolerance.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(OpenPocketParams item1, OpenPocketParams item2) => 
            Equals((OpenPocketParams)item1, (OpenPocketParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(OpenPocketParams item1, OpenPocketParams item2) => 
            !Equals((OpenPocketParams)item1, (OpenPocketParams)item2);

    }

    /// <summary>
    /// 设定型腔式切深
    /// </summary>
    public struct PocketDepthCutsParams
    {
        /// <summary>
        /// 是否启用
        /// </summary>
        private bool enabled;

        /// <summary>
        /// 最大进给深度
        /// </summary>
        private double maxRoughStep;

        /// <summary>
        /// 精加工次数
        /// </summary>
        private int finishNumberCuts;

        /// <summary>
        /// 精加工步距
        /// </summary>
        private double finishStep;

        /// <summary>
        /// Keep Tool Down
        /// </summary>
        private bool keepToolDown;

        /// <summary>
        /// 使用岛深度
        /// </summary>
        private bool useIslandDepths;

        /// <summary>
        /// 使用子程序
        /// </summary>
        private bool useSubprogram;

        /// <summary>
        /// 使用子程序增量
        /// </summary>
        private bool subprogramIsIncremental;

        /// <summary>
        /// 按深度切削顺序
        /// </summary>
        private bool cutOrderByDepth;

        /// <summary>
        /// 锥度侧壁
        /// </summary>
        private bool taperedWalls;

        /// <summary>
        /// 墙壁角度
        /// </summary>
        private double taperAngleOnWalls;

        /// <summary>
        /// 岛上的角度
        /// </summary>
        private double taperAngleOnIslands;
        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketDepthCutsParams && Equals(this, (PocketDepthCutsParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketDepthCutsParams item1, PocketDepthCutsParams item2)
        {
            // Twelve fields are checked. FinishNumberCuts is an int and is compared exactly, the
            // seven flags are compared exactly, and MaxRoughStep, FinishStep and both taper angles
            // are compared within SystemTolerance.
            bool flag = false;
            // Every field counts even when Enabled is false, so two disabled sets with different
            // step values still compare unequal. The taper angles also count when TaperedWalls is
            // false. With a tolerance of 0.001, FinishNumberCuts 2 vs 3 fails at once, while
            // FinishStep 0.5 vs 0.5004 passes.
            if ((((item1.Enabled == item2.Enabled) && (System.Math.Abs(item1.MaxRoughStep - item2.MaxRoughStep) < SettingsManager.SystemTolerance)) && ((item1.FinishNumberCuts == item2.FinishNumberCuts) && (System.Math.Abs(item1.FinishStep - item2.FinishStep) < SettingsManager.SystemTolerance))) && ((((item1.KeepToolDown == item2.KeepToolDown) && (item1.UseIslandDepths == item2.UseIslandDepths)) && ((item1.UseSubprogram == item2.UseSubprogram) && (item1.SubprogramIsIncremental == item2.SubprogramIsIncremental))) && (((item1.CutOrderByDepth == item2.CutOrderByDepth) && (item1.TaperedWalls == item2.TaperedWalls)) && ((System.Math.Abs(item1.TaperAngleOnWalls - item2.TaperAngleOnWalls) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.TaperAngleOnIslands - item2.TaperAngleOnIslands) < SettingsManager.SystemTolerance)))))
            {
                flag = true;
            }
            // The order of the && groups does not change the outcome, only how soon a mismatch
            // ends the evaluation.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketDepthCutsParams item1, PocketDepthCutsParams item2) => 
            Equals((PocketDepthCutsParams)item1, (PocketDepthCutsParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketDepthCutsParams item1, PocketDepthCutsParams item2) => 
            !Equals((PocketDepthCutsParams)item1, (PocketDepthCutsParams)item2);

        
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled
        {
            // Reading Enabled does not gate the other getters. Each returns its stored value
            // whether Enabled is true or false.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.enabled;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.enabled = value;
        }
        
        /// <summary>
        /// 最大进给深度
        /// </summary>
        public double MaxRoughStep
        {
            // Stored without a range check, so zero or negative steps are kept as given.
            get => 
                this.maxRoughStep;
            set => 
                this.maxRoughStep = value;
        }
        
        /// <summary>
        /// 精加工次数
        /// </summary>
        public int FinishNumberCuts
        {
            // An int, so Equals compares it exactly rather than within SystemTolerance. A negative
            // count is stored as given.
            get => 
                this.finishNumberCuts;
            set => 
                this.finishNumberCuts = value;
        }
        
        /// <summary>
        /// 精加工步距
        /// </summary>
        public double FinishStep
        {
            // Matched within SystemTolerance. Nothing ties this step to MaxRoughStep or to
            // FinishNumberCuts.
            get => 
                this.finishStep;
            set => 
                this.finishStep = value;
        }

        /// <summary>
        /// Keep Tool Down
        /// </summary>
        public bool KeepToolDown
        {
            // Plain flag. Equals includes it even when Enabled is false.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.keepToolDown;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.keepToolDown = value;
        }
        
        /// <summary>
        /// 使用岛深度
        /// </summary>
        public bool UseIslandDepths
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.useIslandDepths;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.useIslandDepths = value;
        }
        
        /// <summary>
        /// 使用子程序
        /// </summary>
        public bool UseSubprogram
        {
            // UseSubprogram and SubprogramIsIncremental are stored independently.
            // SubprogramIsIncremental may be true while UseSubprogram is false, and Equals
            // compares both anyway.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.useSubprogram;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.useSubprogram = value;
        }

        /// <summary>
        /// 使用子程序增量
        /// </summary>
        public bool SubprogramIsIncremental
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.subprogramIsIncremental;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.subprogramIsIncremental = value;
        }
        
        /// <summary>
        /// 按深度切削顺序
        /// </summary>
        public bool CutOrderByDepth
        {
            // Compared exactly. Its getter and setter carry the one-byte bool marshalling like the
            // other flags.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.cutOrderByDepth;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.cutOrderByDepth = value;
        }
        
        /// <summary>
        /// 锥度侧壁
        /// </summary>
        public bool TaperedWalls
        {
            // Setting TaperedWalls to false leaves both taper angles untouched, so their old
            // values survive and are still compared.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.taperedWalls;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.taperedWalls = value;
        }

        /// <summary>
        /// 墙壁角度
        /// </summary>
        public double TaperAngleOnWalls
        {
            // The value is stored as given and matched within SystemTolerance, the same tolerance
            // used for the lengths in this struct.
            get => 
                this.taperAngleOnWalls;
            set => 
                this.taperAngleOnWalls = value;
        }
        
        /// <summary>
        /// 岛上的角度
        /// </summary>
        public double TaperAngleOnIslands
        {
            // Kept apart from TaperAngleOnWalls. Each setter writes only its own field.
            get => 
                this.taperAngleOnIslands;
            set => 
                this.taperAngleOnIslands = value;
        }

    }

    /// <summary>
    /// 设定型腔下刀螺旋参数
    /// </summary>
    public struct PocketRoughEntryHelixParams
    {
        /// <summary>
        /// 最小半径
        /// </summary>
        private double minRadius;

        /// <summary>
        /// 最大半径
        /// </summary>
        private double maxRadius;

        /// <summary>
        /// XY方向放宽的间隙
        /// </summary>
        private double clearanceXY;

        /// <summary>
        /// Z方向放宽的间隙
        /// </summary>
        private double clearanceZ;

        /// <summary>
        /// 下降角度
        /// </summary>
        private double plungeAngle;

        /// <summary>
        /// 输出弧移动
        /// </summary>
        private bool outputArcMoves;

        /// <summary>
        /// 公差
        /// </summary>
        private double tolerance;

        /// <summary>
        /// 以进刀点为中心
        /// </summary>
        private bool centerOnEntryPoint;

        /// <summary>
        /// 沿边界
        /// </summary>
        private bool followBoundary;

        /// <summary>
        /// 仅在失败时沿边界
        /// </summary>
        private bool followBoundaryOnlyFail;

        /// <summary>
        /// 长度超过值
        /// </summary>
        private double lengthExceeds;

        /// <summary>
        /// 螺旋方向
        /// </summary>
        private HelixEntryDirection direction;

        /// <summary>
        /// 进刀失败时跳过
        /// </summary>
        private bool skipOnEntryFailure;

        /// <summary>
        /// 保存跳过的边界
        /// </summary>
        private bool saveSkippedBoundary;

        /// <summary>
        /// 使用下刀进给率
        /// </summary>
        private bool usePlungeFeedrate;
        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketRoughEntryHelixParams && Equals(this, (PocketRoughEntryHelixParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketRoughEntryHelixParams item1, PocketRoughEntryHelixParams item2)
        {
            // Fifteen fields are checked. MinRadius, MaxRadius, ClearanceXY, ClearanceZ,
            // PlungeAngle and Tolerance are matched within SystemTolerance. LengthExceeds, though
            // a double, is matched with plain ==. Direction and the seven flags are matched
            // exactly.
            bool flag = false;
            // Because LengthExceeds uses exact ==, 10.0 and 10.0000001 differ here, even though
            // the tolerance-matched fields would absorb such a gap. The stored Tolerance is
            // compared like any other field and is not used in place of SystemTolerance for these
            // tests.
            if ((((((System.Math.Abs(item1.MinRadius - item2.MinRadius) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.MaxRadius - item2.MaxRadius) < SettingsManager.SystemTolerance)) && (System.Math.Abs(item1.ClearanceXY - item2.ClearanceXY) < SettingsManager.SystemTolerance)) && ((System.Math.Abs(item1.ClearanceZ - item2.ClearanceZ) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.PlungeAngle - item2.PlungeAngle) < SettingsManager.SystemTolerance))) && ((((item1.OutputArcMoves == item2.OutputArcMoves) && (System.Math.Abs(item1.Tolerance - item2.Tolerance) < SettingsManager.SystemTolerance)) && ((item1.CenterOnEntryPoint == item2.CenterOnEntryPoint) && (item1.FollowBoundary == item2.FollowBoundary))) && ((((item1.FollowBoundaryOnlyFail == item2.FollowBoundaryOnlyFail) && (item1.LengthExceeds == item2.LengthExceeds)) && ((item1.Direction == item2.Direction) && (item1.SkipOnEntryFailure == item2.SkipOnEntryFailure))) && ((item1.SaveSkippedBoundary == item2.SaveSkippedBoundary) && (item1.UsePlungeFeedrate == item2.UsePlungeFeedrate))))))
            {
                flag = true;
            }
            // False as soon as any of the fifteen checks fails. The grouping of && changes only
            // the evaluation order.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketRoughEntryHelixParams item1, PocketRoughEntryHelixParams item2) => 
            Equals((PocketRoughEntryHelixParams)item1, (PocketRoughEntryHelixParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketRoughEntryHelixParams item1, PocketRoughEntryHelixParams item2) => 
            !Equals((PocketRoughEntryHelixParams)item1, (PocketRoughEntryHelixParams)item2);

        /// <summary>
        /// 最小半径
        /// </summary>
        public double MinRadius
        {
            // Nothing keeps MinRadius at or below MaxRadius. Each setter writes its own field
            // only.
            get => 
                this.minRadius;
            set => 
                this.minRadius = value;
        }
        /// <summary>
        /// 最大半径
        /// </summary>
        public double MaxRadius
        {
            // Stored as given. A MaxRadius smaller than MinRadius is accepted here.
            get => 
                this.maxRadius;
            set => 
                this.maxRadius = value;
        }
        /// <summary>
        /// XY方向放宽的间隙
        /// </summary>
        public double ClearanceXY
        {
            // Stored separately from ClearanceZ. Each clearance is matched on its own within
            // SystemTolerance.
            get => 
                this.clearanceXY;
            set => 
                this.clearanceXY = value;
        }
        /// <summary>
        /// Z方向放宽的间隙
        /// </summary>
        public double ClearanceZ
        {
            get => 
                this.clearanceZ;
            set => 
                this.clearanceZ = value;
        }

        /// <summary>
        /// 下降角度
        /// </summary>
        public double PlungeAngle
        {
            // No range check on the angle. Equals matches it within SystemTolerance.
            get => 
                this.plungeAngle;
            set => 
                this.plungeAngle = value;
        }

        /// <summary>
        /// 输出弧移动
        /// </summary>
        public bool OutputArcMoves
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.outputArcMoves;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.outputArcMoves = value;
        }

        /// <summary>
        /// 公差
        /// </summary>
        public double Tolerance
        {
            // Plain data of this set. Equals compares it against the other set's Tolerance within
            // SystemTolerance.
            get => 
                this.tolerance;
            set => 
                this.tolerance = value;
        }

        /// <summary>
        /// 以进刀点为中心
        /// </summary>
        public bool CenterOnEntryPoint
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.centerOnEntryPoint;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.centerOnEntryPoint = value;
        }

        /// <summary>
        /// 沿边界
        /// </summary>
        public bool FollowBoundary
        {
            // FollowBoundary and FollowBoundaryOnlyFail are independent flags. Both may be true at
            // once, and Equals compares each.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.followBoundary;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.followBoundary = value;
        }

        /// <summary>
        /// 仅在失败时沿边界
        /// </summary>
        public bool FollowBoundaryOnlyFail
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.followBoundaryOnlyFail;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.followBoundaryOnlyFail = value;
        }

        /// <summary>
        /// 长度超过值
        /// </summary>
        public double LengthExceeds
        {
            // Unlike the other doubles in this struct, this one must match exactly in Equals, so
            // even a rounding difference makes two sets unequal.
            get => 
                this.lengthExceeds;
            set => 
                this.lengthExceeds = value;
        }

        /// <summary>
        /// 螺旋方向
        /// </summary>
        public HelixEntryDirection Direction
        {
            // Compared with == in Equals. A default struct holds the enum's zero value.
            get => 
                this.direction;
            set => 
                this.direction = value;
        }

        /// <summary>
        /// 进刀失败跳过
        /// </summary>
        public bool SkipOnEntryFailure
        {
            // Stored independently of SaveSkippedBoundary. Both flags take part in Equals.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.skipOnEntryFailure;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.skipOnEntryFailure = value;
        }

        /// <summary>
        /// 保存跳过的边界
        /// </summary>
        public bool SaveSkippedBoundary
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.saveSkippedBoundary;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.saveSkippedBoundary = value;
        }

        /// <summary>
        /// 使用下刀进给率
        /// </summary>
        public bool UsePlungeFeedrate
        {
            // Marshalled as a one-byte bool when reached through interop, like every other bool
            // accessor in this file.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.usePlungeFeedrate;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.usePlungeFeedrate = value;
        }

    }

    /// <summary>
    /// 设定型腔斜坡下刀参数
    /// </summary>
    public struct PocketRoughEntryRampParams
    {
        /// <summary>
        /// 最小长度
        /// </summary>
        private double minLength;

        /// <summary>
        /// 最大长度
        /// </summary>
        private double maxLength;

        /// <summary>
        /// XY方向放宽的间隙
        /// </summary>
        private double clearanceXY;

        /// <summary>
        /// Z方向放宽的间隙
        /// </summary>
        private double clearanceZ;

        /// <summary>
        /// ZIG下刀角度
        /// </summary>
        private double plungeAngleZig;

        /// <summary>
        /// ZAG下刀角度
        /// </summary>
        private double plungeAngleZag;

        /// <summary>
        /// 自动角度
        /// </summary>
        private bool autoAngle;

        /// <summary>
        /// XY角度
        /// </summary>
        private double angleXY;

        /// <summary>
        /// 附加槽宽
        /// </summary>
        private double addSlotWidth;

        /// <summary>
        /// 匹配（对齐）进刀点
        /// </summary>
        private bool alignWithEntryPoint;

        /// <summary>
        /// 从进刀点斜向下刀
        /// </summary>
        private bool rampFromEntryPoint;

        /// <summary>
        /// 进刀失败时直接下刀
        /// </summary>
        private bool plungeOnEntryFailure;

        /// <summary>
        /// 保存跳过的边界
        /// </summary>
        private bool saveSkippedBoundary;

        /// <summary>
        /// 使用下刀进给率
        /// </summary>
        private bool usePlungeFeedrate;
        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketRoughEntryRampParams && Equals(this, (PocketRoughEntryRampParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketRoughEntryRampParams item1, PocketRoughEntryRampParams item2)
        {
            // Fourteen fields are checked. The eight doubles (MinLength, MaxLength, ClearanceXY,
            // ClearanceZ, PlungeAngleZig, PlungeAngleZag, AngleXY, AddSlotWidth) are matched
            // within SystemTolerance, and the six flags exactly.
            bool flag = false;
            // AngleXY still counts when AutoAngle is true, so two sets with AutoAngle on but
            // different AngleXY values are unequal. With a tolerance of 0.01, PlungeAngleZig 3.0
            // vs 3.005 passes, while 3.0 vs 3.02 fails.
            if (((((System.Math.Abs(item1.MinLength - item2.MinLength) < SettingsManager.SystemTolerance) && ((System.Math.Abs(item1.MaxLength - item2.MaxLength) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.ClearanceXY - item2.ClearanceXY) < SettingsManager.SystemTolerance))) && (((System.Math.Abs(item1.ClearanceZ - item2.ClearanceZ) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.PlungeAngleZig - item2.PlungeAngleZig) < SettingsManager.SystemTolerance)) && ((System.Math.Abs(item1.PlungeAngleZag - item2.PlungeAngleZag) < SettingsManager.SystemTolerance) && (item1.AutoAngle == item2.AutoAngle)))) && ((((System.Math.Abs(item1.AngleXY - item2.AngleXY) < SettingsManager.SystemTolerance) && (System.Math.Abs(item1.AddSlotWidth - item2.AddSlotWidth) < SettingsManager.SystemTolerance)) && ((item1.AlignWithEntryPoint == item2.AlignWithEntryPoint) && (item1.RampFromEntryPoint == item2.RampFromEntryPoint))) && ((item1.PlungeOnEntryFailure == item2.PlungeOnEntryFailure) && (item1.SaveSkippedBoundary == item2.SaveSkippedBoundary))) && (item1.UsePlungeFeedrate == item2.UsePlungeFeedrate)))
            {
                flag = true;
            }
            // A NaN in any of the eight doubles makes the result false, even for a copy of the
            // same set.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketRoughEntryRampParams item1, PocketRoughEntryRampParams item2) => 
            Equals((PocketRoughEntryRampParams)item1, (PocketRoughEntryRampParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketRoughEntryRampParams item1, PocketRoughEntryRampParams item2) => 
            !Equals((PocketRoughEntryRampParams)item1, (PocketRoughEntryRampParams)item2);
        
        /// <summary>
        /// 最小长度
        /// </summary>
        public double MinLength
        {
            // No ordering is kept between MinLength and MaxLength. Each setter writes only its own
            // field.
            get => 
                this.minLength;
            set => 
                this.minLength = value;
        }
        
        /// <summary>
        /// 最大长度
        /// </summary>
        public double MaxLength
        {
            get => 
                this.maxLength;
            set => 
                this.maxLength = value;
        }
        
        /// <summary>
        /// XY方向放宽的间隙
        /// </summary>
        public double ClearanceXY
        {
            get => 
                this.clearanceXY;
            set => 
                this.clearanceXY = value;
        }
        
        /// <summary>
        /// Z方向放宽的间隙
        /// </summary>
        public double ClearanceZ
        {
            get => 
                this.clearanceZ;
            set => 
                this.clearanceZ = value;
        }

        /// <summary>
        /// ZIG下刀角度
        /// </summary>
        public double PlungeAngleZig
        {
            // Zig and zag angles are stored and compared separately. Setting one does not change
            // the other.
            get => 
                this.plungeAngleZig;
            set => 
                this.plungeAngleZig = value;
        }

        /// <summary>
        /// ZAG下刀角度
        /// </summary>
        public double PlungeAngleZag
        {
            get => 
                this.plungeAngleZag;
            set => 
                this.plungeAngleZag = value;
        }

        /// <summary>
        /// 自动角度
        /// </summary>
        public bool AutoAngle
        {
            // Toggling AutoAngle leaves AngleXY as it was. The stored angle survives and is still
            // compared.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.autoAngle;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.autoAngle = value;
        }

        /// <summary>
        /// XY角度
        /// </summary>
        public double AngleXY
        {
            get => 
                this.angleXY;
            set => 
                this.angleXY = value;
        }

        /// <summary>
        /// 附加槽宽
        /// </summary>
        public double AddSlotWidth
        {
            // Stored without a range check and matched within SystemTolerance.
            get => 
                this.addSlotWidth;
            set => 
                this.addSlotWidth = value;
        }

        /// <summary>
        /// 匹配（对齐）进刀点
        /// </summary>
        public bool AlignWithEntryPoint
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.alignWithEntryPoint;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.alignWithEntryPoint = value;
        }

        /// <summary>
        /// 从进刀点斜向下刀
        /// </summary>
        public bool RampFromEntryPoint
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.rampFromEntryPoint;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.rampFromEntryPoint = value;
        }

        /// <summary>
        /// 进刀失败时直接下刀
        /// </summary>
        public bool PlungeOnEntryFailure
        {
            // Stored independently of SaveSkippedBoundary and compared exactly.
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.plungeOnEntryFailure;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.plungeOnEntryFailure = value;
        }

        /// <summary>
        /// 保存跳过的边界
        /// </summary>
        public bool SaveSkippedBoundary
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.saveSkippedBoundary;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.saveSkippedBoundary = value;
        }

        /// <summary>
        /// 使用下刀进给率
        /// </summary>
        public bool UsePlungeFeedrate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get => 
                this.usePlungeFeedrate;
            [param: MarshalAs(UnmanagedType.U1)]
            set => 
                this.usePlungeFeedrate = value;
        }

    }

    /// <summary>
    /// 设定型腔下刀入口参数
    /// </summary>
    public struct PocketRoughEntryParams
    {
        /// <summary>
        /// Holds the entry mode. Helix and Ramp are both stored whatever the mode, so switching
        /// modes keeps the other set's values. They are public fields, so p.Helix.MinRadius = 1
        /// updates a local p in place. Through a property that returns this struct, the same
        /// assignment does not compile, because the getter yields a copy.
        /// </summary>
        private PocketRoughEntryMode entryMode;

        /// <summary>
        /// 下刀螺旋参数
        /// </summary>
        public PocketRoughEntryHelixParams Helix;

        /// <summary>
        /// 下刀斜坡参数
        /// </summary>
        public PocketRoughEntryRampParams Ramp;

        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj) => 
            obj is PocketRoughEntryParams && Equals(this, (PocketRoughEntryParams)obj);

        
        /// <summary>
        /// 是否相同
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(PocketRoughEntryParams item1, PocketRoughEntryParams item2)
        {
            // EntryMode is matched exactly, then Helix and Ramp through their own == operators.
            // Both nested sets are therefore compared in full, whatever the mode.
            bool flag = false;
            // Two sets with equal EntryMode and Helix that differ only in Ramp.MinLength by more
            // than SystemTolerance compare unequal, whatever EntryMode holds.
            if (((item1.EntryMode == item2.EntryMode) && (item1.Helix == item2.Helix)) && (item1.Ramp == item2.Ramp))
            {
                flag = true;
            }
            // Returns true only when the mode and all 29 nested helix and ramp fields match under
            // their own rules.
            return flag;
        }
        
        /// <summary>
        /// 重载==（判断为是否相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(PocketRoughEntryParams item1, PocketRoughEntryParams item2) => 
            Equals((PocketRoughEntryParams)item1, (PocketRoughEntryParams)item2);

        /// <summary>
        /// 重载!=（判断为是否不相同）
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(PocketRoughEntryParams item1, PocketRoughEntryParams item2) => 
            !Equals((PocketRoughEntryParams)item1, (PocketRoughEntryParams)item2);

        
        /// <summary>
        /// 下刀方式（进刀方式）
        /// </summary>
        public PocketRoughEntryMode EntryMode
        {
            get => 
                this.entryMode;
            // Any value of the enum type is stored as given. Changing it does not reset Helix or
            // Ramp.
            set => 
                this.entryMode = value;
        }

    }
}
