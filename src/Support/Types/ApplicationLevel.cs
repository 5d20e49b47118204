namespace Dorriria.Support.Types
{
	/// <summary>
	/// The level of the product in use.
	/// </summary>
	public enum ApplicationLevel
	{
		MillEntry,
		Mill2D,
		Mill3D,
		Lathe1,
		Wire,
		ErrorType
	}
}
