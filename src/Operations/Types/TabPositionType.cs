namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How the tabs of a contour are placed.
	/// </summary>
	public enum TabPositionType
	{
	}
}
