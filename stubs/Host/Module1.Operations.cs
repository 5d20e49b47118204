// The host's stand-in: Dorriria's functions for operations, reading and changing the operation
// list of HostPart, and the host's operation dialog and point manager, answered from the user
// input.
using System;
using System.Collections.Generic;
using Dorriria.App.Types;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.NETHook3;

internal unsafe partial class Module1
{
    /// <summary>Copies the operation stored with the id into op; false when there is none.</summary>
    internal static bool get_op(int op_id, operation* op)
    {
        operation* stored = HostPart.Operations.Find(op_id);
        if (stored == null)
        {
            return false;
        }
        *op = *stored;
        return true;
    }

    /// <summary>Adds op at the end of the operations list under a new id, which is written into op and returned.</summary>
    internal static int add_op(operation* op)
    {
        op->op_idn = HostPart.Operations.NewId();
        HostPart.Operations.Put(op->op_idn, *op);
        return op->op_idn;
    }

    /// <summary>Replaces the operation with the id of op; false when there is none.</summary>
    internal static bool write_op(operation* op)
    {
        if (HostPart.Operations.Find(op->op_idn) == null)
        {
            return false;
        }
        HostPart.Operations.Put(op->op_idn, *op);
        return true;
    }

    /// <summary>Removes the operation with its chains, its drill points and the groups kept with it, into the operations manager's buffer.</summary>
    internal static bool delete_op(int op_id)
    {
        if (delete_op_chains(op_id) == false)
        {
            return false;
        }
        HostPart.OperationGroups.Remove(op_id);
        delete_op_points(op_id);
        HostPart.OperationBuffer.Put(op_id, *HostPart.Operations.Find(op_id));
        return HostPart.Operations.Remove(op_id);
    }

    /// <summary>
    /// The defaults of a new operation of the kind: named after it, with the part's construction
    /// and tool planes and WCS, its tool shown and posted; every parameter group zero.
    /// </summary>
    internal static void default_op(int type, operation* op)
    {
        *op = new operation();
        op->type = type;
        Tool.CopyText(op->name, 121, ((OperationType)type).ToString());
        op->construction_plane = HostPart.Planes->view_of[(int)PlaneType.CONSTRUCTION];
        op->tool_plane = HostPart.Planes->view_of[(int)PlaneType.TOP];
        op->wcs = HostPart.Planes->view_of[(int)PlaneType.WCS];
        op->tool_display = 1;
        op->posting = 1;
    }

    /// <summary>Keeps a copy of the group with the operation, in place of the one of its type; null keeps none.</summary>
    internal static void put_op_group<T>(int op_id, T group)
    {
        Dictionary<Type, object> groups;
        if (!HostPart.OperationGroups.TryGetValue(op_id, out groups))
        {
            groups = HostPart.OperationGroups[op_id] = new Dictionary<Type, object>();
        }
        groups.Remove(typeof(T));
        if (group != null)
        {
            groups[typeof(T)] = HostPart.CopyGroup(group);
        }
    }

    /// <summary>A copy of the group of the type kept with the operation, or the defaults of a new one when none is kept.</summary>
    internal static T get_op_group<T>(int op_id) where T : new()
    {
        Dictionary<Type, object> groups;
        object group;
        if (HostPart.OperationGroups.TryGetValue(op_id, out groups) && groups.TryGetValue(typeof(T), out group))
        {
            return (T)HostPart.CopyGroup(group);
        }
        return new T();
    }

    /// <summary>
    /// The host's operation dialog: it shows the operation, then each answer "field=value" (a
    /// value of the operation record) changes it, until "ok" stores the changes. "cancel", or no
    /// answer left, cancels and leaves the operation as it was. The loaded NetHooks hear SetupDlg
    /// when it opens and StaticUpdate when the changes are stored.
    /// </summary>
    internal static bool edit_op(int op_id)
    {
        operation edited;

        if (get_op(op_id, &edited) == false)
        {
            return false;
        }
        HostOutput.Show("Operation dialog: " + HostPart.Describe(&edited) + " (answer field=value lines, then ok or cancel)");
        InternalDotNetMethods.MultiThreadOpStateNotify(op_id, MCamMultiThreadOpState.SetupDlg);
        for (string answer = HostInput.Next(); answer != "ok"; answer = HostInput.Next())
        {
            if (answer == null || answer == "cancel")
            {
                return false;
            }
            if (HostPart.SetOperationField(&edited, answer) == false)
            {
                HostOutput.Show("Operation dialog: no field or value in " + answer);
            }
        }
        if (write_op(&edited) == false)
        {
            return false;
        }
        InternalDotNetMethods.MultiThreadOpStateNotify(op_id, MCamMultiThreadOpState.StaticUpdate);
        return true;
    }

    /// <summary>The host's point manager for the operation: true when the user answers ok, false when cancelled.</summary>
    internal static bool point_manager_dlg(int op_id)
    {
        if (HostPart.Operations.Find(op_id) == null)
        {
            return false;
        }
        HostOutput.Show("Point manager: operation " + op_id + " (answer ok or cancel)");
        return HostInput.Next() == "ok";
    }

    /// <summary>
    /// The highest and lowest world Z of the operation's geometry, the curves of its chains (the
    /// stand-in makes no toolpath); false when the operation has none.
    /// </summary>
    internal static bool get_op_z_range(int op_id, double* zmax, double* zmin)
    {
        return HostPart.OperationZRange(op_id, zmax, zmin);
    }
}
