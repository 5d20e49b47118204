namespace Dorriria.Database.Types
{
	/// <summary>
	/// Where cutter compensation is applied.
	/// </summary>
	public enum CutterCompType
	{
		Computer,
		Control,
		Wear,
		ReverseWear,
		Off
	}
}
