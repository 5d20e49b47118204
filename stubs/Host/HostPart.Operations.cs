// The host's stand-in: the part's operation list, which the operation natives read and change,
// and which the host program prints, with the parameter groups that the operation record cannot
// hold (classes, and structs that hold boxed points), which the host keeps by operation id.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using Dorriria.Database;
using Dorriria.Database.Types;

public static unsafe partial class HostPart
{
    /// <summary>The part's operations by id, in the order of the operations list.</summary>
    internal static readonly HostTable<operation> Operations = new HostTable<operation>();

    /// <summary>The host's own copies of the groups kept with each operation, by operation id and the group's type.</summary>
    internal static readonly Dictionary<int, Dictionary<Type, object>> OperationGroups = new Dictionary<int, Dictionary<Type, object>>();

    private static void NewOperations()
    {
        Operations.Clear();
        OperationGroups.Clear();
    }

    /// <summary>
    /// A copy of a parameter group that shares nothing that can change with it: the arrays,
    /// classes and structs that it holds are copied too.
    /// </summary>
    internal static object CopyGroup(object group)
    {
        if (group == null || group is string || group.GetType().IsPrimitive || group.GetType().IsEnum)
        {
            return group;
        }
        Array array = group as Array;
        if (array != null)
        {
            Array copied = (Array)array.Clone();
            for (int i = 0; i < array.Length; i++)
            {
                copied.SetValue(CopyGroup(array.GetValue(i)), i);
            }
            return copied;
        }
        object copy = FormatterServices.GetUninitializedObject(group.GetType());
        for (Type type = group.GetType(); type != null; type = type.BaseType)
        {
            foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                field.SetValue(copy, CopyGroup(field.GetValue(group)));
            }
        }
        return copy;
    }

    /// <summary>One line of an operation, as the host prints it: its values, the curves of its chains and its drill points.</summary>
    internal static string Describe(operation* op)
    {
        StringBuilder text = new StringBuilder(string.Format(CultureInfo.InvariantCulture,
            "{0} \"{1}\" tool {2}, feed {3:0.####}, plunge {4:0.####}, retract {5:0.####}, spindle {6}, planes tool {7} construction {8} WCS {9}",
            (OperationType)op->type, GetText(op->name, 121), op->tool, op->feed, op->plunge, op->retract, op->spindle_speed,
            op->tool_plane, op->construction_plane, op->wcs));
        List<IntPtr> chains;
        if (OperationChains.TryGetValue(op->op_idn, out chains))
        {
            foreach (IntPtr chain in chains)
            {
                text.Append(", chain");
                foreach (Link link in Links((CHAIN*)chain))
                {
                    text.Append(" " + link.id + (link.reversed ? "r" : ""));
                }
            }
        }
        DescribePoints(op->op_idn, text);
        return text.ToString();
    }

    /// <summary>The highest and lowest world Z of the curves of an operation's chains; false when it has none.</summary>
    internal static bool OperationZRange(int id, double* zmax, double* zmin)
    {
        List<IntPtr> chains;
        *zmax = double.MinValue;
        *zmin = double.MaxValue;
        if (Operations.Find(id) == null || !OperationChains.TryGetValue(id, out chains) || chains.Count == 0)
        {
            return false;
        }
        foreach (IntPtr chain in chains)
        {
            foreach (Link link in Links((CHAIN*)chain))
            {
                foreach (Point3D2 point in CurvePoints(Entities.Find(link.id), false))
                {
                    *zmax = System.Math.Max(*zmax, point.z);
                    *zmin = System.Math.Min(*zmin, point.z);
                }
            }
        }
        return true;
    }

    private static void DescribeOperations(StringBuilder text)
    {
        foreach (int id in Operations.Ids)
        {
            text.AppendLine("  operation " + id + ": " + Describe(Operations.Find(id)));
        }
    }

    /// <summary>
    /// Sets one field of an operation record from an operation dialog answer "field=value", the
    /// field named as in operation (a value, not a group); false when the answer names no such
    /// field or holds no such value.
    /// </summary>
    internal static bool SetOperationField(operation* op, string answer)
    {
        int equals = answer.IndexOf('=');
        string field = equals < 0 ? "" : answer.Substring(0, equals).Trim();
        string value = equals < 0 ? "" : answer.Substring(equals + 1);
        if (field == "name")
        {
            Tool.CopyText(op->name, 121, value);
            return true;
        }
        return field != "op_idn" && SetValueField(op, field, value);
    }
}
