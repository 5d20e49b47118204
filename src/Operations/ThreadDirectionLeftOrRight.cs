namespace Dorriria.Operations
{
	/// <summary>
	/// Whether the thread that a thread mill cuts is left or right hand.
	/// </summary>
	public enum ThreadDirectionLeftOrRight
	{
	}
}
