namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Whether a transform moves the geometry, copies it, or copies and joins it.
	/// </summary>
	public enum ResultMethod
	{
		Move,
		Copy,
		Join
	}
}
