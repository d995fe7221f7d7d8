/*
 * Drives the Openings panel on plans brought past layout, realign and extensions, running each
 * command through Host.Run and reading the placed doors and windows back from the document as
 * sorted strings, so whole sets of openings can be compared at once. RoomsReachable works out
 * reachability from the door positions alone, apart from the grammar, so a test can set it beside
 * IsEverythingAccesibleCheck. Availability classes are asserted before and after commands to show
 * which buttons each step leaves enabled. Each test builds its own Host.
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
    /// The Openings panel. Cells are 10 ft and walls 20 in thick, so room centres lie 35/3 ft
    /// (11.67) apart and the walls between them 35/6 ft (5.83) from each centre: a plan with one
    /// lateral and one dorsal step has rooms at x -11.67, 0, 11.67 and y 0, 11.67, its south front
    /// at y -5.83 and its north front at y 17.5. Openings sit half way along their wall unless
    /// they are the side windows of an ensemble.
    /// </summary>
    public class OpeningsTests
    {
        /// <summary>
        /// Each finish command must succeed in this order, so a failed stage stops the test here
        /// rather than in a later assertion about openings.
        /// </summary>
        static Host Openings(int lateral, int dorsal)
        {
            Host host = new Host();
            host.Grid(lateral, dorsal);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishRealign>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishExtensions>());
            return host;
        }

        /// <summary>
        /// Rounding to two places prints 35/6 as 5.83 and 35/3 as 11.67, and the invariant culture
        /// keeps the decimal point a dot whatever the machine's locale.
        /// </summary>
        static string P(XYZ p)
        {
            // + 0.0 turns a rounded -0 into 0.
            return "(" + (Math.Round(p.X, 2) + 0.0).ToString(CultureInfo.InvariantCulture) + "," + (Math.Round(p.Y, 2) + 0.0).ToString(CultureInfo.InvariantCulture) + ")";
        }

        /// <summary>Each door or window of the category as "type (x,y) in (wall start)-(wall end)", sorted.</summary>
        static string[] Placed(Host host, string category)
        {
            // The host of each instance is the wall it was placed in, so one string fixes the type
            // name, the point and the wall at once; ordinal sorting keeps the order free of
            // culture and the same as in AssertPlaced.
            return host.Instances(category).Select(fi =>
            {
                Curve wall = ((LocationCurve)fi.Host.Location).Curve;
                return fi.Symbol.Name + " " + P(((LocationPoint)fi.Location).Point) + " in " + P(wall.get_EndPoint(0)) + "-" + P(wall.get_EndPoint(1));
            }).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        static void AssertPlaced(Host host, string category, params string[] expected)
        {
            // Both sides are sorted the same way, so expected strings may be given in any order,
            // and comparing whole arrays also fails on any extra or missing opening.
            Assert.Equal(expected.OrderBy(s => s, StringComparer.Ordinal).ToArray(), Placed(host, category));
        }

        /// <summary>
        /// How many of the rooms can be walked into from outside through the doors in the document. A
        /// door opens each room whose centre lies 35/6 ft from it; a door that opens one room only is in
        /// the outline.
        /// </summary>
        static int RoomsReachable(Host host, params XYZ[] rooms)
        {
            List<XYZ> doors = host.Instances("Doors").Select(d => ((LocationPoint)d.Location).Point).ToList();
            // A door opens a room when its point lies 35/6 ft from the room centre, within 0.01: a
            // door at (0,5.83) is 5.83 from both (0,0) and (0,11.67) and opens both.
            Func<XYZ, XYZ, bool> opens = (d, r) => Math.Abs(d.Subtract(r).GetLength() - 35.0 / 6) < 0.01;
            // Seeds are rooms with a door that opens no other listed room: a door at (0,-5.83) is
            // 5.83 from (0,0) but 17.5 from (0,11.67), so only the south room is seeded.
            List<XYZ> reached = rooms.Where(r => doors.Any(d => opens(d, r) && rooms.Count(o => opens(d, o)) == 1)).ToList();
            // Reached grows while this loop runs, so rooms added through a door are visited in
            // turn and pass the walk on; the Contains test keeps each room in the list once.
            for (int i = 0; i < reached.Count; i++)
                foreach (XYZ d in doors.Where(d => opens(d, reached[i])))
                    reached.AddRange(rooms.Where(r => opens(d, r) && !reached.Contains(r)));
            return reached.Count;
        }

        /// <summary>
        /// The tests read a shown tab as matches still on offer for Next, Previous, Apply or
        /// Cancel; a rule with a single match leaves it hidden.
        /// </summary>
        static bool TabShown(Host host) { return host.Container.ruleOptionsTab.IsVisible; }

        [Fact]
        public void PerpendicularWindowsGoIntoBothFrontsOfTheSideRooms()
        {
            Host host = Openings(1, 1);
            Assert.True(host.Available<IsOpeningsCheck>());
            Assert.True(host.Available<IsMissingNorthSouthWindowsCheck>());

            // On this plan the side rooms at x ±11.67 get a window in the south front (y -5.83)
            // and the north front (y 17.5) in one run.
            Assert.Equal(Result.Succeeded, host.Run<btAddNorthSouthWindows>());

            AssertPlaced(host, "Windows",
                "4' (-11.67,-5.83) in (-17.5,-5.83)-(-5.83,-5.83)", "4' (11.67,-5.83) in (5.83,-5.83)-(17.5,-5.83)",
                "4' (-11.67,17.5) in (-17.5,17.5)-(-5.83,17.5)", "4' (11.67,17.5) in (5.83,17.5)-(17.5,17.5)");
            Assert.Empty(host.Instances("Doors"));
            Assert.False(TabShown(host));
            Assert.False(host.Available<IsMissingNorthSouthWindowsCheck>());
        }

        [Fact]
        public void ParallelWindowsOfferEachRowAndKeepTheOneChosen()
        {
            Host host = Openings(1, 1);

            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestWindows>());
            Assert.True(TabShown(host));
            // The first match is row 0, windows in the west and east walls at y 0; Next swaps them
            // for row 1 at y 11.67.
            AssertPlaced(host, "Windows", "4' (-17.5,0) in (-17.5,-5.83)-(-17.5,5.83)", "4' (17.5,0) in (17.5,-5.83)-(17.5,5.83)");

            Assert.Equal(Result.Succeeded, host.Run<btNextMatch>());
            AssertPlaced(host, "Windows", "4' (-17.5,11.67) in (-17.5,5.83)-(-17.5,17.5)", "4' (17.5,11.67) in (17.5,5.83)-(17.5,17.5)");

            Assert.Equal(Result.Succeeded, host.Run<btApplyMatch>());
            Assert.False(TabShown(host));
            // Row 0 still has no side windows, so the check stays true after Apply.
            Assert.True(host.Available<IsMissingEastWestWindowsCheck>());

            // Only the southern row is left: one match, no options.
            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestWindows>());
            Assert.False(TabShown(host));
            Assert.Equal(4, host.Instances("Windows").Count);
            Assert.False(host.Available<IsMissingEastWestWindowsCheck>());
        }

        [Fact]
        public void PerpendicularDoorsFollowTheWindowsAndJoinTheRows()
        {
            Host host = Openings(1, 1);
            // North-south doors are offered only once the north-south windows are in; they then go
            // in the wall between the rows (y 5.83) of each side bay.
            Assert.False(host.Available<IsMissingNorthSouthDoorsCheck>());
            Assert.Equal(Result.Succeeded, host.Run<btAddNorthSouthWindows>());
            Assert.True(host.Available<IsMissingNorthSouthDoorsCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btAddNorthSouthDoors>());

            AssertPlaced(host, "Doors", "3' (-11.67,5.83) in (-17.5,5.83)-(-5.83,5.83)", "3' (11.67,5.83) in (5.83,5.83)-(17.5,5.83)");
            Assert.Equal(4, host.Instances("Windows").Count);
            Assert.False(host.Available<IsMissingNorthSouthDoorsCheck>());
        }

        [Fact]
        public void ParallelDoorsJoinTheCentreRoomToItsNeighboursAndCancelTakesThemBack()
        {
            Host host = Openings(1, 1);
            Assert.False(host.Available<IsMissingEastWestDoorsCheck>());
            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestWindows>());
            // The second run gives row 0 its side windows too; east-west doors are offered only
            // after both.
            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestWindows>());
            Assert.True(host.Available<IsMissingEastWestDoorsCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestDoors>());
            Assert.True(TabShown(host));
            // The doors sit in the walls at x ±5.83 of row 0, joining the centre room to its
            // neighbours, and the shown tab means other rows are on offer.
            AssertPlaced(host, "Doors", "3' (-5.83,0) in (-5.83,-5.83)-(-5.83,5.83)", "3' (5.83,0) in (5.83,-5.83)-(5.83,5.83)");

            // Cancel takes back only the pending doors; the four windows applied earlier stay, and
            // the check is true again.
            Assert.Equal(Result.Succeeded, host.Run<btCancel>());
            Assert.False(TabShown(host));
            Assert.Empty(host.Instances("Doors"));
            Assert.Equal(4, host.Instances("Windows").Count);
            Assert.True(host.Available<IsMissingEastWestDoorsCheck>());
        }

        [Fact]
        public void CrossingDoorOffersEveryWallOnTheAxis()
        {
            Host host = Openings(1, 1);
            Assert.True(host.Available<IsMissingCentreDoorCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btCentreDoor>());
            Assert.True(TabShown(host));
            // The first wall offered is the inner one between the rows, with a 3' door; the door
            // in the south front, which leads outside, is a 4' type.
            AssertPlaced(host, "Doors", "3' (0,5.83) in (-5.83,5.83)-(5.83,5.83)");

            // Back from the first of the three walls to the last: the south front, where the door leads outside.
            Assert.Equal(Result.Succeeded, host.Run<btPreviousMatch>());
            AssertPlaced(host, "Doors", "4' (0,-5.83) in (-5.83,-5.83)-(5.83,-5.83)");

            Assert.Equal(Result.Succeeded, host.Run<btApplyMatch>());
            Assert.False(TabShown(host));
            // The other walls on the centre axis still have no door, so the check stays true.
            Assert.True(host.Available<IsMissingCentreDoorCheck>());
        }

        [Fact]
        public void EnsemblesPutADoorBetweenTwoWindowsInTheMiddleOfEachFront()
        {
            Host host = Openings(1, 1);
            Assert.True(host.Available<IsMissingNorthTrioCheck>());
            Assert.True(host.Available<IsMissingSouthTrioCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btAddNorthTrio>());
            AssertPlaced(host, "Doors", "4' (0,17.5) in (-5.83,17.5)-(5.83,17.5)");
            // The two 2' windows share the door's wall but sit at ±4.08 rather than half way along
            // it.
            AssertPlaced(host, "Windows", "2' (-4.08,17.5) in (-5.83,17.5)-(5.83,17.5)", "2' (4.08,17.5) in (-5.83,17.5)-(5.83,17.5)");
            Assert.False(host.Available<IsMissingNorthTrioCheck>());
            Assert.True(host.Available<IsMissingSouthTrioCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btAddSouthTrio>());
            AssertPlaced(host, "Doors", "4' (0,17.5) in (-5.83,17.5)-(5.83,17.5)", "4' (0,-5.83) in (-5.83,-5.83)-(5.83,-5.83)");
            Assert.Equal(4, host.Instances("Windows").Count);
            Assert.False(host.Available<IsMissingSouthTrioCheck>());
        }

        [Fact]
        public void ParametersWaitUntilEveryRoomHasAWayIn()
        {
            Host host = Openings(0, 1);
            XYZ south = new XYZ(0, 0, 0), north = new XYZ(0, 35.0 / 3, 0);
            // With no doors yet, no room can be reached from outside.
            Assert.False(host.Available<IsEverythingAccesibleCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btAddSouthTrio>());
            // Only the south room is reached through the ensemble door; nothing joins it to the
            // north room, and the grammar's check agrees.
            Assert.Equal(1, RoomsReachable(host, south, north));
            Assert.False(host.Available<IsEverythingAccesibleCheck>());

            // The first wall on offer is the one between the two rooms.
            Assert.Equal(Result.Succeeded, host.Run<btCentreDoor>());
            AssertPlaced(host, "Doors", "3' (0,5.83) in (-5.83,5.83)-(5.83,5.83)", "4' (0,-5.83) in (-5.83,-5.83)-(5.83,-5.83)");
            // The 3' door at (0,5.83) opens both rooms, so the walk goes on from the south room to
            // the north one.
            Assert.Equal(2, RoomsReachable(host, south, north));
            Assert.True(host.Available<IsEverythingAccesibleCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btFinishOpenings>());
            Assert.True(host.Available<IsParametersCheck>());
            // FinishOpenings switches the Openings buttons off and enables the Parameters stage.
            Assert.False(host.Available<IsOpeningsCheck>());
            Assert.False(host.Available<IsMissingCentreDoorCheck>());
            Assert.Equal(2, host.Instances("Doors").Count);
        }

        [Fact]
        public void RandomizeOpensEveryRoomAndMovesOnToParameters()
        {
            Host host = Openings(1, 1);

            Assert.Equal(Result.Succeeded, host.Run<btRandomOpenings>());

            // Every front and side window and both ensembles; the doors between rooms are chosen at random.
            AssertPlaced(host, "Windows",
                "4' (-11.67,-5.83) in (-17.5,-5.83)-(-5.83,-5.83)", "4' (11.67,-5.83) in (5.83,-5.83)-(17.5,-5.83)",
                "4' (-11.67,17.5) in (-17.5,17.5)-(-5.83,17.5)", "4' (11.67,17.5) in (5.83,17.5)-(17.5,17.5)",
                "4' (-17.5,0) in (-17.5,-5.83)-(-17.5,5.83)", "4' (17.5,0) in (17.5,-5.83)-(17.5,5.83)",
                "4' (-17.5,11.67) in (-17.5,5.83)-(-17.5,17.5)", "4' (17.5,11.67) in (17.5,5.83)-(17.5,17.5)",
                "2' (-4.08,-5.83) in (-5.83,-5.83)-(5.83,-5.83)", "2' (4.08,-5.83) in (-5.83,-5.83)-(5.83,-5.83)",
                "2' (-4.08,17.5) in (-5.83,17.5)-(5.83,17.5)", "2' (4.08,17.5) in (-5.83,17.5)-(5.83,17.5)");
            Assert.Contains("4' (0,-5.83) in (-5.83,-5.83)-(5.83,-5.83)", Placed(host, "Doors"));
            Assert.Contains("4' (0,17.5) in (-5.83,17.5)-(5.83,17.5)", Placed(host, "Doors"));
            // c is the distance between room centres; the six points are the three bays of each of
            // the two rows, which must all be reachable whatever doors were drawn between rooms.
            double c = 35.0 / 3;
            Assert.Equal(6, RoomsReachable(host, new XYZ(-c, 0, 0), new XYZ(0, 0, 0), new XYZ(c, 0, 0), new XYZ(-c, c, 0), new XYZ(0, c, 0), new XYZ(c, c, 0)));
            Assert.True(host.Available<IsParametersCheck>());
            Assert.False(host.Available<IsOpeningsCheck>());
        }

        [Fact]
        public void APorticoWithColumnsCountsAsAWayIn()
        {
            Host host = new Host();
            // One row of three rooms; the portico and its colonnade are added in the extensions
            // stage before it is finished.
            host.Grid(1, 0);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishRealign>());
            Assert.Equal(Result.Succeeded, host.Run<btAddSouthPortico>());
            Assert.Equal(Result.Succeeded, host.Run<btAddSouthColonnade>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishExtensions>());

            // The south ensemble opens the centre room onto the portico, which is open to the outside
            // through its columns only.
            Assert.Equal(Result.Succeeded, host.Run<btAddSouthTrio>());
            AssertPlaced(host, "Doors", "4' (0,-5.83) in (-5.83,-5.83)-(5.83,-5.83)");
            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestWindows>());
            // The side rooms have windows but no door yet; the east-west doors join them to the
            // centre room.
            Assert.False(host.Available<IsEverythingAccesibleCheck>());

            Assert.Equal(Result.Succeeded, host.Run<btAddEastWestDoors>());
            Assert.True(host.Available<IsEverythingAccesibleCheck>());
        }

        static int ApplyWhileMissing<TButton, TCheck>(Host host) where TButton : IExternalCommand, new() where TCheck : IExternalCommandAvailability, new()
        {
            int applied = 0;
            // Runs the rule while its check allows it and returns the number of runs; the cap of
            // 10 ends the loop if a check never turns false.
            while (host.Available<TCheck>() && applied < 10)
            {
                Assert.Equal(Result.Succeeded, host.Run<TButton>());
                applied++;
            }
            // Once the check says nothing is left, the rule finds nothing and the document stays as it was.
            int openings = host.Instances("Doors").Count + host.Instances("Windows").Count;
            // Host.Run rolls back any transaction a command leaves open, so a Failed run must
            // leave the opening count as it was before.
            Assert.Equal(Result.Failed, host.Run<TButton>());
            Assert.Equal(openings, host.Instances("Doors").Count + host.Instances("Windows").Count);
            return applied;
        }

        [Fact]
        public void EachCheckTurnsFalseWhenItsRuleHasNothingLeftOnAFiveByThreePlan()
        {
            // Two lateral and two dorsal steps give five bays by three rows, four of the bays
            // being side bays.
            Host host = Openings(2, 2);

            Assert.Equal(2, ApplyWhileMissing<btAddNorthSouthWindows, IsMissingNorthSouthWindowsCheck>(host));
            Assert.Equal(3, ApplyWhileMissing<btAddEastWestWindows, IsMissingEastWestWindowsCheck>(host));
            Assert.Equal(4, ApplyWhileMissing<btAddNorthSouthDoors, IsMissingNorthSouthDoorsCheck>(host));
            Assert.Equal(6, ApplyWhileMissing<btAddEastWestDoors, IsMissingEastWestDoorsCheck>(host));
            // Every door placed so far joins two rooms and none leads outside; the centre-axis
            // doors include the two fronts and make every room reachable.
            Assert.False(host.Available<IsEverythingAccesibleCheck>());
            Assert.Equal(4, ApplyWhileMissing<btCentreDoor, IsMissingCentreDoorCheck>(host));

            // The totals split by wall: 8 row walls of the side bays, 12 inner walls across the
            // three rows and 4 walls on the centre axis for doors; 8 front windows of the side
            // bays and 6 side windows for windows.
            Assert.Equal(8 + 12 + 4, host.Instances("Doors").Count);
            Assert.Equal(8 + 6, host.Instances("Windows").Count);
            Assert.True(host.Available<IsEverythingAccesibleCheck>());
            Assert.True(host.Available<IsOpeningsCheck>());
        }
    }
}
