/*
 * Checks undo transactions against a text snapshot of the part, taken after a line and a contour
 * chained to it are stored. Reset and cancel must bring back that exact text, and commit must keep
 * the new line.
 */
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Math;
using Dorriria.Operations;
using Dorriria.Support;
using Xunit;

namespace NETHook3_0.Tests
{
    public class UndoTests
    {
        public UndoTests()
        {
            HostPart.New();
        }

        [Fact]
        public void CancellingOrGoingBackRestoresThePartAndCommittingKeepsIt()
        {
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(1, 0, 0)).Commit();
            ContourOperation op = new ContourOperation();
            op.SetChainArray(ChainManager.ChainAll());
            op.Commit();
            string before = HostPart.Describe();

            Assert.True(UndoManager.StartTransaction());
            // Starting a transaction while one is open returns false, so transactions do not nest.
            Assert.False(UndoManager.StartTransaction());
            Assert.True(op.Delete());
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(0, 1, 0)).Commit();
            // Reset rolls back the deletion and the new line but leaves the transaction open,
            // which the next check relies on; Cancel then rolls back and ends it.
            UndoManager.ResetTransaction();
            Assert.Equal(before, HostPart.Describe());
            Assert.True(UndoManager.IsTransactionActive());
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(0, 1, 0)).Commit();
            UndoManager.CancelTransaction();
            Assert.Equal(before, HostPart.Describe());
            Assert.False(UndoManager.IsTransactionActive());

            Assert.True(UndoManager.StartTransaction());
            new LineGeometry(new Point3D(0, 0, 0), new Point3D(0, 1, 0)).Commit();
            UndoManager.CommitTransaction();
            Assert.False(UndoManager.IsTransactionActive());
            Assert.Contains("entity 2: LINE", HostPart.Describe());
        }
    }
}
