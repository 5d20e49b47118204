namespace Dorriria.Operations.Types
{
	/// <summary>
	/// When a coolant command is output relative to the tool change.
	/// </summary>
	public enum CoolantPositionType : int
	{
		Before,
		With,
		After
	}
}
