namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The ten coolant slots of an operation, 0 to 9.
	/// </summary>
	public enum CoolantType
	{
	}
}
