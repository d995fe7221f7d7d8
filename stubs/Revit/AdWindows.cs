// A plain stand-in for Revit's ribbon control (AdWindows) and its UIFramework handle. Tabs made through
// UIApplication.CreateRibbonTab appear here by name.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Autodesk.Windows
{
    public class RibbonControl
    {
        private readonly List<RibbonTab> tabs = new List<RibbonTab>();

        internal RibbonControl() { }

        public IList<RibbonTab> Tabs { get { return new ReadOnlyCollection<RibbonTab>(tabs); } }

        /// <summary>Shows the tab as a contextual tab; activates it when asked to.</summary>
        public void ShowContextualTab(RibbonTab tab, bool isMerged, bool activate)
        {
            if (tab == null)
                throw new ArgumentNullException("tab");
            tab.IsContextualTab = true;
            tab.IsVisible = true;
            if (activate)
                tab.IsActive = true;
        }

        internal void AddTab(string name) { tabs.Add(new RibbonTab(name, this)); }
    }

    public class RibbonTab
    {
        private readonly RibbonControl ribbon;
        private bool isActive;

        internal RibbonTab(string name, RibbonControl ribbon)
        {
            Name = name;
            this.ribbon = ribbon;
            IsVisible = true;
        }

        public string Name { get; private set; }
        public bool IsVisible { get; set; }
        public bool IsContextualTab { get; set; }

        /// <summary>One tab of the ribbon is active at a time; activating a tab deactivates the others.</summary>
        public bool IsActive
        {
            get { return isActive; }
            set
            {
                if (value)
                    foreach (RibbonTab tab in ribbon.Tabs)
                        tab.isActive = false;
                isActive = value;
            }
        }
    }
}

namespace UIFramework
{
    public class RevitRibbonControl : Autodesk.Windows.RibbonControl
    {
        internal RevitRibbonControl() { }

        /// <summary>The ribbon of the last UIApplication made.</summary>
        public static RevitRibbonControl RibbonControl { get; internal set; }
    }
}
