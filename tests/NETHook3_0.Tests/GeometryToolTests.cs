/*
 * Checks the geometry creation and editing helpers against a new part made by the constructor for
 * each test. Line commits a line in the z = 0 plane, and Stored reloads an entity by its id, so
 * asserts read what was committed to the database. The first test traces rectangles, filleted
 * rectangles and bounding boxes. The second covers joining, filleting, breaking, offsetting,
 * deleting duplicates and merging views. The third covers fillets that are refused and rectangles
 * that stay bare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.GeometryUtility;
using Dorriria.GeometryUtility.Types;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Solids;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class GeometryToolTests
    {
        public GeometryToolTests()
        {
            HostPart.New();
        }

        private static T Stored<T>(Geometry geometry) where T : Geometry
        {
            // Fails unless an entity with this id exists in the database and has type T.
            return Assert.IsType<T>(Typecaster.GeometryCaster(new IntPtr(geometry.GetEntityID()), false));
        }

        private static LineGeometry Line(double x1, double y1, double x2, double y2)
        {
            LineGeometry line = new LineGeometry(new Point3D(x1, y1, 0), new Point3D(x2, y2, 0));
            line.Commit();
            return line;
        }

        [Fact]
        public void RectanglesAndBoundingBoxesAreCreatedInThePart()
        {
            LineGeometry[] rectangle = GeometryCreationManager.CreateRectangle(new Point3D(0, 0, 1), new Point3D(4, 2, 1));
            // Corners run counterclockwise from the first point, (0,0), (4,0), (4,2), (0,2), each
            // being one line's EndPoint1; z comes from the given points.
            Assert.Equal(new[] { new Point3D(0, 0, 1), new Point3D(4, 0, 1), new Point3D(4, 2, 1), new Point3D(0, 2, 1) }, rectangle.Select(line => Stored<LineGeometry>(line).EndPoint1));

            // For a 4 by 2 rectangle with radius 0.5, the four lines come first, each shortened by
            // 0.5 at both ends (bottom 10.5 to 13.5), and the four arcs follow. Their centres are
            // inset 0.5 from the lower-right, upper-right, upper-left and lower-left corners.
            Geometry[] filleted = GeometryCreationManager.CreateRectangleWithFillets(new Point3D(10, 0, 0), new Point3D(14, 2, 0), 0.5);
            Assert.Equal(8, filleted.Length);
            Assert.Equal(new Point3D(10.5, 0, 0), ((LineGeometry)filleted[0]).EndPoint1);
            Assert.Equal(new Point3D(13.5, 0, 0), ((LineGeometry)filleted[0]).EndPoint2);
            Assert.Equal(new[] { new Point3D(13.5, 0.5, 0), new Point3D(13.5, 1.5, 0), new Point3D(10.5, 1.5, 0), new Point3D(10.5, 0.5, 0) },
                filleted.Skip(4).Select(arc => ((ArcGeometry)arc).Data.CenterPoint));
            Assert.All(filleted.Skip(4), arc => Assert.Equal(0.5, ((ArcGeometry)arc).Data.Radius, 9));

            // The 0 to 90 degree arc of radius 2 about (20,0,1) spans x 20 to 22, y 0 to 2 at z 1,
            // and the line reaches x 23 at z 0, so the extents are x 20 to 23, y 0 to 2, z 0 to 1.
            Geometry[] bounded = { new ArcGeometry(new Arc3D(new Point3D(20, 0, 1), 2, 0, 90)), Line(20, 0, 23, 1) };
            bounded[0].Commit();
            BoundingBoxCommonParams all = new BoundingBoxCommonParams { CreateLinesArcs = true, CreatePoints = true, CreateCenterPoint = true, CreateSolid = true };
            Point3D low, high, point, axis;
            Point2D radiusAndHeight;
            Geometry[] box = GeometryCreationManager.RectangularBoundingBox(all, new BoundingBoxRectangularParams { ExpandXMinus = 1, ExpandZPlus = 0.5 }, bounded, out low, out high);
            // ExpandXMinus 1 moves the low x from 20 to 19, and ExpandZPlus 0.5 moves the high z
            // from 1 to 1.5, so the block is 1.5 high.
            Assert.Equal(new Point3D(19, 0, 0), low);
            Assert.Equal(new Point3D(23, 2, 1.5), high);
            // 12 edges, 8 corner points, the centre point and the solid.
            Assert.Equal(12 + 8 + 1 + 1, box.Length);
            Assert.Equal(1.5, Assert.IsType<BlockSolid>(box.Last()).ZWidth, 9);

            Geometry[] cylinder = GeometryCreationManager.CylindricalBoundingBox(all, new BoundingBoxCylindricalParams { AxisDirection = CylindricalBoundingBoxAxisType.Z, ExpandRadius = 0.25, ExpandLengthPlus = 1 }, bounded, out point, out axis, out radiusAndHeight);
            // Z axis: the centre of x 20 to 23 and y 0 to 2 is (21.5, 1), at the low z of 0. The
            // radius is half of the 3 by 2 diagonal, sqrt(1.5² + 1²) ≈ 1.803, plus 0.25. The
            // length is the z span of 1 plus ExpandLengthPlus of 1.
            Assert.Equal(new Point3D(21.5, 1, 0), point);
            Assert.Equal(new Point3D(0, 0, 1), axis);
            Assert.Equal(System.Math.Sqrt(1.5 * 1.5 + 1) + 0.25, radiusAndHeight.x, 9);
            Assert.Equal(2, radiusAndHeight.y, 9);
            Assert.Equal(2 + 4 + 8 + 1 + 1, cylinder.Length);
            Assert.Equal(point, ((ArcGeometry)cylinder[0]).Data.CenterPoint);

            // With CenterOnAxis about X, the point sits at the low x of 20 on the X axis, and the
            // radius is the farthest reach from that axis, sqrt(2² + 1²) for y 2 and z 1.
            GeometryCreationManager.CylindricalBoundingBox(new BoundingBoxCommonParams(), new BoundingBoxCylindricalParams { AxisDirection = CylindricalBoundingBoxAxisType.X, CenterOnAxis = true }, bounded, out point, out axis, out radiusAndHeight);
            Assert.Equal(new Point3D(20, 0, 0), point);
            Assert.Equal(System.Math.Sqrt(2 * 2 + 1), radiusAndHeight.x, 9);
            // No input geometry yields no output geometry.
            Assert.Empty(GeometryCreationManager.RectangularBoundingBox(all, new BoundingBoxRectangularParams(), new Geometry[0]));
        }

        [Fact]
        public void CurvesAreJoinedFilletedBrokenOffsetAndCleanedUp()
        {
            // (0,0)-(2,1) and (4,2)-(2,1) are collinear and meet at (2,1), so they merge into
            // (0,0)-(4,2); the vertical line stays, giving 2, and the array is replaced through
            // ref.
            LineGeometry[] lines = { Line(0, 0, 2, 1), Line(4, 2, 2, 1), Line(2, 1, 2, 5) };
            Assert.Equal(2, GeometryManipulationManager.JoinEntities(ref lines));
            Assert.Equal(new Point3D(4, 2, 0), lines[0].EndPoint2);
            // Arcs of 90 to 200 and 0 to 90 degrees on the same circle meet at 90 and join into
            // one arc spanning 200 degrees.
            ArcGeometry[] arcs = { new ArcGeometry(new Arc3D(new Point3D(0, 5, 0), 1, 90, 200)), new ArcGeometry(new Arc3D(new Point3D(0, 5, 0), 1, 0, 90)) };
            Assert.Equal(1, GeometryManipulationManager.JoinEntities(ref arcs));
            Assert.Equal(200, arcs[0].Data.EndAngleDegrees - arcs[0].Data.StartAngleDegrees, 9);

            LineGeometry across = Line(10, 0, 20, 0), up = Line(12, -2, 12, 6);
            // across lies on y = 0 and up lies on x = 12. The radius 1 fillet centres at (13,1)
            // and trims the lines to its tangent points (13,0) and (12,1). The arguments 3 and 7
            // become the arc's colour and level.
            ArcGeometry fillet = GeometryManipulationManager.FilletTwoCurves(across, up, 1, 3, 7, true);
            Assert.Equal(new Point3D(13, 1, 0), fillet.Data.CenterPoint);
            Assert.Equal(new[] { 3, 7 }, new[] { fillet.Color, fillet.Level });
            Assert.Equal(new Point3D(13, 0, 0), across.EndPoint1);
            Assert.Equal(new Point3D(12, 1, 0), up.EndPoint1);

            // The path turns left at (44,0) and right at (44,3); OnlyCCW fillets only the left
            // turn, with centre (43.5,0.5) for radius 0.5.
            Chain[] path = ChainManager.ChainGeometry(new Geometry[] { Line(40, 0, 44, 0), Line(44, 0, 44, 3), Line(44, 3, 48, 3) });
            ArcGeometry[] corners = GeometryManipulationManager.FilletChain(path[0], 0.5, 4, 8, FilletDirectionType.OnlyCCW);
            Assert.Equal(new Point3D(43.5, 0.5, 0), Assert.Single(corners).Data.CenterPoint);
            Assert.Equal(2, GeometryManipulationManager.FilletChain(ChainManager.ChainGeometry(GeometryCreationManager.CreateRectangle(new Point3D(0, 10, 0), new Point3D(4, 12, 0)))[0], 1.5, 4, 8, FilletDirectionType.All).Length);

            LineGeometry broken = Line(50, 0, 54, 2);
            // The midpoint of (50,0)-(54,2) is (52,1); the original line now ends there, and the
            // returned, stored line carries on to (54,2).
            LineGeometry half = GeometryManipulationManager.BreakAtMidpoint(broken);
            Assert.Equal(new Point3D(52, 1, 0), broken.EndPoint2);
            Assert.Equal(new Point3D(54, 2, 0), Stored<LineGeometry>(half).EndPoint2);

            Chain square = ChainManager.ChainGeometry(GeometryCreationManager.CreateRectangle(new Point3D(60, 0, 0), new Point3D(64, 2, 0)))[0];
            List<Geometry> made = null;
            OffsetChainParameters outside = new OffsetChainParameters { Distance = 1, Direction = TranslateDirection.OtherSide, Method = ResultMethod.Join };
            // The Join offset of the 4 by 2 rectangle by 1 gives 9 entities, starting and ending
            // at (60,-1), one unit below the bottom edge, with radius 1 arcs at the corners.
            Assert.True(GeometryManipulationManager.OffsetChains(square, outside, ref made));
            Assert.Equal(4 + 4 + 1, made.Count);
            Assert.Equal(new Point3D(60, -1, 0), ((LineGeometry)made[0]).EndPoint1);
            Assert.Equal(1, ((ArcGeometry)made[1]).Data.Radius, 9);
            Assert.Equal(new Point3D(60, -1, 0), ((LineGeometry)made.Last()).EndPoint2);

            // The two lines share endpoints in opposite directions and count as duplicates: the
            // first stays valid, and the second is deleted.
            LineGeometry once = Line(70, 0, 71, 0), twice = Line(71, 0, 70, 0);
            GeometryInteractionManager.DeleteDuplicates(true);
            Assert.True(once.Validate());
            Assert.False(twice.Validate());

            MCView top = new MCView();
            top.Commit();
            ArcGeometry circle = new ArcGeometry(top, new Point3D(0, 0, 0), 1, 0, 360);
            circle.Commit();
            // CombineViews moves the circle drawn in the new view into view 1 and removes the
            // emptied view.
            GeometryManipulationManager.CombineViews();
            Assert.Equal(1, Stored<ArcGeometry>(circle).ViewNumber);
            Assert.False(top.Validate());
        }

        [Fact]
        public void FilletsFailWhereTheRadiusIsTooLargeAndRectanglesStayBareWhenChainingFails()
        {
            LineGeometry bottom = Line(0, 0, 1, 0), side = Line(1, 0, 1, 1);
            // Radius 2 is too large for the two unit-length lines, so no arc is made and bottom
            // keeps its start point; the parallel lines at y 5 and y 6 cannot be filleted at all.
            Assert.Null(GeometryManipulationManager.FilletTwoCurves(bottom, side, 2, 3, 7, true));
            Assert.False(GeometryManipulationManager.FilletTwoCurves(Line(0, 5, 1, 5), Line(0, 6, 1, 6), 0.5, false));
            Assert.False(GeometryManipulationManager.FilletChain(ChainManager.ChainGeometry(new Geometry[] { bottom, side })[0], 2));
            Assert.Equal(new Point3D(0, 0, 0), Stored<LineGeometry>(bottom).EndPoint1);
            // Radius 3 does not fit the 4 by 2 rectangle, so only its four lines are returned.
            Assert.Equal(4, GeometryCreationManager.CreateRectangleWithFillets(new Point3D(10, 0, 0), new Point3D(14, 2, 0), 3).Length);

            // With the main level hidden, chaining fails, so the rectangle stays four lines and no
            // arc is committed after the last line's id.
            LevelsManager.SetLevelVisible(SettingsManager.MainLevel, false);
            Geometry[] bare = GeometryCreationManager.CreateRectangleWithFillets(new Point3D(20, 0, 0), new Point3D(24, 2, 0), 0.5);
            Assert.Equal(4, bare.Length);
            Assert.All(bare, line => Assert.IsType<LineGeometry>(line));
            Assert.Null(Typecaster.GeometryCaster(new IntPtr(bare[3].GetEntityID() + 1), false));
        }
    }
}
