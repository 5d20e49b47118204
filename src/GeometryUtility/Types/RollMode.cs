namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Whether geometry is rolled onto a cylinder or unrolled from it.
	/// </summary>
	public enum RollMode
	{
		Roll,
		Unroll
	}
}
