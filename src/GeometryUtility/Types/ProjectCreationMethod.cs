namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// How projected curves are created.
	/// </summary>
	public enum ProjectCreationMethod
	{
		OneToOne,
		Merge
	}
}
