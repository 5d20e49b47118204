/*
 * Holds the on/off flag, step-over distance and helical-entry settings of circle mill roughing as
 * a value type. Every Equals overload and both operators route through one static comparison.
 * Booleans must match exactly and the step-over distance within SettingsManager.SystemTolerance,
 * while HelicalEntry is compared first by its Enabled flag and then by its own == operator.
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
	public struct CircleMillRoughingParams
	{
		private bool m_Enabled;
		private double m_StepOverDistance;
		public Types.HelicalEntryParams HelicalEntry;
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override
		bool Equals(object obj)
		{
			return obj is CircleMillRoughingParams && Equals(this, (CircleMillRoughingParams)obj);
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(CircleMillRoughingParams item1, CircleMillRoughingParams item2)
		{
			var returnValue = default(bool);
			// Checks run in order and stop at the first mismatch. Two instances that differ in
			// Enabled return false without the distance or the entry settings being read.
			if (item1.Enabled == item2.Enabled) {
				// With a tolerance of 0.01, step-overs of 2.000 and 2.005 count as equal, because
				// their difference of 0.005 is below it.
				if (Module1.abs(item1.StepOverDistance - item2.StepOverDistance) < SettingsManager.SystemTolerance) {
					if ((item1.HelicalEntry.Enabled == item2.HelicalEntry.Enabled)) {
						if ((item1.HelicalEntry == item2.HelicalEntry)) {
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
			
			bool returnFunctionConstant = returnValue;
			return returnFunctionConstant;
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(CircleMillRoughingParams item1, CircleMillRoughingParams item2)
		{
			bool returnFunctionConstant = Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(CircleMillRoughingParams item1, CircleMillRoughingParams item2)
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
		
		public double StepOverDistance {
			get {
				double returnValue = m_StepOverDistance;
				return returnValue;
			}
			set {
				m_StepOverDistance = value;
			}
		}
	}
}
