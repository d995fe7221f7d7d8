/*
 * Checks the Initialize command and the Grid panel by turning grid lines and walls into sorted
 * strings of rounded end points and comparing them with expected lists. Initialize is checked for
 * the document it leaves (file name, two levels, six family types, the one-room grid), then the
 * grid commands are run and btFinishGrid or btRandomGrid is expected to put one wall on every edge
 * of a full rectangle of rooms. RoomWalls builds that expected wall list from the wall lines
 * alone, so the tests depend on walls being drawn south to north and west to east. Availability
 * checks are read before and after each stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace ElreRix.Tests
{
    /// <summary>
    /// Initialize and the Grid panel. Without parameters every room is 10' and every wall 1'8",
    /// so walls and grid lines lie 35/3' apart, the centre room's at ±35/6'.
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Half the 35/3' spacing (a 10' room plus a 1'8" wall), so wall lines lie at odd multiples
        /// of P: ±P, ±3P, ±5P.
        /// </summary>
        const double P = 35.0 / 6.0;

        [Fact]
        public void Initialize_PreparesTheDocumentAndDrawsTheCentreRoomsGrid()
        {
            Host host = new Host();
            Assert.True(host.Available<IsEmptyCheck>());
            Assert.False(host.Available<IsGridCheck>());

            host.Initialize();

            Assert.EndsWith("Palladian.rvt", host.Doc.PathName);
            Assert.Equal(new[] { 0.0, 18.5 }, new FilteredElementCollector(host.Doc).OfClass(typeof(Level)).Cast<Level>().Select(l => l.Elevation).OrderBy(e => e));
            // Sorted ordinally, so the expected names must be in ordinal order.
            Assert.Equal(new[] { "PalladianColumn 2'", "PalladianDoor 3'", "PalladianDoor 4'", "PalladianDoor 6'", "PalladianWindow 2'", "PalladianWindow 4'" },
                new FilteredElementCollector(host.Doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>().Select(s => s.Family.Name + " " + s.Name).OrderBy(s => s, StringComparer.Ordinal));
            Assert.Empty(host.Walls);
            // One room: the axis 0, the lines of its two side walls and of its south and north walls.
            Assert.Equal(new[]
            {
                "-1 (-5.83,-25.83)-(-5.83,20.83)",
                "0 (0,-35.83)-(0,30.83)",
                "0' (21.67,-5.83)-(-21.67,-5.83)",
                "1 (5.83,-25.83)-(5.83,20.83)",
                "1' (21.67,5.83)-(-21.67,5.83)",
            }, GridLines(host));

            Assert.False(host.Available<IsEmptyCheck>());
            Assert.True(host.Available<IsGridCheck>());
            Assert.False(host.Available<IsLayoutCheck>());
        }

        [Fact]
        public void LateralDorsalFill_DrawsFiveByTwoRoomsWithAWallOnEveryEdge()
        {
            Host host = new Host();
            host.Initialize();
            // Two east-west steps and one north step give 5 bays by 2 rows, yet draw no walls
            // until the grid is finished.
            Assert.Equal(Result.Succeeded, host.Run<btAddEW>());
            Assert.Equal(Result.Succeeded, host.Run<btAddEW>());
            Assert.Equal(Result.Succeeded, host.Run<btAddN>());
            Assert.Empty(host.Walls);
            Assert.True(host.Available<IsGridCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btFinishGrid>());

            double[] xs = { -5 * P, -3 * P, -P, P, 3 * P, 5 * P };
            double[] ys = { -P, P, 3 * P };
            // Vertical lines run 20' below the south wall to 15' past the north wall (17.5').
            Assert.Equal(new[]
            {
                "-1 (-5.83,-25.83)-(-5.83,32.5)",
                "-2 (-17.5,-25.83)-(-17.5,32.5)",
                "-3 (-29.17,-25.83)-(-29.17,32.5)",
                "0 (0,-35.83)-(0,42.5)",
                "0' (45,-5.83)-(-45,-5.83)",
                "1 (5.83,-25.83)-(5.83,32.5)",
                "1' (45,5.83)-(-45,5.83)",
                "2 (17.5,-25.83)-(17.5,32.5)",
                "2' (45,17.5)-(-45,17.5)",
                "3 (29.17,-25.83)-(29.17,32.5)",
            }, GridLines(host));
            // 5 rooms by 2: 6 walls across each row and 3 along each column, 27 in all.
            Assert.Equal(27, host.Walls.Count);
            Assert.Equal(RoomWalls(xs, ys), Walls(host));
            Assert.All(host.Walls, w => Assert.Equal("Palladian Wall - 1' 8\"", w.WallType.Name));
            // Every wall carries its own EdgeID integer, no two alike.
            Assert.Equal(27, host.Walls.Select(w => w.get_Parameter("EdgeID").AsInteger()).Distinct().Count());

            // The test expects IsEmptyCheck to be on again once the grid is finished.
            Assert.True(host.Available<IsEmptyCheck>());
            Assert.False(host.Available<IsGridCheck>());
            Assert.True(host.Available<IsLayoutCheck>());
        }

        [Fact]
        public void RandomGrid_FillsARectangleWithItsWallsOnTheGridLines()
        {
            Host host = new Host();
            host.Initialize();

            Assert.Equal(Result.Succeeded, host.Run<btRandomGrid>());

            List<Grid> grids = host.Grids;
            // Side wall lines are the grid lines not named with a prime and not named "0", read at
            // their start X; rows are the primed names.
            double[] xs = grids.Where(g => !g.Name.EndsWith("'") && g.Name != "0").Select(g => g.Curve.get_EndPoint(0).X).OrderBy(x => x).ToArray();
            double[] ys = grids.Where(g => g.Name.EndsWith("'")).Select(g => g.Curve.get_EndPoint(0).Y).OrderBy(y => y).ToArray();
            // At least one lateral pair (up to three) and one dorsal axis (up to two).
            Assert.Contains(xs.Length - 1, new[] { 3, 5, 7 });
            Assert.Contains(ys.Length - 1, new[] { 2, 3 });
            Assert.Equal(RoomWalls(xs, ys), Walls(host));

            Assert.False(host.Available<IsGridCheck>());
            Assert.True(host.Available<IsLayoutCheck>());
        }

        [Fact]
        public void DorsalOnly_FillLinksEveryStackedRoomToEastAndWest()
        {
            Host host = new Host();
            host.Grid(0, 2);

            Assert.Equal(new[] { "-1", "0", "0'", "1", "1'", "2'", "3'" }, host.Grids.Select(g => g.Name).OrderBy(n => n, StringComparer.Ordinal));
            // One bay wide and three rows deep: 2 walls across each of 3 rows and 1 along each of
            // 4 row lines, 10 in all.
            Assert.Equal(RoomWalls(new[] { -P, P }, new[] { -P, P, 3 * P, 5 * P }), Walls(host));
        }

        [Fact]
        public void Initialize_OnAFinishedGridStartsOver()
        {
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(17, host.Walls.Count);

            host.Initialize();

            // Initialize on a finished plan removes every wall and goes back to the one-room grid
            // of five lines.
            Assert.Empty(host.Walls);
            Assert.Equal(new[] { "-1", "0", "0'", "1", "1'" }, host.Grids.Select(g => g.Name).OrderBy(n => n, StringComparer.Ordinal));
            Assert.True(host.Available<IsGridCheck>());
        }

        /// <summary>Each grid line as "name (start)-(end)", sorted by name.</summary>
        static List<string> GridLines(Host host)
        {
            return host.Grids.Select(g => g.Name + " " + Point(g.Curve.get_EndPoint(0)) + "-" + Point(g.Curve.get_EndPoint(1)))
                .OrderBy(s => s, StringComparer.Ordinal).ToList();
        }

        static List<string> Walls(Host host)
        {
            // Keeps each wall's end points in their drawn order, so a wall drawn north to south
            // would not match RoomWalls.
            return host.Walls.Select(w => ((LocationCurve)w.Location).Curve).Select(c => Point(c.get_EndPoint(0)) + "-" + Point(c.get_EndPoint(1)))
                .OrderBy(s => s, StringComparer.Ordinal).ToList();
        }

        /// <summary>The walls of a full rectangle of rooms between the given wall lines.</summary>
        static List<string> RoomWalls(double[] xs, double[] ys)
        {
            List<string> walls = new List<string>();
            // For each row, one wall on every side line from its south line to its north line; for
            // each bay below, one wall on every row line from west to east. The count is (rows ×
            // side lines) + (bays × row lines): for 6 side and 3 row lines, 2 × 6 + 5 × 3 = 27.
            for (int j = 0; j + 1 < ys.Length; j++)
                foreach (double x in xs)
                    walls.Add(Point(new XYZ(x, ys[j], 0)) + "-" + Point(new XYZ(x, ys[j + 1], 0)));
            for (int i = 0; i + 1 < xs.Length; i++)
                foreach (double y in ys)
                    walls.Add(Point(new XYZ(xs[i], y, 0)) + "-" + Point(new XYZ(xs[i + 1], y, 0)));
            return walls.OrderBy(s => s, StringComparer.Ordinal).ToList();
        }

        static string Point(XYZ p)
        {
            // Rounds to two places, so -5.8333 shows as -5.83 and a zero coordinate as 0.
            return "(" + Math.Round(p.X, 2) + "," + Math.Round(p.Y, 2) + ")";
        }
    }
}
