namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The cutting method of a pocket's roughing.
	/// </summary>
	public enum PocketCutTypes
	{
	}
}
