using Dorriria.IO;
using Dorriria.Operations;
using Dorriria.Operations.Types;
using System;
using System.Runtime.InteropServices;

namespace Dorriria.Operations
{
    /// <summary>
    /// The data for Facing Cut Parameters
    /// </summary>
    public struct FacingCutParams
    {

        /// <summary>
        /// Private fields behind the public properties; every one of them takes part in Equals
        /// below.
        /// </summary>
        private FacingCutStyle m_CutStyle;
        /// <summary>
        /// Overlap, approach, exit and stepover are doubles, so Equals compares them within
        /// SettingsManager.SystemTolerance instead of exactly.
        /// </summary>
        private double m_AcrossOverlap;
        private double m_AlongOverlap;
        private double m_ApproachDistance;

        private double m_ExitDistance;

        private StartLocation m_GeneralStartLocation;
        private double m_MaxStepover;

        /// <summary>
        /// The bool fields are marshalled as one byte by the property attributes.
        /// </summary>
        private bool m_ClimbCut;

        private bool m_ReverseDirectionOnLastPass;

        private bool m_AutoAngle;

        /// <summary>
        /// Compared within tolerance even though AutoAngle may have the angle calculated instead.
        /// </summary>
        private double m_RoughingAngle;
        private MoveBetweenCutsStyle m_MoveBetweenCuts;
        private bool m_UseFeedrateBetweenCuts;
        /// <summary>
        /// Compared within tolerance even if UseFeedrateBetweenCuts is false.
        /// </summary>
        private double m_FeedrateBetweenCuts;

        /// <summary>
        /// The data for Leave Stock Parameters
        /// </summary>
        public LeaveStockParams LeaveStock;

        /// <summary>
        /// Determine if two parameter structures are equal.
        /// The double values are compared within the system tolerance.
        /// </summary>
        /// <param name="obj">The structure to compare with the current instance.</param>
        /// <returns>true if structures are identical; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A null obj or an object of another type returns false. GetHashCode is not
            // overridden to match this tolerance-based equality, so these values should not be
            // used as hash keys.
            return obj is FacingCutParams && FacingCutParams.Equals(this,(FacingCutParams) obj);
        }
        /// <summary>
        /// Determine if two parameter structures are equal.
        /// The double values are compared within the system tolerance.
        /// </summary>
        /// <param name="item1">The first structure to compare.</param>
        /// <param name="item2">The second structure to compare.</param>
        /// <returns>true if structures are identical; otherwise, false.</returns>
        public new static bool Equals(FacingCutParams item1, FacingCutParams item2)
        {
            // Starts false and is set true only when every field matches.
            bool bRetVal = false;

            // A double matches when the difference is strictly less than the tolerance. For
            // example, with a tolerance of 0.0001, 1.00005 and 1.0 match but 1.0001 and 1.0 do
            // not. Because of this the comparison is not transitive: a matches b and b matches c
            // does not mean a matches c.
            if (item1.CutStyle == item2.CutStyle
                && System.Math.Abs(item1.AcrossOverlap - item2.AcrossOverlap) < SettingsManager.SystemTolerance
                && System.Math.Abs(item1.AlongOverlap - item2.AlongOverlap) < SettingsManager.SystemTolerance
                && System.Math.Abs(item1.ApproachDistance - item2.ApproachDistance) < SettingsManager.SystemTolerance
                && System.Math.Abs(item1.ExitDistance - item2.ExitDistance) < SettingsManager.SystemTolerance
                && item1.GeneralStartLocation == item2.GeneralStartLocation
                && System.Math.Abs(item1.MaxStepover - item2.MaxStepover) < SettingsManager.SystemTolerance
                && item1.ClimbCut == item2.ClimbCut
                && item1.ReverseDirectionOnLastPass == item2.ReverseDirectionOnLastPass
                && item1.AutoAngle == item2.AutoAngle
                && System.Math.Abs(item1.RoughingAngle - item2.RoughingAngle) < SettingsManager.SystemTolerance
                && item1.MoveBetweenCuts == item2.MoveBetweenCuts
                && item1.UseFeedrateBetweenCuts == item2.UseFeedrateBetweenCuts
                && System.Math.Abs(item1.FeedrateBetweenCuts - item2.FeedrateBetweenCuts) < SettingsManager.SystemTolerance
                && item1.LeaveStock == item2.LeaveStock)
                bRetVal = true;

            // Enums and bools are compared exactly, and LeaveStock uses its own == operator.
            return bRetVal;
        }

