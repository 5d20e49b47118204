namespace Dorriria.IO.Types
{
	/// <summary>
	/// How the user closed a dialog.
	/// </summary>
	public enum DialogReturnType
	{
		Okay,
		Cancel,
		Yes,
		No
	}
}
