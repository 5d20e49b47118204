namespace Dorriria.Database.Types
{
	/// <summary>
	/// The direction in which a chain runs, seen in its view; Undefined when it encloses no area.
	/// </summary>
	public enum ChainDirectionType
	{
		Undefined,
		Clockwise,
		CounterClockwise
	}
}
