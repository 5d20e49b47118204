namespace Dorriria.Database.Types
{
	/// <summary>
	/// The coolant that a tool or an operation uses.
	/// </summary>
	public enum CoolantMode
	{
	}
}
