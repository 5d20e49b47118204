namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The direction of a helical entry.
	/// </summary>
	public enum HelixEntryDirection
	{
		Clockwise,
		CounterClockwise
	}
}
