namespace Dorriria.IO.Types
{
	/// <summary>
	/// The gradient of the graphics window's background: off, or the direction it runs in.
	/// </summary>
	public enum GradientOption : short
	{
		Off,
		TopToBottom,
		BottomToTop,
		LeftToRight,
		RightToLeft
	}
}
