using System.Runtime.InteropServices;

namespace Dorriria.Support
{
  /// <summary>
  /// A class to wrap the undo manager functionality.
  /// </summary>
  public sealed class UndoManager
  {
    /// <summary>
    /// The private constructor blocks instances, so every member is reached statically.
    /// </summary>
    private UndoManager()
    {
    }

    /// <summary>
    /// Starts a 'transaction' (group) of actions to be undone (reverted) at once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool StartTransaction()
    {
      // Check the result before making edits, since a false return means no group was opened.
      return Module1.UndoTransStart();
    }

    /// <summary>
    /// Ends a 'transaction' of actions to be undone (reverted) at once.
    /// </summary>
    public static void CommitTransaction()
    {
      // Closes the group so that a single undo reverts all its edits.
      Module1.UndoTransCommit();
    }

    /// <summary>
    /// Cancel the current undo transaction.
    /// </summary>
    public static void CancelTransaction()
    {
      // Ends the group; the shown code does not show whether edits made so far are rolled back.
      Module1.UndoTransTerminate();
    }

    /// <summary>
    /// Undo to the beginning of the current active transaction.
    /// </summary>
    public static void ResetTransaction()
    {
      // Reverts to the group's start.
      Module1.undo_go_back();
    }

    /// <summary>
    /// Tests if there is an active transaction for undo purposes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsTransactionActive()
    {
      return Module1.IsUndoTransActive();
    }
  }
}
