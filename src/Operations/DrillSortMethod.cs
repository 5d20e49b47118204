namespace Dorriria.Operations
{
	/// <summary>
	/// The order in which a drill operation visits its points.
	/// </summary>
	public enum DrillSortMethod
	{
	}
}
