// The host's stand-in: Dorriria's Operations Manager flags of an operation, set on the operation
// record of HostPart.
using Dorriria.Support;

internal unsafe partial class Module1
{
    /// <summary>
    /// Sets or clears a flag of the operation: 0 dirty, 1 locked, 2 selected, 3 visible (its
    /// toolpath shown), 4 ghosted; false when there is no such operation or flag.
    /// </summary>
    internal static bool OMsetOpFlag(int op_id, bool on, int flag)
    {
        operation* op = HostPart.Operations.Find(op_id);
        byte value = (byte)(on ? 1 : 0);
        if (op == null)
        {
            return false;
        }
        switch (flag)
        {
            case (int)OpManagerSettings.OpStatusFlag.Dirty: op->dirty = value; return true;
            case (int)OpManagerSettings.OpStatusFlag.Locked: op->locked = value; return true;
            case (int)OpManagerSettings.OpStatusFlag.Selected: op->selected = value; return true;
            case (int)OpManagerSettings.OpStatusFlag.Visible: op->tool_display = value; return true;
            case (int)OpManagerSettings.OpStatusFlag.Ghosted: op->ghosted = value; return true;
        }
        return false;
    }
}
