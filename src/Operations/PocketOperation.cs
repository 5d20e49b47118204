using System.Runtime.InteropServices;
using Dorriria.Operations.Types;

namespace Dorriria.Operations
{
    /// <summary>
    /// Represents a Pocket Operation
    /// </summary>
    // Mono gives a class without a Guid attribute an empty GUID, which EditOperationGeometry
    // would take for every kind alike.
    [Guid("c6b9664d-636d-4cc0-83ff-6ef9f849560e")]
    public class PocketOperation : ChainBasedOperation
    {
        /// <summary>
        /// TP_OPCODE
        /// </summary>
        internal const TP_OPCODE OpTypeID = TP_OPCODE.OP_PK;

        /// <summary>
        /// Get the current Cut parameters
        /// </summary>
        public PocketCutParams CutParams;
        /// <summary>
        /// Get the current Facing parameters
        /// </summary>
        public PocketFacingParams Facing;
        /// <summary>
        /// Get the current Remachining parameters
        /// </summary>
        public PocketRemachiningParams Remachining;
        /// <summary>
        /// Get the current Open Pocket parameters
        /// </summary>
        public OpenPocketParams OpenPocket;
        /// <summary>
        /// Get the current Roughing parameters
        /// </summary>
        public PocketRoughingParams Roughing;
        /// <summary>
        /// Get the current Rough Entry parameters
        /// </summary>
        public PocketRoughEntryParams PocketRoughEntry;
        /// <summary>
        /// Get the current Finishing parameters
        /// </summary>
        public PocketFinishingParams Finishing;
        /// <summary>
        /// Get the current finish lead in/out parameters
        /// </summary>
        public PocketLeadInOutParams FinishLeadInOut;
        /// <summary>
        /// Get the current depth cuts parameters
        /// </summary>
        public PocketDepthCutsParams DepthCuts;
        /// <summary>
        /// Get the current break-through parameters
        /// </summary>
        public BreakThroughParams BreakThrough;
        /// <summary>
        /// Get the current Trochoidal Cuts parameters
        /// </summary>
        public TrochoidalCutsParams TrochoidalCuts;

        /// <summary>
        /// Fills every parameter group from the native job record, then lets the base class load
        /// the settings it owns; each loader reads only through Op.
        /// </summary>
        internal unsafe override void LoadDefaults(operation* Op)
        {
            // The loaders run in a fixed order, one per group; a new parameter group needs its own
            // call added here or it keeps its field default.
            LoadCutParams(Op);
            LoadRoughingParams(Op);
            LoadRoughingEntryMotionParams(Op);
            LoadFinishingParams(Op);
            LoadFinishingLeadInOutParams(Op);
            LoadFacingParams(Op);
            LoadRemachiningParams(Op);
            LoadOpenPocketParams(Op);
            // This call fills the high-speed group, which is held in TrochoidalCuts; there is no
            // separate high-speed field.
            LoadHighSpeedParams(Op);
            LoadDepthCutsParams(Op);
            LoadBreakThroughParams(Op);
            // The base class runs last, after every pocket group has been read from the same
            // record.
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Writes every parameter group into the native job record, then lets the base class
        /// commit it, with the chains when includeGeometry is set.
        /// </summary>
        internal override unsafe bool Commit(operation* Op, bool includeGeometry)
        {
            Op->pocket_cut = CutParams;
            Op->pocket_roughing = Roughing;
            Op->pocket_rough_entry = PocketRoughEntry;
            Op->pocket_finishing = Finishing;
            Op->pocket_finish_lead_in_out = FinishLeadInOut;
            Op->pocket_facing = Facing;
            Op->pocket_remachining = Remachining;
            Op->open_pocket = OpenPocket;
            Op->trochoidal_cuts = TrochoidalCuts;
            Op->pocket_depth_cuts = DepthCuts;
            Op->break_through = BreakThrough;
            return base.Commit(Op, includeGeometry);
        }

        private unsafe void LoadCutParams(operation* Op)
        {
            CutParams = Op->pocket_cut;
        }

        private unsafe void LoadRoughingParams(operation* Op)
        {
            Roughing = Op->pocket_roughing;
        }

        private unsafe void LoadRoughingEntryMotionParams(operation* Op)
        {
            PocketRoughEntry = Op->pocket_rough_entry;
        }

        private unsafe void LoadFinishingParams(operation* Op)
        {
            Finishing = Op->pocket_finishing;
        }

        private unsafe void LoadFinishingLeadInOutParams(operation* Op)
        {
            FinishLeadInOut = Op->pocket_finish_lead_in_out;
        }

        private unsafe void LoadFacingParams(operation* Op)
        {
            Facing = Op->pocket_facing;
        }

        private unsafe void LoadRemachiningParams(operation* Op)
        {
            Remachining = Op->pocket_remachining;
        }

        private unsafe void LoadOpenPocketParams(operation* Op)
        {
            OpenPocket = Op->open_pocket;
        }

        private unsafe void LoadHighSpeedParams(operation* Op)
        {
            TrochoidalCuts = Op->trochoidal_cuts;
        }

        private unsafe void LoadDepthCutsParams(operation* Op)
        {
            DepthCuts = Op->pocket_depth_cuts;
        }

        private unsafe void LoadBreakThroughParams(operation* Op)
        {
            BreakThrough = Op->break_through;
        }
        /// <summary>
        /// Default Constructor
        /// </summary>
        public PocketOperation() { }
        /// <summary>
        /// Binds this object to an existing job by its ID.
        /// </summary>
        internal PocketOperation(int ID) : base(ID) { }

        /// <summary>
        /// Commit the changes made to the operation
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit([MarshalAs(UnmanagedType.U1)] bool includeChains)
        {
            // Passing false commits the settings and leaves the chained geometry as it is.
            bool outBool = CommitOperation(includeChains);
            return outBool;
        }

        /// <summary>
        /// Commit the changes made to the operation
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit()
        {
            // The no-argument overload always commits the chains along with the settings.
            bool outBool = CommitOperation(true);
            return outBool;
        }
    }
}
