using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace ElreRix.Tests
{
    /// <summary>
    /// The Realignment panel on default parameters (every x_i and y_i 10, walls 20" thick). A wall
    /// between grid cells stands half a cell and half a wall from the cell's centre line, so the
    /// inner walls of a three-column plan stand at x = ±A and its outer walls at ±B; row 0 runs
    /// from y = -A to A and row 1 from A to B. A realign sets the edge's Offset, which
    /// TransformatorPalladio adds to the wall's x (parallel walls) or y (perpendicular walls).
    /// </summary>
    public class RealignTests
    {
        const double W = 20.0 / 12.0;
        const double A = (10.0 + W) / 2.0;   // 5.8333
        const double B = A + 10.0 + W;       // 17.5

        static bool OnOrOneOff(double c, double[] grid)
        {
            double d = grid.Min(g => Math.Abs(c - g));
            return d < 1e-6 || Math.Abs(d - 1.0) < 1e-6;
        }

        /// <summary>Three columns, two rows, on to the realign stage, then the given button.</summary>
        static Host Realigned<T>() where T : IExternalCommand, new()
        {
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, host.Run<T>());
            Assert.Equal(17, host.Walls.Count);
            return host;
        }

        [Fact]
        public void ParallelMovesTheWallsBesideTheCentreRoomTowardTheAxisRowByRow()
        {
            Host host = new Host();
            host.Grid(1, 1);
            Assert.False(host.Available<IsRealignCheck>());
            Assert.False(host.Available<hasRealignableXEdgeCheck>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.True(host.Available<IsRealignCheck>());
            Assert.True(host.Available<hasRealignableXEdgeCheck>());
            Assert.True(host.Available<hasRealignableYEdgeCheck>());
            Assert.True(host.Available<hasRealignableYCentreEdgeCheck>());

            // First match, row 0: the wall left of the centre room gets +0.75, its mirror -0.75.
            Assert.Equal(Result.Succeeded, host.Run<btRealignXEdgePositive>());
            Assert.Equal(17, host.Walls.Count);
            Assert.True(host.HasWall(-A + 0.75, -A, -A + 0.75, A));
            Assert.True(host.HasWall(A - 0.75, -A, A - 0.75, A));
            Assert.True(host.HasWall(-A, A, -A, B));
            Assert.True(host.HasWall(A, A, A, B));
            Assert.True(host.HasWall(-B, -A, -B, A));
            // Row 1 is the other match, offered on the options tab.
            Assert.Equal(2, host.Container.getNumberOfMatches());
            Assert.True(host.Container.ruleOptionsTab.IsVisible);
            // The rooms of row 0 no longer line up with those of row 1.
            Assert.True(host.Available<hasRealignableXEdgeCheck>());
            Assert.False(host.Available<hasRealignableYEdgeCheck>());
            Assert.False(host.Available<hasRealignableYCentreEdgeCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btNextMatch>());
            Assert.Equal(17, host.Walls.Count);
            Assert.True(host.HasWall(-A, -A, -A, A));
            Assert.True(host.HasWall(A, -A, A, A));
            Assert.True(host.HasWall(-A + 0.75, A, -A + 0.75, B));
            Assert.True(host.HasWall(A - 0.75, A, A - 0.75, B));
        }

        [Fact]
        public void PerpendicularMovesTheSideWallsBetweenTheRowsBackwardsOrForwards()
        {
            foreach (bool backwards in new[] { true, false })
            {
                Host host = backwards ? Realigned<btRealignYEdgeBackwards>() : Realigned<btRealignYEdgeForwards>();
                double y = backwards ? A + 0.75 : A - 0.75;
                Assert.True(host.HasWall(-B, y, -A, y));
                Assert.True(host.HasWall(A, y, B, y));
                Assert.False(host.HasWall(A, A, B, A));
                Assert.True(host.HasWall(-A, A, A, A));
                // The only match: no options tab.
                Assert.Equal(1, host.Container.getNumberOfMatches());
                Assert.False(host.Container.ruleOptionsTab.IsVisible);
                Assert.False(host.Available<hasRealignableXEdgeCheck>());
                Assert.True(host.Available<hasRealignableYEdgeCheck>());
                Assert.True(host.Available<hasRealignableYCentreEdgeCheck>());
            }
        }

        [Fact]
        public void CentreMovesTheCentreWallBetweenTheRowsBackwardsOrForwards()
        {
            foreach (bool backwards in new[] { true, false })
            {
                Host host = backwards ? Realigned<btRealignYCentreEdgeBackwards>() : Realigned<btRealignYCentreEdgeForwards>();
                double y = backwards ? A + 0.75 : A - 0.75;
                Assert.True(host.HasWall(-A, y, A, y));
                Assert.False(host.HasWall(-A, A, A, A));
                Assert.True(host.HasWall(-B, A, -A, A));
                Assert.True(host.HasWall(A, A, B, A));
                Assert.Equal(1, host.Container.getNumberOfMatches());
                Assert.False(host.Container.ruleOptionsTab.IsVisible);
                Assert.False(host.Available<hasRealignableXEdgeCheck>());
                Assert.True(host.Available<hasRealignableYEdgeCheck>());
                Assert.True(host.Available<hasRealignableYCentreEdgeCheck>());
            }
        }

        [Fact]
        public void ExtensionsKeepsTheRealignmentAndMovesOnToTheExtensions()
        {
            Host host = Realigned<btRealignXEdgePositive>();
            Assert.True(host.Container.ruleOptionsTab.IsVisible);

            Assert.Equal(Result.Succeeded, host.Run<btFinishRealign>());
            Assert.False(host.Container.ruleOptionsTab.IsVisible);
            Assert.True(host.HasWall(-A + 0.75, -A, -A + 0.75, A));
            Assert.True(host.HasWall(A - 0.75, -A, A - 0.75, A));
            Assert.False(host.Available<IsRealignCheck>());
            Assert.False(host.Available<hasRealignableXEdgeCheck>());
            Assert.False(host.Available<hasRealignableYEdgeCheck>());
            Assert.False(host.Available<hasRealignableYCentreEdgeCheck>());
            Assert.True(host.Available<IsExtensionsCheck>());
        }

        [Fact]
        public void RandomizeMovesWallsInMirroredPairsByOneAndMovesOnToTheExtensions()
        {
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());

            Assert.Equal(Result.Succeeded, host.Run<btRandomRealign>());
            Assert.False(host.Available<IsRealignCheck>());
            Assert.True(host.Available<IsExtensionsCheck>());
            Assert.Equal(17, host.Walls.Count);
            double[] xs = { -B, -A, A, B };
            double[] ys = { -A, A, B };
            foreach (Wall w in host.Walls)
            {
                Curve c = ((LocationCurve)w.Location).Curve;
                XYZ p = c.get_EndPoint(0), q = c.get_EndPoint(1);
                // Every realignment shifts by 1, so each coordinate is a grid position or one off it.
                Assert.True(OnOrOneOff(p.X, xs) && OnOrOneOff(q.X, xs) && OnOrOneOff(p.Y, ys) && OnOrOneOff(q.Y, ys));
                // The plan stays symmetric about the axis.
                Assert.True(host.HasWall(-p.X, p.Y, -q.X, q.Y));
            }
        }

        [Fact]
        public void RealignCommandsFailAndLeaveTheWallsWhereTheirChecksSayNo()
        {
            // One column, two rows: no parallel or perpendicular pair, one centre wall.
            Host host = new Host();
            host.Grid(0, 1);
            Assert.Equal(7, host.Walls.Count);
            Assert.Equal(Result.Failed, host.Run<btRealignYCentreEdgeBackwards>());   // still the layout stage
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.False(host.Available<hasRealignableXEdgeCheck>());
            Assert.False(host.Available<hasRealignableYEdgeCheck>());
            Assert.True(host.Available<hasRealignableYCentreEdgeCheck>());

            Assert.Equal(Result.Failed, host.Run<btRealignXEdgePositive>());
            Assert.Equal(Result.Failed, host.Run<btRealignYEdgeForwards>());
            Assert.Equal(7, host.Walls.Count);
            Assert.True(host.HasWall(-A, A, A, A));
            Assert.True(host.HasWall(-A, -A, -A, A));

            // The failures leave nothing behind: the centre wall still moves.
            Assert.Equal(Result.Succeeded, host.Run<btRealignYCentreEdgeBackwards>());
            Assert.True(host.HasWall(-A, A + 0.75, A, A + 0.75));
        }

        [Fact]
        public void ChecksRefuseParallelRealignBesideAMergedRoom()
        {
            // Collapsing the perpendicular pair merges each side room across both rows; the
            // centre rooms still span one row each, so the walls between them cannot move alone.
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(Result.Succeeded, host.Run<btCollapseYEdge>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(15, host.Walls.Count);
            Assert.False(host.Available<hasRealignableXEdgeCheck>());
            Assert.False(host.Available<hasRealignableYEdgeCheck>());
            Assert.True(host.Available<hasRealignableYCentreEdgeCheck>());
        }
    }
}
