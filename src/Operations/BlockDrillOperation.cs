/*
 * Block drill settings held in public fields; both Commit overloads go through the inherited
 * CommitOperation, and Commit() always includes points. OpTypeID is DLR_OPID_BD.
 */
using System.Runtime.InteropServices;

namespace Dorriria.Operations
{
    public class BlockDrillOperation : DrillBasedOperation
    {
        internal const TP_OPCODE OpTypeID = TP_OPCODE.DLR_OPID_BD;

        public double RoughAmount;
        public double FinishAmount;
        public double BreakThrough;
        public string BlockLibraryName;
        public int BlockIDNumber;
        
        public BlockDrillOperation()
        {
            // Both constructors set the library name to an empty string, so it is not null after
            // construction.
            this.BlockLibraryName = "";
        }

        internal BlockDrillOperation(int ID) : base(ID)
        {
            this.BlockLibraryName = "";
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit([MarshalAs(UnmanagedType.U1)] bool includePoints)
        {
            bool result = base.CommitOperation(includePoints);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Commit()
        {
            bool result = base.CommitOperation(true);
            return result;
        }
    }
}
