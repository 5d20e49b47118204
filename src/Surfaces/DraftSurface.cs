/*
 * A draft surface kept as managed fields and moved to and from a native entity record. Commit
 * stamps the kind as DRAFT_SURFACE, writes the direction point, the value and the generating
 * curve's reference, and then lets the base commit run. LoadDefaults does the reverse, but only
 * after the base has loaded its own part.
 */
using System.Runtime.CompilerServices;
using Dorriria.Database;
using Dorriria.GeometryUtility;
using Dorriria.Math;
using Dorriria.Support;

namespace Dorriria.Surfaces
{
	public sealed class DraftSurface : SurfaceGeometry
	{
		private Point3D m_CylinderLine;

		private double m_LineAngleTimesSin;

		private Geometry m_GeneratingCurve;

		public Point3D CylinderLine
		{
			get
			{
				return m_CylinderLine;
			}
			set
			{
				m_CylinderLine = value;
			}
		}

		public double LineAngleTimesSin
		{
			get
			{
				return m_LineAngleTimesSin;
			}
			set
			{
				m_LineAngleTimesSin = value;
			}
		}

		public Geometry GeneratingCurve
		{
			get
			{
				return m_GeneratingCurve;
			}
			set
			{
				m_GeneratingCurve = value;
			}
		}

		internal DraftSurface(int ID)
			: base(ID)
		{
		}

		internal sealed override unsafe bool Commit(ent* Ent)
		{
			Ent->kind = ent_kind.DRAFT_SURFACE;
			m_CylinderLine.ConvertDorriria(&Ent->direction);
			Ent->value = m_LineAngleTimesSin;
			// MadeFromID turns the curve object into the ID stored in geometry1, and at load time
			// MadeFrom turns that ID back into a Geometry.
			Ent->geometry1 = MadeFromID(m_GeneratingCurve);
			return base.Commit(Ent);
		}

		internal sealed override unsafe void LoadDefaults(ent* Ent)
		{
			base.LoadDefaults(Ent);
			m_CylinderLine = new Point3D(&Ent->direction);
			m_LineAngleTimesSin = Ent->value;
			m_GeneratingCurve = MadeFrom(Ent->geometry1);
		}
	}
}
