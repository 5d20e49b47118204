/*
 * Checks that solids, surfaces and meshes keep their values when committed and read back from the
 * part. It also checks that rotating a solid updates it in place, and that committing a surface
 * after deleting it throws. Stored turns an entity id into the typed geometry object, so each
 * assertion sees the part's copy rather than the object that was committed. HostPart.AddSurface
 * creates a surface from its type name, a normal, a value, and curve or surface ids. Line commits
 * a flat line and returns its id for use in those calls.
 */
using System;
using Dorriria.App.Exceptions;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Mesh;
using Dorriria.Solids;
using Dorriria.Support;
using Dorriria.Surfaces;
using Xunit;

namespace NETHook3_0.Tests
{
    public class SolidTests
    {
        public SolidTests()
        {
            HostPart.New();
        }

        private static Geometry Stored(int id)
        {
            // The id is passed as a pointer value, and the caster returns an instance of the
            // matching geometry class, which Assert.IsType checks.
            return Typecaster.GeometryCaster(new IntPtr(id), false);
        }

        private static int Line(double x1, double y1, double x2, double y2)
        {
            LineGeometry line = new LineGeometry(new Point3D(x1, y1, 0), new Point3D(x2, y2, 0));
            line.Commit();
            return line.GetEntityID();
        }

        [Fact]
        public void SolidsAreAddedReadBackAndTurned()
        {
            BlockSolid block = new BlockSolid { BasePoint = new Point3D(1, 2, 3), Name = "Stock", XWidth = 4, YWidth = 5, ZWidth = 6 };
            ConeSolid cone = new ConeSolid { BaseRadius = 2, TopRadius = 1, Height = 3, EndAngle = 180 };
            CylinderSolid cylinder = new CylinderSolid { Radius = 1.5, Height = 2, ZAxisVector = new Point3D(1, 0, 0) };
            SphereSolid sphere = new SphereSolid { Radius = 4, StartAngle = 10 };
            TorusSolid torus = new TorusSolid { MajorRadius = 3, MinorRadius = 0.5 };
            // All five commits must succeed before anything is read back.
            Assert.True(block.Commit() && cone.Commit() && cylinder.Commit() && sphere.Commit() && torus.Commit());

            BlockSolid blockBack = Assert.IsType<BlockSolid>(Stored(block.GetEntityID()));
            Assert.Equal(new Point3D(1, 2, 3), blockBack.BasePoint);
            Assert.Equal("Stock", blockBack.Name);
            Assert.Equal(new[] { 4.0, 5.0, 6.0 }, new[] { blockBack.XWidth, blockBack.YWidth, blockBack.ZWidth });
            ConeSolid coneBack = Assert.IsType<ConeSolid>(Stored(cone.GetEntityID()));
            Assert.Equal(new[] { 2.0, 1.0, 3.0, 0.0, 180.0 }, new[] { coneBack.BaseRadius, coneBack.TopRadius, coneBack.Height, coneBack.StartAngle, coneBack.EndAngle });
            CylinderSolid cylinderBack = Assert.IsType<CylinderSolid>(Stored(cylinder.GetEntityID()));
            Assert.Equal(new Point3D(1, 0, 0), cylinderBack.ZAxisVector);
            Assert.Equal(1.5, cylinderBack.Radius);
            Assert.Equal(10.0, Assert.IsType<SphereSolid>(Stored(sphere.GetEntityID())).StartAngle);
            Assert.Equal(0.5, Assert.IsType<TorusSolid>(Stored(torus.GetEntityID())).MinorRadius);

            int id = block.GetEntityID();
            // A 90 degree turn about the origin in the graphics view. The base point (1,2,3) goes
            // to (-2,1,3), the X axis to (0,1,0) and the Y axis to (-1,0,0). The id and the widths
            // stay the same.
            Assert.True(block.Rotate(new Point3D(0, 0, 0), 90, ViewManager.GraphicsView));
            Assert.Equal(id, block.GetEntityID());
            Assert.Equal(new Point3D(-2, 1, 3), block.BasePoint);
            Assert.Equal(new Point3D(0, 1, 0), block.XAxisVector);
            Assert.Equal(new Point3D(-1, 0, 0), block.YAxisVector);
            Assert.Equal(4.0, block.XWidth);
        }

