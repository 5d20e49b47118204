namespace Dorriria.Math
{
	/// <summary>
	/// Marks the math values that lie in space.
	/// </summary>
	public interface IMathObject3D
	{
	}
}
