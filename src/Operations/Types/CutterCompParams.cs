/*
 * Holds five cutter compensation settings as a mutable value type: three enum choices and two
 * flags, each a private field behind a pass-through property with no validation. The object Equals
 * override, == and != all route to the static Equals, so that method alone decides what counts as
 * the same setting. MarshalAs(U1) on the bool accessors marshals each flag as one byte for native
 * interop.
 */
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types;

public struct CutterCompParams
{
	private CutterCompType type;

	private CutterCompDir direction;

	private CutterCompRoll rollCorners;

	private bool optimize;

	private bool toTip;

	public CutterCompType Type
	{
		get
		{
			return type;
		}
		set
		{
			type = value;
		}
	}

	public CutterCompDir Direction
	{
		get
		{
			return direction;
		}
		set
		{
			direction = value;
		}
	}

	public CutterCompRoll RollCorners
	{
		get
		{
			return rollCorners;
		}
		set
		{
			rollCorners = value;
		}
	}

	public bool Optimize
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return optimize;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			optimize = value;
		}
	}

	public bool ToTip
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return toTip;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			toTip = value;
		}
	}

	/// <summary>
	/// A null argument or a different type returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (!(obj is CutterCompParams))
			return false;
		CutterCompParams item = (CutterCompParams)obj;
		// Equals(this, item) binds to the typed static overload rather than the inherited
		// object.Equals(object, object), because the struct arguments match it without boxing.
		return Equals(this, item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool Equals(CutterCompParams item1, CutterCompParams item2)
	{
		bool result = false;
		// Enum members compare by underlying value and every member is matched exactly, with no
		// tolerance. A default instance has every member zero or false.
		if (item1.Type == item2.Type && item1.Direction == item2.Direction && item1.RollCorners == item2.RollCorners && item1.Optimize == item2.Optimize && item1.ToTip == item2.ToTip)
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(CutterCompParams item1, CutterCompParams item2)
	{
		return Equals(item1, item2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(CutterCompParams item1, CutterCompParams item2)
	{
		return !Equals(item1, item2);
	}
}
