namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// Which corners of a chain get a fillet, by the turn of the chain there.
	/// </summary>
	public enum FilletDirectionType
	{
		All,
		OnlyCCW,
		OnlyCW
	}
}
