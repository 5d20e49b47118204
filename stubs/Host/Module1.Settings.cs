// The host's stand-in: Dorriria's settings natives and the C runtime that the module links,
// reading and changing HostPart's settings.
internal unsafe partial class Module1
{
    internal static int* __imp_main_level = &HostPart.Settings->main_level;
    internal static double* __imp_system_tolerance = &HostPart.Settings->tolerance;
    internal static byte* __imp_convImportPolylinesAsLinearNURBs = &HostPart.Settings->import_polylines_as_nurbs;
    internal static byte* __imp_defaultPlaneColor = &HostPart.Settings->plane_color;
    internal static short* __imp_gradient_direction = &HostPart.Settings->gradient_direction;
    internal static byte* __imp_constr_view_is_3d = &HostPart.Settings->constr_view_is_3d;

    /// <summary>The main level, as plain value.</summary>
    internal static int main_level => HostPart.Settings->main_level;

    /// <summary>The main colour: the Wireframe colour slot.</summary>
    internal static int main_color => HostPart.Settings->colors[(int)Dorriria.Support.Colors.ColorId.Wireframe];

    internal static bool IsMetric()
    {
        return HostPart.Settings->metric != 0;
    }

    internal static void SetUnits(bool metric, bool refresh)
    {
        HostPart.Settings->metric = (byte)(metric ? 1 : 0);
    }

    internal static bool UseGradientBkgnd()
    {
        return HostPart.Settings->use_gradient != 0;
    }

    internal static void SetUseGradientBkgnd(bool use)
    {
        HostPart.Settings->use_gradient = (byte)(use ? 1 : 0);
    }

    internal static void RefreshStatusBar()
    {
    }

    /// <summary>The colour index of the table's slot; a slot that the table does not hold reads 0.</summary>
    internal static int GetColorTableIndex(int slot)
    {
        return slot >= 0 && slot < 11 ? HostPart.Settings->colors[slot] : 0;
    }

    /// <summary>Sets the colour index of the table's slot; a slot that the table does not hold takes no write.</summary>
    internal static void SetColorTableIndex(int slot, byte colorIndex)
    {
        if (slot >= 0 && slot < 11)
        {
            HostPart.Settings->colors[slot] = colorIndex;
        }
    }

    internal static double abs(double value)
    {
        return System.Math.Abs(value);
    }

    internal static double sqrt(double value)
    {
        return System.Math.Sqrt(value);
    }

    internal static double atan2(double y, double x)
    {
        return System.Math.Atan2(y, x);
    }
}
