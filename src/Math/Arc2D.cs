/*
 * Holds a 2D arc as a center point, a radius and start and end angles in degrees, and compares
 * arcs field by field within SettingsManager.SystemTolerance. The == and != operators and the
 * boxed Equals all route to the static Equals, so the tolerance rule lives in one place.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dorriria.Math
{
	public struct Arc2D : IMathObject2D
	{
		#region private/protected members
		private double rad;
		private double sa;
		private double ea;
		#endregion

		public Point2D CenterPoint;

		#region methods
		/// <summary>
		/// Chaining to this() zeroes every field first, which lets the struct constructor assign
		/// through the property setters. The setters store values as given, with no range check or
		/// angle normalization.
		/// </summary>
		public Arc2D(Point2D CenterPoint, double Radius, double StartAngleDegrees, double EndAngleDegrees) : this()
		{
			this.Radius = Radius;
			this.StartAngleDegrees = StartAngleDegrees;
			this.EndAngleDegrees = EndAngleDegrees;
			this.CenterPoint = CenterPoint;
		}
		public double Radius
		{
			get
			{
				double Radius = this.rad;
				return Radius;
			}
			set
			{
				this.rad = value;
			}
		}
		public double StartAngleDegrees
		{
			get
			{
				double StartAngleDegrees = this.sa;
				return StartAngleDegrees;
			}
			set
			{
				this.sa = value;
			}
		}
		public double EndAngleDegrees
		{
			get
			{
				double EndAngleDegrees = this.ea;
				return EndAngleDegrees;
			}
			set
			{
				this.ea = value;
			}
		}

		public override string ToString()
		{
			string stringValue;

			stringValue = string.Format("rad: {0:F4}{1}ctr: {2}{3}sa: {4:F4} ea: {5:F4}", Radius, Environment.NewLine, CenterPoint, Environment.NewLine, StartAngleDegrees, EndAngleDegrees);
			return stringValue;
		}

		/// <summary>
		/// Only a boxed Arc2D can be equal; null or any other type returns false.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			bool returnValue;

			returnValue = obj is Arc2D && Arc2D.Equals(this, (Arc2D)obj);
			return returnValue;
		}

		/// <summary>
		/// Checks the center first and stops at the first mismatch. Radius, start and end angles
		/// must each differ by strictly less than the tolerance. Angles are compared as stored
		/// numbers, so 0 and 360 degrees count as different.
		/// </summary>
		public static bool Equals(Arc2D Arc1, Arc2D Arc2)
		{
			bool Flag;

			Flag = false;
			if (Point2D.Equals(Arc1.CenterPoint, Arc2.CenterPoint))
			{
				if (Module1.abs(Arc1.Radius - Arc2.Radius) < Dorriria.IO.SettingsManager.SystemTolerance)
				{
					if (Module1.abs(Arc1.StartAngleDegrees - Arc2.StartAngleDegrees) < Dorriria.IO.SettingsManager.SystemTolerance)
					{
						Flag = Module1.abs(Arc1.EndAngleDegrees - Arc2.EndAngleDegrees) < Dorriria.IO.SettingsManager.SystemTolerance;
					}
				}
			}
			return Flag;
		}

		[SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
		public static bool operator ==(Arc2D Arc1, Arc2D Arc2)
		{
			bool returnValue;

			returnValue = Arc2D.Equals(Arc1, Arc2);
			return returnValue;
		}

		[SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
		public static bool operator !=(Arc2D Arc1, Arc2D Arc2)
		{
			bool result;

			result = !Arc2D.Equals(Arc1, Arc2);


			return result;
		}

		#endregion
	}
}
