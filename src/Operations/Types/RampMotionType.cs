namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How a ramp contour goes down.
	/// </summary>
	public enum RampMotionType
	{
	}
}
