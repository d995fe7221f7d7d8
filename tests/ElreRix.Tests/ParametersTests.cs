using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using de.talvorix.ipd.grGen.Action_Palladio;
using de.talvorix.ipd.grGen.lgsp;
using de.talvorix.ipd.grGen.Model_Palladio;
using Xunit;

namespace ElreRix.Tests
{
    /// <summary>
    /// The Parameters panel (Parameter, Finalize), Redraw, and the Randomize button of the start panel.
    /// The plan is host.Grid(1, 1): three bays (x_0 in the middle, x_1 on either side) and two rows
    /// (y_0, y_1). Unset sizes count as 10 and a wall is 20/12 thick, so the walls and grid lines
    /// run at x = 0, ±5.83, ±17.5 and y = -5.83, 5.83, 17.5.
    /// </summary>
    public class ParametersTests
    {
        const double Wall = 20.0 / 12.0;

        /// <summary>Grid(1, 1) brought to the parameters stage through the buttons; the openings at random.</summary>
        static Host AtParameters()
        {
            Host host = new Host();
            host.Grid(1, 1);
            Assert.Equal(Result.Succeeded, host.Run<btFinishLayout>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishRealign>());
            Assert.Equal(Result.Succeeded, host.Run<btFinishExtensions>());
            Assert.Equal(Result.Succeeded, host.Run<btRandomOpenings>());
            Assert.True(host.Available<IsParametersCheck>());
            Assert.Equal(17, host.Walls.Count);
            return host;
        }

        static double GridX(Host host, string name)
        {
            return Math.Round(host.Grids.Single(g => g.Name == name).Curve.get_EndPoint(0).X, 3);
        }

        static XYZ[] Ends(Wall w)
        {
            Curve c = ((LocationCurve)w.Location).Curve;
            return new[] { c.get_EndPoint(0), c.get_EndPoint(1) };
        }

        static double[] WallXs(Host host)
        {
            return host.Walls.SelectMany(Ends).Select(p => Math.Round(p.X, 3)).Distinct().OrderBy(x => x).ToArray();
        }

        /// <summary>The open parameter window's grid, with the row the user edits set to a new value, as the grid does it.</summary>
        static void Edit(string row, double value)
        {
            frmEditParameters form = Application.OpenForms.OfType<frmEditParameters>().Single();
            PropertyGrid grid = form.Controls.OfType<PropertyGrid>().Single();
            PropertyDescriptor pd = TypeDescriptor.GetProperties(grid.SelectedObject).Find(row, false);
            object old = pd.GetValue(grid.SelectedObject);
            pd.SetValue(grid.SelectedObject, value);
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new PropertyValueChangedEventArgs(null, old) });
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ParameterMovesGridLinesAndWallsOnIdling()
        {
            Host host = AtParameters();
            try
            {
                Assert.Equal(Result.Succeeded, host.Run<btParameter>());
                frmEditParameters form = Application.OpenForms.OfType<frmEditParameters>().Single();
                PropertyGrid grid = form.Controls.OfType<PropertyGrid>().Single();
                Assert.Same(host.Container, grid.SelectedObject);
                // The bay widths -1—1 (x_0) and 1—2 (x_1), the row depths 0'—1' (y_0) and 1'—2' (y_1),
                // and the enfilade positions of all but the middle bay.
                Assert.Equal(new[] { "-1 — 1", "1 — 2", "1 — 2", "0' — 1'", "0' — 1'", "1' — 2'", "1' — 2'" },
                    TypeDescriptor.GetProperties(grid.SelectedObject).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray());

                // The side bays 16 wide: the outer lines move from ±17.5 to ±(5.83 + 16 + 20/12) = ±23.5 on the next Idling.
                Edit("1 — 2", 16.0);
                Assert.Equal(17.5, GridX(host, "2"));
                host.App.RaiseIdling();
                Assert.Equal(new[] { -23.5, -5.833, 0.0, 5.833, 23.5 }, new[] { "-2", "-1", "0", "1", "2" }.Select(n => GridX(host, n)).ToArray());
                Assert.Equal(new[] { -23.5, -5.833, 5.833, 23.5 }, WallXs(host));
                Assert.Equal(17, host.Walls.Count);

                // Opened again, the window shows the stored 16; 12 then updates that parameter (to ±19.5).
                Assert.Equal(Result.Succeeded, host.Run<btParameter>());
                Assert.Equal(16.0, TypeDescriptor.GetProperties(host.Container).Find("1 — 2", false).GetValue(host.Container));
                Edit("1 — 2", 12.0);
                host.App.RaiseIdling();
                Assert.Equal(19.5, GridX(host, "2"));
                Assert.Equal(new[] { -19.5, -5.833, 5.833, 19.5 }, WallXs(host));
            }
            finally
            {
                foreach (Form f in Application.OpenForms.OfType<frmEditParameters>().ToList())
                    f.Dispose();
            }
        }

