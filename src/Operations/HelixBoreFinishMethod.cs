namespace Dorriria.Operations
{
	/// <summary>
	/// How a helix bore makes its finish pass.
	/// </summary>
	public enum HelixBoreFinishMethod
	{
	}
}
