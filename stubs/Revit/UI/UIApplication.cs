// A plain stand-in for Revit (RevitAPIUI): the session a host drives. A UIApplication owns the ribbon
// (UIFramework.RevitRibbonControl.RibbonControl is the ribbon of the last one made), the active document, the
// loaded add-ins and the Idling event.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Events;

namespace Autodesk.Revit.UI
{
    public class UIApplication
    {
        private readonly UIFramework.RevitRibbonControl ribbon = new UIFramework.RevitRibbonControl();
        private readonly Dictionary<string, List<RibbonPanel>> panels = new Dictionary<string, List<RibbonPanel>>();

        public UIApplication(Application application)
        {
            Application = application;
            LoadedApplications = new List<IExternalApplication>();
            UIFramework.RevitRibbonControl.RibbonControl = ribbon;
        }

        public Application Application { get; private set; }

        /// <summary>Null until a document is opened.</summary>
        public UIDocument ActiveUIDocument { get; private set; }

        /// <summary>The add-ins whose OnStartup has run; the host adds them.</summary>
        public List<IExternalApplication> LoadedApplications { get; private set; }

        public event EventHandler<IdlingEventArgs> Idling;

        /// <summary>For the host: raises Idling, as Revit does when it has nothing to do.</summary>
        public void RaiseIdling()
        {
            EventHandler<IdlingEventArgs> handlers = Idling;
            if (handlers != null)
                handlers(this, new IdlingEventArgs());
        }

        /// <summary>
        /// For the host, after a command's Execute has returned or thrown: rolls back a transaction the command
        /// left open in the active document, as Revit does.
        /// </summary>
        public void RollBackOpenTransactions()
        {
            if (ActiveUIDocument != null && ActiveUIDocument.Document.openTransaction != null)
                ActiveUIDocument.Document.openTransaction.RollBack();
        }

        /// <summary>Opens a copy of what was saved to the file and makes it the active document.</summary>
        public UIDocument OpenAndActivateDocument(string fileName)
        {
            ActiveUIDocument = new UIDocument(Application.OpenDocumentFile(fileName));
            return ActiveUIDocument;
        }

        /// <summary>Adds a tab to the ribbon; a name can be used only once.</summary>
        public void CreateRibbonTab(string tabName)
        {
            if (panels.ContainsKey(tabName))
                throw new ArgumentException("A tab named \"" + tabName + "\" already exists.");
            ribbon.AddTab(tabName);
            panels[tabName] = new List<RibbonPanel>();
        }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            if (!panels.ContainsKey(tabName))
                throw new ArgumentException("There is no tab named \"" + tabName + "\".");
            RibbonPanel panel = new RibbonPanel(panelName);
            panels[tabName].Add(panel);
            return panel;
        }

        /// <summary>The panels of the tab, in the order they were made.</summary>
        public List<RibbonPanel> GetRibbonPanels(string tabName)
        {
            if (!panels.ContainsKey(tabName))
                throw new ArgumentException("There is no tab named \"" + tabName + "\".");
            return panels[tabName].ToList();
        }
    }

    /// <summary>What an add-in's OnStartup is given; a host makes one for its UIApplication.</summary>
    public class UIControlledApplication
    {
        private readonly UIApplication application;

        public UIControlledApplication(UIApplication application) { this.application = application; }

        public void CreateRibbonTab(string tabName) { application.CreateRibbonTab(tabName); }

        public RibbonPanel CreateRibbonPanel(string tabName, string panelName) { return application.CreateRibbonPanel(tabName, panelName); }

        public List<RibbonPanel> GetRibbonPanels(string tabName) { return application.GetRibbonPanels(tabName); }
    }

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
            Selection = new Autodesk.Revit.UI.Selection.Selection();
        }

        public Document Document { get; private set; }
        public Autodesk.Revit.UI.Selection.Selection Selection { get; private set; }

        // The stand-in has no view on screen to zoom or repaint.
        public void ShowElements(ElementSet elements) { }
        public void RefreshActiveView() { }
    }
}
