/*
 * Checks that curves, points, solids, surfaces and views go into the part database, come back by
 * id unchanged, and can be transformed, updated and deleted. Each test first calls HostPart.New()
 * in the constructor, then commits entities, which gives them ids. The small Stored helper reads
 * those ids back through Typecaster so that each assertion compares a fresh database copy with the
 * object that was committed. The transform test carries one line through a chain of moves, so each
 * expected point builds on the step before it.
 */
using System;
using Dorriria.App.Exceptions;
using Dorriria.BasicGeometry;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Solids;
using Dorriria.Support;
using Dorriria.Surfaces;
using Xunit;

namespace NETHook3_0.Tests
{
    public class GeometryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every fact, so HostPart.New() runs before each test, not
        /// once for the class.
        /// </summary>
        public GeometryTests()
        {
            HostPart.New();
        }

        /// <summary>
        /// Reads an entity back by its id, passed as an IntPtr. With the flag false an id that
        /// holds nothing gives null, as the id + 4 lookup expects; the final check of the first
        /// test passes true and expects a TypeCasterException for id 999.
        /// </summary>
        private static Geometry Stored(int id)
        {
            return Typecaster.GeometryCaster(new IntPtr(id), false);
        }

        [Fact]
        public void GeometryIsAddedReadBackUpdatedAndDeleted()
        {
            LineGeometry line = new LineGeometry(new Point3D(0, 0, 0), new Point3D(3, 4, 0)) { Color = 5, Level = 7 };
            ArcGeometry arc = new ArcGeometry(new Arc3D(new Point3D(1, 1, 0), 2, 0, 90));
            SplineGeometry spline = new SplineGeometry(new[] { new Point3D(0, 0, 0), new Point3D(1, 2, 0), new Point3D(2, 0, 0) });
            NURBSCurveGeometry nurbs = new NURBSCurveGeometry(new[] { new Point3D(0, 0, 1), new Point3D(1, 0, 1) });
            PointGeometry point = new PointGeometry(1, 2, 3) { Blanked = true };
            // The && chain stops at the first failed Commit, so a single false means that entity
            // and every later one went unstored.
            Assert.True(line.Commit() && arc.Commit() && spline.Commit() && nurbs.Commit() && point.Commit());

            // Assert.IsType both checks the concrete class and returns it typed, so a wrong class
            // fails here rather than at a cast.
            LineGeometry lineBack = Assert.IsType<LineGeometry>(Stored(line.GetEntityID()));
            Assert.Equal(new Line3D(new Point3D(0, 0, 0), new Point3D(3, 4, 0)).Point2, lineBack.Data.Point2);
            Assert.Equal(5, lineBack.Color);
            Assert.Equal(7, lineBack.Level);
            ArcGeometry arcBack = Assert.IsType<ArcGeometry>(Stored(arc.GetEntityID()));
            Assert.True(arcBack.Data == arc.Data);
            // The arc has centre (1,1), radius 2 and spans 0 to 90 degrees, so its second end sits
            // at angle 90: (1, 1 + 2, 0) = (1,3,0).
            Assert.Equal(new Point3D(1, 3, 0), arcBack.EndPoint2);
            Assert.True(Assert.IsType<SplineGeometry>(Stored(spline.GetEntityID())).Data == spline.Data);
            Assert.True(Assert.IsType<NURBSCurveGeometry>(Stored(nurbs.GetEntityID())).Data == nurbs.Data);
            Assert.True(Assert.IsType<PointGeometry>(Stored(point.GetEntityID())).Blanked);

            // Committing again after changing Data must rewrite the same entity; a new id would
            // mean a second line had been added.
            int id = line.GetEntityID();
            line.Data.Point2 = new Point3D(6, 8, 0);
            line.Commit();
            Assert.Equal(id, line.GetEntityID());
            Assert.Equal(new Point3D(6, 8, 0), ((LineGeometry)Stored(id)).Data.Point2);

            // The constructor's last point is (12,0,0), but NodePoints replaces it with (13,0,0),
            // where the level-6 line starts. Only if the replacement is stored do the two curves
            // join, and only then does ChainAll(6) find a single chain.
            NURBSCurveGeometry moved = new NURBSCurveGeometry(new[] { new Point3D(10, 0, 0), new Point3D(11, 1, 0), new Point3D(12, 0, 0) }) { Level = 6 };
            moved.NodePoints = new[] { new Point3D(10, 0, 0), new Point3D(11, 1, 0), new Point3D(13, 0, 0) };
            Assert.True(moved.Commit() && new LineGeometry(new Point3D(13, 0, 0), new Point3D(14, 0, 0)) { Level = 6 }.Commit());
            Assert.Single(ChainManager.ChainAll(6));

            // After a Delete, both the deleting object and the separate copy read back earlier
            // (lineBack) fail to Retrieve.
            Assert.True(point.Delete());
            Assert.False(point.Retrieve());
            Assert.True(line.Delete());
            Assert.False(lineBack.Retrieve());
            // Ids are handed out in commit order, as the operation tests' fixture also assumes, so
            // id + 4 is the point deleted above and the lookup finds nothing.
            Assert.Null(Stored(id + 4));
            Assert.Throws<TypeCasterException>(() => Typecaster.GeometryCaster(new IntPtr(999), true));
        }

