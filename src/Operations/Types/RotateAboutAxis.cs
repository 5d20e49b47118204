namespace Dorriria.Operations.Types
{
	/// <summary>
	/// The axis that the rotary axis turns about.
	/// </summary>
	public enum RotateAboutAxis
	{
		X,
		Y,
		Z
	}
}
