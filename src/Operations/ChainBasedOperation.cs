using System;
using System.Runtime.InteropServices;
using Dorriria.Database;
using Dorriria.Database.Types;

namespace Dorriria.Operations
{
    public class ChainBasedOperation : Operation
    {
        /// <summary>
        /// The managed chain set that UpdateChains writes back. Null means nothing is added.
        /// </summary>
        internal Chain[] m_Chains;

        protected void RetrieveChains()
        {
            ChainManager.ManageChains(this, ref m_Chains, ChainManagerMode.GetOperationChains, ChainTypes.DriveChains);
        }

        protected void UpdateChains()
        {
            Chain[] ChainToDelete = null;

            ChainToDelete = null;
            // Existing drive chains are deleted before m_Chains is added, so the stored set is
            // replaced rather than merged. When m_Chains is null, the operation is left with no
            // drive chains.
            ChainManager.ManageChains(this, ref ChainToDelete, ChainManagerMode.DeleteChains, ChainTypes.DriveChains);
            if (m_Chains != null)
            {
                ChainManager.ManageChains(this, ref m_Chains, ChainManagerMode.AddChains, ChainTypes.DriveChains);
            }
        }

        internal ChainBasedOperation(int ID) : base(ID)
        {
        }

        internal ChainBasedOperation() : base()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal virtual unsafe bool Commit(operation* Op, [MarshalAs(UnmanagedType.U1)] bool includeGeometry)
        {
            bool ReturnMe;
            // The base commit runs first. Chains are rewritten only when it succeeds and
            // includeGeometry is true.
            bool Commit = base.Commit(Op);
            if (Commit)
            {
                if (includeGeometry)
                {
                    UpdateChains();
                }
            }

            ReturnMe = Commit;
            return ReturnMe;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal override unsafe bool Commit(operation* Op)
        {
            Chain[] Chains;
            bool IncludeGeometry;

            IncludeGeometry = true;
            Chains = null;
            // All stored chains are compared with m_Chains, and an equal set skips the chain
            // rewrite. If the lookup returns false, IncludeGeometry stays true and the chains are
            // rewritten.
            if (ChainManager.GetChainsInOperation(this, ref Chains, ChainTypes.AllChains))
            {
                int ChainsChanged;
                if (ChainManager.ChainsAreEqual(Chains, m_Chains))
                {
                    ChainsChanged = 0;
                }
                else
                {
                    ChainsChanged = 1;
                }

                IncludeGeometry = ChainsChanged != 0;
            }

            // Keeps this operation reachable through the chain lookup above.
            GC.KeepAlive(this);

            bool ReturnMe = Commit(Op, IncludeGeometry);
            return ReturnMe;
        }

        internal override unsafe void LoadDefaults(operation* Op)
        {
            // Cleared first, so an operation with m_Valid false starts with no chains.
            m_Chains = null;
            if (m_Valid)
            {
                RetrieveChains();
            }

            // The base defaults load after the chains have been read.
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// <para>Derived toolpath operations override this function to return an array of chains.
        /// A chain is a collection of points, lines, and arcs that make up a discrete geometry.  This function
        /// returns an array of those discrete geometries for operations (tools such as toolpaths, operations,
        /// dynamic surface finishing 3D, rough 3D, etc.) that use chains.  An operation can contain one or
        /// more chains of geometry.</para>
        /// 
        /// <para>If the operation does not contain any chains, this function returns an empty array.</para>
        /// 
        /// <para>Note : This GetChainArray/SetChainArray methods are used to get operation's chains.
        /// You should not mix them with GetChainsInOperation/ManageChains functions in the same operation
        /// as it can produce a conflict by doing so!</para>
        /// 
        /// <para>This method retrieves all Drive chains in the Operation and returns them to the user in an array.</para>
        /// 
        /// @see ManageChains(Operation,ref Chain[],ChainManagerMode,ChainTypes)
        /// </summary>
        public virtual Chain[] GetChainArray()
        {
            Chain[] ReturnMe = null;

            // Starts as an empty array rather than null.
            ReturnMe = new Chain[0];
            // Reads from the operation's stored chains, not from m_Chains. Chains set through
            // SetChainArray are not returned until they have been committed.
            ChainManager.ManageChains(this, ref ReturnMe, ChainManagerMode.GetOperationChains, ChainTypes.DriveChains);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Derived toolpath operations override this function to accept an array of chains to use with the operation.
        /// A chain is a collection of points, lines, and arcs that make up a discrete geometry.  This function
        /// accepts an array of those discrete geometries for operations (tools such as toolpaths, operations,
        /// dynamic surface finishing 3D, rough 3D, etc.) that use chains.  An operation can contain one or
        /// more chains of geometry.</para>
        /// 
        /// <para>Note : Setting chains will replace all existing chains in the operation!</para>
        /// 
        /// <para>Note : This GetChainArray/SetChainArray methods are used to set operation's chains.
        /// You should not mix them with GetChainsInOperation/ManageChains functions in the same operation
        /// as it can produce a conflict by doing so!</para>
        /// 
        /// @param NewChainArray input Array of Dorriria.Database.Chain objects which represent the chains in the operation.
        /// @see ManageChains(Operation,ref Chain[],ChainManagerMode,ChainTypes)
        /// </summary>
        public virtual void SetChainArray(Chain[] NewChainArray)
        {
            if (m_Chains != null)
            {
                // The previous array is freed before it is replaced. The new array is stored by
                // reference and is written on the next Commit.
                ChainManager.FreeChainArray(ref m_Chains);
            }

            m_Chains = NewChainArray;
        }
    }
}
