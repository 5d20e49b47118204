/*
 * Groups machining settings into value-type structs for roughing, finishing, thin walls,
 * lead-in/out, trochoidal cuts, contours, chamfers, ramps, remachining and oscillation, and gives
 * each struct value equality. Each struct keeps its settings in private fields behind plain
 * get/set properties, except RampParams, which exposes public fields. In every struct,
 * Equals(object), == and != all route to one static Equals, which ANDs the field comparisons and
 * stops at the first mismatch. Most double fields match when Module1.abs of their difference is
 * below SettingsManager.SystemTolerance, but RampParams and OscillateParams compare doubles
 * exactly. Nested parameter structs are compared through their own == operators.
 */
using Dorriria.Database.Types;
using System;

namespace Dorriria.Operations.Types
{
    /// <summary>
    /// Roughing settings for a pocket. Because this is a struct, assigning it copies all eight
    /// fields, so editing the copy leaves the source unchanged. A default instance has false, zero
    /// and the enum's zero value everywhere, and it equals any other default instance.
    /// </summary>
    public struct PocketRoughingParams
    {
        bool enabled;
        PocketCutTypes cuttingMethod;
        double stepOverDistance;
        double roughingAngle;
        bool spiralOut;
        bool displayStock;
        bool minimizeToolBurial;
        double constantOverlapTolerance;

        /// <summary>
        /// Null or another type returns false; a boxed struct goes to the static overload. All
        /// comparison rules live there, so Equals and the operators always agree.
        /// </summary>
        public override bool Equals(object obj) => obj is PocketRoughingParams && PocketRoughingParams.Equals(this, (PocketRoughingParams)obj);
        /// <summary>
        /// The enum and bool fields must match exactly, and the three doubles must match within
        /// tolerance. For example, with SystemTolerance 0.0001, StepOverDistance 1.0 against
        /// 1.00005 matches, but 1.0 against 1.0002 does not. The test is strict, so a difference
        /// equal to the tolerance fails. Tolerance matching is not transitive: 1.0 and 1.00006
        /// match, and 1.00006 and 1.00012 match, yet 1.0 and 1.00012 do not.
        /// </summary>
        public static bool Equals(PocketRoughingParams item1, PocketRoughingParams item2)
        {
            bool flag = false;
            // The && chain stops at the first field that differs. SystemTolerance is read during
            // each comparison, so the same two values can compare differently after that setting
            // changes.
            if (item1.Enabled == item2.Enabled && item1.CuttingMethod == item2.CuttingMethod && Module1.abs(item1.StepOverDistance - item2.StepOverDistance) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.RoughingAngle - item2.RoughingAngle) < Dorriria.IO.SettingsManager.SystemTolerance && item1.SpiralOut == item2.SpiralOut && item1.DisplayStock == item2.DisplayStock && item1.MinimizeToolBurial == item2.MinimizeToolBurial && Module1.abs(item1.ConstantOverlapTolerance - item2.ConstantOverlapTolerance) < Dorriria.IO.SettingsManager.SystemTolerance)
                flag = true;
            return flag;
        }

        /// <summary>
        /// Both operators delegate to the static Equals, so != is always the exact negation of ==.
        /// </summary>
        public static bool operator ==(PocketRoughingParams item1, PocketRoughingParams item2) => PocketRoughingParams.Equals(item1, item2);

        public static bool operator !=(PocketRoughingParams item1, PocketRoughingParams item2) => !PocketRoughingParams.Equals(item1, item2);

        public bool Enabled
        {
            get => this.enabled;
            set => this.enabled = value;
        }

        public PocketCutTypes CuttingMethod
        {
            get => this.cuttingMethod;
            set => this.cuttingMethod = value;
        }

        public double StepOverDistance
        {
            get => this.stepOverDistance;
            set => this.stepOverDistance = value;
        }

        public double RoughingAngle
        {
            get => this.roughingAngle;
            set => this.roughingAngle = value;
        }

        public bool SpiralOut
        {
            get => this.spiralOut;
            set => this.spiralOut = value;
        }

