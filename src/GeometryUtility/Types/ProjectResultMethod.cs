namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Whether projected geometry replaces the original or is a copy.
	/// </summary>
	public enum ProjectResultMethod
	{
		Move,
		Copy,
		Join
	}
}
