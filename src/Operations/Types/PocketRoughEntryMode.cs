namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How a pocket's roughing enters the stock.
	/// </summary>
	public enum PocketRoughEntryMode
	{
	}
}