        public bool DisplayStock
        {
            get => this.displayStock;
            set => this.displayStock = value;
        }

        public bool MinimizeToolBurial
        {
            get => this.minimizeToolBurial;
            set => this.minimizeToolBurial = value;
        }

        public double ConstantOverlapTolerance
        {
            get => this.constantOverlapTolerance;
            set => this.constantOverlapTolerance = value;
        }
    }

    /// <summary>
    /// Thin-wall pass settings. None of its fields is a double, so every field is compared exactly.
    /// The struct is nested in PocketFinishingParams and takes part in that struct's equality.
    /// </summary>
    public struct ThinWallParams
    {
        bool enabled;
        short numberPasses;
        bool climbCut;

        /// <summary>
        /// Follows the same boxing route as the other structs: null or a value of another type
        /// fails the is test and returns false.
        /// </summary>
        public override bool Equals(object obj) => obj is ThinWallParams && ThinWallParams.Equals(this, (ThinWallParams)obj);
        public static bool Equals(ThinWallParams item1, ThinWallParams item2)
        {
            bool flag = false;
            // A difference in any one of the three fields, for example NumberPasses 2 against 3,
            // makes the pair unequal.
            if (item1.Enabled == item2.Enabled && item1.NumberPasses == item2.NumberPasses && item1.ClimbCut == item2.ClimbCut)
                flag = true;
            return flag;
        }

        public static bool operator ==(ThinWallParams item1, ThinWallParams item2) => ThinWallParams.Equals(item1, item2);

        public static bool operator !=(ThinWallParams item1, ThinWallParams item2) => !ThinWallParams.Equals(item1, item2);

        public bool Enabled
        {
            get => this.enabled;
            set => this.enabled = value;
        }

        public short NumberPasses
        {
            get => this.numberPasses;
            set => this.numberPasses = value;
        }

        public bool ClimbCut
        {
            get => this.climbCut;
            set => this.climbCut = value;
        }
    }

    /// <summary>
    /// Finishing settings for a pocket. Its equality covers all fifteen private fields plus the
    /// nested ThinWall struct.
    /// </summary>
    public struct PocketFinishingParams
    {
        bool enabled;
        short finishNumberPasses;
        double finishPassSpacing;
        short springNumberPasses;
        bool finishOuterBounday;
        bool startFinishAtClosest;
        bool keepToolDown;
        bool optimizeCutterComp;
        CutterCompType cutterComp;
        bool finishOnlyAtFinalDepth;
        bool finishAfterAllPockets;
        bool overrideFeedrate;
        bool overrideSpindleSpeed;
        /// <summary>
        /// Equals compares this field even when OverrideFeedrate is false, so two sets that differ
        /// only in an unused feed rate are unequal.
        /// </summary>
        double feedRate;
        /// <summary>
        /// This is an int, so Equals compares it exactly, and that comparison happens whether or
        /// not OverrideSpindleSpeed is set.
        /// </summary>
        int spindleSpeed;
        /// <summary>
        /// This is a public field, not a property, so callers can change its members in place on a
        /// variable, as in p.ThinWall.Enabled = true. The compiler rejects that through a property,
        /// because the property would return a copy.
        /// </summary>
        public ThinWallParams ThinWall;

        public override bool Equals(object obj) => obj is PocketFinishingParams && PocketFinishingParams.Equals(this, (PocketFinishingParams)obj);
        public static bool Equals(PocketFinishingParams item1, PocketFinishingParams item2)
        {
            bool flag = false;
            // FinishPassSpacing and FeedRate are compared within tolerance, and every other scalar
            // is compared exactly. ThinWall is compared last through ThinWallParams.==, so a
            // change in its pass count alone makes the two sets unequal.
            if (item1.Enabled == item2.Enabled && item1.FinishNumberPasses == item2.FinishNumberPasses && Module1.abs(item1.FinishPassSpacing - item2.FinishPassSpacing) < Dorriria.IO.SettingsManager.SystemTolerance && item1.SpringNumberPasses == item2.SpringNumberPasses && item1.FinishOuterBounday == item2.FinishOuterBounday && item1.StartFinishAtClosest == item2.StartFinishAtClosest && item1.KeepToolDown == item2.KeepToolDown && item1.OptimizeCutterComp == item2.OptimizeCutterComp && item1.CutterComp == item2.CutterComp && item1.FinishOnlyAtFinalDepth == item2.FinishOnlyAtFinalDepth && item1.FinishAfterAllPockets == item2.FinishAfterAllPockets && item1.OverrideFeedrate == item2.OverrideFeedrate && item1.OverrideSpindleSpeed == item2.OverrideSpindleSpeed && Module1.abs(item1.FeedRate - item2.FeedRate) < Dorriria.IO.SettingsManager.SystemTolerance && item1.SpindleSpeed == item2.SpindleSpeed && item1.ThinWall == item2.ThinWall)
                flag = true;
            return flag;
        }

        public static bool operator ==(PocketFinishingParams item1, PocketFinishingParams item2) => PocketFinishingParams.Equals(item1, item2);

        public static bool operator !=(PocketFinishingParams item1, PocketFinishingParams item2) => !PocketFinishingParams.Equals(item1, item2);

        public bool Enabled
        {
            get => this.enabled;
            set => this.enabled = value;
        }

        public short FinishNumberPasses
        {
            get => this.finishNumberPasses;
            set => this.finishNumberPasses = value;
        }

        public double FinishPassSpacing
        {
            get => this.finishPassSpacing;
            set => this.finishPassSpacing = value;
        }

        public short SpringNumberPasses
        {
            get => this.springNumberPasses;
            set => this.springNumberPasses = value;
        }

        public bool FinishOuterBounday
        {
            get => this.finishOuterBounday;
            set => this.finishOuterBounday = value;
        }

        public bool StartFinishAtClosest
        {
            get => this.startFinishAtClosest;
            set => this.startFinishAtClosest = value;
        }

        public bool KeepToolDown
        {
            get => this.keepToolDown;
            set => this.keepToolDown = value;
        }

        public bool OptimizeCutterComp
        {
            get => this.optimizeCutterComp;
            set => this.optimizeCutterComp = value;
        }

        public CutterCompType CutterComp
        {
            get => this.cutterComp;
            set => this.cutterComp = value;
        }

        public bool FinishOnlyAtFinalDepth
        {
            get => this.finishOnlyAtFinalDepth;
            set => this.finishOnlyAtFinalDepth = value;
        }

        public bool FinishAfterAllPockets
        {
            get => this.finishAfterAllPockets;
            set => this.finishAfterAllPockets = value;
        }

        public bool OverrideFeedrate
        {
            get => this.overrideFeedrate;
            set => this.overrideFeedrate = value;
        }

        public bool OverrideSpindleSpeed
        {
            get => this.overrideSpindleSpeed;
            set => this.overrideSpindleSpeed = value;
        }

        public double FeedRate
        {
            get => this.feedRate;
            set => this.feedRate = value;
        }

        public int SpindleSpeed
        {
            get => this.spindleSpeed;
            set => this.spindleSpeed = value;
        }
    }

    /// <summary>
    /// Lead-in and lead-out settings for a pocket. The two nested LeadInOutEntryExitParams values
    /// count toward equality together with Enabled and OverLap.
    /// </summary>
    public struct PocketLeadInOutParams
    {
        bool enabled;
        double overLap;
        /// <summary>
        /// Entry and Exit are public fields, so their members can be assigned in place on a
        /// variable of this struct. Equals compares them with LeadInOutEntryExitParams' own ==
        /// operator.
        /// </summary>
        public LeadInOutEntryExitParams Entry;
        public LeadInOutEntryExitParams Exit;

        public override bool Equals(object obj) => obj is PocketLeadInOutParams && PocketLeadInOutParams.Equals(this, (PocketLeadInOutParams)obj);
        public static bool Equals(PocketLeadInOutParams item1, PocketLeadInOutParams item2)
        {
            bool flag = false;
            // OverLap must match within SystemTolerance. Entry and Exit are compared only after
            // Enabled and OverLap match, and both must be equal.
            if (item1.Enabled == item2.Enabled && Module1.abs(item1.OverLap - item2.OverLap) < Dorriria.IO.SettingsManager.SystemTolerance && (item1.Entry == item2.Entry && item1.Exit == item2.Exit))
                flag = true;
            return flag;
        }

        public static bool operator ==(PocketLeadInOutParams item1, PocketLeadInOutParams item2) => PocketLeadInOutParams.Equals(item1, item2);

        public static bool operator !=(PocketLeadInOutParams item1, PocketLeadInOutParams item2) => !PocketLeadInOutParams.Equals(item1, item2);

        public bool Enabled
        {
            get => this.enabled;
            set => this.enabled = value;
        }

        public double OverLap
        {
            get => this.overLap;
            set => this.overLap = value;
        }
    }

    /// <summary>
    /// Trochoidal-cut settings. Mode is a short and is compared exactly, and the three radius and
    /// spacing doubles are compared within tolerance.
    /// </summary>
    public struct TrochoidalCutsParams
    {
        short mode;
        double loopRadius;
        double loopSpacing;
        double smoothingRadius;

        public override bool Equals(object obj) => obj is TrochoidalCutsParams && TrochoidalCutsParams.Equals(this, (TrochoidalCutsParams)obj);
        public static bool Equals(TrochoidalCutsParams item1, TrochoidalCutsParams item2)
        {
            bool flag = false;
            // Each double is tested on its own. LoopRadius 0.5 against 0.50005 passes with a
            // 0.0001 tolerance, but the pair still fails if LoopSpacing differs by 0.0002.
            if (item1.Mode == item2.Mode && Module1.abs(item1.LoopRadius - item2.LoopRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.LoopSpacing - item2.LoopSpacing) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.SmoothingRadius - item2.SmoothingRadius) < Dorriria.IO.SettingsManager.SystemTolerance)
                flag = true;
            return flag;
        }

        public static bool operator ==(TrochoidalCutsParams item1, TrochoidalCutsParams item2) => TrochoidalCutsParams.Equals(item1, item2);

        public static bool operator !=(TrochoidalCutsParams item1, TrochoidalCutsParams item2) => !TrochoidalCutsParams.Equals(item1, item2);

        public short Mode
        {
            get => this.mode;
            set => this.mode = value;
        }

        public double LoopRadius
        {
            get => this.loopRadius;
            set => this.loopRadius = value;
        }

        public double LoopSpacing
        {
            get => this.loopSpacing;
            set => this.loopSpacing = value;
        }

        public double SmoothingRadius
        {
            get => this.smoothingRadius;
            set => this.smoothingRadius = value;
        }
    }

    /// <summary>
    /// Contour cut settings. Its equality covers the subtype enum, the look-ahead flag, three
    /// tolerance-compared doubles and the nested LeaveStock struct.
    /// </summary>
    public struct ContourCutParams
    {
        ContourSubtypeType contourSubtype;
        bool infiniteLookAhead;
        double internalCornerRoundingRadius;
        double externalCornerBreakRadius;
        double maxDepthVariance;
        /// <summary>
        /// This is a public field, so its members can be set in place on a variable. Equals
        /// compares it with LeaveStockParams' == operator.
        /// </summary>
        public LeaveStockParams LeaveStock;

        public override bool Equals(object obj) => obj is ContourCutParams && ContourCutParams.Equals(this, (ContourCutParams)obj);
        public static bool Equals(ContourCutParams item1, ContourCutParams item2)
        {
            bool flag = false;
            // The InternalCornerRoundingRadius, ExternalCornerBreakRadius and MaxDepthVariance
            // comparisons each use SystemTolerance independently. LeaveStock is compared last, so
            // it is checked only when every other field already matches.
            if (item1.ContourSubtype == item2.ContourSubtype && item1.InfiniteLookAhead == item2.InfiniteLookAhead && Module1.abs(item1.InternalCornerRoundingRadius - item2.InternalCornerRoundingRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExternalCornerBreakRadius - item2.ExternalCornerBreakRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.MaxDepthVariance - item2.MaxDepthVariance) < Dorriria.IO.SettingsManager.SystemTolerance && item1.LeaveStock == item2.LeaveStock)
                flag = true;
            return flag;
        }

        public static bool operator ==(ContourCutParams item1, ContourCutParams item2) => ContourCutParams.Equals(item1, item2);

        public static bool operator !=(ContourCutParams item1, ContourCutParams item2) => !ContourCutParams.Equals(item1, item2);

        public ContourSubtypeType ContourSubtype
        {
            get => this.contourSubtype;
            set => this.contourSubtype = value;
        }

        public bool InfiniteLookAhead
        {
            get => this.infiniteLookAhead;
            set => this.infiniteLookAhead = value;
        }

        public double InternalCornerRoundingRadius
        {
            get => this.internalCornerRoundingRadius;
            set => this.internalCornerRoundingRadius = value;
        }

        public double ExternalCornerBreakRadius
        {
            get => this.externalCornerBreakRadius;
            set => this.externalCornerBreakRadius = value;
        }

        public double MaxDepthVariance
        {
            get => this.maxDepthVariance;
            set => this.maxDepthVariance = value;
        }
    }

    /// <summary>
    /// Chamfer geometry held as three doubles. Every field is compared within SystemTolerance.
    /// </summary>
    public struct ChamferParams
    {
        double width;
        double toolTipOffset;
        double depth;

        public override bool Equals(object obj) => obj is ChamferParams && ChamferParams.Equals(this, (ChamferParams)obj);
        public static bool Equals(ChamferParams item1, ChamferParams item2)
        {
            bool flag = false;
            // All three differences must be below the tolerance. Width 1.0 against 1.00005 with
            // Depth 0.2 against 0.2 matches at a 0.0001 tolerance, but a Depth of 0.2003 on one
            // side makes the pair unequal.
            if (Module1.abs(item1.Width - item2.Width) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ToolTipOffset - item2.ToolTipOffset) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.Depth - item2.Depth) < Dorriria.IO.SettingsManager.SystemTolerance)
                flag = true;
            return flag;
        }

        public static bool operator ==(ChamferParams item1, ChamferParams item2) => ChamferParams.Equals(item1, item2);

        public static bool operator !=(ChamferParams item1, ChamferParams item2) => !ChamferParams.Equals(item1, item2);

        public double Width
        {
            get => this.width;
            set => this.width = value;
        }

        public double ToolTipOffset
        {
            get => this.toolTipOffset;
            set => this.toolTipOffset = value;
        }

        public double Depth
        {
            get => this.depth;
            set => this.depth = value;
        }
    }

    /// <summary>
    /// Ramp settings, held in public fields with no properties, so callers read and assign the
    /// fields directly.
    /// </summary>
    public struct RampParams
    {
        public bool LinearizeHelixes;
        public double LinearizationTolerance;
        public RampMotionType MotionType;
        public double Angle;
        public double Depth;
        public bool OpenContourOneWayRamping;
        public bool PassAtFinalDepth;

        public override bool Equals(object obj) => obj is RampParams && RampParams.Equals(this, (RampParams)obj);
        public static bool Equals(RampParams item1, RampParams item2)
        {
            bool flag = false;
            // Unlike most structs here, this compares doubles with exact ==, including
            // LinearizationTolerance, Angle and Depth. An Angle computed as 0.1 + 0.2 therefore
            // does not equal one set to 0.3. A NaN field never equals itself, so such a set is
            // unequal even to its own copy.
            if (item1.LinearizeHelixes == item2.LinearizeHelixes && item1.LinearizationTolerance == item2.LinearizationTolerance && item1.MotionType == item2.MotionType && item1.Angle == item2.Angle && item1.Depth == item2.Depth && item1.OpenContourOneWayRamping == item2.OpenContourOneWayRamping && item1.PassAtFinalDepth == item2.PassAtFinalDepth)
                flag = true;
            return flag;
        }

        public static bool operator ==(RampParams item1, RampParams item2) => RampParams.Equals(item1, item2);

        public static bool operator !=(RampParams item1, RampParams item2) => !RampParams.Equals(item1, item2);
    }

    /// <summary>
    /// Remachining settings for contours. The stock method enum and DisplayStock are compared
    /// exactly, and the three doubles are compared within tolerance.
    /// </summary>
    public struct ContourRemachiningParams
    {
        RemainingStockMethodType remainingStockMethod;
        double roughingToolDiameter;
        double clearance;
        double remachiningTolerance;
        bool displayStock;

        public override bool Equals(object obj) => obj is ContourRemachiningParams && ContourRemachiningParams.Equals(this, (ContourRemachiningParams)obj);
        public static bool Equals(ContourRemachiningParams item1, ContourRemachiningParams item2)
        {
            bool flag = false;
            // RoughingToolDiameter, Clearance and RemachiningTolerance each use SystemTolerance.
            // RemachiningTolerance is a stored value like the others and plays no part in how the
            // comparison itself is made.
            if (item1.RemainingStockMethod == item2.RemainingStockMethod && Module1.abs(item1.RoughingToolDiameter - item2.RoughingToolDiameter) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.Clearance - item2.Clearance) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.RemachiningTolerance - item2.RemachiningTolerance) < Dorriria.IO.SettingsManager.SystemTolerance && item1.DisplayStock == item2.DisplayStock)
                flag = true;
            return flag;
        }

        public static bool operator ==(ContourRemachiningParams item1, ContourRemachiningParams item2) => ContourRemachiningParams.Equals(item1, item2);

        public static bool operator !=(ContourRemachiningParams item1, ContourRemachiningParams item2) => !ContourRemachiningParams.Equals(item1, item2);

        public RemainingStockMethodType RemainingStockMethod
        {
            get => this.remainingStockMethod;
            set => this.remainingStockMethod = value;
        }

        public double RoughingToolDiameter
        {
            get => this.roughingToolDiameter;
            set => this.roughingToolDiameter = value;
        }

        public double Clearance
        {
            get => this.clearance;
            set => this.clearance = value;
        }

        public double RemachiningTolerance
        {
            get => this.remachiningTolerance;
            set => this.remachiningTolerance = value;
        }

        public bool DisplayStock
        {
            get => this.displayStock;
            set => this.displayStock = value;
        }
    }

    /// <summary>
    /// Oscillation settings: a movement enum plus two doubles.
    /// </summary>
    public struct OscillateParams
    {
        OscillationMovementType movementType;
        double maximumDepth;
        double oscillationDistance;

        public override bool Equals(object obj) => obj is OscillateParams && OscillateParams.Equals(this, (OscillateParams)obj);
        public static bool Equals(OscillateParams item1, OscillateParams item2)
        {
            bool flag = false;
            // MaximumDepth and OscillationDistance are compared with exact ==, not
            // SystemTolerance. Values that differ only by rounding, such as 0.1 + 0.2 against 0.3,
            // make the pair unequal.
            if (item1.MovementType == item2.MovementType && item1.MaximumDepth == item2.MaximumDepth && item1.OscillationDistance == item2.OscillationDistance)
                flag = true;
            return flag;
        }

        public static bool operator ==(OscillateParams item1, OscillateParams item2) => OscillateParams.Equals(item1, item2);

        public static bool operator !=(OscillateParams item1, OscillateParams item2) => !OscillateParams.Equals(item1, item2);

        public OscillationMovementType MovementType
        {
            get => this.movementType;
            set => this.movementType = value;
        }

        public double MaximumDepth
        {
            get => this.maximumDepth;
            set => this.maximumDepth = value;
        }

        public double OscillationDistance
        {
            get => this.oscillationDistance;
            set => this.oscillationDistance = value;
        }
    }
}