        [Fact]
        public void FinalizeHidesGridLinesAndEndsTheDerivation()
        {
            Host host = AtParameters();
            int doors = host.Instances("Doors").Count, windows = host.Instances("Windows").Count;
            Category grids = host.Doc.Settings.Categories.Cast<Category>().Single(c => c.Name == "Grids");
            Category walls = host.Doc.Settings.Categories.Cast<Category>().Single(c => c.Name == "Walls");
            Assert.True(host.Doc.ActiveView.getVisibility(grids));

            Assert.Equal(Result.Succeeded, host.Run<btFinalize>());

            Assert.Empty(host.Container.getModel().GetExactNodes(StatusNode.TypeInstance));
            Assert.False(host.Doc.ActiveView.getVisibility(grids));
            Assert.True(host.Doc.ActiveView.getVisibility(walls));
            Assert.Equal(new[] { -17.5, -5.833, 5.833, 17.5 }, WallXs(host));
            Assert.Equal(17, host.Walls.Count);
            Assert.Equal(doors, host.Instances("Doors").Count);
            Assert.Equal(windows, host.Instances("Windows").Count);
            // One check a stage: no grammar button is left enabled.
            Assert.False(host.Available<IsGridCheck>());
            Assert.False(host.Available<IsLayoutCheck>());
            Assert.False(host.Available<IsRealignCheck>());
            Assert.False(host.Available<IsExtensionsCheck>());
            Assert.False(host.Available<IsOpeningsCheck>());
            Assert.False(host.Available<IsEverythingAccesibleCheck>());
            Assert.False(host.Available<IsParametersCheck>());
        }

        [Fact]
        public void RedrawDrawsTheWallsAgainFromTheGraph()
        {
            Host host = AtParameters();
            int doors = host.Instances("Doors").Count, windows = host.Instances("Windows").Count;
            // The user deletes the middle south wall.
            Wall south = host.Walls.Single(w => Ends(w).All(p => Math.Round(p.Y, 3) == -5.833 && Math.Abs(p.X) < 6));
            Transaction t = new Transaction(host.Doc, "Delete");
            t.Start();
            host.Doc.Delete(south.Id);
            t.Commit();
            Assert.Equal(16, host.Walls.Count);

            Assert.Equal(Result.Succeeded, host.Run<btRedraw>());

            Assert.Equal(17, host.Walls.Count);
            Assert.Single(host.Walls, w => Ends(w).All(p => Math.Round(p.Y, 3) == -5.833 && Math.Abs(p.X) < 6));
            Assert.Equal(doors, host.Instances("Doors").Count);
            Assert.Equal(windows, host.Instances("Windows").Count);
        }

        /// <summary>The container's flood check without its stage condition: every space is wet from the entrance.</summary>
        static bool EveryRoomReachable(PalladioGraph g)
        {
            LGSPGraphProcessingEnvironment env = new LGSPGraphProcessingEnvironment(g, new PalladioActions(g));
            int f = g.AllocateVisitedFlag();
            Action_startFlood.Instance.Apply(env, f);
            Action_floodStep.Instance.ApplyStar(env, f);
            bool dry = Action_dryNode.Instance.Apply(env, f);
            g.FreeVisitedFlag(f);
            return !dry;
        }

        [Fact]
        public void RandomizeDerivesACompleteVilla()
        {
            Host host = new Host();
            // btRandomize's steps after CreateOptionsRibbon, on the same classes.
            TransformatorPalladio transformator = new TransformatorPalladio(host.App);
            transformator.makeNewDocument();
            Transaction trans = new Transaction(host.Doc);
            Assert.Equal(TransactionStatus.Started, trans.Start("Randomize"));
            Assert.True(transformator.prepareDocument());
            Assert.True(host.Container.generateRandomDerivation());
            transformator.updateGrid(host.Container.getModel());
            transformator.ShowAll();
            transformator.redrawEdges(host.Container.getModel());
            trans.Commit();

            Assert.NotEmpty(host.Walls);
            Assert.NotEmpty(host.Instances("Doors"));
            Assert.NotEmpty(host.Instances("Windows"));
            Assert.True(EveryRoomReachable(host.Container.getModel()));
            Assert.True(host.Available<IsParametersCheck>());
            // The middle bay's random width x_0 (10 to 22) places grid lines ±1.
            double x0 = (double)TypeDescriptor.GetProperties(host.Container).Find("-1 — 1", false).GetValue(host.Container);
            Assert.InRange(x0, 10.0, 22.0);
            Assert.Equal(Math.Round((x0 + Wall) / 2, 3), GridX(host, "1"));
            Assert.Equal(Math.Round(-(x0 + Wall) / 2, 3), GridX(host, "-1"));
        }
    }
}