        [Fact]
        public void GeometryIsTransformedInPlaceAndAsCopies()
        {
            // The graphics view is passed as both the from-view and the to-view, so each transform
            // below stays in that one plane.
            MCView top = ViewManager.GraphicsView;
            LineGeometry line = new LineGeometry(new Point3D(1, 0, 0), new Point3D(2, 0, 0));
            ArcGeometry arc = new ArcGeometry(new Arc3D(new Point3D(0, 0, 0), 1, 0, 90));
            line.Commit();
            arc.Commit();

            // Moving by (0,0,0)→(1,1,0) shifts the line by (1,1,0): (1,0,0) becomes (2,1,0) and
            // (2,0,0) becomes (3,1,0).
            Assert.True(line.Translate(new Point3D(0, 0, 0), new Point3D(1, 1, 0), top, top));
            Assert.Equal(new Point3D(2, 1, 0), line.Data.Point1);
            // Turning (2,1,0) by 90° about the origin gives (-1,2,0). The copy gets its own id,
            // and the stored original keeps (2,1,0).
            LineGeometry copy = (LineGeometry)line.CopyAndRotate(new Point3D(0, 0, 0), 90, top);
            Assert.Equal(new Point3D(-1, 2, 0), copy.Data.Point1);
            Assert.NotEqual(line.GetEntityID(), copy.GetEntityID());
            Assert.Equal(new Point3D(2, 1, 0), ((LineGeometry)Stored(line.GetEntityID())).Data.Point1);

            // Mirroring across the Y axis takes the ends (1,0,0) and (0,1,0) to (-1,0,0) and
            // (0,1,0). The expected order shows the arc also reverses direction, so EndPoint1
            // becomes (0,1,0).
            Assert.True(arc.Mirror(new Line3D(new Point3D(0, 0, 0), new Point3D(0, 1, 0)), top));
            Assert.Equal(new Point3D(0, 1, 0), arc.EndPoint1);
            Assert.Equal(new Point3D(-1, 0, 0), arc.EndPoint2);
            Assert.True(arc.Scale(new Point3D(0, 0, 0), 2));
            Assert.Equal(2.0, arc.Data.Radius, 9);
            // The line now runs (2,1,0)→(3,1,0). Per-axis factors (1,2,3) give Point2 (3,2,0) and
            // Point1 (2,2,0); the z factor has no effect at z 0.
            Assert.True(line.ScaleXYZ(new Point3D(0, 0, 0), new Point3D(1, 2, 3)));
            Assert.Equal(new Point3D(3, 2, 0), line.Data.Point2);

            // Before rotation the uncommitted arc ends at (3,0,0) and (2,1,0). Turning it in view
            // 2 maps them to (0,0,3) and (0,1,2), so x goes to z and y stays, and the radius keeps
            // its value of 1.
            ArcGeometry upright = (ArcGeometry)new ArcGeometry(new Arc3D(new Point3D(2, 0, 0), 1, 0, 90)).CopyAndRotate(new Point3D(0, 0, 0), 90, Typecaster.ViewCaster(2));
            Assert.Equal(1.0, upright.Data.Radius, 9);
            Assert.Equal(new Point3D(0, 0, 3), upright.EndPoint1);
            Assert.Equal(new Point3D(0, 1, 2), upright.EndPoint2);
            SphereSolid sphere = new SphereSolid { Radius = 1 };
            Assert.True(sphere.Scale(new Point3D(0, 0, 0), 2));
            Assert.Equal(2.0, sphere.Radius, 9);
            // The surface is built from the line, which after the scale runs (2,2,0)→(3,2,0) with
            // centre (2.5,2,0). Moving it by (1,0,0) gives centre (3.5,2,0) and MinX 3.
            DraftSurface draft = (DraftSurface)Stored(HostPart.AddSurface("DRAFT_SURFACE", new Point3D2 { z = 1 }, 0, line.GetEntityID()));
            Assert.True(draft.Translate(new Point3D(0, 0, 0), new Point3D(1, 0, 0), top, top));
            Assert.Equal(new Point3D(3.5, 2, 0), draft.Center);
            Assert.Equal(3.0, draft.MinX, 9);
        }

        [Fact]
        public void ViewsAreStoredAndConvertPoints()
        {
            // The matrix rows act as the view axes, with the view's x pointing along world y. View
            // point (1,0,0) therefore maps to (0,1,0) plus the origin (10,0,0), giving (10,1,0).
            MCView view = new MCView
            {
                ViewMatrix = new Matrix3D(new Point3D(0, 1, 0), new Point3D(-1, 0, 0), new Point3D(0, 0, 1)),
                ViewOrigin = new Point3D(10, 0, 0),
                ViewName = "Turned",
                ViewComment = "a view turned 90 degrees",
            };
            Assert.True(view.Commit());

            MCView back = Typecaster.ViewCaster(view.ViewNumber);
            Assert.Equal("Turned", back.ViewName);
            Assert.Equal(new Point3D(10, 0, 0), back.ViewOrigin);
            Assert.False(back.IsLockedView);

            // Once the read-back view is made the construction plane, ConvertToWorldCoordinates
            // and ConvertToViewCoordinates use it, and the two calls undo each other.
            ViewManager.CPlane = back;
            Assert.Equal(view.ViewNumber, ViewManager.CPlane.ViewNumber);
            Point3D world = ViewManager.ConvertToWorldCoordinates(new Point3D(1, 0, 0));
            Assert.Equal(new Point3D(10, 1, 0), world);
            Assert.Equal(new Point3D(1, 0, 0), ViewManager.ConvertToViewCoordinates(world));

            // A second view given the taken name "Turned" does not keep it and gets a generated
            // name instead. Delete then makes Retrieve fail on the read-back copy.
            MCView clash = new MCView { ViewName = "Turned" };
            Assert.Equal("NETHOOK VIEW [1]", clash.ViewName);
            Assert.True(Typecaster.ViewCaster(1).IsLockedView);
            Assert.True(view.Delete());
            Assert.False(back.Retrieve());
        }
    }
}
