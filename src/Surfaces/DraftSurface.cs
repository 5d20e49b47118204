using System.Runtime.CompilerServices;
using Dorriria.BaseTypes;
using Dorriria.Database;
using Dorriria.Database.Internal;
using Dorriria.GeometryUtility;
using Dorriria.Math;
using Dorriria.Support;

namespace Dorriria.Surfaces
{
	/// <summary>
	/// The properties only store values. Nothing here checks them against each other or against the
	/// generating curve.
	/// </summary>
	public sealed class DraftSurface : SurfaceGeometry
	{
		private Point3D lzk;

		private double lzl;

		private Geometry lzm;

		public Point3D CylinderLine
		{
			get
			{
				return lzk;
			}
			set
			{
				lzk = value;
			}
		}

		public double LineAngleTimesSin
		{
			get
			{
				return lzl;
			}
			set
			{
				lzl = value;
			}
		}

		public Geometry GeneratingCurve
		{
			get
			{
				return lzm;
			}
			set
			{
				lzm = value;
			}
		}

		internal DraftSurface(int ID)
			: base(ID)
		{
		}
	}
}
