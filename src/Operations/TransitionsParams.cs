/*
 * Holds the entry and exit transition settings of a cut as a value type: a high-speed entry with
 * its angle, a lead in/out with its sweep angle, start-at-center, perpendicular entry and an
 * overlap distance. Two instances are equal when all four flags match exactly and the three
 * doubles each differ by less than SettingsManager.SystemTolerance. The static Equals holds that
 * rule, and every other equality member calls it.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Dorriria.Database;
using Dorriria.Math;
using Dorriria.Database.Types;
using Dorriria;
using Dorriria.IO;

namespace Dorriria.Operations
{
	public struct TransitionsParams
	{
		private bool m_UseHighSpeedEntry;
		private double m_EntryAngle;
		private bool m_UseLeadInOut;
		private double m_EntryExitSweepAngle;
		private bool m_StartAtCenter;
		private bool m_PerpendicularEntry;
		private double m_OverlapDistance;
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override bool Equals(object obj)
		{
			// False for null and for any object that is not a boxed TransitionsParams.
			return obj is TransitionsParams && Equals(this, (TransitionsParams)obj);
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(TransitionsParams item1, TransitionsParams item2)
		{
			var returnValue = default(bool);
			// Flags and values are checked in declaration order, and the first mismatch gives
			// false. Each angle is compared even when its flag is off, so disabled settings with
			// different stored angles still make the instances unequal.
			if (item1.UseHighSpeedEntry == item2.UseHighSpeedEntry) {
				// The angles are held to the same SystemTolerance as OverlapDistance. With a
				// tolerance of 0.001, entry angles 45.0 and 45.0009 match, while 45.0 and 45.002
				// do not.
				if (Module1.abs(item1.EntryAngle - item2.EntryAngle) < SettingsManager.SystemTolerance) {
					if (item1.UseLeadInOut == item2.UseLeadInOut) {
						if (Module1.abs(item1.EntryExitSweepAngle - item2.EntryExitSweepAngle) < SettingsManager.SystemTolerance) {
							if (item1.StartAtCenter == item2.StartAtCenter) {
								if (item1.PerpendicularEntry == item2.PerpendicularEntry) {
									// The tolerance comparison is not transitive. With a tolerance
									// of 0.01, overlaps 1.000 and 1.008 match, and 1.008 and 1.016
									// match, yet 1.000 and 1.016 do not.
									if (Module1.abs(item1.OverlapDistance - item2.OverlapDistance) < SettingsManager.SystemTolerance) {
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
		public static bool operator ==(TransitionsParams item1, TransitionsParams item2)
		{
			bool returnFunctionConstant = Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(TransitionsParams item1, TransitionsParams item2)
		{
			bool returnFunctionConstant = ! Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		
		public bool UseHighSpeedEntry {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_UseHighSpeedEntry;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_UseHighSpeedEntry = value;
			}
		}
		
		public double EntryAngle {
			get {
				double returnValue = m_EntryAngle;
				return returnValue;
			}
			set {
				m_EntryAngle = value;
			}
		}
		
		public bool UseLeadInOut {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_UseLeadInOut;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_UseLeadInOut = value;
			}
		}
		
		public double EntryExitSweepAngle {
			get {
				double returnValue = m_EntryExitSweepAngle;
				return returnValue;
			}
			set {
				m_EntryExitSweepAngle = value;
			}
		}
		
		public bool StartAtCenter {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_StartAtCenter;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_StartAtCenter = value;
			}
		}
		
		public bool PerpendicularEntry {
			[return: MarshalAs(UnmanagedType.U1)]
			get {
				bool returnValue = m_PerpendicularEntry;
				return returnValue;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set {
				m_PerpendicularEntry = value;
			}
		}
		
		public double OverlapDistance {
			get {
				double returnValue = m_OverlapDistance;
				return returnValue;
			}
			set {
				m_OverlapDistance = value;
			}
		}
	}
}
