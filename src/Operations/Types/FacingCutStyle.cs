namespace Dorriria.Operations.Types
{
	/// <summary>
	/// How a facing toolpath cuts across the face.
	/// </summary>
	public enum FacingCutStyle
	{
	}
}
