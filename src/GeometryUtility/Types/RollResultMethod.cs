namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Whether rolled geometry replaces the original or is a copy.
	/// </summary>
	public enum RollResultMethod
	{
		Move,
		Copy
	}
}
