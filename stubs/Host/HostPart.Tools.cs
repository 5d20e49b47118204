// The host's stand-in: the part's tool list, which the tool natives read and change, and which
// the host program prints.
using System.Globalization;
using System.Text;
using Dorriria.Database;
using Dorriria.Database.Types;

public static unsafe partial class HostPart
{
    /// <summary>The part's tools by slot.</summary>
    internal static readonly HostTable<tp_tool> Tools = new HostTable<tp_tool>();

    /// <summary>One line of the tool in a slot, as the host prints it.</summary>
    internal static string Describe(tp_tool* t)
    {
        return string.Format(CultureInfo.InvariantCulture,
            "{0} \"{1}\" number {2}, diameter {3:0.####}, corner radius {4:0.####}, length {5:0.####}, flute length {6:0.####}, shoulder length {7:0.####}, flutes {8}, tip angle {9:0.####}, feed {10:0.####}, plunge {11:0.####}, retract {12:0.####}, rpm {13}, coolant {14}, {15}",
            (ToolType)t->type, GetText(t->name, 121), t->number, t->diameter, t->corner_radius, t->length, t->flute_length,
            t->shoulder_length, t->flutes, t->tip_angle, t->feed, t->plunge_feed, t->retract_feed, t->rpm, (CoolantMode)t->coolant,
            t->metric != 0 ? "metric" : "inch");
    }

    private static void DescribeTools(StringBuilder text)
    {
        foreach (int slot in Tools.Ids)
        {
            text.AppendLine("  tool " + slot + ": " + Describe(Tools.Find(slot)));
        }
    }

    /// <summary>
    /// Sets one field of a tool record from a tool dialog answer "field=value", the field named
    /// as in tp_tool; false when the answer names no field but the slot, or holds no such value.
    /// </summary>
    internal static bool SetToolField(tp_tool* t, string answer)
    {
        int equals = answer.IndexOf('=');
        string field = equals < 0 ? "" : answer.Substring(0, equals).Trim();
        string value = equals < 0 ? "" : answer.Substring(equals + 1);
        switch (field)
        {
            case "name":
                Tool.CopyText(t->name, 121, value);
                return true;
            case "mfg_tool_code":
                Tool.CopyText(t->mfg_tool_code, 121, value);
                return true;
            case "chuck":
                Tool.CopyText(t->chuck, 121, value);
                return true;
            case "file_name":
                Tool.CopyText(t->file_name, 256, value);
                return true;
        }
        return field != "slot" && SetValueField(t, field, value);
    }
}
