namespace Dorriria.Database.Types
{
	/// <summary>
	/// The drilling cycle of a drill tool or a drill operation.
	/// </summary>
	public enum DrillCycleType
	{
	}
}
