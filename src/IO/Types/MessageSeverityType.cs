namespace Dorriria.IO.Types
{
	/// <summary>
	/// How serious an event of the event log is.
	/// </summary>
	public enum MessageSeverityType
	{
		InformationMessage,
		WarningMessage,
		ErrorMessage
	}
}
