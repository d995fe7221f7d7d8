/*
 * Checks the Extensions panel's commands on a finished plan: each test builds the plan through
 * Extensions, runs one north or south command and compares the walls, grid lines and column or
 * door instances with coordinates worked out from the plan's 11'8" spacing. Enabled turns one
 * side's availability checks into a space-separated string of button names, so each test also
 * fixes which steps a command leaves on offer, for its own side and mostly for the other. Points
 * reduces both the instances and the expected values to sorted "x,y" strings, so the order in
 * which columns are made does not matter. Each theory runs once for the south front (false) and
 * once for the north (true).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Xunit;

namespace ElreRix.Tests
{
    /// <summary>
    /// The Extensions panel on a plan of 3 bays by 2 rows (Grid(1, 1)). With every bay 10' and walls
    /// 1'8" the axes lie 11'8" apart: x = ±5.833 and ±17.5, y = -5.833 (south front), 5.833 and
    /// 17.5 (north front). A portico or entrance adds a row of that depth in front: down to
    /// y = -17.5 in the south, up to y = 29.167 in the north.
    /// </summary>
    public class ExtensionsTests
    {
        /// <summary>
        /// The starting point of most tests: the 3-by-2 plan after layout and realignment. The 17
        /// walls are 4 across each of the 2 rows plus 3 along each of the wall lines y = -5.833,
        /// 5.833 and 17.5 (8 + 9); the 8 grid lines are the 5 north-south lines at x = 0, ±5.833,
        /// ±17.5 and the 3 rows 0', 1', 2'.
        /// </summary>
        static Host Extensions()
        {
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishRealign>());
            Assert.Equal(17, host.Walls.Count);
            Assert.Equal(8, host.Grids.Count);
            return host;
        }

        /// <summary>The buttons of one side that their availability checks enable.</summary>
        static string Enabled(Host host, bool north)
        {
            // The order of these checks fixes the order of the names, so expected strings must
            // keep it: Portico Loggia Entrance Inflection LoggiaWalls LateralWalls Colonnade
            // Columns. LateralWalls is the name used here for the side-wall check and the EWWalls
            // commands.
            List<string> on = new List<string>();
            if (north ? host.Available<IsPotentialPorticoToNorthCheck>() : host.Available<IsPotentialPorticoToSouthCheck>()) on.Add("Portico");
            if (north ? host.Available<IsPotentialLoggiaToNorthCheck>() : host.Available<IsPotentialLoggiaToSouthCheck>()) on.Add("Loggia");
            if (north ? host.Available<IsPotentialEntranceToNorthCheck>() : host.Available<IsPotentialEntranceToSouthCheck>()) on.Add("Entrance");
            if (north ? host.Available<IsReadyForInflectionToNorthCheck>() : host.Available<IsReadyForInflectionToSouthCheck>()) on.Add("Inflection");
            if (north ? host.Available<IsReadyForLoggiaWallsToNorthCheck>() : host.Available<IsReadyForLoggiaWallsToSouthCheck>()) on.Add("LoggiaWalls");
            if (north ? host.Available<IsReadyForSideWallsToNorthCheck>() : host.Available<IsReadyForSideWallsToSouthCheck>()) on.Add("LateralWalls");
            if (north ? host.Available<IsReadyForColonnadeToNorthCheck>() : host.Available<IsReadyForColonnadeToSouthCheck>()) on.Add("Colonnade");
            if (north ? host.Available<IsReadyForColumnsToNorthCheck>() : host.Available<IsReadyForColumnsToSouthCheck>()) on.Add("Columns");
            return string.Join(" ", on);
        }

        /// <summary>
        /// What an untouched side offers: the four steps that start an extension, with none of the
        /// follow-up checks on.
        /// </summary>
        const string Fresh = "Portico Loggia Entrance Inflection";

        /// <summary>
        /// Rounds each location to two places in the invariant culture, so 29.167 becomes "29.17"
        /// and -11.666 becomes "-11.67"; trailing zeros drop out, which is why expected values read
        /// "-10.4" rather than "-10.40". Sorting both sides the same way turns the array comparison
        /// into a comparison of sets.
        /// </summary>
        static string[] Points(IEnumerable<FamilyInstance> instances)
        {
            return instances.Select(i => ((LocationPoint)i.Location).Point)
                .Select(p => Math.Round(p.X, 2).ToString(CultureInfo.InvariantCulture) + "," + Math.Round(p.Y, 2).ToString(CultureInfo.InvariantCulture))
                .OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// Sorts expected strings with the same comparer as the overload above, so the two arrays
        /// line up element by element.
        /// </summary>
        static string[] Points(params string[] points)
        {
            return points.OrderBy(s => s).ToArray();
        }

        /// <summary>Six columns along the front of a portico, from end to end of its three bays.</summary>
        static string[] FrontColumns(string y)
        {
            // Evenly spaced 6.933' apart (34.667 / 5), from -17.33 to 17.33. The y is passed
            // already in its rounded string form, "29.17" for the north front and "-17.5" for the
            // south.
            return new[] { "-17.33", "-10.4", "-3.47", "3.47", "10.4", "17.33" }.Select(x => x + "," + y).ToArray();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void PorticoAddsARowInFrontWithItsGridLine(bool north)
        {
            Host host = Extensions();
            Assert.Equal(Fresh, Enabled(host, north));

            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthPortico>() : host.Run<btAddSouthPortico>());

            // The portico's own row gets a grid line across the plan, and the axes reach over it.
            double front = north ? 29.167 : -17.5;
            Assert.Equal(9, host.Grids.Count);
            // The new row takes the next name beyond the existing 0'..2': 3' past the north front,
            // -1' before the south one. Row lines run from east to west, so end 0 is at x =
            // 33.333, 15.833' beyond the outer wall line at 17.5, as the row lines in GridTests
            // are.
            Grid row = host.Grids.Single(g => g.Name == (north ? "3'" : "-1'"));
            Assert.True(Host.Near(row.Curve.get_EndPoint(0), 33.333, front) && Host.Near(row.Curve.get_EndPoint(1), -33.333, front));
            // North-south grid lines are the ones whose two ends share an X; a portico adds none
            // of them.
            List<Grid> axes = host.Grids.Where(g => Math.Abs(g.Curve.get_EndPoint(0).X - g.Curve.get_EndPoint(1).X) < 0.01).ToList();
            Assert.Equal(5, axes.Count);
            // North-south lines run from south (end 0) to north (end 1), so the end on the
            // portico's side is the one that must pass its front.
            Assert.All(axes, g => Assert.True(north ? g.Curve.get_EndPoint(1).Y > front : g.Curve.get_EndPoint(0).Y < front));
            // It is open: no wall is added, the front of the house keeps its walls.
            Assert.Equal(17, host.Walls.Count);
            // The centre bay's front wall still stands, so the portico leaves the house closed.
            Assert.True(host.HasWall(-5.833, north ? 17.5 : -5.833, 5.833, north ? 17.5 : -5.833));

            // Once a portico is built only its follow-ups are offered on that side, while the
            // other side still offers the full starting set.
            Assert.Equal("LateralWalls Colonnade", Enabled(host, north));
            Assert.Equal(Fresh, Enabled(host, !north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ColonnadePutsColumnsAlongTheFrontAndSidesOfThePortico(bool north)
        {
            Host host = Extensions();
            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthPortico>() : host.Run<btAddSouthPortico>());

            // A colonnade needs no side walls: expected are the 6 front columns plus 4 at the
            // sides, 10 in all.
            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthColonnade>() : host.Run<btAddSouthColonnade>());

            // Two more on each side: at the house and halfway to the front corner column.
            string[] sides = north
                ? new[] { "-17.5,17.67", "-17.5,23.33", "17.5,17.67", "17.5,23.33" }
                : new[] { "-17.5,-6", "-17.5,-11.67", "17.5,-6", "17.5,-11.67" };
            // The side columns stand 0.167' outside the house wall (17.5 + 0.167 = 17.67 north,
            // -5.833 - 0.167 = -6 south) and halfway out to the front ((17.5 + 29.167) / 2 =
            // 23.33, (-5.833 - 17.5) / 2 = -11.67).
            Assert.Equal(Points(FrontColumns(north ? "29.17" : "-17.5").Concat(sides).ToArray()), Points(host.Instances("Columns")));
            Assert.Equal(17, host.Walls.Count);
            // After a colonnade nothing more is offered on that side; side walls and columns
            // exclude it.
            Assert.Equal("", Enabled(host, north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LateralWallsCloseTheSidesOfThePortico(bool north)
        {
            Host host = Extensions();
            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthPortico>() : host.Run<btAddSouthPortico>());

            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthEWWalls>() : host.Run<btAddSouthEWWalls>());

            double house = north ? 17.5 : -5.833, front = north ? 29.167 : -17.5;
            // Two walls close the portico's sides along the outer lines x = ±17.5, from its front
            // back to the house: 17 + 2 = 19.
            Assert.Equal(19, host.Walls.Count);
            Assert.True(host.HasWall(-17.5, front, -17.5, house));
            Assert.True(host.HasWall(17.5, front, 17.5, house));
            Assert.Empty(host.Instances("Columns"));
            // With side walls built, only columns remain on offer for that side.
            Assert.Equal("Columns", Enabled(host, north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ColumnsStandAlongTheFrontBetweenTheLateralWalls(bool north)
        {
            Host host = Extensions();
            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthPortico>() : host.Run<btAddSouthPortico>());
            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthEWWalls>() : host.Run<btAddSouthEWWalls>());

            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthColumns>() : host.Run<btAddSouthColumns>());

            // Between side walls only the 6 front columns are placed, none along the sides, giving
            // the (9, 19, 6) outcome of the randomize test.
            Assert.Equal(Points(FrontColumns(north ? "29.17" : "-17.5")), Points(host.Instances("Columns")));
            Assert.Equal(19, host.Walls.Count);
            Assert.Equal("", Enabled(host, north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LoggiaOpensTheCentreRoomToTheFront(bool north)
        {
            Host host = Extensions();
            double front = north ? 17.5 : -5.833;

            Assert.Equal(Result.Succeeded, north ? host.Run<btMakeNorthLoggia>() : host.Run<btMakeSouthLoggia>());

            // The loggia removes the centre bay's front wall, 17 - 1 = 16, and adds no grid line.
            Assert.Equal(16, host.Walls.Count);
            Assert.False(host.HasWall(-5.833, front, 5.833, front));
            Assert.Equal(8, host.Grids.Count);
            // Portico and Entrance drop out once the centre front is open; Inflection and walls
            // for the loggia are offered instead.
            Assert.Equal("Inflection LoggiaWalls", Enabled(host, north));
            Assert.Equal(Fresh, Enabled(host, !north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void LoggiaWallsCloseTheLoggiaWithAnArch(bool north)
        {
            Host host = Extensions();
            double front = north ? 17.5 : -5.833;
            Assert.Equal(Result.Succeeded, north ? host.Run<btMakeNorthLoggia>() : host.Run<btMakeSouthLoggia>());

            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthLoggiaWalls>() : host.Run<btAddSouthLoggiaWalls>());

            // The front wall comes back (16 + 1 = 17) with an arch, one door instance of the 6'
            // type, at the middle of that wall.
            Assert.Equal(17, host.Walls.Count);
            Assert.True(host.HasWall(-5.833, front, 5.833, front));
            FamilyInstance arch = Assert.Single(host.Instances("Doors"));
            Assert.Equal("6'", arch.Symbol.Name);
            Assert.True(Host.Near(((LocationPoint)arch.Location).Point, 0, front));
            Assert.Equal("Inflection", Enabled(host, north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void EntranceAddsAWalledPorchBeforeTheCentreBay(bool north)
        {
            Host host = Extensions();

            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthEntrance>() : host.Run<btAddSouthEntrance>());

            // An entrance is as deep as a portico but only one bay wide: walls at x = ±5.833 from
            // the new front back to the house, and a row grid line named as for a portico.
            double house = north ? 17.5 : -5.833, front = north ? 29.167 : -17.5;
            Assert.Equal(19, host.Walls.Count);
            Assert.True(host.HasWall(-5.833, front, -5.833, house));
            Assert.True(host.HasWall(5.833, front, 5.833, house));
            Assert.Equal(9, host.Grids.Count);
            Grid row = host.Grids.Single(g => g.Name == (north ? "3'" : "-1'"));
            Assert.True(Host.Near(row.Curve.get_EndPoint(0), 33.333, front));
            // After an entrance nothing else is offered on that side.
            Assert.Equal("", Enabled(host, north));
            Assert.Equal(Fresh, Enabled(host, !north));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void InflectionMovesTheCentreFrontOutByEightInches(bool north)
        {
            Host host = Extensions();

            Assert.Equal(Result.Succeeded, north ? host.Run<btAddNorthInflection>() : host.Run<btAddSouthInflection>());

            // The centre front wall moves 0.667' (8") outward: 17.5 + 0.667 = 18.167 north, -5.833
            // - 0.667 = -6.5 south; the wall is replaced, not added, so the count stays 17.
            double was = north ? 17.5 : -5.833, now = north ? 18.167 : -6.5;
            Assert.Equal(17, host.Walls.Count);
            Assert.False(host.HasWall(-5.833, was, 5.833, was));
            Assert.True(host.HasWall(-5.833, now, 5.833, now));
            // After an inflection the portico is no longer offered and the inflection itself is
            // used up, leaving Loggia and Entrance.
            Assert.Equal("Loggia Entrance", Enabled(host, north));
            Assert.Equal(Fresh, Enabled(host, !north));
        }

        [Fact]
        public void OpeningsEndsTheExtensionsStage()
        {
            // Builds the plan without the Extensions helper so the stage check can be seen off
            // before realignment and on after it.
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.False(host.Available<IsExtensionsCheck>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishRealign>());
            Assert.True(host.Available<IsExtensionsCheck>());
            Assert.False(host.Available<IsOpeningsCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btFinishExtensions>());

            Assert.False(host.Available<IsExtensionsCheck>());
            Assert.True(host.Available<IsOpeningsCheck>());
            // Finishing the stage turns off every extension button on both sides and leaves the
            // plan as it was.
            Assert.Equal("", Enabled(host, false));
            Assert.Equal("", Enabled(host, true));
            Assert.Equal(17, host.Walls.Count);
            Assert.Equal(8, host.Grids.Count);
        }

        [Fact]
        public void RandomizeBuildsOneOfTheSouthPorticosAndMovesOnToOpenings()
        {
            Host host = Extensions();

            Assert.Equal(Result.Succeeded, host.Run<btRandomExtensions>());

            Assert.False(host.Available<IsExtensionsCheck>());
            Assert.True(host.Available<IsOpeningsCheck>());
            // (grids, walls, columns): no portico, a colonnade, lateral walls, lateral walls and columns.
            Assert.Contains((host.Grids.Count, host.Walls.Count, host.Instances("Columns").Count),
                new[] { (8, 17, 0), (9, 17, 10), (9, 19, 0), (9, 19, 6) });
            // With or without a northern inflection.
            Assert.True(host.HasWall(-5.833, 17.5, 5.833, 17.5) ^ host.HasWall(-5.833, 18.167, 5.833, 18.167));
        }

        [Fact]
        public void StepsWhoseRuleFindsNothingFailAndLeaveThePlan()
        {
            Host host = Extensions();
            // A colonnade with no portico to stand on fails and places no columns.
            Assert.Equal(Result.Failed, host.Run<btAddSouthColonnade>());
            Assert.Empty(host.Instances("Columns"));

            Assert.Equal(Result.Succeeded, host.Run<btAddSouthPortico>());
            // A second portico on the same side fails and adds no second grid row or walls.
            Assert.Equal(Result.Failed, host.Run<btAddSouthPortico>());
            Assert.Equal(9, host.Grids.Count);
            Assert.Equal(17, host.Walls.Count);

            Assert.Equal(Result.Succeeded, host.Run<btFinishExtensions>());
            // Finishing the stage a second time fails, since the stage has already moved on.
            Assert.Equal(Result.Failed, host.Run<btFinishExtensions>());
        }

        [Fact]
        public void TheOffersFollowTheCentreRoomsOfThePlan()
        {
            // One bay wide: no side rooms to span, so only an entrance (and an inflection) is offered.
            Host narrow = new Host();
            narrow.Grid(0, 0);
            Assert.Equal(Result.Succeeded, narrow.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, narrow.Run<btFinishRealign>());
            // On a one-bay plan neither a portico nor a loggia is offered on either side.
            Assert.Equal("Entrance Inflection", Enabled(narrow, false));
            Assert.Equal("Entrance Inflection", Enabled(narrow, true));

            // One row deep: the centre room faces both fronts, so a loggia on one side uses it up for the other.
            Host shallow = new Host();
            shallow.Grid(1, 0);
            Assert.Equal(Result.Succeeded, shallow.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, shallow.Run<btFinishRealign>());
            Assert.Equal(Result.Succeeded, shallow.Run<btMakeSouthLoggia>());
            // On a one-row plan the centre room touches both fronts, so after a south loggia the
            // north side offers only Inflection.
            Assert.Equal("Inflection", Enabled(shallow, true));
        }
    }
}
