namespace Dorriria.Database.Types
{
	/// <summary>
	/// The chains of an operation that ChainManager works on.
	/// </summary>
	public enum ChainTypes
	{
		AllChains,
		DriveChains
	}
}
