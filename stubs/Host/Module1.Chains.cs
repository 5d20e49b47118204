// The host's stand-in: Dorriria's chaining functions, which chain the curves of HostPart, and
// the chain processes and chains of the part's operations.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>The chain processes begun and not ended.</summary>
    private static readonly HashSet<IntPtr> ChainProcesses = new HashSet<IntPtr>();

    /// <summary>
    /// Chains the shown curves on the levels (a level -1 is any level), computed in the view (0:
    /// each chain's own), keeping only those flat in the view when one is given, the closed ones
    /// and those at depth 0 when asked; links them from *chains and returns their number.
    /// </summary>
    internal static int chain_all(int* levels, int n_levels, short view, bool only_closed, bool only_zero_depth, CHAIN** chains)
    {
        List<int> ids = new List<int>();
        foreach (int id in HostPart.Entities.Ids)
        {
            ent* e = HostPart.Entities.Find(id);
            for (int i = 0; i < n_levels && HostPart.IsCurve(e) && HostPart.IsShown(e); i++)
            {
                if (levels[i] == -1 || levels[i] == e->level)
                {
                    ids.Add(id);
                    break;
                }
            }
        }
        return HostPart.LinkChains(HostPart.MakeChains(ids, view, only_closed, view != 0, only_zero_depth), chains);
    }

    /// <summary>Chains the selected curves that are shown (only the closed chains when asked); returns their number.</summary>
    internal static int chain_selected(bool only_closed, CHAIN** chains)
    {
        List<int> ids = new List<int>();
        foreach (int id in HostPart.Entities.Ids)
        {
            ent* e = HostPart.Entities.Find(id);
            if (HostPart.IsCurve(e) && HostPart.IsShown(e) && e->selected != 0)
            {
                ids.Add(id);
            }
        }
        return HostPart.LinkChains(HostPart.MakeChains(ids, 0, only_closed, false, false), chains);
    }

    /// <summary>The user picks chains (see HostPart.PickChains); returns their number, or -1 when cancelled.</summary>
    internal static int get_chains(char* prompt, bool only_closed, CHAIN** chains)
    {
        List<IntPtr> picked = HostPart.PickChains(new string(prompt), only_closed);
        *chains = null;
        return picked == null ? -1 : HostPart.LinkChains(picked, chains);
    }

    /// <summary>Runs the chain the other way along its curves, and computes it again in its view.</summary>
    internal static void reverse_chain(CHAIN* chain)
    {
        CHAIN_ENT* reversed = null;
        CHAIN_ENT* curve = chain->start;
        while (curve != null)
        {
            CHAIN_ENT* next = curve->next;
            curve->reversed = (byte)(1 - curve->reversed);
            curve->next = reversed;
            reversed = curve;
            curve = next;
        }
        chain->start = reversed;
        HostPart.ComputeChain(chain, chain->view);
    }

    internal static short n_curves_in_chain(CHAIN* chain)
    {
        return chain == null ? (short)0 : chain->n_curves;
    }

    internal static void free_chain(CHAIN* chain)
    {
        HostPart.FreeChain(chain);
    }

    /// <summary>
    /// Offsets the chain (see HostPart.OffsetChain); the stand-in's offset does not look for the
    /// offset crossing itself, so look_ahead changes nothing. False when it cannot be offset.
    /// </summary>
    internal static bool offset_chain(CHAIN* chain, short side, double distance, short corners, double depth, bool incremental, double tolerance, bool look_ahead, int color, int level, CHAIN** result)
    {
        *result = HostPart.OffsetChain(chain, side, distance, corners, depth, incremental, tolerance, color, level);
        return *result != null;
    }

    /// <summary>Copies of the operation's chains, linked from *chains; their number, or -1 when the part holds no operation with the id.</summary>
    internal static int get_op_chains(int op_id, CHAIN** chains)
    {
        List<IntPtr> copies = new List<IntPtr>();
        List<IntPtr> held;
        if (HostPart.Operations.Find(op_id) == null)
        {
            return -1;
        }
        if (HostPart.OperationChains.TryGetValue(op_id, out held))
        {
            foreach (IntPtr chain in held)
            {
                copies.Add((IntPtr)HostPart.NewChain(HostPart.Links((CHAIN*)chain), ((CHAIN*)chain)->view));
            }
        }
        return HostPart.LinkChains(copies, chains);
    }

    internal static bool delete_op_chains(int op_id)
    {
        List<IntPtr> held;
        if (HostPart.Operations.Find(op_id) == null)
        {
            return false;
        }
        if (HostPart.OperationChains.TryGetValue(op_id, out held))
        {
            foreach (IntPtr chain in held)
            {
                HostPart.FreeChain((CHAIN*)chain);
            }
            HostPart.OperationChains.Remove(op_id);
        }
        return true;
    }

    /// <summary>Adds copies of the chains linked from chains to the operation's.</summary>
    internal static bool add_op_chains(int op_id, CHAIN* chains)
    {
        List<IntPtr> held;
        if (HostPart.Operations.Find(op_id) == null)
        {
            return false;
        }
        if (!HostPart.OperationChains.TryGetValue(op_id, out held))
        {
            held = HostPart.OperationChains[op_id] = new List<IntPtr>();
        }
        for (CHAIN* chain = chains; chain != null; chain = chain->next)
        {
            held.Add((IntPtr)HostPart.NewChain(HostPart.Links(chain), chain->view));
        }
        return true;
    }

    /// <summary>
    /// The host's chain manager for an operation: the user's chain picks take the place of its
    /// chains, and come back linked from *chains; false when cancelled.
    /// </summary>
    internal static bool chain_manager_dlg(int op_id, CHAIN** chains)
    {
        List<IntPtr> picked = HostPart.Operations.Find(op_id) == null ? null : HostPart.PickChains("Chain manager: operation " + op_id, false);
        *chains = null;
        if (picked == null)
        {
            return false;
        }
        HostPart.LinkChains(picked, chains);
        return delete_op_chains(op_id) && add_op_chains(op_id, *chains);
    }

    /// <summary>Begins a chain process; its handle, which EndProcess ends.</summary>
    internal static void* BeginProcess(int kind, bool solids)
    {
        IntPtr process = Marshal.AllocHGlobal(sizeof(int));
        *(int*)process = kind;
        ChainProcesses.Add(process);
        return (void*)process;
    }

    internal static void EndProcess(void* process)
    {
        if (ChainProcesses.Remove((IntPtr)process))
        {
            Marshal.FreeHGlobal((IntPtr)process);
        }
    }

    /// <summary>Starts picking chains on a solid: the host asks for them in the prompt area.</summary>
    internal static void sld_init_solid_chains_selection()
    {
        ShowPrompt("Select chains on a solid");
    }
}
