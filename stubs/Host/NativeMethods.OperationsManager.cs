// The host's stand-in: Dorriria's operations manager functions, as src/ reaches them through
// NativeMethods: its tree, the part's operation list and groups, selecting, moving and posting
// operations, cycle times and the files of the active machine group, reading and changing HostPart.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Dorriria.Operations;
using Dorriria.Database;

internal static unsafe partial class NativeMethods
{
    /// <summary>The operations manager's tree control, once it is made.</summary>
    private static void* Tree;

    private static bool RefreshEnabled = true;

    /// <summary>The toolpath manager, which holds the part's operation list.</summary>
    private static readonly ToolpathManager* Manager = NewManager();

    private static ToolpathManager* NewManager()
    {
        ToolpathManager* manager = (ToolpathManager*)Marshal.AllocHGlobal(sizeof(ToolpathManager));
        *manager = new ToolpathManager();
        return manager;
    }

    /// <summary>The operations manager's tree control; with create set, it is made when there is none.</summary>
    internal static void* GetOpMgrTreeCtrl(bool create)
    {
        if (Tree == null && create)
        {
            Tree = (void*)Marshal.AllocHGlobal(sizeof(int));
        }
        return Tree;
    }

    /// <summary>
    /// Fills the tree control with the part's groups and operations and shows it. The stand-in's
    /// tree has one style, so the style, filter and flags change nothing.
    /// </summary>
    internal static void InitOpManTreeCtrl(void* tree, uint style, uint filter, uint flags)
    {
        if (tree != null)
        {
            OMrefreshOpManTree(true);
        }
    }

    /// <summary>Shows the operations manager's tree, a line a group, when its refresh is on or force is set.</summary>
    internal static void OMrefreshOpManTree(bool force)
    {
        if (Tree == null || !(RefreshEnabled || force))
        {
            return;
        }
        List<int> loose = new List<int>();
        foreach (int id in HostPart.Operations.Ids)
        {
            if (HostPart.Groups.Find(HostPart.Operations.Find(id)->group_number) == null)
            {
                loose.Add(id);
            }
        }
        foreach (int id in HostPart.Groups.Ids)
        {
            HostOutput.Show("Operations manager: group " + id + ": " + HostPart.DescribeGroup(id));
        }
        if (loose.Count > 0)
        {
            HostOutput.Show("Operations manager: in no group, operations " + string.Join(" ", loose));
        }
    }

    /// <summary>Turns the tree's refresh on or off; returns whether it was on.</summary>
    internal static bool OMenableRefresh(bool enable)
    {
        bool was = RefreshEnabled;
        RefreshEnabled = enable;
        return was;
    }

    internal static ToolpathManager* GetToolpathManager()
    {
        return Manager;
    }

    internal static TpOpList* GetOperationList(ToolpathManager* manager)
    {
        return &manager->operations;
    }

    /// <summary>The operation with the id in the part's operation list, or null.</summary>
    internal static operation* FindOperationById(TpOpList* list, int id)
    {
        return HostPart.Operations.Find(id);
    }

    /// <summary>The group with the number, or null.</summary>
    internal static tp_op_group* FindOperationGroup(int groupnum)
    {
        return (tp_op_group*)HostPart.Groups.Find(groupnum);
    }

    /// <summary>The machine group of the operation's group, or null; with message set, the host says when there is none.</summary>
    internal static op_group* OMgetOpMachineGroup(int id, bool message)
    {
        operation* op = HostPart.Operations.Find(id);
        op_group* group = op == null ? null : HostPart.MachineGroupOf(op->group_number);
        if (group == null && message)
        {
            HostOutput.Show("Operations manager: operation " + id + " is in no machine group");
        }
        return group;
    }

    /// <summary>The machine group that the group is in, or null.</summary>
    internal static op_group* OMgetGrpMachineGroup(int groupnum)
    {
        return HostPart.MachineGroupOf(groupnum);
    }

    /// <summary>The ids of an array given to the host: count of them from ids, or null for every operation when count is below 0.</summary>
    private static List<int> Ids(int* ids, int count)
    {
        if (count < 0)
        {
            return null;
        }
        List<int> list = new List<int>();
        for (int i = 0; i < count; i++)
        {
            list.Add(ids[i]);
        }
        return list;
    }

    /// <summary>
    /// Selects or unselects the operations with the ids (every operation when count is below 0).
    /// The stand-in's part holds no nesting operations, so there are no child operations to mark.
    /// </summary>
    internal static void OMselectOperations(int* ids, int count, bool selected, bool markNestingChildOps)
    {
        List<int> chosen = Ids(ids, count);
        foreach (int id in HostPart.Operations.Ids)
        {
            if (chosen == null || chosen.Contains(id))
            {
                HostPart.Operations.Find(id)->selected = (byte)(selected ? 1 : 0);
            }
        }
    }

