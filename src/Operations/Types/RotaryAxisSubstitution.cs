namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The axis that is replaced by a rotary axis in the post.
	/// </summary>
	public enum RotaryAxisSubstitution
	{
		X,
		Y
	}
}
