using System;
using System.Collections;
using System.Runtime.InteropServices;
using Dorriria.Curves;
using Dorriria.Database.Types;
using Dorriria.IO;

namespace Dorriria.Database
{
    /// <summary>
    /// <para>Methods of this class serve to get chain based on different criteria.
    /// It as well can be used to find which chains are used in various operations/tools.</para>
    /// </summary>
    public sealed partial class ChainManager
    {
        /// <summary>
        /// Enum. Type of chains sorting.
        /// </summary>
        public enum SortType
        {
            Area,
            Length,
            DbOrder
        }


        /// <summary>
        /// Enum. Chains sorting order.
        /// </summary>
        public enum SortOrder
        {
            Ascending,
            Descending
        }

        /// <summary>
        /// Holds the handle from the most recent ChainBeginProcess. Each call overwrites it, and
        /// ending a process does not clear it.
        /// </summary>
        static unsafe void* m_pProcess;

        /// <summary>
        /// Private constructor, because every member is static.
        /// </summary>
        private ChainManager()
        {

        }

        /// <summary>
        /// <para>Chains a series of points, lines, and arcs.</para>
        /// </summary>
        public static Chain[] GetMultipleChains(string Prompt)
        {
            Chain[] ReturnMe = GetMultipleChains(Prompt, false);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll([MarshalAs(UnmanagedType.U1)] bool OnlyClosedChains, [MarshalAs(UnmanagedType.U1)] bool OnlyZDepthZeroChains, MCView View, ChainDirectionType ChainDirection, string LevelNameToChain)
        {
            int[] LevelID = null;

            // One level name can map to several level numbers, so all of them are passed on.
            LevelID = LevelsManager.GetLevelNumbersByName(LevelNameToChain);
            Chain[] ReturnMe = ChainAll(OnlyClosedChains, OnlyZDepthZeroChains, View, ChainDirection, LevelID);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll([MarshalAs(UnmanagedType.U1)] bool OnlyClosedChains, [MarshalAs(UnmanagedType.U1)] bool OnlyZDepthZeroChains, MCView View, ChainDirectionType ChainDirection, int LevelToChain)
        {
            int[] LevelID = null;

            // A single level is wrapped in a one-element array so that both overloads share the
            // array path.
            int[] Levels = new int[1];
            Levels[0] = LevelToChain;
            LevelID = Levels;
            Chain[] ReturnMe = ChainAll(OnlyClosedChains, OnlyZDepthZeroChains, View, ChainDirection, LevelID);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll(string LevelNameToChain)
        {
            // Defaults: open and closed chains, any depth, no view filter, and the direction left
            // Undefined.
            Chain[] ReturnMe = ChainAll(false, false, null, ChainDirectionType.Undefined, LevelNameToChain);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// 
        /// <para>OR</para>
        /// 
        /// <para>Chains all of the geometry that resides on the specified level on the screen.</para>
        /// 
        /// @param LevelToChain level number of the geometry to be chained.
        /// @return Array of chains created.
        /// </summary>
        public static Chain[] ChainAll(int LevelToChain)
        {
            Chain[] ReturnMe = ChainAll(false, false, null, ChainDirectionType.Undefined, LevelToChain);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll(ChainDirectionType ChainDirection)
        {
            // -1 is passed as the level. Every overload without a level argument uses this value.
            Chain[] ReturnMe = ChainAll(false, false, null, ChainDirection, -1);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll(MCView View)
        {
            Chain[] ReturnMe = ChainAll(false, false, View, ChainDirectionType.Undefined, -1);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll([MarshalAs(UnmanagedType.U1)] bool OnlyClosedChains, [MarshalAs(UnmanagedType.U1)] bool OnlyZDepthZeroChains)
        {
            Chain[] ReturnMe = ChainAll(OnlyClosedChains, OnlyZDepthZeroChains, null, ChainDirectionType.Undefined, -1);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chain all based on various stardard criteria.
        /// Chains all geometry that meets the criteria specified
        /// in the parameters of the function.</para>
        /// </summary>
        public static Chain[] ChainAll()
        {
            Chain[] ReturnMe = ChainAll(false, false, null, ChainDirectionType.Undefined, -1);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Returns array of all selected chains.</para>
        /// </summary>
        public static Chain[] ChainAllSelected()
        {
            Chain[] ReturnMe = ChainAllSelected(false);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chains a series of points, lines, and arcs.</para>
        /// </summary>
        public static Chain[] ChainGeometry(Geometry[] GeometryToChain)
        {
            int i;

            Geometry Geometry = null;

            Geometry[] Geo = null;

            Geometry = null;
            // This runs before the loop that marks the given geometry selected, so the order of
            // the two steps matters.
            Module1.set_clr_sel_bits_all(0, 512, 0, 1, 399, false, false);
            Geo = GeometryToChain;
            i = 0;
            // A null array or a null element throws. Each item is committed so that its Selected
            // flag is stored before ChainAllSelected reads the selection.
            while (i < Geo.Length)
            {
                Geometry = Geo[i];
                Geometry.Selected = true;
                Geometry.Commit();
                i += 1;
            }

            Chain[] ChainGeometry = ChainAllSelected();

            return ChainGeometry;
        }

        /// <summary>
        /// <para>Allows the user to interactively select a chain set
        /// using the existing chains appended to the Toolpath Operation
        /// passed in to the method.</para>
        /// </summary>
        public static Chain[] ApplyUserChainsToOp(Operation OperationToChain)
        {
            Chain[] ReturnMe;

            Chain[] Chains = null;

            Chains = null;
            // Returns null whenever ManageChains returns false, so callers must check for null.
            if (ManageChains(OperationToChain, ref Chains, ChainManagerMode.DisplayDialog, ChainTypes.AllChains))
            {
                ReturnMe = Chains;
            }
            else
            {
                ReturnMe = null;
            }

            return ReturnMe;
        }

        /// @~english <para>Sorts an array of chains
        /// based on the sort type and the sort order.</para>
        /// @return Returns true if the chains were sorted.
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool SortChains(Chain[] chains, SortType sortType, SortOrder sortOrder)
        {
            bool SortChains;
            IComparer Comparer = null;


            // A null array throws here.
            int length = chains.Length; // Length of the array.

            // Zero or one chain is left untouched and reported as not sorted.
            if (length == 0 || length == 1)
            {
                SortChains = false;
            }
            else
            {
                // Get the comparer.
                Comparer = GetChainsComparer(sortType, sortOrder);
                // The comparer is null only for a sortType outside the enum.
                if (Comparer == null)
                {
                    SortChains = false;
                }
                else
                {
                    // Sort the chains.
                    Array.Sort(chains, Comparer);

                    // Re-link the chains.
                    RelinkChains(ref chains);

                    // The array has been reordered in place and relinked before true is returned.
                    SortChains = true;
                }

            }

            return SortChains;
        }

        /// <summary>
        /// <para>Indicates if all the chains are 2D (flat)</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsChainArray2D(Operation Operation)
        {
            Chain[] Chains = null;

            Chains = null;
            // The result of ManageChains is not checked. Chains is passed on in whatever state it
            // is left.
            ManageChains(Operation, ref Chains, ChainManagerMode.GetOperationChains, ChainTypes.DriveChains);
            bool ReturnMe = IsChainArray2D(Chains);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Compares both chain arrays if they are the same or
        /// not regarding their geometry.</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool ChainsAreEqual(Chain[] chains1, Chain[] chains2)
        {
            bool ReturnMe;
            // Null and empty count as the same: null equals null or an empty array.
            if (chains1 == null && chains2 == null)
            {
                ReturnMe = true;
            }
            else
            {
                if (chains1 != null && chains2 == null)
                {
                    int IsEmpty;
                    if (chains1.Length == 0)
                    {
                        IsEmpty = 1;
                    }
                    else
                    {
                        IsEmpty = 0;
                    }

                    ReturnMe = IsEmpty != 0;
                }
                else
                {
                    if (chains1 == null && chains2 != null)
                    {
                        int IsEmpty;
                        if (chains2.Length == 0)
                        {
                            IsEmpty = 1;
                        }
                        else
                        {
                            IsEmpty = 0;
                        }

                        ReturnMe = IsEmpty != 0;
                    }
                    else
                    {
                        // Chains are compared pairwise by position. The same chains in another
                        // order compare unequal.
                        if (chains1.Length != chains2.Length)
                        {
                            ReturnMe = false;
                        }
                        else
                        {
                            int i;
                            for (i = 0; i < chains1.Length; i += 1)
                            {
                                // The comparison uses the native chain data, not the managed
                                // references. A null element throws.
                                if (!ChainsAreEqual(chains1[i].Data, chains2[i].Data))
                                {
                                    return false;
                                }
                            }

                            ReturnMe = true;
                        }
                    }
                }
            }

            return ReturnMe;
        }

        /// @~english <para>Starts a chain process and initializes the selection
        /// of the chains in a solid.</para>
        public static unsafe void InitSolidChainsSelection()
        {
            // The process handle is stored before the solid selection starts. A second call
            // replaces the stored handle without ending the earlier process.
            m_pProcess = ChainBeginProcess();// Start a process to add chains.
            Module1.sld_init_solid_chains_selection();
        }

        /// <para>This method starts a process to create and manage chains.</para>
        public static unsafe void* ChainBeginProcess()
        {
            // The handle is also returned, and the caller is responsible for passing it to
            // ChainEndProcess.
            m_pProcess = Module1.BeginProcess(0, false);
            void* ChainBeginProcess = m_pProcess;

            return ChainBeginProcess;
        }

        /// <para>This method ends the chain manager process.</para>
        public static unsafe void ChainEndProcess(void* pProcess)
        {
            // Ends only the handle that is passed in. m_pProcess keeps its value.
            Module1.EndProcess(pProcess);
        }

        /// <summary>
        /// <para>Gets the appropriate chain comparer based on the
        /// sort type and order that are given.</para>
        /// </summary>
        internal static IComparer GetChainsComparer(SortType sortType, SortOrder sortOrder)
        {
            IComparer GetChainsComparer = null;

            GetChainsComparer = null;

            // An unknown sortType leaves the result null, which SortChains reports as false. Any
            // sortOrder other than Ascending gives a descending comparer.
            switch (sortType)
            {
                case SortType.Area:
                {
                        IComparer Comparer;
                        if (sortOrder == SortOrder.Ascending)
                        {
                            Comparer = new SortChainsByAreaAscendingComparer();
                        }
                        else
                        {
                            Comparer = new SortChainsByAreaDescendingComparer();
                        }

                        GetChainsComparer = Comparer;
                        break;
                    }

                case SortType.Length:
                {
                        IComparer Comparer;
                        if (sortOrder == SortOrder.Ascending)
                        {
                            Comparer = new SortChainsByPerimeterAscendingComparer();
                        }
                        else
                        {
                            Comparer = new SortChainsByPerimeterDescendingComparer();
                        }

                        GetChainsComparer = Comparer;
                        break;
                    }

                case SortType.DbOrder:
                {
                        IComparer Comparer;
                        if (sortOrder == SortOrder.Ascending)
                        {
                            Comparer = new SortChainsByDatabaseOrderAscendingComparer();
                        }
                        else
                        {
                            Comparer = new SortChainsByDatabaseOrderDescendingComparer();
                        }

                        GetChainsComparer = Comparer;
                        break;
                    }
            }

            IComparer ReturnMe = GetChainsComparer;

            return ReturnMe;
        }

        /// <summary>
        /// <para>Lets the user pick chains; only closed chains are kept when OnlyClosedChains is
        /// set.</para>
        /// @return The chains picked, or null if none was picked or the picking was cancelled.
        /// </summary>
        public static unsafe Chain[] GetMultipleChains(string Prompt, [MarshalAs(UnmanagedType.U1)] bool OnlyClosedChains)
        {
            CHAIN* Chains = null;
            Chain[] ReturnMe = null;
            char* NativePrompt = ConversionUtil.ToChar(Prompt);

            if (Module1.get_chains(NativePrompt, OnlyClosedChains, &Chains) > 0)
            {
                ReturnMe = MakeChainArray(Chains);
            }

            ConversionUtil.FreeChar(NativePrompt);
            return ReturnMe;
        }

        /// <summary>
        /// <para>Chains all the shown geometry on the levels given (a level -1 is any level), only the
        /// chains flat in View when a View is given, and turns each chain to ChainDirection unless
        /// it is Undefined.</para>
        /// @return The chains made, or null if no chain was made.
        /// </summary>
        public static unsafe Chain[] ChainAll([MarshalAs(UnmanagedType.U1)] bool OnlyClosedChains, [MarshalAs(UnmanagedType.U1)] bool OnlyZDepthZeroChains, MCView View, ChainDirectionType ChainDirection, int[] LevelID)
        {
            CHAIN* Chains = null;
            short ViewNumber = 0;
            int i;

            if (View != null)
            {
                ViewNumber = View.ViewNumber;
            }

            fixed (int* Levels = LevelID)
            {
                Module1.chain_all(Levels, LevelID.Length, ViewNumber, OnlyClosedChains, OnlyZDepthZeroChains, &Chains);
            }

            Chain[] ReturnMe = MakeChainArray(Chains);
            for (i = 0; ReturnMe != null && i < ReturnMe.Length; i += 1)
            {
                ReturnMe[i].Direction = ChainDirection;
            }

            return ReturnMe;
        }

        /// <summary>
        /// <para>Chains the selected geometry; only closed chains are kept when
        /// OnlyClosedChains is set.</para>
        /// @return The chains made, or null if no chain was made.
        /// </summary>
        public static unsafe Chain[] ChainAllSelected([MarshalAs(UnmanagedType.U1)] bool OnlyClosedChains)
        {
            CHAIN* Chains = null;

            Module1.chain_selected(OnlyClosedChains, &Chains);
            Chain[] ReturnMe = MakeChainArray(Chains);

            return ReturnMe;
        }

        /// <summary>
        /// <para>Works on the chains of an operation as Mode says: the user edits them in the
        /// host's chain manager (DisplayDialog), they are read into Chains (GetOperationChains),
        /// deleted (DeleteChains), or Chains are added to them (AddChains).</para>
        /// @return True if it was done.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool ManageChains(Operation OperationToChain, ref Chain[] Chains, ChainManagerMode Mode, ChainTypes ChainType)
        {
            bool ReturnMe = false;
            CHAIN* OpChains = null;
            int OpID = OperationToChain.GetOperationID();

            switch (Mode)
            {
                case ChainManagerMode.DisplayDialog:
                    if (Module1.chain_manager_dlg(OpID, &OpChains))
                    {
                        Chains = MakeChainArray(OpChains);
                        ReturnMe = true;
                    }
                    break;

                case ChainManagerMode.GetOperationChains:
                    ReturnMe = GetChainsInOperation(OperationToChain, ref Chains, ChainType);
                    break;

                case ChainManagerMode.DeleteChains:
                    ReturnMe = Module1.delete_op_chains(OpID);
                    break;

                case ChainManagerMode.AddChains:
                    // Chains are handed to the host as one list, so they are linked in their order.
                    RelinkChains(ref Chains);
                    ReturnMe = Module1.add_op_chains(OpID, Chains.Length == 0 ? null : Chains[0].Data);
                    break;
            }

            return ReturnMe;
        }

        /// <summary>
        /// <para>Reads the chains of an operation into Chains, which is left as it is when the
        /// operation has none.</para>
        /// @return False if the operation is not in the part.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool GetChainsInOperation(Operation OperationToChain, ref Chain[] Chains, ChainTypes ChainType)
        {
            CHAIN* OpChains = null;

            int Count = Module1.get_op_chains(OperationToChain.GetOperationID(), &OpChains);
            if (Count > 0)
            {
                Chains = MakeChainArray(OpChains);
            }

            return Count >= 0;
        }

        /// <summary>
        /// Releases the host's records of the chains; the array is set to null.
        /// </summary>
        internal static unsafe void FreeChainArray(ref Chain[] Chains)
        {
            int i;
            for (i = 0; i < Chains.Length; i += 1)
            {
                Module1.free_chain(Chains[i].Data);
                Chains[i].Data = null;
            }

            Chains = null;
        }

        /// <summary>
        /// Links the host's records of the chains in the order of the array.
        /// </summary>
        internal static unsafe void RelinkChains(ref Chain[] Chains)
        {
            int i;
            for (i = 0; i < Chains.Length; i += 1)
            {
                if (i + 1 < Chains.Length)
                {
                    Chains[i].Data->next = Chains[i + 1].Data;
                }
                else
                {
                    Chains[i].Data->next = null;
                }
            }
        }

        /// <summary>
        /// <para>Indicates if all the chains are 2D (flat)</para>
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool IsChainArray2D(Chain[] Chains)
        {
            int i;
            for (i = 0; i < Chains.Length; i += 1)
            {
                if (!Chains[i].IsFlat)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Two chains are equal when they run along the same curves in the same order and way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool ChainsAreEqual(CHAIN* Chain1, CHAIN* Chain2)
        {
            CHAIN_ENT* Curve1 = Chain1->start;
            CHAIN_ENT* Curve2 = Chain2->start;

            while (Curve1 != null && Curve2 != null)
            {
                if (Curve1->ent_idn != Curve2->ent_idn || Curve1->reversed != Curve2->reversed)
                {
                    return false;
                }

                Curve1 = Curve1->next;
                Curve2 = Curve2->next;
            }

            return Curve1 == null && Curve2 == null;
        }

        /// <summary>
        /// The chains of a list of the host's chain records, linked by next; null if there are
        /// none.
        /// </summary>
        internal static unsafe Chain[] MakeChainArray(CHAIN* Chains)
        {
            ArrayList ChainList = new ArrayList();
            CHAIN* Record;

            for (Record = Chains; Record != null; Record = Record->next)
            {
                ChainList.Add(new Chain(Record));
            }

            Chain[] ReturnMe = null;
            if (ChainList.Count > 0)
            {
                ReturnMe = (Chain[])ChainList.ToArray(typeof(Chain));
            }

            return ReturnMe;
        }
    }
}
