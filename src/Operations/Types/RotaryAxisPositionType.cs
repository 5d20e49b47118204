namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How the rotary axis is positioned: about an axis, or on a diameter.
	/// </summary>
	public enum RotaryAxisPositionType
	{
	}
}
