using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dorriria.IO;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// The default value has every field zero or false, including NumberSides and Radius.
	/// </summary>
	public struct PolygonCreationParams
	{
		private Point3D lzn;

		private int lzo;

		private double lzp;

		private double lzq;

		private double lzr;

		private bool lzs;

		private bool lzt;

		private bool lzu;

		public Point3D CenterPoint
		{
			get
			{
				return lzn;
			}
			set
			{
				lzn = value;
			}
		}

		public int NumberSides
		{
			get
			{
				return lzo;
			}
			set
			{
				lzo = value;
			}
		}

		public double Radius
		{
			get
			{
				return lzp;
			}
			set
			{
				lzp = value;
			}
		}

		public double FilletRadius
		{
			get
			{
				return lzq;
			}
			set
			{
				lzq = value;
			}
		}

		public double RotationAngle
		{
			get
			{
				return lzr;
			}
			set
			{
				lzr = value;
			}
		}

		public bool MeasureCorner
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return lzs;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				lzs = value;
			}
		}

		public bool TrimmedSurface
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return lzt;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				lzt = value;
			}
		}

		public bool ShowCenter
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return lzu;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				lzu = value;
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
			// The Point3D, side count and flags must match by their own equality. The three
			// doubles count as equal when they differ by strictly less than SystemTolerance. For
			// example, with a tolerance of 0.0001, radii of 5.0 and 5.00005 are equal, but 5.0 and
			// 5.0001 are not.
			bool result = false;
			Point3D centerPoint = item2.CenterPoint;
			// Tolerance equality is not transitive. Radii of 5.0 and 5.00008 match, and 5.00008
			// and 5.00016 match, but 5.0 and 5.00016 do not.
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
			// This is exactly the negation of Equals, with the same tolerance rules.
			return ((!Equals(item1, item2)) ? 1 : 0) != 0;
		}
	}
}
