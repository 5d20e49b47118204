namespace Dorriria.Database.Types
{
	/// <summary>
	/// The kind of id that an entity wrapper holds.
	/// </summary>
	public enum EntityIDType
	{
		GeometryID,
		ToolID,
		OperationID,
		ViewID
	}
}
