namespace Dorriria.Database.Types
{
	/// <summary>
	/// The cuts that a mill tool is fit for.
	/// </summary>
	public enum MillCutterCapableOf
	{
	}
}
