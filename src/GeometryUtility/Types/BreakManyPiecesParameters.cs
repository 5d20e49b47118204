/*
 * Holds the settings for breaking a curve into many pieces and fills them with starting values in
 * its only constructor. Being a class, it is shared by reference, so a change made through one
 * reference is seen by every holder of it.
 */
using System.Runtime.InteropServices;

namespace Dorriria.GeometryUtility.Types
{
	public class BreakManyPiecesParameters
	{
		private bool m_Curves;

		private SegmentationMethod m_Method;

		private int m_Number;

		private double m_Tolerance;

		private double m_ExactDistance;

		private double m_RoundedDistance;

		private PostBreakAction m_Dispose;

		/// <summary>
		/// Starts with Curves off, Method set to SegmentationMethod.Number with Number 5, and
		/// Dispose set to PostBreakAction.Delete; the two distances depend on units, so metric true
		/// gives ExactDistance and RoundedDistance 0.5 each while false gives 0.1 each, and tol is
		/// stored as given.
		/// </summary>
		public BreakManyPiecesParameters([MarshalAs(UnmanagedType.U1)] bool metric, double tol)
		{
			Curves = false;
			Method = SegmentationMethod.Number;
			Number = 5;
			Tolerance = tol;
			double distance;
			if (metric)
			{
				distance = 0.5;
			}
			else
			{
				distance = 0.1;
			}
			ExactDistance = distance;
			if (metric)
			{
				distance = 0.5;
			}
			else
			{
				distance = 0.1;
			}
			RoundedDistance = distance;
			Dispose = PostBreakAction.Delete;
		}

		public bool Curves
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_Curves;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_Curves = value;
			}
		}

		public SegmentationMethod Method
		{
			get
			{
				SegmentationMethod result = m_Method;
				return result;
			}
			set
			{
				m_Method = value;
			}
		}

		public int Number
		{
			get
			{
				int result = m_Number;
				return result;
			}
			set
			{
				m_Number = value;
			}
		}

		public double Tolerance
		{
			get
			{
				double result = m_Tolerance;
				return result;
			}
			set
			{
				m_Tolerance = value;
			}
		}

		public double ExactDistance
		{
			get
			{
				double result = m_ExactDistance;
				return result;
			}
			set
			{
				m_ExactDistance = value;
			}
		}

		public double RoundedDistance
		{
			get
			{
				double result = m_RoundedDistance;
				return result;
			}
			set
			{
				m_RoundedDistance = value;
			}
		}

		public PostBreakAction Dispose
		{
			get
			{
				PostBreakAction result = m_Dispose;
				return result;
			}
			set
			{
				m_Dispose = value;
			}
		}
	}
}
