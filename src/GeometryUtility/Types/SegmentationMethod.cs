namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// How a curve is broken into segments.
	/// </summary>
	public enum SegmentationMethod
	{
		Number
	}
}
