namespace Dorriria.Math
{
	/// <summary>
	/// A segment in space given by two endpoints. Point1 and Point2 keep their order.
	/// </summary>
	public struct Line3D : IMathObject3D
	{
		public Point3D Point1;
		public Point3D Point2;

		public Line3D(Point3D Point1Input, Point3D Point2Input)
		{
			Point1 = Point1Input;
			Point2 = Point2Input;
		}
	}
}
