/*
 * Groups depth-cut settings as a mutable value type: an enable flag, a rough step limit, a finish
 * cut count and step, and three further flags. Every member is a private field behind a property
 * that stores any value unchecked. The object Equals override and both operators all funnel into
 * the static Equals. It matches the int and the flags exactly and the two doubles within
 * SettingsManager.SystemTolerance.
 */
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types;

public struct DepthCutsParams
{
	private bool enabled;

	private double maxRoughStep;

	/// <summary>
	/// Compared exactly in Equals, unlike the two step lengths.
	/// </summary>
	private int finishNumberCuts;

	private double finishStep;

	private bool keepToolDown;

	private bool useSubprogram;

	private bool subprogramIncremental;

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

	public double MaxRoughStep
	{
		get
		{
			return maxRoughStep;
		}
		set
		{
			maxRoughStep = value;
		}
	}

	public int FinishNumberCuts
	{
		get
		{
			return finishNumberCuts;
		}
		set
		{
			finishNumberCuts = value;
		}
	}

	public double FinishStep
	{
		get
		{
			return finishStep;
		}
		set
		{
			finishStep = value;
		}
	}

	public bool KeepToolDown
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return keepToolDown;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			keepToolDown = value;
		}
	}

	public bool UseSubprogram
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return useSubprogram;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			useSubprogram = value;
		}
	}

	public bool SubprogramIncremental
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return subprogramIncremental;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			subprogramIncremental = value;
		}
	}

	/// <summary>
	/// Null or a boxed value of another type returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	public override bool Equals(object obj)
	{
		if (!(obj is DepthCutsParams))
			return false;
		DepthCutsParams item = (DepthCutsParams)obj;
		return Equals(this, item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool Equals(DepthCutsParams item1, DepthCutsParams item2)
	{
		bool result = false;
		// Each double passes only if its absolute difference is strictly below the shared
		// tolerance. With 0.001, steps 0.5 and 0.5009 match but 0.5 and 0.502 do not. A NaN step
		// fails the Abs(...) < tolerance test, so such a value never equals anything, itself
		// included. The step values are compared even when Enabled is false on both sides.
		if (item1.Enabled == item2.Enabled && System.Math.Abs(item1.MaxRoughStep - item2.MaxRoughStep) < SettingsManager.SystemTolerance && item1.FinishNumberCuts == item2.FinishNumberCuts && System.Math.Abs(item1.FinishStep - item2.FinishStep) < SettingsManager.SystemTolerance && item1.KeepToolDown == item2.KeepToolDown && item1.UseSubprogram == item2.UseSubprogram && item1.SubprogramIncremental == item2.SubprogramIncremental)
		{
			result = true;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(DepthCutsParams item1, DepthCutsParams item2)
	{
		return Equals(item1, item2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(DepthCutsParams item1, DepthCutsParams item2)
	{
		return !Equals(item1, item2);
	}
}
