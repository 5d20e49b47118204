namespace Dorriria.Database.Types
{
	/// <summary>
	/// Where cutter compensation is applied.
	/// </summary>
	public enum CutterCompType
	{
	}
}
