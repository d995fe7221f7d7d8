// A plain stand-in for Revit (RevitAPIUI): ribbon panels and buttons. Each push button keeps its assembly,
// class name and availability class name, so that a host can find the command it runs.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.UI
{
    /// <summary>
    /// Imitates the Revit ribbon classes: a panel turns each item's data into an item through
    /// CreateItem, keeps them in the order added and hands out copies of its lists, while a push
    /// button copies the assembly, class name and availability class name from its data so a host
    /// can look up and run the command.
    /// </summary>
    public enum ContextualHelpType { Url }

    public class ContextualHelp
    {
        public ContextualHelp(ContextualHelpType helpType, string helpPath) { HelpType = helpType; HelpPath = helpPath; }
        public ContextualHelpType HelpType { get; private set; }
        public string HelpPath { get; private set; }
    }

    public abstract class RibbonItemData
    {
        internal RibbonItemData(string name) { Name = name; }

        public string Name { get; private set; }
        public string ToolTip { get; set; }
        public string LongDescription { get; set; }
        internal ContextualHelp ContextualHelp { get; private set; }

        public void SetContextualHelp(ContextualHelp contextualHelp) { ContextualHelp = contextualHelp; }

        internal abstract RibbonItem CreateItem();
    }

    public abstract class ButtonData : RibbonItemData
    {
        internal ButtonData(string name, string text) : base(name) { Text = text; }

        public string Text { get; private set; }
        // Whatever image object the add-in makes; the stand-in shows none and so needs no WPF.
        public object Image { get; set; }
        public object LargeImage { get; set; }
    }

    public class PushButtonData : ButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) : base(name, text)
        {
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string AssemblyName { get; private set; }
        public string ClassName { get; private set; }
        public string AvailabilityClassName { get; set; }

        internal override RibbonItem CreateItem() { return new PushButton(this); }
    }

    public class PulldownButtonData : ButtonData
    {
        public PulldownButtonData(string name, string text) : base(name, text) { }

        internal override RibbonItem CreateItem() { return new PulldownButton(this); }
    }

    public abstract class RibbonItem
    {
        internal RibbonItem(ButtonData data) { Name = data.Name; }

        public string Name { get; private set; }
    }

    public class PushButton : RibbonItem
    {
        internal PushButton(PushButtonData data) : base(data)
        {
            AssemblyName = data.AssemblyName;
            ClassName = data.ClassName;
            AvailabilityClassName = data.AvailabilityClassName;
        }

        public string AssemblyName { get; private set; }
        public string ClassName { get; private set; }
        public string AvailabilityClassName { get; private set; }
    }

    public class PulldownButton : RibbonItem
    {
        private readonly List<PushButton> items = new List<PushButton>();

        internal PulldownButton(PulldownButtonData data) : base(data) { }

        public PushButton AddPushButton(PushButtonData buttonData)
        {
            PushButton button = new PushButton(buttonData);
            items.Add(button);
            return button;
        }

        public IList<PushButton> GetItems() { return items.ToList(); }
    }

    public class RibbonPanel
    {
        private readonly List<RibbonItem> items = new List<RibbonItem>();

        internal RibbonPanel(string name) { Name = name; }

        public string Name { get; private set; }

        public RibbonItem AddItem(RibbonItemData item) { return AddStacked(item).Single(); }

        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2) { return AddStacked(item1, item2); }

        public IList<RibbonItem> AddStackedItems(RibbonItemData item1, RibbonItemData item2, RibbonItemData item3) { return AddStacked(item1, item2, item3); }

        /// <summary>The panel's items in the order they were added, stacked ones included.</summary>
        public IList<RibbonItem> GetItems() { return items.ToList(); }

        private IList<RibbonItem> AddStacked(params RibbonItemData[] data)
        {
            List<RibbonItem> added = data.Select(d => d.CreateItem()).ToList();
            items.AddRange(added);
            return added;
        }
    }
}
