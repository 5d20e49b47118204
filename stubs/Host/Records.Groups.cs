// The host's stand-in: Dorriria's records of the operations manager (its groups, its toolpath
// manager and operation list) and the setup sheet's view mode, as plain blittable structs with the
// fields that their callers read.
using System.Runtime.InteropServices;

/// <summary>A text that the host keeps in a record.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct NodeSource
{
    public fixed char text[256];
}

/// <summary>
/// A group of the operations manager, by its number: a machine group (in no other group) with its
/// machine, stock material, tool library, post processor and toolpath directory, or a toolpath
/// group in the group parent. An operation is in the group of its group_number.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct op_group
{
    public int groupnum;
    public int parent;
    public fixed char name[81];
    public fixed char machine[81];
    public fixed char material[81];
    public fixed char tool_library[256];
    public fixed char post_file[256];
    public NodeSource nc_prefix;

    /// <summary>The group's number, as the operations manager compares groups.</summary>
    public int ID => groupnum;
}

/// <summary>A group as the operations manager's tree finds it: the group's record, read by its first int.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct tp_op_group
{
    public int ID;
}

/// <summary>The part's operation list as the host's functions take it; its operations are HostPart.Operations.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct TpOpList
{
}

/// <summary>The host's toolpath manager, which holds the part's operation list.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct ToolpathManager
{
    public TpOpList operations;
}

/// <summary>The view that a setup sheet shows its operations in.</summary>
internal enum SetupSheetViewMode
{
    None,
    Top,
    Front,
    Right,
    Isometric
}
