using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using de.talvorix.ipd.grGen.Action_Palladio;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.Model_Palladio;
using Xunit;

namespace ElreRix.Tests
{
    /// <summary>
    /// The Layout panel and the RuleOptions tab on default parameters (cells 10' plus a 20" wall).
    /// A wall is written "x0,y0>x1,y1" in units of half a cell pitch, h = 35/6': Grid(1, n) has
    /// columns x = -3..-1, -1..1, 1..3 and rows y = -1..1, 1..3, 3..5 ..., so "-1,-1>-1,1" is the
    /// wall between the west and the centre room of row 0, and "-1,1>1,1" the wall between the
    /// centre rooms of rows 0 and 1.
    /// </summary>
    public class LayoutTests
    {
        static List<string> Plan(Host host)
        {
            double h = 35.0 / 6.0;
            return host.Walls.Select(w =>
            {
                Curve c = ((LocationCurve)w.Location).Curve;
                XYZ p = c.get_EndPoint(0), q = c.get_EndPoint(1);
                if (p.X > q.X || p.Y > q.Y) { XYZ t = p; p = q; q = t; }
                return Math.Round(p.X / h) + "," + Math.Round(p.Y / h) + ">" + Math.Round(q.X / h) + "," + Math.Round(q.Y / h);
            }).OrderBy(s => s).ToList();
        }

        static List<string> Without(List<string> plan, params string[] walls)
        {
            return plan.Where(w => !walls.Contains(w)).ToList();
        }

        static void AssertSpacesOffered(Host host, bool i, bool t, bool plus)
        {
            Assert.Equal(i, host.Available<ISpaceCheck>());
            Assert.Equal(t, host.Available<TSpaceCheck>());
            Assert.Equal(plus, host.Available<PlusSpaceCheck>());
        }

        static void AssertLayoutOver(Host host)
        {
            Assert.False(host.Available<IsLayoutCheck>());
            Assert.True(host.Available<IsRealignCheck>());
            Assert.False(host.Available<hasCollapsableXEdgeCheck>());
            Assert.False(host.Available<hasCollapsableYEdgeCheck>());
            Assert.False(host.Available<hasCollapsableYCentreEdgeCheck>());
            AssertSpacesOffered(host, false, false, false);
        }

        /// <summary>Parallel, then Accept: the first of the mirror pairs (row 0) goes, the choice stays.</summary>
        [Fact]
        public void ParallelJoinsARowAndAcceptKeepsIt()
        {
            Host host = new Host();
            host.Grid(1, 1);
            List<string> grid = Plan(host);
            Assert.Equal(17, grid.Count);
            Assert.True(host.Available<IsLayoutCheck>());
            Assert.True(host.Available<hasCollapsableXEdgeCheck>());
            Assert.True(host.Available<hasCollapsableYEdgeCheck>());
            Assert.True(host.Available<hasCollapsableYCentreEdgeCheck>());
            AssertSpacesOffered(host, false, false, false);

            Assert.Equal(Result.Succeeded, host.Run<btCollapseXEdge>());
            List<string> row0 = Without(grid, "-1,-1>-1,1", "1,-1>1,1");
            Assert.Equal(row0, Plan(host));
            Assert.True(host.Container.ruleOptionsTab.IsVisible);   // row 0 or row 1

            Assert.Equal(Result.Succeeded, host.Run<btApplyMatch>());
            Assert.False(host.Container.ruleOptionsTab.IsVisible);
            Assert.Equal(Result.Succeeded, host.Run<btCancel>());   // nothing left to undo
            Assert.Equal(row0, Plan(host));
            Assert.True(host.Available<hasCollapsableXEdgeCheck>()); // row 1
            Assert.False(host.Available<hasCollapsableYCentreEdgeCheck>());
            AssertSpacesOffered(host, false, true, false);
        }

        /// <summary>Three rows give Parallel three matches: Next and Previous step through them, Cancel undoes.</summary>
        [Fact]
        public void NextAndPreviousSwapTheMatchAndCancelRestoresTheWalls()
        {
            Host host = new Host();
            host.Grid(1, 2);
            List<string> grid = Plan(host);
            Assert.Equal(24, grid.Count);

            Assert.Equal(Result.Succeeded, host.Run<btCollapseXEdge>());
            Assert.Equal(Without(grid, "-1,-1>-1,1", "1,-1>1,1"), Plan(host));
            Assert.Equal(Result.Succeeded, host.Run<btNextMatch>());
            Assert.Equal(Without(grid, "-1,1>-1,3", "1,1>1,3"), Plan(host));
            Assert.Equal(Result.Succeeded, host.Run<btNextMatch>());
            Assert.Equal(Without(grid, "-1,3>-1,5", "1,3>1,5"), Plan(host));
            Assert.Equal(Result.Succeeded, host.Run<btPreviousMatch>());
            Assert.Equal(Without(grid, "-1,1>-1,3", "1,1>1,3"), Plan(host));
            AssertSpacesOffered(host, false, true, true);
            Assert.True(host.Container.ruleOptionsTab.IsVisible);

            Assert.Equal(Result.Succeeded, host.Run<btCancel>());
            Assert.Equal(grid, Plan(host));
            Assert.False(host.Container.ruleOptionsTab.IsVisible);
            Assert.True(host.Available<hasCollapsableYCentreEdgeCheck>());
            AssertSpacesOffered(host, false, false, false);
        }

