namespace Dorriria.Database.Types
{
	/// <summary>
	/// The side of a chain, seen along its direction, that an offset goes to.
	/// </summary>
	public enum OffsetSideType
	{
		Left,
		Right
	}
}
