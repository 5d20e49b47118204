// The host's stand-in: Dorriria's licence and configuration natives. The stand-in holds no
// licence: its user is the demo user, with an evaluation licence and serial number 0. The product
// enable bits and levels are the host's settings.
internal unsafe partial class Module1
{
    /// <summary>The units of the host's configuration, which ReloadConfiguration reads back.</summary>
    private static bool ConfiguredMetric;

    internal static void ReloadConfiguration(bool redraw)
    {
        HostPart.Settings->metric = (byte)(ConfiguredMetric ? 1 : 0);
    }

    /// <summary>
    /// Changes the units; change type 1 (permanent) changes them in the configuration as well.
    /// The stand-in's solids have nothing to regenerate.
    /// </summary>
    internal static void ChangeConfiguration(bool metric, short changeType, bool regenerateSolids)
    {
        HostPart.Settings->metric = (byte)(metric ? 1 : 0);
        if (changeType == (short)Dorriria.Support.Types.ConfigurationChangeType.Permanent)
        {
            ConfiguredMetric = metric;
        }
    }

    internal static uint GetLicenseNumber()
    {
        return 0;
    }

    internal static int GetProdEnableBits()
    {
        return HostPart.Settings->prod_enable_bits;
    }

    internal static LicenseUserType GetUserType()
    {
        return LicenseUserType.USER_DEMO;
    }

    internal static ProductLevel get_router_level()
    {
        return HostPart.Settings->router_level;
    }

    internal static ProductLevel get_mill_level()
    {
        return HostPart.Settings->mill_level;
    }

    internal static ProductLevel get_lathe_level()
    {
        return HostPart.Settings->lathe_level;
    }

    internal static ProductLevel get_mt_level()
    {
        return HostPart.Settings->mt_level;
    }

    internal static ProductLevel get_wire_level()
    {
        return HostPart.Settings->wire_level;
    }

    internal static bool IsEvaluationLicense()
    {
        return true;
    }
}

/// <summary>The same licence natives, as src/ reaches them through NativeMethods.</summary>
internal static partial class NativeMethods
{
    internal static LicenseUserType GetUserType()
    {
        return Module1.GetUserType();
    }

    internal static int GetProdEnableBits()
    {
        return Module1.GetProdEnableBits();
    }
}
