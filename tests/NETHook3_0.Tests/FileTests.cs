/*
 * Exercises saving, opening, merging, partial saving, screenshots and the recent-files list. The
 * constructor resets the part, the queued host input and the recent list, and it creates a unique
 * temp folder that Dispose deletes with its contents, so each test starts empty. Stored looks up
 * an entity by database id, and Count probes ids 1 to 20. The asserts therefore rely on ids being
 * small and handed out from 1 in commit order.
 */
using System;
using System.IO;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class FileTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder; the "N"
        /// format gives 32 hex digits with no hyphens.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "FileTests" + Guid.NewGuid().ToString("N"));

        public FileTests()
        {
            HostPart.New();
            HostInput.Clear();
            FileManager.ClearRecentFilesList();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        private static Geometry Stored(int id)
        {
            // Returns null where no entity has the id, and Count relies on this.
            return Typecaster.GeometryCaster(new IntPtr(id), false);
        }

        private static int Count()
        {
            int count = 0;
            // Only ids 1 to 20 are probed, so an entity with a higher id is not counted.
            for (int id = 1; id <= 20; id++)
            {
                count += Stored(id) != null ? 1 : 0;
            }
            return count;
        }

        [Fact]
        public void APartIsSavedOpenedMergedAndSavedInPart()
        {
            // Committed in this order, the line, arc and spline get ids 1, 2 and 3, which the
            // checks after reopening rely on.
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(3, 4, 0)) { Color = 5, Level = 7 }.Commit();
            new ArcGeometry(new Arc3D(new Point3D(1, 1, 0), 2, 0, 90)) { Selected = true }.Commit();
            SplineGeometry spline = new SplineGeometry(new[] { new Point3D(0, 0, 0), new Point3D(1, 2, 0), new Point3D(2, 0, 0) });
            spline.Commit();
            Assert.True(FileManager.SaveAs(PathOf("a.mcam")));

            Assert.True(FileManager.New());
            Assert.Equal(0, Count());
            Assert.True(FileManager.Open(PathOf("a.mcam")));
            LineGeometry line = Assert.IsType<LineGeometry>(Stored(1));
            Assert.Equal(new Point3D(3, 4, 0), line.Data.Point2);
            Assert.Equal(5, line.Color);
            Assert.Equal(7, line.Level);
            Assert.True(Stored(2).Selected);
            Assert.True(Assert.IsType<SplineGeometry>(Stored(3)).Data == spline.Data);

            // Merged into a part of its own, the file's entities and their node lists are renumbered.
            FileManager.New();
            SplineGeometry other = new SplineGeometry(new[] { new Point3D(5, 5, 0), new Point3D(6, 5, 0) });
            other.Commit();
            Assert.True(FileManager.Open(false, PathOf("a.mcam"), true));
            // The part's own spline plus the file's three entities gives 4; the spline keeps id 1
            // and the file's line, arc and spline take 2, 3 and 4.
            Assert.Equal(4, Count());
            Assert.True(Assert.IsType<SplineGeometry>(Stored(1)).Data == other.Data);
            Assert.Equal(5, Stored(2).Color);
            Assert.True(Assert.IsType<SplineGeometry>(Stored(4)).Data == spline.Data);

            // The reopened file holds only the arc, the one entity marked Selected, and the arc
            // keeps its merged id of 3.
            Assert.True(FileManager.SaveSome(PathOf("some.mcam"), false));
            Assert.True(FileManager.Open(PathOf("some.mcam")));
            Assert.Equal(1, Count());
            Assert.IsType<ArcGeometry>(Stored(3));

            // Most recent first: a.mcam, opened several times, appears once, behind some.mcam.
            Assert.Equal(new[] { PathOf("some.mcam"), PathOf("a.mcam") }, FileManager.GetRecentFilesList());
            Assert.True(FileManager.SaveToBitmap(PathOf("screen.bmp")));
            // An 800 by 600 count of bytes serves as the lower bound on the bitmap file's size.
            Assert.True(new FileInfo(PathOf("screen.bmp")).Length > 800 * 600);
            Assert.Equal(".mcam", FileManager.PartExtension);
        }

        [Fact]
        public void AMissingFileIsNotOpenedAndThePartStays()
        {
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(1, 0, 0)).Commit();

            // Neither a plain open nor a merge of a missing file succeeds; the part keeps its line
            // and nothing enters the recent list.
            Assert.False(FileManager.Open(PathOf("missing.mcam")));
            Assert.False(FileManager.Open(false, PathOf("missing.mcam"), true));
            Assert.Equal(1, Count());
            Assert.Empty(FileManager.GetRecentFilesList());
            // The "none" subfolder does not exist, so the bitmap cannot be written.
            Assert.False(FileManager.SaveToBitmap(PathOf("none/screen.bmp")));
        }

        [Fact]
        public void TheRecentFilesListRemovesAKnownPathOnly()
        {
            FileManager.RecentFilesListAdd(new System.Collections.Generic.List<string> { "c.mcam", "b.mcam", "a.mcam" });

            // Removing an unknown path returns false and leaves the list as it was; the later
            // removal shows that matching ignores case.
            Assert.False(FileManager.RecentFilesListRemove("d.mcam"));
            Assert.Equal(new[] { "c.mcam", "b.mcam", "a.mcam" }, FileManager.GetRecentFilesList());
            Assert.True(FileManager.RecentFilesListRemove("B.MCAM"));
            Assert.Equal(new[] { "c.mcam", "a.mcam" }, FileManager.GetRecentFilesList());
        }

        [Fact]
        public void TheUserIsAskedToSaveAndPicksTheFile()
        {
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(1, 0, 0)).Commit();

            // With no queued input, the save prompt is not answered, so New returns false and the
            // line stays.
            Assert.False(FileManager.New(true));
            Assert.Equal(1, Count());
            // The queued answers are consumed in order: "y" to save, then the file name to save
            // to.
            HostInput.Give("y", PathOf("a.mcam"));
            Assert.True(FileManager.New(true));
            Assert.Equal(0, Count());
            // Open takes the file name first, then "n" to the save prompt, and returns the path it
            // opened.
            HostInput.Give(PathOf("a.mcam"), "n");
            Assert.Equal(PathOf("a.mcam"), FileManager.Open(true));
            Assert.Equal(1, Count());
            // No input is queued, so Open picks no file and returns null.
            Assert.Null(FileManager.Open());
        }
    }
}
