using System.Runtime.InteropServices;
using Dorriria.Operations.Types;

namespace Dorriria.Operations
{
    /// <summary>
    /// Represents a Pocket Operation
    /// </summary>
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
