namespace Dorriria.Operations
{
	/// <summary>
	/// The kind of thread that a thread mill cuts.
	/// </summary>
	public enum ThreadType
	{
	}
}
