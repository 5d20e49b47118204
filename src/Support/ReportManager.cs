using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dorriria.Support
{
  /// <summary>
  /// A class for accessing and modifying report utilities.
  /// (To perform report operations which require a dialog window, use ModelessDialogTabHandler)
  /// </summary>
  public sealed partial class ReportManager
  {
    /// <summary>
    /// The private constructor blocks instances, so every member is reached statically.
    /// </summary>
    private ReportManager()
    {
    }

    /// <summary>
    /// Creates a Dorriria Setup Sheet with a specified list of report templates and options without any dialog prompt
    /// </summary>
    /// <param name="dlgItems">a list of short dialog item names which contain the user chosen values</param>
    /// <param name="rpxFiles">a list of dialog item name and value strings (for re-opening the dialog window with the provided values)</param>
    /// <param name="anyImages">True to include images</param>
    /// <param name="opImages">True to include operation images in the setup sheet</param>
    /// <param name="colors">True to embed tool colors</param>
    /// <param name="opViewMode">the operation view mode (limited to combobox values 0,1,2)</param>
    /// <param name="useViewer">True to open the editor / viewer after file created</param>
    /// <param name="writePDF">True to output a PDF in addition to text file</param>
    /// <param name="xmlFiles">a list of script xml file names(will be used instead of the Importable item names list if provided)</param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool RunSetupSheetNoDialog(ref List<string> dlgItems, ref List<string> rpxFiles, [MarshalAs(UnmanagedType.U1)] bool anyImages, [MarshalAs(UnmanagedType.U1)] bool opImages, [MarshalAs(UnmanagedType.U1)] bool colors, int opViewMode, [MarshalAs(UnmanagedType.U1)] bool useViewer, [MarshalAs(UnmanagedType.U1)] bool writePDF, ref List<string> xmlFiles)
    {
      // Forwards to the overload with the extra trailing flag set to false, so callers of this
      // form never get that behaviour. The lists go by ref and may be changed on return.
      return RunSetupSheetNoDialog(ref dlgItems, ref rpxFiles, anyImages, opImages, colors, opViewMode, useViewer, writePDF, ref xmlFiles, false);
    }

    /// <summary>
    /// Creates a Dorriria Setup Sheet without any dialog prompt; the parameters are those of the overload above.
    /// </summary>
    /// <param name="selectedOpsOnly">True to list only the selected operations</param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool RunSetupSheetNoDialog(ref List<string> dlgItems, ref List<string> rpxFiles, [MarshalAs(UnmanagedType.U1)] bool anyImages, [MarshalAs(UnmanagedType.U1)] bool opImages, [MarshalAs(UnmanagedType.U1)] bool colors, int opViewMode, [MarshalAs(UnmanagedType.U1)] bool useViewer, [MarshalAs(UnmanagedType.U1)] bool writePDF, ref List<string> xmlFiles, [MarshalAs(UnmanagedType.U1)] bool selectedOpsOnly)
    {
      SetupSheetViewMode viewMode = Module1.ConvertToSheetViewMode(opViewMode);
      return Module1.RunSetupSheetNoDialog(dlgItems, rpxFiles, anyImages, opImages, colors, viewMode, useViewer, writePDF, xmlFiles, selectedOpsOnly);
    }
  }
}
