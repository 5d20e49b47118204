/*
 * Holds the tab settings for a cut as a mutable value type. These cover whether tabs are used and
 * placed automatically or by distance, how many there are, their width, thickness and X/Y size,
 * entry and exit style with arc radius and ramp angle, and cut-off options. All properties simply
 * read or write their backing fields, so nothing limits counts or sizes. Equality is defined once
 * in the static Equals, which the object override and the == and != operators reuse. It compares
 * the three enums, the tab count and every flag exactly, and the seven doubles within
 * SettingsManager.SystemTolerance.
 */
using System;
using Dorriria.IO;
using System.Runtime.InteropServices;

namespace Dorriria.Operations.Types
{
	public struct TabParams
	{
		private bool _Enabled;

		private bool _AutomaticPosition;

		/// <summary>
		/// Unlike FinishNumberCuts in ContourDepthCutsParams, which is int, this count is short and
		/// tops out at 32767.
		/// </summary>
		private short _NumberOfTabs;

		private double _TabWidth;

		private double _TabThickness;

		private bool _TabMotion;

		/// <summary>
		/// The three enum fields start at the enum's zero value in a default TabParams, whether or
		/// not that value is a named member.
		/// </summary>
		private TabPositionType _TabPosition;

		private TabEntryExitType _EntryExitMode;

		private double _ArcRadius;

		private double _RampAngle;

		private bool _AdvancedAuto;

		private bool _UseFeedPlane;

		private bool _UsePoint;

		/// <summary>
		/// TabSizeX and TabSizeY are compared separately in Equals, so swapping the two values
		/// makes the settings unequal unless they differ by less than the tolerance.
		/// </summary>
		private double _TabSizeX;

		private double _TabSizeY;

		private bool _TabAll;

		private bool _Overwrite;

		private TabCutOffType _CutOffType;

		private bool _CutOffOnFirstFinish;

		private bool _AutoTabByDistance;

		private double _MaxTabDistance;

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

		public bool AutomaticPosition
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _AutomaticPosition;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_AutomaticPosition = value;
			}
		}

		public short NumberOfTabs
		{
			get
			{
				return _NumberOfTabs;
			}
			set
			{
				_NumberOfTabs = value;
			}
		}

		public double TabWidth
		{
			get
			{
				return _TabWidth;
			}
			set
			{
				_TabWidth = value;
			}
		}

		public double TabThickness
		{
			get
			{
				return _TabThickness;
			}
			set
			{
				_TabThickness = value;
			}
		}

		public bool TabMotion
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _TabMotion;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_TabMotion = value;
			}
		}

		public TabPositionType TabPosition
		{
			get
			{
				return _TabPosition;
			}
			set
			{
				_TabPosition = value;
			}
		}

		public TabEntryExitType EntryExitMode
		{
			get
			{
				return _EntryExitMode;
			}
			set
			{
				_EntryExitMode = value;
			}
		}

		public double ArcRadius
		{
			get
			{
				return _ArcRadius;
			}
			set
			{
				_ArcRadius = value;
			}
		}

		public double RampAngle
		{
			get
			{
				return _RampAngle;
			}
			set
			{
				_RampAngle = value;
			}
		}

		public bool AdvancedAuto
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _AdvancedAuto;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_AdvancedAuto = value;
			}
		}

		public bool UseFeedPlane
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _UseFeedPlane;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_UseFeedPlane = value;
			}
		}

		public bool UsePoint
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _UsePoint;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_UsePoint = value;
			}
		}

		public double TabSizeX
		{
			get
			{
				return _TabSizeX;
			}
			set
			{
				_TabSizeX = value;
			}
		}

		public double TabSizeY
		{
			get
			{
				return _TabSizeY;
			}
			set
			{
				_TabSizeY = value;
			}
		}

		public bool TabAll
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _TabAll;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_TabAll = value;
			}
		}

		public bool Overwrite
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _Overwrite;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_Overwrite = value;
			}
		}

		public TabCutOffType CutOffType
		{
			get
			{
				return _CutOffType;
			}
			set
			{
				_CutOffType = value;
			}
		}

		public bool CutOffOnFirstFinish
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _CutOffOnFirstFinish;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_CutOffOnFirstFinish = value;
			}
		}

		public bool AutoTabByDistance
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _AutoTabByDistance;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				_AutoTabByDistance = value;
			}
		}

		public double MaxTabDistance
		{
			get
			{
				return _MaxTabDistance;
			}
			set
			{
				_MaxTabDistance = value;
			}
		}

		/// <summary>
		/// Only a boxed TabParams can be equal; null or any other type returns false.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			return obj is TabParams && Equals(this, (TabParams)obj);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(TabParams item1, TabParams item2)
		{
			bool result = false;
			// The chain of && stops at the first mismatch, so the order only affects cost, not the
			// result. Enums compare by underlying value. A tolerance test with t accepts a
			// TabWidth of 0.25 against 0.25 + t/2 but rejects 0.25 + t, and a NaN in any double
			// makes even a copy unequal. A new field left out of this chain would be ignored by
			// ==, != and Equals(object) alike.
			if (item1.Enabled == item2.Enabled && item1.AutomaticPosition == item2.AutomaticPosition && item1.NumberOfTabs == item2.NumberOfTabs && System.Math.Abs(item1.TabWidth - item2.TabWidth) < SettingsManager.SystemTolerance && System.Math.Abs(item1.TabThickness - item2.TabThickness) < SettingsManager.SystemTolerance && item1.TabMotion == item2.TabMotion && item1.TabPosition == item2.TabPosition && item1.EntryExitMode == item2.EntryExitMode && System.Math.Abs(item1.ArcRadius - item2.ArcRadius) < SettingsManager.SystemTolerance && System.Math.Abs(item1.RampAngle - item2.RampAngle) < SettingsManager.SystemTolerance && item1.AdvancedAuto == item2.AdvancedAuto && item1.UseFeedPlane == item2.UseFeedPlane && item1.UsePoint == item2.UsePoint && System.Math.Abs(item1.TabSizeX - item2.TabSizeX) < SettingsManager.SystemTolerance && System.Math.Abs(item1.TabSizeY - item2.TabSizeY) < SettingsManager.SystemTolerance && item1.TabAll == item2.TabAll && item1.Overwrite == item2.Overwrite && item1.CutOffType == item2.CutOffType && item1.CutOffOnFirstFinish == item2.CutOffOnFirstFinish && item1.AutoTabByDistance == item2.AutoTabByDistance && System.Math.Abs(item1.MaxTabDistance - item2.MaxTabDistance) < SettingsManager.SystemTolerance)
			{
				result = true;
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(TabParams item1, TabParams item2)
		{
			// Delegates to the static Equals, so == carries the same tolerance rules and, like it,
			// is not transitive for near-equal doubles.
			return Equals(item1, item2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(TabParams item1, TabParams item2)
		{
			// Always the exact negation of Equals, so for any pair exactly one of == and != is
			// true.
			return !Equals(item1, item2);
		}
	}
}
