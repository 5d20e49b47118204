/*
 * Holds how far a cylindrical bounding box is grown in radius and at each end of its length, which
 * axis it lies along and whether it is centred on that axis. Equality compares the three doubles
 * within SettingsManager.SystemTolerance and the axis and centring flag exactly; the object
 * overload and both operators all pass through the static Equals.
 */
using System.Runtime.InteropServices;

namespace Dorriria.GeometryUtility.Types
{
	public struct BoundingBoxCylindricalParams
	{
		private double m_ExpandRadius;

		private double m_ExpandLengthMinus;

		private double m_ExpandLengthPlus;

		private CylindricalBoundingBoxAxisType m_AxisDirection;

		private bool m_CenterOnAxis;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Gives false for null or for any other type.
			bool result = obj is BoundingBoxCylindricalParams && Equals(this, (BoundingBoxCylindricalParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(BoundingBoxCylindricalParams item1, BoundingBoxCylindricalParams item2)
		{
			bool result = false;
			// Each double pair passes only when Module1.abs of its difference is strictly less
			// than SettingsManager.SystemTolerance, so a difference exactly equal to the tolerance
			// counts as unequal; the tolerance is read at each comparison, so the outcome follows
			// the setting current at the call.
			if (Module1.abs(item1.ExpandRadius - item2.ExpandRadius) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandLengthMinus - item2.ExpandLengthMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandLengthPlus - item2.ExpandLengthPlus) < Dorriria.IO.SettingsManager.SystemTolerance && item1.AxisDirection == item2.AxisDirection && item1.CenterOnAxis == item2.CenterOnAxis)
			{
				result = true;
			}
			bool equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BoundingBoxCylindricalParams item1, BoundingBoxCylindricalParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BoundingBoxCylindricalParams item1, BoundingBoxCylindricalParams item2)
		{
			return !Equals(item1, item2);
		}

		public double ExpandRadius
		{
			get
			{
				double result = m_ExpandRadius;
				return result;
			}
			set
			{
				m_ExpandRadius = value;
			}
		}

		public double ExpandLengthMinus
		{
			get
			{
				double result = m_ExpandLengthMinus;
				return result;
			}
			set
			{
				m_ExpandLengthMinus = value;
			}
		}

		public double ExpandLengthPlus
		{
			get
			{
				double result = m_ExpandLengthPlus;
				return result;
			}
			set
			{
				m_ExpandLengthPlus = value;
			}
		}

		public CylindricalBoundingBoxAxisType AxisDirection
		{
			get
			{
				CylindricalBoundingBoxAxisType result = m_AxisDirection;
				return result;
			}
			set
			{
				m_AxisDirection = value;
			}
		}

		public bool CenterOnAxis
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CenterOnAxis;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CenterOnAxis = value;
			}
		}
	}
}
