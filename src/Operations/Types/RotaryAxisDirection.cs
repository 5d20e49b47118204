namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The rotation direction of the rotary axis.
	/// </summary>
	public enum RotaryAxisDirection
	{
		Clockwise,
		CounterClockwise
	}
}
