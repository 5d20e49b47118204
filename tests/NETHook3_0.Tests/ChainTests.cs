/*
 * Checks the chain functions against a small part that the constructor builds anew before each
 * test, since xUnit makes a new instance of the class for every fact. ChainAll and its filters
 * find the chains and their computed values, OffsetChain2D and direction changes act on one chain,
 * GetMultipleChains reads picks queued in HostInput, and SortChains and ChainsAreEqual work on the
 * arrays these return. The expected numbers follow from the fixed geometry and its commit order,
 * which sets the entity ids.
 */
using System;
using System.Linq;
using Dorriria.Curves;
using Dorriria.Database;
using Dorriria.Database.Types;
using Dorriria.Math;
using Xunit;

namespace NETHook3_0.Tests
{
    public class ChainTests
    {
        /// <summary>
        /// Kept so a test can chain the path's two lines itself, in an order other than their
        /// commit order.
        /// </summary>
        private readonly LineGeometry pathStart, pathEnd;

        /// <summary>
        /// The part: a closed rectangle of four lines (ids 1-4), an open two-line path on level 5
        /// named Path (5, 6) and a circle at depth 2 (7).
        /// </summary>
        public ChainTests()
        {
            // Resetting the part and the queued answers first makes the ids start again at 1 and
            // leaves no picks from another test.
            HostPart.New();
            HostInput.Clear();
            Point3D[] corners = { new Point3D(0, 0, 0), new Point3D(4, 0, 0), new Point3D(4, 2, 0), new Point3D(0, 2, 0) };
            for (int i = 0; i < corners.Length; i++)
            {
                new LineGeometry(corners[i], corners[(i + 1) % corners.Length]).Commit();
            }
            pathStart = new LineGeometry(new Point3D(10, 0, 0), new Point3D(12, 0, 0)) { Level = 5 };
            // This line ends at (12,0), where pathStart ends, so the chain runs along it from end
            // to start; the path is 2 + 3 = 5 long.
            pathEnd = new LineGeometry(new Point3D(12, 3, 0), new Point3D(12, 0, 0)) { Level = 5 };
            pathStart.Commit();
            pathEnd.Commit();
            new ArcGeometry(new Arc3D(new Point3D(20, 0, 2), 1, 0, 360)).Commit();
            HostPart.NameLevel(5, "Path");
        }

        /// <summary>
        /// The first entity id tells the three chains apart and shows their order.
        /// </summary>
        private static int[] FirstIds(Chain[] chains)
        {
            return chains.Select(chain => chain.FirstEntityId).ToArray();
        }

        [Fact]
        public void ChainAllGivesTheChainsOfThePartWithTheirValues()
        {
            Chain[] chains = ChainManager.ChainAll();
            Assert.Equal(new[] { 1, 5, 7 }, FirstIds(chains));
            Chain rectangle = chains[0], path = chains[1], circle = chains[2];
            // A 4 by 2 rectangle gives area 8 and perimeter 12; the circle of radius 1 encloses
            // pi.
            Assert.Equal(8, rectangle.Area, 9);
            Assert.Equal(12, rectangle.Perimeter, 9);
            Assert.Equal(4, rectangle.CurvesCount);
            Assert.Equal(ChainDirectionType.CounterClockwise, rectangle.Direction);
            Assert.Equal(0, path.Area);
            Assert.Equal(5, path.Perimeter, 9);
            Assert.True(circle.IsFlat);
            Assert.Equal(2, circle.Depth, 9);
            Assert.Equal(Math.PI, circle.Area, 9);
            Assert.Equal(1, circle.View);
            Assert.False(circle.ContainsSplines);

            Assert.Equal(new[] { 5 }, FirstIds(ChainManager.ChainAll("Path")));
            Assert.Equal(new[] { 1, 7 }, FirstIds(ChainManager.ChainAll(true, false)));
            Assert.Equal(new[] { 1, 5 }, FirstIds(ChainManager.ChainAll(false, true)));
            // No chain lies in view 2, and the result is null, not an empty array.
            Assert.Null(ChainManager.ChainAll(new MCView(2)));
            Chain[] clockwise = ChainManager.ChainAll(ChainDirectionType.Clockwise);
            Assert.Equal(3, clockwise.Length);
            Assert.All(clockwise, chain => Assert.Equal(ChainDirectionType.Clockwise, chain.Direction));

            // Set twice to show that giving the direction it already has does not reverse it
            // again.
            rectangle.Direction = ChainDirectionType.Clockwise;
            rectangle.Direction = ChainDirectionType.Clockwise;
            Assert.Equal(ChainDirectionType.Clockwise, rectangle.Direction);
            Chain outside = rectangle.OffsetChain2D(OffsetSideType.Left, 1, OffsetRollCornerType.None, 0, true, 0.001, false, 3, 9);
            // For the clockwise rectangle the left side is outside: 1 on each side gives 6 by 4,
            // area 24. With rolled corners the corner squares become quarter circles: 8 + 12·1 +
            // pi·1² = 20 + pi.
            Assert.Equal(24, outside.Area, 9);
            Assert.Equal(ChainDirectionType.Clockwise, outside.Direction);
            Chain rounded = rectangle.OffsetChain2D(OffsetSideType.Left, 1, OffsetRollCornerType.All, 0, true, 0.001, false, 3, 9);
            Assert.Equal(20 + Math.PI, rounded.Area, 9);
            // Going 5 inward from a rectangle 2 high leaves nothing, so null.
            Assert.Null(rectangle.OffsetChain2D(OffsetSideType.Right, 5, OffsetRollCornerType.None, 0, true, 0.001, false, 3, 9));

            // Each answer is one pick: entities 6 and 5 give the path, started from 6; 1 and 2
            // give the rectangle; the empty answer ends picking. With the queue then empty, the
            // next call gives null.
            HostInput.Give("6 5", "1,2", "");
            Assert.Equal(new[] { 6, 1 }, FirstIds(ChainManager.GetMultipleChains("Pick")));
            Assert.Null(ChainManager.GetMultipleChains("Pick"));
        }

