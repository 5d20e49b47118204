namespace Dorriria.IO.Types
{
	/// <summary>
	/// The planes of the planes manager, numbered as the host's plane types.
	/// </summary>
	public enum ViewType
	{
		Graphics,
		Construction,
		Tool,
		WorkCoordinateSystem
	}
}
