namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The ten coolant slots of an operation, 0 to 9.
	/// </summary>
	public enum CoolantType
	{
		Flood,
		Mist,
		ThroughTool,
		Aux1,
		Aux2,
		Aux3,
		Aux4,
		Aux5,
		Aux6,
		Aux7
	}
}
