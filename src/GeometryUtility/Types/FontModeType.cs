namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The kind of font that letters are made with.
	/// </summary>
	public enum FontModeType
	{
	}
}
