namespace Dorriria.IO.Types
{
	/// <summary>
	/// What kind of point the user picked: a position in space, or a point entity.
	/// </summary>
	public enum PointMask
	{
		Sketch,
		Point
	}
}
