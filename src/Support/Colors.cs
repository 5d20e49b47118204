#nullable enable
namespace Dorriria.Support
{
	public sealed class Colors
	{
		/// <summary>
		/// Values run 0 to 10 in this order, so reordering changes which colour slot is read.
		/// </summary>
		public enum ColorId
		{
			Wireframe,
			SurfaceFront,
			SurfaceEdge,
			Solid,
			Background,
			BackgroundGradientEnd,
			Group,
			Result,
			Select,
			LiveEntity,
			Axis
		}

		private Colors()
		{
		}
	}
}
