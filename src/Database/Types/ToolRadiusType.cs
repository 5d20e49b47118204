namespace Dorriria.Database.Types
{
	/// <summary>
	/// The shape of a tool's corner.
	/// </summary>
	public enum ToolRadiusType
	{
	}
}
