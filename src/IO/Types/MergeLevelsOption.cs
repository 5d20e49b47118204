namespace Dorriria.IO.Types
{
	/// <summary>
	/// Which levels merged geometry is put on.
	/// </summary>
	public enum MergeLevelsOption
	{
		MergedFileLevels,
		MainLevel,
		OffsetLevels
	}
}
