namespace Dorriria.App.Types
{
    /// <summary>
    /// The Dorriria events that are handed on to a NetHook's Notify.
    /// </summary>
    public enum MCamEvent
    {
        PreToolpathVerify,
        PostToolpathVerify,
        PreocessToolpathExport,
        PostToolpathExport
    }
}
