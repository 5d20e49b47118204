/*
 * Holds the settings for cutting a contour in depth steps as a mutable value type: an on flag, a
 * rough step limit, a finish cut count and step, tool-down, subprogram, cut-order and taper
 * options. Each property reads or writes its backing field directly with no checks, so any number,
 * including zero or negative, is kept as given. Equality lives in the static Equals, which the
 * object override and both operators call. Booleans and the cut count must match exactly, while
 * the three doubles need only differ by less than SettingsManager.SystemTolerance.
 */
using System;
using Dorriria.IO;
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types
{
	public struct ContourDepthCutsParams
	{
		private bool _Enabled;

		private double _MaxRoughStep;

		private int _FinishNumberCuts;

		private double _FinishStep;

		private bool _KeepToolDown;

		private bool _UseSubprogram;

		private bool _SubprogramIsIncremental;

		private bool _CutOrderByDepth;

		private bool _TaperedWalls;

		private double _TaperAngle;

		public bool Enabled
		{
			// MarshalAs U1 tells interop marshaling to pass this bool as a single byte; ordinary
			// managed calls are unaffected.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _Enabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_Enabled = value;
			}
		}

		public double MaxRoughStep
		{
			get
			{
				return _MaxRoughStep;
			}
			set
			{
				_MaxRoughStep = value;
			}
		}

		public int FinishNumberCuts
		{
			get
			{
				return _FinishNumberCuts;
			}
			set
			{
				_FinishNumberCuts = value;
			}
		}

		public double FinishStep
		{
			get
			{
				return _FinishStep;
			}
			set
			{
				_FinishStep = value;
			}
		}

		public bool KeepToolDown
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _KeepToolDown;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_KeepToolDown = value;
			}
		}

		public bool UseSubprogram
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _UseSubprogram;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_UseSubprogram = value;
			}
		}

		public bool SubprogramIsIncremental
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _SubprogramIsIncremental;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_SubprogramIsIncremental = value;
			}
		}

		public bool CutOrderByDepth
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _CutOrderByDepth;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_CutOrderByDepth = value;
			}
		}

		public bool TaperedWalls
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _TaperedWalls;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_TaperedWalls = value;
			}
		}

		public double TaperAngle
		{
			get
			{
				return _TaperAngle;
			}
			set
			{
				_TaperAngle = value;
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// The is test fails for null and for other types, so those return false; otherwise the
			// unboxed copy is compared field by field.
			return obj is ContourDepthCutsParams && Equals(this, (ContourDepthCutsParams)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(ContourDepthCutsParams item1, ContourDepthCutsParams item2)
		{
			bool result = false;
			// Doubles pass when their absolute difference is strictly below the tolerance t: a
			// MaxRoughStep of 0.5 and one of 0.5 + t/2 count as equal, but 0.5 and 0.5 + t do not.
			// Because of this window, equality is not transitive, and a NaN in any double makes
			// the comparison false, even against an identical copy.
			if (item1.Enabled == item2.Enabled && System.Math.Abs(item1.MaxRoughStep - item2.MaxRoughStep) < SettingsManager.SystemTolerance && item1.FinishNumberCuts == item2.FinishNumberCuts && System.Math.Abs(item1.FinishStep - item2.FinishStep) < SettingsManager.SystemTolerance && item1.KeepToolDown == item2.KeepToolDown && item1.UseSubprogram == item2.UseSubprogram && item1.SubprogramIsIncremental == item2.SubprogramIsIncremental && item1.CutOrderByDepth == item2.CutOrderByDepth && item1.TaperedWalls == item2.TaperedWalls && System.Math.Abs(item1.TaperAngle - item2.TaperAngle) < SettingsManager.SystemTolerance)
			{
				result = true;
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ContourDepthCutsParams item1, ContourDepthCutsParams item2)
		{
			return Equals(item1, item2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ContourDepthCutsParams item1, ContourDepthCutsParams item2)
		{
			return !Equals(item1, item2);
		}
	}
}
