/*
 * A form that attaches a tabs handler to itself when constructed. Static callers can close the
 * newest open instance with OK or Cancel, and both calls go through PostDialogResult.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Dorriria.Support.UI
{
  public partial class ModelessDialog : Form
  {
    public ModelessDialog()
    {
      // This flag stays false only when the handler constructor throws. The finally block then
      // disposes the half-built form as the exception leaves.
      bool disposeOnError = false;

      try
      {
        ModelessDialogTabsHandler modelessDialogTabsHandler = new ModelessDialogTabsHandler(this);
        disposeOnError = true;
      }
      finally
      {
        if (disposeOnError == false)
        {
          Dispose(true);
        }
      }
    }
    /// <summary>
    /// U1 marshals the bool as a single byte for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool DialogResultOK()
    {
      bool result = PostDialogResult(DialogResult.OK);

      return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool DialogResultCancel()
    {
      bool result = PostDialogResult(DialogResult.Cancel);

      return result;
    }
    private static bool PostDialogResult(DialogResult result)
    {
      // The NetHook's form opened last takes the result, which its caller reads, and closes;
      // false when none is open.
      for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
      {
        ModelessDialog dialog = Application.OpenForms[i] as ModelessDialog;
        if (dialog != null)
        {
          dialog.DialogResult = result;
          dialog.Close();
          return true;
        }
      }
      return false;
    }
  }
}
