namespace Dorriria.Math
{
	/// <summary>
	/// Marks the math values that lie in a plane.
	/// </summary>
	public interface IMathObject2D
	{
	}
}
