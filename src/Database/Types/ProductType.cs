namespace Dorriria.Database.Types
{
	/// <summary>
	/// The Dorriria product in use.
	/// </summary>
	public enum ProductType
	{
		Router,
		Mill,
		Lathe,
		MillTurn,
		Wire,
		Design,
		Draft,
		ErrorType
	}
}
