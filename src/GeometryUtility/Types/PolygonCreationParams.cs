/*
 * Carries the settings for building a regular polygon: a center point, a side count, a radius, a
 * corner fillet, a rotation and three flags. Each property reads or writes its backing field
 * directly, with no range checks. Equality compares the center point, the side count and the flags
 * exactly, but compares the three doubles only within SettingsManager.SystemTolerance. Both
 * operators route through the static Equals, and the object overload unboxes first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorriria.IO;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	public struct PolygonCreationParams
	{
		private Point3D m_CenterPoint;

		private int m_NumberSides;

		private double m_Radius;

		private double m_FilletRadius;

		private double m_RotationAngle;

		private bool m_MeasureCorner;

		private bool m_TrimmedSurface;

		private bool m_ShowCenter;

		public Point3D CenterPoint
		{
			get
			{
				return m_CenterPoint;
			}
			set
			{
				m_CenterPoint = value;
			}
		}

		public int NumberSides
		{
			get
			{
				return m_NumberSides;
			}
			set
			{
				m_NumberSides = value;
			}
		}

		public double Radius
		{
			get
			{
				return m_Radius;
			}
			set
			{
				m_Radius = value;
			}
		}

		public double FilletRadius
		{
			get
			{
				return m_FilletRadius;
			}
			set
			{
				m_FilletRadius = value;
			}
		}

		public double RotationAngle
		{
			get
			{
				return m_RotationAngle;
			}
			set
			{
				m_RotationAngle = value;
			}
		}

		public bool MeasureCorner
		{
			// U1 marshals the bool as a single byte whenever the accessor crosses an interop
			// boundary; the other two flags use the same layout.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_MeasureCorner;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_MeasureCorner = value;
			}
		}

		public bool TrimmedSurface
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_TrimmedSurface;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_TrimmedSurface = value;
			}
		}

		public bool ShowCenter
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_ShowCenter;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_ShowCenter = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Only a boxed PolygonCreationParams can be equal; anything else returns false.
			return obj is PolygonCreationParams && Equals(this, (PolygonCreationParams)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(PolygonCreationParams item1, PolygonCreationParams item2)
		{
			bool result = false;
			// The center points are compared with Point3D's own == operator, so that type decides
			// how close two points must be.
			Point3D centerPoint = item2.CenterPoint;
			// Each double test is a strict less-than against the tolerance. With a tolerance of
			// 0.001, radii 10.0 and 10.0005 match, but 10.0 and 10.002 do not, and a difference
			// exactly equal to the tolerance also counts as unequal.
			if (item1.CenterPoint == centerPoint && item1.NumberSides == item2.NumberSides && System.Math.Abs(item1.Radius - item2.Radius) < SettingsManager.SystemTolerance && System.Math.Abs(item1.FilletRadius - item2.FilletRadius) < SettingsManager.SystemTolerance && System.Math.Abs(item1.RotationAngle - item2.RotationAngle) < SettingsManager.SystemTolerance && item1.MeasureCorner == item2.MeasureCorner && item1.TrimmedSurface == item2.TrimmedSurface && item1.ShowCenter == item2.ShowCenter)
			{
				result = true;
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(PolygonCreationParams item1, PolygonCreationParams item2)
		{
			return Equals(item1, item2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(PolygonCreationParams item1, PolygonCreationParams item2)
		{
			return !Equals(item1, item2);
		}
	}
}
