/*
 * Holds four on/off choices for what a bounding box creates, as a value type whose equality
 * compares each flag exactly. Equals(object), the static Equals and both operators all end in the
 * static Equals, so changing which fields count for equality needs only that one method. The U1
 * marshalling attributes make each bool cross to native code as a single byte.
 */
using System.Runtime.InteropServices;

namespace Dorriria.GeometryUtility.Types
{
	/// <summary>
	/// A default instance has all four flags false; being a struct, each assignment or call
	/// argument is a copy, so setting a property on a copy leaves the source as it was.
	/// </summary>
	public struct BoundingBoxCommonParams
	{
		private bool m_CreateLinesArcs;

		private bool m_CreatePoints;

		private bool m_CreateCenterPoint;

		private bool m_CreateSolid;

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// Gives false for null or any object that is not this struct boxed, since the is test
			// fails before the cast is reached.
			bool result = obj is BoundingBoxCommonParams && Equals(this, (BoundingBoxCommonParams)obj);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(BoundingBoxCommonParams item1, BoundingBoxCommonParams item2)
		{
			bool result = false;
			if (item1.m_CreateLinesArcs == item2.m_CreateLinesArcs && item1.m_CreatePoints == item2.m_CreatePoints && item1.m_CreateCenterPoint == item2.m_CreateCenterPoint && item1.m_CreateSolid == item2.m_CreateSolid)
			{
				result = true;
			}
			bool equal = result;
			return equal;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(BoundingBoxCommonParams item1, BoundingBoxCommonParams item2)
		{
			bool result = Equals(item1, item2);
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(BoundingBoxCommonParams item1, BoundingBoxCommonParams item2)
		{
			return !Equals(item1, item2);
		}

		public bool CreateLinesArcs
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreateLinesArcs;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreateLinesArcs = value;
			}
		}

		public bool CreatePoints
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreatePoints;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreatePoints = value;
			}
		}

		public bool CreateCenterPoint
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreateCenterPoint;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreateCenterPoint = value;
			}
		}

		public bool CreateSolid
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_CreateSolid;
				return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_CreateSolid = value;
			}
		}
	}
}
