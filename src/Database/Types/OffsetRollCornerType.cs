namespace Dorriria.Database.Types
{
	/// <summary>
	/// Which outside corners an offset rolls an arc around (Sharp: those of 135 degrees or less); the others are extended to meet.
	/// </summary>
	public enum OffsetRollCornerType
	{
		None,
		Sharp,
		All
	}
}
