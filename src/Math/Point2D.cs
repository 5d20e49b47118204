using System;
using System.Runtime.InteropServices;
using Dorriria.App.Exceptions;
using Dorriria.Curves;
using Dorriria.IO;

namespace Dorriria.Math
{
[StructLayout(LayoutKind.Sequential)]
public struct Point2D : IMathObject2D
	{
	public double x;
	public double y;

//--------------------------------------------------------------------------
// The constructors
	public Point2D(double XValue, double YValue)
		{
		x = XValue;
		y = YValue;
		}

	internal unsafe Point2D(Point2D2* PointGeometry)
		{
		x = *((double*)PointGeometry + 0);
		y = *((double*)PointGeometry + 1);
		} // end of constructor
		
//--------------------------------------------------------------------------
// A method to dump the contents of the .NET point into the MCam format
	internal unsafe void ConvertDorriria(Point2D2* MCamPoint)
		{
		*((double*)MCamPoint + 0) = x;
		*((double*)MCamPoint + 1) = y;
		} // end of ConvertDorriria

//--------------------------------------------------------------------------
// Overload the ToString
	public override string ToString()
		{
		return("X" + String.Format("{0:F4}", x) + " Y" + String.Format("{0:F4}", y));
		} // end of ToString

//--------------------------------------------------------------------------
// Overload the + operator
	public static Point2D operator+ (Point2D Point1, Point2D Point2)
		{
		return(VectorManager.Add(Point1, Point2));
		} // end of + operator

//--------------------------------------------------------------------------
// A static method to add two points
	public static Point2D Add(Point2D Point1, Point2D Point2)
		{
		return(VectorManager.Add(Point1, Point2));
		} // end of add

//--------------------------------------------------------------------------
// Overload the - operator
	public static Point2D operator- (Point2D Point1, Point2D Point2)
		{
		return(VectorManager.Subtract(Point1, Point2));
		} // end of - operator

//--------------------------------------------------------------------------
// A static method to subtract two points
	public static Point2D Subtract(Point2D Point1, Point2D Point2)
		{
		return(VectorManager.Subtract(Point1, Point2));
		} // end of subtract

//--------------------------------------------------------------------------
// Overload the * operator
	#region CodeAnalysis Supressions
	#if (CODE_ANALYSIS)
	[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates", Justification="Points are not singular, they are a collection of doubles.")]
	#endif
	#endregion
	
	public static double operator* (Point2D Point1, Point2D Point2)
		{
		return(VectorManager.Dot(Point1, Point2));
		} // end of * operator

//--------------------------------------------------------------------------
// A static method to a dot product of two points
	public static double Dot(Point2D Point1, Point2D Point2)
		{
		return(VectorManager.Dot(Point1, Point2));
		} // end of Dot

//--------------------------------------------------------------------------
// The indexer
	public double this[int index]
		{ 
		get 
			{ 
			if(index == 0)
				{
				return(x);
				}
			else if(index == 1)
				{
				return(y);
				}
			else
				{
				throw(new InvalidArrayIndexException());
				} 
			} // end of get

		set 
			{ 
			if(index == 0)
				{
				x = value;
				}
			else if(index == 1)
				{
				y = value;
				}
			else
				{
				throw(new InvalidArrayIndexException());
				} 			
			} // end of set
		} // end of indexer
		
//-----------------------------------------------------------------------------
// Equals & ==
	public override bool Equals(object obj)
		{
		return(obj is Point2D && Point2D.Equals(this, (Point2D)obj));
		} // end of Equals


	public static bool Equals(Point2D Point1, Point2D Point2)
		{
		return((System.Math.Abs(Point1.x - Point2.x) < SettingsManager.SystemTolerance) &&
			   (System.Math.Abs(Point1.y - Point2.y) < SettingsManager.SystemTolerance));
		} // end of Equals

	public static bool operator==(Point2D Point1, Point2D Point2)
		{
		return(Point2D.Equals(Point1, Point2));
		} // end of ==

	public static bool operator!=(Point2D Point1, Point2D Point2)
		{
		return(!(Point2D.Equals(Point1, Point2)));
		} // end of !=

	}	// end of struct Point2D

}	// end of namespace
