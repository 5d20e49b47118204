/*
 * Holds a 2D line segment as two public endpoints, which can also be reached by index 0 and 1.
 * Segments are compared endpoint by endpoint through Point2D.Equals. The boxed Equals and both
 * operators all route to the static Equals.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Dorriria.App.Exceptions;

namespace Dorriria.Math
{
	public struct Line2D : IMathObject2D
	{
		#region properties

		public Point2D Point1;
		public Point2D Point2;
		#endregion

		#region methods
		public Line2D(Point2D Point1Input, Point2D Point2Input)
		{
			Point1 = Point1Input;
			Point2 = Point2Input;
		}

		public override string ToString()
		{
			string stringValue;

			stringValue = string.Format("ep1: {0}{1}ep2: {2}", Point1, Environment.NewLine, Point2);
			return stringValue;
		}
		/// <summary>
		/// Index 0 maps to Point1 and 1 to Point2. Any other index, negative included, throws
		/// InvalidArrayIndexException on both get and set.
		/// </summary>
		public Point2D this[int index]
		{
			get
			{
				Point2D Point;
				if (index == 0)
				{
					Point = Point1;
				}
				else if (index == 1)
				{
					Point = Point2;
				}
				else
				{
					throw (new InvalidArrayIndexException());
				}
				return Point;
			}
			set
			{
				if (index == 0)
				{
					Point1 = value;
				}
				else if (index == 1)
				{
					Point2 = value;
				}
				else
				{
					throw (new InvalidArrayIndexException());
				}
			}
		}


		/// <summary>
		/// Only a boxed Line2D can be equal; null or any other type returns false.
		/// </summary>
		public override bool Equals(System.Object obj)
		{
			bool returnValue;

			returnValue = obj is Line2D && Line2D.Equals(this, (Line2D)obj);
			return returnValue;
		}

		/// <summary>
		/// Endpoints are matched in order, so a segment from A to B does not equal the same segment
		/// from B to A. The second pair is checked only when the first pair matches.
		/// </summary>
		public static bool Equals(Line2D Line1, Line2D Line2)
		{
			bool result;

			if (Point2D.Equals(Line1[0], Line2[0]))
			{
				result = Point2D.Equals(Line1[1], Line2[1]);


			}
			else
			{
				result = false;

			}

			return result;
		}

		[SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
		public static bool operator ==(Line2D Line1, Line2D Line2)
		{
			bool returnValue;

			returnValue = Line2D.Equals(Line1, Line2);

			return returnValue;
		}

		[SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
		public static bool operator !=(Line2D Line1, Line2D Line2)
		{
			bool result;

			result = !Line2D.Equals(Line1, Line2);


			return result;
		}

		#endregion
	}
}
