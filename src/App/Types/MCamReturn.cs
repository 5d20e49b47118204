namespace Dorriria.App.Types
{
    /// <summary>
    /// The result that a NetHook gives back to Dorriria.
    /// </summary>
    public enum MCamReturn
    {
        NoErrors,
        ErrorOccurred
    }
}
