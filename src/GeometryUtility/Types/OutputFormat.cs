namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The format of projected output.
	/// </summary>
	public enum OutputFormat
	{
		APT,
		NCI
	}
}