        /// <summary>
        /// Equivalence operator. Tests two structures for equality. 
        /// Overloads both == and Equals()
        /// </summary>
        /// <param name="item1">First Item</param>
        /// <param name="item2">Second Item</param>
        /// <returns>true or false</returns>
        public static bool operator ==(FacingCutParams item1, FacingCutParams item2)
        {
            // == and != both go through the static Equals, so they share one tolerance rule.
            return FacingCutParams.Equals(item1, item2);
        }

        /// <summary>
        /// Non-equivalence operator. Tests two structures for inequality. 
        /// Overloads both != and Equals()
        /// </summary>
        /// <param name="item1">The first structure to compare.</param>
        /// <param name="item2">The second structure to compare.</param>
        /// <returns>true or false</returns>
        public static bool operator !=(FacingCutParams item1, FacingCutParams item2)
        {
            // Defined as the exact negation of Equals, so != is never true at the same time as ==.
            return FacingCutParams.Equals(item1, item2) == false;
        }

        /// <summary>
        /// Style of Cut
        /// </summary>
        /// <remarks>See the FacingCutStyle enum for full description of this property.</remarks>
        public FacingCutStyle CutStyle { get =>this.m_CutStyle; set =>this.m_CutStyle = value; }
        /// <summary>
        /// Overlap across the cut direction
        /// </summary>
        public double AcrossOverlap { get =>this.m_AcrossOverlap; set =>this.m_AcrossOverlap = value; }

        /// <summary>
        /// Overlap along the cut direction
        /// </summary>
        public double AlongOverlap { get =>this.m_AlongOverlap; set =>this.m_AlongOverlap = value; }

        /// <summary>
        /// Approach distance
        /// </summary>
        public double ApproachDistance { get =>this.m_ApproachDistance; set =>this.m_ApproachDistance = value; }

        /// <summary>
        /// Exit distance
        /// </summary>
        public double ExitDistance { get =>this.m_ExitDistance; set =>this.m_ExitDistance = value; }

        /// <summary>
        /// Start location of the cut
        /// </summary>
        public StartLocation GeneralStartLocation { get => this.m_GeneralStartLocation; set =>this.m_GeneralStartLocation = value; }
        /// <summary>
        /// Maximum stepover
        /// </summary>
        public double MaxStepover { get =>this.m_MaxStepover; set =>this.m_MaxStepover = value; }


        /// <summary>
        /// Cut in climb direction
        ///</summary>
        public bool ClimbCut { [return: MarshalAs(UnmanagedType.U1)] get =>this.m_ClimbCut; [param: MarshalAs(UnmanagedType.U1)] set =>this.m_ClimbCut = value; }

        /// <summary>
        /// Reverse the direction on the last pass
        ///</summary>
        public bool ReverseDirectionOnLastPass { [return: MarshalAs(UnmanagedType.U1)] get => this.m_ReverseDirectionOnLastPass; [param: MarshalAs(UnmanagedType.U1)] set =>this.m_ReverseDirectionOnLastPass = value; }

        /// <summary>
        /// Calculate the roughing angle automatically
        /// </summary>
        public bool AutoAngle { [return: MarshalAs(UnmanagedType.U1)] get => this.m_AutoAngle; [param: MarshalAs(UnmanagedType.U1)] set =>this.m_AutoAngle = value; }

        /// <summary>
        /// Roughing angle
        /// </summary>
        public double RoughingAngle { get =>this.m_RoughingAngle; set =>this.m_RoughingAngle = value; }
        /// <summary>
        /// How the tool moves between cuts
        /// </summary>
        public MoveBetweenCutsStyle MoveBetweenCuts { get => this.m_MoveBetweenCuts; set =>this.m_MoveBetweenCuts = value; }

