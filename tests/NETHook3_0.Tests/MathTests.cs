/*
 * Checks the VectorManager helpers on Point3D and Point2D, along with the spline equality
 * operator. The three-argument Rotate turns (1,0,0) about (1,1,0): relative to the centre it is
 * (0,-1,0), and turning that by -90° about z gives (-1,0,0), which lands back at (0,1,0). The
 * two-argument form turns about an axis through the origin, and an axis of length 5 still gives
 * the same quarter turn.
 */
using Dorriria.Math;
using Xunit;

namespace NETHook3_0.Tests
{
    public class MathTests
    {
        [Fact]
        public void VectorAlgebra()
        {
            Point3D x = new Point3D(1, 0, 0), y = new Point3D(0, 1, 0);

            Assert.Equal(new Point3D(0, 0, 1), VectorManager.Cross(x, y));
            Assert.Equal(new Point3D(0, 1, 0), VectorManager.Rotate(x, new Point3D(0, 0, 5), System.Math.PI / 2));
            Assert.Equal(new Point3D(0, 1, 0), VectorManager.Rotate(new Point3D(1, 0, 0), new Point3D(1, 1, 0), new Point3D(0, 0, 1), -System.Math.PI / 2));
            Assert.Equal(5.0, VectorManager.Distance(new Point3D(1, 1, 1), new Point3D(4, 5, 1)), 9);
            // (0,-1) gives 270 rather than -90, so angles run counterclockwise within 0 to 360.
            Assert.Equal(270.0, VectorManager.AngleDegrees(new Point2D(0, -1)), 9);
            Assert.Equal("X1.0000 Y2.0000 Z3.0000", new Point3D(1, 2, 3).ToString());
        }

        [Fact]
        public void SplinesAreEqualByTheirNodes()
        {
            Spline first = new Spline(new[] { new Point3D(0, 0, 0), new Point3D(1, 1, 0) });

            Assert.True(first == new Spline(new[] { new Point3D(0, 0, 0), new Point3D(1, 1, 0) }));
            Assert.False(first == new Spline(new[] { new Point3D(0, 0, 0), new Point3D(1, 2, 0) }));
            // Splines with different node counts are unequal.
            Assert.False(first == new Spline(new[] { new Point3D(0, 0, 0) }));
        }
    }
}
