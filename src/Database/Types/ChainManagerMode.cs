namespace Dorriria.Database.Types
{
	/// <summary>
	/// What ChainManager.ManageChains does with an operation's chains.
	/// </summary>
	public enum ChainManagerMode
	{
		DisplayDialog,
		GetOperationChains,
		DeleteChains,
		AddChains
	}
}
