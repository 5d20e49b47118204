using System;
using System.Runtime.InteropServices;
using Dorriria.IO;

namespace Dorriria.Math
{
[StructLayout(LayoutKind.Sequential)]
public struct Point3D : IMathObject3D
	{
	public double x;
	public double y;
	public double z;

//--------------------------------------------------------------------------
// The constructors
	public Point3D(double XValue, double YValue, double ZValue)
		{
		x = XValue;
		y = YValue;
		z = ZValue;
		}

	internal unsafe Point3D(Point3D2* PointGeometry)
		{
		x = *((double*)PointGeometry + 0);
		y = *((double*)PointGeometry + 1);
		z = *((double*)PointGeometry + 2);
		} // end of constructor

//--------------------------------------------------------------------------
// A method to dump the contents of the .NET point into the MCam format
	internal unsafe void ConvertDorriria(Point3D2* MCamPoint)
		{
		*((double*)MCamPoint + 0) = x;
		*((double*)MCamPoint + 1) = y;
		*((double*)MCamPoint + 2) = z;
		} // end of ConvertDorriria

//--------------------------------------------------------------------------
// Overload the ToString
	public override string ToString()
		{
		return("X" + String.Format("{0:F4}", x) + " Y" + String.Format("{0:F4}", y) + " Z" + String.Format("{0:F4}", z));
		} // end of ToString

//-----------------------------------------------------------------------------
// Equals & ==
	public override bool Equals(object obj)
		{
		return(obj is Point3D && Point3D.Equals(this, (Point3D)obj));
		} // end of Equals

	public static bool Equals(Point3D Point1, Point3D Point2)
		{
		return((System.Math.Abs(Point1.x - Point2.x) < SettingsManager.SystemTolerance) &&
			   (System.Math.Abs(Point1.y - Point2.y) < SettingsManager.SystemTolerance) &&
			   (System.Math.Abs(Point1.z - Point2.z) < SettingsManager.SystemTolerance));
		} // end of Equals

	public static bool operator==(Point3D Point1, Point3D Point2)
		{
		return(Point3D.Equals(Point1, Point2));
		} // end of ==

	public static bool operator!=(Point3D Point1, Point3D Point2)
		{
		return(!(Point3D.Equals(Point1, Point2)));
		} // end of !=

	}	// end of struct Point3D

}	// end of namespace
