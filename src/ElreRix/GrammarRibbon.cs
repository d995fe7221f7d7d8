/*
 * Builds the add-in's Revit ribbon. When Revit loads the application, OnStartup creates a
 * ContainerPalladio and one tab, "Grappa", with seven panels: Initialize, Grid, Layout,
 * Realignment, Extensions, Openings and Parameters. Each push button is bound by full class name
 * to a command class in this assembly. Each one also names an availability class, so whether it
 * can be clicked is decided by those classes, not by this code. getContainerPalladio hands the
 * container to other code, and setActive brings the Grappa tab to the front. CreateOptionsRibbon
 * runs later with a live UIApplication: it builds a hidden RuleOptions tab of
 * Previous/Next/Accept/Cancel buttons once per container and stores that tab on the container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.IO;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Exceptions;

namespace ElreRix
{
    /// <summary>
    /// Revit instantiates this class through its public parameterless constructor. It calls
    /// OnStartup once when the add-in loads and OnShutdown when Revit closes. ComVisible(false)
    /// keeps the type out of COM registration.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GrammarRibbon : IExternalApplication
    {
        /// <summary>
        /// Null until OnStartup assigns it. getContainerPalladio returns it, and
        /// CreateOptionsRibbon reads and writes its ruleOptionsTab member, so OnStartup has to run
        /// before either gives anything useful.
        /// </summary>
        public ContainerPalladio palContainer;

        /// <summary>
        /// The path of the assembly that Revit loaded. Each PushButtonData needs it together with a
        /// full class name, so that Revit can find the IExternalCommand to run. The class-name
        /// strings must stay namespace-qualified, like "ElreRix.btX", and must match
        /// existing classes, or a click on the button fails.
        /// </summary>
        private static string AddInPath = typeof(GrammarRibbon).Assembly.Location;

        /// <summary>
        /// Returns the field as it currently stands, so a caller that runs before OnStartup gets
        /// null.
        /// </summary>
        public ContainerPalladio getContainerPalladio()
        {
            return palContainer;
        }

        /// <summary>
        /// Left empty because all setup needs the UIControlledApplication, which Revit only
        /// supplies to OnStartup.
        /// </summary>
        public GrammarRibbon()
        { }

        /// <summary>
        /// Builds the whole Grappa tab in one pass with no error handling, so an exception from any
        /// Revit UI call leaves OnStartup at that point. Every CreateRibbonPanel call names the tab
        /// by the literal "Grappa". CreateRibbonTab must therefore run before them, and the string
        /// must match exactly in each call and in setActive. Panels appear left to right in
        /// creation order. Within a stack, items keep the order of the AddStackedItems arguments,
        /// top to bottom.
        /// </summary>
        public Result OnStartup(UIControlledApplication application)
        {
            //get path
            string str = Assembly.GetAssembly(typeof(GrammarRibbon)).Location;
            // The folder of the loaded assembly: an assembly at C:\A\bin\Debug\X.dll gives
            // C:\A\bin\Debug.
            string dir = Path.GetDirectoryName(str);
            // Goes two folders up from the assembly folder, then into Resources\Help.htm.
            // GetFullPath resolves the ".." parts, so C:\A\bin\Debug becomes
            // C:\A\Resources\Help.htm. The help page has to sit at that relative place in the
            // deployed layout, or F1 help points at a file that is not there.
            string path = Path.GetFullPath(Path.Combine(dir, @"..\..\Resources\Help.htm"));
            // Initiate context help.
            ContextualHelp cHelp = new ContextualHelp(ContextualHelpType.Url, path);

            //insert palladio container (ContainerPalladio.cs) to application
            palContainer = new ContainerPalladio();

            //create tab
            application.CreateRibbonTab("Grappa");

            #region START
            // First panel of the Grappa tab. Its two buttons go into a single vertical stack
            // rather than being added as large single items.
            RibbonPanel rpStart = application.CreateRibbonPanel("Grappa", "Initialize");

            //build button initalize
            PushButtonData btInitialize = new PushButtonData("Manual", "Manual", AddInPath, "ElreRix.btInitialize");
            btInitialize.ToolTip = "Initialize or Restart the Palladian Grammar. Warning: Deletes any pre-existing derivations in the document.";
            // LongDescription is the extended text Revit shows when the pointer rests on the
            // tooltip. Each \n starts a new line, so the Graph and Shape rule references appear on
            // lines of their own.
            btInitialize.LongDescription = "This starts the grammar by generating a central room. Invisible to the user this central room is also connected to north, east, south and west.\nGraph: 1\nShape: 1";
            // Each icon is fetched by resource name. The XS variant goes to Image, the small icon
            // Revit draws for stacked items, and the plain variant goes to LargeImage.
            btInitialize.Image = Tools.getBitmapImage("InitializeXS");
            btInitialize.LargeImage = Tools.getBitmapImage("Initialize");
            // Revit loads the class named here from the add-in assembly and asks it whether this
            // button is currently enabled. Like the command class string, it must be
            // namespace-qualified and match an existing class.
            btInitialize.AvailabilityClassName = "ElreRix.AlwaysTrue";
            // Every push button in OnStartup gets this same help object, so F1 over any of their
            // tooltips opens the Help.htm page computed above. The pulldown buttons get no help.
            btInitialize.SetContextualHelp(cHelp);

            //build button randomize (start)
            PushButtonData btRandomizeSt = new PushButtonData("Randomize", "Randomize", AddInPath, "ElreRix.btRandomize");
            // No LongDescription is set here, so the extended tooltip shows only this short text.
            // The same holds for every Randomize button below.
            btRandomizeSt.ToolTip = "Generate a random derivation.";
            btRandomizeSt.Image = Tools.getBitmapImage("RandomizeXS");
            btRandomizeSt.LargeImage = Tools.getBitmapImage("Randomize");
            btRandomizeSt.AvailabilityClassName = "ElreRix.AlwaysTrue";
            btRandomizeSt.SetContextualHelp(cHelp);

            // AddStackedItems takes two or three items and stacks them vertically in argument
            // order, so Manual sits above Randomize.
            rpStart.AddStackedItems(btInitialize, btRandomizeSt);
            #endregion

            #region GRID
            // All four Grid buttons name the same availability class, so Revit enables or disables
            // them together.
            RibbonPanel rpGrid = application.CreateRibbonPanel("Grappa", "Grid");

            //build button ADD E-W (grid)
            PushButtonData btAddEW = new PushButtonData("Add E-W", "Lateral", AddInPath, "ElreRix.btAddEW");
            btAddEW.ToolTip = "Add an axis to both sides of the centre.";
            btAddEW.LongDescription = "Laterally expands the grid in both directions, thereby maintaining the bilateral symmetry axis. The shape grammar uses two rules for this step: Rule 3 for the first expansion and rule 5 for any additional one.\nGraph: 2\nShape: [3 5]";
            // The order of the property assignments does not matter: the PushButtonData only
            // collects settings, and nothing reaches the ribbon until it is passed to
            // AddStackedItems.
            btAddEW.AvailabilityClassName = "ElreRix.IsGridCheck";
            btAddEW.Image = Tools.getBitmapImage("AddEWXS");
            btAddEW.LargeImage = Tools.getBitmapImage("AddEW");
            btAddEW.SetContextualHelp(cHelp);

            //build button ADD N (grid)
            PushButtonData btAddN = new PushButtonData("Add N Grid", "Dorsal", AddInPath, "ElreRix.btAddN");
            btAddN.ToolTip = "Add an axis to the back of the grid.";
            btAddN.LongDescription = "Expands the grid in the dorsal direction. Axes can be added individually since the bilateral symmetry is not influenced by this operation.\nGraph: 3\nShape: 7";
            btAddN.AvailabilityClassName = "ElreRix.IsGridCheck";
            btAddN.Image = Tools.getBitmapImage("AddNXS");
            btAddN.LargeImage = Tools.getBitmapImage("AddN");
            btAddN.SetContextualHelp(cHelp);

            // Two stacks of two: Lateral above Dorsal, then Fill above Randomize.
            rpGrid.AddStackedItems(btAddEW, btAddN);

            //build button finish grid (grid)
            PushButtonData btFinish = new PushButtonData("Finish Grid", "Fill", AddInPath, "ElreRix.btFinishGrid");
            // The visible text "Fill" differs from the internal name "Finish Grid"; only the
            // internal name and the class string identify the button.
            btFinish.ToolTip = "Finish the grid and proceed to the next set of rules.";
            btFinish.LongDescription = "Visually this rule restults in the walls being drawn on the grid. Internally several operations are executed: Cells are added to the grid to fill a rectangle, the outermost cells are connected to the orientation nodes and the state label is changed. The shape grammar additionally manipulates some labels.\nGraph: 4* 5* 6\nShape: [2 4] 6 [8 9 10]* 11";
            btFinish.AvailabilityClassName = "ElreRix.IsGridCheck";
            btFinish.Image = Tools.getBitmapImage("FinishGridXS");
            btFinish.LargeImage = Tools.getBitmapImage("FinishGrid");
            btFinish.SetContextualHelp(cHelp);

            //build button random grid (grid)
            PushButtonData btRandomG = new PushButtonData("Random Grid", "Randomize", AddInPath, "ElreRix.btRandomGrid");
            btRandomG.ToolTip = "Generate a random grid.";
            btRandomG.AvailabilityClassName = "ElreRix.IsGridCheck";
            btRandomG.Image = Tools.getBitmapImage("RandomizeXS");
            btRandomG.LargeImage = Tools.getBitmapImage("Randomize");
            btRandomG.SetContextualHelp(cHelp);

            // Added after the expansion stack, so this stack shows to its right within the Grid
            // panel.
            rpGrid.AddStackedItems(btFinish, btRandomG);
            #endregion

            #region LAYOUT
            // In the Layout panel, each wall-collapse rule and each space-shape rule names its own
            // availability class, so Revit can enable each one separately. Realign and Randomize
            // share one class.
            RibbonPanel rpLayout = application.CreateRibbonPanel("Grappa", "Layout");

            //build button Collapse NS Edge (Layout)
            PushButtonData btNSWall = new PushButtonData("Collapse X-Edge", "Parallel", AddInPath, "ElreRix.btCollapseXEdge");
            btNSWall.ToolTip = "Delete a wall parallel to the symmetry axis.";
            btNSWall.LongDescription = "Concatenate spaces that share a wall, which is parallel to the axis of bilateral symmetry. In order to preserve symmetry this results in two concatenations, one on either side of the symmetry axis. For the graph this corresponds to collapsing two edges. Again the shape grammar requires two rules: One if a room crosses the symmetry axis and one for all other cases.\nGraph: 7\nShape: [12 13]";
            // Each of the three collapse buttons in this stack uses a different availability
            // class, so one of them can be enabled while the others are greyed out.
            btNSWall.AvailabilityClassName = "ElreRix.hasCollapsableXEdgeCheck";
            btNSWall.Image = Tools.getBitmapImage("CollNSXS");
            btNSWall.LargeImage = Tools.getBitmapImage("CollNS");
            btNSWall.SetContextualHelp(cHelp);

            //build button Collapse EW Edge (Layout)
            PushButtonData btEWWall = new PushButtonData("Collapse Y-Edge", "Perpendicular", AddInPath, "ElreRix.btCollapseYEdge");
            btEWWall.ToolTip = "Delete a wall perpendicular to the symmetry axis.";
            btEWWall.LongDescription = "Concatenate spaces that share a wall, which is perpendicular to the axis of bilateral symmetry. In order to preserve symmetry this results in two concatenations, one on either side of the symmetry axis. For the graph this corresponds to collapsing two edges.\nGraph: 9\nShape: 15";
            btEWWall.AvailabilityClassName = "ElreRix.hasCollapsableYEdgeCheck";
            btEWWall.Image = Tools.getBitmapImage("CollEWXS");
            btEWWall.LargeImage = Tools.getBitmapImage("CollEW");
            btEWWall.SetContextualHelp(cHelp);

            //build button Collapse NS Centre Edge (Layout)
            PushButtonData btNSCentreWall = new PushButtonData("Collapse Y-Centre-Edge", "Crossing", AddInPath, "ElreRix.btCollapseCentreEdge");
            btNSCentreWall.ToolTip = "Delete a wall that crosses the symmetry axis.";
            btNSCentreWall.LongDescription = "Concatenate spaces that share a wall, which crosses the axis of bilateral symmetry. For the graph this corresponds to collapsing an edge.\nGraph: 8\nShape: 14";
            btNSCentreWall.AvailabilityClassName = "ElreRix.hasCollapsableYCentreEdgeCheck";
            btNSCentreWall.Image = Tools.getBitmapImage("CollCentreXS");
            btNSCentreWall.LargeImage = Tools.getBitmapImage("CollCentre");
            btNSCentreWall.SetContextualHelp(cHelp);

            // A three-item stack, the largest AddStackedItems accepts; a fourth collapse rule
            // would need a new stack or a separate item.
            rpLayout.AddStackedItems(btNSWall, btEWWall, btNSCentreWall);

            //build button Plus Room (Layout)
            PushButtonData btP = new PushButtonData("Make Plus", "+ Space", AddInPath, "ElreRix.btMakePlusSpace");
            btP.ToolTip = "Delete two walls to create a plus shaped space.";
            btP.LongDescription = "Concatenates three spaces in order to create a plus shaped space. Since only one non-rectangular space is allowed, successful execution of this rule also alters the state label.\nGraph: 12\nShape: 18";
            btP.AvailabilityClassName = "ElreRix.PlusSpaceCheck";
            btP.Image = Tools.getBitmapImage("MakePlusXS");
            btP.LargeImage = Tools.getBitmapImage("MakePlus");
            btP.SetContextualHelp(cHelp);

            //build button I Room (Layout)
            PushButtonData btI = new PushButtonData("Make I", "I Space", AddInPath, "ElreRix.btMakeISpace");
            btI.ToolTip = "Delete two walls to create an I shaped space.";
            btI.LongDescription = "Concatenates three spaces in order to create an I shaped space. Since only one non-rectangular space is allowed, successful execution of this rule also alters the state label.\nGraph: 10\nShape: 16.";
            btI.AvailabilityClassName = "ElreRix.ISpaceCheck";
            btI.Image = Tools.getBitmapImage("MakeIXS");
            btI.LargeImage = Tools.getBitmapImage("MakeI");
            btI.SetContextualHelp(cHelp);

            //build button T Room (Layout)
            PushButtonData btT = new PushButtonData("Make T", "T Space", AddInPath, "ElreRix.btMakeTSpace");
            btT.ToolTip = "Delete a wall to create a T shaped space.";
            btT.LongDescription = "Concatenates two spaces in order to create a T shaped space. Since only one non-rectangular space is allowed, successful execution of this rule also alters the state label.\nGraph: 11\nShape: 17";
            btT.AvailabilityClassName = "ElreRix.TSpaceCheck";
            btT.Image = Tools.getBitmapImage("MakeTXS");
            btT.LargeImage = Tools.getBitmapImage("MakeT");
            btT.SetContextualHelp(cHelp);

            // The second three-item stack, holding the three non-rectangular space rules in the
            // order +, I, T from top to bottom.
            rpLayout.AddStackedItems(btP, btI, btT);

            //build button finish layout (Layout)
            PushButtonData btFinishLayout = new PushButtonData("Finish Layout", "Realign", AddInPath, "ElreRix.btFinishLayout");
            btFinishLayout.ToolTip = "Forward to the realign rule set.";
            btFinishLayout.LongDescription = "Alters the state label, thereby activating the realign rule set.\nGraph: 13\nShape: 19";
            // The same class name is set on the Randomize button below, so both buttons of this
            // stack are enabled under the same condition.
            btFinishLayout.AvailabilityClassName = "ElreRix.IsLayoutCheck";
            btFinishLayout.Image = Tools.getBitmapImage("ForwardXS");
            btFinishLayout.LargeImage = Tools.getBitmapImage("Forward");
            btFinishLayout.SetContextualHelp(cHelp);

            //build button random layout (Layout)
            PushButtonData btRandomL = new PushButtonData("Random Layout", "Randomize", AddInPath, "ElreRix.btRandomLayout");
            btRandomL.ToolTip = "Generate a random layout.";
            btRandomL.AvailabilityClassName = "ElreRix.IsLayoutCheck";
            btRandomL.Image = Tools.getBitmapImage("RandomizeXS");
            btRandomL.LargeImage = Tools.getBitmapImage("Randomize");
            btRandomL.SetContextualHelp(cHelp);

            // The last stack in the Layout panel, placed to the right of the two three-button
            // stacks.
            rpLayout.AddStackedItems(btFinishLayout, btRandomL);

            #endregion

            #region REALIGN
            // The Realignment panel mixes a push button and a pulldown in one stack. A pulldown
            // only exists as a PulldownButton after it is placed on the panel, so its child
            // buttons are added afterwards, through the list AddStackedItems returns.
            RibbonPanel rpRealign = application.CreateRibbonPanel("Grappa", "Realignment");

            // The only realign push button placed directly on the panel. The four perpendicular
            // realign rules sit inside the pulldown instead.
            PushButtonData btRealignXEdgeP = new PushButtonData("Realign X Edge Positive", "Parallel", AddInPath, "ElreRix.btRealignXEdgePositive");
            btRealignXEdgeP.ToolTip = "Moves a wall, which is parallel to the axis of symmetry, in the positive direction of the systems x-axis and its mirrored counterpart in the negative.";
            btRealignXEdgeP.LongDescription = "The graph grammar rule is passed an argument determining the amount of the shift. This implementation passes the value '9\"'. The shape grammar requires two rules: One if the walls nearest the symmetry axis are to be realigned and one for all other cases.\nGraph: 14\nShape: [20, 22]";
            btRealignXEdgeP.AvailabilityClassName = "ElreRix.hasRealignableXEdgeCheck";
            btRealignXEdgeP.Image = Tools.getBitmapImage("RealignXPositiveXS");
            btRealignXEdgeP.LargeImage = Tools.getBitmapImage("RealignXPositive");
            btRealignXEdgeP.SetContextualHelp(cHelp);

            // PulldownButtonData takes no assembly path or class name. It runs no command itself
            // and only groups the push buttons added to it later.
            PulldownButtonData pbRealignYEdge = new PulldownButtonData("Perpendicular Realign", "Perpendicular");
            pbRealignYEdge.ToolTip = "Rules to realing walls perpendicular to the axis of symmetry.";
            pbRealignYEdge.Image = Tools.getBitmapImage("RealignPerpXS");
            pbRealignYEdge.LargeImage = Tools.getBitmapImage("RealignPerp");

            //build button finish realign (Realign)
            PushButtonData btFinishRealign = new PushButtonData("Finish Realign", "Extensions", AddInPath, "ElreRix.btFinishRealign");
            btFinishRealign.ToolTip = "Forward to the extensions rule set.";
            btFinishRealign.LongDescription = "Alters the state label, thereby activating the extensions rule set.\nGraph: 17\nShape: 26";
            btFinishRealign.AvailabilityClassName = "ElreRix.IsRealignCheck";
            btFinishRealign.Image = Tools.getBitmapImage("ForwardXS");
            btFinishRealign.LargeImage = Tools.getBitmapImage("Forward");
            btFinishRealign.SetContextualHelp(cHelp);

            //build button random realgin (Realign)
            PushButtonData btRandomR = new PushButtonData("Random Realignments", "Randomize", AddInPath, "ElreRix.btRandomRealign");
            btRandomR.ToolTip = "Generate random realignments.";
            btRandomR.AvailabilityClassName = "ElreRix.IsRealignCheck";
            btRandomR.Image = Tools.getBitmapImage("RandomizeXS");
            btRandomR.LargeImage = Tools.getBitmapImage("Randomize");
            btRandomR.SetContextualHelp(cHelp);

            // The returned list follows the argument order: index 0 is the Parallel push button
            // and index 1 is the Perpendicular pulldown.
            IList<RibbonItem> lstPullRealign = rpRealign.AddStackedItems(btRealignXEdgeP, pbRealignYEdge);
            rpRealign.AddStackedItems(btFinishRealign, btRandomR);

            PulldownButton gPybXE = lstPullRealign.ElementAt(0) as PulldownButton;
            // Index 1 is the item created from pbRealignYEdge. The as cast yields the
            // PulldownButton that receives the four realign buttons below.
            PulldownButton gPybYE = lstPullRealign.ElementAt(1) as PulldownButton;

            //build button realign perpendicular wall backwards (Realign)
            PushButtonData btRealignYEdgeB = new PushButtonData("Realign Y Edge Backwards", "Backwards", AddInPath, "ElreRix.btRealignYEdgeBackwards");
            // Child buttons appear in the dropdown in the order of the AddPushButton calls:
            // Backwards, Forwards, Centre Backwards, Centre Forwards.
            btRealignYEdgeB.ToolTip = "Moves a wall and its mirrored counterpart backwards.";
            btRealignYEdgeB.LongDescription = "The graph grammar rule is passed argument determining the amount of the shift. This implementation passes the value '9\"'.\nGraph: 16\nShape: 25";
            btRealignYEdgeB.AvailabilityClassName = "ElreRix.hasRealignableYEdgeCheck";
            btRealignYEdgeB.Image = Tools.getBitmapImage("RealignBackXS");
            btRealignYEdgeB.LargeImage = Tools.getBitmapImage("RealignBack");
            btRealignYEdgeB.SetContextualHelp(cHelp);
            gPybYE.AddPushButton(btRealignYEdgeB);

            PushButtonData btRealignYEdgeF = new PushButtonData("Realign Y Edge Forwards", "Forwards", AddInPath, "ElreRix.btRealignYEdgeForwards");
            btRealignYEdgeF.ToolTip = "Moves a wall and its mirrored counterpart forwards.";
            btRealignYEdgeF.LongDescription = "The graph grammar rule is passed argument determining the amount of the shift. This implementation passes the value '-9\"'.\nGraph: 16\nShape: 25";
            // Forwards names the same availability class as Backwards, so the pair is enabled
            // together. The two centre buttons share a different class.
            btRealignYEdgeF.AvailabilityClassName = "ElreRix.hasRealignableYEdgeCheck";
            btRealignYEdgeF.Image = Tools.getBitmapImage("RealignFrontXS");
            btRealignYEdgeF.LargeImage = Tools.getBitmapImage("RealignFront");
            btRealignYEdgeF.SetContextualHelp(cHelp);
            gPybYE.AddPushButton(btRealignYEdgeF);

            //build button realign central wall backwards (Realign)
            PushButtonData btRealignYCentreEdgeB = new PushButtonData("Realign Y Centre Edge Backwards", "Centre Backwards", AddInPath, "ElreRix.btRealignYCentreEdgeBackwards");
            btRealignYCentreEdgeB.ToolTip = "Moves a central wall backwards.";
            btRealignYCentreEdgeB.LongDescription = "The graph grammar rule is passed argument determining the amount of the shift. This implementation passes the value '9\"'.\nGraph: 15\nShape: 24";
            // The centre realign buttons reuse the inflection icons that the Extensions pulldowns
            // also use.
            btRealignYCentreEdgeB.AvailabilityClassName = "ElreRix.hasRealignableYCentreEdgeCheck";
            btRealignYCentreEdgeB.Image = Tools.getBitmapImage("NorthInflectionXS");
            btRealignYCentreEdgeB.LargeImage = Tools.getBitmapImage("NorthInflection");
            btRealignYCentreEdgeB.SetContextualHelp(cHelp);
            gPybYE.AddPushButton(btRealignYCentreEdgeB);

            //build button realign central wall forwards (Realign)
            PushButtonData btRealignYCentreEdgeF = new PushButtonData("Realign Y Centre Edge Forwards", "Centre Forwards", AddInPath, "ElreRix.btRealignYCentreEdgeForwards");
            btRealignYCentreEdgeF.ToolTip = "Moves a central wall forwards.";
            btRealignYCentreEdgeF.LongDescription = "The graph grammar rule is passed argument determining the amount of the shift. This implementation passes the value '-9\"'.\nGraph: 15\nShape: 24";
            btRealignYCentreEdgeF.AvailabilityClassName = "ElreRix.hasRealignableYCentreEdgeCheck";
            btRealignYCentreEdgeF.Image = Tools.getBitmapImage("SouthInflectionXS");
            btRealignYCentreEdgeF.LargeImage = Tools.getBitmapImage("SouthInflection");
            btRealignYCentreEdgeF.SetContextualHelp(cHelp);
            gPybYE.AddPushButton(btRealignYCentreEdgeF);

            #endregion

            #region EXTENSIONS
            // The Extensions panel holds two stacks of two pulldowns, south first and then north.
            // In each stack the upper pulldown creates a base extension and the lower one modifies
            // an existing extension. A stack of Openings and Randomize buttons follows.
            RibbonPanel rpExtensions = application.CreateRibbonPanel("Grappa", "Extensions");

            // Like every pulldown here, this one gets icons and a tooltip but no LongDescription,
            // availability class or help.
            PulldownButtonData pbSouthExtensions = new PulldownButtonData("South Extensions", "South");
            pbSouthExtensions.Image = Tools.getBitmapImage("SouthXS");
            pbSouthExtensions.LargeImage = Tools.getBitmapImage("South");
            pbSouthExtensions.ToolTip = "Rules to create one of the basic extensions on the south end of the building.";

            PulldownButtonData pbSouthExtensionsModify = new PulldownButtonData("Modify South", "Modify");
            pbSouthExtensionsModify.Image = Tools.getBitmapImage("SouthModXS");
            pbSouthExtensionsModify.LargeImage = Tools.getBitmapImage("SouthMod");
            pbSouthExtensionsModify.ToolTip = "Rules to modify an exisitng south extension.";

            // Index 0 is the South pulldown and index 1 the Modify pulldown. The two casts below
            // depend on this order.
            IList<RibbonItem> lstSouth = rpExtensions.AddStackedItems(pbSouthExtensions, pbSouthExtensionsModify);

            PulldownButton pbSouth = lstSouth.ElementAt(0) as PulldownButton;
            // Children can be added to pbSouth and pbSouthM only from here on, because they now
            // exist on the panel.
            PulldownButton pbSouthM = lstSouth.ElementAt(1) as PulldownButton;

            //build button south portico (Extensions)
            PushButtonData btSouthP = new PushButtonData("South Portico", "Portico", AddInPath, "ElreRix.btAddSouthPortico");
            // pbSouth receives the three base extensions: Portico, Loggia, Entrance, in that
            // dropdown order.
            btSouthP.ToolTip = "Create a south portico.";
            btSouthP.LongDescription = "A portico covering the central three axis is added to the south of the building. Since no default features are defined this rule results in an additional axis, the portico must be modified with walls and columns for it to become more present.\nGraph: 20\nShape: 35";
            btSouthP.AvailabilityClassName = "ElreRix.IsPotentialPorticoToSouthCheck";
            btSouthP.Image = Tools.getBitmapImage("SouthPorticoXS");
            btSouthP.LargeImage = Tools.getBitmapImage("SouthPortico");
            btSouthP.SetContextualHelp(cHelp);
            pbSouth.AddPushButton(btSouthP);

            //build button make southern loggia (Extensions)
            PushButtonData btSouthL = new PushButtonData("South Loggia", "Loggia", AddInPath, "ElreRix.btMakeSouthLoggia");
            btSouthL.ToolTip = "Create a south loggia.";
            btSouthL.LongDescription = "The southernmost central room is converted into a loggia. The room thereby becomes exterior space; the exterior wall is deleted.\nGraph: 18\nShape: [27 33 34]";
            btSouthL.AvailabilityClassName = "ElreRix.IsPotentialLoggiaToSouthCheck";
            btSouthL.Image = Tools.getBitmapImage("SouthLoggiaXS");
            btSouthL.LargeImage = Tools.getBitmapImage("SouthLoggia");
            btSouthL.SetContextualHelp(cHelp);
            pbSouth.AddPushButton(btSouthL);

            //build button south entrance (Extensions)
            PushButtonData btSouthE = new PushButtonData("South Entrance", "Entrance", AddInPath, "ElreRix.btAddSouthEntrance");
            btSouthE.ToolTip = "Create a south entrance.";
            btSouthE.LongDescription = "An entrance covering the central axis is added to the south of the building. The entrance is flanked by walls.\nGraph: 19\nShape: 31";
            btSouthE.AvailabilityClassName = "ElreRix.IsPotentialEntranceToSouthCheck";
            btSouthE.Image = Tools.getBitmapImage("SouthEntranceXS");
            btSouthE.LargeImage = Tools.getBitmapImage("SouthEntrance");
            btSouthE.SetContextualHelp(cHelp);
            pbSouth.AddPushButton(btSouthE);

            //build button south inflection (Extensions)
            PushButtonData btSouthInfl = new PushButtonData("South Inflection", "Inflection", AddInPath, "ElreRix.btAddSouthInflection");
            btSouthInfl.ToolTip = "Create an inflection to the south.";
            btSouthInfl.LongDescription = "An inflection is added to the southernmost central room. This rule can be used in combination with other extensions.\nGraph: 21\nShape: -";
            btSouthInfl.AvailabilityClassName = "ElreRix.IsReadyForInflectionToSouthCheck";
            btSouthInfl.Image = Tools.getBitmapImage("SouthInflectionXS");
            btSouthInfl.LargeImage = Tools.getBitmapImage("SouthInflection");
            btSouthInfl.SetContextualHelp(cHelp);
            // The first of four buttons in the south Modify pulldown. Each has its own
            // availability class, so only the modifiers those classes allow can be clicked.
            pbSouthM.AddPushButton(btSouthInfl);

            //build button modify the south loggia (Extensions)
            PushButtonData btSouthW = new PushButtonData("Loggia Walls", "Loggia Walls", AddInPath, "ElreRix.btAddSouthLoggiaWalls");
            btSouthW.ToolTip = "A wall with arches is added to the south of the loggia.";
            btSouthW.LongDescription = "The previously created loggia is modified by adding walls to the exterior space. These walls contain open arches to the outside.\nGraph: 25\nShape: -";
            btSouthW.AvailabilityClassName = "ElreRix.IsReadyForLoggiaWallsToSouthCheck";
            btSouthW.Image = Tools.getBitmapImage("SLWallsXS");
            btSouthW.LargeImage = Tools.getBitmapImage("SLWalls");
            btSouthW.SetContextualHelp(cHelp);
            pbSouthM.AddPushButton(btSouthW);

            //build button modify the south portico (Extensions)
            PushButtonData btSouthEWW = new PushButtonData("EW Walls", "Lateral Walls", AddInPath, "ElreRix.btAddSouthEWWalls");
            btSouthEWW.ToolTip = "Lateral walls are added to an existing south portico.";
            btSouthEWW.LongDescription = "The previously created portico is modified by adding lateral walls.\nGraph: 26\nShape: -";
            btSouthEWW.AvailabilityClassName = "ElreRix.IsReadyForSideWallsToSouthCheck";
            btSouthEWW.Image = Tools.getBitmapImage("SLaWallsXS");
            btSouthEWW.LargeImage = Tools.getBitmapImage("SLaWalls");
            btSouthEWW.SetContextualHelp(cHelp);
            pbSouthM.AddPushButton(btSouthEWW);

            //build button modify the south portico (Extensions)
            PushButtonData btSouthC = new PushButtonData("Colonnade", "Colonnade", AddInPath, "ElreRix.btAddSouthColonnade");
            btSouthC.ToolTip = "A colonnade is added to an existing south portico.";
            btSouthC.LongDescription = "The previously created portico is modified by adding a colonnade.\nGraph: 27\nShape: 56";
            btSouthC.AvailabilityClassName = "ElreRix.IsReadyForColonnadeToSouthCheck";
            btSouthC.Image = Tools.getBitmapImage("SColonnadeXS");
            btSouthC.LargeImage = Tools.getBitmapImage("SColonnade");
            btSouthC.SetContextualHelp(cHelp);
            pbSouthM.AddPushButton(btSouthC);

            //build button modify the south portico (Extensions)
            PushButtonData btSouthCol = new PushButtonData("Columns", "Columns", AddInPath, "ElreRix.btAddSouthColumns");
            btSouthCol.ToolTip = "Columns are added to the frontal side of an existing south portico.";
            btSouthCol.LongDescription = "The previously created portico is modified by adding columns to the front.\nGraph: 27\nShape: [51-55 57]";
            btSouthCol.AvailabilityClassName = "ElreRix.IsReadyForColumnsToSouthCheck";
            btSouthCol.Image = Tools.getBitmapImage("ColumnsXS");
            btSouthCol.LargeImage = Tools.getBitmapImage("Columns");
            btSouthCol.SetContextualHelp(cHelp);
            pbSouthM.AddPushButton(btSouthCol);

            // The north side repeats the south structure. Its modifier buttons carry a "North"
            // prefix in their internal names, such as "North Loggia Walls" or "North Colonnade",
            // which keeps them distinct from the south names in this shared panel.
            PulldownButtonData pbNorthExtensions = new PulldownButtonData("North Extensions", "North");
            pbNorthExtensions.Image = Tools.getBitmapImage("NorthXS");
            pbNorthExtensions.LargeImage = Tools.getBitmapImage("North");
            pbNorthExtensions.ToolTip = "Rules to create one of the basic extensions on the north end of the building.";

            PulldownButtonData pbNorthExtensionsModify = new PulldownButtonData("Modify North", "Modify");
            pbNorthExtensionsModify.Image = Tools.getBitmapImage("NorthModXS");
            pbNorthExtensionsModify.LargeImage = Tools.getBitmapImage("NorthMod");
            pbNorthExtensionsModify.ToolTip = "Rules to modify an exisitng north extension.";

            // Index 0 is the North pulldown and index 1 its Modify pulldown, mirroring lstSouth.
            IList<RibbonItem> lstNorth = rpExtensions.AddStackedItems(pbNorthExtensions, pbNorthExtensionsModify);

            PulldownButton pbNorth = lstNorth.ElementAt(0) as PulldownButton;
            // Receives the four north modifiers in the order Inflection, Loggia Walls, Lateral
            // Walls, Columns.
            PulldownButton pbNorthM = lstNorth.ElementAt(1) as PulldownButton;

            //build button north portico (Extensions)
            PushButtonData btNorthP = new PushButtonData("North Portico", "Portico", AddInPath, "ElreRix.btAddNorthPortico");
            btNorthP.ToolTip = "Create a north portico.";
            btNorthP.LongDescription = "A portico covering the central three axis is added to the north of the building. Since no default features are defined this rule results in an additional axis, the portico must be modified with walls and columns for it to become more present.\nGraph: 20\nShape: 35";
            btNorthP.AvailabilityClassName = "ElreRix.IsPotentialPorticoToNorthCheck";
            btNorthP.Image = Tools.getBitmapImage("NorthPorticoXS");
            btNorthP.LargeImage = Tools.getBitmapImage("NorthPortico");
            btNorthP.SetContextualHelp(cHelp);
            pbNorth.AddPushButton(btNorthP);

            //build button make northern loggia (Extensions)
            PushButtonData btNorthL = new PushButtonData("North Loggia", "Loggia", AddInPath, "ElreRix.btMakeNorthLoggia");
            btNorthL.ToolTip = "Create a north loggia.";
            btNorthL.LongDescription = "The nothernmost central room is converted into a loggia. The room thereby becomes exterior space; the exterior wall is deleted.\nGraph: 22\nShape: 40";
            btNorthL.AvailabilityClassName = "ElreRix.IsPotentialLoggiaToNorthCheck";
            btNorthL.Image = Tools.getBitmapImage("NorthLoggiaXS");
            btNorthL.LargeImage = Tools.getBitmapImage("NorthLoggia");
            btNorthL.SetContextualHelp(cHelp);
            pbNorth.AddPushButton(btNorthL);

            //build button north entrance (Extensions)
            PushButtonData btNorthE = new PushButtonData("North Entrance", "Entrance", AddInPath, "ElreRix.btAddNorthEntrance");
            btNorthE.ToolTip = "Create a north entrance.";
            btNorthE.LongDescription = "An entrance covering the central axis is added to the north of the building. The entrance is flanked by walls.\nGraph: 23\nShape: 44";
            btNorthE.AvailabilityClassName = "ElreRix.IsPotentialEntranceToNorthCheck";
            btNorthE.Image = Tools.getBitmapImage("NorthEntranceXS");
            btNorthE.LargeImage = Tools.getBitmapImage("NorthEntrance");
            btNorthE.SetContextualHelp(cHelp);
            pbNorth.AddPushButton(btNorthE);

            //build button north inflection (Extensions)
            PushButtonData btNorthInfl = new PushButtonData("North Inflection", "Inflection", AddInPath, "ElreRix.btAddNorthInflection");
            btNorthInfl.ToolTip = "Create an inflection to the north.";
            btNorthInfl.LongDescription = "An inflection is added to the northernmost central room. This rule can be used in combination with other extensions.\nGraph: 24\nShape: 46 47 48";
            btNorthInfl.AvailabilityClassName = "ElreRix.IsReadyForInflectionToNorthCheck";
            btNorthInfl.Image = Tools.getBitmapImage("NorthInflectionXS");
            btNorthInfl.LargeImage = Tools.getBitmapImage("NorthInflection");
            btNorthInfl.SetContextualHelp(cHelp);
            pbNorthM.AddPushButton(btNorthInfl);

            //build button modify the north loggia (Extensions)
            PushButtonData btNorthW = new PushButtonData("North Loggia Walls", "Loggia Walls", AddInPath, "ElreRix.btAddNorthLoggiaWalls");
            btNorthW.ToolTip = "A wall with arches is added to the north of the loggia.";
            btNorthW.LongDescription = "The previously created loggia is modified by adding walls to the exterior space. These walls contain open arches to the outside.\nGraph: 25\nShape: -";
            btNorthW.AvailabilityClassName = "ElreRix.IsReadyForLoggiaWallsToNorthCheck";
            btNorthW.Image = Tools.getBitmapImage("NLWallsXS");
            btNorthW.LargeImage = Tools.getBitmapImage("NLWalls");
            btNorthW.SetContextualHelp(cHelp);
            pbNorthM.AddPushButton(btNorthW);

            //build button modify the north portico (Extensions)
            PushButtonData btNorthEWW = new PushButtonData("North EW Walls", "Lateral Walls", AddInPath, "ElreRix.btAddNorthEWWalls");
            btNorthEWW.ToolTip = "Lateral walls are added to an existing north portico.";
            btNorthEWW.LongDescription = "The previously created portico is modified by adding lateral walls.\nGraph: 26\nShape: -";
            btNorthEWW.AvailabilityClassName = "ElreRix.IsReadyForSideWallsToNorthCheck";
            btNorthEWW.Image = Tools.getBitmapImage("NLaWallsXS");
            btNorthEWW.LargeImage = Tools.getBitmapImage("NLaWalls");
            btNorthEWW.SetContextualHelp(cHelp);
            pbNorthM.AddPushButton(btNorthEWW);

            //build button modify the north portico (Extensions)
            PushButtonData btNorthC = new PushButtonData("North Colonnade", "Colonnade", AddInPath, "ElreRix.btAddNorthColonnade");
            btNorthC.ToolTip = "A colonnade is added to an existing north portico.";
            btNorthC.LongDescription = "The previously created portico is modified by adding a colonnade.\nGraph: 27\nShape: 56";
            btNorthC.AvailabilityClassName = "ElreRix.IsReadyForColonnadeToNorthCheck";
            btNorthC.Image = Tools.getBitmapImage("NColonnadeXS");
            btNorthC.LargeImage = Tools.getBitmapImage("NColonnade");
            btNorthC.SetContextualHelp(cHelp);
            pbNorthM.AddPushButton(btNorthC);

            //build button modify the north portico (Extensions)
            PushButtonData btNorthCol = new PushButtonData("North Columns", "Columns", AddInPath, "ElreRix.btAddNorthColumns");
            btNorthCol.ToolTip = "Columns are added to the frontal side of an existing north portico.";
            btNorthCol.LongDescription = "The previously created portico is modified by adding columns to the front.\nGraph: 27\nShape: [51-55 57]";
            btNorthCol.AvailabilityClassName = "ElreRix.IsReadyForColumnsToNorthCheck";
            btNorthCol.Image = Tools.getBitmapImage("Columns");
            btNorthCol.LargeImage = Tools.getBitmapImage("Columns");
            btNorthCol.SetContextualHelp(cHelp);
            pbNorthM.AddPushButton(btNorthCol);

            //build button finish extensions (Extensions)
            PushButtonData btFinishExtensions = new PushButtonData("Finish Extensions", "Openings", AddInPath, "ElreRix.btFinishExtensions");
            // Forward button of the Extensions stage. It shares IsExtensionsCheck with the
            // Randomize button below.
            btFinishExtensions.ToolTip = "Forward to the openings rule set.";
            btFinishExtensions.LongDescription = "Alters the state label, thereby activating the openings rule set.\nGraph: 28\nShape: 50";
            btFinishExtensions.AvailabilityClassName = "ElreRix.IsExtensionsCheck";
            btFinishExtensions.Image = Tools.getBitmapImage("ForwardXS");
            btFinishExtensions.LargeImage = Tools.getBitmapImage("Forward");
            btFinishExtensions.SetContextualHelp(cHelp);

            //build button random extensions (Extensions)
            PushButtonData btRandomextensions = new PushButtonData("Random Extensions", "Randomize", AddInPath, "ElreRix.btRandomExtensions");
            btRandomextensions.ToolTip = "Generate random extensions.";
            btRandomextensions.AvailabilityClassName = "ElreRix.IsExtensionsCheck";
            btRandomextensions.Image = Tools.getBitmapImage("RandomizeXS");
            btRandomextensions.LargeImage = Tools.getBitmapImage("Randomize");
            btRandomextensions.SetContextualHelp(cHelp);

            // Added after both pulldown stacks, so the Openings/Randomize stack is the rightmost
            // in the Extensions panel.
            rpExtensions.AddStackedItems(btFinishExtensions, btRandomextensions);
            #endregion

            #region OPENINGS
            // The Openings panel holds a stack of the Windows and Doors pulldowns, then a stack of
            // the Parameters and Randomize buttons.
            RibbonPanel rpOpenings = application.CreateRibbonPanel("Grappa", "Openings");

            // The Windows pulldown receives two buttons and the Doors pulldown five, all added
            // after both pulldowns are placed on the panel.
            PulldownButtonData pbWindows = new PulldownButtonData("Windows", "Windows");
            pbWindows.Image = Tools.getBitmapImage("WindowXS");
            pbWindows.LargeImage = Tools.getBitmapImage("Window");
            pbWindows.ToolTip = "Rules to add windows.";

            PulldownButtonData pbDoors = new PulldownButtonData("Doors", "Doors");
            pbDoors.Image = Tools.getBitmapImage("DoorXS");
            pbDoors.LargeImage = Tools.getBitmapImage("Door");
            pbDoors.ToolTip = "Rules to add doors.";

            //build button finish openings (Openings)
            PushButtonData btFinishOpenings = new PushButtonData("Finish Openings", "Parameters", AddInPath, "ElreRix.btFinishOpenings");
            btFinishOpenings.ToolTip = "Forward to the parameter modification.";
            btFinishOpenings.LongDescription = "Alters the state label, thereby activating the parameter rule set.\nGraph: 35\nShape: -";
            // Unlike the earlier stages, the forward and randomize buttons here name different
            // availability classes, so Revit can enable one without the other.
            btFinishOpenings.AvailabilityClassName = "ElreRix.IsEverythingAccesibleCheck";
            btFinishOpenings.Image = Tools.getBitmapImage("ForwardXS");
            btFinishOpenings.LargeImage = Tools.getBitmapImage("Forward");
            btFinishOpenings.SetContextualHelp(cHelp);

            //build button random openings (Openings)
            PushButtonData btRandomopenings = new PushButtonData("Random Openings", "Randomize", AddInPath, "ElreRix.btRandomOpenings");
            btRandomopenings.ToolTip = "Generate random openings.";
            btRandomopenings.AvailabilityClassName = "ElreRix.IsOpeningsCheck";
            btRandomopenings.Image = Tools.getBitmapImage("RandomizeXS");
            btRandomopenings.LargeImage = Tools.getBitmapImage("Randomize");
            btRandomopenings.SetContextualHelp(cHelp);

            // The pulldowns are placed first so the list can be used below; the second stack does
            // not need its returned list.
            IList<RibbonItem> lstOpenings = rpOpenings.AddStackedItems(pbWindows, pbDoors);
            rpOpenings.AddStackedItems(btFinishOpenings, btRandomopenings);

            // Index 0 of lstOpenings is the Windows pulldown; it gets the Perpendicular and
            // Parallel window rules.
            PulldownButton pbW = lstOpenings.ElementAt(0) as PulldownButton;

            //build button add south and north walls (Openings)
            PushButtonData btWallsWindows = new PushButtonData("NS Window", "Perpendicular", AddInPath, "ElreRix.btAddNorthSouthWindows");
            btWallsWindows.ToolTip = "Add window to a wall perpendicular to the symmetry axis.";
            btWallsWindows.LongDescription = "The respective window to the front of the building as well as the mirrored versions are also added to the derivation.\nGraph: 29\nShape: 58";
            btWallsWindows.AvailabilityClassName = "ElreRix.IsMissingNorthSouthWindowsCheck";
            btWallsWindows.Image = Tools.getBitmapImage("PerpWindowXS");
            btWallsWindows.LargeImage = Tools.getBitmapImage("PerpWindow");
            btWallsWindows.SetContextualHelp(cHelp);
            pbW.AddPushButton(btWallsWindows);

            //build button add east and west walls (Openings)
            PushButtonData btWalleWindows = new PushButtonData("EW Window", "Parallel", AddInPath, "ElreRix.btAddEastWestWindows");
            btWalleWindows.ToolTip = "Add window to wall parallel to the symmetry axis.";
            btWalleWindows.LongDescription = "The window and its mirrored counterpart are added to the derivaiton.\nGraph: 30\nShape: 59";
            btWalleWindows.AvailabilityClassName = "ElreRix.IsMissingEastWestWindowsCheck";
            btWalleWindows.Image = Tools.getBitmapImage("ParWindowXS");
            btWalleWindows.LargeImage = Tools.getBitmapImage("ParWindow");
            btWalleWindows.SetContextualHelp(cHelp);
            pbW.AddPushButton(btWalleWindows);

            // Index 1 is the Doors pulldown, holding Perpendicular, Parallel, Crossing, North
            // Ensemble and South Ensemble, in that order.
            PulldownButton pbD = lstOpenings.ElementAt(1) as PulldownButton;

            //build button add south and north doors (Openings)
            PushButtonData btWallsDoors = new PushButtonData("NS Door", "Perpendicular", AddInPath, "ElreRix.btAddNorthSouthDoors");
            btWallsDoors.ToolTip = "Add door to a wall perpendicular to the symmetry axis.";
            btWallsDoors.LongDescription = "The door and its mirrored counterpart are added to the derivation.\nGraph: 31\nShape: 60";
            btWallsDoors.AvailabilityClassName = "ElreRix.IsMissingNorthSouthDoorsCheck";
            btWallsDoors.Image = Tools.getBitmapImage("PerpDoorXS");
            btWallsDoors.LargeImage = Tools.getBitmapImage("PerpDoor");
            btWallsDoors.SetContextualHelp(cHelp);
            pbD.AddPushButton(btWallsDoors);

            //build button add east and west doors (Openings)
            PushButtonData btWalleDoors = new PushButtonData("EW Door", "Parallel", AddInPath, "ElreRix.btAddEastWestDoors");
            btWalleDoors.ToolTip = "Add door to wall parallel to the symmetry axis.";
            btWalleDoors.LongDescription = "The door and its mirrored counterpart are added to the derivation.\nGraph: 32\nShape: 61";
            btWalleDoors.AvailabilityClassName = "ElreRix.IsMissingEastWestDoorsCheck";
            btWalleDoors.Image = Tools.getBitmapImage("ParDoorXS");
            btWalleDoors.LargeImage = Tools.getBitmapImage("ParDoor");
            btWalleDoors.SetContextualHelp(cHelp);
            pbD.AddPushButton(btWalleDoors);

            //build button add central door (Openings)
            PushButtonData btWallsDoor = new PushButtonData("Centre Door", "Crossing", AddInPath, "ElreRix.btCentreDoor");
            btWallsDoor.ToolTip = "Add door to wall crossing the symmetry axis.";
            btWallsDoor.LongDescription = "A door between is added along the axis of symmetry.\nGraph: 33\nShape: [62 64 66]";
            btWallsDoor.AvailabilityClassName = "ElreRix.IsMissingCentreDoorCheck";
            btWallsDoor.Image = Tools.getBitmapImage("CroDoorXS");
            btWallsDoor.LargeImage = Tools.getBitmapImage("CroDoor");
            btWallsDoor.SetContextualHelp(cHelp);
            pbD.AddPushButton(btWallsDoor);

            //build button add north door, window, door (Openings)
            PushButtonData btWallsN3 = new PushButtonData("North Trio", "North Ensemble", AddInPath, "ElreRix.btAddNorthTrio");
            btWallsN3.ToolTip = "A door/window ensemble is added to the north.";
            btWallsN3.LongDescription = "Two doors and a window are added to the centre of the northern facade.\nGraph: 34\nShape: [63 65]";
            btWallsN3.AvailabilityClassName = "ElreRix.IsMissingNorthTrioCheck";
            btWallsN3.Image = Tools.getBitmapImage("NTrioXS");
            btWallsN3.LargeImage = Tools.getBitmapImage("NTrio");
            btWallsN3.SetContextualHelp(cHelp);
            pbD.AddPushButton(btWallsN3);

            //build button add south door, window, door (Openings)
            PushButtonData btWallsS3 = new PushButtonData("South Trio", "South Ensemble", AddInPath, "ElreRix.btAddSouthTrio");
            btWallsS3.ToolTip = "A door/window ensemble is added to the south.";
            btWallsS3.LongDescription = "Two doors and a window are added to the centre of the southern facade.\nGraph: 34\nShape: [63 65]";
            btWallsS3.AvailabilityClassName = "ElreRix.IsMissingSouthTrioCheck";
            btWallsS3.Image = Tools.getBitmapImage("STrioXS");
            btWallsS3.LargeImage = Tools.getBitmapImage("STrio");
            btWallsS3.SetContextualHelp(cHelp);
            pbD.AddPushButton(btWallsS3);
            #endregion

            #region PARAM
            // The last panel. It has no Randomize button, and both of its buttons name
            // IsParametersCheck, so they are enabled together.
            RibbonPanel rpParam = application.CreateRibbonPanel("Grappa", "Parameters");

            //build button param change (Parameter)
            PushButtonData btParam = new PushButtonData("Parameter", "Parameter", AddInPath, "ElreRix.btParameter");
            btParam.ToolTip = "Edit grid parameters.";
            btParam.LongDescription = "The plan can be manipulated by changing the size of the underlying grid.";
            // The same class as Finalize below, so editing parameters and finalizing become
            // available under one condition.
            btParam.AvailabilityClassName = "ElreRix.IsParametersCheck";
            btParam.Image = Tools.getBitmapImage("ParameterXS");
            btParam.LargeImage = Tools.getBitmapImage("Parameter");
            btParam.SetContextualHelp(cHelp);

            //build button finish param (Parameter)
            PushButtonData btparamFinish = new PushButtonData("Finalize", "Finalize", AddInPath, "ElreRix.btFinalize");
            btparamFinish.ToolTip = "The derivation is finalized.";
            // The final rule in the sequence; its text states that no further rules can be applied
            // afterwards.
            btparamFinish.LongDescription = "The state node is deleted, no more rules can be applied.\nGraph: 37\nShape: 67-72";
            btparamFinish.AvailabilityClassName = "ElreRix.IsParametersCheck";
            btparamFinish.Image = Tools.getBitmapImage("ForwardXS");
            btparamFinish.LargeImage = Tools.getBitmapImage("Forward");
            btparamFinish.SetContextualHelp(cHelp);

            // One stack of two, Parameter above Finalize, completing the seven panels.
            rpParam.AddStackedItems(btParam, btparamFinish);
            #endregion

            // Reached only after every panel and button was created without an exception;
            // Succeeded tells Revit the add-in started normally.
            return Result.Succeeded;
        }

        /// <summary>
        /// Brings the Grappa tab to the front of the ribbon. The Revit UI API returns no tab
        /// objects, so the tab is found by name in the Autodesk.Windows ribbon control.
        /// </summary>
        public void setActive()
        {
            // The ribbon control that Revit exposes through UIFramework; its Tabs collection
            // includes the tabs added by OnStartup.
            Autodesk.Windows.RibbonControl ribbon = UIFramework.RevitRibbonControl.RibbonControl;
            // FirstOrDefault returns null if no tab with this exact name exists, for example
            // before OnStartup has run.
            var tab = ribbon.Tabs.Where(t => t.Name == "Grappa").FirstOrDefault();
            // With no matching tab, the method returns without changing anything.
            if (tab != null)
                tab.IsActive = true;
        }

        /// <summary>
        /// Builds a second tab, RuleOptions, with one panel: Previous and Next as single items,
        /// then Cancel stacked above Accept. It takes the UIApplication that running commands
        /// receive, so it can be called after startup rather than only from OnStartup.
        /// </summary>
        public void CreateOptionsRibbon(UIApplication application)
        {
            // Returns early once the container already holds the tab, so a repeated call does not
            // build a second RuleOptions tab.
            if ((palContainer != null) && (palContainer.ruleOptionsTab != null)) return;
            // The tab must exist before CreateRibbonPanel can name it below.
            application.CreateRibbonTab("RuleOptions");

            // The only panel on this tab; all four buttons are added to it.
            var ribbon = application.CreateRibbonPanel("RuleOptions", "Rule options");

            // Uses the same assembly path as AddInPath. Each button names its command class in the
            // ElreRix namespace. None of them sets an availability class or help.
            var prevButton = new PushButtonData("Previous", "Previous", typeof(GrammarRibbon).Assembly.Location, "ElreRix.btPreviousMatch");
            prevButton.ToolTip = "Display previous match.";
            prevButton.Image = Tools.getBitmapImage("PreviousXS");
            // The XS icon is used for both image sizes, so these buttons show the small icon even
            // as large single items.
            prevButton.LargeImage = Tools.getBitmapImage("PreviousXS");
            // AddItem places the button alone at full size, in call order: Previous first, then
            // Next.
            ribbon.AddItem(prevButton);

            var nextButton = new PushButtonData("Next", "Next", typeof(GrammarRibbon).Assembly.Location, "ElreRix.btNextMatch");
            nextButton.ToolTip = "Display next match.";
            nextButton.Image = Tools.getBitmapImage("NextXS");
            nextButton.LargeImage = Tools.getBitmapImage("NextXS");
            ribbon.AddItem(nextButton);

            var acceptBtn = new PushButtonData("Accept", "Accept", typeof(GrammarRibbon).Assembly.Location, "ElreRix.btApplyMatch");
            acceptBtn.ToolTip = "Accept match.";
            acceptBtn.Image = Tools.getBitmapImage("AcceptXS");
            acceptBtn.LargeImage = Tools.getBitmapImage("AcceptXS");

            var cancelBtn = new PushButtonData("Cancel", "Cancel", typeof(GrammarRibbon).Assembly.Location, "ElreRix.btCancel");
            cancelBtn.ToolTip = "Cancel rule.";
            cancelBtn.Image = Tools.getBitmapImage("CancelXS");
            cancelBtn.LargeImage = Tools.getBitmapImage("CancelXS");

            // Cancel sits above Accept because stacked items keep their argument order. This stack
            // appears to the right of Previous and Next.
            ribbon.AddStackedItems(cancelBtn, acceptBtn);

            // The same AdWindows ribbon control that setActive uses, needed here because
            // CreateRibbonTab returns no tab object.
            Autodesk.Windows.RibbonControl ribbonControl = UIFramework.RevitRibbonControl.RibbonControl;
            // Stored on the shared container. Its presence there is what the guard at the top of
            // this method checks on later calls.
            palContainer.ruleOptionsTab = ribbonControl.Tabs.Where(t => t.Name == "RuleOptions").FirstOrDefault();
            // The tab is first shown as a contextual tab; the next two lines change that state.
            ribbonControl.ShowContextualTab(palContainer.ruleOptionsTab, true, false);
            // Clears the contextual flag that ShowContextualTab set, so the tab is treated as an
            // ordinary tab.
            palContainer.ruleOptionsTab.IsContextualTab = false;
            // The method ends with the tab created but hidden; it stays hidden until IsVisible is
            // set again through palContainer.ruleOptionsTab.
            palContainer.ruleOptionsTab.IsVisible = false;
        }

        /// <summary>
        /// Nothing is released or saved at shutdown. The ribbon and the container are simply left
        /// for Revit to discard.
        /// </summary>
        public Result OnShutdown(UIControlledApplication application)
        {
            // Succeeded tells Revit the add-in closed without error.
            return Result.Succeeded;
        }
    }
}
