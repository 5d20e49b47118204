namespace Dorriria.Operations.Types
{
	/// <summary>
	/// What an operation does with one coolant slot.
	/// </summary>
	public enum CoolantStateType
	{
		Ignore,
		On,
		Off
	}
}
