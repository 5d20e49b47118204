namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How a facing toolpath moves from one cut to the next.
	/// </summary>
	public enum MoveBetweenCutsStyle
	{
	}
}
