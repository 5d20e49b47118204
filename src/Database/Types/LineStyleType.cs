namespace Dorriria.Database.Types
{
	/// <summary>
	/// The line style of an entity.
	/// </summary>
	public enum LineStyleType
	{
	}
}
