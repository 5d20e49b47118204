namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The direction that geometry is rolled in.
	/// </summary>
	public enum RollDirection
	{
		Clockwise,
		CounterClockwise
	}
}
