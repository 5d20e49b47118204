namespace Dorriria.Support.Types
{
	/// <summary>
	/// The kind of user that the licence is for.
	/// </summary>
	public enum UserType
	{
		Industrial,
		Dealer,
		Educational,
		DemoHLE,
		ErrorType
	}
}
