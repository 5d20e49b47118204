namespace Dorriria.Database.Types
{
	/// <summary>
	/// The kind of an operation; each operation class of Dorriria.Operations is one.
	/// </summary>
	public enum OperationType
	{
		Contour,
		Pocket,
		Engrave,
		Facing,
		SlotMill,
		Drill,
		BlockDrill,
		CircleMill,
		HelixBore,
		ThreadMill,
		Transform,
		ManualEntry,
		Nesting
	}
}
