namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The axis of a cylindrical bounding box.
	/// </summary>
	public enum CylindricalBoundingBoxAxisType
	{
		X,
		Y,
		Z
	}
}
