/*
 * Static vector arithmetic on Point3D and Point2D values; each method reads the components of its
 * arguments and returns a new point or a scalar without writing to them. Rotate builds on the
 * other methods: it normalizes the axis, then combines Cross, Dot, LinearCombination, Scale and
 * Add. The anchored rotations shift the point so the anchor sits at the origin, rotate it, and
 * shift it back. Lengths and distances go through Module1.sqrt, and angles go through
 * Module1.atan2.
 */
using System;

namespace Dorriria.Math
{
	public sealed partial class VectorManager
	{
		/// <summary>
		/// Private so no instance can be made; every member is static.
		/// </summary>
		private VectorManager()
		{
		}

		public static Point3D Add(Point3D Point1, Point3D Point2)
		{
			Point3D point3D;
			Point3D Point_ = new Point3D(Point1.x + Point2.x, Point1.y + Point2.y, Point1.z + Point2.z);
			point3D = Point_;
			return point3D;
		}

		public static Point2D Add(Point2D Point1, Point2D Point2)
		{
			Point2D point2D;
			Point2D Point_ = new Point2D(Point1.x + Point2.x, Point1.y + Point2.y);
			point2D = Point_;
			return point2D;
		}

		public static Point3D Subtract(Point3D Point1, Point3D Point2)
		{
			Point3D point3D;
			Point3D Point_ = new Point3D(Point1.x - Point2.x, Point1.y - Point2.y, Point1.z - Point2.z);
			point3D = Point_;
			return point3D;
		}

		public static Point2D Subtract(Point2D Point1, Point2D Point2)
		{
			Point2D point2D;
			Point2D Point_ = new Point2D(Point1.x - Point2.x, Point1.y - Point2.y);
			point2D = Point_;
			return point2D;
		}

		public static Point3D LinearCombination(Point3D Point1, double ScalePoint1, Point3D Point2, double ScalePoint2)
		{
			Point3D point3D;
			// Weighted sum s1·P1 + s2·P2; e.g. (1,0,0) weighted 2 plus (0,1,0) weighted 3 gives
			// (2,3,0). Add is the case where both weights are 1.
			Point3D Point_ = new Point3D(ScalePoint1 * Point1.x + ScalePoint2 * Point2.x, ScalePoint1 * Point1.y + ScalePoint2 * Point2.y, ScalePoint1 * Point1.z + ScalePoint2 * Point2.z);
			point3D = Point_;
			return point3D;
		}

		public static Point2D LinearCombination(Point2D Point1, double ScalePoint1, Point2D Point2, double ScalePoint2)
		{
			Point2D point2D;
			Point2D Point_ = new Point2D(ScalePoint1 * Point1.x + ScalePoint2 * Point2.x, ScalePoint1 * Point1.y + ScalePoint2 * Point2.y);
			point2D = Point_;
			return point2D;
		}

		public static Point3D Scale(Point3D Point, double ScaleValue)
		{
			Point3D point3D;
			Point3D Point_ = new Point3D(ScaleValue * Point.x, ScaleValue * Point.y, ScaleValue * Point.z);
			point3D = Point_;
			return point3D;
		}

		public static Point2D Scale(Point2D Point, double ScaleValue)
		{
			Point2D point2D;
			Point2D Point_ = new Point2D(ScaleValue * Point.x, ScaleValue * Point.y);
			point2D = Point_;
			return point2D;
		}

		public static Point3D Normalize(Point3D Point)
		{
			double num = Length(Point);
			Point3D point3D;
			// A vector of exactly zero length is returned unchanged, which avoids a division by
			// zero; e.g. (3,4,0) has length 5 and becomes (0.6,0.8,0).
			if (num != 0.0)
			{
				Point3D Point_ = new Point3D(Point.x / num, Point.y / num, Point.z / num);
				point3D = Point_;
			}
			else
			{
				point3D = Point;
			}
			return point3D;
		}

		public static Point2D Normalize(Point2D Point)
		{
			// Same rule in 2D: only an exact zero length skips the division.
			double num = Length(Point);
			Point2D point2D;
			if (num != 0.0)
			{
				Point2D Point_ = new Point2D(Point.x / num, Point.y / num);
				point2D = Point_;
			}
			else
			{
				point2D = Point;
			}
			return point2D;
		}

		/// <summary>
		/// Rotates about an axis through the origin by RotationAngle radians, counterclockwise
		/// when seen from the tip of Axis looking back; Axis need not be unit length.
		/// </summary>
		public static Point3D Rotate(Point3D Point, Point3D Axis, double RotationAngle)
		{
			Point3D point3D;
			Point3D Unit = Normalize(Axis);
			double Cosine = System.Math.Cos(RotationAngle);
			double Sine = System.Math.Sin(RotationAngle);
			// Rodrigues' rotation formula: P·cos + (U×P)·sin here, plus U·(U·P)(1−cos) on the next
			// line. E.g. P (1,0,0), Axis (0,0,2), angle π/2: U is (0,0,1), cos is 0, sin is 1, U×P
			// is (0,1,0) and U·P is 0, so the result is (0,1,0).
			Point3D Point_ = LinearCombination(Point, Cosine, Cross(Unit, Point), Sine);
			point3D = Add(Point_, Scale(Unit, Dot(Unit, Point) * (1.0 - Cosine)));
			return point3D;
		}

