namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The direction that geometry is projected in.
	/// </summary>
	public enum ProjectDirection
	{
		View,
		Normal
	}
}
