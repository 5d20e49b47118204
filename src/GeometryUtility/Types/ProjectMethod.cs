namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// What geometry is projected onto.
	/// </summary>
	public enum ProjectMethod
	{
		Distance,
		Plane,
		Surface
	}
}
