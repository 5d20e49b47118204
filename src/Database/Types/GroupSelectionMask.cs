/*
 * Value type recording which group kinds a selection covers: groups, results, or all types.
 * BitValue turns that choice into a single short. Equality compares all three flags, not the bit
 * value.
 */
using System.Runtime.InteropServices;

#nullable enable
namespace Dorriria.Database.Types
{
	public struct GroupSelectionMask
	{
		private bool m_All;

		private bool m_Group;

		private bool m_Result;

		/// <summary>
		/// Flags are checked in the order All, Group, Result, and the first one set decides the
		/// result. With both Group and Result set, the two-argument constructor also sets All,
		/// giving 10, which is 2 plus 8.
		/// </summary>
		internal short BitValue()
		{
			if (m_All)
			{
				return 10;
			}
			if (m_Group)
			{
				return 2;
			}
			if (m_Result)
			{
				return 8;
			}
			return 0;
		}

		public GroupSelectionMask([MarshalAs(UnmanagedType.U1)] bool Group, [MarshalAs(UnmanagedType.U1)] bool Result)
		{
			m_All = Group && Result;
			m_Group = Group;
			m_Result = Result;
		}

		/// <summary>
		/// Group and Result stay false even when AllTypes is true. So Equals treats this mask as
		/// different from new GroupSelectionMask(true, true), though both give BitValue 10.
		/// </summary>
		public GroupSelectionMask([MarshalAs(UnmanagedType.U1)] bool AllTypes)
		{
			m_All = AllTypes;
			m_Group = false;
			m_Result = false;
		}

		/// <summary>
		/// Each setter changes only its own flag. Setting All does not set Group or Result, and
		/// clearing Group or Result does not clear All.
		/// </summary>
		public bool All
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_All;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_All = value;
			}
		}

		public bool Group
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_Group;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_Group = value;
			}
		}

		public bool Result
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_Result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_Result = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object? obj)
		{
			return obj is GroupSelectionMask && Equals(this, (GroupSelectionMask)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(GroupSelectionMask Mask1, GroupSelectionMask Mask2)
		{
			return Mask1.All == Mask2.All && Mask1.Group == Mask2.Group && Mask1.Result == Mask2.Result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(GroupSelectionMask Mask1, GroupSelectionMask Mask2)
		{
			return Equals(Mask1, Mask2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(GroupSelectionMask Mask1, GroupSelectionMask Mask2)
		{
			return !Equals(Mask1, Mask2);
		}
	}
}
