namespace Dorriria.Database.Types
{
	/// <summary>
	/// The side of the chain that cutter compensation offsets to.
	/// </summary>
	public enum CutterCompDir
	{
		Left,
		Right
	}
}
