namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The subtype of a pocket toolpath.
	/// </summary>
	public enum PocketSubtypeType
	{
	}
}