        /// <summary>
        /// Use a feedrate for the moves between cuts
        /// </summary>
        public bool UseFeedrateBetweenCuts { [return: MarshalAs(UnmanagedType.U1)] get => this.m_UseFeedrateBetweenCuts; [param: MarshalAs(UnmanagedType.U1)] set =>this.m_UseFeedrateBetweenCuts = value; }

        /// <summary>
        /// Feedrate for the moves between cuts
        /// </summary>
        public double FeedrateBetweenCuts { get =>this.m_FeedrateBetweenCuts; set =>this.m_FeedrateBetweenCuts = value; }
    }

    /// <summary>
    /// Class to define the Facing Operation Type. 
    /// </summary>
    public class FacingOperation : ChainBasedOperation
    {
        /// <summary>
        /// Operation type code for facing; internal, like the contour one.
        /// </summary>
        internal const TP_OPCODE OpTypeID = TP_OPCODE.ARHOP;

        #region Sub-Parameter Classes

        /// <summary>
        /// The data for Cut Parameters
        /// </summary>
        public FacingCutParams CutParams;

        /// <summary>
        /// The data for Cutter Compensation Parameters
        /// </summary>
        public CutterCompParams CutterComp;

        /// <summary>
        /// The data for Depth Cuts Parameters
        /// </summary>
        public DepthCutsParams DepthCuts;

        #endregion
        
        /// <summary>
        /// Loads only the three facing parameter sets, then lets the base class load its own.
        /// </summary>
        internal override unsafe void LoadDefaults(operation* Op)
        {
            //Load Up Our Structures from the opertaion data
            LoadCutParams(Op);
            // Op has to stay valid while every loader and the base call run.
            LoadCutterCompParams(Op);
            // This loader fills DepthCuts, which here is a plain DepthCutsParams rather than the
            // contour version.
            LoadDepthCutSettings(Op);

            //Call the base class to handle loading and spliting off its params
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Writes the three facing parameter sets into the raw operation data, then lets the base
        /// class commit it, with the chains when includeGeometry is set.
        /// </summary>
        internal override unsafe bool Commit(operation* Op, bool includeGeometry)
        {
            Op->facing_cut = CutParams;
            Op->cutter_comp = CutterComp;
            Op->depth_cuts = DepthCuts;

            return base.Commit(Op, includeGeometry);
        }

        private unsafe void LoadCutParams(operation* Op)
        {
            CutParams = Op->facing_cut;
        }

        private unsafe void LoadCutterCompParams(operation* Op)
        {
            CutterComp = Op->cutter_comp;
        }

        private unsafe void LoadDepthCutSettings(operation* Op)
        {
            DepthCuts = Op->depth_cuts;
        }
        /// <summary>
        /// Constructor for default values of this operation type
        /// </summary>
        public FacingOperation() : base()
        {
            //Op Type Is Handled In Base Class
            //Chains Are Handled In Base Class
            //Everything Else Will Use The Default From Dorriria
        }
        /// <summary>
        /// Constructor used internally to create from an existing operation
        /// </summary>
        internal FacingOperation(int ID) : base(ID)
        {
            //Ignore ID, it is handled in base class
        }
        /// <summary>
        /// Function to Commit the operation to the Operation Manager,
        /// together with its chains.
        /// </summary>
        /// <returns>True (One)-> Commited
        /// False (Zero) -> There is an error with the ID passed in or something else.
        /// </returns>
        public override bool Commit()
        {
            // Commits the operation together with its chains.
            var res = this.CommitOperation(true);
            // Keeps this object alive until CommitOperation has returned.
            GC.KeepAlive(this);
            return res;
        }
        /// <summary>
        /// Function to Commit the operation to the Operation Manager.
        /// </summary>
        /// <param name="includeChains">
        /// True -> will commit the chains after the operations are committed
        /// False-> Will NOT commit the chains after the operation is committed
        /// </param>
        /// <returns>True (One)-> Commited
        /// False (Zero) -> There is an error with the ID passed in or something else.
        /// </returns>
        public override bool Commit(bool includeChains)
        {
            // If includeChains is false, the chains are not committed.
            var res = this.CommitOperation(includeChains);
            // Same lifetime guard as in Commit().
            GC.KeepAlive(this);
            return res;
        }
    }

}
