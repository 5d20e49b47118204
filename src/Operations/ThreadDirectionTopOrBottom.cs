namespace Dorriria.Operations
{
	/// <summary>
	/// Whether a thread mill cuts the thread from its top or from its bottom.
	/// </summary>
	public enum ThreadDirectionTopOrBottom
	{
	}
}
