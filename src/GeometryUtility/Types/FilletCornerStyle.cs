namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// How the corners of an offset are joined.
	/// </summary>
	public enum FilletCornerStyle
	{
		Sharp,
		Round
	}
}
