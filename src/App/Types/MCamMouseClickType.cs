namespace Dorriria.App.Types
{
    /// <summary>
    /// The mouse button of the user's last click.
    /// </summary>
    public enum MCamMouseClickType
    {
        LeftClick,
        RightClick
    }
}
