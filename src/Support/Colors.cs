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

		/// <summary>
		/// The colour index that the host's colour table holds for the slot.
		/// </summary>
		public static int GetColorIndex(ColorId colorId)
		{
			return Module1.GetColorTableIndex((int)colorId);
		}

		public static void SetColorIndex(ColorId colorId, byte colorIndex)
		{
			Module1.SetColorTableIndex((int)colorId, colorIndex);
		}

		private Colors()
		{
		}
	}
}
