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
    }
}
