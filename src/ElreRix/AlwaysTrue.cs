/*
 * Availability check that ignores both the application and the selected categories, so Revit
 * always enables the command.
 */
namespace ElreRix
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AlwaysTrue : Autodesk.Revit.UI.IExternalCommandAvailability
    {
        public bool IsCommandAvailable(Autodesk.Revit.UI.UIApplication applicationData, Autodesk.Revit.DB.CategorySet selectedCategories)
        {
            return true;
        }
    }
}
