using System.Runtime.InteropServices;

/// <summary>
/// Marshals managed strings to the native wide strings that the host's functions take. Each
/// buffer is allocated here and must be released with its free once the host call returns.
/// </summary>
internal static unsafe class ConversionUtil
{
    /// <summary>
    /// A native wide copy of the string, released with FreeChar; null for a null string.
    /// </summary>
    internal static char* ToChar(string Text)
    {
        return (char*)Marshal.StringToHGlobalUni(Text);
    }

    internal static void FreeChar(char* Text)
    {
        Marshal.FreeHGlobal((System.IntPtr)Text);
    }

    /// <summary>
    /// A native wide copy of the string as the host's LPCTSTR, released with FreeString.
    /// </summary>
    internal static char* ToLPCTSTR(string Text)
    {
        return (char*)Marshal.StringToHGlobalUni(Text);
    }

    internal static void FreeString(char* Text)
    {
        Marshal.FreeHGlobal((System.IntPtr)Text);
    }
}
