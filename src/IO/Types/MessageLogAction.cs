namespace Dorriria.IO.Types
{
	/// <summary>
	/// What the host does with a message: write it to the event log, show it, or both.
	/// </summary>
	public enum MessageLogAction
	{
		LogOnly,
		DisplayOnly,
		LogAndDisplay
	}
}
