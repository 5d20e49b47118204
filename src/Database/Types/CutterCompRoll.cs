namespace Dorriria.Database.Types
{
	/// <summary>
	/// Which corners the tool rolls around.
	/// </summary>
	public enum CutterCompRoll
	{
	}
}
