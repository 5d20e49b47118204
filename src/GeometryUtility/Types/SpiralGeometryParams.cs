/*
 * Holds the settings of a spiral as a struct of plain get/set properties, with tolerance-based
 * equality. Equals(object), the static Equals and the == and != operators all end in the static
 * Equals, so the five lengths match within SettingsManager.SystemTolerance, the revolution count
 * and rotation flag must match exactly, and the center point uses Point3D's own per-coordinate
 * tolerance test. A default instance has every number zero, the center at the origin and
 * ClockwiseRotation false.
 */
using System.Runtime.InteropServices;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	public struct SpiralGeometryParams
	{
		private double m_HorizontalInnerPitch;

		private double m_HorizontalOuterPitch;

		private double m_VerticalLowerPitch;

		private double m_VerticalUpperPitch;

		private double m_Radius;

		private int m_NumberRevolutions;

		private Point3D m_CenterPoint;

		private bool m_ClockwiseRotation;

		/// <summary>
		/// A null argument or a boxed value of another type returns false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// The type test comes first, so the unboxing cast runs only for a boxed
			// SpiralGeometryParams.
			bool result = obj is SpiralGeometryParams && Equals(this, (SpiralGeometryParams)obj);
			return result;
		}

		/// <summary>
		/// U1 marshals the result as a one-byte boolean for native callers; the same attribute is
		/// on every bool member here.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(SpiralGeometryParams item1, SpiralGeometryParams item2)
		{
			bool result = false;
			bool equal;
			// Each length matches only when the gap is strictly below the tolerance. If
			// SystemTolerance were 0.0001, radii 1.00005 and 1.0 would match, while 1.0001 and 1.0
			// would not. NumberRevolutions must be exactly equal.
			if (Module1.abs(item1.HorizontalInnerPitch - item2.HorizontalInnerPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.HorizontalOuterPitch - item2.HorizontalOuterPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.VerticalLowerPitch - item2.VerticalLowerPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.VerticalUpperPitch - item2.VerticalUpperPitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.Radius - item2.Radius) < Dorriria.IO.SettingsManager.SystemTolerance && item1.NumberRevolutions == item2.NumberRevolutions)
			{
				// Point3D's == checks x, y and z each against the same SystemTolerance, so
				// near-equal centers still match.
				Point3D centerPoint = item2.CenterPoint;
				if (item1.CenterPoint == centerPoint && item1.ClockwiseRotation == item2.ClockwiseRotation)
				{
					// Reached only when every length, the count, the center and the direction
					// agree; any single difference leaves result false.
					result = true;
				}
			}
			equal = result;
			return equal;
		}

		/// <summary>
		/// Gives the same answer as the static Equals, so == and Equals never disagree.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SpiralGeometryParams item1, SpiralGeometryParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SpiralGeometryParams item1, SpiralGeometryParams item2)
		{
			return !Equals(item1, item2);
		}

		public double HorizontalInnerPitch
		{
			get
			{
				double result = m_HorizontalInnerPitch;
				return result;
			}
			set
			{
				m_HorizontalInnerPitch = value;
			}
		}

		public double HorizontalOuterPitch
		{
			get
			{
				double result = m_HorizontalOuterPitch;
				return result;
			}
			set
			{
				m_HorizontalOuterPitch = value;
			}
		}

		public double VerticalLowerPitch
		{
			get
			{
				double result = m_VerticalLowerPitch;
				return result;
			}
			set
			{
				m_VerticalLowerPitch = value;
			}
		}

		public double VerticalUpperPitch
		{
			get
			{
				double result = m_VerticalUpperPitch;
				return result;
			}
			set
			{
				m_VerticalUpperPitch = value;
			}
		}

		public double Radius
		{
			get
			{
				double result = m_Radius;
				return result;
			}
			set
			{
				m_Radius = value;
			}
		}

		public int NumberRevolutions
		{
			get
			{
				int result = m_NumberRevolutions;
				return result;
			}
			set
			{
				m_NumberRevolutions = value;
			}
		}

		public Point3D CenterPoint
		{
			get
			{
				Point3D result = m_CenterPoint;
				return result;
			}
			set
			{
				m_CenterPoint = value;
			}
		}

		public bool ClockwiseRotation
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_ClockwiseRotation;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_ClockwiseRotation = value;
			}
		}
	}
}
