// The host's stand-in: the groups of the operations manager (machine groups and the toolpath
// groups in them), the active group, and the operations that the operations manager holds in its
// buffer once they are deleted, which the natives read and change and the host program prints.
using System.Collections.Generic;
using System.Text;
using Dorriria.Database;

public static unsafe partial class HostPart
{
    /// <summary>The part's groups by number, in the order they were made.</summary>
    internal static readonly HostTable<op_group> Groups = new HostTable<op_group>();

    /// <summary>The number of the active group, where the operations manager works; 0 for none.</summary>
    internal static int ActiveGroup;

    /// <summary>The operations deleted from the list, kept by the operations manager until its buffer is cleared.</summary>
    internal static readonly HostTable<operation> OperationBuffer = new HostTable<operation>();

    private static void NewGroups()
    {
        Groups.Clear();
        ActiveGroup = 0;
        OperationBuffer.Clear();
    }

    /// <summary>The machine group that a group is in (a machine group is its own), or null when there is no such group.</summary>
    internal static op_group* MachineGroupOf(int groupnum)
    {
        op_group* group = Groups.Find(groupnum);
        while (group != null && group->parent != 0)
        {
            group = Groups.Find(group->parent);
        }
        return group;
    }

    /// <summary>
    /// Makes a group, named name, or after its kind and number when name is empty: a machine group
    /// (with the host's default machine and a stock material in the part's units) when parent is
    /// 0, else a toolpath group in parent. The new group becomes the active group. Null when there
    /// is no group parent.
    /// </summary>
    internal static op_group* AddGroup(int parent, string name)
    {
        if (parent != 0 && Groups.Find(parent) == null)
        {
            return null;
        }
        op_group group = new op_group();
        group.groupnum = Groups.NewId();
        group.parent = parent;
        Tool.CopyText(group.name, 81, string.IsNullOrEmpty(name) ? (parent == 0 ? "Machine Group-" : "Toolpath Group-") + group.groupnum : name);
        if (parent == 0)
        {
            Tool.CopyText(group.machine, 81, "MILL DEFAULT");
            Tool.CopyText(group.material, 81, Settings->metric != 0 ? "ALUMINUM mm" : "ALUMINUM inch");
        }
        ActiveGroup = group.groupnum;
        return Groups.Put(group.groupnum, group);
    }

    /// <summary>
    /// Deletes a group with the groups and operations in it; when the active group goes, the
    /// first group left becomes active. False when there is no such group.
    /// </summary>
    internal static bool DeleteGroup(int groupnum)
    {
        if (Groups.Find(groupnum) == null)
        {
            return false;
        }
        foreach (int id in new List<int>(Groups.Ids))
        {
            if (Groups.Find(id) != null && Groups.Find(id)->parent == groupnum)
            {
                DeleteGroup(id);
            }
        }
        foreach (int id in new List<int>(Operations.Ids))
        {
            if (Operations.Find(id)->group_number == groupnum)
            {
                Module1.delete_op(id);
            }
        }
        Groups.Remove(groupnum);
        if (Groups.Find(ActiveGroup) == null)
        {
            ActiveGroup = Groups.Count > 0 ? Groups.Ids[0] : 0;
        }
        return true;
    }

    /// <summary>One line of a group, as the host prints it: its kind and name, its machine, and its operations in list order (* selected).</summary>
    internal static string DescribeGroup(int groupnum)
    {
        op_group* group = Groups.Find(groupnum);
        StringBuilder text = new StringBuilder(group->parent == 0 ? "machine group" : "toolpath group in " + group->parent);
        text.Append(" \"" + GetText(group->name, 81) + "\"" + (groupnum == ActiveGroup ? " (active)" : ""));
        if (group->parent == 0)
        {
            text.Append(", machine \"" + GetText(group->machine, 81) + "\", material \"" + GetText(group->material, 81) + "\"");
        }
        List<string> ops = new List<string>();
        foreach (int id in Operations.Ids)
        {
            if (Operations.Find(id)->group_number == groupnum)
            {
                ops.Add(id + (Operations.Find(id)->selected != 0 ? "*" : ""));
            }
        }
        return text + (ops.Count == 0 ? ", no operations" : ", operations " + string.Join(" ", ops));
    }

    private static void DescribeGroups(StringBuilder text)
    {
        foreach (int id in Groups.Ids)
        {
            text.AppendLine("  group " + id + ": " + DescribeGroup(id));
        }
        foreach (int id in OperationBuffer.Ids)
        {
            text.AppendLine("  buffered operation " + id + ": " + Describe(OperationBuffer.Find(id)));
        }
    }
}
