// The host's stand-in: Dorriria's functions for the groups of the operations manager, reading and
// changing the groups of HostPart.
using System;
using System.IO;
using Dorriria.Database;

internal unsafe partial class Module1
{
    /// <summary>The group with the number, or null.</summary>
    internal static op_group* OMgetGroup(int groupnum)
    {
        return HostPart.Groups.Find(groupnum);
    }

    /// <summary>The first group with the name, or null.</summary>
    internal static op_group* OMfindGroup(char* name)
    {
        string text = new string(name);
        foreach (int id in HostPart.Groups.Ids)
        {
            if (HostPart.GetText(HostPart.Groups.Find(id)->name, 81) == text)
            {
                return HostPart.Groups.Find(id);
            }
        }
        return null;
    }

    /// <summary>A new group in the group parent, or a new machine group when parent is 0; null when there is no group parent.</summary>
    internal static op_group* OMaddGroup(int parent, char* name)
    {
        return HostPart.AddGroup(parent, new string(name));
    }

    /// <summary>Deletes the group with the groups and operations in it; false when there is none.</summary>
    internal static bool OMdeleteGroup(int groupnum)
    {
        return HostPart.DeleteGroup(groupnum);
    }

    /// <summary>The active group, or null; with message set, the host says when there is none.</summary>
    internal static op_group* OMgetActiveGroup(bool message)
    {
        op_group* group = HostPart.Groups.Find(HostPart.ActiveGroup);
        if (group == null && message)
        {
            HostOutput.Show("Operations manager: no active group");
        }
        return group;
    }

    /// <summary>The machine group of the active group, or null; with message set, the host says when there is none.</summary>
    internal static op_group* OMgetActiveMachineGroup(bool message)
    {
        op_group* group = HostPart.MachineGroupOf(HostPart.ActiveGroup);
        if (group == null && message)
        {
            HostOutput.Show("Operations manager: no active machine group");
        }
        return group;
    }

    /// <summary>Puts the machine in the active machine group; false when there is none or the name is empty.</summary>
    internal static bool SetActiveMachine(char* name)
    {
        op_group* group = OMgetActiveMachineGroup(false);
        string text = new string(name);
        if (group == null || text.Length == 0)
        {
            return false;
        }
        Tool.CopyText(group->machine, 81, text);
        return true;
    }

    /// <summary>
    /// Where the group's toolpaths (NCI files) go, kept in the group: the directory of the part's
    /// file, or the current directory while the part has none.
    /// </summary>
    internal static void* NCPrefix(op_group* group)
    {
        string directory = HostPart.FileName == null ? Environment.CurrentDirectory : Path.GetDirectoryName(Path.GetFullPath(HostPart.FileName));
        Tool.CopyText(group->nc_prefix.text, 256, directory + Path.DirectorySeparatorChar);
        return &group->nc_prefix;
    }

    /// <summary>The characters of a text kept in a record.</summary>
    internal static char* GetNodeSourceText(NodeSource* text)
    {
        return text->text;
    }
}
