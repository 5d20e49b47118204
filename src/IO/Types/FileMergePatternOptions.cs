/*
 * Mutable options for merging a file as a pattern. Every flag defaults to false, levels default to
 * the merged file's own levels, and the offset defaults to 0.
 */
#nullable enable
namespace Dorriria.IO.Types
{
	public class FileMergePatternOptions
	{
		public bool Color = false;

		public bool LineStyle = false;

		public bool PointStyle = false;

		public bool LineWidth = false;

		public bool SetCplane = false;

		public MergeLevelsOption Levels = MergeLevelsOption.MergedFileLevels;

		public int OffsetLevelsBy = 0;

		public bool MarkAsResult = false;
	}
}
