using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Dorriria.Support.UI
{
  public partial class ModelessDialog : Form
  {
    public ModelessDialog()
    {
      bool disposeOnError = false;

      try
      {
        ModelessDialogTabsHandler modelessDialogTabsHandler = new ModelessDialogTabsHandler(this);
        // Only set once the handler is built; if construction throws, the finally block disposes
        // the half-made form before the exception leaves.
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
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool DialogResultOK()
    {
      // Result of posting OK, passed back as a one-byte boolean for native callers.
      bool result = PostDialogResult(DialogResult.OK);

      return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool DialogResultCancel()
    {
      bool result = PostDialogResult(DialogResult.Cancel);

      return result;
    }
  }
}