        [Fact]
        public void ChainsAreSortedByAreaLengthAndDatabaseOrder()
        {
            Chain[] chains = ChainManager.ChainAll();
            Assert.True(ChainManager.SortChains(chains, ChainManager.SortType.Area, ChainManager.SortOrder.Descending));
            // Areas are 8, pi and 0; lengths 5, 2pi ≈ 6.28 and 12; database order is by first id,
            // here reversed.
            Assert.Equal(new[] { 1, 7, 5 }, FirstIds(chains));
            Assert.True(ChainManager.SortChains(chains, ChainManager.SortType.Length, ChainManager.SortOrder.Ascending));
            Assert.Equal(new[] { 5, 7, 1 }, FirstIds(chains));
            Assert.True(ChainManager.SortChains(chains, ChainManager.SortType.DbOrder, ChainManager.SortOrder.Descending));
            Assert.Equal(new[] { 7, 5, 1 }, FirstIds(chains));
        }

        [Fact]
        public void SortChainsLeavesEmptyAndSingleArraysAndUnknownSortTypes()
        {
            Chain[] single = ChainManager.ChainAll(5);
            Assert.False(ChainManager.SortChains(new Chain[0], ChainManager.SortType.Area, ChainManager.SortOrder.Ascending));
            Assert.False(ChainManager.SortChains(single, ChainManager.SortType.Area, ChainManager.SortOrder.Ascending));
            Assert.False(ChainManager.SortChains(ChainManager.ChainAll(), (ChainManager.SortType)7, ChainManager.SortOrder.Ascending));
            Assert.Throws<NullReferenceException>(() => ChainManager.SortChains(null, ChainManager.SortType.Area, ChainManager.SortOrder.Ascending));
        }

        [Fact]
        public void ChainsAreEqualTellsChainingsOfTheSameCurvesFromOthers()
        {
            Chain[] path = ChainManager.ChainAll(5);
            Assert.True(ChainManager.ChainsAreEqual(null, null));
            Assert.True(ChainManager.ChainsAreEqual(null, new Chain[0]));
            Assert.True(ChainManager.ChainsAreEqual(new Chain[0], null));
            Assert.False(ChainManager.ChainsAreEqual(path, null));
            Assert.False(ChainManager.ChainsAreEqual(null, path));
            Assert.False(ChainManager.ChainsAreEqual(path, ChainManager.ChainAll()));
            // The same curves chained in another pick order count as equal, but a reversed
            // direction does not.
            Assert.True(ChainManager.ChainsAreEqual(path, ChainManager.ChainGeometry(new Geometry[] { pathEnd, pathStart })));
            Assert.False(ChainManager.ChainsAreEqual(path, ChainManager.ChainAll(true, false).Take(1).ToArray()));
            Chain[] reversed = ChainManager.ChainAll(5);
            reversed[0].Direction = ChainDirectionType.Clockwise;
            Assert.False(ChainManager.ChainsAreEqual(path, reversed));
        }
    }
}
