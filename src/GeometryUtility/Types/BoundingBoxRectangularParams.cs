/*
 * Holds how far a rectangular bounding box is grown past its extents on the minus and plus side of
 * each of X, Y and Z. Equality compares all six amounts within SettingsManager.SystemTolerance, as
 * tested in the static Equals, and the object overload and both operators reach that same method.
 */
using System.Runtime.InteropServices;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// A default instance has all six amounts zero; being a struct, each assignment copies it, so
	/// changing a copy leaves the source untouched.
	/// </summary>
	public struct BoundingBoxRectangularParams
	{
		private double m_ExpandXMinus;

		private double m_ExpandXPlus;

		private double m_ExpandYMinus;

		private double m_ExpandYPlus;

		private double m_ExpandZMinus;

		private double m_ExpandZPlus;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Null or any object not of this struct gives false.
			bool result = obj is BoundingBoxRectangularParams && Equals(this, (BoundingBoxRectangularParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(BoundingBoxRectangularParams item1, BoundingBoxRectangularParams item2)
		{
			bool result = false;
			// The six tests are joined with &&, so the first pair whose Module1.abs of difference
			// is not strictly below SettingsManager.SystemTolerance ends the check with false; the
			// tolerance is read anew for each test.
			if (Module1.abs(item1.ExpandXMinus - item2.ExpandXMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandXPlus - item2.ExpandXPlus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandYMinus - item2.ExpandYMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandYPlus - item2.ExpandYPlus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandZMinus - item2.ExpandZMinus) < Dorriria.IO.SettingsManager.SystemTolerance && Module1.abs(item1.ExpandZPlus - item2.ExpandZPlus) < Dorriria.IO.SettingsManager.SystemTolerance)
			{
				result = true;
			}
			bool equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BoundingBoxRectangularParams item1, BoundingBoxRectangularParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BoundingBoxRectangularParams item1, BoundingBoxRectangularParams item2)
		{
			return !Equals(item1, item2);
		}

		public double ExpandXMinus
		{
			get
			{
				double result = m_ExpandXMinus;
				return result;
			}
			set
			{
				m_ExpandXMinus = value;
			}
		}

		public double ExpandXPlus
		{
			get
			{
				double result = m_ExpandXPlus;
				return result;
			}
			set
			{
				m_ExpandXPlus = value;
			}
		}

		public double ExpandYMinus
		{
			get
			{
				double result = m_ExpandYMinus;
				return result;
			}
			set
			{
				m_ExpandYMinus = value;
			}
		}

		public double ExpandYPlus
		{
			get
			{
				double result = m_ExpandYPlus;
				return result;
			}
			set
			{
				m_ExpandYPlus = value;
			}
		}

		public double ExpandZMinus
		{
			get
			{
				double result = m_ExpandZMinus;
				return result;
			}
			set
			{
				m_ExpandZMinus = value;
			}
		}

		public double ExpandZPlus
		{
			get
			{
				double result = m_ExpandZPlus;
				return result;
			}
			set
			{
				m_ExpandZPlus = value;
			}
		}
	}
}
