// The host's stand-in: Dorriria's functions for tools, reading and changing the tool list of
// HostPart, and the host's tool dialog, answered from the user input.
using Dorriria.Database.Types;

internal unsafe partial class Module1
{
    /// <summary>Copies the tool stored in the slot into t; false when the slot is empty.</summary>
    internal static bool get_tool(int slot, tp_tool* t)
    {
        tp_tool* stored = HostPart.Tools.Find(slot);
        if (stored == null)
        {
            return false;
        }
        *t = *stored;
        return true;
    }

    /// <summary>Adds t to the tool list in a new slot, which is written into t and returned.</summary>
    internal static int add_tool(tp_tool* t)
    {
        t->slot = HostPart.Tools.NewId();
        HostPart.Tools.Put(t->slot, *t);
        return t->slot;
    }

    /// <summary>Replaces the tool in the slot of t; false when the slot is empty.</summary>
    internal static bool write_tool(tp_tool* t)
    {
        if (HostPart.Tools.Find(t->slot) == null)
        {
            return false;
        }
        HostPart.Tools.Put(t->slot, *t);
        return true;
    }

    internal static bool delete_tool(int slot)
    {
        return HostPart.Tools.Remove(slot);
    }

    /// <summary>
    /// The defaults of a new tool of the type, in the part's units (25 mm an inch): a 1/2 inch
    /// tool, 3 inches long, with 4 flutes for a mill and 2 with a 118 degree tip for a drill.
    /// </summary>
    internal static void default_tool(short type, tp_tool* t)
    {
        double unit = IsMetric() ? 25.0 : 1.0;

        *t = new tp_tool();
        t->type = type;
        t->metric = HostPart.Settings->metric;
        t->diameter = 0.5 * unit;
        t->length = 3.0 * unit;
        t->flute_length = 1.0 * unit;
        t->shoulder_length = 1.25 * unit;
        t->flutes = (short)(IsDrillToolType(type) ? 2 : 4);
        t->tip_angle = IsDrillToolType(type) ? 118.0 : 0.0;
    }

    /// <summary>True for a mill tool's type.</summary>
    internal static bool IsMillToolType(short type)
    {
        return type != (short)ToolType.Undefined && !IsDrillToolType(type);
    }

    /// <summary>True for a drill tool's type.</summary>
    internal static bool IsDrillToolType(short type)
    {
        switch ((ToolType)type)
        {
            case ToolType.BlockDrill:
            case ToolType.Bore:
            case ToolType.BradPointDrill:
            case ToolType.CenterDrill:
            case ToolType.CounterBore:
            case ToolType.CounterSink:
            case ToolType.Reamer:
            case ToolType.SpotDrill:
            case ToolType.TapLeft:
            case ToolType.TapRight:
                return true;
        }
        return false;
    }

    /// <summary>
    /// The host's tool dialog: it shows the tool, then each answer "field=value" (a field of
    /// tp_tool) changes it, until "ok" keeps the changes in t. "cancel", or no answer left,
    /// cancels and leaves t as it was.
    /// </summary>
    internal static bool edit_tool(tp_tool* t)
    {
        tp_tool edited = *t;

        HostOutput.Show("Tool dialog: " + HostPart.Describe(t) + " (answer field=value lines, then ok or cancel)");
        for (string answer = HostInput.Next(); answer != "ok"; answer = HostInput.Next())
        {
            if (answer == null || answer == "cancel")
            {
                return false;
            }
            if (HostPart.SetToolField(&edited, answer) == false)
            {
                HostOutput.Show("Tool dialog: no field or value in " + answer);
            }
        }
        *t = edited;
        return true;
    }
}
