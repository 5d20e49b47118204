namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How the second line/arc filter tolerance is given.
	/// </summary>
	public enum LineArcFilterToleranceMethodType
	{
		NoTolerance,
		Number,
		Percentage
	}
}
