/*
 * Holds the start angle, circle diameter and leave-stock settings of a circle mill cut as a value
 * type, and defines equality over them. The two doubles match when their difference is under
 * SettingsManager.SystemTolerance, and LeaveStock matches by its own == operator. Equals(object),
 * both operators and the static Equals all end in the same static comparison.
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
	public struct CircleMillCutParams
	{
		
		private double m_StartAngle;
		private double m_CircleDiameter;
		public Types.LeaveStockParams LeaveStock;
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public override
		bool Equals(object obj)
		{
			// False for null or any object that is not a boxed CircleMillCutParams; otherwise the
			// value is unboxed into a copy and passed to the static comparison.
			return obj is CircleMillCutParams && Equals(this, (CircleMillCutParams)obj);
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool Equals(CircleMillCutParams item1, CircleMillCutParams item2)
		{
			var returnValue = default(bool);
			// The test is strictly less-than: with a tolerance of 0.001, angles 10.0 and 10.0005
			// match but 10.0 and 10.001 do not. Fields are checked in order, and the first
			// mismatch gives false.
			if (Module1.abs(item1.StartAngle - item2.StartAngle) < SettingsManager.SystemTolerance) {
				if (Module1.abs(item1.CircleDiameter - item2.CircleDiameter) < SettingsManager.SystemTolerance) {
					if ((item1.LeaveStock == item2.LeaveStock)) {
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
			
			bool returnFunctionConstant = returnValue;
			return returnFunctionConstant;
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(CircleMillCutParams item1, CircleMillCutParams item2)
		{
			bool returnFunctionConstant = Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(CircleMillCutParams item1, CircleMillCutParams item2)
		{
			bool returnFunctionConstant = ! Equals(item1, item2);
			return returnFunctionConstant;
		}
		
		
		
		public double StartAngle {
			get {
				double returnValue = m_StartAngle;
				return returnValue;
			}
			set {
				m_StartAngle = value;
			}
		}
		
		public double CircleDiameter {
			get {
				double returnValue = m_CircleDiameter;
				return returnValue;
			}
			set {
				m_CircleDiameter = value;
			}
		}
	}
}
