namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// What is done with the curve that was broken.
	/// </summary>
	public enum PostBreakAction
	{
		Keep,
		Blank,
		Delete
	}
}
