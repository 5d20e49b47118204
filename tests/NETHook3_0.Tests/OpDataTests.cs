/*
 * Checks that OpData, built from a stored operation's id, reads that operation's fields, and that
 * setting its flags writes them back to the stored operation. An id with no operation gives an
 * invalid OpData whose flags do not change. Each test starts from a new part and cleared input, so
 * ids and stored items do not carry over between tests.
 */
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.Operations;
using Dorriria.Operations.Types;
using Dorriria.Tools;
using Xunit;

namespace NETHook3_0.Tests
{
    public class OpDataTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this reset runs before every test.
        /// </summary>
        public OpDataTests()
        {
            HostPart.New();
            HostInput.Clear();
        }

        [Fact]
        public void OpDataReadsAnOperationAndItsFlagsChangeTheStoredOne()
        {
            EndMillBullnoseTool tool = new EndMillBullnoseTool(10, 1, 7, 3, 3, 75, 25, 30, "ten");
            tool.Commit();
            // The operation's Name is what OpData reports as Comment, and the feed is read back as
            // a double.
            ManualEntryOperation op = new ManualEntryOperation { Name = "note", OperationTool = tool, FeedRate = 33 };
            op.Coolant.States[(CoolantType)1] = (CoolantStateType)1;
            op.Coolant.UseValuesFromPost = true;
            op.Coolant.OperationCoolant = (CoolantMode)2;
            op.Commit();

            // OpData reads the committed operation, so everything set on op above must be
            // committed first.
            OpData data = new OpData(op.GetOperationID());
            // The tool plane name 'Top' and the visible flag were never set here, so they are the
            // defaults a new operation gets when committed.
            Assert.Equal(new object[] { true, "note", 7, 33.0, "Top", false, true, false },
                new object[] { data.IsValid, data.Comment, data.ToolNumber, data.FeedRate, data.ToolPlaneName, data.Locked, data.Visible, data.TransformOp });
            Assert.True(data.Coolant == op.Coolant);
            Assert.Equal((CoolantMode)2, data.Coolant.OperationCoolant);
            // Each setter writes to the stored operation, not only to this object, as the Retrieve
            // below shows.
            data.Locked = true;
            data.Selected = true;
            data.Visible = false;
            data.Ghosted = true;
            // op still holds its own older copy, and Retrieve reloads it. Visible set to false
            // through data shows up as ToolDisplayOn false.
            Assert.True(op.Retrieve());
            Assert.Equal(new[] { true, true, false }, new[] { op.Locked, op.Selected, op.ToolDisplayOn });
            // Committing op after the reload keeps the flags, so a fresh OpData still reads Locked
            // and Ghosted as true.
            Assert.True(op.Commit());
            Assert.True(new OpData(op.GetOperationID()).Locked && new OpData(op.GetOperationID()).Ghosted);
        }

        [Fact]
        public void AnUnknownOperationIsNotValidAndItsFlagsDoNotChange()
        {
            // A new part has no operation 99, so the setter has nothing to write. Locked reads
            // false and Comment stays null, while OpId keeps the id that was asked for.
            OpData data = new OpData(99);
            data.Locked = true;
            Assert.Equal(new object[] { false, false, null, 99 }, new object[] { data.IsValid, data.Locked, data.Comment, data.OpId });
        }
    }
}
