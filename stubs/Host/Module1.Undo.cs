// The host's stand-in: Dorriria's undo transactions, kept by HostPart as a copy of the part.
internal unsafe partial class Module1
{
    /// <summary>Starts a transaction; false when one is active.</summary>
    internal static bool UndoTransStart()
    {
        return HostPart.StartUndo();
    }

    /// <summary>Ends the transaction, keeping what it changed.</summary>
    internal static void UndoTransCommit()
    {
        HostPart.EndUndo(false);
    }

    /// <summary>Ends the transaction, putting the part back as it started.</summary>
    internal static void UndoTransTerminate()
    {
        HostPart.EndUndo(true);
    }

    /// <summary>Puts the part back as the active transaction started; it stays active.</summary>
    internal static void undo_go_back()
    {
        HostPart.UndoGoBack();
    }

    internal static bool IsUndoTransActive()
    {
        return HostPart.UndoActive;
    }
}