    /// <summary>
    /// Puts the operation in the group, before or after the target operation in the list; with
    /// target 0, first or last of the group's operations (last of the list when it has none).
    /// False when there is no such operation, group or target.
    /// </summary>
    internal static bool OMmoveOperation(int source, int target, OperationsManager.MoveLocation location, int groupnum)
    {
        operation* op = HostPart.Operations.Find(source);
        if (op == null || HostPart.Groups.Find(groupnum) == null || (target != 0 && HostPart.Operations.Find(target) == null))
        {
            return false;
        }
        op->group_number = groupnum;
        List<int> order = new List<int>(HostPart.Operations.Ids);
        order.Remove(source);
        if (target == 0)
        {
            List<int> inGroup = order.FindAll(id => HostPart.Operations.Find(id)->group_number == groupnum);
            target = inGroup.Count == 0 ? 0 : inGroup[location == OperationsManager.MoveLocation.Before ? 0 : inGroup.Count - 1];
        }
        int index = target == 0 ? order.Count : order.IndexOf(target) + (location == OperationsManager.MoveLocation.Before ? 0 : 1);
        HostPart.Operations.Move(source, index);
        return true;
    }

    /// <summary>Posts the operations with the ids (every operation when count is below 0); see HostPart.Post.</summary>
    internal static bool OMpostOperations(int* ids, int count, char* path, bool edit, bool nci, bool append)
    {
        return HostPart.Post(Ids(ids, count), new string(path), edit, nci, append);
    }

    /// <summary>Empties the operations manager's buffer of deleted operations; the stand-in's buffer holds one kind, which every kind empties.</summary>
    internal static void OMdeleteBufferedOperations(int kind)
    {
        HostPart.OperationBuffer.Clear();
    }

    /// <summary>The operation's cycle time in minutes (see HostPart.CycleTime); with display set, the host shows it.</summary>
    internal static double CalcCycleTime(operation* op, bool display)
    {
        double minutes = HostPart.CycleTime(op);
        if (display)
        {
            HostOutput.Show("Cycle time: operation " + op->op_idn + ", " + minutes + " minutes");
        }
        return minutes;
    }

    /// <summary>The machine group of the group, or of the active group for 0.</summary>
    private static op_group* MachineGroup(long groupnum)
    {
        return HostPart.MachineGroupOf(groupnum == 0 ? HostPart.ActiveGroup : (int)groupnum);
    }

    /// <summary>The stock material of the group's machine group (the active one for 0), or null when there is none.</summary>
    internal static char* OMgetGrpMaterialName(int groupnum)
    {
        op_group* group = MachineGroup(groupnum);
        return group == null ? null : group->material;
    }

    internal static bool SetActiveMachine(char* name)
    {
        return Module1.SetActiveMachine(name);
    }

    /// <summary>The tool library of the group's machine group (the active one for 0), or null when there is none; the other arguments are the host's and change nothing here.</summary>
    internal static char* ToolLibraryStr(long groupnum, long arg2, long arg3, long arg4)
    {
        op_group* group = MachineGroup(groupnum);
        return group == null ? null : group->tool_library;
    }

    /// <summary>Sets the tool library of the group's machine group (the active one for 0), when there is one.</summary>
    internal static void SetToolLibrary(char* name, long groupnum)
    {
        op_group* group = MachineGroup(groupnum);
        if (group != null)
        {
            Tool.CopyText(group->tool_library, 256, new string(name));
        }
    }

    /// <summary>The post processor of the group's machine group (the active one for 0), or null when there is none; the other arguments are the host's and change nothing here.</summary>
    internal static char* PostProcFileStr(long groupnum, long arg2, long arg3, long arg4)
    {
        op_group* group = MachineGroup(groupnum);
        return group == null ? null : group->post_file;
    }

    /// <summary>Sets the post processor of the active machine group, when there is one.</summary>
    internal static void SetPostProcFile(char* name)
    {
        op_group* group = MachineGroup(0);
        if (group != null)
        {
            Tool.CopyText(group->post_file, 256, new string(name));
        }
    }

    /// <summary>The host's setup sheet dialog: ok writes the setup sheet of every operation with no images; cancel, or no answer, writes none.</summary>
    internal static void LaunchSetupSheet()
    {
        HostOutput.Show("Setup sheet dialog (answer ok or cancel)");
        if (HostInput.Next() == "ok")
        {
            HostPart.WriteSetupSheet(null, null, null, false, false, false, SetupSheetViewMode.None, false, false, false);
        }
    }
}
