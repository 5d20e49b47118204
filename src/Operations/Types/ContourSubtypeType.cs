namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The subtype of a contour toolpath: the 2D ones, and those that suit 3D chains.
	/// </summary>
	public enum ContourSubtypeType
	{
		Basic,
		Basic3D,
		Chamfer3D
	}
}
