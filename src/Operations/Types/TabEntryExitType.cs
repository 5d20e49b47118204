namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How the tool enters and leaves a tab.
	/// </summary>
	public enum TabEntryExitType
	{
	}
}
