/*
 * Holds the shape of a helix: centre point, radius, number of revolutions, taper angle, pitch,
 * rotation angle and turning sense. Equality compares the centre with Point3D's == operator, the
 * five doubles within SettingsManager.SystemTolerance and the clockwise flag exactly, and the
 * object overload and both operators all end in the static Equals.
 */
using System.Runtime.InteropServices;
using Dorriria.Math;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// In a default instance the centre holds Point3D's default value, the doubles are zero and
	/// ClockwiseRotation is false; each assignment copies the whole struct.
	/// </summary>
	public struct HelixGeometryParams
	{
		private Point3D m_CenterPoint;

		private double m_Radius;

		private double m_NumberRevolutions;

		private double m_TaperAngle;

		private double m_Pitch;

		private double m_RotationAngle;

		private bool m_ClockwiseRotation;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			bool result = obj is HelixGeometryParams && Equals(this, (HelixGeometryParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(HelixGeometryParams item1, HelixGeometryParams item2)
		{
			bool result = false;
			bool equal;
			Point3D centerPoint = item2.CenterPoint;
			// The && chain stops at the first failing test, so the centres are compared first and
			// the doubles only when the centres match; each double pair passes only while
			// Module1.abs of its difference is strictly below SettingsManager.SystemTolerance,
			// read anew for each test. NumberRevolutions is a double, so a fraction of a turn
			// takes part in the comparison as well.
			if (item1.CenterPoint == centerPoint && Module1.abs(item1.Radius - item2.Radius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.NumberRevolutions - item2.NumberRevolutions) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.TaperAngle - item2.TaperAngle) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.Pitch - item2.Pitch) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.RotationAngle - item2.RotationAngle) < Dorriria.IO.SettingsManager.SystemTolerance && item1.ClockwiseRotation == item2.ClockwiseRotation)
			{
				result = true;
			}
			equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(HelixGeometryParams item1, HelixGeometryParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(HelixGeometryParams item1, HelixGeometryParams item2)
		{
			return !Equals(item1, item2);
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

		public double NumberRevolutions
		{
			get
			{
				double result = m_NumberRevolutions;
				return result;
			}
			set
			{
				m_NumberRevolutions = value;
			}
		}

		public double TaperAngle
		{
			get
			{
				double result = m_TaperAngle;
				return result;
			}
			set
			{
				m_TaperAngle = value;
			}
		}

		public double Pitch
		{
			get
			{
				double result = m_Pitch;
				return result;
			}
			set
			{
				m_Pitch = value;
			}
		}

		public double RotationAngle
		{
			get
			{
				double result = m_RotationAngle;
				return result;
			}
			set
			{
				m_RotationAngle = value;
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
