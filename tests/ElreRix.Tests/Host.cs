using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ElreRix;
using Xunit;

// The Revit stand-in keeps one ribbon for the process, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElreRix.Tests
{
    /// <summary>
    /// Plays Revit's part for a test: a GrammarRibbon in LoadedApplications, its container and
    /// RuleOptions tab set up as OnStartup and CreateOptionsRibbon set them up (those two can't run
    /// under Mono), and commands and availability classes called as Revit calls them.
    /// </summary>
    public class Host
    {
        public readonly UIApplication App = new UIApplication(new Application());
        public readonly GrammarRibbon Ribbon = new GrammarRibbon();

        public Host()
        {
            Ribbon.palContainer = new ContainerPalladio();
            App.CreateRibbonTab("RuleOptions");
            Ribbon.palContainer.ruleOptionsTab = UIFramework.RevitRibbonControl.RibbonControl.Tabs.First(t => t.Name == "RuleOptions");
            UIFramework.RevitRibbonControl.RibbonControl.ShowContextualTab(Ribbon.palContainer.ruleOptionsTab, true, false);
            Ribbon.palContainer.ruleOptionsTab.IsContextualTab = false;
            Ribbon.palContainer.ruleOptionsTab.IsVisible = false;
            App.LoadedApplications.Add(Ribbon);
        }

        public ContainerPalladio Container { get { return Ribbon.palContainer; } }
        public Document Doc { get { return App.ActiveUIDocument.Document; } }

        /// <summary>btInitialize's steps after CreateOptionsRibbon, on the same classes.</summary>
        public void Initialize()
        {
            TransformatorPalladio transformator = new TransformatorPalladio(App);
            transformator.makeNewDocument();
            Transaction trans = new Transaction(Doc);
            trans.Start("Initialize");
            Assert.True(transformator.prepareDocument());
            Assert.True(Container.initialize());
            transformator.updateGrid(Container.getModel());
            transformator.ShowAll();
            trans.Commit();
        }

        /// <summary>Initialize, then the Grid panel: Lateral and Dorsal as often as asked, then Fill.</summary>
        public void Grid(int lateral, int dorsal)
        {
            Initialize();
            for (int i = 0; i < lateral; i++)
                Assert.Equal(Result.Succeeded, Run<btAddEW>());
            for (int i = 0; i < dorsal; i++)
                Assert.Equal(Result.Succeeded, Run<btAddN>());
            Assert.Equal(Result.Succeeded, Run<btFinishGrid>());
        }

        public Result Run<T>() where T : IExternalCommand, new()
        {
            string message = "";
            Result result = new T().Execute(new ExternalCommandData(App), ref message, new ElementSet());
            App.RollBackOpenTransactions();
            return result;
        }

        public bool Available<T>() where T : IExternalCommandAvailability, new()
        {
            return new T().IsCommandAvailable(App, new CategorySet());
        }

        public List<Wall> Walls { get { return new FilteredElementCollector(Doc).OfClass(typeof(Wall)).Cast<Wall>().ToList(); } }
        public List<Grid> Grids { get { return new FilteredElementCollector(Doc).OfClass(typeof(Grid)).Cast<Grid>().ToList(); } }

        /// <summary>True if a wall runs between the two points, either way round.</summary>
        public bool HasWall(double x1, double y1, double x2, double y2)
        {
            return Walls.Any(w =>
            {
                Curve c = ((LocationCurve)w.Location).Curve;
                return Near(c.get_EndPoint(0), x1, y1) && Near(c.get_EndPoint(1), x2, y2)
                    || Near(c.get_EndPoint(0), x2, y2) && Near(c.get_EndPoint(1), x1, y1);
            });
        }

        public static bool Near(XYZ p, double x, double y)
        {
            return System.Math.Abs(p.X - x) < 0.01 && System.Math.Abs(p.Y - y) < 0.01;
        }

        public List<FamilyInstance> Instances(string category)
        {
            return new FilteredElementCollector(Doc).OfClass(typeof(FamilyInstance)).Cast<FamilyInstance>().Where(i => i.Category.Name == category).ToList();
        }
    }
}
