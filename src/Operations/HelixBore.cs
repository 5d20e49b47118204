/*
 * Holds the helix bore parameters as three value structs and moves them between a
 * HelixBoreOperation and its raw operation record. Each struct compares field by field: doubles
 * match when they differ by less than SettingsManager.SystemTolerance, bools, ints and the finish
 * method must be identical, and nested sets use their own ==. In every struct, == and != route
 * through the static Equals. HelixBoreOperation.LoadDefaults copies the cut, rough/finish and
 * cutter compensation sets out of the record before the base class loads its part, and the
 * internal Commit writes them back before the base commit.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Dorriria.Database.Types;
using Dorriria.IO;

namespace Dorriria.Operations
{
    /// <summary>
    /// Cut settings for the helix path. The whole struct is assigned to and from the record's
    /// helix_bore_cut field, so its fields travel together and there is no per-field mapping to
    /// update when one is added.
    /// </summary>
    public struct HelixBoreCutParams
    {
        double m_StartAngle;

        double m_CircleDiameter;

        double m_EntryExitArcSweepAngle;

        bool m_StartAtCenter;

        bool m_PerpendicularEntry;

        double m_Overlap;

        /// <summary>
        /// Unlike the other members, this is a public field, so a caller can change one of its
        /// members in place; it is compared with LeaveStockParams' own == operator.
        /// </summary>
        public Dorriria.Operations.Types.LeaveStockParams LeaveStock;

        /// <summary>
        /// Null or an object of another type returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // This resolves to the typed static Equals below rather than object.Equals(object,
            // object), because both arguments match its parameter types exactly.
            bool result = obj is HelixBoreCutParams && Equals(this, (HelixBoreCutParams)obj);
            return result;
        }

        /// <summary>
        /// Compares item1 and item2 field by field through the public properties; the first failing
        /// check short-circuits the rest.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(HelixBoreCutParams item1, HelixBoreCutParams item2)
        {
            bool result = false;
            // The comparison is strict less-than: with a tolerance of 0.001, diameters 10.0 and
            // 10.0005 compare equal, but 10.0 and 10.002 do not. Because each field allows a small
            // drift, a == b and b == c need not give a == c.
            if (
                (System.Math.Abs(item1.StartAngle - item2.StartAngle) < SettingsManager.SystemTolerance) && 
                (System.Math.Abs(item1.CircleDiameter - item2.CircleDiameter) < SettingsManager.SystemTolerance) && 
                (System.Math.Abs(item1.EntryExitArcSweepAngle - item2.EntryExitArcSweepAngle) < SettingsManager.SystemTolerance) && 
                (item1.StartAtCenter == item2.StartAtCenter) && 
                (item1.PerpendicularEntry == item2.PerpendicularEntry) && 
                (System.Math.Abs(item1.Overlap - item2.Overlap) < SettingsManager.SystemTolerance) && 
                (item1.LeaveStock == item2.LeaveStock)
               ) {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Both == and != defer to the static Equals, so they share its tolerance rule.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(HelixBoreCutParams item1, HelixBoreCutParams item2)
        {
            bool result = Equals(item1, item2);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(HelixBoreCutParams item1, HelixBoreCutParams item2)
        {
            bool result = !Equals(item1, item2);
            return result;
        }

        public double StartAngle
        {
            get
            {
                double angle = this.m_StartAngle;
                return angle;
            }
            set
            {
                this.m_StartAngle = value;
            }
        }
        public double CircleDiameter
        {
            get
            {
                double circleDiameter = this.m_CircleDiameter;
                return circleDiameter;
            }
            set
            {
                this.m_CircleDiameter = value;
            }
        }
        public double EntryExitArcSweepAngle
        {
            get
            {
                double entryExitArcSweepAngle = this.m_EntryExitArcSweepAngle;
                return entryExitArcSweepAngle;
            }
            set
            {
                this.m_EntryExitArcSweepAngle = value;
            }
        }
        public bool StartAtCenter
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool enabled = this.m_StartAtCenter;
                return enabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_StartAtCenter = value;
            }
        }
        public bool PerpendicularEntry
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool enabled = this.m_PerpendicularEntry;
                return enabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_PerpendicularEntry = value;
            }
        }
        public double Overlap
        {
            get
            {
                double overlap = this.m_Overlap;
                return overlap;
            }
            set
            {
                this.m_Overlap = value;
            }
        }
    }
    /// <summary>
    /// Finish pass settings, nested inside HelixBoreRoughFinishParams as its Finish field.
    /// </summary>
    public struct HelixBoreFinishParams
    {
        bool m_Enabled;

        HelixBoreFinishMethod m_FinishMethod;

        double m_FinishPitch;

        double m_FinishStepover;

        double m_Feedrate;

        int m_SpindleSpeed;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            // This follows the same pattern as the cut parameters: null or another type gives
            // false; otherwise the object is unboxed and compared with the static Equals.
            bool result = obj is HelixBoreFinishParams && Equals(this, (HelixBoreFinishParams)obj);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(HelixBoreFinishParams item1, HelixBoreFinishParams item2)
        {
            bool result = false;
            // Enabled, FinishMethod and SpindleSpeed must match exactly, while pitch, stepover and
            // feedrate use the tolerance. The settings are compared even when Enabled is false on
            // both sides, so two disabled sets with different pitches are unequal.
            if (
                (item1.Enabled == item2.Enabled) && 
                (item1.FinishMethod == item2.FinishMethod) && 
                (System.Math.Abs(item1.FinishPitch - item2.FinishPitch) < SettingsManager.SystemTolerance) && 
                (System.Math.Abs(item1.FinishStepover - item2.FinishStepover) < SettingsManager.SystemTolerance) && 
                (System.Math.Abs(item1.Feedrate - item2.Feedrate) < SettingsManager.SystemTolerance) && 
                (item1.SpindleSpeed == item2.SpindleSpeed)
               ) {
                result = true;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(HelixBoreFinishParams item1, HelixBoreFinishParams item2)
        {
            bool result = Equals(item1, item2);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(HelixBoreFinishParams item1, HelixBoreFinishParams item2)
        {
            bool result = !Equals(item1, item2);
            return result;
        }

        public bool Enabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool enabled = this.m_Enabled;
                return enabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_Enabled = value;
            }
        }
        public HelixBoreFinishMethod FinishMethod
        {
            get
            {
                HelixBoreFinishMethod method = this.m_FinishMethod;
                return method;
            }
            set
            {
                this.m_FinishMethod = value;
            }
        }
        public double FinishPitch
        {
            get
            {
                double finishPitch = this.m_FinishPitch;
                return finishPitch;
            }
            set
            {
                this.m_FinishPitch = value;
            }
        }
        public double FinishStepover
        {
            get
            {
                double finishStepover = this.m_FinishStepover;
                return finishStepover;
            }
            set
            {
                this.m_FinishStepover = value;
            }
        }
        public double Feedrate
        {
            get
            {
                double feedrate = this.m_Feedrate;
                return feedrate;
            }
            set
            {
                this.m_Feedrate = value;
            }
        }
        public int SpindleSpeed
        {
            get
            {
                int speed = this.m_SpindleSpeed;
                return speed;
            }
            set
            {
                this.m_SpindleSpeed = value;
            }
        }
    }
    /// <summary>
    /// Rough pass settings plus the nested finish settings; the whole set is exchanged with the
    /// record's helix_bore_rough_finish field.
    /// </summary>
    public struct HelixBoreRoughFinishParams
    {
        double m_RoughPitch;

        int m_RoughNumberPasses;

        double m_RoughStepover;

        double m_RoughFeedrateFinalDepth;

        /// <summary>
        /// Because this is a public field, a caller can write op.RoughFinish.Finish.Enabled = true
        /// in place when RoughFinish is itself reached through the operation's public field.
        /// </summary>
        public HelixBoreFinishParams Finish;

        bool m_OutputArcMoves;

        double m_Tolerance;

        /// <summary>
        /// Null or a boxed struct of another type returns false, as in the cut parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            bool result = obj is HelixBoreRoughFinishParams && Equals(this, (HelixBoreRoughFinishParams)obj);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Equals(HelixBoreRoughFinishParams item1, HelixBoreRoughFinishParams item2)
        {
            bool result = false;
            // Finish is compared with HelixBoreFinishParams' ==, so its own mix of exact and
            // tolerance checks applies inside this one. RoughNumberPasses is an int and must match
            // exactly.
            if (
                (System.Math.Abs(item1.RoughPitch - item2.RoughPitch) < SettingsManager.SystemTolerance) && 
                (item1.RoughNumberPasses == item2.RoughNumberPasses) && 
                (System.Math.Abs(item1.RoughStepover - item2.RoughStepover) < SettingsManager.SystemTolerance) && 
                (System.Math.Abs(item1.RoughFeedrateFinalDepth - item2.RoughFeedrateFinalDepth) < SettingsManager.SystemTolerance) && 
                (item1.Finish == item2.Finish) && 
                (item1.OutputArcMoves == item2.OutputArcMoves) && 
                (System.Math.Abs(item1.Tolerance - item2.Tolerance) < SettingsManager.SystemTolerance)
               ) {
                result = true;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(HelixBoreRoughFinishParams item1, HelixBoreRoughFinishParams item2)
        {
            bool result = Equals(item1, item2);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(HelixBoreRoughFinishParams item1, HelixBoreRoughFinishParams item2)
        {
            bool result = !Equals(item1, item2);
            return result;
        }

        public double RoughPitch
        {
            get
            {
                double roughPitch = this.m_RoughPitch;
                return roughPitch;
            }
            set
            {
                this.m_RoughPitch = value;
            }
        }
        public int RoughNumberPasses
        {
            get
            {
                int roughNumberPasses = this.m_RoughNumberPasses;
                return roughNumberPasses;
            }
            set
            {
                this.m_RoughNumberPasses = value;
            }
        }
        public double RoughStepover
        {
            get
            {
                double roughStepover = this.m_RoughStepover;
                return roughStepover;
            }
            set
            {
                this.m_RoughStepover = value;
            }
        }
        public double RoughFeedrateFinalDepth
        {
            get
            {
                double roughFeedrateFinalDepth = this.m_RoughFeedrateFinalDepth;
                return roughFeedrateFinalDepth;
            }
            set
            {
                this.m_RoughFeedrateFinalDepth = value;
            }
        }
        public bool OutputArcMoves
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool outputArcMoves = this.m_OutputArcMoves;
                return outputArcMoves;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_OutputArcMoves = value;
            }
        }
        /// <summary>
        /// This is a stored setting; Equals compares it within SettingsManager.SystemTolerance like
        /// the other doubles.
        /// </summary>
        public double Tolerance
        {
            get
            {
                double tolerance = this.m_Tolerance;
                return tolerance;
            }
            set
            {
                this.m_Tolerance = value;
            }
        }
    }

    public partial class HelixBoreOperation : DrillBasedOperation
    {
        /// <summary>
        /// Identifies the helix bore kind among the TP_OPCODE values.
        /// </summary>
        internal const TP_OPCODE OpTypeID = TP_OPCODE.TP_HELIXBORE;

        /// <summary>
        /// The parameter sets are public fields, not properties, so a caller can write
        /// op.CutParams.StartAngle = 30 in place. With a property, that assignment would not
        /// compile, because the getter returns a copy of the struct.
        /// </summary>
        public HelixBoreCutParams CutParams;

        public HelixBoreRoughFinishParams RoughFinish;

        public Dorriria.Operations.Types.CutterCompParams CutterComp;

        /// <summary>
        /// Loads this class's three sets first and the base class's data last. The three loads read
        /// separate fields of the record, so their order among themselves does not matter.
        /// </summary>
        internal override unsafe void LoadDefaults(operation* Op)
        {
            LoadCutParams(Op);
            LoadRoughFinishParams(Op);
            LoadCutterCompParams(Op);
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Writes every public parameter set into the raw operation data, then lets the base class
        /// commit it, with the points when includeGeometry is set.
        /// </summary>
        internal override unsafe bool Commit(operation* Op, bool includeGeometry)
        {
            // All three sets are written before base.Commit runs, so the record that the base
            // commits already holds the current values; values changed after this call are not in
            // that commit.
            Op->helix_bore_cut = CutParams;
            Op->helix_bore_rough_finish = RoughFinish;
            Op->cutter_comp = CutterComp;

            // includeGeometry is passed on unchanged, and the result is the base commit's.
            return base.Commit(Op, includeGeometry);
        }

        /// <summary>
        /// Copies the record's helix_bore_cut field into CutParams, replacing any values already
        /// set on the object.
        /// </summary>
        private unsafe void LoadCutParams(operation* Op)
        {
            CutParams = Op->helix_bore_cut;
        }

        private unsafe void LoadRoughFinishParams(operation* Op)
        {
            RoughFinish = Op->helix_bore_rough_finish;
        }

        /// <summary>
        /// Copies the shared cutter compensation set from the record's cutter_comp field.
        /// </summary>
        private unsafe void LoadCutterCompParams(operation* Op)
        {
            CutterComp = Op->cutter_comp;
        }

        public HelixBoreOperation()
        {
        }

        /// <summary>
        /// Passes ID on to the base constructor; this constructor is reachable only from inside the
        /// assembly.
        /// </summary>
        internal HelixBoreOperation(int ID) : base(ID) { }

        /// <summary>
        /// Passes includePoints straight to CommitOperation and returns its result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit([MarshalAs(UnmanagedType.U1)] bool includePoints)
        {
            bool result = CommitOperation(includePoints);
            return result;
        }

        /// <summary>
        /// Behaves the same as Commit(true): the points are included.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit()
        {
            bool result = CommitOperation(true);
            return result;
        }
    }
}
