namespace Dorriria.Database.Types
{
	/// <summary>
	/// The cutting direction of a toolpath.
	/// </summary>
	public enum MachiningDirectionType
	{
	}
}
