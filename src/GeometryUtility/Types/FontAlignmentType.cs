namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// How letters are laid out.
	/// </summary>
	public enum FontAlignmentType
	{
	}
}
