/*
 * Checks level, selection, point-picking, graphics-window and prompt calls. Geometry is committed
 * through Line and read back from the part through Stored. Window and prompt effects are read from
 * the text of HostPart.Describe and HostOutput.Shown. Picks are answered from a queue filled by
 * HostInput.Give, which the constructor empties before each test.
 */
using Dorriria.App;
using Dorriria.App.Types;
using System;
using Dorriria.BasicGeometry;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.Math;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class WindowTests
    {
        public WindowTests()
        {
            HostPart.New();
            HostInput.Clear();
        }

        private static LineGeometry Line(int level, bool blanked)
        {
            LineGeometry line = new LineGeometry(new Point3D(0, 0, 0), new Point3D(1, 1, 0)) { Level = level, Blanked = blanked };
            line.Commit();
            return line;
        }

        /// <summary>
        /// Rebuilds the geometry from its entity ID, so the checks see the flags held in the part,
        /// not those on the object the test created.
        /// </summary>
        private static Geometry Stored(Geometry geometry)
        {
            return Typecaster.GeometryCaster(new IntPtr(geometry.GetEntityID()), true);
        }

        [Fact]
        public void LevelsAreNamedHiddenFoundByNameAndDeleted()
        {
            HostPart.NameLevel(2, "Rough");
            HostPart.NameLevel(3, "Finish");
            HostPart.NameLevel(5, "Rough");
            Line(4, false);
            Line(5, false);

            // Level 1 is listed though nothing was put on it here; level 4 has only a line and
            // levels 2 and 3 only names.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, LevelsManager.GetActiveLevelNumbers());
            Assert.Equal(new[] { 2, 3, 5 }, LevelsManager.GetLevelNumbersWithNames());
            // Two levels may share a name, and the lookup returns both of them.
            Assert.Equal(new[] { 2, 5 }, LevelsManager.GetLevelNumbersByName("Rough"));
            Assert.Equal(2, LevelsManager.SetLevelsVisible("Rough", false));
            Assert.False(LevelsManager.IsLevelVisible(5));
            Assert.True(LevelsManager.IsLevelVisible(3));
            Assert.False(LevelsManager.IsLevelVisible(0));

            // Level 5 holds a line, so only level 2 is deleted.
            Assert.Equal(1, LevelsManager.DeleteLevels("Rough"));
            Assert.Equal(new[] { 5 }, LevelsManager.GetLevelNumbersByName("Rough"));
        }

        [Fact]
        public void AnUnknownOrEmptyLevelNameFindsNothing()
        {
            HostPart.NameLevel(2, "Rough");

            Assert.Empty(LevelsManager.GetLevelNumbersByName("Missing"));
            Assert.Equal(0, LevelsManager.SetLevelsVisible("Missing", false));
            Assert.Equal(0, LevelsManager.DeleteLevels("Missing"));
            // A blank name gives -1, which is kept apart from 0, the result for a real name with
            // no matching level.
            Assert.Equal(-1, LevelsManager.DeleteLevels(" "));
            Assert.True(LevelsManager.IsLevelVisible(2));
        }

        [Fact]
        public void AllShownGeometryIsSelectedAndUnselected()
        {
            LineGeometry shown = Line(1, false);
            LineGeometry blanked = Line(1, true);
            LineGeometry hidden = Line(2, false);
            // With one line blanked and level 2 hidden, only the first line may be picked by
            // select-all.
            LevelsManager.SetLevelVisible(2, false);

            SelectionManager.SelectAllGeometry();
            Assert.True(Stored(shown).Selected);
            Assert.False(Stored(blanked).Selected);
            Assert.False(Stored(hidden).Selected);

            SelectionManager.UnselectAllGeometry();
            Assert.False(Stored(shown).Selected);
        }

        [Fact]
        public void APickedPointIsReturnedWithThePointEntityAtIt()
        {
            PointGeometry entity = new PointGeometry(4, 5, 6);
            entity.Commit();
            Geometry geometry = null;
            PointMask pointType = PointMask.Point;
            Point3D point = new Point3D();
            // Two answers are queued, and each AskForPoint call takes one in turn. The first is at
            // an empty spot, and the second is on the point entity with a right click.
            HostInput.Give("1,2,3", "4,5,6 right");

            Assert.True(SelectionManager.AskForPoint("Pick a point", false, false, ref geometry, ref pointType, ref point));
            Assert.Equal(new Point3D(1, 2, 3), point);
            // No entity is at (1,2,3), so the type comes back as Sketch and geometry stays null,
            // though Point was passed in.
            Assert.Equal(PointMask.Sketch, pointType);
            Assert.Null(geometry);
            Assert.Contains("Prompt area: Pick a point", HostOutput.Shown.ToString());
            Assert.Equal(MCamMouseClickType.LeftClick, NetHook3App.GetLastMouseClick());

            Assert.True(SelectionManager.AskForPoint("Pick a point", false, false, ref geometry, ref pointType, ref point));
            Assert.Equal(PointMask.Point, pointType);
            Assert.Equal(entity.GetEntityID(), Assert.IsType<PointGeometry>(geometry).GetEntityID());
            Assert.Equal(MCamMouseClickType.RightClick, NetHook3App.GetLastMouseClick());
        }

        [Fact]
        public void ACancelledPickLeavesThePointAsItWas()
        {
            Geometry geometry = null;
            PointMask pointType = PointMask.Sketch;
            Point3D point = new Point3D(7, 8, 9);

            // No input was queued, so the pick ends cancelled, returns false and leaves the ref
            // point as it was.
            Assert.False(SelectionManager.AskForPoint("Pick a point", true, true, ref geometry, ref pointType, ref point));
            Assert.Equal(new Point3D(7, 8, 9), point);
        }

        [Fact]
        public void TheGraphicsWindowKeepsItsFlags()
        {
            bool viewAxes = GraphicsManager.ViewAxesOn, wcsAxes = GraphicsManager.WCSAxesOn, toolpaths = GraphicsManager.ToolpathDisplayOn;

            GraphicsManager.ViewAxesOn = !viewAxes;
            GraphicsManager.WCSAxesOn = !wcsAxes;
            GraphicsManager.ToolpathDisplayOn = !toolpaths;
            Assert.Equal(!viewAxes, GraphicsManager.ViewAxesOn);
            Assert.Equal(!wcsAxes, GraphicsManager.WCSAxesOn);
            Assert.Equal(!toolpaths, GraphicsManager.ToolpathDisplayOn);
            GraphicsManager.ToolpathDisplayOn = toolpaths;

            // Corners given as (0,2) and (2,0) are stored as the lower-left (0,0) and the
            // upper-right (2,2).
            GraphicsManager.FitScreen(new Point2D(0, 2), new Point2D(2, 0));
            Assert.Contains("graphics window: (0,0)-(2,2)", HostPart.Describe());
            Line(1, false);
            GraphicsManager.FitScreen();
            Assert.Contains("graphics window: (0,0)-(1,1)", HostPart.Describe());
            // Unzoom doubles the window about its centre: width 1 becomes 2, so (0,0)-(1,1)
            // becomes (-0.5,-0.5)-(1.5,1.5).
            GraphicsManager.UnzoomScreen();
            Assert.Contains("graphics window: (-0.5,-0.5)-(1.5,1.5)", HostPart.Describe());
            GraphicsManager.UnzoomScreenPrevious();
            Assert.Contains("graphics window: (0,0)-(1,1)", HostPart.Describe());
            GraphicsManager.ScreenFitUnzoom();
            GraphicsManager.ScreenUnzoomByScale(0.5);
            // The window is still centred on (0.5,0.5), now with width 2.5.
            Assert.Contains("graphics window: (-0.75,-0.75)-(1.75,1.75)", HostPart.Describe());
            // Nothing checks the effect of these calls; the test only needs them to run without
            // throwing.
            GraphicsManager.Repaint(true);
            GraphicsManager.SetFocusToGraphicsWindow();
            GraphicsManager.ClearColors(new GroupSelectionMask(true));
        }

        [Fact]
        public void TheHostPrintsWhatIsWrittenToThePromptArea()
        {
            PromptManager.Clear();
            PromptManager.WriteString("Depth ");
            // 70000 does not fit in 16 bits and prints as 70000 - 65536 = 4464, while the double
            // prints with four decimals.
            PromptManager.WriteInteger(70000);
            PromptManager.WriteString(" of ");
            PromptManager.WriteDouble(1.5);

            // Only the end of the shown text is compared, so any earlier output there does not
            // matter.
            Assert.EndsWith("Prompt area: Depth 4464 of 1.5000" + Environment.NewLine, HostOutput.Shown.ToString());
        }
    }
}
