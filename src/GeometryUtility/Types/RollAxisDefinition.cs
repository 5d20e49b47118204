namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The axis that geometry is rolled about.
	/// </summary>
	public enum RollAxisDefinition
	{
		X,
		Y
	}
}
