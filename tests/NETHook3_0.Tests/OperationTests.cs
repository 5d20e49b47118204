/*
 * Checks that milling operations keep their settings and chains through commit, read-back by id,
 * recommit and delete, and that the host's dialogs act on queued answers. The constructor chains
 * nothing. It only draws the closed four-line rectangle, and each test passes it to SetChainArray
 * through ChainManager.ChainAll(). ById rebuilds a stored operation from its id through
 * reflection. Curves flattens an operation's chains into numbers so that whole chain lists can be
 * compared in a single assertion. The dialog tests queue typed answers with HostInput.Give, and
 * the dialogs take them in order.
 */
using System.Linq;
using System.Reflection;
using Dorriria.App.Exceptions;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.IO;
using Dorriria.IO.Types;
using Dorriria.Math;
using Dorriria.Operations;
using Dorriria.Operations.Types;
using Dorriria.Tools;
using Xunit;

namespace NETHook3_0.Tests
{
    public class OperationTests
    {
        /// <summary>The part: a closed rectangle of four lines (ids 1-4) at depth 0.</summary>
        public OperationTests()
        {
            HostPart.New();
            HostInput.Clear();
            // Because of the (i + 1) % Length index, the fourth line runs from (0,2,0) back to
            // (0,0,0), which closes the loop.
            Point3D[] corners = { new Point3D(0, 0, 0), new Point3D(4, 0, 0), new Point3D(4, 2, 0), new Point3D(0, 2, 0) };
            for (int i = 0; i < corners.Length; i++)
            {
                new LineGeometry(corners[i], corners[(i + 1) % corners.Length]).Commit();
            }
        }

