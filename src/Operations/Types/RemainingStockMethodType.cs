namespace Dorriria.Operations.Types
{
	/// <summary>
	/// Where the stock that remachining removes is worked out from.
	/// </summary>
	public enum RemainingStockMethodType
	{
	}
}
