/*
 * Holds an enable flag, an extend-or-shorten flag and a length as a mutable value type with
 * unchecked pass-through properties. Equality, reached through the object override or either
 * operator, requires both flags to match exactly. The lengths must also differ by less than
 * SettingsManager.SystemTolerance.
 */
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types;

public struct ExtendShortenContourParams
{
	private bool enabled;

	private bool extend;

	/// <summary>
	/// The setter accepts any double, including negative values; no sign rule is enforced here.
	/// </summary>
	private double length;

	public bool Enabled
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return enabled;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			enabled = value;
		}
	}

	public bool Extend
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return extend;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			extend = value;
		}
	}

	public double Length
	{
		get
		{
			return length;
		}
		set
		{
			length = value;
		}
	}

	/// <summary>
	/// A null argument or a foreign type returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (!(obj is ExtendShortenContourParams))
			return false;
		ExtendShortenContourParams item = (ExtendShortenContourParams)obj;
		return Equals(this, item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool Equals(ExtendShortenContourParams item1, ExtendShortenContourParams item2)
	{
		// Length is checked even when both sides are disabled, so two disabled values with lengths
		// 1.0 and 2.0 are unequal.
		if (item1.Enabled == item2.Enabled && item1.Extend == item2.Extend && System.Math.Abs(item1.Length - item2.Length) < SettingsManager.SystemTolerance)
		{
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(ExtendShortenContourParams item1, ExtendShortenContourParams item2)
	{
		return Equals(item1, item2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(ExtendShortenContourParams item1, ExtendShortenContourParams item2)
	{
		return !Equals(item1, item2);
	}
}
