/*
 * Holds multi-pass cutting settings as a mutable value type: an on flag, rough and finish cut
 * counts with their spacing, whether finish passes run at final depth, and tool-down. Properties
 * pass straight to their backing fields without range checks. Equals(object) and both operators
 * defer to the static Equals. It needs exact matches on the counts and flags and tolerance matches
 * on the two spacings.
 */
using System;
using Dorriria.IO;
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types
{
	public struct MultiPassParams
	{
		private bool _Enabled;

		/// <summary>
		/// Both cut counts are short, so they hold -32768 to 32767; an int assigned here needs an
		/// explicit cast, which wraps out-of-range values in an unchecked context.
		/// </summary>
		private short _RoughNumberCuts;

		private double _RoughCutSpacing;

		private short _FinishNumberCuts;

		private double _FinishCutSpacing;

		private bool _FinishPassesAtFinalDepth;

		private bool _KeepToolDown;

		public bool Enabled
		{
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

		public short RoughNumberCuts
		{
			get
			{
				return _RoughNumberCuts;
			}
			set
			{
				_RoughNumberCuts = value;
			}
		}

		public double RoughCutSpacing
		{
			get
			{
				return _RoughCutSpacing;
			}
			set
			{
				_RoughCutSpacing = value;
			}
		}

		public short FinishNumberCuts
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

		public double FinishCutSpacing
		{
			get
			{
				return _FinishCutSpacing;
			}
			set
			{
				_FinishCutSpacing = value;
			}
		}

		public bool FinishPassesAtFinalDepth
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _FinishPassesAtFinalDepth;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_FinishPassesAtFinalDepth = value;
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

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			return obj is MultiPassParams && Equals(this, (MultiPassParams)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(MultiPassParams item1, MultiPassParams item2)
		{
			bool result = false;
			// Spacings use a strict window against SettingsManager.SystemTolerance: if the
			// tolerance is t, spacings 1.0 and 1.0 + 0.9t match, while 1.0 and 1.0 + t do not.
			if (item1.Enabled == item2.Enabled && item1.RoughNumberCuts == item2.RoughNumberCuts && System.Math.Abs(item1.RoughCutSpacing - item2.RoughCutSpacing) < SettingsManager.SystemTolerance && item1.FinishNumberCuts == item2.FinishNumberCuts && System.Math.Abs(item1.FinishCutSpacing - item2.FinishCutSpacing) < SettingsManager.SystemTolerance && item1.FinishPassesAtFinalDepth == item2.FinishPassesAtFinalDepth && item1.KeepToolDown == item2.KeepToolDown)
			{
				result = true;
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(MultiPassParams item1, MultiPassParams item2)
		{
			return Equals(item1, item2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(MultiPassParams item1, MultiPassParams item2)
		{
			return !Equals(item1, item2);
		}
	}
}