		public static Point3D Rotate(Point3D Point, Point3D AnchorPoint, Point3D Axis, double RotationAngle)
		{
			Point3D point3D;
			// The anchor moves to the origin, the point is rotated, then the anchor is moved back,
			// so the anchor itself stays fixed.
			Point3D Point_ = Subtract(Point, AnchorPoint);
			Point3D Point_2 = Rotate(Point_, Axis, RotationAngle);
			point3D = Add(AnchorPoint, Point_2);
			return point3D;
		}

		public static Point2D Rotate(Point2D Point, Point2D AnchorPoint, double Cosine, double Sine)
		{
			Point2D point2D;
			Point2D Point_ = Subtract(Point, AnchorPoint);
			// A 2D rotation matrix is applied to the offset. Nothing checks that Cosine² + Sine²
			// is 1, so other values also scale the offset. E.g. (2,1) about (1,1) with cos 0 and
			// sin 1: the offset (1,0) becomes (0,1), giving (1,2).
			Point2D Point_2 = new Point2D(Cosine * Point_.x - Sine * Point_.y, Sine * Point_.x + Cosine * Point_.y);
			Point2D Point_3 = Point_2;
			point2D = Add(AnchorPoint, Point_3);
			return point2D;
		}

		public static double CrossZComponent(Point2D Point1, Point2D Point2)
		{
			// This is the z of the 3D cross product with both z values set to 0. It is positive
			// when Point2 lies counterclockwise of Point1; e.g. (1,0) and (0,1) give 1, and
			// swapping them gives -1.
			double result = Point1.x * Point2.y - Point1.y * Point2.x;
			return result;
		}

		public static double Dot(Point3D Point1, Point3D Point2)
		{
			double result = Point1.x * Point2.x + Point1.y * Point2.y + Point1.z * Point2.z;
			return result;
		}

		public static double Dot(Point2D Point1, Point2D Point2)
		{
			double result = Point1.x * Point2.x + Point1.y * Point2.y;
			return result;
		}

		public static double Length(Point3D Point)
		{
			double result = Module1.sqrt(Point.x * Point.x + Point.y * Point.y + Point.z * Point.z);
			return result;
		}

		public static double Length(Point2D Point)
		{
			double result = Module1.sqrt(Point.x * Point.x + Point.y * Point.y);
			return result;
		}

		public static double AngleDegrees(Point2D Point)
		{
			// E.g. an angle of 3π/2 radians comes back as 270.
			double result = RadiansToDegrees(AngleRadians(Point));
			return result;
		}

		public static double AngleRadians(Point2D Point)
		{
			double result;
			// A squared length under 1e-12 (a length under 1e-6) gives angle 0 without calling
			// atan2.
			if (Point.x * Point.x + Point.y * Point.y < 1E-12)
			{
				result = 0.0;
			}
			else
			{
				double num = Module1.atan2(Point.y, Point.x);
				// A negative result gets a full turn of 2π added, so the angle is never negative;
				// e.g. -π/2 becomes 3π/2.
				if (num < 0.0)
				{
					num += 6.283185307179586;
				}
				result = num;
			}
			return result;
		}

		public static double DegreesToRadians(double Degrees)
		{
			// E.g. 90 becomes about 1.5708.
			double result = Degrees * 0.01745329251994329;
			return result;
		}

		public static double RadiansToDegrees(double Radians)
		{
			double result = Radians * 57.29577951308233;
			return result;
		}

		public static double Distance(Point3D Point1, Point3D Point2)
		{
			// Length of Point2 − Point1, written out inline; e.g. (1,1,1) to (4,5,1) is 5.
			double result = Module1.sqrt((Point2.x - Point1.x) * (Point2.x - Point1.x) + (Point2.y - Point1.y) * (Point2.y - Point1.y) + (Point2.z - Point1.z) * (Point2.z - Point1.z));
			return result;
		}

		public static double Distance(Point2D Point1, Point2D Point2)
		{
			double result = Module1.sqrt((Point2.x - Point1.x) * (Point2.x - Point1.x) + (Point2.y - Point1.y) * (Point2.y - Point1.y));
			return result;
		}

		public static Point3D Cross(Point3D Point1, Point3D Point2)
		{
			Point3D point3D;
			// Right-handed cross product: (1,0,0) × (0,1,0) = (0,0,1), and swapping the operands
			// flips the sign.
			Point3D Point_ = new Point3D(Point1.y * Point2.z - Point1.z * Point2.y, Point1.z * Point2.x - Point1.x * Point2.z, Point1.x * Point2.y - Point1.y * Point2.x);
			point3D = Point_;
			return point3D;
		}
	}
}
