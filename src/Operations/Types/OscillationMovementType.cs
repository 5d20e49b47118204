namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How an oscillating contour moves up and down.
	/// </summary>
	public enum OscillationMovementType
	{
	}
}
