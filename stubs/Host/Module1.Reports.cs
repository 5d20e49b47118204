// The host's stand-in: Dorriria's setup sheet, made with no dialog and written by HostPart as text.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>Writes the setup sheet beside the part's file (see HostPart.WriteSetupSheet); false when the part has no file.</summary>
    internal static bool RunSetupSheetNoDialog(List<string> dlgItems, List<string> rpxFiles, bool anyImages, bool opImages, bool colors, SetupSheetViewMode viewMode,
        bool useViewer, bool writePDF, List<string> xmlFiles, bool selectedOpsOnly)
    {
        return HostPart.WriteSetupSheet(dlgItems, rpxFiles, xmlFiles, anyImages, opImages, colors, viewMode, useViewer, writePDF, selectedOpsOnly);
    }
}
