using System.Runtime.CompilerServices;
using Dorriria.Database;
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

		internal sealed override unsafe bool Commit(ent* Ent)
		{
			Ent->kind = ent_kind.DRAFT_SURFACE;
			lzk.ConvertDorriria(&Ent->direction);
			Ent->value = lzl;
			Ent->geometry1 = MadeFromID(lzm);
			return base.Commit(Ent);
		}

		internal sealed override unsafe void LoadDefaults(ent* Ent)
		{
			base.LoadDefaults(Ent);
			lzk = new Point3D(&Ent->direction);
			lzl = Ent->value;
			lzm = MadeFrom(Ent->geometry1);
		}
	}
}
