/*
 * Collects helical entry settings: an enable flag, six doubles covering radii, clearances, plunge
 * angle and a tolerance, and two further flags. Each value lives in a private field behind a
 * property that stores it unchecked, so nothing keeps MinRadius at or below MaxRadius. The static
 * Equals decides equality for the object override and both operators. It matches flags exactly and
 * every double within SettingsManager.SystemTolerance.
 */
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types;

public struct HelicalEntryParams
{
	private bool enabled;

	private double minRadius;

	private double maxRadius;

	private double clearanceXY;

	private double clearanceZ;

	private double plungeAngle;

	private bool outputArcMoves;

	/// <summary>
	/// This stored Tolerance is only data: Equals compares it like the other doubles and never uses
	/// it as the comparison threshold. That threshold is always SettingsManager.SystemTolerance.
	/// </summary>
	private double tolerance;

	private bool skipOnEntryFailure;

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

	public double MinRadius
	{
		get
		{
			return minRadius;
		}
		set
		{
			minRadius = value;
		}
	}

	public double MaxRadius
	{
		get
		{
			return maxRadius;
		}
		set
		{
			maxRadius = value;
		}
	}

	public double ClearanceXY
	{
		get
		{
			return clearanceXY;
		}
		set
		{
			clearanceXY = value;
		}
	}

	public double ClearanceZ
	{
		get
		{
			return clearanceZ;
		}
		set
		{
			clearanceZ = value;
		}
	}

	public double PlungeAngle
	{
		get
		{
			return plungeAngle;
		}
		set
		{
			plungeAngle = value;
		}
	}

	public bool OutputArcMoves
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return outputArcMoves;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			outputArcMoves = value;
		}
	}

	public double Tolerance
	{
		get
		{
			return tolerance;
		}
		set
		{
			tolerance = value;
		}
	}

	public bool SkipOnEntryFailure
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return skipOnEntryFailure;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			skipOnEntryFailure = value;
		}
	}

	/// <summary>
	/// Null or another type returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (!(obj is HelicalEntryParams))
			return false;
		HelicalEntryParams item = (HelicalEntryParams)obj;
		return Equals(this, item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool Equals(HelicalEntryParams item1, HelicalEntryParams item2)
	{
		bool result = false;
		// All nine members take part, and the check short-circuits on the first mismatch. With a
		// system tolerance of 0.001, plunge angles 3.0 and 3.0004 match while radii 2.0 and 2.01
		// do not, so an angle is held to the same absolute threshold as a length. A NaN in any
		// double makes the result false.
		if (item1.Enabled == item2.Enabled && System.Math.Abs(item1.MinRadius - item2.MinRadius) < SettingsManager.SystemTolerance && System.Math.Abs(item1.MaxRadius - item2.MaxRadius) < SettingsManager.SystemTolerance && System.Math.Abs(item1.ClearanceXY - item2.ClearanceXY) < SettingsManager.SystemTolerance && System.Math.Abs(item1.ClearanceZ - item2.ClearanceZ) < SettingsManager.SystemTolerance && System.Math.Abs(item1.PlungeAngle - item2.PlungeAngle) < SettingsManager.SystemTolerance && item1.OutputArcMoves == item2.OutputArcMoves && System.Math.Abs(item1.Tolerance - item2.Tolerance) < SettingsManager.SystemTolerance && item1.SkipOnEntryFailure == item2.SkipOnEntryFailure)
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(HelicalEntryParams item1, HelicalEntryParams item2)
	{
		return Equals(item1, item2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(HelicalEntryParams item1, HelicalEntryParams item2)
	{
		return !Equals(item1, item2);
	}
}
