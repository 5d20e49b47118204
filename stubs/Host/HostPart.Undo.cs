// The host's stand-in: Dorriria's undo. When a transaction starts the host keeps a copy of the
// part (its tables and the lists beside them); cancelling it, or going back, puts the copy back.
using System;
using System.Collections.Generic;

public static unsafe partial class HostPart
{
    /// <summary>A copy of the part, kept while an undo transaction is active.</summary>
    private sealed class PartCopy
    {
        public readonly HostTable<ent> Entities = HostPart.Entities.Copy();
        public readonly List<Point3D2[]> NodeLists = HostPart.NodeLists.ConvertAll(nodes => (Point3D2[])nodes.Clone());
        public readonly HostTable<view_ent> Views = HostPart.Views.Copy();
        public readonly DorririaPlanes Planes = *HostPart.Planes;
        public readonly SortedDictionary<int, string> LevelNames = new SortedDictionary<int, string>(HostPart.LevelNames);
        public readonly HashSet<int> HiddenLevels = new HashSet<int>(HostPart.HiddenLevels);
        public readonly HostTable<tp_tool> Tools = HostPart.Tools.Copy();
        public readonly HostTable<operation> Operations = HostPart.Operations.Copy();
        public readonly Dictionary<int, List<IntPtr>> OperationChains = CopyChains(HostPart.OperationChains);
        public readonly Dictionary<int, Dictionary<Type, object>> OperationGroups = CopyGroups(HostPart.OperationGroups);
        public readonly Dictionary<int, List<drill_point>> OperationPoints = CopyPoints(HostPart.OperationPoints);
        public readonly HostTable<op_group> Groups = HostPart.Groups.Copy();
        public readonly int ActiveGroup = HostPart.ActiveGroup;
        public readonly HostTable<operation> OperationBuffer = HostPart.OperationBuffer.Copy();

        /// <summary>Frees the records of the copy.</summary>
        public void Free()
        {
            Entities.Clear();
            Views.Clear();
            Tools.Clear();
            Operations.Clear();
            FreeChains(OperationChains);
            Groups.Clear();
            OperationBuffer.Clear();
        }
    }

    /// <summary>The part as the active undo transaction started, or null when none is active.</summary>
    private static PartCopy UndoStart;

    internal static bool UndoActive => UndoStart != null;

    /// <summary>Starts an undo transaction, keeping a copy of the part; false when one is active.</summary>
    internal static bool StartUndo()
    {
        if (UndoStart != null)
        {
            return false;
        }
        UndoStart = new PartCopy();
        return true;
    }

    /// <summary>Ends the active undo transaction; with restore set, the part goes back to its copy first.</summary>
    internal static void EndUndo(bool restore)
    {
        if (restore)
        {
            UndoGoBack();
        }
        UndoStart?.Free();
        UndoStart = null;
    }

    /// <summary>Puts the part back as the active undo transaction started; the transaction stays active.</summary>
    internal static void UndoGoBack()
    {
        if (UndoStart == null)
        {
            return;
        }
        Entities.CopyFrom(UndoStart.Entities);
        NodeLists.Clear();
        NodeLists.AddRange(UndoStart.NodeLists.ConvertAll(nodes => (Point3D2[])nodes.Clone()));
        Views.CopyFrom(UndoStart.Views);
        *Planes = UndoStart.Planes;
        LevelNames.Clear();
        foreach (KeyValuePair<int, string> name in UndoStart.LevelNames)
        {
            LevelNames.Add(name.Key, name.Value);
        }
        HiddenLevels.Clear();
        HiddenLevels.UnionWith(UndoStart.HiddenLevels);
        Tools.CopyFrom(UndoStart.Tools);
        Operations.CopyFrom(UndoStart.Operations);
        FreeChains(OperationChains);
        foreach (KeyValuePair<int, List<IntPtr>> held in CopyChains(UndoStart.OperationChains))
        {
            OperationChains.Add(held.Key, held.Value);
        }
        OperationGroups.Clear();
        foreach (KeyValuePair<int, Dictionary<Type, object>> held in CopyGroups(UndoStart.OperationGroups))
        {
            OperationGroups.Add(held.Key, held.Value);
        }
        OperationPoints.Clear();
        foreach (KeyValuePair<int, List<drill_point>> held in CopyPoints(UndoStart.OperationPoints))
        {
            OperationPoints.Add(held.Key, held.Value);
        }
        Groups.CopyFrom(UndoStart.Groups);
        ActiveGroup = UndoStart.ActiveGroup;
        OperationBuffer.CopyFrom(UndoStart.OperationBuffer);
    }

    private static Dictionary<int, List<drill_point>> CopyPoints(Dictionary<int, List<drill_point>> held)
    {
        Dictionary<int, List<drill_point>> copy = new Dictionary<int, List<drill_point>>();
        foreach (KeyValuePair<int, List<drill_point>> points in held)
        {
            copy.Add(points.Key, new List<drill_point>(points.Value));
        }
        return copy;
    }

    private static void FreeChains(Dictionary<int, List<IntPtr>> held)
    {
        foreach (List<IntPtr> chains in held.Values)
        {
            chains.ForEach(chain => FreeChain((CHAIN*)chain));
        }
        held.Clear();
    }

    private static Dictionary<int, List<IntPtr>> CopyChains(Dictionary<int, List<IntPtr>> held)
    {
        Dictionary<int, List<IntPtr>> copy = new Dictionary<int, List<IntPtr>>();
        foreach (KeyValuePair<int, List<IntPtr>> chains in held)
        {
            copy[chains.Key] = chains.Value.ConvertAll(chain => (IntPtr)NewChain(Links((CHAIN*)chain), ((CHAIN*)chain)->view));
        }
        return copy;
    }

    private static Dictionary<int, Dictionary<Type, object>> CopyGroups(Dictionary<int, Dictionary<Type, object>> held)
    {
        Dictionary<int, Dictionary<Type, object>> copy = new Dictionary<int, Dictionary<Type, object>>();
        foreach (KeyValuePair<int, Dictionary<Type, object>> groups in held)
        {
            copy[groups.Key] = new Dictionary<Type, object>();
            foreach (KeyValuePair<Type, object> group in groups.Value)
            {
                copy[groups.Key][group.Key] = CopyGroup(group.Value);
            }
        }
        return copy;
    }
}
