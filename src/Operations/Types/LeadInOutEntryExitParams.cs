/*
 * Describes one lead-in or lead-out move with fourteen members that mix flags with doubles for a
 * line length, ramp height, arc radius and sweep, helix height and an override feedrate. Every
 * member is a private field behind a property whose setter stores the value as given, with no
 * range or consistency checks. The object override, == and != all defer to the static Equals, so
 * adding a field means extending that one condition. MarshalAs(U1) on each bool accessor marshals
 * it as a single byte for native interop.
 */
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types;

public struct LeadInOutEntryExitParams
{
	private bool enabled;

	private bool perpendicular;

	/// <summary>
	/// This length, like the other doubles, accepts negative or zero values; no sign rule is
	/// enforced here.
	/// </summary>
	private double lineLength;

	private double rampHeight;

	private double arcRadius;

	private double arcSweep;

	private double helixHeight;

	private bool oneDepth;

	/// <summary>
	/// UsePoint and UsePointDepth are independent flags; no setter ties one to the other.
	/// </summary>
	private bool usePoint;

	private bool usePointDepth;

	private bool enterFirstOrExitLastOnly;

	private bool useFeedOverride;

	/// <summary>
	/// Feedrate is kept and compared whether or not UseFeedOverride is set. Two values with the
	/// override off still differ if their stored feedrates differ by the tolerance or more.
	/// </summary>
	private double feedrate;

	private bool plungeAfterFirstOrRetractBeforeLastMove;

	/// <summary>
	/// Compared first in Equals, so a mismatch here ends the check before any double is examined.
	/// </summary>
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

	public bool Perpendicular
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return perpendicular;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			perpendicular = value;
		}
	}

	public double LineLength
	{
		get
		{
			return lineLength;
		}
		set
		{
			lineLength = value;
		}
	}

	public double RampHeight
	{
		get
		{
			return rampHeight;
		}
		set
		{
			rampHeight = value;
		}
	}

	public double ArcRadius
	{
		get
		{
			return arcRadius;
		}
		set
		{
			arcRadius = value;
		}
	}

	public double ArcSweep
	{
		get
		{
			return arcSweep;
		}
		set
		{
			arcSweep = value;
		}
	}

	public double HelixHeight
	{
		get
		{
			return helixHeight;
		}
		set
		{
			helixHeight = value;
		}
	}

	public bool OneDepth
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return oneDepth;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			oneDepth = value;
		}
	}

	public bool UsePoint
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return usePoint;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			usePoint = value;
		}
	}

	public bool UsePointDepth
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return usePointDepth;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			usePointDepth = value;
		}
	}

	public bool EnterFirstOrExitLastOnly
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return enterFirstOrExitLastOnly;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			enterFirstOrExitLastOnly = value;
		}
	}

	public bool UseFeedOverride
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return useFeedOverride;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			useFeedOverride = value;
		}
	}

	public double Feedrate
	{
		get
		{
			return feedrate;
		}
		set
		{
			feedrate = value;
		}
	}

	public bool PlungeAfterFirstOrRetractBeforeLastMove
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return plungeAfterFirstOrRetractBeforeLastMove;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			plungeAfterFirstOrRetractBeforeLastMove = value;
		}
	}

	/// <summary>
	/// Null or a boxed value of another type returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		// Unboxing on the next line copies the argument, so the comparison never touches the
		// caller's boxed instance.
		if (!(obj is LeadInOutEntryExitParams))
			return false;
		LeadInOutEntryExitParams item = (LeadInOutEntryExitParams)obj;
		return Equals(this, item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool Equals(LeadInOutEntryExitParams item1, LeadInOutEntryExitParams item2)
	{
		// result stays false unless all fourteen checks pass. A NaN in any of the six doubles
		// fails its check, so such a value is unequal even to an identical copy.
		bool result = false;
		// LineLength, RampHeight, ArcRadius, ArcSweep, HelixHeight and Feedrate are each matched
		// within SettingsManager.SystemTolerance using a strict less-than. The same absolute
		// tolerance applies to lengths, the sweep angle and the feedrate alike. For example, with
		// a tolerance of 0.001, feedrates 100.0000 and 100.0005 count as equal. Every flag must
		// match exactly. Because the tolerance is applied per step,
		// this equality is not transitive.
		if (item1.Enabled == item2.Enabled && item1.Perpendicular == item2.Perpendicular && item1.OneDepth == item2.OneDepth && System.Math.Abs(item1.LineLength - item2.LineLength) < SettingsManager.SystemTolerance && System.Math.Abs(item1.RampHeight - item2.RampHeight) < SettingsManager.SystemTolerance && System.Math.Abs(item1.ArcRadius - item2.ArcRadius) < SettingsManager.SystemTolerance && System.Math.Abs(item1.ArcSweep - item2.ArcSweep) < SettingsManager.SystemTolerance && System.Math.Abs(item1.HelixHeight - item2.HelixHeight) < SettingsManager.SystemTolerance && item1.UsePoint == item2.UsePoint && item1.UsePointDepth == item2.UsePointDepth && item1.EnterFirstOrExitLastOnly == item2.EnterFirstOrExitLastOnly && item1.PlungeAfterFirstOrRetractBeforeLastMove == item2.PlungeAfterFirstOrRetractBeforeLastMove && item1.UseFeedOverride == item2.UseFeedOverride && System.Math.Abs(item1.Feedrate - item2.Feedrate) < SettingsManager.SystemTolerance)
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(LeadInOutEntryExitParams item1, LeadInOutEntryExitParams item2)
	{
		// Both operators go through the static Equals, so they share its tolerance rules and
		// always return opposite results.
		return Equals(item1, item2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(LeadInOutEntryExitParams item1, LeadInOutEntryExitParams item2)
	{
		return !Equals(item1, item2);
	}
}
