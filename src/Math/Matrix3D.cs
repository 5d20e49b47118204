namespace Dorriria.Math
{
	/// <summary>
	/// A 3 by 3 matrix, given by its rows, such as the orientation of a view.
	/// </summary>
	public struct Matrix3D
	{
		public Point3D Row1;
		public Point3D Row2;
		public Point3D Row3;

		public Matrix3D(Point3D Row1Input, Point3D Row2Input, Point3D Row3Input)
		{
			Row1 = Row1Input;
			Row2 = Row2Input;
			Row3 = Row3Input;
		}
	}
}