        [Fact]
        public void SurfacesAndMeshesAreReadAndWritten()
        {
            Point3D2 up = new Point3D2 { z = 1 };
            int curve = Line(0, 0, 2, 4);
            // A draft surface from the line (0,0)-(2,4) with an upward normal. Its centre is the
            // line's midpoint (1,2,0), and MaxY is 4, the line's upper end.
            int draftId = HostPart.AddSurface("DRAFT_SURFACE", up, 0.5, curve);
            DraftSurface draft = Assert.IsType<DraftSurface>(Stored(draftId));
            Assert.Equal(curve, draft.GeneratingCurve.GetEntityID());
            Assert.Equal(new Point3D(0, 0, 1), draft.CylinderLine);
            Assert.Equal(new Point3D(1, 2, 0), draft.Center);
            Assert.Equal(4.0, draft.MaxY);
            Assert.True(draft.IsReady && !draft.IsBad);

            draft.LineAngleTimesSin = 0.25;
            draft.IsUClosed = true;
            draft.SurfaceDensity = 7;
            Assert.True(draft.Commit());
            // Committing a surface that is already stored keeps its id.
            Assert.Equal(draftId, draft.GetEntityID());
            DraftSurface draftBack = (DraftSurface)Stored(draftId);
            Assert.Equal(0.25, draftBack.LineAngleTimesSin);
            // Only U was set as closed, so V reads as not closed.
            Assert.True(draftBack.IsUClosed && draftBack.IsReady && !draftBack.IsVClosed);
            Assert.Equal(7, draftBack.SurfaceDensity);
            Assert.Equal(curve, draftBack.GeneratingCurve.GetEntityID());

            // A fillet surface built from three curve ids. The centre curve is the first line, and
            // the tangency curve reads back as a line.
            FilletSurface fillet = Assert.IsType<FilletSurface>(Stored(HostPart.AddSurface("FILLET_SURFACE", up, 0, curve, Line(0, 1, 1, 1), Line(1, 0, 1, 1))));
            Assert.Equal(curve, fillet.CenterCurve.GetEntityID());
            Assert.IsType<LineGeometry>(fillet.TangencyCurve2);
            // Offsetting the draft by 2 keeps the draft as the base surface and keeps its MaxY of
            // 4.
            OffsetSurface offset = Assert.IsType<OffsetSurface>(Stored(HostPart.AddSurface("OFFSET_SURFACE", up, 2, draftId)));
            Assert.IsType<DraftSurface>(offset.BaseSurface);
            Assert.Equal(2.0, offset.DistanceOffset);
            Assert.Equal(4.0, offset.MaxY);
            ArcGeometry arc = new ArcGeometry(new Arc3D(new Point3D(1, 1, 0), 1, 0, 90));
            arc.Commit();
            // A quarter arc of radius 1 about (1,1) runs from (2,1) to (1,2), so its smallest x is
            // 1. The comparison uses 9 decimal places because the value is computed.
            Assert.Equal(1.0, ((DraftSurface)Stored(HostPart.AddSurface("DRAFT_SURFACE", up, 0, arc.GetEntityID()))).MinX, 9);
            // The axis line runs from (1,1) to (1,3). AxisOrigin is its start, and AxisVector is
            // its full length (0,2,0), not a unit vector.
            RevolvedSurface revolved = Assert.IsType<RevolvedSurface>(Stored(HostPart.AddSurface("REVOLVED_SURFACE", up, 0, Line(1, 1, 1, 3), curve)));
            Assert.Equal(new Point3D(1, 1, 0), revolved.AxisOrigin);
            Assert.Equal(new Point3D(0, 2, 0), revolved.AxisVector);
            Assert.Equal(360.0, revolved.EndAngle);
            Assert.Equal(curve, revolved.BaseCurve.GetEntityID());

            LoftedSurface lofted = Assert.IsType<LoftedSurface>(Stored(HostPart.AddSurface("LOFTED_SURFACE", up, 0, curve)));
            lofted.Color = 4;
            Assert.True(lofted.Commit());
            Assert.Equal(4, Stored(lofted.GetEntityID()).Color);
            // The NURBS surface is created with no curve ids.
            Assert.Equal(1.0, Assert.IsType<NURBSSurface>(Stored(HostPart.AddSurface("NURBS_SURFACE", up, 0))).MaxU);
            Assert.IsType<TrimmedSurface>(Stored(HostPart.AddSurface("TRIMMED_SURFACE", up, 0)));
            Assert.IsType<PiecewisePolynomialSurface>(Stored(HostPart.AddSurface("POLYNOMIAL_SURFACE", up, 0)));

            MeshGeometry mesh = Assert.IsType<MeshGeometry>(Stored(HostPart.AddSurface("MESH", up, 0)));
            int meshId = mesh.GetEntityID();
            mesh.Level = 9;
            // Committing the mesh keeps its id and stores the new level.
            Assert.True(mesh.Commit());
            Assert.Equal(meshId, mesh.GetEntityID());
            Assert.Equal(9, Stored(meshId).Level);
        }

        [Fact]
        public void ReadOnlySurfaceNotStoredIsRefused()
        {
            TrimmedSurface trimmed = (TrimmedSurface)Stored(HostPart.AddSurface("TRIMMED_SURFACE", new Point3D2(), 0));
            // After Delete, Commit throws IDNotFoundException instead of storing the surface
            // again.
            Assert.True(trimmed.Delete());
            Assert.Throws<IDNotFoundException>(() => trimmed.Commit());
            LoftedSurface lofted = (LoftedSurface)Stored(HostPart.AddSurface("LOFTED_SURFACE", new Point3D2(), 0));
            // The lofted surface is deleted through a fresh read of its id, and committing the
            // first copy still throws. The part then describes no surfaces.
            Assert.True(Stored(lofted.GetEntityID()).Delete());
            Assert.Throws<IDNotFoundException>(() => lofted.Commit());
            Assert.DoesNotContain("SURFACE", HostPart.Describe());
        }
    }
}
