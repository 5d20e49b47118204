namespace Dorriria.Database.Types
{
	/// <summary>
	/// The style that a point entity is drawn in.
	/// </summary>
	public enum PointStyleType
	{
	}
}
