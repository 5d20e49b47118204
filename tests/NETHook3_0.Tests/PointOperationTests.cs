/*
 * Checks drill-type and circle-based operations by committing them and reading each back by id,
 * through the class's non-public int constructor, as a fresh copy from the part. Drill points are
 * compared as x, depth and arc id. The tests cover their order, reversing them, posting them,
 * replacing them only when asked, and keeping them through a save and reopen of the part file.
 * Circle mill, helix bore and thread mill operations are compared one parameter group at a time.
 * Each test starts from a new part.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using Dorriria.BasicGeometry;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.Math;
using Dorriria.Operations;
using Dorriria.Tools;
using Xunit;

namespace NETHook3_0.Tests
{
    public class PointOperationTests
    {
        public PointOperationTests()
        {
            HostPart.New();
            HostInput.Clear();
        }

        /// <summary>The stored operation with the id, read as the class T (by its internal constructor).</summary>
        private static T ById<T>(int id)
        {
            // Looks only among non-public instance constructors for one taking a single int. If T
            // has none, the lookup gives null and the Invoke call throws.
            return (T)typeof(T).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int) }, null).Invoke(new object[] { id });
        }

        /// <summary>Each drill point as x, depth and the id of its arc (0 for none).</summary>
        private static double[][] Points(DrillBasedOperation op)
        {
            // Depth and the arc id are widened to double so that each point fits in one array. A
            // point with no arc gives 0.
            return op.DrillPoints.Cast<DrillPoint>().Select(p => new[] { p.PointData.x, p.Depth, p.ArcData == null ? 0 : p.ArcData.GetEntityID() }).ToArray();
        }

        [Fact]
        public void ADrillOnThreePointsIsReadBackInOrderAndReversed()
        {
            BradPointDrillTool tool = new BradPointDrillTool(6, 0, 3, 3, 3, 50, 30, 35, "six");
            tool.Commit();
            DrillOperation drill = new DrillOperation { OperationTool = tool };
            drill.DrillPoints.Add(new DrillPoint(new PointGeometry(1, 0, 0)));
            // This point is built from an arc. Read back, it reports the arc's id, 2, and the arc
            // centre's x, 2.
            drill.DrillPoints.Add(new DrillPoint(new ArcGeometry(new Arc3D(new Point3D(2, 0, 0), 1, 0, 360))));
            // This is the only point given a depth, -4. The other two read back a depth of 1e38.
            drill.DrillPoints.Add(new DrillPoint(new Point3D(3, 0, 0), -4, 2));
            Assert.True(drill.Commit());

            DrillOperation back = ById<DrillOperation>(drill.GetOperationID());
            Assert.Equal(new object[] { OperationType.Drill, "six" }, new object[] { back.Type, back.OperationTool.Name });
            // The points come back in the order they were added.
            Assert.Equal(new[] { new[] { 1, 1e38, 0 }, new[] { 2, 1e38, 2.0 }, new[] { 3, -4, 0.0 } }, Points(back));
            // ReverseDrillPoints changes the stored operation, so back is retrieved again to see
            // 3, 2, 1.
            Assert.True(back.ReverseDrillPoints());
            Assert.True(back.Retrieve());
            Assert.Equal(new[] { 3.0, 2, 1 }, Points(back).Select(p => p[0]));

            // The Guid keeps the NC file name unique across runs.
            string nc = Path.Combine(Path.GetTempPath(), "drill-" + System.Guid.NewGuid().ToString("N") + ".NC");
            Assert.True(back.Post(nc));
            // Carriage returns are stripped so that the three rapids match as one block, whatever
            // line ending the post writes.
            Assert.Contains("G0 X3 Y0 Z0\nG0 X2 Y0 Z0\nG0 X1 Y0 Z0", File.ReadAllText(nc).Replace("\r", ""));
        }

        [Fact]
        public void TheDrillPointsAreReplacedOnlyWithTheGeometryAndGoWithThePartFile()
        {
            // No tool is set, and the commit still succeeds.
            BlockDrillOperation block = new BlockDrillOperation();
            block.DrillPoints.Add(new DrillPoint(new Point3D(5, 0, 0)));
            Assert.True(block.Commit());
            // ReverseDrillPoints returns false here, unlike for the drill with three points.
            Assert.False(block.ReverseDrillPoints());
            block.DrillPoints.Add(new DrillPoint(new Point3D(6, 0, 0)));
            // Commit(false) does not replace the stored points, so the stored copy keeps its
            // single point. Commit(true) then writes the second point.
            Assert.True(block.Commit(false));
            Assert.Single(ById<BlockDrillOperation>(block.GetOperationID()).DrillPoints);
            Assert.True(block.Commit(true));

            // The part is saved to a temporary file, cleared, reopened from that file, and then
            // the file is deleted. The reopened part still has both points under the same id.
            string path = Path.GetTempFileName();
            Assert.True(FileManager.SaveAs(path) && FileManager.New(false) && FileManager.Open(path));
            File.Delete(path);
            BlockDrillOperation back = ById<BlockDrillOperation>(block.GetOperationID());
            Assert.Equal(OperationType.BlockDrill, back.Type);
            Assert.Equal(new[] { 5.0, 6.0 }, Points(back).Select(p => p[0]));
        }

        [Fact]
        public void ACircleMillHelixBoreAndThreadMillKeepTheirGroups()
        {
            CircleMillOperation circle = new CircleMillOperation();
            // Values are set across several nested parameter groups, so the read-back comparisons
            // cover each group.
            circle.CutParams.CircleDiameter = 12.5;
            circle.Roughing.StepOverDistance = 3;
            circle.Finishing.Finish.NumberPasses = 2;
            circle.SemiFinish.NumberPasses = 4;
            circle.HelicalEntry.Enabled = true;
            circle.DepthCuts.MaxRoughStep = 1.25;
            HelixBoreOperation helix = new HelixBoreOperation();
            helix.CutParams.CircleDiameter = 20;
            helix.RoughFinish.Finish.FinishPitch = 0.5;
            helix.CutterComp.Direction = CutterCompDir.Right;
            ThreadMillOperation thread = new ThreadMillOperation();
            thread.CutParams.ThreadPitch = 1.75;
            thread.LeadInLeadOutParams.EntryLineLength = 0.5;
            thread.MultiPasses.NumberOfRoughPasses = 3;
            // All three commits must succeed. The && stops at the first one that fails.
            Assert.True(circle.Commit() && helix.Commit() && thread.Commit(false));

            CircleMillOperation circleBack = ById<CircleMillOperation>(circle.GetOperationID());
            // Whole groups are compared with == here. SemiFinish and HelicalEntry are checked by
            // single fields below.
            Assert.True(circleBack.CutParams == circle.CutParams && circleBack.Roughing == circle.Roughing && circleBack.Finishing == circle.Finishing && circleBack.DepthCuts == circle.DepthCuts);
            Assert.Equal(new object[] { OperationType.CircleMill, 4, true }, new object[] { circleBack.Type, circleBack.SemiFinish.NumberPasses, circleBack.HelicalEntry.Enabled });
            HelixBoreOperation helixBack = ById<HelixBoreOperation>(helix.GetOperationID());
            Assert.True(helixBack.Type == OperationType.HelixBore && helixBack.CutParams == helix.CutParams && helixBack.RoughFinish.Finish == helix.RoughFinish.Finish && helixBack.CutterComp == helix.CutterComp);
            ThreadMillOperation threadBack = ById<ThreadMillOperation>(thread.GetOperationID());
            Assert.True(threadBack.Type == OperationType.ThreadMill && threadBack.CutParams == thread.CutParams && threadBack.LeadInLeadOutParams == thread.LeadInLeadOutParams);
            Assert.Equal(3, threadBack.MultiPasses.NumberOfRoughPasses);
        }

        [Fact]
        public void AnUnknownOperationHasNoPoints()
        {
            // A new part has no operation 99. Validate fails, the point list is empty rather than
            // null, and reversing fails.
            DrillOperation unknown = ById<DrillOperation>(99);
            Assert.False(unknown.Validate());
            Assert.Empty(unknown.DrillPoints);
            Assert.False(unknown.ReverseDrillPoints());
        }
    }
}
