namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// How a depth is given.
	/// </summary>
	public enum DepthMethod
	{
		Absolute,
		Incremental
	}
}