        /// <summary>Perpendicular joins the side rooms of both rows (one match), Crossing the centre ones.</summary>
        [Fact]
        public void PerpendicularAndCrossingJoinTheRows()
        {
            Host host = new Host();
            host.Grid(1, 1);
            List<string> grid = Plan(host);

            Assert.Equal(Result.Succeeded, host.Run<btCollapseYEdge>());
            Assert.Equal(Without(grid, "-3,1>-1,1", "1,1>3,1"), Plan(host));
            Assert.False(host.Container.ruleOptionsTab.IsVisible);
            Assert.False(host.Available<hasCollapsableYEdgeCheck>());
            Assert.True(host.Available<hasCollapsableYCentreEdgeCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btCollapseCentreEdge>());
            Assert.Equal(Without(grid, "-3,1>-1,1", "1,1>3,1", "-1,1>1,1"), Plan(host));
            Assert.False(host.Container.ruleOptionsTab.IsVisible);
            Assert.False(host.Available<hasCollapsableYCentreEdgeCheck>());
            Assert.True(host.Available<IsLayoutCheck>());
        }

        /// <summary>T Space joins the centre room of row 1 to the joined row 0, and ends the layout.</summary>
        [Fact]
        public void TSpaceJoinsTheCentreRoomToAJoinedRow()
        {
            Host host = new Host();
            host.Grid(1, 1);
            host.Run<btCollapseXEdge>();
            host.Run<btApplyMatch>();
            List<string> row0 = Plan(host);
            AssertSpacesOffered(host, false, true, false);

            Assert.Equal(Result.Succeeded, host.Run<btMakeTSpace>());
            Assert.Equal(Without(row0, "-1,1>1,1"), Plan(host));
            Assert.Equal(14, host.Walls.Count);
            AssertLayoutOver(host);
        }

        /// <summary>+ Space joins the centre rooms of rows 0 and 2 to the joined row 1.</summary>
        [Fact]
        public void PlusSpaceJoinsTheCentreColumnToTheMiddleRow()
        {
            Host host = new Host();
            host.Grid(1, 2);
            host.Run<btCollapseXEdge>();
            host.Run<btNextMatch>();   // row 1
            host.Run<btApplyMatch>();
            List<string> row1 = Plan(host);
            Assert.DoesNotContain("-1,1>-1,3", row1);
            AssertSpacesOffered(host, false, true, true);

            Assert.Equal(Result.Succeeded, host.Run<btMakePlusSpace>());
            Assert.Equal(Without(row1, "-1,1>1,1", "-1,3>1,3"), Plan(host));
            Assert.Equal(20, host.Walls.Count);
            AssertLayoutOver(host);
        }

        /// <summary>I Space joins the centre room of row 1 to the joined rows 0 and 2.</summary>
        [Fact]
        public void ISpaceJoinsTheCentreRoomToTheJoinedOuterRows()
        {
            Host host = new Host();
            host.Grid(1, 2);
            host.Run<btCollapseXEdge>();   // row 0
            host.Run<btApplyMatch>();
            host.Run<btCollapseXEdge>();
            host.Run<btNextMatch>();       // row 2
            host.Run<btApplyMatch>();
            List<string> rows02 = Plan(host);
            Assert.DoesNotContain("-1,-1>-1,1", rows02);
            Assert.DoesNotContain("-1,3>-1,5", rows02);
            AssertSpacesOffered(host, true, true, false);

            Assert.Equal(Result.Succeeded, host.Run<btMakeISpace>());
            Assert.Equal(Without(rows02, "-1,1>1,1", "-1,3>1,3"), Plan(host));
            Assert.Equal(18, host.Walls.Count);
            AssertLayoutOver(host);
        }

        /// <summary>Collapsing deletes a room with deleteNode; once deleted, the room no longer matches it.</summary>
        [Fact]
        public void ADeletedRoomIsNotDeletedAgain()
        {
            Host host = new Host();
            host.Grid(1, 1);
            PalladioGraph g = host.Container.getModel();
            LGSPGraphProcessingEnvironment env = new LGSPGraphProcessingEnvironment(g, new PalladioActions(g));
            RoomNode room = (RoomNode)g.GetExactNodes(RoomNode.TypeInstance).First();

            Assert.True(Action_deleteNode.Instance.Apply(env, room));
            Assert.False(Action_deleteNode.Instance.Apply(env, room));
            Assert.True(Action_deleteNode.Instance.ApplyStar(env, room));
        }

        [Fact]
        public void RealignEndsTheLayoutAndKeepsTheWalls()
        {
            Host host = new Host();
            host.Grid(1, 1);
            List<string> grid = Plan(host);

            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(grid, Plan(host));
            AssertLayoutOver(host);
        }

        /// <summary>
        /// Randomize collapses at random, so only what holds for every outcome is checked: walls
        /// only go, the drawn walls are those of the graph (a full redraw gives the same), and the
        /// layout is over.
        /// </summary>
        [Fact]
        public void RandomizeCollapsesSomeWallsAndEndsTheLayout()
        {
            Host host = new Host();
            host.Grid(1, 2);
            List<string> grid = Plan(host);

            Assert.Equal(Result.Succeeded, host.Run<btRandomLayout>());
            List<string> plan = Plan(host);
            Assert.Empty(plan.Except(grid));
            AssertLayoutOver(host);

            Transaction t = new Transaction(host.Doc);
            t.Start("Redraw");
            new TransformatorPalladio(host.App).redrawEdges(host.Container.getModel());
            t.Commit();
            Assert.Equal(plan, Plan(host));
        }
    }
}
