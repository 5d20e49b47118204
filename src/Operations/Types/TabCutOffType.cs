namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How much of each tab is cut off.
	/// </summary>
	public enum TabCutOffType
	{
	}
}
