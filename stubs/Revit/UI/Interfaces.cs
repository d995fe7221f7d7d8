// A plain stand-in for Revit (RevitAPIUI): what an add-in implements, and what Revit hands a command.
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result { Succeeded, Failed }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalCommandAvailability
    {
        bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories);
    }

    /// <summary>What a command's Execute is given; a host makes one for its UIApplication.</summary>
    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }
        public UIApplication Application { get; private set; }
    }

    public static class TaskDialog
    {
        /// <summary>Prints the title and the text to the console; nothing waits for a reply.</summary>
        public static void Show(string title, string mainInstruction)
        {
            System.Console.WriteLine("[TaskDialog] " + title + ": " + mainInstruction);
        }
    }
}

namespace Autodesk.Revit.UI.Events
{
    public class IdlingEventArgs : System.EventArgs { }
}
