namespace Dorriria.Database.Types
{
	/// <summary>
	/// The kind of a tool; each tool class of Dorriria.Tools has one.
	/// </summary>
	public enum ToolType
	{
		Undefined,
		BarrelMill,
		BlockDrill,
		Bore,
		BradPointDrill,
		CenterDrill,
		ChamferMill,
		CounterBore,
		CounterSink,
		DovetailMill,
		EndMillBullnose,
		EndMillSphere,
		Engrave,
		FaceMill,
		HighFeedMill,
		LensBarrelMill,
		LensFormBarrelMill,
		LollipopMill,
		OvalFormBarrelMill,
		RadiusMill,
		Reamer,
		SlotMill,
		SpotDrill,
		TapLeft,
		TapRight,
		TaperFormBarrelMill,
		TaperedMill,
		ThreadMill
	}
}
