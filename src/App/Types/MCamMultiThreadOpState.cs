namespace Dorriria.App.Types
{
    /// <summary>
    /// The state of an operation that is edited away from the UI thread.
    /// </summary>
    public enum MCamMultiThreadOpState
    {
        SetupDlg,
        StaticUpdate
    }
}
