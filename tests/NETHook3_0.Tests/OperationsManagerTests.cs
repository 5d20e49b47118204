/*
 * Exercises OperationsManager against a small part that is built anew for each test. The tests
 * cover moving operations in the list and between groups, selecting them, cycle times, the machine
 * group's file names, buffered deletes, posting to NC and NCI files, and the setup sheet through
 * ReportManager. The constructor draws the geometry, chains it, and commits one tool and three
 * operations in one toolpath group. The expected texts show these as operations 1 (A), 2 (B) and 3
 * (D). Output files go to a per-instance temporary folder that Dispose deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Operations;
using Dorriria.Support;
using Dorriria.Tools;
using Xunit;

namespace NETHook3_0.Tests
{
    public class OperationsManagerTests : IDisposable
    {
        /// <summary>
        /// The Guid gives each test instance its own folder, so the NC and part files written by
        /// one test cannot mix with another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "OperationsManagerTests" + Guid.NewGuid().ToString("N"));
        private readonly Group machine;
        private readonly Group toolpaths;
        private readonly ContourOperation a;
        private readonly PocketOperation b;
        private readonly ContourOperation d;

        /// <summary>
        /// The part: a 4 by 2 rectangle (ids 1-4) and a line of length 5 at Z -1 (id 5); a machine
        /// group with a toolpath group holding contour A (feed 100) and pocket B on the rectangle,
        /// then contour D (feed 50) on the line.
        /// </summary>
        public OperationsManagerTests()
        {
            HostPart.New();
            HostInput.Clear();
            Directory.CreateDirectory(folder);
            // The corners are listed in order, and the modulo joins the last corner back to the
            // first, which gives four closed edges.
            Point3D[] c = { new Point3D(0, 0, 0), new Point3D(4, 0, 0), new Point3D(4, 2, 0), new Point3D(0, 2, 0) };
            for (int i = 0; i < c.Length; i++)
            {
                new LineGeometry(c[i], c[(i + 1) % c.Length]).Commit();
            }
            // The line runs 3 in X and 4 in Y, so its length is 5.
            new LineGeometry(new Point3D(10, 0, -1), new Point3D(13, 4, -1)).Commit();
            // The tests use chains[0] for the rectangle and chains[1] for the line, so they depend
            // on the order in which ChainAll returns the chains.
            Chain[] chains = ChainManager.ChainAll();
            EndMillBullnoseTool tool = new EndMillBullnoseTool(10, 1, 3, 3, 3, 75, 25, 30, "ten");
            tool.Commit();
            // Toolpaths is created inside Machine, so all three operations belong to that machine
            // group, which the move test relies on.
            machine = GroupManager.NewGroup(null, "Machine");
            toolpaths = GroupManager.NewGroup(machine, "Toolpaths");
            a = new ContourOperation { Name = "A", FeedRate = 100, OperationTool = tool, GroupNumber = toolpaths.ID };
            b = new PocketOperation { Name = "B", FeedRate = 200, OperationTool = tool, GroupNumber = toolpaths.ID };
            d = new ContourOperation { Name = "D", FeedRate = 50, OperationTool = tool, GroupNumber = toolpaths.ID };
            a.SetChainArray(new[] { chains[0] });
            b.SetChainArray(new[] { chains[0] });
            d.SetChainArray(new[] { chains[1] });
            // The commit order sets the list order A, B, D that the move tests start from.
            a.Commit();
            b.Commit();
            d.Commit();
        }

        public void Dispose()
        {
            // The recursive delete removes every NC, NCI, part and setup file the tests wrote.
            Directory.Delete(folder, true);
        }

        private string PathOf(string name)
        {
            return Path.Combine(folder, name);
        }

        /// <summary>
        /// Reloads each operation before reading Selected, because the manager changes the stored
        /// operations, not these objects. An operation that cannot be retrieved counts as not
        /// selected.
        /// </summary>
        private static bool[] Selected(params Operation[] ops)
        {
            return Array.ConvertAll(ops, op => op.Retrieve() && op.Selected);
        }

        [Fact]
        public void OperationsAreMovedSelectedAndTimedAndTheMachineGroupsFilesAreRead()
        {
            // Moving D before A turns the order A, B, D into D, A, B. The part description lists
            // the operations in that order, which the index comparisons check.
            Assert.True(OperationsManager.MoveOperation(d, a, OperationsManager.MoveLocation.Before));
            string part = HostPart.Describe();
            Assert.True(part.IndexOf("operation 3:") < part.IndexOf("operation 1:") && part.IndexOf("operation 1:") < part.IndexOf("operation 2:"));
            OperationsManager.SelectOperations(new Operation[] { a, d });
            Assert.Equal(new[] { true, false, true }, Selected(a, b, d));
            // Selecting all and then unselecting B must give the same pattern as selecting A and D
            // directly.
            OperationsManager.SelectAllOperations();
            OperationsManager.UnSelectOperations(new Operation[] { b });
            Assert.Equal(new[] { true, false, true }, Selected(a, b, d));
            OperationsManager.UnSelectAllOperations();
            Assert.Equal(new[] { false, false, false }, Selected(a, b, d));

            // A follows the 12-unit rectangle perimeter at feed 100, giving 12/100 = 0.12. D
            // follows the 5-unit line at feed 50, giving 5/50 = 0.1. Id 99 has no operation, so
            // its time is 0.
            Assert.Equal(new[] { 0.12, 0.1, 0.0 }, new[] { OperationsManager.CalcCycleTime(a.GetOperationID()), OperationsManager.CalcCycleTime(d.GetOperationID()), OperationsManager.CalcCycleTime(99) });
            OperationsManager.ActiveMachine = "VMC";
            OperationsManager.ToolLibraryName = "mill.tools";
            OperationsManager.PostName = "MINE.PST";
            // The active machine name is read back through GroupManager. The post name reads back
            // as DEMOPOST.PST rather than the value set, and the material is not set by this test.
            Assert.Equal(new[] { "VMC", "mill.tools", "DEMOPOST.PST", "ALUMINUM inch" },
                new[] { GroupManager.GetMachineNameInActiveGroup(), OperationsManager.ToolLibraryName, OperationsManager.PostName, OperationsManager.JobSetupMaterial });

            // Deleting D leaves it in the part as a buffered operation until ClearBufferedOps
            // removes it.
            Assert.True(d.Delete());
            Assert.Contains("buffered operation 3", HostPart.Describe());
            OperationsManager.ClearBufferedOps();
            Assert.DoesNotContain("buffered operation", HostPart.Describe());
        }

        [Fact]
        public void AMoveOfAnUnknownOperationOrIntoAnotherMachineGroupOrAnUnknownGroupFails()
        {
            // other is passed by ref to DeleteGroup, so gone holds a separate reference that is
            // used for the move into a deleted group.
            Group other = GroupManager.NewGroup(null, "Other"), gone = other;
            // This operation was never committed, so it has no place in the list and the move
            // fails.
            Assert.False(OperationsManager.MoveOperation(new ContourOperation(), a, OperationsManager.MoveLocation.After));
            // Other is a separate top-level group, not under Machine, so moving A into it crosses
            // machine groups and fails.
            Assert.False(OperationsManager.MoveOperation(a, other));
            Assert.True(GroupManager.DeleteGroup(ref other));
            Assert.False(OperationsManager.MoveOperation(a, gone));
            // Machine is the parent of A's own group, so this move stays inside one machine group
            // and succeeds.
            Assert.True(OperationsManager.MoveOperation(a, machine));
            // E is committed with no group set, so it is not in A's machine group and placing it
            // next to A fails.
            ContourOperation loose = new ContourOperation { Name = "E" };
            Assert.True(loose.Commit());
            Assert.False(OperationsManager.MoveOperation(loose, a, OperationsManager.MoveLocation.After));
        }

        [Fact]
        public void PostingWritesTheOperationsInListOrderWithToolFeedsAndCoordinates()
        {
            // This is the same reorder as in the first test, giving D, A, B.
            OperationsManager.MoveOperation(d, a, OperationsManager.MoveLocation.Before);
            OperationsManager.PostAllOperations(PathOf("all.NC"));
            string[] all = File.ReadAllLines(PathOf("all.NC"));
            // The first line of the file is not checked. Each operation block gives a header, its
            // tool, its feeds, and then its moves. For D that is a rapid to the line's start and a
            // feed to its end, both at Z -1.
            Assert.Equal(new[] { "(operation 3: Contour \"D\", group 2)", "(tool 1: \"ten\", diameter 10)", "(feed 50, plunge 0, retract 0, spindle 0)", "G0 X10 Y0 Z-1", "G1 X13 Y4 Z-1", "(operation 1: Contour \"A\", group 2)" },
                new ArraySegment<string>(all, 1, 6));
            // The file ends with a feed back to the rectangle corner (0,0,0), followed by the
            // end-of-program lines.
            Assert.Equal(new[] { "G1 X0 Y0 Z0", "M30", "%" }, new ArraySegment<string>(all, all.Length - 3, 3));

            // B is committed with posting turned off, and PostOperations then leaves B out even
            // though it is in the array. The remaining headers follow the list order D, A, not the
            // array order.
            b.Posting = false;
            b.Commit();
            OperationsManager.PostOperations(new Operation[] { a, b, d }, PathOf("some.NC"), false, true);
            Assert.Equal(new[] { "(operation 3: Contour \"D\", group 2)", "(operation 1: Contour \"A\", group 2)" },
                Array.FindAll(File.ReadAllLines(PathOf("some.NCI")), line => line.StartsWith("(operation")));

            // Posting A without a path fails while the part has never been saved. After SaveAs, it
            // writes part.NC beside the part file.
            Assert.False(a.Post());
            Assert.True(FileManager.SaveAs(PathOf("part.mcx")));
            Assert.True(a.Post());
            Assert.Contains("G1 X4 Y2 Z0", File.ReadAllLines(PathOf("part.NC")));
            // B still has posting off, so even posting it to an explicit path fails.
            Assert.False(b.Post(PathOf("b.NC")));
        }

        [Fact]
        public void TheSetupSheetListsTheOperationsAndToolsAskedFor()
        {
            // The items and templates are echoed into the sheet, and scripts stays empty.
            List<string> items = new List<string> { "PROGRAMMER=me" }, templates = new List<string> { "Ops.rpx" }, scripts = new List<string>();
            // The run fails while the part is unsaved. After SaveAs, the sheet is written as
            // part.setup.txt beside the part.
            Assert.False(ReportManager.RunSetupSheetNoDialog(ref items, ref templates, false, false, false, 2, false, false, ref scripts));
            Assert.True(FileManager.SaveAs(PathOf("part.mcx")));
            OperationsManager.SelectOperations(new Operation[] { b });
            // With B the only selected operation, the sheet lists just B and its tool, which gives
            // six lines in all.
            Assert.True(ReportManager.RunSetupSheetNoDialog(ref items, ref templates, true, false, false, 2, false, false, ref scripts, true));
            string[] sheet = File.ReadAllLines(PathOf("part.setup.txt"));
            // The first line is not checked. The next three echo the templates, the items and the
            // display options.
            Assert.Equal(new[] { "templates: Ops.rpx", "items: PROGRAMMER=me", "view Front, images on, operation images off, tool colours off" }, new ArraySegment<string>(sheet, 1, 3));
            Assert.StartsWith("operation 2: Pocket \"B\"", sheet[4]);
            Assert.StartsWith("tool 1: EndMillBullnose \"ten\"", sheet[5]);
            Assert.Equal(6, sheet.Length);
        }
    }
}
