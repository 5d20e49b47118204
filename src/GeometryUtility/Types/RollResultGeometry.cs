namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The kind of geometry that a roll creates.
	/// </summary>
	public enum RollResultGeometry
	{
		LinesAndArcs,
		Splines
	}
}
