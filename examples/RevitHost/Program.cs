/*
 * Loads one add-in into a host built in-process, starts it, and then clicks ribbon buttons as it
 * is told. Main reads the manifest given as the only argument. It loads the assembly the manifest
 * names, creates its application class and calls OnStartup. The add-in is added to
 * LoadedApplications even if startup threw. Main then reads button names from standard input, one
 * per line. For each name, Click finds the push button across all tabs, asks its availability
 * class, runs its command, rolls back open transactions, raises idling and prints counts from the
 * active document. The static uiapp is shared by every step, so Main must set it before Buttons,
 * Click or PrintDocument run.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    /// <summary>
    /// Does what Revit does with an add-in, and no more: reads the manifest, loads the assembly it names, starts
    /// the application class, then clicks the buttons named on standard input, one a line.
    /// Usage: RevitHost.exe path/to/ElreRix.addin
    /// </summary>
    class Program
    {
        /// <summary>
        /// Set once in Main before the ribbon is printed; Buttons, Click and PrintDocument all read
        /// it.
        /// </summary>
        static UIApplication uiapp;
        static Assembly addIn;

        static int Main(string[] args)
        {
            // The exit code is 2 for a wrong argument count and 0 once standard input ends.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: RevitHost.exe <manifest.addin>   (button names on standard input, one a line)");
                return 2;
            }

            // The manifest names the assembly (relative to the manifest's folder) and the application class.
            string manifest = Path.GetFullPath(args[0]);
            // First throws InvalidOperationException if no AddIn element has Type "Application".
            // An element without that attribute casts to null and so never matches.
            XElement entry = XDocument.Load(manifest).Root.Elements("AddIn").First(a => (string)a.Attribute("Type") == "Application");
            // If the Assembly element holds an absolute path, Path.Combine returns it unchanged.
            // If the element is missing, the cast gives null and Path.Combine throws.
            string assemblyPath = Path.Combine(Path.GetDirectoryName(manifest), (string)entry.Element("Assembly"));
            string className = (string)entry.Element("FullClassName");
            Console.WriteLine("Add-in " + (string)entry.Element("Name") + ": " + className + " from " + assemblyPath);

            // Whatever the add-in asks for by name (the resource reader of its images, its own references) comes
            // from its folder.
            string addInDir = Path.GetDirectoryName(assemblyPath);
            // The handler runs only for assemblies the runtime cannot find by itself, and
            // returning null lets that load fail as usual. It is registered before the add-in is
            // loaded, so references needed during loading and OnStartup already resolve.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(addInDir, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };

            // The host exists before the add-in is loaded, because OnStartup is handed a
            // controlled application wrapping it.
            uiapp = new UIApplication(new Application());
            addIn = Assembly.LoadFrom(assemblyPath);
            // GetType with true throws if the class is missing, and the cast throws if the class
            // is not an IExternalApplication. Neither is caught, so Main ends with that exception.
            IExternalApplication application = (IExternalApplication)Activator.CreateInstance(addIn.GetType(className, true));
            try
            {
                Console.WriteLine("OnStartup: " + application.OnStartup(new UIControlledApplication(uiapp)));
            }
            catch (Exception e)
            {
                Console.WriteLine("OnStartup failed: " + e.GetType().Name + ": " + e.Message);
                if (Type.GetType("Mono.Runtime") != null)
                    Console.WriteLine("Under Mono OnStartup cannot run: it makes its ribbon images with WPF's BitmapImage (PresentationCore), which Mono does not have. The ribbon gets no buttons, so none can be clicked.");
            }
            // The add-in stays loaded with whatever its startup got done.
            uiapp.LoadedApplications.Add(application);
            // DefaultIfEmpty prints "no tabs" when the ribbon has none. Each tab's count walks its
            // panels through Buttons.
            Console.WriteLine("Ribbon: " + string.Join(", ", UIFramework.RevitRibbonControl.RibbonControl.Tabs.Select(t => t.Name + " (" + Buttons(t.Name).Count() + " buttons)").DefaultIfEmpty("no tabs")));

            string line;
            // ReadLine returns null at end of input, which ends the loop. Names are trimmed, and
            // blank lines are skipped.
            while ((line = Console.ReadLine()) != null)
            {
                string name = line.Trim();
                if (name.Length > 0)
                    Click(name);
            }
            return 0;
        }

        /// <summary>The push buttons of a tab, those in pull-down buttons included.</summary>
        static System.Collections.Generic.IEnumerable<PushButton> Buttons(string tabName)
        {
            // Yields push buttons that sit directly on a panel or one level inside a pull-down;
            // other item kinds are skipped. The iterator is lazy, so panels are read only as the
            // caller enumerates.
            foreach (RibbonPanel panel in uiapp.GetRibbonPanels(tabName))
                foreach (RibbonItem item in panel.GetItems())
                {
                    if (item is PushButton)
                        yield return (PushButton)item;
                    if (item is PulldownButton)
                        foreach (PushButton button in ((PulldownButton)item).GetItems())
                            yield return button;
                }
        }

        static void Click(string name)
        {
            Console.WriteLine("> " + name);
            // Tabs are searched in order and the first exact, case-sensitive name wins, so a
            // button of the same name on a later tab is never clicked.
            PushButton button = UIFramework.RevitRibbonControl.RibbonControl.Tabs
                .SelectMany(t => Buttons(t.Name)).FirstOrDefault(b => b.Name == name);
            if (button == null)
            {
                Console.WriteLine("  There is no button \"" + name + "\" on the ribbon.");
                return;
            }

            // Each click loads the assembly path stored on the button, not the add-in assembly
            // loaded in Main.
            Assembly assembly = Assembly.LoadFrom(button.AssemblyName);
            // A button without an availability class always runs its command.
            if (button.AvailabilityClassName != null)
            {
                bool available;
                try
                {
                    IExternalCommandAvailability availability = (IExternalCommandAvailability)Activator.CreateInstance(assembly.GetType(button.AvailabilityClassName, true));
                    // An availability class that throws while being created or asked counts as
                    // unavailable.
                    available = availability.IsCommandAvailable(uiapp, new CategorySet());
                }
                catch (Exception e)
                {
                    Console.WriteLine("  " + button.AvailabilityClassName + " failed: " + e.GetType().Name + ": " + e.Message);
                    available = false;
                }
                if (!available)
                {
                    Console.WriteLine("  Not available now (" + button.AvailabilityClassName + ").");
                    return;
                }
            }

            try
            {
                // Errors from creating or running the command are printed and swallowed, so
                // reading continues with the next name.
                IExternalCommand command = (IExternalCommand)Activator.CreateInstance(assembly.GetType(button.ClassName, true));
                // The message is passed by reference but never printed; only the returned Result
                // is shown.
                string message = "";
                Console.WriteLine("  " + button.ClassName + ": " + command.Execute(new ExternalCommandData(uiapp), ref message, new ElementSet()));
            }
            catch (Exception e)
            {
                Console.WriteLine("  " + button.ClassName + " failed: " + e.GetType().Name + ": " + e.Message);
            }
            // Transactions the command left open are rolled back so they don't carry into idling
            // or the next click; the same is done again after idling.
            uiapp.RollBackOpenTransactions();

            try
            {
                // Raising idling after each command lets idling handlers the add-in registered run
                // between clicks.
                uiapp.RaiseIdling();
            }
            catch (Exception e)
            {
                Console.WriteLine("  Idling failed: " + e.GetType().Name + ": " + e.Message);
            }
            uiapp.RollBackOpenTransactions();

            // The counts are printed after every click, whether the command ran, failed or was
            // unavailable.
            PrintDocument();
        }

        static void PrintDocument()
        {
            if (uiapp.ActiveUIDocument == null)
            {
                Console.WriteLine("  No document is open.");
                return;
            }
            Document doc = uiapp.ActiveUIDocument.Document;
            var walls = new FilteredElementCollector(doc).OfClass(typeof(Wall)).ToElements();
            var grids = new FilteredElementCollector(doc).OfClass(typeof(Grid)).ToElements();
            var instances = new FilteredElementCollector(doc).OfClass(typeof(FamilyInstance)).ToElements();
            // Doors, windows and columns are all family instances, told apart by exact category
            // name; walls and grids are collected by class.
            Func<string, int> count = category => instances.Count(i => i.Category.Name == category);
            Console.WriteLine("  " + walls.Count + " walls, " + grids.Count + " grid lines (" + string.Join(" ", grids.Select(g => g.Name)) + "), "
                + count("Doors") + " doors, " + count("Windows") + " windows, " + count("Columns") + " columns");
        }
    }
}
