/*
 * Holds semi-finish pass settings as a value type: an enable flag, a pass count and spacing, and a
 * feedrate and spindle speed, each paired with an override flag. Equality compares all seven
 * fields. The integers and flags must match exactly, and the two doubles, PassSpacing and
 * Feedrate, within SettingsManager.SystemTolerance. Equals(object) and both operators route to the
 * static Equals, so changing that one method changes every comparison.
 */
using System.Runtime.InteropServices;
using Dorriria.Database;
using Dorriria.Math;
using Dorriria.Database.Types;
using Dorriria;
using Dorriria.IO;

namespace Dorriria.Operations
{
	public struct SemiFinishParams
	{
		private bool m_Enabled;
		private int m_NumberPasses;
		private double m_PassSpacing;
		private bool m_FeedrateOverride;
		private double m_Feedrate;
		private bool m_SpindleSpeedOverride;
		private int m_SpindleSpeed;
		
		
		/// <summary>
		/// The MarshalAs U1 attributes on this and the bool accessors make the values one-byte
		/// booleans when they cross into native code; they do not change managed behaviour.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// A null, a boxed value of another type or any other object yields false. A boxed
			// SemiFinishParams is unboxed into a copy and compared field by field.
			return obj is SemiFinishParams && Equals(this, (SemiFinishParams)obj);
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(SemiFinishParams item1, SemiFinishParams item2)
		{
			var returnValue = default(bool);
			// Fields are tested in declaration order, and the first mismatch ends the comparison.
			// Feedrate is compared even when FeedrateOverride is false in both, so two instances
			// with overrides off but different stored feedrates are not equal.
			if (item1.Enabled == item2.Enabled) {
				if (item1.NumberPasses == item2.NumberPasses) {
					if (Module1.abs(item1.PassSpacing - item2.PassSpacing) < SettingsManager.SystemTolerance) {
						if (item1.FeedrateOverride == item2.FeedrateOverride) {
							if (Module1.abs(item1.Feedrate - item2.Feedrate) < SettingsManager.SystemTolerance) {
								if (item1.SpindleSpeedOverride == item2.SpindleSpeedOverride) {
									if ((item1.SpindleSpeed == item2.SpindleSpeed)) {
										returnValue = true;
									} else {
										returnValue = false;
									}
								} else {
									returnValue = false;
								}
							} else {
								returnValue = false;
							}
						} else {
							returnValue = false;
						}
					} else {
						returnValue = false;
					}
				} else {
					returnValue = false;
				}
			} else {
				returnValue = false;
			}
			
			bool returnFunctionConstant = returnValue;
			return returnFunctionConstant;
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(SemiFinishParams item1, SemiFinishParams item2)
		{
			bool returnFunctionConstant = Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(SemiFinishParams item1, SemiFinishParams item2)
		{
			bool returnFunctionConstant = ! Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		
		public bool Enabled {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_Enabled;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_Enabled = value;
			}
		}
		
		public int NumberPasses {
			get {
				int returnValue = m_NumberPasses;
				return returnValue;
			}
			set {
				m_NumberPasses = value;
			}
		}
		
		public double PassSpacing {
			get {
				double returnValue = m_PassSpacing;
				return returnValue;
			}
			set {
				m_PassSpacing = value;
			}
		}
		
		public bool FeedrateOverride {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_FeedrateOverride;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_FeedrateOverride = value;
			}
		}
		
		public double Feedrate {
			get {
				double returnValue = m_Feedrate;
				return returnValue;
			}
			set {
				m_Feedrate = value;
			}
		}
		
		public bool SpindleSpeedOverride {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_SpindleSpeedOverride;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_SpindleSpeedOverride = value;
			}
		}
		
		public int SpindleSpeed {
			get {
				int returnValue = m_SpindleSpeed;
				return returnValue;
			}
			set {
				m_SpindleSpeed = value;
			}
		}
	}
}
