namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The corner of the face where a facing toolpath starts.
	/// </summary>
	public enum StartLocation
	{
	}
}
