namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The side that a translation goes to.
	/// </summary>
	public enum TranslateDirection
	{
		DefinedSide,
		OtherSide,
		BothSides
	}
}