        /// <summary>The stored operation with the id, read as the class T (by its internal constructor).</summary>
        private static T ById<T>(int id)
        {
            // The id constructor is not public, so it is found by reflection with NonPublic |
            // Instance and one int parameter.
            return (T)typeof(T).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(int) }, null).Invoke(new object[] { id });
        }

        private static int[] Curves(ChainBasedOperation op)
        {
            // Each chain becomes FirstEntityId * 10 + CurvesCount. The whole rectangle as one
            // chain from entity 1 gives 1 * 10 + 4 = 14, and a chain of three curves from entity 1
            // gives 13. This stays readable only while a chain holds fewer than ten curves.
            return op.GetChainArray().Select(chain => chain.FirstEntityId * 10 + chain.CurvesCount).ToArray();
        }

        [Fact]
        public void AContourIsCommittedReadBackByIdUpdatedAndDeleted()
        {
            EndMillBullnoseTool tool = new EndMillBullnoseTool(10, 1, 3, 3, 3, 75, 25, 30, "ten");
            tool.Commit();
            // The subtype is set before any chains exist; once chains are set, it must suit them
            // (see TheContourSubtypeMustSuitTheChains).
            ContourOperation contour = new ContourOperation { Name = "profile", FeedRate = 500, OperationTool = tool, ContourSubtype = (ContourSubtypeType)3 };
            contour.CutterComp.Direction = CutterCompDir.Right;
            contour.DepthCuts.MaxRoughStep = 1.5;
            contour.Entry.ArcRadius = 2.5;
            contour.Exit.LineLength = 3;
            contour.CutParams.LeaveStock.OnWalls = 0.2;
            contour.ToleranceDistribution.CutTolerance = 0.01;
            contour.Linking.Clearance = 50;
            contour.Coolant.States[(CoolantType)1] = (CoolantStateType)1;
            contour.SetChainArray(ChainManager.ChainAll());
            Assert.True(contour.Commit());

            ContourOperation back = ById<ContourOperation>(contour.GetOperationID());
            // The expected values must match the boxed types exactly, so 500.0 is written as a
            // double; a boxed int 500 would not equal the stored FeedRate.
            Assert.Equal(new object[] { OperationType.Contour, "profile", 500.0, "ten", (ContourSubtypeType)3 },
                new object[] { back.Type, back.Name, back.FeedRate, back.OperationTool.Name, back.ContourSubtype });
            // Every parameter group is compared with ==, so the group as a whole must come back
            // the same, not just the fields set above.
            Assert.True(back.CutterComp == contour.CutterComp && back.DepthCuts == contour.DepthCuts && back.Entry == contour.Entry && back.Exit == contour.Exit);
            Assert.True(back.ToleranceDistribution == contour.ToleranceDistribution && back.Linking == contour.Linking && back.Coolant == contour.Coolant);
            Assert.Equal(0.2, back.CutParams.LeaveStock.OnWalls);
            Assert.Equal(new[] { 14 }, Curves(back));

            int id = contour.GetOperationID();
            contour.FeedRate = 750;
            contour.Linking.Clearance = 60;
            // Recommitting keeps the same operation id, and Retrieve on the earlier read-back copy
            // picks up the new feed of 750 and clearance of 60.
            Assert.True(contour.Commit());
            Assert.Equal(id, contour.GetOperationID());
            Assert.True(back.Retrieve());
            Assert.Equal(new[] { 750.0, 60.0 }, new[] { back.FeedRate, back.Linking.Clearance });

            // A second Delete returns false. Every handle to the id then fails Validate and
            // Retrieve, including one newly built from the id.
            Assert.True(contour.Delete());
            Assert.False(contour.Delete());
            Assert.False(back.Validate());
            Assert.False(back.Retrieve());
            Assert.False(ById<ContourOperation>(id).Validate());
        }

        [Fact]
        public void APocketKeepsItsOwnGroupsAndANewOperationTakesTheHostsDefaults()
        {
            PocketOperation pocket = new PocketOperation();
            // Before Commit a new operation has id -1, tool plane view 1 and Posting true.
            Assert.Equal(new object[] { OperationType.Pocket, -1, (short)1, true }, new object[] { pocket.Type, pocket.GetOperationID(), pocket.ToolPlane.ViewNumber, pocket.Posting });
            pocket.CutParams.LeaveStock.OnFloors = 0.3;
            pocket.Roughing.StepOverDistance = 4;
            pocket.DepthCuts.MaxRoughStep = 2;
            pocket.BreakThrough.Enabled = true;
            pocket.SetChainArray(ChainManager.ChainAll());
            Assert.True(pocket.Commit());

            PocketOperation back = ById<PocketOperation>(pocket.GetOperationID());
            // The pocket's own groups (roughing and break-through besides the shared ones) must
            // all come back equal.
            Assert.True(back.CutParams == pocket.CutParams && back.Roughing == pocket.Roughing && back.DepthCuts == pocket.DepthCuts && back.BreakThrough == pocket.BreakThrough);
            Assert.Equal(new[] { 14 }, Curves(back));
        }

        [Fact]
        public void AFacingIsReadBackWithItsKindAndChains()
        {
            FacingOperation facing = new FacingOperation();
            facing.CutParams.CutStyle = (FacingCutStyle)1;
            facing.CutParams.MaxStepover = 7.5;
            facing.DepthCuts.MaxRoughStep = 0.75;
            facing.SetChainArray(ChainManager.ChainAll());
            Assert.True(facing.Commit());

            FacingOperation facingBack = ById<FacingOperation>(facing.GetOperationID());
            Assert.True(facingBack.CutParams == facing.CutParams && facingBack.DepthCuts == facing.DepthCuts);
            Assert.Equal(OperationType.Facing, facingBack.Type);
            Assert.Equal(new[] { 14 }, Curves(facingBack));
        }

        [Fact]
        public void ASlotMillCommittedWithoutChainsHoldsNoneUntilCommittedWithThem()
        {
            SlotMillOperation slot = new SlotMillOperation();
            slot.CutParams.Overlap = 0.4;
            slot.RoughFinish.FinishPassesNumber = 3;
            slot.ToleranceDistribution.CutTolerance = 0.02;
            slot.SetChainArray(ChainManager.ChainAll());
            // Commit(false) stores the settings but not the chains, so the read-back copy has no
            // chains. A plain Commit() afterwards stores the rectangle as 14.
            Assert.True(slot.Commit(false));

            SlotMillOperation back = ById<SlotMillOperation>(slot.GetOperationID());
            Assert.True(back.CutParams == slot.CutParams && back.RoughFinish == slot.RoughFinish && back.ToleranceDistribution == slot.ToleranceDistribution);
            Assert.Empty(Curves(back));
            Assert.True(slot.Commit());
            Assert.Equal(new[] { 14 }, Curves(slot));
        }

        [Fact]
        public void TheContourSubtypeMustSuitTheChains()
        {
            // Setting the flat rectangle's chains drops the earlier Chamfer3D back to Basic. After
            // that, Basic3D is refused with Contour3DSubtypeException, while subtype 4 is
            // accepted.
            ContourOperation contour = new ContourOperation { ContourSubtype = ContourSubtypeType.Chamfer3D };
            contour.SetChainArray(ChainManager.ChainAll());
            Assert.Equal(ContourSubtypeType.Basic, contour.ContourSubtype);
            Assert.Throws<Contour3DSubtypeException>(() => contour.ContourSubtype = ContourSubtypeType.Basic3D);
            contour.ContourSubtype = (ContourSubtypeType)4;
            Assert.Equal((ContourSubtypeType)4, contour.ContourSubtype);

            // This line climbs from z 0 to z 1, so it forms the only chain that is not flat.
            // Setting it resets the subtype to Basic, a 2D subtype such as 3 is refused, and
            // Basic3D then makes IsSubtype3D true.
            new LineGeometry(new Point3D(10, 0, 0), new Point3D(11, 1, 1)).Commit();
            contour.SetChainArray(ChainManager.ChainAll(false, false).Where(chain => !chain.IsFlat).ToArray());
            Assert.Equal(ContourSubtypeType.Basic, contour.ContourSubtype);
            Assert.Throws<Contour2DSubtypeException>(() => contour.ContourSubtype = (ContourSubtypeType)3);
            contour.ContourSubtype = ContourSubtypeType.Basic3D;
            Assert.True(contour.IsSubtype3D() && !contour.IsSubtype2D());
        }

        [Fact]
        public void TheHostsOperationChainAndColourDialogsTakeTheUsersAnswers()
        {
            ContourOperation contour = new ContourOperation();
            // The operation is not committed and no answers are queued, because the constructor
            // cleared them, so the dialog returns Cancel.
            Assert.Equal(DialogReturnType.Cancel, DialogManager.EditOperation(contour));
            contour.Commit();
            // The answers are taken in order. The first edit reads feed=250, name=edited and ok,
            // giving Okay. The second reads feed=1 and cancel, giving Cancel, and the feed stays
            // 250. "1 2 3" then picks a three-curve chain from entity 1 (13), and the empty answer
            // cancels, leaving that chain in place.
            HostInput.Give("feed=250", "name=edited", "ok", "feed=1", "cancel", "1 2 3", "");
            Assert.Equal(DialogReturnType.Okay, DialogManager.EditOperation(contour));
            Assert.Equal(DialogReturnType.Cancel, DialogManager.EditOperation(contour));
            Assert.Equal(new object[] { 250.0, "edited" }, new object[] { contour.FeedRate, contour.Name });
            Assert.Equal(DialogReturnType.Okay, DialogManager.EditOperationGeometry(contour));
            Assert.Equal(new[] { 13 }, Curves(contour));
            Assert.Equal(DialogReturnType.Cancel, DialogManager.EditOperationGeometry(contour));
            Assert.Equal(new[] { 13 }, Curves(contour));

            int colour = 10;
            // "42" is accepted and written through ref. The second call, with its flag false,
            // takes "300" and returns Cancel, so the colour stays 42.
            HostInput.Give("42", "300");
            Assert.Equal(DialogReturnType.Okay, DialogManager.AskForColor(ref colour));
            Assert.Equal(DialogReturnType.Cancel, DialogManager.AskForColor(ref colour, false));
            Assert.Equal(42, colour);
        }

        [Fact]
        public void TheEditingDialogsRefuseNothingToEdit()
        {
            // Each editing dialog rejects a null argument before showing anything. Exception(null)
            // is run through ClosingModalBoxes from the loader tests and must give a null result.
            Assert.Throws<NullParameterEditingDialogException>(() => DialogManager.EditTool(null));
            Assert.Throws<NullParameterEditingDialogException>(() => DialogManager.EditOperation(null));
            Assert.Throws<NullParameterEditingDialogException>(() => DialogManager.EditOperationGeometry(null));
            Assert.Null(NetHookLoaderTests.ClosingModalBoxes(() => DialogManager.Exception(null)));
        }
    }
}
